/*
 * Story level picker: Start caches the objects named "12" to "20", and Update hides object N+1
 * each frame once PlayerPrefs key "lv"+N holds 1. A levelN button shows info with its matching
 * text object, hides the button grid and records levelNo. ok then shows Loading and starts
 * levelLoad, which calls ADManager for banners, waits 5 seconds and loads a scene. levelNo is
 * static so it survives that scene change.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
public class StoryLevels : MonoBehaviour {
		
		/// <summary>
		/// Holds 0 until a levelN handler sets it to a value from 11 to 20.
		/// </summary>
		public static int levelNo = 0;
		public AudioClip click;
		private GameObject ausioSource;
		public GameObject Loading;
		public GameObject Buttonsbg;
		public GameObject Buttons;
		public GameObject info;
		/// <summary>
		/// One per level, turned on by the matching levelN handler; nothing in this class turns
		/// them off again.
		/// </summary>
		public GameObject t11;
		public GameObject t12;
		public GameObject t13;
		public GameObject t14;
		public GameObject t15;
		public GameObject t16;
		public GameObject t17;
		public GameObject t18;
		public GameObject t19;
		public GameObject t20;
		/// <summary>
		/// GameObject.Find returns only active objects, so each named object must be active when
		/// Start runs; a null here throws in Update as soon as its PlayerPrefs flag reads 1.
		/// </summary>
		private GameObject l12;
		private GameObject l13;
		private GameObject l14;
		private GameObject l15;
		private GameObject l16;
		private GameObject l17;
		private GameObject l18;
		private GameObject l19;
		private GameObject l20;
		void Start(){
				// WaitForSeconds in levelLoad counts scaled time, so a time scale of 0 would stall
				// the scene switch.
				Time.timeScale = 1;
				ausioSource = GameObject.Find ("Click");
				ADManager.HideNativeBanner ("Large");
				ADManager.HideNativeBanner ("Large2");
				ADManager.ShowBanner (1);
				ADManager.ShowNativeBanner_Small (280, 80, 3, "Small");
				ADManager.ShowNativeBanner_Small2 (280, 80, 9, "Small2");
				levelNo = 0;
				l12 = GameObject.Find("12");
				l13 = GameObject.Find("13");
				l14 = GameObject.Find("14");
				l15 = GameObject.Find("15");
				l16 = GameObject.Find("16");
				l17 = GameObject.Find("17");
				l18 = GameObject.Find("18");
				l19 = GameObject.Find("19");
				l20 = GameObject.Find("20");
		}

		void Update()
		{
//Do something when the back button is pressed
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			ausioSource.GetComponent<AudioSource>().PlayOneShot(click);

			Application.LoadLevel("ModeSelection");
			Loading.SetActive (true);
		}	
				// PlayerPrefs.GetInt returns 0 for a missing key, so an object stays shown until
				// the previous level's key holds exactly 1. Example: lv15 = 1 hides object "16".
				// No object is hidden for level 11.
				if (PlayerPrefs.GetInt ("lv11") == 1) {		
						l12.SetActive (false);
				}
				if (PlayerPrefs.GetInt ("lv12") == 1) {		
						l13.SetActive (false);
				}
				if (PlayerPrefs.GetInt ("lv13") == 1) {		
						l14.SetActive (false);
				}
				if (PlayerPrefs.GetInt ("lv14") == 1) {		
						l15.SetActive (false);
				}
				if (PlayerPrefs.GetInt ("lv15") == 1) {		
						l16.SetActive (false);
				}
				if (PlayerPrefs.GetInt ("lv16") == 1) {		
						l17.SetActive (false);
				}
				if (PlayerPrefs.GetInt ("lv17") == 1) {		
						l18.SetActive (false);
				}
				if (PlayerPrefs.GetInt ("lv18") == 1) {		
						l19.SetActive (false);
				}
				if (PlayerPrefs.GetInt ("lv19") == 1) {		
						l20.SetActive (false);
				}
		}

		/// <summary>
		/// Every levelN handler follows these same steps and differs only in its text object and
		/// the number stored.
		/// </summary>
		public void level11 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t11.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 11;
		}
		public void level12 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t12.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 12;
				
		}
		public void level13 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t13.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 13;
				
		}
		public void level14 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t14.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 14;
				
		}
		public void level15 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t15.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 15;
				
		}
		public void level16 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t16.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 16;
				
		}
		public void level17 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t17.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 17;
				
		}
		public void level18 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t18.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 18;
				
		}
		public void level19 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t19.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 19;
				
		}
		public void level20 ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				info.SetActive (true);
				t20.SetActive (true);
				Buttonsbg.SetActive (false);
				Buttons.SetActive (false);
				levelNo = 20;
				
		}
		/// <summary>
		/// Relies on a levelN handler having set levelNo first; otherwise the static still holds 0
		/// when the scene loads.
		/// </summary>
		public void ok(){
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				Loading.SetActive(true);
				info.SetActive (false);
				// Started by name string, so renaming levelLoad breaks this call at run time
				// rather than at compile time.
				StartCoroutine ("levelLoad");
		}
		
		IEnumerator levelLoad(){
				ADManager.ShowBanner (1);
				ADManager.ShowNativeBanner_Small (280, 80, 3,"Small");
				ADManager.ShowNativeBanner_Large (280, 250, 7,"Large");
				ADManager.ShowNativeBanner_Large2 (280, 250, 9, "Large2");
				ADManager.HideNativeBanner ("Small2");
				// Keeps Loading on screen for 5 scaled seconds before the scene switch.
				yield return new WaitForSeconds(5);
				Application.LoadLevel ("AttackGameLevel");
		}


		public void back ()
		{
				ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
				Application.LoadLevel ("ModeSelection");
				// Unlike Escape in Update, this path calls ADManager.BackPress and does not turn
				// on Loading.
				ADManager.BackPress ();
		}
		


}
