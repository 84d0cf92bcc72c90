// The host: plays Unity's part, so the game is played from typed lines. It builds the
// level that Application.LoadLevel last asked for, sends Start once to its objects and,
// after each typed line, Update to each object not destroyed: one frame.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
	static string level;
	static List<GameObject> objects = new List<GameObject> ();
	// Each typed line, with the object it clicks or presses and the method it calls.
	static Dictionary<string, (GameObject, string)> commands = new Dictionary<string, (GameObject, string)> ();
	static GameObject camera;
	static Text hud;
	static Text textEnd;

	static void Main ()
	{
		// LoadLevel only records the name; the Frame below builds the level and sends its first
		// Update.
		Application.LoadLevel ("Main");
		Frame ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			// A clicked data object is destroyed, but its command stays until the next Load, so
			// that line is refused from then on.
			if (commands.TryGetValue (line.Trim (), out var command) && !command.Item1.destroyed) {
				command.Item1.SendMessage (command.Item2);
				Frame ();
			} else
				Console.WriteLine ("Nothing to do for \"" + line + "\" here.");
		}
	}

	static void Frame ()
	{
		// A LoadLevel called during the last message takes effect here, so the new level's objects
		// get Start before their first Update.
		if (Application.loadedLevelName != level)
			Load ();
		foreach (GameObject thing in objects)
			if (!thing.destroyed)
				thing.SendMessage ("Update");
		string state = level;
		if (level == "Data1")
			state += " | " + hud.text + " | camera x " + camera.transform.x + (textEnd.text == "" ? "" : " | " + textEnd.text);
		Console.WriteLine (state);
	}

	static GameObject Add ()
	{
		GameObject thing = new GameObject ();
		objects.Add (thing);
		return thing;
	}

	static void Load ()
	{
		level = Application.loadedLevelName;
		// Clearing both lists stops Update and commands for the old level's objects.
		objects.Clear ();
		commands.Clear ();
		if (level == "Main") {
			commands ["start"] = (Add ().AddComponent<GoToData> ().gameObject, "move");
		} else {
			camera = Add ();
			camera.AddComponent<Move> ();
			commands ["left"] = (camera, "moveLeft");
			commands ["right"] = (camera, "moveRight");
			mainState state = Add ().AddComponent<mainState> ();
			// Text holders are made outside Add, so they get no Start or Update.
			state.textThing = new GameObject ();
			hud = state.textThing.AddComponent<Text> ();
			GoToData game = Add ().AddComponent<GoToData> ();
			game.camer = camera;
			game.textEnd = new GameObject ();
			textEnd = game.textEnd.AddComponent<Text> ();
			clickData[] data = new clickData [6];
			for (int n = 0; n < data.Length; n++) {
				data [n] = Add ().AddComponent<clickData> ();
				commands ["data " + n] = (data [n].gameObject, "OnMouseDown");
			}
			// Each data object gets a weight of 2 for one ending and 1 for another.
			data [0].peace = 2;
			data [0].disarms = 1;
			data [1].conquestHelp = 2;
			data [1].america = 1;
			data [2].exSpace = 2;
			data [2].peace = 1;
			data [3].cap = 2;
			data [3].america = 1;
			data [4].theo = 2;
			data [4].reichHelp = 1;
			data [5].russiaConquestHelp = 2;
			data [5].noHoloHelp = 1;
			commands ["ending"] = (Add ().AddComponent<clickEnd> ().gameObject, "OnMouseDown");
		}
		// Start is sent only after every object is built and wired, so a Start can use camer,
		// textEnd and textThing.
		foreach (GameObject thing in objects)
			thing.SendMessage ("Start");
	}
}
