/*
 * Draws an immediate-mode menu that lets the user pick a looping music track or a dance animation
 * for one character. OnGUI draws three buttons stacked at the right edge from mid-height. The
 * music and dance buttons toggle two flags, and whichever flag is set makes OnGUI draw a scrolling
 * list. Clicking a row passes its text to AudioPlay or DancePlay, which match it against fixed
 * strings, so list entries and switch cases must be spelled alike. Both lists share one scroll
 * offset.
 */
using UnityEngine;

public class createLayout : MonoBehaviour {

	public Texture btn_music;
	public Texture btn_dance;
	public Texture btn_particle;
	public Texture btn_stop;
	public bool show_musiclist =false;
	public bool show_dancelist =false;

	public GameObject char1;

	public AudioClip audio1;
	public AudioClip audio2;
	public AudioClip audio3;
	public AudioClip audio4;
	public AudioClip audio5;
	public AudioClip audio6;
	public AudioClip audio7;
	public AudioClip audio8;
	public AudioClip audio9;
	public AudioClip audio10;

	public AudioSource aSource;
	
	/// <summary>
	/// Shared by both list views, so switching lists keeps the current scroll offset.
	/// </summary>
	Vector2 scrollPosition = Vector2.zero;
	
	void Start () {
		// The field is overwritten here with a newly added source, so a source assigned in the
		// inspector is not the one played or stopped.
		aSource = gameObject.AddComponent("AudioSource") as AudioSource;
	}
	
	void Update () {
	
	}

	/// <summary>
	/// Stops every clip first, so a label with no case leaves the character with no animation
	/// playing. Labels and clip names differ: "Rock" plays "HipHop02", not "Rock and Roll".
	/// </summary>
	void DancePlay(string lname){
		char1.animation.Stop ();
		switch (lname) {
		
		case "Rap Classic":
			char1.animation.Play("Rap01");		
			break;

		case "Air Guitar":
			char1.animation.Play("Air guitar");		
			break;
			
		case "Cancan":
			char1.animation.Play("Cancan");	
			break;

		case "Hip Hop":
			char1.animation.Play("HipHop01");	
			break;
			
		case "Rock":
			char1.animation.Play("HipHop02");	
			break;
			
		case "Remix":
			char1.animation.Play("HipHop03");	
			break;

		case "Dance":
			char1.animation.Play("HipHop04");	
			break;
			
		case "Beat":
			char1.animation.Play("HipHop05");	
			break;
			
		case "Fusion":
			char1.animation.Play("HipHop06");	
			break;
			
		case "Classic":
			char1.animation.Play("HipHop07");	
			break;
			
		case "Rap Beat":
			char1.animation.Play("Rap02");	
			break;

		case "Rock and Roll":
			char1.animation.Play("Rock and Roll");	
			break;
			
			
		default :
			break;
		}
	}

	/// <summary>
	/// Each case sets the same properties and starts its clip from the beginning. An unknown label
	/// changes nothing, so the current track keeps playing.
	/// </summary>
	void AudioPlay(string lname){
	
		switch (lname) {
			
		case "Mary Christmas":
			aSource.playOnAwake = true;
			aSource.clip = audio1;
			aSource.loop = true;
			aSource.Play ();
			break;
			
		case "Christmas - Remix":
			aSource.playOnAwake = true;
			aSource.clip = audio2;
			aSource.loop = true;
			aSource.Play ();
			break;

    case "Last Christmas - Remix":
			aSource.playOnAwake = true;
			aSource.clip = audio3;
			aSource.loop = true;
			aSource.Play ();
			break;

    case "Christmas Joy":
			aSource.playOnAwake = true;
			aSource.clip = audio4;
			aSource.loop = true;
			aSource.Play ();
			break;

    case "Jingle Bells - Rock":
			aSource.playOnAwake = true;
			aSource.clip = audio5;
			aSource.loop = true;
			aSource.Play ();
			break;

    case "Jingle Bells - Classic":
			aSource.playOnAwake = true;
			aSource.clip = audio6;
			aSource.loop = true;
			aSource.Play ();
			break;

    case "Jingle Bells - Hard":
			aSource.playOnAwake = true;
			aSource.clip = audio7;
			aSource.loop = true;
			aSource.Play ();
			break;

    case "Jingle Bells":
			aSource.playOnAwake = true;
			aSource.clip = audio8;
			aSource.loop = true;
			aSource.Play ();
			break;

    case "Christmas - Dance":
			aSource.playOnAwake = true;
			aSource.clip = audio9;
			aSource.loop = true;
			aSource.Play ();
			break;

    case "Christmas - Carol Remix":
			aSource.playOnAwake = true;
			aSource.clip = audio10;
			aSource.loop = true;
			aSource.Play ();
			break;

		default :
			break;
	}
}

	void OnGUI(){

    float x;
    float y;

    // Buttons are 70 by 50 and sit 60 px apart. On a 1920 by 1080 screen, x is 1820 and the
    // buttons start at y 540, 600 and 660.
    x = Screen.width-100;
    y = Screen.height/2;

    if (GUI.Button(new Rect(x, y, 70, 50), btn_music))
    {	
      // Opening one list closes the other, so at most one list is drawn.
      show_dancelist = false;
      show_musiclist = !show_musiclist; // toggle
    }

    if (GUI.Button(new Rect(x,y+60, 70, 50), btn_dance))
    {	
      show_musiclist = false;
      show_dancelist = !show_dancelist; // toggle

    }

    if (GUI.Button(new Rect(x,y+120, 70, 50), btn_stop))
    {	
      if(aSource.isPlaying){
        aSource.Stop();
      }
      show_dancelist = false;
      show_musiclist = false;
      // Runs even if no dance was playing and returns the character to its idle clip.
      char1.animation.Play("Thinking");
    }

    if (show_musiclist) {
      view_musicbox ();
    }
    if (show_dancelist) {
      view_dancebox ();
    }
	}

	void view_musicbox(){

		string[] m_names = new string[] {
			"Mary Christmas",
			"Christmas - Remix",
			"Last Christmas - Remix",
      "Christmas Joy",
      "Jingle Bells - Rock",
      "Jingle Bells - Classic",
      "Jingle Bells - Hard",
      "Jingle Bells",
      "Christmas - Dance",
      "Christmas - Carol Remix"
		};

    float x;
    float y;

    x = Screen.width-100;
    y = Screen.height/2;

		// The box spans from x-305 to x-5, ending 5 px left of the buttons. Its top lines up with
		// the music button, so at x 1820 it covers 1515 to 1815.
		Rect box = new Rect (x-305, y, 300, 200);
		// Read before BeginArea, while mousePosition is in screen space, so that a row scrolled
		// out of the box can't be hit.
		bool inBox = box.Contains(Event.current.mousePosition);
		GUILayout.BeginArea (box, GUI.skin.window);

		scrollPosition = GUILayout.BeginScrollView (scrollPosition, false, true);
		
		GUILayout.BeginVertical (GUI.skin.box);
		// This changes the shared skin, so every later box drawn with it, in this frame and later
		// ones, uses size 20.
		GUI.skin.box.fontSize = 20;

		foreach (string str in m_names) {	
			
			GUILayout.Label(str, GUI.skin.box,GUILayout.ExpandWidth(true));
			// The label's rect and mousePosition are both in scroll-content space here. The click
			// comes from the raw button state, not from a GUI event.
			if(inBox && GUILayoutUtility.GetLastRect().Contains(Event.current.mousePosition) && Input.GetMouseButtonDown(0)) {
				AudioPlay(str);
			}
		}
		
		// The End calls close the vertical group, the scroll view and the area in the reverse
		// order they were opened. The two sets of calls must stay paired.
		GUILayout.EndVertical ();
		
		GUILayout.EndScrollView ();

		GUILayout.EndArea ();
	}

	void view_dancebox(){
		
		string[] d_names = new string[] {
			"Rap Classic",
			"Air Guitar",
			"Cancan",
			"Hip Hop",
			"Rock",
			"Remix",
			"Dance",
			"Beat",
			"Fusion",
			"Classic",
			"Rap Beat",
			"Rock and Roll"
		};

    float x;
    float y;

    x = Screen.width-100;
    y = Screen.height/2;

		// This box sits 60 px lower than the music box, so its top lines up with the dance button.
		Rect box = new Rect (x-305, y+60, 300, 200);
		bool inBox = box.Contains(Event.current.mousePosition);
		GUILayout.BeginArea (box, GUI.skin.window);
		
		scrollPosition = GUILayout.BeginScrollView (scrollPosition, false, true);
		
		GUILayout.BeginVertical (GUI.skin.box);
		GUI.skin.box.fontSize = 20;
		
		foreach (string str in d_names) {	
			
			GUILayout.Label(str, GUI.skin.box,GUILayout.ExpandWidth(true));
			if(inBox && GUILayoutUtility.GetLastRect().Contains(Event.current.mousePosition) && Input.GetMouseButtonDown(0)) {
				DancePlay(str);
			}
		}
		
		GUILayout.EndVertical ();
		
		GUILayout.EndScrollView ();
		
		GUILayout.EndArea ();
	}

  }
