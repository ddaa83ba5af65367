// The engine's part for the menu scripts, on the stand-ins in stubs/: builds each scene's objects
// as its scene file would, calls Start and Update, and turns typed lines into button presses, the
// Escape key and frames.
using System;
using System.Linq;
using UnityEngine;

Console.WriteLine (Host.Open ());
for (string line; (line = Console.ReadLine ()) != null;)
	Console.WriteLine (Host.Line (line));

public static class Host
{
	public static string scene;
	static MonoBehaviour script;

	/// <summary>
	/// Loads the mode menu, where the game starts.
	/// </summary>
	public static string Open ()
	{
		script = null;
		Application.LoadLevel ("ModeSelection");
		Frame (0);
		return Status ();
	}

	/// <summary>
	/// A button's method name calls it on the scene's script, "escape" presses the Escape key,
	/// "pref KEY VALUE" saves an int; each then runs one frame. "wait N" runs N frames of a second.
	/// </summary>
	public static string Line (string line)
	{
		var words = line.Split (' ');
		if (words [0] == "wait") {
			for (int frame = int.Parse (words [1]); frame > 0; frame--)
				Frame (1);
			return Status ();
		}
		if (words [0] == "pref")
			PlayerPrefs.SetInt (words [1], int.Parse (words [2]));
		else if (words [0] == "escape")
			Input.keyDown = KeyCode.Escape;
		else
			script?.SendMessage (words [0]);
		Frame (0);
		Input.keyDown = null;
		// "escape N" holds Escape on for N frames in all.
		for (int frame = words [0] == "escape" && words.Length > 1 ? int.Parse (words [1]) : 1; frame > 1; frame--)
			Frame (0);
		return Status ();
	}

	/// <summary>
	/// The script's Update, then the running coroutines, then the scene that a script loaded.
	/// </summary>
	static void Frame (float seconds)
	{
		script?.SendMessage ("Update");
		MonoBehaviour.RunCoroutines (seconds);
		if (Application.levelToLoad == null)
			return;
		scene = Application.levelToLoad;
		Application.levelToLoad = null;
		script = null;
		// Store, AttackModeLevels, SurvivalModeLevels and AttackGameLevel are not in this code.
		if (scene != "ModeSelection" && scene != "StoryModeLevels")
			return;
		new GameObject ("Click").AddComponent<AudioSource> ();
		if (scene == "ModeSelection")
			script = new ModeSelection { click = new AudioClip () };
		else {
			var levels = new StoryLevels { click = new AudioClip () };
			// Buttonsbg and Buttons are shown; info, Loading and the briefings t11 to t20 are hidden.
			foreach (var field in "Buttonsbg Buttons info Loading t11 t12 t13 t14 t15 t16 t17 t18 t19 t20".Split (' ')) {
				var fieldObject = new GameObject (field);
				fieldObject.SetActive (field.StartsWith ("Buttons"));
				typeof (StoryLevels).GetField (field).SetValue (levels, fieldObject);
			}
			// The lock overlays, shown, so that Start finds them by name.
			for (int level = 12; level <= 20; level++)
				new GameObject (level.ToString ());
			script = levels;
		}
		script.SendMessage ("Start");
	}

	static string Status ()
	{
		var shown = GameObject.sceneObjects.Where (shownObject => shownObject.activeSelf).Select (shownObject => shownObject.name);
		return $"{scene} | modeNo {ModeSelection.modeNo} | levelNo {StoryLevels.levelNo} | shown: {string.Join (" ", shown)} | ads: {string.Join (" ", ADManager.banners)}";
	}
}
