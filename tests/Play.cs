using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using HighlightingSystem;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the example's scenes as a player would. Reset puts every static of the game's scripts back to its start value, as a fresh start of the game
/// would, and gives the save folder a new empty directory.
/// </summary>
static class Play
{
	static readonly Dictionary<FieldInfo, object> start = new Dictionary<FieldInfo, object>();

	static Play()
	{
		foreach (Type type in typeof(PickUpItem).Assembly.GetTypes())
		{
			if (type.Namespace == null && type.IsSubclassOf(typeof(MonoBehaviour)))
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				{
					start[field] = field.GetValue(null);
				}
			}
		}
	}

	public static void Reset()
	{
		foreach (KeyValuePair<FieldInfo, object> field in start)
		{
			field.Key.SetValue(null, field.Value is Array array ? array.Clone() : field.Value);
		}
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		Engine.Log.Clear();
		Engine.Exceptions.Clear();
	}

	public static void Intro()
	{
		Reset();
		Scenes.Register();
		Engine.Load(0);
	}

	/// <summary>
	/// A new game from the menu, as Return starts it; state that puzzles outside these scripts would
	/// have set is put in place as a loaded save would, and the house is then built again.
	/// </summary>
	public static void House(Action state = null)
	{
		Intro();
		Engine.Load(1);
		Press(KeyCode.Return);
		Frames(3);
		if (state != null)
		{
			state();
			Engine.Load(2);
		}
		Frames(31);
	}

	public static GameObject Find(string name)
	{
		foreach (GameObject body in Engine.Objects)
		{
			if (body.name == name)
			{
				return body;
			}
		}
		return null;
	}

	public static Color? Outline(string name)
	{
		return Find(name).GetComponent<Highlighter>().color;
	}

	/// <summary>
	/// Goes to 5 units in front of a thing, facing it.
	/// </summary>
	public static void Stand(Vector3 thing)
	{
		Transform player = Find("Player").transform;
		player.position = thing - new Vector3(5f, 0f, 0f);
		player.eulerAngles = new Vector3(0f, 90f, 0f);
		Frames(2);
	}

	public static void Wait(float seconds)
	{
		Frames((int)Math.Ceiling(seconds / Engine.FrameTime));
	}

	public static void Frames(int count)
	{
		for (int n = 0; n < count; n++)
		{
			Engine.Frame();
		}
	}

	public static void Press(KeyCode key)
	{
		Engine.Press(key);
		Engine.Frame();
	}
}
