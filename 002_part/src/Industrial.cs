/*
 * Runs one mission level: it decides victory and defeat, shows tutorial panels and commander
 * dialogue, and times enemy reinforcements. Start links the mainFrame on the main camera and reads
 * the difficulty. Update runs the loss checks once 26 seconds have passed. OnGUI is the main state
 * machine and drives the clocks mission_time and mission_time2. Cannon kills reported through
 * DestroyPlasma become a victory in CountArtillery. Every outcome is written to the Dropship_Cargo
 * found by the "Platoon_Load" tag, and OnGUI then sends endScript one Victory_Script or
 * Defeat_Script message, guarded by gameEnded.
 */
using UnityEngine;
using System;

[Serializable]
public class Industrial : MonoBehaviour
{
	public GameObject Art1;
	public GameObject Art2;
	public GameObject Art3;
	public GameObject Art4;
	public GameObject Art5;
	public GameObject Art6;
	/// <summary>
	/// Tutorial panels: OnGUI activates each one and close_tutorial hides it, each paired with one
	/// talk flag: Movement with talk1, Replace with talk2, Heavy with talk3, Exposed with talk4,
	/// Pump with talk5, Crossfire with talk6, Supression with talk7, Securing with talk8, LandZone
	/// with talk9, Structures with talk10, Skills with talk11 and Pause with talk12.
	/// </summary>
	public GameObject Tutorial_LandZone;
	public GameObject Tutorial_Pump;
	public GameObject Tutorial_Replace;
	public GameObject Tutorial_Heavy;
	public GameObject Tutorial_Rapid_Move;
	public GameObject Tutorial_Exposed;
	public GameObject Hacking_Sabotage;
	public GameObject Tutorial_Crossfire;
	public GameObject Tutorial_Movement;
	public GameObject Tutorial_Securing;
	public GameObject Tutorial_Skills;
	public GameObject Tutorial_Structures;
	public GameObject Tutorial_Supression;
	public GameObject Tutorial_Pause;
	/// <summary>
	/// Anchor points for the proximity tutorials. A "Blue" unit must come within a fixed radius of
	/// one of them: tut1/tut2 (3, exposed), tut3 (12, pump), tut4 (3, crossfire), tut5 (3, heavy),
	/// supression and capture (5 each), and structure, skills and pause (3 each).
	/// </summary>
	public Transform tut1_pos;
	public Transform tut2_pos;
	public Transform tut3_pos;
	public Transform tut4_pos;
	public Transform tut5_pos;
	public Transform tut_supression_pos;
	public Transform tut_capture_pos;
	public Transform tut_structure_to_build;
	public Transform tut_skills;
	public Transform tut_pause;
	/// <summary>
	/// Read from PlayerPrefs "Game_Difficulty" in Start and copied to main_gui. Values 0 and 1 add
	/// extra delay to reinforcement timers and pick lower unit id ranges; any other value uses no
	/// extra delay and the 16..21 range.
	/// </summary>
	public int levelDificulty;
	public AudioClip m1_diag1;
	public AudioClip m1_diag2;
	public AudioClip new_objective_audio;
	public GameObject voiceAudio;
	public bool vdone;
	public int mission_id;
	/// <summary>
	/// Main mission clock, advanced only inside OnGUI's guarded block, so it stops while a tutorial
	/// panel is open or after the game ends. The intro dialogue pins it to 40 or 58.
	/// </summary>
	public float mission_time;
	/// <summary>
	/// Phase-two clock, set to 0 when the intro dialogue ends and advanced only while turret_exist
	/// is null. It gates the alert scan (22 s) and the reinforcement stages (110 s).
	/// </summary>
	public float mission_time2;
	/// <summary>
	/// Seconds since the last scan for enemy platoons near the fixed alert point; a scan runs each
	/// time it reaches 10.
	/// </summary>
	public float check_enemy_near;
	/// <summary>
	/// Reinforcement cycle timer, shared by all three drop stages, so time built up in one stage
	/// carries over when the next stage takes over.
	/// </summary>
	public float timeTo_Instantiate;
	public mainFrame main_gui;
	public Texture2D Objectives_Icon;
	/// <summary>
	/// Current frame of the objective icon animation, 1..10, mapped to Objective_icon1..10. The
	/// constructor starts it at 1.
	/// </summary>
	public int objID;
	/// <summary>
	/// 1 while the objective icon animation is running. DestroyPlasma and the end of the intro
	/// dialogue set it; AnimateIcon clears it after frame 10.
	/// </summary>
	public int animateOBJ;
	public float animateObjectiveTimer;
	public Texture2D Objective_icon1;
	public Texture2D Objective_icon2;
	public Texture2D Objective_icon3;
	public Texture2D Objective_icon4;
	public Texture2D Objective_icon5;
	public Texture2D Objective_icon6;
	public Texture2D Objective_icon7;
	public Texture2D Objective_icon8;
	public Texture2D Objective_icon9;
	public Texture2D Objective_icon10;
	/// <summary>
	/// Phase two starts once this reference compares equal to null, which for a UnityEngine.Object
	/// also holds after it has been destroyed.
	/// </summary>
	public GameObject turret_exist;
	public MovieTexture commanderTexture;
	public Texture2D commanderGUI;
	public Texture2D OsciloGUI;
	/// <summary>
	/// Set once the commander MovieTexture has been started, so commanderTalk calls Play only once.
	/// </summary>
	public bool commanderTalking;
	/// <summary>
	/// Map markers driven by "visible"/"invisible" messages. PointFive blinks while showPoint1 is
	/// true.
	/// </summary>
	public GameObject PointOne;
	public GameObject PointFive;
	public bool canTalk;
	public Transform Point2;
	public Transform Point3;
	public Transform Point4;
	public Transform Point6;
	/// <summary>
	/// Stage two of the reinforcements (drops at EnemyLZpos2) runs only while this object is
	/// active.
	/// </summary>
	public GameObject bridge;
	/// <summary>
	/// Drop points for the three reinforcement stages. A stage is live while its object's tag is
	/// still "LandingZone_AI"; any other tag counts as captured.
	/// </summary>
	public GameObject EnemyLZpos;
	public GameObject EnemyLZpos2;
	public GameObject EnemyLZpos3;
	/// <summary>
	/// Attack_Talk_done goes to 1 after the alert dialogue finishes and stops further
	/// enemy-proximity scans. CommanderTalk is 1 while that dialogue shows, and Attack_Talk_Time is
	/// its clock.
	/// </summary>
	public int Attack_Talk_done;
	public float Attack_Talk_Time;
	public int CommanderTalk;
	public float flickTime;
	public bool showPoint;
	public bool showPoint1;
	public bool flickVisible;
	public GameObject EnemySquad;
	/// <summary>
	/// 0/1 guard so each reinforcement cycle calls only one drop ship; it is cleared when the cycle
	/// timer resets.
	/// </summary>
	public int numSquadInstantiated;
	public GameObject AI_DropShip;
	public int XA;
	public int XB;
	public int XC;
	public int numArt;
	/// <summary>
	/// 1 after PlayVoice has sent a clip; further PlayVoice calls do nothing until a dialogue block
	/// resets it to 0 once the voice stops.
	/// </summary>
	public int playing_voice;
	/// <summary>
	/// Timer for CheckPlayerUnits. It is reset to -0.2 after each check, so checks run about every
	/// 1.2 seconds.
	/// </summary>
	public float checkPlayerUnits;
	public MonoBehaviour endScript;
	/// <summary>
	/// Set to 1 by OnGUI when it dispatches the victory or defeat messages. This closes OnGUI's
	/// whole main block for good.
	/// </summary>
	public int gameEnded;
	/// <summary>
	/// Outcome flags set by CountArtillery, HackVictory, CheckPlayerUnits and
	/// Check_if_Engineers_Exist, and read by OnGUI. Victory is checked first if both are set.
	/// </summary>
	public int VICTORY;
	public int DEFEAT;
	public int X;
	public int Y;
	/// <summary>
	/// Count of destroyed cannons, raised by DestroyPlasma; CountArtillery derives the number left
	/// as 5 minus this.
	/// </summary>
	public int nCannons;
	/// <summary>
	/// Grows from level start and is never reset, so from 26 seconds on Update runs both loss
	/// checks every frame.
	/// </summary>
	public float tempo_check;
	public float check_engineers;
	/// <summary>
	/// Set to 1 once no engineer squad is alive, so later coroutine runs skip the scan.
	/// </summary>
	public int DoneChecking_Engineers;
	/// <summary>
	/// Set to 1 when stage three sends its first drop. From then on OnGUI regularly sends idle
	/// enemy platoons that are out of cover toward landing zones.
	/// </summary>
	public int FullEngage;
	public float engageTime;
	/// <summary>
	/// Counts stage-three drops and wraps to 0 after the fourth. Both branches call the same drop,
	/// so only the counter differs.
	/// </summary>
	public int nTroops;
	/// <summary>
	/// True while a tutorial panel is open. Every trigger requires it to be false, so only one
	/// panel is open at a time.
	/// </summary>
	public bool tutorial_enabled;
	/// <summary>
	/// Each talk flag is 0 before its panel has shown, 1 while it is open and 2 after
	/// close_tutorial has dismissed it.
	/// </summary>
	public int talk1;
	public int talk2;
	public int talk3;
	public int talk4;
	public int talk5;
	public int talk6;
	public int talk7;
	public int talk8;
	public int talk9;
	public int talk10;
	public int talk11;
	public int talk12;
	/// <summary>
	/// Set to 1 when the skills panel (talk11) is dismissed. After that OnGUI checks no more
	/// tutorial triggers.
	/// </summary>
	public int tuts_done;
	
	/// <summary>
	/// Grants victory without destroying the cannons. It writes the same reward to Dropship_Cargo
	/// as CountArtillery: level flag set, 8000 cash, GoodShip 1 and noctae_status raised by 10.
	/// </summary>
	public virtual void HackVictory()
	{
		GameObject InfoBody01 = null;
		VICTORY = 1;
		InfoBody01 = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo DropCargo = (Dropship_Cargo) (object) InfoBody01.GetComponent(typeof(Dropship_Cargo));
		DropCargo.niveis_Tree0_Industrial = true;
		DropCargo.newCash = 8000;
		DropCargo.GoodShip = 1;
		// The raise is applied only if the result stays at or below 90. For example 80 becomes 90,
		// but 85 stays at 85 because 95 is over the cap.
		int noctae_status_value = DropCargo.noctae_status;
		noctae_status_value += 10;
		if (noctae_status_value <= 90)
		{
			DropCargo.noctae_status = noctae_status_value;
		}
	}
	
	/// <summary>
	/// Sends the clip to voiceAudio at most once until playing_voice is reset to 0, since OnGUI
	/// calls this on every pass of a dialogue window.
	/// </summary>
	public virtual void PlayVoice(AudioClip avoz)
	{
		if (playing_voice == 0)
		{
			voiceAudio.SendMessage("PlayVoice", avoz);
			playing_voice = 1;
		}
	}
	
	/// <summary>
	/// Returns true while the voice source is still playing. Callers treat true as "still speaking"
	/// and keep their dialogue clock pinned.
	/// </summary>
	public virtual bool isVoiceDone()
	{
		return voiceAudio.audio.isPlaying;
	}
	
	/// <summary>
	/// Records one destroyed cannon and starts the objective icon animation, with a "PlayIcon"
	/// message to the main GUI.
	/// </summary>
	public virtual void DestroyPlasma()
	{
		nCannons++;
		animateOBJ = 1;
		main_gui.SendMessage("PlayIcon");
	}
	
	/// <summary>
	/// Called on every objective-drawing pass of OnGUI. It recomputes the cannons left, e.g.
	/// nCannons 3 gives numArt 2 ("Destroy the 2 AA cannons."). The VICTORY check makes sure the
	/// reward is written only once, when numArt first reaches 0.
	/// </summary>
	public virtual void CountArtillery()
	{
		numArt = 5;
		numArt -= nCannons;
		if (numArt == 0 && VICTORY == 0)
		{
			VICTORY = 1;
			GameObject InfoBody01 = null;
			InfoBody01 = GameObject.FindWithTag("Platoon_Load");
			Dropship_Cargo DropCargo = (Dropship_Cargo) (object) InfoBody01.GetComponent(typeof(Dropship_Cargo));
			DropCargo.niveis_Tree0_Industrial = true;
			DropCargo.newCash = 8000;
			DropCargo.GoodShip = 1;
			int noctae_status_value = DropCargo.noctae_status ;
			noctae_status_value += 10;
			if (noctae_status_value <= 90)
			{
				DropCargo.noctae_status = noctae_status_value;
			}
		}
	}
	
	public virtual void SetNivelDone()
	{
	}
	
	/// <summary>
	/// Returns 1 if any "Blue"-tagged object is within 6 units of EnemyLZpos, else 0 (also 0 when
	/// there are none). Once one matches, the rest of the loop does no more distance checks. The
	/// other checktutorial methods work the same way with their own anchor and radius.
	/// </summary>
	public virtual System.Int32 checktutorial_lz()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, EnemyLZpos.transform.position);
				if (vctutorial < 6)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}
	
	/// <summary>
	/// Like checktutorial_lz, but it matches a "Blue" object within 3 units of either tut1_pos or
	/// tut2_pos.
	/// </summary>
	public virtual System.Int32 checktutorial_exposed()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, tut1_pos.position);
				if (vctutorial < 3)
				{
					vtutorial_boolean = 1;
				}
				
				vctutorial = Vector3.Distance(loopctt.transform.position, tut2_pos.position);
				if (vctutorial < 3)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}
	
	/// <summary>
	/// Matches a "Blue" object within 5 units of tut_capture_pos; it triggers the securing panel
	/// (talk8).
	/// </summary>
	public virtual System.Int32 checktutorial_capture()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, tut_capture_pos.position);
				if (vctutorial < 5)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}

	/// <summary>
	/// Matches a "Blue" object within 5 units of tut_supression_pos; it triggers the suppression
	/// panel (talk7).
	/// </summary>
	public virtual System.Int32 checktutorial_supression()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, tut_supression_pos.position);
				if (vctutorial < 5)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}

	/// <summary>
	/// Uses the widest radius, 12 units around tut3_pos; it triggers the pump panel (talk5).
	/// </summary>
	public virtual System.Int32 checktutorial_pump()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, tut3_pos.position);
				if (vctutorial < 12)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}
	
	/// <summary>
	/// Matches a "Blue" object within 3 units of tut5_pos; it triggers the heavy-armor panel
	/// (talk3).
	/// </summary>
	public virtual System.Int32 checktutorial_heavy_armor()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, tut5_pos.position);
				if (vctutorial < 3)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}
	
	/// <summary>
	/// Matches a "Blue" object within 3 units of tut_skills. OnGUI checks it only after the
	/// structures panel (talk10) has been dismissed.
	/// </summary>
	public virtual System.Int32 checktutorial_skills()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, tut_skills.position);
				if (vctutorial < 3)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}

	/// <summary>
	/// Matches a "Blue" object within 3 units of tut_pause; it triggers the pause panel (talk12).
	/// </summary>
	public virtual System.Int32 checktutorial_pause()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, tut_pause.position);
				if (vctutorial < 3)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}
	
	/// <summary>
	/// Matches a "Blue" object within 3 units of tut_structure_to_build; it triggers the structures
	/// panel (talk10).
	/// </summary>
	public virtual System.Int32 checktutorial_structure_to_build()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, tut_structure_to_build.position);
				if (vctutorial < 3)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}

	/// <summary>
	/// Matches a "Blue" object within 3 units of tut4_pos; it triggers the crossfire panel (talk6).
	/// </summary>
	public virtual System.Int32 checktutorial_crossfire()
	{
		GameObject[] tutorial_array = null;
		int vtutorial_boolean = 0;
		float vctutorial = default(float);
		tutorial_array = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject loopctt in tutorial_array)
		{
			if (vtutorial_boolean == 0)
			{
				vctutorial = Vector3.Distance(loopctt.transform.position, tut4_pos.position);
				if (vctutorial < 3)
				{
					vtutorial_boolean = 1;
				}
				
			}
			
		}
		return vtutorial_boolean;
	}
	
	/// <summary>
	/// Loss check for the player's army. Every "Player_Platoon" object counts; only if there are
	/// none does it count "Blue" objects that carry a T_Mech. Zero in total sets DEFEAT and writes
	/// a failed result: level flag false and cash 0.
	/// </summary>
	public virtual void CheckPlayerUnits()
	{
		int nPlayerUnits = default(int);
		GameObject[] Objects = null;
		T_Mech unit = null;
		GameObject InfoBody01 = null;
		checkPlayerUnits += Time.deltaTime;
		if (checkPlayerUnits >= 1)
		{
			// Resetting to -0.2 instead of 0 makes the next check wait about 1.2 seconds of
			// accumulated time.
			checkPlayerUnits = (float) - 0.2;
			nPlayerUnits = 0;
			Objects = GameObject.FindGameObjectsWithTag("Player_Platoon");

			nPlayerUnits += Objects.Length;
			if (nPlayerUnits == 0)
			{
				Objects = GameObject.FindGameObjectsWithTag("Blue");

				foreach (GameObject loop3 in Objects)
				{
					unit = ((T_Mech) loop3.GetComponent(typeof(T_Mech)));
					if ((bool)(unit))
					{
						nPlayerUnits++;
					}
				}
			}
			if (nPlayerUnits == 0)
			{
				DEFEAT = 1;
				InfoBody01 = GameObject.FindWithTag("Platoon_Load");
				Dropship_Cargo DropCargo = (Dropship_Cargo) (object) InfoBody01.GetComponent(typeof(Dropship_Cargo));
				DropCargo.niveis_Tree0_Industrial = false;
				DropCargo.newCash = 0;
				DropCargo.GoodShip = 1;
			}
		}
	}
	
	/// <summary>
	/// Must be called from OnGUI, as it uses GUI.DrawTexture. The first call starts the portrait
	/// movie looping; every call draws the portrait and then the frame texture over it.
	/// </summary>
	public virtual void commanderTalk()
	{
		if (commanderTalking == false)
		{
			commanderTexture.loop = true;
			commanderTexture.Play();
			commanderTalking = true;
		}
		GUI.DrawTexture(new Rect(160f, 178f, 160f, 160f), commanderTexture);
		GUI.DrawTexture(new Rect(141f, 162f, 650f, 186f), commanderGUI);
	}
	
	/// <summary>
	/// Caches mainFrame from the "MainCamera" object, because OnGUI reads its flags and windows on
	/// every pass. It also clears "skip_tutorial_now" so tutorials are on at the start of each
	/// level, and copies the difficulty to main_gui.
	/// </summary>
	public virtual void Start()
	{
		GameObject mainScript_GO = null;
		mainScript_GO = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame) (object) mainScript_GO.GetComponent(typeof(mainFrame));
		PlayerPrefs.SetInt("skip_tutorial_now", 0);
		GameObject InfoBody0 = null;
		InfoBody0 = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo DropCargo = (Dropship_Cargo) (object) InfoBody0.GetComponent(typeof(Dropship_Cargo));
		levelDificulty = PlayerPrefs.GetInt("Game_Difficulty");
		main_gui.levelDificulty = levelDificulty;
	}
	
	/// <summary>
	/// Toggles the "skip_tutorial_now" preference between 0 and 1. OnGUI shows new tutorial panels
	/// only while it is 0.
	/// </summary>
	public virtual void click_tutorial()
	{
		int vtutorialscreen = PlayerPrefs.GetInt("skip_tutorial_now");
		if (vtutorialscreen == 0)
		{
			PlayerPrefs.SetInt("skip_tutorial_now", 1);
		}
		else
		{
			PlayerPrefs.SetInt("skip_tutorial_now", 0);
		}
	}
	
	/// <summary>
	/// Runs as a coroutine that Update starts each frame. The part before the yield runs at once:
	/// it adds to check_engineers, and every 0.5 s it counts squads "Squad0".."Squad41" whose
	/// tsquad Type is 23 and DEAD is 0.
	/// </summary>
	public virtual System.Collections.IEnumerator Check_if_Engineers_Exist()
	{
		if (DoneChecking_Engineers == 0)
		{
			check_engineers += Time.deltaTime;
			if (check_engineers >= 0.5f)
			{
				int conta_engineer = 0;
				check_engineers = 0;
				for(int pf = 0; pf < 42; pf++)
				{
					string nome = "Squad" + pf.ToString();
					GameObject Objecto = GameObject.Find(nome);
					tsquad oGajo = (tsquad) (object) Objecto.GetComponent(typeof(tsquad));
					if (oGajo.Type == 23 && oGajo.DEAD == 0)
					{
						conta_engineer++;
					}
				}
				if (conta_engineer == 0)
				{
					// Set before the yield, so coroutines started during the 2-second wait skip
					// the scan and the loss messages are sent only once.
					DoneChecking_Engineers = 1;

					main_gui.SendMessage("NoMoreEngineers");
					endScript.SendMessage("all_Engineer_Lost");
					// The wait lets the "no engineers" messages show before DEFEAT is set; OnGUI
					// then plays the defeat script.
					yield return new WaitForSeconds(2);
					DEFEAT = 1;
					GameObject InfoBody0 = null;
					InfoBody0 = GameObject.FindWithTag("Platoon_Load");
					Dropship_Cargo DropCargo = (Dropship_Cargo) (object) InfoBody0.GetComponent(typeof(Dropship_Cargo));
					DropCargo.niveis_Tree0_Industrial = false;
					DropCargo.newCash = 0;
					DropCargo.GoodShip = 1;
				}
			}
		}
	}
	
	/// <summary>
	/// The loss checks start only after 26 seconds, so the level does not end before units have
	/// spawned.
	/// </summary>
	public virtual void Update()
	{
		tempo_check += Time.deltaTime;
		if (tempo_check >= 26)
		{
			CheckPlayerUnits();
			StartCoroutine(Check_if_Engineers_Exist());
		}
	}
	
	/// <summary>
	/// Orders one enemy platoon to the nearest landing zone it may use and marks it Order_Assigned,
	/// which keeps OnGUI's engage pass from picking it again. The reference point is the first
	/// marine present, in order 1 to 6; if none is present it stays at the zero vector.
	/// </summary>
	public virtual void SearchLandingZones(GameObject unidade)
	{
		GameObject[] GameCatalog = null;
		GameObject[] GameCatalog2 = null;
		GameObject eplatoon = null;
		Vector3 movetopos = default(Vector3);
		int melhor_LZ = 9000;
		LandingZone lzscript = null;
		int can_order = ((int) 0);
		int bateu_player = ((int) 0);
		eplatoon = unidade;
		can_order = 1;
		EPlatoon group_script = (EPlatoon) unidade.GetComponent(typeof(EPlatoon));
		group_script.Order_Assigned = 1;
		if ((bool)(group_script.marine1))
		{
			movetopos = group_script.marine1.transform.position;
		}
		else
		{
			if ((bool)(group_script.marine2))
			{
				movetopos = group_script.marine2.transform.position;
			}
			else
			{
				if ((bool)(group_script.marine3))
				{
					movetopos = group_script.marine3.transform.position;
				}
				else
				{
					if ((bool)(group_script.marine4))
					{
						movetopos = group_script.marine4.transform.position;
					}
					else
					{
						if ((bool)(group_script.marine5))
						{
							movetopos = group_script.marine5.transform.position;
						}
						else
						{
							if ((bool)(group_script.marine6))
							{
								movetopos = group_script.marine6.transform.position;
							}
						}
					}
				}
			}
		}
		if (can_order == 1)
		{
			// Best distance so far, stored as a truncated int. For example, zones at 12.7 and then
			// 12.3 give 12 after the first, so 12.3 < 12 fails and the first zone is kept.
			melhor_LZ = 9000;
			int melhor_achado = ((int) 0);
			GameObject GO_marcador = null;
			// Neutral zones come first, counting only those unlocked or locked by this same
			// platoon. Player zones are searched only if no neutral zone qualified.
			GameCatalog = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			
			foreach (GameObject loop3 in GameCatalog)
			{
				float distancia_camera = Vector3.Distance(movetopos, loop3.transform.position);
				if (distancia_camera < melhor_LZ)
				{
					lzscript = (LandingZone) loop3.GetComponent(typeof(LandingZone));
					if (lzscript.AI_Locked == eplatoon)
					{
						melhor_LZ = (int) distancia_camera;
						GO_marcador = loop3;
						melhor_achado = 1;
					}
					else if (lzscript.AI_Locked == null)
					{
						melhor_LZ = (int) distancia_camera;
						GO_marcador = loop3;
						melhor_achado = 1;
					}
					
				}
				
			}
			if (melhor_achado == 0)
			{
				GameCatalog2 = GameObject.FindGameObjectsWithTag("LandingZone_Player");

				foreach (GameObject loop4 in GameCatalog2)
				{
					float distancia_camera2 = Vector3.Distance(movetopos, loop4.transform.position);
					if (distancia_camera2 < melhor_LZ)
					{
						LandingZone lzscript2 = (LandingZone) loop4.GetComponent(typeof(LandingZone));
						if (lzscript2.AI_Locked == eplatoon)
						{
							melhor_LZ = (int) distancia_camera2;
							GO_marcador = loop4;
							melhor_achado = 1;
						}
						
						else
						{
							if (lzscript2.AI_Locked == null)
							{
								melhor_LZ = (int) distancia_camera2;
								GO_marcador = loop4;
								melhor_achado = 1;
							}
							
							else
							{
								// A player zone locked by someone else is still picked, with
								// bateu_player set, but the best distance is not updated. A later
								// player zone nearer than the old best can still replace it.
								melhor_achado = 1;
								bateu_player = 1;
								GO_marcador = loop4;
							}
							
						}
						
					}
					
				}
			}
			// Both branches do the same thing. They add an integer offset to X and Z
			// (Random.Range(-3, 3) with ints gives -3..2) so platoons do not stack, then send
			// "MovePlatoon" and "NoCover_Retreat".
			if (melhor_achado == 1)
			{
				if (bateu_player == 0)
				{
					Vector3 posicao_marcador = GO_marcador.transform.position;
					posicao_marcador.x = posicao_marcador.x + UnityEngine.Random.Range(-3, 3);
					posicao_marcador.z = posicao_marcador.z + UnityEngine.Random.Range(-3, 3);
					eplatoon.SendMessage("MovePlatoon", posicao_marcador);
					eplatoon.SendMessage("NoCover_Retreat");
				}
				else
				{
					Vector3 posicao_marcador2 = GO_marcador.transform.position;
					posicao_marcador2.x = posicao_marcador2.x + UnityEngine.Random.Range(-3, 3);
					posicao_marcador2.z = posicao_marcador2.z + UnityEngine.Random.Range(-3, 3);
					eplatoon.SendMessage("MovePlatoon", posicao_marcador2);
					eplatoon.SendMessage("NoCover_Retreat");
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Spawns AI_DropShip at the landing point, then sends it the unit id to create and a height
	/// 1.1 below the spawn point.
	/// </summary>
	public virtual void CallDropShip(Vector3 posicao, int id)
	{
		GameObject DropShip = (GameObject) UnityEngine.Object.Instantiate(AI_DropShip, posicao, Quaternion.identity);
		DropShip.SendMessage("Unit_to_Create2", id);
		DropShip.SendMessage("Opos", posicao.y - 1.1f);
	}
	
	/// <summary>
	/// Steps the objective icon one frame every 0.1 s of accumulated time. On reaching 11 it wraps
	/// to 1 and clears animateOBJ, so one run shows frames 2 to 10 over about a second and then
	/// ends on frame 1.
	/// </summary>
	public virtual void AnimateIcon()
	{
		if (animateOBJ == 1)
		{
			animateObjectiveTimer += Time.deltaTime;
			if (animateObjectiveTimer > 0.1f)
			{
				animateObjectiveTimer = 0f;
				objID++;
				if (objID == 11)
				{
					objID = (int) 1;
					animateObjectiveTimer = 0f;
					animateOBJ = (int) 0;
				}
				
			}
			
			// Drawn in the same rectangle as the still Objectives_Icon that OnGUI shows when no
			// animation runs, so the two swap in place.
			if (objID == 1)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon1);
			}
			else if (objID == 2)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon2);
			}
			else if (objID == 3)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon3);
			}
			else if (objID == 4)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon4);
			}
			else if (objID == 5)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon5);
			}
			else if (objID == 6)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon6);
			}
			else if (objID == 7)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon7);
			}
			else if (objID == 8)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon8);
			}
			else if (objID == 9)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon9);
			}
			else if (objID == 10)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon10);
			}
			
		}
		
	}
	
	/// <summary>
	/// Closes the open panel: the first talk flag equal to 1 in order 1..12 goes to 2. Game speed
	/// returns to normal, the main window is re-enabled and the tutorial window hidden. This also
	/// clears GUI_ENABLED, which lets OnGUI's mission logic run again.
	/// </summary>
	public virtual void close_tutorial()
	{
		bool conf = true;
		if (tutorial_enabled == conf)
		{
			if (talk1 == 1)
			{
				talk1 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Movement.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk2 == 1)
			{
				talk2 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Replace.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk3 == 1)
			{
				talk3 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Heavy.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk4 == 1)
			{
				talk4 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Exposed.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk5 == 1)
			{
				talk5 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Pump.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk6 == 1)
			{
				talk6 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Crossfire.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk7 == 1)
			{
				talk7 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Supression.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk8 == 1)
			{
				talk8 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Securing.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk9 == 1)
			{
				talk9 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_LandZone.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk10 == 1)
			{
				talk10 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Structures.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
			else if (talk11 == 1)
			{
				talk11 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Skills.active = false;
				main_gui.GUI_WINDOWS.active = false;
				// The skills panel ends the tutorial series. Once this is set OnGUI checks no more
				// tutorial triggers, so any panels not yet shown never appear.
				tuts_done = 1;
			}
			else if (talk12 == 1)
			{
				talk12 = 2;
				Time.timeScale = 1.0f;
				tutorial_enabled = false;
				main_gui.GUI_ENABLED = (int) 0;
				main_gui.window1.active = true;
				Tutorial_Pause.active = false;
				main_gui.GUI_WINDOWS.active = false;
			}
		}
	}
	
	/// <summary>
	/// Holds nearly all mission logic: the outcome dispatch, tutorials, engage orders, the mission
	/// clock, objective text, dialogues and reinforcements. It all runs only while the main GUI is
	/// enabled (GUI_ENABLED 0) and the game has not ended. A tutorial sets GUI_ENABLED to 1, which
	/// stops the whole block, the clocks included.
	/// </summary>
	public virtual void OnGUI()
	{
		// Always true. The comparisons below with RenderGUI and showPoint1 are just checks that
		// those are true.
		bool win_lose = true;
		if (main_gui.GUI_ENABLED == 0 && gameEnded == 0)
		{
			if (VICTORY == 1)
			{
				gameEnded = (int) 1;
				main_gui.SendMessage("gameOver");
				endScript.SendMessage("Victory_Script");
			}
			else if (DEFEAT == 1)
			{
				gameEnded = (int) 1;
				main_gui.SendMessage("gameOver");
				endScript.SendMessage("Defeat_Script");
			}
			if (tuts_done == 0)
			{
				// Tutorials start after 62 s of mission time. The movement panel always comes
				// first; the land-zone panel needs it dismissed and at least 68 s.
				if (mission_time >= 62)
				{
					int vtutorialscreen = PlayerPrefs.GetInt("skip_tutorial_now");
					if (vtutorialscreen == 0)
					{
						if (talk1 == 0 && tutorial_enabled == false)
						{
							talk1 = (int) 1;
							// A timeScale of 0.001 nearly freezes gameplay while the panel is
							// open. close_tutorial sets it back to 1.
							Time.timeScale = 0.001f;
							tutorial_enabled = true;
							main_gui.GUI_WINDOWS.active = true;
							main_gui.GUI_ENABLED = (int) 1;
							main_gui.window1.active = false;
							Tutorial_Movement.active = true;
							main_gui.SendMessage("Clear_multi");
						}
						if (mission_time >= 68 && talk1 == 2 && talk9 == 0 && tutorial_enabled == false)
						{
							talk9 = (int) 1;
							Time.timeScale = 0.001f;
							tutorial_enabled = true;
							main_gui.GUI_WINDOWS.active = true;
							main_gui.GUI_ENABLED = (int) 1;
							main_gui.window1.active = false;
							Tutorial_LandZone.active = true;
							main_gui.SendMessage("Clear_multi");
						}
						if (mission_time >= 90 && talk2 == 0)
						{
							int vtuto2 = default(int);
							vtuto2 = checktutorial_lz();
							if (vtuto2 == 1 && tutorial_enabled == false)
							{
								talk2 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Replace.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
						if (mission_time >= 105 && talk3 == 0)
						{
							int vtuto3 = default(int);
							vtuto3 = checktutorial_heavy_armor();
							if (vtuto3 != 0 && tutorial_enabled == false)
							{
								talk3 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Heavy.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
						// Like the triggers above, this and the following proximity tutorials
						// check tutorial_enabled, so only one panel is open at a time for
						// close_tutorial to close.
						if (mission_time >= 67 && talk4 == 0)
						{
							int vtuto4 = default(int);
							vtuto4 = checktutorial_exposed();
							if (vtuto4 == 1 && tutorial_enabled == false)
							{
								talk4 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Exposed.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
						if (mission_time >= 80 && talk5 == 0)
						{
							int vtuto5 = default(int);
							vtuto5 = checktutorial_pump();
							if (vtuto5 == 1 && tutorial_enabled == false)
							{
								talk5 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Pump.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
						if (mission_time >= 85 && talk7 == 0)
						{
							int vtuto7 = default(int);
							vtuto7 = checktutorial_supression();
							if (vtuto7 == 1 && tutorial_enabled == false)
							{
								talk7 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Supression.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
						if (mission_time >= 85 && talk8 == 0)
						{
							int vtuto8 = default(int);
							vtuto8 = checktutorial_capture();
							if (vtuto8 == 1 && tutorial_enabled == false)
							{
								talk8 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Securing.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
						if (mission_time >= 90 && talk6 == 0)
						{
							int vtuto6 = default(int);
							vtuto6 = checktutorial_crossfire();
							if (vtuto6 == 1 && tutorial_enabled == false)
							{
								talk6 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Crossfire.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
						if (mission_time >= 90 && talk10 == 0)
						{
							int vtuto10 = default(int);
							vtuto10 = checktutorial_structure_to_build();
							if (vtuto10 == 1 && tutorial_enabled == false)
							{
								talk10 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Structures.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
						if (mission_time >= 90 && talk12 == 0)
						{
							int vtuto12 = default(int);
							vtuto12 = checktutorial_pause();
							if (vtuto12 == 1 && tutorial_enabled == false)
							{
								talk12 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Pause.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
						// The skills panel also requires the structures panel (talk10) to be
						// dismissed, and closing it sets tuts_done.
						if (talk10 == 2 && mission_time >= 90 && talk11 == 0)
						{
							int vtuto11 = default(int);
							vtuto11 = checktutorial_skills();
							if (vtuto11 == 1 && tutorial_enabled == false)
							{
								talk11 = (int) 1;
								Time.timeScale = 0.001f;
								tutorial_enabled = true;
								main_gui.GUI_WINDOWS.active = true;
								main_gui.GUI_ENABLED = (int) 1;
								main_gui.window1.active = false;
								Tutorial_Skills.active = true;
								main_gui.SendMessage("Clear_multi");
							}
							
						}
						
					}
					
				}
				
			}
			// After stage three starts, enemy platoons without an order are pushed toward landing
			// zones every 30 + timeXX seconds: 50 s on difficulty 0, 40 s on 1, 30 s otherwise.
			if (FullEngage == 1)
			{
				engageTime += Time.deltaTime;
				float timeXX = 0f;
				if (main_gui.levelDificulty == 0)
				{
					timeXX = 20f;
				}
				else
				{
					if (main_gui.levelDificulty == 1)
					{
						timeXX = 10f;
					}
					
				}
				
				if (engageTime >= 30 + timeXX)
				{
					engageTime = 0f;
					GameObject[] Objects = null;
					Objects = GameObject.FindGameObjectsWithTag("Enemy_Platoon");

					foreach (GameObject aai in Objects)
					{
						int otmp = ((int) 0);
						EPlatoon eplatoontmp = null;
						eplatoontmp = (EPlatoon) aai.GetComponent(typeof(EPlatoon));
						// Only the first marine present is checked. The platoon is sent to a
						// landing zone when that marine's CoverGround is not 1.
						if (eplatoontmp.Order_Assigned == 0)
						{
							if ((bool)(eplatoontmp.marine1))
							{
								if (eplatoontmp.detailMarine1.CoverGround == 1)
								{
									otmp = (int) 1;
								}
								
							}
							else
							{
								if ((bool)(eplatoontmp.marine2))
								{
									if (eplatoontmp.detailMarine2.CoverGround == 1)
									{
										otmp = (int) 1;
									}
									
								}
								else
								{
									if ((bool)(eplatoontmp.marine3))
									{
										if (eplatoontmp.detailMarine3.CoverGround == 1)
										{
											otmp = (int) 1;
										}
										
									}
									else
									{
										if ((bool)(eplatoontmp.marine4))
										{
											if (eplatoontmp.detailMarine4.CoverGround == 1)
											{
												otmp = (int) 1;
											}
											
										}
										else
										{
											if ((bool)(eplatoontmp.marine5))
											{
												if (eplatoontmp.detailMarine5.CoverGround == 1)
												{
													otmp = (int) 1;
												}
												
											}
											else
											{
												if ((bool)(eplatoontmp.marine6))
												{
													if (eplatoontmp.detailMarine6.CoverGround == 1)
													{
														otmp = (int) 1;
													}
													
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
							if (otmp == 0)
							{
								SearchLandingZones(aai);
							}
							
						}
						
					}
					
				}
				
			}
			
			mission_time += Time.deltaTime;
			// From 18 s on, and while main_gui.RenderGUI is true, the objective panel is drawn
			// each pass and CountArtillery runs, so victory is tested here.
			if (mission_time >= 18 && ((bool) win_lose) == main_gui.RenderGUI)
			{
				CountArtillery();
				if (animateOBJ == 1)
				{
					AnimateIcon();
				}
				else
				{
					GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objectives_Icon);
				}
				
				// LANG picks the text language, 0 to 5. Any other value draws no text; numArt > 1
				// uses the plural form, otherwise the "last cannon" form.
				if (main_gui.LANG == 0)
				{
					if (numArt > 1)
					{
						GUI.Label(new Rect(124f, 34f, 538f, 164f), "Destroy the " + numArt + " AA cannons.");
					}
					else
					{
						GUI.Label(new Rect(124f, 34f, 538f, 164f), "Destroy the last AA cannon.");
					}
					
				}
				else
				{
					if (main_gui.LANG == 1)
					{
						if (numArt > 1)
						{
							GUI.Label(new Rect(124f, 34f, 538f, 164f), "Détruisez les " + numArt + " canons de DCA.");
						}
						else
						{
							GUI.Label(new Rect(124f, 34f, 538f, 164f), "Détruisez le dernier canon de DCA.");
						}
						
					}
					else
					{
						if (main_gui.LANG == 2)
						{
							if (numArt > 1)
							{
								GUI.Label(new Rect(124f, 34f, 538f, 164f), "Distruggi i " + numArt + " cannoni AA.");
							}
							else
							{
								GUI.Label(new Rect(124f, 34f, 538f, 164f), "Distruggi l\'ultimo cannone AA.");
							}
							
						}
						else
						{
							if (main_gui.LANG == 3)
							{
								if (numArt > 1)
								{
									GUI.Label(new Rect(124f, 34f, 538f, 164f), "Уничтожьте " + numArt + " зенитные орудия.");
								}
								else
								{
									GUI.Label(new Rect(124f, 34f, 538f, 164f), "Уничтожьте последнее зенитное орудие.");
								}
								
							}
							else
							{
								if (main_gui.LANG == 4)
								{
									if (numArt > 1)
									{
										GUI.Label(new Rect(124f, 34f, 538f, 164f), "Zerstören Sie die " + numArt + " Luftabwehrkanonen.");
									}
									else
									{
										GUI.Label(new Rect(124f, 34f, 538f, 164f), "Zerstören sie die letzte Luftabwehrkanone.");
									}
									
								}
								else
								{
									if (main_gui.LANG == 5)
									{
										if (numArt > 1)
										{
											GUI.Label(new Rect(124f, 34f, 538f, 164f), "Destruir los " + numArt + " cañones AA.");
										}
										else
										{
											GUI.Label(new Rect(124f, 34f, 538f, 164f), "Destruir el último cañón AA.");
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// Intro dialogue window, 30 to 58 s. The subtitles and portrait show only when the
			// "Text" preference is 1, but the voice plays either way.
			if (mission_time >= 30 && mission_time <= 58)
			{
				if ((bool) m1_diag1)
				{
					PlayVoice(m1_diag1);
				}
				
				int text3 = PlayerPrefs.GetInt("Text");
				if (text3 == 1)
				{
					commanderTalk();
					if (main_gui.LANG == 0)
					{
						GUI.Label(new Rect(347f, 224f, 538f, 164f), "Commander, I have a visual on our ground forces.");
						GUI.Label(new Rect(347f, 236f, 538f, 164f), "I’ll be following your progress closely.");
						GUI.Label(new Rect(347f, 248f, 538f, 164f), "Good luck.");
					}
					else
					{
						if (main_gui.LANG == 1)
						{
							GUI.Label(new Rect(347f, 224f, 538f, 164f), "Commandant, j\'ai nos troupes terrestres en visuel.");
							GUI.Label(new Rect(347f, 236f, 538f, 164f), "Je vais surveiller votre progression.");
							GUI.Label(new Rect(347f, 248f, 538f, 164f), "Bonne chance.");
						}
						else
						{
							if (main_gui.LANG == 2)
							{
								GUI.Label(new Rect(347f, 224f, 538f, 164f), "Comandante, ho un contatto visivo con le forze di terra.");
								GUI.Label(new Rect(347f, 236f, 538f, 164f), "Seguirò da vicino i tuoi progressi.");
								GUI.Label(new Rect(347f, 248f, 538f, 164f), "Buona fortuna.");
							}
							else
							{
								if (main_gui.LANG == 3)
								{
									GUI.Label(new Rect(347f, 224f, 538f, 164f), "Командир, я вижу наши наземные войска.");
									GUI.Label(new Rect(347f, 236f, 538f, 164f), "Я буду внимательно следить за нашим продвижением.");
									GUI.Label(new Rect(347f, 248f, 538f, 164f), "Удачи.");
								}
								else
								{
									if (main_gui.LANG == 4)
									{
										GUI.Label(new Rect(347f, 224f, 538f, 164f), "Kommandant, ich habe Sichtkontakt zu unseren ");
										GUI.Label(new Rect(347f, 236f, 538f, 164f), "Bodenstreitkräften.");
										GUI.Label(new Rect(347f, 248f, 538f, 164f), "Ich werde Ihren Fortschritt genau verfolgen.");
										GUI.Label(new Rect(347f, 260f, 538f, 164f), "Viel Glück.");
									}
									else
									{
										if (main_gui.LANG == 5)
										{
											GUI.Label(new Rect(347f, 224f, 538f, 164f), "Comandante, tengo visión de nuestras tropas de tierra.");
											GUI.Label(new Rect(347f, 236f, 538f, 164f), "Seguiré su progreso de cerca.");
											GUI.Label(new Rect(347f, 248f, 538f, 164f), "Buena suerte.");
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
				// While the voice plays, mission_time is held at 40, inside the window. Once it
				// stops, the clock jumps to 58; the next pass adds deltaTime and leaves the
				// window. The end also resets the voice guard, starts the phase-two clock at 0 and
				// plays the objective icon animation. With no clip assigned, the window ends on
				// its first pass.
				vdone = isVoiceDone();
				if (vdone == true)
				{
					mission_time = 40f;
				}
				else
				{
					mission_time = 58f;
					playing_voice = (int) 0;
					mission_time2 = 0f;
					animateOBJ = (int) 1;
					main_gui.SendMessage("PlayIcon");
				}
				
			}
			
			// Phase two runs only while turret_exist is null; mission_time2 counts only here.
			if ((((GameObject) turret_exist)) == null)
			{
				mission_time2 += Time.deltaTime;
				// While showPoint1 is set, PointFive toggles visibility every 0.5 s.
				if (showPoint1 == win_lose)
				{
					flickTime += Time.deltaTime;
					if (flickTime >= 0.5f)
					{
						flickTime = 0f;
						if ((bool) flickVisible)
						{
							PointFive.SendMessage("invisible");
							flickVisible = false;
						}
						else
						{
							PointFive.SendMessage("visible");
							flickVisible = true;
						}
						
					}
					
				}
				
				if (mission_time2 >= 20)
				{
					GameObject[] Objects = null;
					if (mission_time2 >= 22)
					{
						if (Attack_Talk_done == 0)
						{
							check_enemy_near += Time.deltaTime;
							if (check_enemy_near >= 10)
							{
								check_enemy_near = 0f;
								Objects = GameObject.FindGameObjectsWithTag("Enemy_Platoon");

								foreach (GameObject ab in Objects)
								{
									// Only the XZ distance counts (both Y values are 2.9). Any
									// enemy platoon within 36.9 units of the fixed point (-6.8,
									// -20) sets off the alert dialogue and swaps the map marker
									// from PointOne to PointFive. A distance of exactly 0 is left
									// out.
									float xdist = Vector3.Distance(new Vector3((float) (-6.8), (float) (2.9), (float) (-20)), new Vector3(ab.transform.position.x, (float) (2.9), ab.transform.position.z));
									if (xdist <= 36.9f && xdist > 0)
									{
										CommanderTalk = 1;
										canTalk = false;
										PointOne.SendMessage("invisible");
										PointFive.SendMessage("visible");
										showPoint = false;
										showPoint1 = true;
									}
									
								}
								
							}
							
						}
						
						// Once EnemyLZpos no longer has the AI tag, i.e. it has been captured, the
						// blinking marker is hidden and blinking stops.
						if (showPoint1 == win_lose && ((string) EnemyLZpos.tag) != ((string) "LandingZone_AI"))
						{
							PointFive.SendMessage("invisible");
							showPoint1 = false;
						}
						
						// The alert dialogue ends when Attack_Talk_Time passes 20. With "Text" at
						// 1, it is pinned at 10 while the voice plays and set to 20 when it stops,
						// so the dialogue lasts as long as the clip. Otherwise it simply runs 20 s
						// with no voice or text.
						if (CommanderTalk == 1)
						{
							Attack_Talk_Time += Time.deltaTime;
							if (Attack_Talk_Time <= 20)
							{
								int text1 = PlayerPrefs.GetInt("Text");
								if (text1 == 1)
								{
									commanderTalk();
									if (canTalk == false)
									{
										canTalk = true;
										if ((bool) m1_diag2)
										{
											PlayVoice(m1_diag2);
										}
										
									}
									
									vdone = isVoiceDone();
									if (vdone == true)
									{
										Attack_Talk_Time = 10f;
									}
									else
									{
										Attack_Talk_Time = 20f;
										playing_voice = (int) 0;
									}
									
									if (main_gui.LANG == 0)
									{
										GUI.Label(new Rect(347f, 224f, 538f, 164f), "Commander, the enemy is now on full alert!");
										GUI.Label(new Rect(347f, 236f, 538f, 164f), "I\'m detecting a landing zone on the edge of a nearby building.");
										GUI.Label(new Rect(347f, 248f, 538f, 164f), "Sending the coordinates to your mini-map. ");
										GUI.Label(new Rect(347f, 260f, 538f, 164f), "You should capture it, Commander.");
									}
									else
									{
										if (main_gui.LANG == 1)
										{
											GUI.Label(new Rect(347f, 224f, 538f, 164f), "Commandant, l\'ennemi est en alerte maximale !");
											GUI.Label(new Rect(347f, 236f, 538f, 164f), "Je détecte une zone d\'atterrissage près d\'un bâtiment proche.");
											GUI.Label(new Rect(347f, 248f, 538f, 164f), "J\'envoie les coordonnées sur votre minicarte. ");
											GUI.Label(new Rect(347f, 260f, 538f, 164f), "Vous devriez la capturer, commandant.");
										}
										else
										{
											if (main_gui.LANG == 2)
											{
												GUI.Label(new Rect(347f, 224f, 538f, 164f), "Comandante, il nemico è in condizione di piena allerta!");
												GUI.Label(new Rect(347f, 236f, 538f, 164f), "Rilevo una zona d\'atterraggio sul bordo di una struttura ");
												GUI.Label(new Rect(347f, 248f, 538f, 164f), "vicina.");
												GUI.Label(new Rect(347f, 260f, 538f, 164f), "Ti invio le coordinate sulla minimappa.");
												GUI.Label(new Rect(347f, 272f, 538f, 164f), "Dovresti conquistarla, comandante.");
											}
											else
											{
												if (main_gui.LANG == 3)
												{
													GUI.Label(new Rect(347f, 224f, 538f, 164f), "Командир, враг поднял тревогу!");
													GUI.Label(new Rect(347f, 236f, 538f, 164f), "Вижу зону высадки рядом с краем близлежащего здания.");
													GUI.Label(new Rect(347f, 248f, 538f, 164f), "Отправляю координаты на вашу мини-карту.");
													GUI.Label(new Rect(347f, 260f, 538f, 164f), "Зону нужно захватить, командир.");
												}
												else
												{
													if (main_gui.LANG == 4)
													{
														GUI.Label(new Rect(347f, 224f, 538f, 164f), "Commander, der Feind ist jetzt vollständig in Alarmzustand!");
														GUI.Label(new Rect(347f, 236f, 538f, 164f), "Ich stelle eine Landezone am Rand eines nahen Gebäudes fest.");
														GUI.Label(new Rect(347f, 248f, 538f, 164f), "Schicke die Koordinaten auf Ihre Karte.");
														GUI.Label(new Rect(347f, 260f, 538f, 164f), "Sie sollten es einnehmen, Commander.");
													}
													else
													{
														if (main_gui.LANG == 5)
														{
															GUI.Label(new Rect(347f, 224f, 538f, 164f), "¡Comandante, el enemigo ha pasado al nivel de alerta máximo!");
															GUI.Label(new Rect(347f, 236f, 538f, 164f), "Detecto una Zona de Aterrizaje en el borde de un edificio ");
															GUI.Label(new Rect(347f, 248f, 538f, 164f), "cercano.");
															GUI.Label(new Rect(347f, 260f, 538f, 164f), "Envío las coordenadas al minimapa.");
															GUI.Label(new Rect(347f, 272f, 538f, 164f), "Debe capturarla, Comandante.");
														}
														
													}
													
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							else
							{
								CommanderTalk = (int) 0;
								Attack_Talk_done = (int) 1;
							}
							
						}
						
						// Reinforcements start at 110 s of phase two. The stage is chosen by which
						// landing zone is still AI-held: stage one at EnemyLZpos, then stage two
						// at EnemyLZpos2 while the bridge is active, then stage three at
						// EnemyLZpos3. If the bridge is inactive after the first zone falls,
						// nothing spawns.
						if (mission_time2 >= 110)
						{
							if (((string) EnemyLZpos.tag) == ((string) "LandingZone_AI"))
							{
								timeTo_Instantiate += Time.deltaTime;
								// Stage one drops at 100 s into each 125 s cycle, with a unit id
								// of 1..15 (the int Random.Range excludes 16).
								if (timeTo_Instantiate >= 100 && numSquadInstantiated == 0)
								{
									numSquadInstantiated = 1;
									CallDropShip(EnemyLZpos.transform.position, UnityEngine.Random.Range(1, 16));
								}
								
								// At the end of each cycle, platoons still within 10 units of the
								// drop zone are sent on to a landing zone, so new drops do not
								// pile up there.
								if (timeTo_Instantiate >= 125)
								{
									timeTo_Instantiate = 0f;
									numSquadInstantiated = (int) 0;
									Objects = GameObject.FindGameObjectsWithTag("Enemy_Platoon");

									foreach (GameObject aaid in Objects)
									{
										EPlatoon eplatoontmp = null;
										eplatoontmp = (EPlatoon) aaid.GetComponent(typeof(EPlatoon));
										if ((bool)(eplatoontmp))
										{
											float xd = Vector3.Distance(aaid.transform.position, EnemyLZpos.transform.position);
											if (xd < 10)
											{
												SearchLandingZones(aaid);
											}
											
										}
										
									}
									
								}
								
							}
							else
							{
								if (bridge.active == true)
								{
									if (((string) EnemyLZpos2.tag) == ((string) "LandingZone_AI"))
									{
										timeTo_Instantiate += Time.deltaTime;
										// Extra delay for stage two: 30 s on difficulty 0, 10 s on
										// 1, 0 otherwise. For example, difficulty 0 drops at 220 s
										// and ends the cycle at 255 s.
										float timeXXX = 0f;
										if (main_gui.levelDificulty == 0)
										{
											timeXXX = 30f;
										}
										else
										{
											if (main_gui.levelDificulty == 1)
											{
												timeXXX = 10f;
											}
											
										}
										
										if (timeTo_Instantiate >= 190 + timeXXX && numSquadInstantiated == 0)
										{
											numSquadInstantiated = 1;
											// Stage-two ids are 4..24.
											CallDropShip(EnemyLZpos2.transform.position, UnityEngine.Random.Range(4, 25));
										}
										
										if (timeTo_Instantiate >= 225 + timeXXX)
										{
											timeTo_Instantiate = 0f;
											numSquadInstantiated = (int) 0;
											Objects = GameObject.FindGameObjectsWithTag("Enemy_Platoon");

											foreach (GameObject aade in Objects)
											{
												EPlatoon eplatoontmp = null;
												eplatoontmp = (EPlatoon) aade.GetComponent(typeof(EPlatoon));
												if ((bool)(eplatoontmp))
												{
													float xdi = Vector3.Distance(aade.transform.position, EnemyLZpos2.transform.position);
													if (xdi < 10)
													{
														SearchLandingZones(aade);
													}
													
												}
												
											}
											
										}
										
									}
									else
									{
										timeTo_Instantiate += Time.deltaTime;
										// Extra delay for stage three: 25 s on difficulty 0, 10 s
										// on 1, 0 otherwise. For example, difficulty 1 drops at
										// 150 s in a 170 s cycle.
										float timeXXXa = 0f;
										if (main_gui.levelDificulty == 0)
										{
											timeXXXa = 25f;
										}
										else
										{
											if (main_gui.levelDificulty == 1)
											{
												timeXXXa = 10f;
											}
											
										}
										
										if (timeTo_Instantiate >= 140 + timeXXXa && numSquadInstantiated == 0)
										{
											// The first stage-three drop switches on FullEngage
											// for the rest of the mission.
											FullEngage = (int) 1;
											numSquadInstantiated = (int) 1;
											nTroops += (int) 1;
											// The unit id range rises with difficulty: 1..9 on 0,
											// 6..14 on 1, 16..21 otherwise.
											if (levelDificulty == 0)
											{
												if (nTroops <= 3)
												{
													CallDropShip(EnemyLZpos3.transform.position, UnityEngine.Random.Range(1, 10));
												}
												else
												{
													CallDropShip(EnemyLZpos3.transform.position, UnityEngine.Random.Range(1, 10));
													nTroops = (int) 0;
												}
												
											}
											else
											{
												if (levelDificulty == 1)
												{
													if (nTroops <= 3)
													{
														CallDropShip(EnemyLZpos3.transform.position, UnityEngine.Random.Range(6, 15));
													}
													else
													{
														CallDropShip(EnemyLZpos3.transform.position, UnityEngine.Random.Range(6, 15));
														nTroops = (int) 0;
													}
													
												}
												else
												{
													if (nTroops <= 3)
													{
														CallDropShip(EnemyLZpos3.transform.position, UnityEngine.Random.Range(16, 22));
													}
													else
													{
														CallDropShip(EnemyLZpos3.transform.position, UnityEngine.Random.Range(16, 22));
														nTroops = (int) 0;
													}
													
												}
												
											}
											
										}
										
										if (timeTo_Instantiate >= 160 + timeXXXa)
										{
											timeTo_Instantiate = 0f;
											numSquadInstantiated = (int) 0;
											Objects = GameObject.FindGameObjectsWithTag("Enemy_Platoon");

											foreach (GameObject aas in Objects)
											{
												EPlatoon eplatoontmp = null;
												eplatoontmp = (EPlatoon) aas.GetComponent(typeof(EPlatoon));
												if ((bool)(eplatoontmp))
												{
													float x = Vector3.Distance(aas.transform.position, EnemyLZpos3.transform.position);
													if (x < 10)
													{
														SearchLandingZones(aas);
													}
													
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	public virtual void Main()
	{
	}
	
	/// <summary>
	/// The icon animation starts on frame 1, and the blinking marker starts in the visible state.
	/// </summary>
	public Industrial()
	{
		objID = (int) 1;
		flickVisible = true;
	}
}
