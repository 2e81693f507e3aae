// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get; }

		public GameObject gameObject => this;

		public bool activeSelf => active;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this, name = name };
			components.Add(component);
			// While Engine.building is set, this stub puts off Awake. Unity runs Awake at once on
			// an active object.
			if (active && !Engine.building)
			{
				Engine.Awake(component);
			}
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (var component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return null;
		}

		public void SetActive(bool value)
		{
			active = value;
			if (value && !Engine.building)
			{
				foreach (var component in components.ToArray())
				{
					Engine.Awake(component);
				}
			}
		}
	}
}
