using UnityEngine; 

using HighlightingSystem;

/// <summary>
/// Highlights the buttons only while the placed sphere still waits to be charged.
/// </summary>
public class CirclePedestal_Highlight2 : MonoBehaviour { 
protected Highlighter h; 

void Awake () { 
	h = gameObject.AddComponent<Highlighter>();
} 

void Update () { 
		// если посмотрели на объект и находимся в дистанции , >> включить свечение. осветить позади и спереди объекта, выключить все когда условие не сходится !
		if (CirclePedestal.SeeIT && CirclePedestal.InDistanse && CirclePedestal.SphereGreyPlaced == true &&
		    CirclePedestal.ChargedSphereTaked == false && CirclePedestal.SphereCharged == false && CirclePedestal.SphereCharging == false)
		{
			h.ConstantOn(Color.green);
		}
		else 
		{
			h.ConstantOffImmediate();
		}
} 

}
