using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using HighlightingSystem;
using UnityEngine;

/// <summary>
/// Plays the game on the stand-in engine: loads scene 0, then turns each line of standard input
/// into a press, a wait or a move, runs the frames and writes out what a player would see and hear.
/// </summary>
public static class Program
{
	/// <summary>
	/// How many Engine.Log and Engine.Exceptions entries have already been printed; Report resumes
	/// reading from these counts.
	/// </summary>
	static int logged;
	static int thrown;
	/// <summary>
	/// Log entries from the previous Report. An entry repeated in the very next frame, such as a
	/// clip played on two frames in a row, is printed only once.
	/// </summary>
	static HashSet<string> lastPlayed = new HashSet<string>();
	static string screen = string.Empty;
	static string cursor = string.Empty;
	/// <summary>
	/// Starts at -1 so that the first Report prints the current level.
	/// </summary>
	static int quality = -1;
	/// <summary>
	/// The colour last printed for each outline. A Highlighter not yet in the map reads as null, so
	/// one that was never lit prints nothing.
	/// </summary>
	static readonly Dictionary<Highlighter, Color?> outlines = new Dictionary<Highlighter, Color?>();

	public static void Main(string[] args)
	{
		string folder = args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".house-puzzle");
		Directory.CreateDirectory(folder);
		// Set before Engine.Load, because Load runs Awake on the new scene's scripts.
		Application.persistentDataPath = folder;
		Scenes.Register();
		Engine.Load(0);
		Report();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			// Every line, even a rejected one, advances at least one frame.
			int frames = 1;
			try
			{
				switch (words[0])
				{
					case "press":
						Engine.Press(Key(words[1]));
						break;
					case "click":
						Engine.Click(0);
						break;
					case "wait":
						// Turns seconds into frames at 60 a second, rounded up; the 1e-3 keeps
						// float error from adding a frame. For example, "wait 0.5" gives 30
						// frames, and "wait 0" still gives 1.
						frames = Math.Max(1, (int)Math.Ceiling(float.Parse(words[1], CultureInfo.InvariantCulture) / Engine.FrameTime - 1e-3));
						break;
					case "goto":
						Player().position = Vector(words);
						break;
					case "turn":
						Player().eulerAngles = Vector(words);
						break;
					default:
						throw new FormatException("unknown command");
				}
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException || e is InvalidOperationException)
			{
				Console.WriteLine("? " + line + ": " + e.Message);
			}
			for (int n = 0; n < frames; n++)
			{
				Engine.Frame();
				Report();
			}
		}
	}

	static KeyCode Key(string name)
	{
		// Single digits map to Alpha1..Alpha8, because Enum.Parse would read "1" as the numeric
		// value 1. Other names match ignoring case, and an unknown name throws ArgumentException.
		return name.Length == 1 && name[0] >= '1' && name[0] <= '8' ? KeyCode.Alpha1 + (name[0] - '1') : Enum.Parse<KeyCode>(name, true);
	}

	static Vector3 Vector(string[] words)
	{
		return new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture));
	}

	static Transform Player()
	{
		foreach (GameObject body in Engine.Objects)
		{
			// The menu scene's Player has no Camera, so goto and turn fail there.
			if (body.name == "Player" && body.GetComponent<Camera>() != null)
			{
				return body.transform;
			}
		}
		throw new InvalidOperationException("no player in this scene");
	}

	static void Report()
	{
		string time = Time.time.ToString("0.00", CultureInfo.InvariantCulture) + "s ";
		var played = new HashSet<string>();
		for (; logged < Engine.Log.Count; logged++)
		{
			string entry = Engine.Log[logged];
			played.Add(entry);
			if (!lastPlayed.Contains(entry))
			{
				Console.WriteLine(time + entry);
			}
		}
		lastPlayed = played;
		for (; thrown < Engine.Exceptions.Count; thrown++)
		{
			Console.WriteLine(time + "exception " + Engine.Exceptions[thrown].GetType().Name + ": " + Engine.Exceptions[thrown].Message);
		}
		// Newlines are escaped so that each screen report stays on one line.
		string drawn = string.Join(" | ", Engine.Drawn).Replace("\n", "\\n");
		if (drawn != screen)
		{
			screen = drawn;
			Console.WriteLine(time + "screen: " + (drawn.Length == 0 ? "(nothing)" : drawn));
		}
		if (QualitySettings.GetQualityLevel() != quality)
		{
			quality = QualitySettings.GetQualityLevel();
			Console.WriteLine(time + "quality level " + quality);
		}
		string now = (Cursor.visible ? "visible" : "hidden") + ", " + Cursor.lockState;
		if (now != cursor)
		{
			cursor = now;
			Console.WriteLine(time + "cursor " + now);
		}
		foreach (GameObject body in Engine.Objects)
		{
			Highlighter outline = body.GetComponent<Highlighter>();
			if (outline != null && body.activeSelf && !Equals(outlines.GetValueOrDefault(outline), outline.color))
			{
				outlines[outline] = outline.color;
				Console.WriteLine(time + "highlight " + body.name + " " + Colour(outline.color));
			}
		}
	}

	static string Colour(Color? color)
	{
		if (color == null)
		{
			return "off";
		}
		// Any colour other than green prints as yellow.
		return color.Value.Equals(Color.green) ? "green" : "yellow";
	}
}
