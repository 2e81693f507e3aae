using UnityEngine; 

using HighlightingSystem;

public class CirclePedestal_Highlight : MonoBehaviour { 
/// <summary>
/// Highlights the pedestal while it waits for the sphere, and again once the charged sphere has
/// been taken.
/// </summary>
protected Highlighter h; 

void Awake () { 
	// The highlighter is added when the game runs, so the prefab does not need one.
	h = gameObject.AddComponent<Highlighter>();
} 

void Update () { 
		// если посмотрели на объект и находимся в дистанции , >> включить свечение. осветить позади и спереди объекта, выключить все когда условие не сходится !
		if (CirclePedestal.SeeIT && CirclePedestal.InDistanse && CirclePedestal.SphereGreyPlaced == false)
		{
			h.ConstantOn(Color.green);
		}
		else if (CirclePedestal.SeeIT && CirclePedestal.InDistanse && CirclePedestal.ChargedSphereTaked == true)
		{
			h.ConstantOn(Color.green);
		}
		else 
		{
            h.ConstantOffImmediate();
		}
} 

}
