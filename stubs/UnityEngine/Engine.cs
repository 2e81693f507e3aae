// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
// This is the engine's own part, which the host drives: scenes by build index, the frame loop
// (Awake, Start, Update, coroutines, OnGUI, then a pending level load), key presses that last
// one frame, and what the last frame drew and played.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static readonly HashSet<int> buttons = new HashSet<int>();
		internal static List<string> drawing = new List<string>();
		internal static bool building;
		internal static int pendingLevel = -1;
		internal static double time;
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static readonly List<Routine> routines = new List<Routine>();
		static long frame;

		/// <summary>
		/// Texts drawn by the last frame's OnGUI calls.
		/// </summary>
		public static List<string> Drawn = new List<string>();

		/// <summary>
		/// Levels loaded, clips played and animations played, in order.
		/// </summary>
		public static readonly List<string> Log = new List<string>();

		public static readonly List<Exception> Exceptions = new List<Exception>();

		public static IReadOnlyList<GameObject> Objects => objects;

		public static void AddScene(int buildIndex, Action build)
		{
			scenes[buildIndex] = build;
		}

		public static void Press(KeyCode key)
		{
			keys.Add(key);
		}

		public static void Click(int button)
		{
			buttons.Add(button);
		}

		/// <summary>
		/// Destroys every object (statics stay), builds the scene of that build index and wakes what
		/// it holds once the builder has wired it.
		/// </summary>
		public static void Load(int buildIndex)
		{
			pendingLevel = -1;
			foreach (GameObject gameObject in objects.ToArray())
			{
				Object.Destroy(gameObject);
			}
			routines.Clear();
			Application.loadedLevel = buildIndex;
			Log.Add("loaded level " + buildIndex);
			building = true;
			try
			{
				scenes[buildIndex]();
			}
			finally
			{
				building = false;
			}
			foreach (GameObject gameObject in objects.ToArray())
			{
				if (gameObject.activeSelf)
				{
					foreach (Component component in gameObject.components.ToArray())
					{
						Awake(component);
					}
				}
			}
		}

		public static void Frame()
		{
			frame++;
			time += FrameTime * Time.timeScale;
			drawing = new List<string>();
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (Live(behaviour) && !behaviour.started)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (Live(behaviour) && behaviour.started)
				{
					Call(behaviour, "Update");
				}
			}
			foreach (Routine routine in routines.ToArray())
			{
				if (!Live(routine.owner))
				{
					routines.Remove(routine);
				}
				else if (frame >= routine.frame && time + 1e-6 >= routine.until && !Step(routine))
				{
					routines.Remove(routine);
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (Live(behaviour) && behaviour.started)
				{
					Call(behaviour, "OnGUI");
				}
			}
			Drawn = drawing;
			keys.Clear();
			buttons.Clear();
			if (pendingLevel >= 0)
			{
				Load(pendingLevel);
			}
		}

		internal static void Awake(Component component)
		{
			if (component is MonoBehaviour behaviour && !behaviour.awoken)
			{
				behaviour.awoken = true;
				Call(behaviour, "Awake");
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Routine { owner = owner, body = body };
			if (Step(routine))
			{
				routines.Add(routine);
			}
			return new Coroutine();
		}

		static bool Live(MonoBehaviour behaviour)
		{
			return !behaviour.destroyed && behaviour.awoken && behaviour.gameObject.activeSelf;
		}

		static List<MonoBehaviour> Behaviours()
		{
			var found = new List<MonoBehaviour>();
			foreach (GameObject gameObject in objects)
			{
				foreach (Component component in gameObject.components)
				{
					if (component is MonoBehaviour behaviour)
					{
						found.Add(behaviour);
					}
				}
			}
			return found;
		}

		static void Call(MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try
			{
				method?.Invoke(behaviour, null);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
		}

		/// <summary>
		/// Runs a coroutine to its next yield; it then waits at least until the next frame.
		/// </summary>
		static bool Step(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext())
				{
					return false;
				}
			}
			catch (Exception e)
			{
				Report(e);
				return false;
			}
			routine.frame = frame + 1;
			routine.until = routine.body.Current is WaitForSeconds wait ? time + wait.seconds : 0;
			return true;
		}

		static void Report(Exception e)
		{
			Exceptions.Add(e);
			Console.Error.WriteLine(e);
		}

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public long frame;
			public double until;
		}
	}
}
