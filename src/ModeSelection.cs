/*
 * Game-mode menu: Start resets the shared static counters modeNo, StoryLevels.levelNo and
 * AttackLevels.levelNo to 0 and calls ADManager for banners, then each button handler or the
 * Escape key plays the click clip and loads a scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ModeSelection : MonoBehaviour
{
	/// <summary>
	/// Static so the next scene can read the chosen mode: 1 after attack, 2 after story, and 0
	/// after Start runs.
	/// </summary>
	public static int modeNo = 0;
	public AudioClip click;
	private GameObject ausioSource;
	
	void Start ()
	{
		// Looked up by name on every scene start; each handler calls GetComponent<AudioSource> on
		// it, so the object must exist and carry an AudioSource.
		ausioSource = GameObject.Find ("Click");
		modeNo = 0;
		StoryLevels.levelNo = 0;
		AttackLevels.levelNo = 0;
		ADManager.HideNativeBanner ("Large");
		ADManager.HideNativeBanner ("Large2");
		ADManager.ShowBanner (1);
		ADManager.ShowNativeBanner_Small (280, 80, 3, "Small");
		ADManager.ShowNativeBanner_Small2 (280, 80, 9, "Small2");

	}
	void Update ()
	{
		//Do something when the back button is pressed
		if(Input.GetKeyDown(KeyCode.Escape))
		{ 
			ausioSource.GetComponent<AudioSource>().PlayOneShot(click);

			Application.LoadLevel("Store");
			ADManager.BackPress ();
		}

	}

	public void back ()
	{
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel ("Store");
		ADManager.BackPress ();
	}
	public void attack ()
	{
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel ("AttackModeLevels");	
		modeNo = 1;
	}	
	public void survival ()
	{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel ("SurvivalModeLevels");	
	}	
	public void story ()
	{			
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel ("StoryModeLevels");	
		modeNo = 2;
	}
}
