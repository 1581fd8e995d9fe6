/*
 * Shows a transition screen after a mission and then loads the "Hangar" scene. Start reads the
 * language, volume and video setting from PlayerPrefs, picks a random loading picture and tip, and
 * marks the shared "Platoon_Load" object's squad data as loaded. When the "CGI" setting is 1 it
 * also picks a win or loss drop movie from the finished level and starts it. OnGUI first shows
 * that movie until it ends or is clicked, then the picture and tip under a black overlay that
 * fades out. Update loads the Hangar once that fade has reached zero.
 */
using UnityEngine;

[System.Serializable]
public class Load_to_Hangar : MonoBehaviour
{
	/// <summary>
	/// Language index from the "LANGUAGE" preference; OnGUI has tip texts for 0 (English), 1
	/// (French), 2 (Italian), 3 (Russian), 4 (German) and 5 (Spanish), and any other value shows
	/// the picture with no tip.
	/// </summary>
	public int LANG;
	/// <summary>
	/// Seconds since the first Update, counted from the start of the scene, not from the start of
	/// the loading screen.
	/// </summary>
	public float tmpTempo;
	/// <summary>
	/// Set to 1 once the Hangar load has been requested, so Update stops timing and never calls
	/// Application.LoadLevel a second time.
	/// </summary>
	public int locked;
	/// <summary>
	/// Level index copied from Dropship_Cargo in Start, and only when the "CGI" preference is 1; it
	/// stays -1 otherwise.
	/// </summary>
	public int current_level = -1;
	/// <summary>
	/// Which of load1..load10 to draw, from 1 to 10 after Start; OnGUI draws the loading screen
	/// only while it is not -1.
	/// </summary>
	public int img_type = -1;
	/// <summary>
	/// Tip number chosen in Start; OnGUI matches it against the per-language texts.
	/// </summary>
	public int str_message = -1;
	/// <summary>
	/// Drawn full screen behind everything each OnGUI call, and again as the fading overlay on the
	/// loading screen.
	/// </summary>
	public Texture2D blackTexture;
	/// <summary>
	/// load1 to load10 are the loading pictures, one per img_type value from 1 to 10.
	/// </summary>
	public Texture2D load1;
	public Texture2D load2;
	public Texture2D load3;
	public Texture2D load4;
	public Texture2D load5;
	public Texture2D load6;
	public Texture2D load7;
	public Texture2D load8;
	public Texture2D load9;
	public Texture2D load10;
	/// <summary>
	/// Movie chosen in Start from the level and the win or loss result. Levels the Start chain does
	/// not match keep the value this field already holds.
	/// </summary>
	public MovieTexture dropmovie;
	/// <summary>
	/// Alpha of the black overlay on the loading screen. It starts at 1 (opaque), OnGUI lowers it
	/// toward 0, and Update waits for it to reach 0 before loading the Hangar.
	/// </summary>
	public float counter = 1;
	/// <summary>
	/// Becomes 1 when the player clicks to skip the movie, which keeps the movie branch of OnGUI
	/// from running again.
	/// </summary>
	public int passar = 0;
	/// <summary>
	/// Runs once when the scene starts and sets up the choices OnGUI and Update depend on. With
	/// "CGI" equal to 1 it leaves Lets_Load at 0, so the movie plays first. With any other value it
	/// sets Lets_Load to 1 and goes straight to the loading screen.
	/// </summary>
	public virtual void  Start()
	{
		LANG = PlayerPrefs.GetInt("LANGUAGE");
		// Frees assets no longer referenced, such as those kept from the scene just left, before
		// the movie and loading textures are used.
		Resources.UnloadUnusedAssets();
		var g1 = (GameObject) null;
		// The object tagged "Platoon_Load" holds both the SquadsOnCruiser and the Dropship_Cargo
		// components read here. It is looked up again by the same tag further down.
		g1 = GameObject.FindWithTag("Platoon_Load");
		var squads = (SquadsOnCruiser) g1.GetComponent("SquadsOnCruiser");
		if ((bool) squads)
		{
			// Sets the shared SquadsOnCruiser.Loaded flag to 1 whenever the component is found.
			squads.Loaded = 1;
		}
		// Random.Range with ints excludes the upper bound, so this draws 0..99. Each run of ten
		// values maps to one picture, giving each of the ten a 10% chance; for example, 47 falls
		// in 40..49 and gives img_type 5.
		img_type = Random.Range(0, 100);
		if (img_type < 10)
		{
			img_type = 1;
		}
		else if ((img_type >= 10) && (img_type < 20))
		{
			img_type = 2;
		}
		else if ((img_type >= 20) && (img_type < 30))
		{
			img_type = 3;
		}
		else if ((img_type >= 30) && (img_type < 40))
		{
			img_type = 4;
		}
		else if ((img_type >= 40) && (img_type < 50))
		{
			img_type = 5;
		}
		else if ((img_type >= 50) && (img_type < 60))
		{
			img_type = 6;
		}
		else if ((img_type >= 60) && (img_type < 70))
		{
			img_type = 7;
		}
		else if ((img_type >= 70) && (img_type < 80))
		{
			img_type = 8;
		}
		else if ((img_type >= 80) && (img_type < 90))
		{
			img_type = 9;
		}
		else
		{
			img_type = 10;
		}
		// Draws 0..119 and splits it into six runs of 20 values, so str_message ends up 1 to 6
		// with equal odds. For example, 0..19 gives 1, 100..119 gives 6, and 73 gives 4.
		str_message = Random.Range(0, 120);
		if (str_message < 20)
		{
			str_message = 1;
		}
		else if ((str_message >= 20) && (str_message < 40))
		{
			str_message = 2;
		}
		else if ((str_message >= 40) && (str_message < 60))
		{
			str_message = 3;
		}
		else if ((str_message >= 60) && (str_message < 80))
		{
			str_message = 4;
		}
		else if ((str_message >= 80) && (str_message < 100))
		{
			str_message = 5;
		}
		else
		{
			str_message = 6;
		}
		// The "MasterVolume" preference sets the volume of this object's AudioSource, which plays
		// the movie's sound track.
		var sndVol = PlayerPrefs.GetFloat("MasterVolume");
		audio.volume = sndVol;
		// The "CGI" preference chooses between playing a drop movie (1) and going straight to the
		// loading screen (any other value).
		var hi_definition = PlayerPrefs.GetInt("CGI");
		if (hi_definition == 1)
		{
			var g = (GameObject) null;
			g = GameObject.FindWithTag("Platoon_Load");
			// Dropship_Cargo on the same tagged object supplies the finished level's index and
			// newCash. Only the sign of newCash is used here.
			var Loaded = (Dropship_Cargo) g.GetComponent("Dropship_Cargo");
			current_level = Loaded.current_level;
			// Each level selects one of five movie pairs. Within a pair, newCash above 0 picks the
			// win movie, and 0 or less picks the lost movie. For example, level 6 with newCash 250
			// gives snow_drop_win, and level 0 with newCash 0 gives red_drop_lost.
			if (current_level == 2)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = desert_drop_win;
				}
				else
				{
					dropmovie = desert_drop_lost;
				}
			}
			else if (current_level == 3)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = blue_drop_win;
				}
				else
				{
					dropmovie = blue_drop_lost;
				}
			}
			else if (current_level == 6)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = snow_drop_win;
				}
				else
				{
					dropmovie = snow_drop_lost;
				}
			}
			else if (current_level == 4)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = snow_drop_win;
				}
				else
				{
					dropmovie = snow_drop_lost;
				}
			}
			else if (current_level == 0)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = red_drop_win;
				}
				else
				{
					dropmovie = red_drop_lost;
				}
			}
			else if (current_level == 5)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = dark_drop_win;
				}
				else
				{
					dropmovie = dark_drop_lost;
				}
			}
			else if (current_level == 7)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = red_drop_win;
				}
				else
				{
					dropmovie = red_drop_lost;
				}
			}
			else if (current_level == 8)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = red_drop_win;
				}
				else
				{
					dropmovie = red_drop_lost;
				}
			}
			else if (current_level == 9)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = blue_drop_win;
				}
				else
				{
					dropmovie = blue_drop_lost;
				}
			}
			else if (current_level == 10)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = blue_drop_win;
				}
				else
				{
					dropmovie = blue_drop_lost;
				}
			}
			else if (current_level == 11)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = dark_drop_win;
				}
				else
				{
					dropmovie = dark_drop_lost;
				}
			}
			else if (current_level == 12)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = blue_drop_win;
				}
				else
				{
					dropmovie = blue_drop_lost;
				}
			}
			else if (current_level == 13)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = desert_drop_win;
				}
				else
				{
					dropmovie = desert_drop_lost;
				}
			}
			else if (current_level == 14)
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = blue_drop_win;
				}
				else
				{
					dropmovie = blue_drop_lost;
				}
			}
			else if ((current_level == 100) || (current_level == 101) || (current_level == 102) || (current_level == 103) || (current_level == 104) || (current_level == 105) || (current_level == 106))
			{
				// Levels 100 to 106 share the blue pair. The next groups map 107 to 112 to desert,
				// 113 to 118 to snow and 120 to 125 to dark; level 119 matches none of them.
				if (Loaded.newCash > 0)
				{
					dropmovie = blue_drop_win;
				}
				else
				{
					dropmovie = blue_drop_lost;
				}
			}
			else if ((current_level == 107) || (current_level == 108) || (current_level == 109) || (current_level == 110) || (current_level == 111) || (current_level == 112))
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = desert_drop_win;
				}
				else
				{
					dropmovie = desert_drop_lost;
				}
			}
			else if ((current_level == 113) || (current_level == 114) || (current_level == 115) || (current_level == 116) || (current_level == 117) || (current_level == 118))
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = snow_drop_win;
				}
				else
				{
					dropmovie = snow_drop_lost;
				}
			}
			else if ((current_level == 120) || (current_level == 121) || (current_level == 122) || (current_level == 123) || (current_level == 124) || (current_level == 125))
			{
				if (Loaded.newCash > 0)
				{
					dropmovie = dark_drop_win;
				}
				else
				{
					dropmovie = dark_drop_lost;
				}
			}
			// Hides the cursor while the movie plays. OnGUI shows it again when the movie ends,
			// when it is clicked away, or when no movie is set.
			Screen.showCursor = false;
			// A MovieTexture does not play sound by itself. Its audioClip is played through this
			// object's AudioSource so that the master volume set above applies.
			audio.clip = dropmovie.audioClip;
			audio.Play();
			dropmovie.Play();
		}
		else
		{
			// Skips the movie phase: OnGUI goes straight to the loading picture and the fade.
			Lets_Load = 1;
		}
	}
	
	/// <summary>
	/// Polls each frame for the moment to change scene. The load needs both at least 0.5 seconds
	/// since the scene began and the overlay fade finished. A long movie therefore delays the load
	/// until its fade completes, while a very fast fade still waits out the half second.
	/// </summary>
	public virtual void  Update()
	{
		if (locked == 0)
		{
			tmpTempo += Time.deltaTime;
			// counter is only lowered in OnGUI's loading branch, so during the movie phase it
			// stays at 1 and this never fires.
			if ((tmpTempo >= 0.5f) && (counter <= 0))
			{
				locked = 1;
				// locked is set first, so later frames skip this block while the level loads.
				Application.LoadLevel("Hangar");
			}
		}
	}
	
	public int X;
	/// <summary>
	/// Which OnGUI phase runs: 0 shows the drop movie, and 1 shows the loading picture, tip and
	/// fade. Start or OnGUI switch it to 1, and nothing sets it back to 0.
	/// </summary>
	public int Lets_Load;
	/// <summary>
	/// Font assigned to GUI.skin before the tip labels are drawn.
	/// </summary>
	public Font aFont16;
	/// <summary>
	/// The blue, red, desert, snow and dark pairs are the win and lost movies Start chooses from by
	/// level.
	/// </summary>
	public MovieTexture blue_drop_win;
	public MovieTexture blue_drop_lost;
	public MovieTexture red_drop_win;
	public MovieTexture red_drop_lost;
	public MovieTexture desert_drop_win;
	public MovieTexture desert_drop_lost;
	public MovieTexture snow_drop_win;
	public MovieTexture snow_drop_lost;
	public MovieTexture dark_drop_win;
	public MovieTexture dark_drop_lost;
	public Texture2D whiteTexture;
	/// <summary>
	/// Unity calls this once per GUI event, which can be several times a frame, and each call
	/// redraws the full screen. The movie phase hands over to the loading phase by setting
	/// Lets_Load. The loading phase also runs the fade that Update waits on.
	/// </summary>
	public virtual void  OnGUI()
	{
		// A black base covers the whole screen first, so any area a later texture leaves uncovered
		// stays black.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
		if (Lets_Load == 0)
		{
			// With no movie assigned there is nothing to show, so the else branch moves straight
			// to the loading screen and restores the cursor.
			if ((bool) dropmovie)
			{
				if (passar == 0)
				{
					// The movie is stretched to the full screen without keeping its aspect ratio.
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), dropmovie);
					// When playback ends by itself, the loading phase takes over on the same OnGUI
					// call, without any click.
					if (!dropmovie.isPlaying && (passar == 0))
					{
						Screen.showCursor = true;
						Lets_Load = 1;
					}
					// A left mouse button press skips the movie. Setting passar stops this branch
					// from running again, and only the AudioSource is stopped here.
					if ((passar == 0) && (Event.current.type == EventType.mouseDown) && (Event.current.button == 0))
					{
						passar = 1;
						Lets_Load = 1;
						audio.Stop();
						Screen.showCursor = true;
					}
				}
			}
			else
			{
				// Same hand-over as the end of the movie, for the case where no movie is set.
				Lets_Load = 1;
				Screen.showCursor = true;
			}
		}
		else
		{
			// Redrawn so the loading phase begins on a black base; any area the chosen picture
			// leaves uncovered stays black.
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
			// Start always sets img_type to a value from 1 to 10, so this holds from the first
			// OnGUI call on.
			if (img_type != -1)
			{
				if (img_type == 1)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load1);
				}
				else if (img_type == 2)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load2);
				}
				else if (img_type == 3)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load3);
				}
				else if (img_type == 4)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load4);
				}
				else if (img_type == 5)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load5);
				}
				else if (img_type == 6)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load6);
				}
				else if (img_type == 7)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load7);
				}
				else if (img_type == 8)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load8);
				}
				else if (img_type == 9)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load9);
				}
				else if (img_type == 10)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load10);
				}
				// Sets the skin font each call before drawing labels; it applies to the labels
				// drawn after it.
				GUI.skin.font = aFont16;
				// Every tip label sits 100 pixels above the bottom edge, is 60 pixels tall and 800
				// to 1200 pixels wide. Its left edge is Screen.width / 2 - 50 minus a per-text
				// amount. For example, tip 1 in English on a 1920-wide screen starts at 960 - 50 -
				// 200 = 710.
				if (LANG == 0)
				{
					if (str_message == 1)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 200, Screen.height - 100, 800f, 60f), "Some vegetation can be used as cover by infantry squads.");
					}
					else if (str_message == 2)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 201, Screen.height - 100, 800f, 60f), "Veteran units become more powerful as they earn new levels.");
					}
					else if (str_message == 3)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 421, Screen.height - 100, 1000f, 60f), "Heavy armored squads move slowly, but are capable of deploying tremendous firepower on the battlefield.");
					}
					else if (str_message == 4)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 230, Screen.height - 100, 800f, 60f), "Squads with casualties can get reinforced in Landing zones.");
					}
					else if (str_message == 5)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 183, Screen.height - 100, 800f, 60f), "Landing zones are useless without resource points. ");
					}
					else if (str_message == 6)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 422, Screen.height - 100, 1000f, 60f), "Resource pumps generate a steady flow of command points, which can be used to request reinforcements.");
					}
					else if (str_message == 7)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 163, Screen.height - 100, 800f, 60f), "Heavier Mechs require skilled pilots to operate them.");
					}
					else if (str_message == 8)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 335, Screen.height - 100, 800f, 60f), "Upgrading the Paladin allows you to have more soldiers, mechs, and support abilities.");
					}
					else if (str_message == 9)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 220, Screen.height - 100, 800f, 60f), "Allied factions can add specialized troops to your roster.");
					}
					else if (str_message == 10)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 335, Screen.height - 100, 800f, 60f), "Mechs are powerful, but not indestructible. Heavy weapons can take them out with ease.");
					}
					else if (str_message == 11)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 332, Screen.height - 100, 800f, 60f), "Laser weapons are weak against infantry, but very useful for destroying enemy shields.");
					}
					else if (str_message == 12)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 174, Screen.height - 100, 800f, 60f), "Smoke provides a good cover for a direct assault.");
					}
					else if (str_message == 13)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 307, Screen.height - 100, 800f, 60f), "Protect your engineers. They won't last long in a firefight against regular infantry.");
					}
					else if (str_message == 14)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 202, Screen.height - 100, 800f, 60f), "Allied factions can add specialized troops to your roster.");
					}
					else if (str_message == 15)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 368, Screen.height - 100, 900f, 60f), "Contract missions are not mandatory, but they can provide you with resources and new allies.");
					}
				}
				else if (LANG == 1)
				{
					// French texts use the same layout, with their own left offsets and widths.
					if (str_message == 1)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 259, Screen.height - 100, 800f, 60f), "Les fantassins peuvent parfois utiliser la végétation en guise de couvert.");
					}
					else if (str_message == 2)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 247, Screen.height - 100, 800f, 60f), "Les vétérans deviennent de plus en plus forts en gagnant des niveaux.");
					}
					else if (str_message == 3)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 273, Screen.height - 100, 1000f, 60f), "Les sections lourdes sont lentes, mais leur puissance de feu est colossale.");
					}
					else if (str_message == 4)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 357, Screen.height - 100, 900f, 60f), "Les sections comptant des pertes peuvent appeler des renforts sur les zones d'atterrissage.");
					}
					else if (str_message == 5)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 251, Screen.height - 100, 800f, 60f), "Les zones d'atterrissage sont inutiles sans points de commandement.");
					}
					else if (str_message == 6)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 410, Screen.height - 100, 1000f, 60f), "Les pompes à ressource génèrent des points de commandement, qui permettent d'appeler des renforts.");
					}
					else if (str_message == 7)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 282, Screen.height - 100, 800f, 60f), "Il faut des pilotes hautement qualifiés pour piloter les mechs les plus lourds.");
					}
					else if (str_message == 8)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 393, Screen.height - 100, 1000f, 60f), "Améliorer le Paladin vous permet de disposer de plus de soldats, de mechs et de capacités de soutien.");
					}
					else if (str_message == 9)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 273, Screen.height - 100, 800f, 60f), "Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
					}
					else if (str_message == 10)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 399, Screen.height - 100, 1000f, 60f), "Les mechs sont puissants mais pas indestructibles. Les armes lourdes peuvent facilement les détruire.");
					}
					else if (str_message == 11)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 353, Screen.height - 100, 1000f, 60f), "Les lasers sont faibles contre les fantassins, mais très efficaces pour détruire les boucliers.");
					}
					else if (str_message == 12)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 301, Screen.height - 100, 800f, 60f), "Les fumigènes permettent d'avoir une bonne couverture en cas d'assaut frontal.");
					}
					else if (str_message == 13)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 300, Screen.height - 100, 800f, 60f), "Défendez vos sapeurs, ils ne feront pas le poids contre des fantassins standard.");
					}
					else if (str_message == 14)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 275, Screen.height - 100, 800f, 60f), "Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
					}
					else if (str_message == 15)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 346, Screen.height - 100, 1000f, 60f), "Les contrats ne sont pas obligatoires, mais peuvent rapporter des ressources et des alliés.");
					}
				}
				else if (LANG == 2)
				{
					// Italian texts. Tip 3 uses a 1100-pixel-wide box, wider than any other
					// Italian tip.
					if (str_message == 1)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 263, Screen.height - 100, 800f, 60f), "Alcuni tipi di vegetazione possono essere usati come ripari dalla fanteria.");
					}
					else if (str_message == 2)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 232, Screen.height - 100, 800f, 60f), "Le unità veterane diventano più potenti, quando salgono di livello.");
					}
					else if (str_message == 3)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 486, Screen.height - 100, 1100f, 60f), "Le squadre corazzate pesanti si muovono lentamente, ma possono scatenare una tempesta di fuoco sul campo di battaglia.");
					}
					else if (str_message == 4)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 305, Screen.height - 100, 800f, 60f), "Le squadre che subiscono perdite chiamano i rinforzi tramite le zone d'atterraggio.");
					}
					else if (str_message == 5)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 244, Screen.height - 100, 800f, 60f), "Le zone d'atterraggio non servono a nulla, se non hai punti comando. ");
					}
					else if (str_message == 6)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 406, Screen.height - 100, 1000f, 60f), "Le pompe di risorse generano un flusso costante di punti comando, che puoi usare per chiamare rinforzi.");
					}
					else if (str_message == 7)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 198, Screen.height - 100, 800f, 60f), "Le unità mech più pesanti richiedono piloti abili ed esperti.");
					}
					else if (str_message == 8)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 320, Screen.height - 100, 800f, 60f), "Potenziando il Paladin puoi disporre di più soldati, mech e di nuove abilità di supporto.");
					}
					else if (str_message == 9)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 204, Screen.height - 100, 800f, 60f), "Le fazioni alleate possono fornirti delle truppe specializzate.");
					}
					else if (str_message == 10)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 358, Screen.height - 100, 1000f, 60f), "I mech sono potenti, ma non sono invincibili. Le armi pesanti possono distruggerli con facilità.");
					}
					else if (str_message == 11)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 393, Screen.height - 100, 1000f, 60f), "Le armi laser sono inefficaci contro la fanteria, mentre sono perfette per abbattere gli scudi nemici.");
					}
					else if (str_message == 12)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 253, Screen.height - 100, 800f, 60f), "I fumogeni forniscono un'ottima copertura, durante gli attacchi diretti.");
					}
					else if (str_message == 13)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 316, Screen.height - 100, 900f, 60f), "Proteggi i tuoi genieri: in uno scontro con la fanteria regolare, non avranno scampo.");
					}
					else if (str_message == 14)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 198, Screen.height - 100, 800f, 60f), "Le unità mech più pesanti richiedono piloti abili ed esperti.");
					}
					else if (str_message == 15)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 345, Screen.height - 100, 900f, 60f), "Le missioni su contratto non sono obbligatorie, ma possono fornirti risorse e nuovi alleati.");
					}
				}
				else if (LANG == 3)
				{
					// Russian texts in Cyrillic. They need aFont16 to contain those glyphs to be
					// shown.
					if (str_message == 1)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 222, Screen.height - 100, 800f, 60f), "Пехотинцы могут использовать некоторые растения в качестве укрытия.");
					}
					else if (str_message == 2)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 217, Screen.height - 100, 800f, 60f), "Опытные бойцы становятся сильнее с каждым полученным уровнем.");
					}
					else if (str_message == 3)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 416, Screen.height - 100, 1000f, 60f), "Тяжеловооруженные отряды передвигаются медленнее, но способны обрушить на врага разрушительную огневую мощь.");
					}
					else if (str_message == 4)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 290, Screen.height - 100, 800f, 60f), "Отряды, которые понесли потери, могут запросить подкрепление, находясь в зоне высадки.");
					}
					else if (str_message == 5)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 181, Screen.height - 100, 800f, 60f), "Зоны высадки бесполезны, если у вас нет очков ресурсов. ");
					}
					else if (str_message == 6)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 351, Screen.height - 100, 1000f, 60f), "Добывающие помпы дают постоянный приток очков ресурсов, которые тратятся на вызов подкреплений.");
					}
					else if (str_message == 7)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 195, Screen.height - 100, 800f, 60f), "Тяжелыми роботами могут управлять только опытные пилоты.");
					}
					else if (str_message == 8)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 295, Screen.height - 100, 800f, 60f), "Улучшения Паладина дают вам больше солдат, роботов и других возможностей поддержки.");
					}
					else if (str_message == 9)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 158, Screen.height - 100, 800f, 60f), "Союзные фракции дают вам доступ к особым войскам.");
					}
					else if (str_message == 10)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 332, Screen.height - 100, 900f, 60f), "Роботы - могучие бойцы, но и они уязвимы. С ними запросто может расправиться тяжелое оружие.");
					}
					else if (str_message == 11)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 308, Screen.height - 100, 800f, 60f), "Лазерное оружие малоэффективно против пехоты, но очень полезно для уничтожения щитов.");
					}
					else if (str_message == 12)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 163, Screen.height - 100, 800f, 60f), "Дым укрывает войска, помогая при фронтальной атаке.");
					}
					else if (str_message == 13)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 239, Screen.height - 100, 800f, 60f), "Защищайте инженеров. Они не выстоят в бою против вражеских пехотинцев.");
					}
					else if (str_message == 14)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 152, Screen.height - 100, 800f, 60f), "Дым укрывает войска, помогая при фронтальной атаке.");
					}
					else if (str_message == 15)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 340, Screen.height - 100, 900f, 60f), "Задания-контракты не являются обязательными, но могут принести вам ресурсы и новых союзников.");
					}
				}
				else if (LANG == 4)
				{
					// German offsets are written as two terms that combine into one shift.
					if (str_message == 1)
					{
						// x = width/2 - 50 - 195 - 108; on a 1280-wide screen, that is 640 - 353 =
						// 287.
						GUI.Label(new Rect((Screen.width / 2) - 50 - 195 - 108, Screen.height - 100, 800f, 60f), "Ein Teil der Vegetation kann von Infanteriegruppen als Deckung genutzt werden.");
					}
					else if (str_message == 2)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 198 - 43, Screen.height - 100, 800f, 60f), "Veteraneneinheiten werden stärker, wenn sie Stufen aufsteigen.");
					}
					else if (str_message == 3)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 422 + 124, Screen.height - 100, 1000f, 60f), "Schwer gepanzerte Gruppen sind langsam, haben aber gewaltige Feuerkraft.");
					}
					else if (str_message == 4)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 245 - 84, Screen.height - 100, 800f, 60f), "Gruppen die Verluste erlitten haben können in den Landezonen Verstärkung anfordern.");
					}
					else if (str_message == 5)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 183 + 26, Screen.height - 100, 800f, 60f), "Landezonen sind ohne Ressourcenpunkte wertlos.");
					}
					else if (str_message == 6)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 422 + 45, Screen.height - 100, 1000f, 60f), "Ressourcenpumpen generieren Ressourcenpunkte, mit denen man Verstärkungen anfordern kann.");
					}
					else if (str_message == 7)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 163 - 98, Screen.height - 100, 800f, 60f), "Schwerere Mechs können nur von erfahrenen Piloten gesteuert werden.");
					}
					else if (str_message == 8)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 354 - 85, Screen.height - 100, 1200f, 60f), "Verbesserungen an der Paladin stellen Ihnen mehr Soldaten, Mechs und andere Unterstützung zur Verfügung.");
					}
					else if (str_message == 9)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 238 + 6, Screen.height - 100, 800f, 60f), "Verbündete können Ihnen Spezialtruppen zur Verfügung stellen.");
					}
					else if (str_message == 10)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 326 - 18, Screen.height - 100, 800f, 60f), "Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
					}
					else if (str_message == 11)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 285 - 96, Screen.height - 100, 1200f, 60f), "Laserwaffen sind schwach gegen Infanterie, aber sehr nützlich um feindliche Schilde zu zerstören.");
					}
					else if (str_message == 12)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 192 + 4, Screen.height - 100, 800f, 60f), "Rauch ist eine gute Tarnung für einen direkten Angriff.");
					}
					else if (str_message == 13)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 278 - 101, Screen.height - 100, 1200f, 60f), "Schützen Sie Ihre Pioniere. Ein Feuergefecht mit normaler Infanterie werden sie nicht überstehen.");
					}
					else if (str_message == 14)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 326 - 18, Screen.height - 100, 800f, 60f), "Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
					}
					else if (str_message == 15)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 386 - 58, Screen.height - 100, 1200f, 60f), "Vertragsmissionen sind nicht obligatorisch, aber sie können dadurch Ressourcen und neue Verbündete gewinnen.");
					}
				}
				else if (LANG == 5)
				{
					// Spanish texts, with offsets written as two terms like the German ones.
					if (str_message == 1)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 195 - 73, Screen.height - 100, 800f, 60f), "Las unidades de infantería pueden usar alguna vegetación como cobertura.");
					}
					else if (str_message == 2)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 198 - 72, Screen.height - 100, 800f, 60f), "Las unidades veteranas se vuelven más poderosas a medida que ascienden.");
					}
					else if (str_message == 3)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 422 - 20, Screen.height - 100, 1000f, 60f), "Las unidades pesadas se mueven despacio, pero son capaces de desplegar una gran potencia de fuego en batalla.");
					}
					else if (str_message == 4)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 245 - 42, Screen.height - 100, 800f, 60f), "Las unidades con bajas pueden solicitar sustitutos en las Zonas de Aterrizaje.");
					}
					else if (str_message == 5)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 183 - 38, Screen.height - 100, 800f, 60f), "Las Zonas de Aterrizaje son inútiles sin puntos de recursos.");
					}
					else if (str_message == 6)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 422 - 21, Screen.height - 100, 1000f, 60f), "Los Surtidores de Recursos producen un flujo constante de puntos de recursos, con los que solicitar refuerzos.");
					}
					else if (str_message == 7)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 163 - 10, Screen.height - 100, 800f, 60f), "Los Mechas Pesados necesitan pilotos cualificados.");
					}
					else if (str_message == 8)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 354 - 34, Screen.height - 100, 1200f, 60f), "Mejorar el Paladín aumenta la cantidad de soldados, mechas y otras habilidades de apoyo disponibles.");
					}
					else if (str_message == 9)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 237 - 68, Screen.height - 100, 800f, 60f), "Las Facciones Aliadas pueden aportar tropas especializadas a la lista de reclutas.");
					}
					else if (str_message == 10)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 326 - 98, Screen.height - 100, 1200f, 60f), "Los Mechas son poderosos, pero no son indestructibles. Las Armas Pesadas los pueden eliminar fácilmente.");
					}
					else if (str_message == 11)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 285 - 180, Screen.height - 100, 1200f, 60f), "Las armas láser causan poco daño a las tropas de infantería, pero son muy útiles para destruir los escudos enemigos.");
					}
					else if (str_message == 12)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 174 - 69, Screen.height - 100, 800f, 60f), "El humo proporciona una buena cobertura para un ataque directo.");
					}
					else if (str_message == 13)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 278 - 81, Screen.height - 100, 1200f, 60f), "Protege a los ingenieros. No tienen ninguna opción en un tiroteo contra tropas de infantería.");
					}
					else if (str_message == 14)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 163 - 11, Screen.height - 100, 800f, 60f), "Los Mechas Pesados necesitan pilotos cualificados.");
					}
					else if (str_message == 15)
					{
						GUI.Label(new Rect((Screen.width / 2) - 50 - 386 + 29, Screen.height - 100, 1200f, 60f), "Las Misiones por Contrato no son obligatorias, pero proporcionan recursos y nuevos aliados.");
					}
				}
				// The fade advances by Time.deltaTime on each OnGUI call, so its speed in real
				// time depends on how many GUI events arrive per frame. It is clamped at 0 so the
				// alpha never goes negative, which is also the value Update waits for.
				counter -= Time.deltaTime;
				if (counter <= 0)
				{
					counter = 0;
				}
				// GUI.color is a struct, so it is copied, its alpha is set to counter, and it is
				// assigned back. For example, counter 0.4 draws the black overlay at 40% opacity
				// over the picture and tip.
				var tmp_alfa = counter;
				var tmpColor1 = GUI.color;
				float tmpA1;
				var tmp_alpha1 = tmpA1 = tmp_alfa;
				tmpColor1.a = tmpA1;
				var tmp_alpha_copy1 = tmpColor1;
				GUI.color = tmp_alpha_copy1;
				// Drawn after the picture and tip so it covers them. As counter falls from 1 to 0,
				// the loading screen fades in from black.
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
				// Resets GUI.color alpha to 1 so the next call's full-screen draws, including the
				// black base, are not tinted by the fade alpha.
				var tmp_alfa1 = 1f;
				var tmpColor123 = GUI.color;
				float tmpA56;
				var tmp_alpha23 = tmpA56 = tmp_alfa1;
				tmpColor123.a = tmpA56;
				var tmp_alpha_copy23 = tmpColor123;
				GUI.color = tmp_alpha_copy23;
			}
		}
	}
}
