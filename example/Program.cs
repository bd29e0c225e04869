using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: does Unity's part for the scripts in src/ on the stand-in in stubs/. It starts at the
/// menu and runs the scenes frame by frame from the commands read on standard input, one a line.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		Engine.Load("menu");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			KeyCode key;
			int frames;
			float x = 0, y = 0;
			var pair = words.Length == 3
				&& float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
				&& float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y);
			if (words.Length == 1 && Enum.TryParse(words[0], out key) && key.ToString() == words[0])
			{
				Engine.tapped.Add(key);
				Engine.Frame();
			}
			else if (words.Length == 2 && words[0] == "wait" && int.TryParse(words[1], out frames) && frames >= 0)
			{
				for (var i = 0; i < frames; i++)
					Engine.Frame();
			}
			else if (pair && words[0] == "stick")
			{
				Engine.axes["Joy1 Axis 1"] = x;
				Engine.axes["Joy1 Axis 2"] = y;
			}
			else if (pair && words[0] == "tilt")
				Engine.acceleration = new Vector3(x, y, 0);
			else if (words.Length == 1 && words[0] == "show")
				Engine.Show();
			else
				Console.WriteLine("not a command: " + line);
		}
	}
}
