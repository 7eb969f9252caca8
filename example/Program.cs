// Plays Unity's part for the game's first scene, whose only script is WelcomeScreen: makes its
// object, runs frames, prints the window's labels and buttons as they appear, and takes one typed
// line at a time: a button's text clicks it, "key X" presses a key, an empty line lets a second pass.
using System;
using System.Linq;
using UnityEngine;

static class Program
{
	static string shown = "";

	static void Main()
	{
		Host.Reset();
		new GameObject("Welcome Screen").AddComponent<WelcomeScreen>();
		for (int i = 0; i < 10 / Host.FrameTime && shown == ""; i++) Step();
		string line;
		while (Application.loadedLevelName == "" && !Host.QuitAsked && (line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line == "") { for (int i = 0; i < 1 / Host.FrameTime; i++) Step(); continue; }
			if (line.StartsWith("key ")) Host.Press(line.Substring(4));
			else Host.Click(line);
			Step();
		}
		if (Application.loadedLevelName != "") Console.WriteLine("The game loads the level \"" + Application.loadedLevelName + "\".");
		if (Host.QuitAsked) Console.WriteLine("The game asks to quit.");
	}

	static void Step()
	{
		Host.Frame();
		var now = string.Join(Environment.NewLine, Host.Gui.Where(c => (c.kind == "Label" || c.kind == "Button") && c.text != "").Select(c => c.kind == "Button" ? "[" + c.text + "]" : c.text));
		if (now == shown) return;
		shown = now;
		Console.WriteLine(now == "" ? "(nothing on screen)" : now);
	}
}
