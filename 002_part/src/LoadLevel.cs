/*
 * Runs a transition scene. It reads the level and mission type from the Dropship_Cargo on the
 * object tagged "Platoon_Load" and picks random image and message indices. When the "CGI"
 * preference is 1, it plays a drop movie, with its sound, chosen by level. OnGUI draws the movie
 * over black and sets Lets_Load when the movie ends, on a left click, or when there is no movie.
 * Update then loads the "lets_load" scene once at least half a second has passed, and locked makes
 * sure this happens only once.
 */
using UnityEngine;

[System.Serializable]
public class LoadLevel : MonoBehaviour {

	public int LANG=0;
	public float tmpTempo=0;
	public int locked=0;
	public int current_level=-1;
	public int img_type=-1;
	public int str_message=-1;
	public Texture2D blackTexture;
	public Texture2D whiteTexture;
	public MovieTexture dropmovie;
	public float counter=1;
	public int passar=0;
	public Font aFont16;
	public MovieTexture blue_drop;
	public MovieTexture red_drop;
	public MovieTexture desert_drop;
	public MovieTexture snow_drop;
	public MovieTexture dark_drop;
	public int tipoMissao=0;
	public int X=0;

	public int Lets_Load=0;

	/// <summary>
	/// Stores random_value in the random_level field of the Dropship_Cargo on the "Platoon_Load"
	/// object, so an object with that tag must exist when this is called.
	/// </summary>
	public void WriteRandomLevel(int random_value)
	{
		GameObject tmpGameObject = null;
		tmpGameObject = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo check_script = (Dropship_Cargo) tmpGameObject.GetComponent(typeof(Dropship_Cargo));
		check_script.random_level=random_value;
	}

	void Start()
	{
		LANG = PlayerPrefs.GetInt("LANGUAGE");
		System.GC.Collect();
		Time.timeScale = 1;
		
		GameObject tmpGameObject = null;
		tmpGameObject = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo check_script = (Dropship_Cargo) tmpGameObject.GetComponent(typeof(Dropship_Cargo));
		current_level = check_script.current_level;
		tipoMissao = check_script.TipoMissao;
	
		// The integer Random.Range excludes its maximum, so 0..99 maps to ten bands of ten; for
		// example, 37 gives 4.
		img_type=Random.Range(0,100);
		if(img_type<10) img_type=1;
		else if(img_type>=10 && img_type<20) img_type=2;
		else if(img_type>=20 && img_type<30) img_type=3;
		else if(img_type>=30 && img_type<40) img_type=4;
		else if(img_type>=40 && img_type<50) img_type=5;
		else if(img_type>=50 && img_type<60) img_type=6;
		else if(img_type>=60 && img_type<70) img_type=7;
		else if(img_type>=70 && img_type<80) img_type=8;
		else if(img_type>=80 && img_type<90) img_type=9;
		else img_type=10;
		
		// 0..119 maps to six bands of twenty; for example, 105 falls through to the else and gives
		// 6.
		str_message=Random.Range(0,120);
		if(str_message<20) str_message=1;
		else if(str_message>=20 && str_message<40) str_message=2;
		else if(str_message>=40 && str_message<60) str_message=3;
		else if(str_message>=60 && str_message<80) str_message=4;
		else if(str_message>=80 && str_message<100) str_message=5;
		else str_message=6;
		float LOAD_Volume;
		LOAD_Volume=PlayerPrefs.GetFloat("MasterVolume");
		// audio is the AudioSource on this object, which later plays the movie's soundtrack.
		audio.volume = LOAD_Volume;
		
		int CGI=PlayerPrefs.GetInt("CGI");
		// Any value other than 1 skips the movie and sets Lets_Load at once, so Update loads the
		// next scene after half a second.
		if(CGI==1)
		{
			Screen.showCursor = false;		
			if(current_level==2)
				dropmovie=desert_drop;
			else if(current_level==3)
				dropmovie=blue_drop;
			else if(current_level==6)
				dropmovie=snow_drop;
			else if(current_level==4)
				dropmovie=snow_drop;
			else if(current_level==0)
				dropmovie=red_drop;
			else if(current_level==5)
				dropmovie=dark_drop;
			else if(current_level==7)
				dropmovie=red_drop;
			else if(current_level==8)
				dropmovie=red_drop;
			else if(current_level==9)
				dropmovie=blue_drop;
			else if(current_level==10)
				dropmovie=blue_drop;
			else if(current_level==11)
				dropmovie=dark_drop;
			else if(current_level==12)
				dropmovie=blue_drop;
			else if(current_level==13)
				dropmovie=desert_drop;
			else if(current_level==14)
				dropmovie=blue_drop;
			else if(current_level==100 || current_level==101 || current_level==102 || current_level==103 || current_level==104 || current_level==105 || current_level==106)
				dropmovie=blue_drop;
			else if(current_level==107 || current_level==108 || current_level==109 || current_level==110 || current_level==111 || current_level==112)
				dropmovie=desert_drop;
			else if(current_level==113 || current_level==114 || current_level==115 || current_level==116 || current_level==117 || current_level==118)
				dropmovie=snow_drop;
			else if(current_level==120 || current_level==121 || current_level==122 || current_level==123 || current_level==124 || current_level==125)
				dropmovie=dark_drop;
			else if(current_level>=150 || current_level<=156)
				dropmovie=red_drop;
			
			// The movie's sound is routed through the AudioSource, and both start together so
			// picture and sound stay in step.
			audio.clip = dropmovie.audioClip;
			audio.Play();
			dropmovie.Play();
	    }
	    else
	    	Lets_Load=1;
	}
	

	void Update()
	{
		if(locked==0)
		{
			// tmpTempo counts the time since the scene started, so even when Lets_Load is set at
			// once the scene change waits at least 0.5 s.
			tmpTempo+=Time.deltaTime;
			if(tmpTempo>=0.5f)
			{
				if(Lets_Load==1)
				{
					// locked stops Update from calling LoadLevel again on later frames while the
					// new scene loads.
					locked=1;
					System.GC.Collect();
					Application.LoadLevel("lets_load");
				}
			}
		}
	}
	
	void OnGUI () 
	{
		// Black is drawn first every frame, so the movie or the empty screen always sits on a
		// black background.
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), blackTexture);
		if(Lets_Load==0)
  		{
 			if (dropmovie)
 			{
				if(passar==0)
				{
			      	GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), dropmovie);
			  		// When the movie finishes playing, the cursor is shown again and loading is
			  		// requested.
			  		if (!dropmovie.isPlaying)
			      	{
			      		if(passar==0)
			      		{
							Screen.showCursor = true;
  							Lets_Load=1;
						}
			      	}
					if(passar==0) 
					{
		   				// A left click skips the movie: passar=1 stops it from being drawn, and
		   				// its audio is stopped.
		   				if(Event.current.type==EventType.MouseDown)
		   				{
	    					if(Event.current.button==0)
			       			{
			       				passar=1;
			       				Lets_Load=1;
								audio.Stop();
								Screen.showCursor = true;
							}
						}
					}		
				}
			}
			else
			{
	    		// With no movie assigned, the screen stays black and loading is requested right
	    		// away.
	    		Lets_Load=1;
	  			Screen.showCursor = true;
			}
 		}
 		else
 			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), blackTexture);
	}
}
