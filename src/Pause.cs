/*
 * A pause-menu button whose Pause_statusType decides what a tap or click does: pause the game and
 * show the pause window, resume, open help, or hide the pause window behind a main-menu or replay
 * warning. Touch input is hit-tested in Update on Android and iPhone, and mouse events act only on
 * other platforms. The button shows level_tex2d[1] while pressed or hovered and level_tex2d[0]
 * otherwise.
 */
using UnityEngine;

public class Pause : MonoBehaviour {
	public static int offset = 0;
	public Pause_status Pause_statusType;
	
	public Texture2D[] level_tex2d = new Texture2D[2];
	
	public GUITexture level_guitexture;
	
	public AudioClip click_Pause_statusSound;
	
	public GameObject window_pause;
	public GameObject window_help;
	public GameObject window_warning_mainmenu;
	public GameObject window_warning_replay;
	
	private int r;
	
	private int normal;
	private int selector = 1;
	
	private Touch touch;
	
	void Start () {
	
	}
	void Update() {
		// Random.Range with ints excludes the upper bound, so r is 4 or 5, rerolled every frame.
		r = Random.Range (4, 6);
		if (Input.touchCount > 0) {
			foreach (Touch touch in Input.touches) {
				if (touch.phase == TouchPhase.Began) {
						if (level_guitexture.HitTest (touch.position)) {
						level_guitexture.texture = level_tex2d [selector];
						}
					}
				if (touch.phase == TouchPhase.Ended){
					if(level_guitexture.HitTest (touch.position))
					    {
						    action_up ();
						}
					// Runs on any release, so the highlight clears even when the finger slides off
					// the button first.
					level_guitexture.texture = level_tex2d [normal];
				}
			}
		}
	}
	void btn_sound () {
		// An unset key reads as 0, so the click stays silent until sound is set to 1.
		if (PlayerPrefs.GetInt("sound") == 1)
			audio.PlayOneShot(click_Pause_statusSound);
	}
	
	void OnMouseEnter () {
		if (!IsMobile()) {
			btn_sound ();
			level_guitexture.texture = level_tex2d [selector];
		}
	}
	
	void OnMouseExit () {
		if (!IsMobile()) {
		    level_guitexture.texture = level_tex2d [normal];
		}
	}
	
	void OnMouseUp () {
		if (!IsMobile()) {
			action_up ();
		}
	}
	//button method when you click over the button
	void action_up() {
		switch (Pause_statusType)
		{
		// Time.timeScale stays 0 here, so the game remains frozen while the warning shows.
		case Pause_status.Mainmenu:
			window_warning_mainmenu.active = true;
			window_pause.active = false;
			break;
		case Pause_status.Resume:
			Time.timeScale = 1;
			window_pause.active = false;
			break;
		case Pause_status.Replay:
			window_warning_replay.active = true;
			window_pause.active = false;
			break;
		case Pause_status.Pause:
			Time.timeScale = 0;
			Debug.Log ("pause");
			AdsManager.ShowUnityAdmob();
			// Ad.AddNo1 becomes 3 or 4, each about half the time.
			if (r == 4){
				Ad.AddNo1 = 3;
			}
			else{
				Ad.AddNo1 = 4;
			}
			window_pause.active = true;
			break;
		case Pause_status.Helps:
			window_help.active = true;
			break;
		}
	}
	
	public enum Pause_status {
		Mainmenu, Replay, Resume, Helps, Pause
	}
	
	bool IsMobile(){
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			return true; 
		return false; 
	} 
}
