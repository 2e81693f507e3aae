using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Puts every static of the game's scripts back to its start value, as a fresh start of the game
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
