// Stand-in for the Unity engine, which can't be had here: only the members that the two scripts
// and the example call. It draws and plays nothing; the example plays the engine's part.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class AudioClip { }

	public class Component { }

	public class AudioSource : Component
	{
		/// <summary>
		/// Plays nothing: there is no sound device.
		/// </summary>
		public void PlayOneShot (AudioClip clip) { }
	}

	public class MonoBehaviour : Component
	{
		static readonly List<IEnumerator> running = new List<IEnumerator> ();

		object Call (string methodName)
		{
			return GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		}

		/// <summary>
		/// Calls the named method, private ones too, as the engine calls Start, Update and a button's method.
		/// </summary>
		public void SendMessage (string methodName)
		{
			Call (methodName);
		}

		/// <summary>
		/// Runs the named IEnumerator method up to its first yield; RunCoroutines moves it on.
		/// </summary>
		public void StartCoroutine (string methodName)
		{
			var routine = (IEnumerator) Call (methodName);
			if (routine.MoveNext ())
				running.Add (routine);
		}

		/// <summary>
		/// Moves each running coroutine on by one frame of the given seconds, which a WaitForSeconds
		/// counts scaled by Time.timeScale.
		/// </summary>
		public static void RunCoroutines (float seconds)
		{
			foreach (var routine in running.ToArray ()) {
				var wait = routine.Current as WaitForSeconds;
				if (!running.Contains (routine) || wait != null && (wait.seconds -= seconds * Time.timeScale) > 0)
					continue;
				if (!routine.MoveNext ())
					running.Remove (routine);
			}
		}

		internal static void StopAll ()
		{
			running.Clear ();
		}
	}

	public class WaitForSeconds
	{
		/// <summary>
		/// Scaled seconds left to wait.
		/// </summary>
		public float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class GameObject
	{
		/// <summary>
		/// The current scene's objects, shown or hidden, in the order they were made.
		/// </summary>
		public static readonly List<GameObject> sceneObjects = new List<GameObject> ();
		readonly List<Component> components = new List<Component> ();
		public readonly string name;
		public bool activeSelf { get; private set; } = true;

		public GameObject (string name)
		{
			this.name = name;
			sceneObjects.Add (this);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// An active object of the current scene with that name, else null.
		/// </summary>
		public static GameObject Find (string name)
		{
			return sceneObjects.FirstOrDefault (found => found.activeSelf && found.name == name);
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T ();
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public static class Application
	{
		/// <summary>
		/// The scene that LoadLevel asked for, until the host builds it; null when none.
		/// </summary>
		public static string levelToLoad;

		/// <summary>
		/// Ends the current scene's objects and coroutines; the host builds the named scene.
		/// </summary>
		public static void LoadLevel (string name)
		{
			GameObject.sceneObjects.Clear ();
			MonoBehaviour.StopAll ();
			levelToLoad = name;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> saved = new Dictionary<string, int> ();

		/// <summary>
		/// The saved int, or 0 for a key never saved.
		/// </summary>
		public static int GetInt (string key)
		{
			return saved.TryGetValue (key, out var value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			saved [key] = value;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		/// <summary>
		/// The key that the host pressed down this frame, if any; held on, it is not down again.
		/// </summary>
		public static KeyCode? keyDown;

		public static bool GetKeyDown (KeyCode key)
		{
			return keyDown == key;
		}
	}
}

namespace UnityEngine.Advertisements
{
	/// <summary>
	/// Empty: the scripts import this namespace and call nothing in it.
	/// </summary>
	public static class Advertisement { }
}
