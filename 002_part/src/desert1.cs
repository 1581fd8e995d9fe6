/*
 * Runs one desert mission as a Unity MonoBehaviour. Update does a one-off setup after one second,
 * runs seven timed watch points that send AI dropships at Blue units near them, polls three dialog
 * triggers, and after 26 s checks for defeat and victory. OnGUI turns the VICTORY or DEFEAT flags
 * into end-of-game messages, shows four timed commander dialogs with subtitles in six languages,
 * and draws the objective line. The two sides share state only through fields: the dialog stages,
 * mission_time and mission_time2, and the result flags. Results are written into the
 * Dropship_Cargo component on the object tagged Platoon_Load, and Start must fill main_gui before
 * Update or OnGUI run.
 */
using System;
using UnityEngine;

[Serializable]
public class desert1 : MonoBehaviour
{
	/// <summary>
	/// Two points checked by check_usf_talk: a Player_Platoon unit within 10 units of either one
	/// starts the USF dialog.
	/// </summary>
	public Transform p1_talk_usf;

	public Transform p2_talk_usf;

	/// <summary>
	/// Voice clips for the four dialogs in OnGUI, in order: intro, USF sighting, first landing
	/// zone, four landing zones; a null clip is simply not played.
	/// </summary>
	public AudioClip m13_diag1;

	public AudioClip m13_diag2;

	public AudioClip m13_diag3;

	public AudioClip m13_diag4;

	/// <summary>
	/// True from the moment the USF dialog is triggered until it finishes; OnGUI shows that dialog
	/// only while this is set.
	/// </summary>
	public bool usf_blabla;

	/// <summary>
	/// Dialog stage: 0 waits for its trigger, 1 means triggered or showing, 2 means finished.
	/// Update polls the trigger only while the stage is 0.
	/// </summary>
	public int USF_TALK;

	/// <summary>
	/// Same 0/1/2 stages as USF_TALK, for the dialog after the first landing zone is taken
	/// (LZ_TALK) and the one after four are taken (capture_TALK).
	/// </summary>
	public int LZ_TALK;

	public int capture_TALK;

	/// <summary>
	/// Five launch spots for AI dropships; each pairs with the Ai_attack_P object whose tag
	/// AI_Brain checks before launching from that spot.
	/// </summary>
	public Transform Ai_attack_Pos1;

	public GameObject Ai_attack_P1;

	public Transform Ai_attack_Pos2;

	public GameObject Ai_attack_P2;

	public Transform Ai_attack_Pos3;

	public GameObject Ai_attack_P3;

	public Transform Ai_attack_Pos4;

	public GameObject Ai_attack_P4;

	public Transform Ai_attack_Pos5;

	public GameObject Ai_attack_P5;

	/// <summary>
	/// The two prefabs AGunShips can spawn as a gunship attack at AttackPlace.
	/// </summary>
	public GameObject Ai_Attack1;

	public GameObject AI_Attack2;

	/// <summary>
	/// Receives the PlayVoice message, and its AudioSource is what isVoiceDone polls.
	/// </summary>
	public GameObject voiceAudio;

	public bool vdone;

	public int mission_id;

	/// <summary>
	/// Intro timer: the intro dialog shows while it lies in [6, 18). OnGUI holds it at 10 while the
	/// voice plays and sets it to 18 when done, which also lets the objective line be drawn.
	/// </summary>
	public float mission_time;

	/// <summary>
	/// Shared timer of the three later dialogs. Each trigger resets it to 0, so a dialog opens 6 s
	/// later, or 36 s later for the capture dialog.
	/// </summary>
	public float mission_time2;

	public float check_enemy_near;

	public float timeTo_Instantiate;

	public mainFrame main_gui;

	public Texture2D Objectives_Icon;

	/// <summary>
	/// Current frame of the objective icon animation, 1 to 10, matching Objective_icon1 to
	/// Objective_icon10.
	/// </summary>
	public int objID = 1;

	/// <summary>
	/// 1 while the icon animation runs. It is set by the intro's end and by FuelDepotGone, and
	/// cleared by AnimateIcon after frame 10.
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
	/// Stays 0 until Update has run the one-off setup, which happens once setupLevel reaches 1 s.
	/// </summary>
	public int levelSetupDone;

	public float setupLevel;

	public MovieTexture commanderTexture;

	public Texture2D commanderGUI;

	/// <summary>
	/// True once the portrait movie has been started for the current dialog. Each dialog's end
	/// clears it so the next dialog starts the movie again.
	/// </summary>
	public bool commanderTalking;

	public bool canTalk;

	/// <summary>
	/// Seven watch points scanned by AI_Brain; a Blue unit within 35 units of one of them can call
	/// in a dropship.
	/// </summary>
	public Transform ai_Pos1;

	public Transform ai_Pos2;

	public Transform ai_Pos3;

	public Transform ai_Pos4;

	public Transform ai_Pos5;

	public Transform ai_Pos6;

	public Transform ai_Pos7;

	/// <summary>
	/// AI_Brain scans a watch point only while its switch here is false.
	/// </summary>
	public bool aipos1_done;

	public bool aipos2_done;

	public bool aipos3_done;

	public bool aipos4_done;

	public bool aipos5_done;

	public bool aipos6_done;

	public bool aipos7_done;

	/// <summary>
	/// The six landing zones counted by check_LZ_talk and check_LZ_capture_talk, by comparing each
	/// object's name with LandingZone_Player.
	/// </summary>
	public GameObject lz1;

	public GameObject lz2;

	public GameObject lz3;

	public GameObject lz4;

	public GameObject lz5;

	public GameObject lz6;

	/// <summary>
	/// Dropship prefab that CallDropShip instantiates; the latest instance is kept in DropS.
	/// </summary>
	public GameObject AI_DropShip;

	/// <summary>
	/// 1 once a dialog's clip has been started, so PlayVoice does not restart it on every OnGUI
	/// pass. The dialog's end sets it back to 0.
	/// </summary>
	public int playing_voice;

	/// <summary>
	/// Accumulator for CheckPlayerUnits; it is reset to -0.2, so checks run 1.2 s apart.
	/// </summary>
	public float checkPlayerUnits;

	public MonoBehaviour endScript;

	/// <summary>
	/// Set to 1 by OnGUI once the end message is sent; from then on OnGUI returns at once.
	/// </summary>
	public int gameEnded;

	/// <summary>
	/// Result flags: VICTORY is raised by Check_Enemy_LZ or HackVictory, DEFEAT by
	/// CheckPlayerUnits, and OnGUI acts on them.
	/// </summary>
	public int VICTORY;

	public int DEFEAT;

	public GameObject DropS;

	public float playerTime;

	public int playerNear;

	/// <summary>
	/// Fuel depots left, starting at 8 and lowered by FuelDepotGone.
	/// </summary>
	public int FuelDepots = 8;

	public float time1;

	public float time2;

	public float time3;

	public float time_to_attack1;

	public float time_to_attack2;

	public float time_to_attack3;

	public float time_to_attack4;

	public Vector3 Ai_attack_Posf;

	/// <summary>
	/// Per-point timers in AI_Brain: each one fires after 4 + tDone seconds, then restarts at 0.
	/// </summary>
	public float ai_pos1_time;

	public float ai_pos2_time;

	public float ai_pos3_time;

	public float ai_pos4_time;

	public float ai_pos5_time;

	public float ai_pos6_time;

	public float ai_pos7_time;

	/// <summary>
	/// Extra delay per watch point. It is 0 at start, so the first scan comes 4 s in, and it is set
	/// to a whole number from 60 to 99 each time a Blue unit is found near the point.
	/// </summary>
	public float tDone1;

	public float tDone2;

	public float tDone3;

	public float tDone4;

	public float tDone5;

	public float tDone6;

	public float tDone7;

	/// <summary>
	/// Set to 1 once a scan has sent its dropship, so the rest of that scan's units are skipped; it
	/// is reset before each point's scan.
	/// </summary>
	public int found;

	/// <summary>
	/// Set to 1 by the first dropship AI_Brain sends; from then on AI_Brain calls AGunShips every
	/// frame.
	/// </summary>
	public int canUSEgunship;

	/// <summary>
	/// Counts faction checks in Unhappy_Factions that came out below 40. It is a field that is only
	/// increased there, so it carries over between calls.
	/// </summary>
	public int cnt_enemy;

	/// <summary>
	/// Each flag is set by Unhappy_Factions when that faction's status is below 40, and it is read
	/// when the attacker is chosen; nothing shown clears them.
	/// </summary>
	public bool santos_attack;

	public bool uber_attack;

	public bool northstar_attack;

	public bool leonis_attack;

	public bool rgc_attack;

	public bool elc_attack;

	/// <summary>
	/// Game time since start; CheckPlayerUnits runs only once this reaches 26 s.
	/// </summary>
	public float tempo_check;

	/// <summary>
	/// Seconds until the next gunship attack; AGunShips counts it down and sets it back to 190.
	/// </summary>
	public float nextAttack = 190f;

	/// <summary>
	/// Where AGunShips spawns and aims the gunship. FindAttackPlace fills it in and leaves it
	/// unchanged when it finds no candidate.
	/// </summary>
	public Vector3 AttackPlace;

    /// <summary>
    /// Applies the same win result as Check_Enemy_LZ without counting the AI landing zones: it
    /// raises VICTORY and writes the win payload into Dropship_Cargo on the Platoon_Load object.
    /// </summary>
    public virtual void HackVictory()
    {
		VICTORY = 1;
		GameObject gameObject = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo dropship_Cargo = (Dropship_Cargo)gameObject.GetComponent(typeof(Dropship_Cargo));
		dropship_Cargo.niveis_Eliminate_Desert = true;
		dropship_Cargo.newCash = 18000;
		dropship_Cargo.GoodShip = 1;
		// noctae_status rises by 10 only if the result stays at or under 90: 80 becomes 90, while
		// 85 stays 85 because 95 is over the cap.
		int num = dropship_Cargo.noctae_status;
		num += 10;
		if (num <= 90)
		{
			dropship_Cargo.noctae_status = num;
		}
	}

    /// <summary>
    /// A FuelDepot_Detonation sends this once when its depot blows: one depot fewer, and the
    /// objective icon plays, as Industrial1.TruckGone does for a launcher.
    /// </summary>
    public virtual void FuelDepotGone()
    {
		FuelDepots--;
		animateOBJ = 1;
		main_gui.SendMessage("PlayIcon");
	}

    /// <summary>
    /// Sends Remove_Obs to Blue-tagged objects that have an Engineer, Marine1 or T_Mech component,
    /// looked up by type name. The continue statements make an object with several of these get the
    /// message only once. Update calls this once, one second in.
    /// </summary>
    public virtual void Setup_Marines()
    {
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject gameObject in array)
		{
			Component component = gameObject.GetComponent("Engineer");
			if ((bool)component)
			{
				gameObject.SendMessage("Remove_Obs");
				continue;
			}
			Component component2 = gameObject.GetComponent("Marine1");
			if ((bool)component2)
			{
				gameObject.SendMessage("Remove_Obs");
				continue;
			}
			Component component3 = gameObject.GetComponent("T_Mech");
			if ((bool)component3)
			{
				gameObject.SendMessage("Remove_Obs");
			}
		}
	}

    /// <summary>
    /// Starts a clip through voiceAudio only when no dialog clip is marked as playing. OnGUI calls
    /// this on every pass while a dialog is shown, so the flag makes the clip start just once.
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
    /// Returns true while voiceAudio's AudioSource is still playing. OnGUI keeps a dialog on screen
    /// while this is true and closes it once it turns false. With a null clip PlayVoice is skipped,
    /// so unless the source is already playing, the dialog closes on its first pass.
    /// </summary>
    public virtual bool isVoiceDone()
    {
		return voiceAudio.audio.isPlaying;
	}

    /// <summary>
    /// Triggers the USF dialog when a Player_Platoon unit is within 10 units of p1_talk_usf or
    /// p2_talk_usf. mission_time2 is reset, so the dialog appears 6 s later. Once USF_TALK is 1,
    /// the remaining units are skipped.
    /// </summary>
    public virtual void check_usf_talk()
    {
		if (!usf_blabla && USF_TALK == 0)
		{
			GameObject[] array = null;
			array = GameObject.FindGameObjectsWithTag("Player_Platoon");
			for (int i = 0; i < array.Length; i++)
			{
				if (USF_TALK != 0)
				{
					continue;
				}
				float num = Vector3.Distance(p1_talk_usf.position, array[i].transform.position);
				// A distance of exactly 10 still counts, because only distances over 10 are
				// rejected.
				if (!(num > 10f))
				{
					USF_TALK = 1;
					usf_blabla = true;
					mission_time2 = 0;
				}
				num = Vector3.Distance(p2_talk_usf.position, array[i].transform.position);
				if (num > 10f)
				{
					continue;
				}
				USF_TALK = 1;
				usf_blabla = true;
				mission_time2 = 0;
			}
		}
	}

    /// <summary>
    /// Counts landing zones whose object name is LandingZone_Player. At four or more of the six it
    /// starts the capture dialog, which OnGUI shows from 36 s after this reset of mission_time2.
    /// Update calls this every frame while capture_TALK is 0.
    /// </summary>
    public virtual void check_LZ_capture_talk()
    {
		int num = 0;
		if (lz1.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz2.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz3.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz4.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz5.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz6.name == "LandingZone_Player")
		{
			num++;
		}
		if (num >= 4)
		{
			capture_TALK = 1;
			mission_time2 = 0;
		}
	}

    /// <summary>
    /// Same count as check_LZ_capture_talk, but any one captured zone starts this dialog 6 s after
    /// the reset. If four zones are taken at once, both dialogs trigger together: this one runs
    /// first, its end sets mission_time2 to 18, and the capture dialog opens 18 s later, at 36.
    /// </summary>
    public virtual void check_LZ_talk()
    {
		int num = 0;
		if (lz1.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz2.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz3.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz4.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz5.name == "LandingZone_Player")
		{
			num++;
		}
		if (lz6.name == "LandingZone_Player")
		{
			num++;
		}
		if (num > 0)
		{
			LZ_TALK = 1;
			mission_time2 = 0;
		}
	}

    /// <summary>
    /// Every 1.2 s, checks for defeat and then for victory. Player_Platoon objects are counted
    /// first; only if there are none are Blue objects with a T_Mech component counted. If both
    /// counts are zero, DEFEAT is raised and a no-reward result is written into Dropship_Cargo.
    /// Check_Enemy_LZ runs on every check whatever the count.
    /// </summary>
    public virtual void CheckPlayerUnits()
    {
		checkPlayerUnits += Time.deltaTime;
		if (!(checkPlayerUnits < 1f))
		{
			// Resetting to -0.2 rather than 0 puts 1.2 s between checks.
			checkPlayerUnits = -0.2f;
			int num = 0;
			GameObject[] array = null;
			array = GameObject.FindGameObjectsWithTag("Player_Platoon");
			for (int i = 0; i < array.Length; i++)
			{
				_ = array[i];
				num++;
			}
			if (num == 0)
			{
				array = GameObject.FindGameObjectsWithTag("Blue");
				foreach (GameObject gameObject in array)
				{
					T_Mech t_Mech = (T_Mech)gameObject.GetComponent(typeof(T_Mech));
					if ((bool)t_Mech)
					{
						num++;
					}
				}
			}
			if (num == 0)
			{
				DEFEAT = 1;
				GameObject gameObject2 = GameObject.FindWithTag("Platoon_Load");
				Dropship_Cargo dropship_Cargo = (Dropship_Cargo)gameObject2.GetComponent(typeof(Dropship_Cargo));
				dropship_Cargo.niveis_Eliminate_Desert = false;
				dropship_Cargo.newCash = 0;
				dropship_Cargo.GoodShip = 1;
			}
			Check_Enemy_LZ();
		}
	}

    /// <summary>
    /// Draws the commander portrait movie and its frame; it must be called from OnGUI because it
    /// uses GUI.DrawTexture. The movie is started and looped once per dialog, tracked by
    /// commanderTalking.
    /// </summary>
    public virtual void commanderTalk()
    {
		if (!commanderTalking)
		{
			commanderTexture.loop = true;
			commanderTexture.Play();
			commanderTalking = true;
		}
		// The portrait is drawn first, so the frame texture lies over it.
		GUI.DrawTexture(new Rect(160f, 178f, 162f, 160f), commanderTexture);
		GUI.DrawTexture(new Rect(141f, 162f, 650f, 186f), commanderGUI);
	}

    /// <summary>
    /// Caches the mainFrame on the MainCamera-tagged object; Update, OnGUI and AI_Brain all
    /// dereference main_gui.
    /// </summary>
    public virtual void Start()
    {
		main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
	}

    /// <summary>
    /// Returns the distance, truncated to int, of the last Blue object in search order that is
    /// under 100 units from myPos, and stores that object's position in Ai_attack_Posf; this is not
    /// necessarily the nearest one. Example: units at 30.0 and 80.7 in that order give 80. With
    /// none in range it returns 0, and Ai_attack_Posf keeps its old value.
    /// </summary>
    public virtual int checkPlayerDistance(Vector3 myPos)
    {
		int result = 0;
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject gameObject in array)
		{
			float num = Vector3.Distance(gameObject.transform.position, myPos);
			if (num < 100f)
			{
				result = (int)num;
				Ai_attack_Posf = gameObject.transform.position;
			}
		}
		return result;
	}

    /// <summary>
    /// Spawns an AI dropship at posicao and keeps it in DropS for the messages AI_Brain sends next.
    /// It passes the unit id through Unit_to_Create2, and a height 1.1 below posicao.y through
    /// Opos.
    /// </summary>
    public virtual void CallDropShip(Vector3 posicao, int id)
    {
		DropS = (GameObject)UnityEngine.Object.Instantiate(AI_DropShip, posicao, Quaternion.identity);
		DropS.SendMessage("Unit_to_Create2", id);
		DropS.SendMessage("Opos", posicao.y - 1.1f);
	}

    /// <summary>
    /// Picks which unhappy faction, if any, sends the next attack. It returns 1 to 6 in the order
    /// santos, uber, northstar, leonis, rgc, elc, or 0 when none is unhappy. A faction counts when
    /// its status in Dropship_Cargo is below 40. With one counted, that one is returned; with more,
    /// a roll picks one of several fixed search orders, and the first flagged faction in that order
    /// wins.
    /// </summary>
    public virtual int Unhappy_Factions()
    {
		int result = 0;
		GameObject gameObject = null;
		gameObject = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo dropship_Cargo = (Dropship_Cargo)gameObject.GetComponent(typeof(Dropship_Cargo));
		int num = dropship_Cargo.santos_status;
		if (num < 40)
		{
			santos_attack = true;
			cnt_enemy++;
		}
		num = dropship_Cargo.uber_status;
		if (num < 40)
		{
			uber_attack = true;
			cnt_enemy++;
		}
		num = dropship_Cargo.northstar_status;
		if (num < 40)
		{
			northstar_attack = true;
			cnt_enemy++;
		}
		num = dropship_Cargo.leonis_status;
		if (num < 40)
		{
			leonis_attack = true;
			cnt_enemy++;
		}
		num = dropship_Cargo.rgc_status;
		if (num < 40)
		{
			rgc_attack = true;
			cnt_enemy++;
		}
		num = dropship_Cargo.elc_status;
		if (num < 40)
		{
			elc_attack = true;
			cnt_enemy++;
		}
		// cnt_enemy keeps its value between calls, so the branch taken depends on all calls so
		// far: two calls that each find one unhappy faction reach the cnt_enemy == 2 branch on the
		// second call.
		if (cnt_enemy <= 0)
		{
			return result;
		}
		if (cnt_enemy == 1)
		{
			if (santos_attack)
			{
				return 1;
			}
			if (uber_attack)
			{
				return 2;
			}
			if (northstar_attack)
			{
				return 3;
			}
			if (leonis_attack)
			{
				return 4;
			}
			if (rgc_attack)
			{
				return 5;
			}
			if (elc_attack)
			{
				return 6;
			}
		}
		else if (cnt_enemy == 2)
		{
			// Random.Range with ints excludes the top, so the roll is 0 to 99. Below 50 the search
			// starts from santos, otherwise from elc. Example: with santos and rgc unhappy, a roll
			// of 30 gives 1 and a roll of 70 gives 5.
			int num2 = UnityEngine.Random.Range(0, 100);
			if (num2 < 50)
			{
				if (santos_attack)
				{
					return 1;
				}
				if (uber_attack)
				{
					return 2;
				}
				if (northstar_attack)
				{
					return 3;
				}
				if (leonis_attack)
				{
					return 4;
				}
				if (rgc_attack)
				{
					return 5;
				}
				if (elc_attack)
				{
					return 6;
				}
			}
			else
			{
				if (elc_attack)
				{
					return 6;
				}
				if (rgc_attack)
				{
					return 5;
				}
				if (leonis_attack)
				{
					return 4;
				}
				if (northstar_attack)
				{
					return 3;
				}
				if (uber_attack)
				{
					return 2;
				}
				if (santos_attack)
				{
					return 1;
				}
			}
		}
		else if (cnt_enemy == 3)
		{
			// The roll is 0 to 89, in three bands of 30: 0-29 searches from santos, 30-59 from
			// elc, and 60-89 in the order leonis, northstar, elc, uber, rgc, santos.
			int num3 = UnityEngine.Random.Range(0, 90);
			if (num3 < 30)
			{
				if (santos_attack)
				{
					return 1;
				}
				if (uber_attack)
				{
					return 2;
				}
				if (northstar_attack)
				{
					return 3;
				}
				if (leonis_attack)
				{
					return 4;
				}
				if (rgc_attack)
				{
					return 5;
				}
				if (elc_attack)
				{
					return 6;
				}
			}
			else
			{
				if (num3 >= 30 && num3 < 60)
				{
					if (elc_attack)
					{
						return 6;
					}
					if (rgc_attack)
					{
						return 5;
					}
					if (leonis_attack)
					{
						return 4;
					}
					if (northstar_attack)
					{
						return 3;
					}
					if (uber_attack)
					{
						return 2;
					}
					if (santos_attack)
					{
						return 1;
					}
				}
				if (leonis_attack)
				{
					return 4;
				}
				if (northstar_attack)
				{
					return 3;
				}
				if (elc_attack)
				{
					return 6;
				}
				if (uber_attack)
				{
					return 2;
				}
				if (rgc_attack)
				{
					return 5;
				}
				if (santos_attack)
				{
					return 1;
				}
			}
		}
		else
		{
			// The roll is 0 to 119, in four bands of 30. The first three use the same orders as
			// the three-faction case, and 90-119 searches leonis, santos, uber, northstar, elc,
			// rgc. Example: with santos, uber, northstar and elc unhappy, a roll of 70 gives 3.
			int num4 = UnityEngine.Random.Range(0, 120);
			if (num4 < 30)
			{
				if (santos_attack)
				{
					return 1;
				}
				if (uber_attack)
				{
					return 2;
				}
				if (northstar_attack)
				{
					return 3;
				}
				if (leonis_attack)
				{
					return 4;
				}
				if (rgc_attack)
				{
					return 5;
				}
				if (elc_attack)
				{
					return 6;
				}
			}
			else
			{
				if (num4 >= 30 && num4 < 60)
				{
					if (elc_attack)
					{
						return 6;
					}
					if (rgc_attack)
					{
						return 5;
					}
					if (leonis_attack)
					{
						return 4;
					}
					if (northstar_attack)
					{
						return 3;
					}
					if (uber_attack)
					{
						return 2;
					}
					if (santos_attack)
					{
						return 1;
					}
				}
				if (num4 >= 60 && num4 < 90)
				{
					if (leonis_attack)
					{
						return 4;
					}
					if (northstar_attack)
					{
						return 3;
					}
					if (elc_attack)
					{
						return 6;
					}
					if (uber_attack)
					{
						return 2;
					}
					if (rgc_attack)
					{
						return 5;
					}
					if (santos_attack)
					{
						return 1;
					}
				}
				if (leonis_attack)
				{
					return 4;
				}
				if (santos_attack)
				{
					return 1;
				}
				if (uber_attack)
				{
					return 2;
				}
				if (northstar_attack)
				{
					return 3;
				}
				if (elc_attack)
				{
					return 6;
				}
				if (rgc_attack)
				{
					return 5;
				}
			}
		}
		return result;
	}

    /// <summary>
    /// Scans seven watch points, each on its own timer. When a Blue unit is within 35 units of a
    /// point and the point's paired zone is still tagged LandingZone_AI, it sends one dropship from
    /// that zone to the unit's position. Pairings: point 1 with zone 2, 2 with 5, 3 with 1, 4 with
    /// 3, 5 with 1, and 6 and 7 with 4. Half the time the dropship carries a generic unit id;
    /// otherwise Unhappy_Factions may pick a faction's id range and tell main_gui that faction's
    /// attack began.
    /// </summary>
    public virtual void AI_Brain()
    {
		if (!aipos1_done)
		{
			ai_pos1_time += Time.deltaTime;
			// The first scan comes 4 s in; after a hit, the wait becomes 4 + tDone1, which is 64
			// to 103 s.
			if (!(ai_pos1_time < 4f + tDone1))
			{
				ai_pos1_time = 0f;
				found = 0;
				GameObject[] array = null;
				array = GameObject.FindGameObjectsWithTag("Blue");
				for (int i = 0; i < array.Length; i++)
				{
					if (found != 0 || aipos1_done)
					{
						continue;
					}
					float num = Vector3.Distance(array[i].transform.position, ai_Pos1.position);
					if (!(num >= 35f))
					{
						// tDone1 is redrawn whenever a unit is nearby, even when the zone is no
						// longer held by the AI, so a lost zone also pushes the next scan back.
						tDone1 = UnityEngine.Random.Range(60, 100);
						// This checks the tag, not the name that the dialog checks use; the zone
						// must still be tagged LandingZone_AI for the dropship to come.
						if (Ai_attack_P2.tag == "LandingZone_AI")
						{
							found = 1;
							// The roll is 0 to 99. Below 50 a generic id from 102 to 106 is used;
							// otherwise Unhappy_Factions decides, falling back to the generic
							// range when it returns 0.
							int num2 = UnityEngine.Random.Range(0, 100);
							if (num2 < 50)
							{
								CallDropShip(Ai_attack_Pos2.transform.position, UnityEngine.Random.Range(102, 107));
							}
							else
							{
								int num3 = Unhappy_Factions();
								if (num3 == 0)
								{
									CallDropShip(Ai_attack_Pos2.transform.position, UnityEngine.Random.Range(102, 107));
								}
								else if (num3 == 1)
								{
									CallDropShip(Ai_attack_Pos2.transform.position, UnityEngine.Random.Range(51, 56));
									main_gui.SendMessage("Santos_begin");
								}
								else if (num3 == 2)
								{
									CallDropShip(Ai_attack_Pos2.transform.position, UnityEngine.Random.Range(57, 61));
									main_gui.SendMessage("Uber_begin");
								}
								else if (num3 == 3)
								{
									CallDropShip(Ai_attack_Pos2.transform.position, UnityEngine.Random.Range(42, 46));
									main_gui.SendMessage("North_begin");
								}
								else if (num3 == 4)
								{
									CallDropShip(Ai_attack_Pos2.transform.position, UnityEngine.Random.Range(36, 41));
									main_gui.SendMessage("Leonis_begin");
								}
								else if (num3 == 5)
								{
									CallDropShip(Ai_attack_Pos2.transform.position, UnityEngine.Random.Range(47, 50));
									main_gui.SendMessage("RGC_begin");
								}
								else if (num3 == 6)
								{
									CallDropShip(Ai_attack_Pos2.transform.position, UnityEngine.Random.Range(30, 35));
									main_gui.SendMessage("ELC_begin");
								}
							}
							// Every return value from 0 to 6 of Unhappy_Factions leads to a
							// CallDropShip call, so DropS here is the dropship just spawned.
							DropS.SendMessage("Attack_After_Deploy");
							DropS.SendMessage("Origin", Ai_attack_Pos2.transform.position);
							// The target is the position, at scan time, of the Blue unit found
							// near the watch point.
							DropS.SendMessage("Destiny", array[i].transform.position);
							canUSEgunship = 1;
						}
						else
						{
							aipos1_done = false;
						}
					}
				}
			}
		}
		// Point 2 launches from zone 5 (Ai_attack_P5 and Ai_attack_Pos5); timing and unit choice
		// work as for point 1.
		if (!aipos2_done)
		{
			ai_pos2_time += Time.deltaTime;
			if (!(ai_pos2_time < 4f + tDone2))
			{
				ai_pos2_time = 0f;
				found = 0;
				GameObject[] array3 = GameObject.FindGameObjectsWithTag("Blue");
				for (int j = 0; j < array3.Length; j++)
				{
					if (found != 0 || aipos2_done)
					{
						continue;
					}
					float num4 = Vector3.Distance(array3[j].transform.position, ai_Pos2.position);
					if (!(num4 >= 35f))
					{
						tDone2 = UnityEngine.Random.Range(60, 100);
						if (Ai_attack_P5.tag == "LandingZone_AI")
						{
							found = 1;
							int num5 = UnityEngine.Random.Range(0, 100);
							if (num5 < 50)
							{
								CallDropShip(Ai_attack_Pos5.transform.position, UnityEngine.Random.Range(102, 107));
							}
							else
							{
								int num6 = Unhappy_Factions();
								if (num6 == 0)
								{
									CallDropShip(Ai_attack_Pos5.transform.position, UnityEngine.Random.Range(102, 107));
								}
								else if (num6 == 1)
								{
									CallDropShip(Ai_attack_Pos5.transform.position, UnityEngine.Random.Range(51, 56));
									main_gui.SendMessage("Santos_begin");
								}
								else if (num6 == 2)
								{
									CallDropShip(Ai_attack_Pos5.transform.position, UnityEngine.Random.Range(57, 61));
									main_gui.SendMessage("Uber_begin");
								}
								else if (num6 == 3)
								{
									CallDropShip(Ai_attack_Pos5.transform.position, UnityEngine.Random.Range(42, 46));
									main_gui.SendMessage("North_begin");
								}
								else if (num6 == 4)
								{
									CallDropShip(Ai_attack_Pos5.transform.position, UnityEngine.Random.Range(36, 41));
									main_gui.SendMessage("Leonis_begin");
								}
								else if (num6 == 5)
								{
									CallDropShip(Ai_attack_Pos5.transform.position, UnityEngine.Random.Range(47, 50));
									main_gui.SendMessage("RGC_begin");
								}
								else if (num6 == 6)
								{
									CallDropShip(Ai_attack_Pos5.transform.position, UnityEngine.Random.Range(30, 35));
									main_gui.SendMessage("ELC_begin");
								}
							}
							DropS.SendMessage("Attack_After_Deploy");
							DropS.SendMessage("Origin", Ai_attack_Pos5.transform.position);
							DropS.SendMessage("Destiny", array3[j].transform.position);
							canUSEgunship = 1;
						}
						else
						{
							aipos2_done = false;
						}
					}
				}
			}
		}
		// Point 3 launches from zone 1, with the same steps as point 1.
		if (!aipos3_done)
		{
			ai_pos3_time += Time.deltaTime;
			if (!(ai_pos3_time < 4f + tDone3))
			{
				found = 0;
				ai_pos3_time = 0f;
				GameObject[] array4 = GameObject.FindGameObjectsWithTag("Blue");
				for (int k = 0; k < array4.Length; k++)
				{
					if (found != 0 || aipos3_done)
					{
						continue;
					}
					float num7 = Vector3.Distance(array4[k].transform.position, ai_Pos3.position);
					if (!(num7 >= 35f))
					{
						tDone3 = UnityEngine.Random.Range(60, 100);
						if (Ai_attack_P1.tag == "LandingZone_AI")
						{
							found = 1;
							int num8 = UnityEngine.Random.Range(0, 100);
							if (num8 < 50)
							{
								CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(102, 107));
							}
							else
							{
								int num9 = Unhappy_Factions();
								if (num9 == 0)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(102, 107));
								}
								else if (num9 == 1)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(51, 56));
									main_gui.SendMessage("Santos_begin");
								}
								else if (num9 == 2)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(57, 61));
									main_gui.SendMessage("Uber_begin");
								}
								else if (num9 == 3)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(42, 46));
									main_gui.SendMessage("North_begin");
								}
								else if (num9 == 4)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(36, 41));
									main_gui.SendMessage("Leonis_begin");
								}
								else if (num9 == 5)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(47, 50));
									main_gui.SendMessage("RGC_begin");
								}
								else if (num9 == 6)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(30, 35));
									main_gui.SendMessage("ELC_begin");
								}
							}
							DropS.SendMessage("Attack_After_Deploy");
							DropS.SendMessage("Origin", Ai_attack_Pos1.transform.position);
							DropS.SendMessage("Destiny", array4[k].transform.position);
							canUSEgunship = 1;
						}
						else
						{
							aipos3_done = false;
						}
					}
				}
			}
		}
		// Point 4 launches from zone 3, with the same steps as point 1.
		if (!aipos4_done)
		{
			ai_pos4_time += Time.deltaTime;
			if (!(ai_pos4_time < 4f + tDone4))
			{
				found = 0;
				ai_pos4_time = 0f;
				GameObject[] array5 = GameObject.FindGameObjectsWithTag("Blue");
				for (int l = 0; l < array5.Length; l++)
				{
					if (found != 0 || aipos4_done)
					{
						continue;
					}
					float num10 = Vector3.Distance(array5[l].transform.position, ai_Pos4.position);
					if (!(num10 >= 35f))
					{
						tDone4 = UnityEngine.Random.Range(60, 100);
						if (Ai_attack_P3.tag == "LandingZone_AI")
						{
							found = 1;
							int num11 = UnityEngine.Random.Range(0, 100);
							if (num11 < 50)
							{
								CallDropShip(Ai_attack_Pos3.transform.position, UnityEngine.Random.Range(102, 107));
							}
							else
							{
								int num12 = Unhappy_Factions();
								if (num12 == 0)
								{
									CallDropShip(Ai_attack_Pos3.transform.position, UnityEngine.Random.Range(102, 107));
								}
								else if (num12 == 1)
								{
									CallDropShip(Ai_attack_Pos3.transform.position, UnityEngine.Random.Range(51, 56));
									main_gui.SendMessage("Santos_begin");
								}
								else if (num12 == 2)
								{
									CallDropShip(Ai_attack_Pos3.transform.position, UnityEngine.Random.Range(57, 61));
									main_gui.SendMessage("Uber_begin");
								}
								else if (num12 == 3)
								{
									CallDropShip(Ai_attack_Pos3.transform.position, UnityEngine.Random.Range(42, 46));
									main_gui.SendMessage("North_begin");
								}
								else if (num12 == 4)
								{
									CallDropShip(Ai_attack_Pos3.transform.position, UnityEngine.Random.Range(36, 41));
									main_gui.SendMessage("Leonis_begin");
								}
								else if (num12 == 5)
								{
									CallDropShip(Ai_attack_Pos3.transform.position, UnityEngine.Random.Range(47, 50));
									main_gui.SendMessage("RGC_begin");
								}
								else if (num12 == 6)
								{
									CallDropShip(Ai_attack_Pos3.transform.position, UnityEngine.Random.Range(30, 35));
									main_gui.SendMessage("ELC_begin");
								}
							}
							DropS.SendMessage("Attack_After_Deploy");
							DropS.SendMessage("Origin", Ai_attack_Pos3.transform.position);
							DropS.SendMessage("Destiny", array5[l].transform.position);
							canUSEgunship = 1;
						}
						else
						{
							aipos4_done = false;
						}
					}
				}
			}
		}
		// Point 5 also launches from zone 1, sharing it with point 3.
		if (!aipos5_done)
		{
			ai_pos5_time += Time.deltaTime;
			if (!(ai_pos5_time < 4f + tDone5))
			{
				found = 0;
				ai_pos5_time = 0f;
				GameObject[] array6 = GameObject.FindGameObjectsWithTag("Blue");
				for (int m = 0; m < array6.Length; m++)
				{
					if (found != 0 || aipos5_done)
					{
						continue;
					}
					float num13 = Vector3.Distance(array6[m].transform.position, ai_Pos5.position);
					if (!(num13 >= 35f))
					{
						tDone5 = UnityEngine.Random.Range(60, 100);
						if (Ai_attack_P1.tag == "LandingZone_AI")
						{
							found = 1;
							int num14 = UnityEngine.Random.Range(0, 100);
							if (num14 < 50)
							{
								CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(102, 107));
							}
							else
							{
								int num15 = Unhappy_Factions();
								if (num15 == 0)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(102, 107));
								}
								else if (num15 == 1)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(51, 56));
									main_gui.SendMessage("Santos_begin");
								}
								else if (num15 == 2)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(57, 61));
									main_gui.SendMessage("Uber_begin");
								}
								else if (num15 == 3)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(42, 46));
									main_gui.SendMessage("North_begin");
								}
								else if (num15 == 4)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(36, 41));
									main_gui.SendMessage("Leonis_begin");
								}
								else if (num15 == 5)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(47, 50));
									main_gui.SendMessage("RGC_begin");
								}
								else if (num15 == 6)
								{
									CallDropShip(Ai_attack_Pos1.transform.position, UnityEngine.Random.Range(30, 35));
									main_gui.SendMessage("ELC_begin");
								}
							}
							DropS.SendMessage("Attack_After_Deploy");
							DropS.SendMessage("Origin", Ai_attack_Pos1.transform.position);
							DropS.SendMessage("Destiny", array6[m].transform.position);
							canUSEgunship = 1;
						}
						else
						{
							aipos5_done = false;
						}
					}
				}
			}
		}
		// Point 6 launches from zone 4.
		if (!aipos6_done)
		{
			ai_pos6_time += Time.deltaTime;
			if (!(ai_pos6_time < 4f + tDone6))
			{
				found = 0;
				ai_pos6_time = 0f;
				GameObject[] array7 = GameObject.FindGameObjectsWithTag("Blue");
				for (int n = 0; n < array7.Length; n++)
				{
					if (found != 0 || aipos6_done)
					{
						continue;
					}
					float num16 = Vector3.Distance(array7[n].transform.position, ai_Pos6.position);
					if (!(num16 >= 35f))
					{
						tDone6 = UnityEngine.Random.Range(60, 100);
						if (Ai_attack_P4.tag == "LandingZone_AI")
						{
							found = 1;
							int num17 = UnityEngine.Random.Range(0, 100);
							if (num17 < 50)
							{
								CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(102, 107));
							}
							else
							{
								int num18 = Unhappy_Factions();
								if (num18 == 0)
								{
									CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(102, 107));
								}
								else if (num18 == 1)
								{
									CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(51, 56));
									main_gui.SendMessage("Santos_begin");
								}
								else if (num18 == 2)
								{
									CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(57, 61));
									main_gui.SendMessage("Uber_begin");
								}
								else if (num18 == 3)
								{
									CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(42, 46));
									main_gui.SendMessage("North_begin");
								}
								else if (num18 == 4)
								{
									CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(36, 41));
									main_gui.SendMessage("Leonis_begin");
								}
								else if (num18 == 5)
								{
									CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(47, 50));
									main_gui.SendMessage("RGC_begin");
								}
								else if (num18 == 6)
								{
									CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(30, 35));
									main_gui.SendMessage("ELC_begin");
								}
							}
							DropS.SendMessage("Attack_After_Deploy");
							DropS.SendMessage("Origin", Ai_attack_Pos4.transform.position);
							DropS.SendMessage("Destiny", array7[n].transform.position);
							canUSEgunship = 1;
						}
						else
						{
							aipos6_done = false;
						}
					}
				}
			}
		}
		// Point 7 shares zone 4 with point 6; the steps are the same, written with early
		// continues.
		if (!aipos7_done)
		{
			ai_pos7_time += Time.deltaTime;
			if (!(ai_pos7_time < 4f + tDone7))
			{
				found = 0;
				ai_pos7_time = 0f;
				GameObject[] array8 = GameObject.FindGameObjectsWithTag("Blue");
				for (int num19 = 0; num19 < array8.Length; num19++)
				{
					if (found != 0 || aipos7_done)
					{
						continue;
					}
					float num20 = Vector3.Distance(array8[num19].transform.position, ai_Pos7.position);
					if (num20 >= 35f)
					{
						continue;
					}
					tDone7 = UnityEngine.Random.Range(60, 100);
					if (!(Ai_attack_P4.tag == "LandingZone_AI"))
					{
						aipos7_done = false;
						continue;
					}
					found = 1;
					int num21 = UnityEngine.Random.Range(0, 100);
					if (num21 < 50)
					{
						CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(102, 107));
					}
					else
					{
						int num22 = Unhappy_Factions();
						if (num22 == 0)
						{
							CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(102, 107));
						}
						else if (num22 == 1)
						{
							CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(51, 56));
							main_gui.SendMessage("Santos_begin");
						}
						else if (num22 == 2)
						{
							CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(57, 61));
							main_gui.SendMessage("Uber_begin");
						}
						else if (num22 == 3)
						{
							CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(42, 46));
							main_gui.SendMessage("North_begin");
						}
						else if (num22 == 4)
						{
							CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(36, 41));
							main_gui.SendMessage("Leonis_begin");
						}
						else if (num22 == 5)
						{
							CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(47, 50));
							main_gui.SendMessage("RGC_begin");
						}
						else if (num22 == 6)
						{
							CallDropShip(Ai_attack_Pos4.transform.position, UnityEngine.Random.Range(30, 35));
							main_gui.SendMessage("ELC_begin");
						}
					}
					DropS.SendMessage("Attack_After_Deploy");
					DropS.SendMessage("Origin", Ai_attack_Pos4.transform.position);
					DropS.SendMessage("Destiny", array8[num19].transform.position);
					canUSEgunship = 1;
				}
			}
		}
		// Once set, canUSEgunship stays 1, so AGunShips runs every frame from the first dropship
		// on and counts down its own 190 s.
		if (canUSEgunship == 1)
		{
			AGunShips();
		}
	}

    /// <summary>
    /// Sets AttackPlace to the position of the last Blue object in search order that has no
    /// myTurret component, so turrets are passed over. If every Blue object is a turret, or there
    /// are none, AttackPlace keeps its previous value, which is Vector3.zero at first.
    /// </summary>
    public virtual void FindAttackPlace()
    {
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject gameObject in array)
		{
			myTurret myTurret = (myTurret)gameObject.GetComponent(typeof(myTurret));
			if (!myTurret)
			{
				AttackPlace = gameObject.transform.position;
			}
		}
	}

    /// <summary>
    /// Wins the mission when no object is tagged LandingZone_AI, writing the same result as
    /// HackVictory. It runs from CheckPlayerUnits every 1.2 s after the first 26 s, so it can run
    /// again after a victory; OnGUI acts on VICTORY only once.
    /// </summary>
    public virtual void Check_Enemy_LZ()
    {
		int num = 0;
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("LandingZone_AI");
		for (int i = 0; i < array.Length; i++)
		{
			_ = array[i];
			num++;
		}
		if (num == 0)
		{
			VICTORY = 1;
			GameObject gameObject = GameObject.FindWithTag("Platoon_Load");
			Dropship_Cargo dropship_Cargo = (Dropship_Cargo)gameObject.GetComponent(typeof(Dropship_Cargo));
			dropship_Cargo.niveis_Eliminate_Desert = true;
			dropship_Cargo.newCash = 18000;
			dropship_Cargo.GoodShip = 1;
			int num2 = dropship_Cargo.noctae_status;
			num2 += 10;
			if (num2 <= 90)
			{
				dropship_Cargo.noctae_status = num2;
			}
		}
	}

    /// <summary>
    /// Once the countdown runs out, spawns a gunship attack at AttackPlace and sends it that point
    /// as TargetPosition.
    /// </summary>
    public virtual void AGunShips()
    {
		// nextAttack falls by one frame delta per frame, so 190 runs out after 190 s of game time.
		nextAttack -= Time.deltaTime;
		if (nextAttack <= 0f)
		{
			// AttackPlace is refreshed just before use, so the attack aims at a current Blue
			// position.
			FindAttackPlace();
			int num = UnityEngine.Random.Range(0, 100);
			num = 52;
			GameObject gameObject;
			if (num < 50)
			{
				gameObject = (GameObject)UnityEngine.Object.Instantiate(Ai_Attack1, AttackPlace, Quaternion.identity);
			}
			else
			{
				gameObject = (GameObject)UnityEngine.Object.Instantiate(AI_Attack2, AttackPlace, Quaternion.identity);
			}
			gameObject.SendMessage("TargetPosition", AttackPlace);
			nextAttack = 190f;
		}
	}

    /// <summary>
    /// Runs the per-frame mission logic: the one-off setup after 1 s, the dropship AI, each of the
    /// three dialog triggers while its stage is 0, and from 26 s on the unit check that decides
    /// defeat and victory.
    /// </summary>
    public virtual void Update()
    {
		if (levelSetupDone == 0)
		{
			setupLevel += Time.deltaTime;
			if (!(setupLevel < 1f))
			{
				levelSetupDone = 1;
				// Ob1 is cleared once, together with Setup_Marines, after the first second.
				main_gui.Ob1 = false;
				Setup_Marines();
			}
		}
		AI_Brain();
		if (USF_TALK == 0)
		{
			check_usf_talk();
		}
		if (LZ_TALK == 0)
		{
			check_LZ_talk();
		}
		if (capture_TALK == 0)
		{
			check_LZ_capture_talk();
		}
		// tempo_check keeps growing after 26 s; the 1.2 s spacing comes from CheckPlayerUnits' own
		// timer.
		tempo_check += Time.deltaTime;
		if (!(tempo_check < 26f))
		{
			CheckPlayerUnits();
		}
	}

    /// <summary>
    /// Plays the objective icon as a ten-frame animation, advancing one frame each time more than
    /// 0.1 s has built up, so a full run takes just over a second. After frame 10 it returns to
    /// frame 1 and clears animateOBJ. It must run inside OnGUI.
    /// </summary>
    public virtual void AnimateIcon()
    {
		if (animateOBJ == 1)
		{
			animateObjectiveTimer += Time.deltaTime;
			if (!(animateObjectiveTimer <= 0.1f))
			{
				animateObjectiveTimer = 0f;
				objID++;
				// Reaching 11 ends the run, but frame 1 is still drawn on this call because the
				// check on animateOBJ has already passed.
				if (objID == 11)
				{
					objID = 1;
					animateObjectiveTimer = 0f;
					animateOBJ = 0;
				}
			}
			if (objID == 1)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon1);
				return;
			}
			if (objID == 2)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon2);
				return;
			}
			if (objID == 3)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon3);
				return;
			}
			if (objID == 4)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon4);
				return;
			}
			if (objID == 5)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon5);
				return;
			}
			if (objID == 6)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon6);
				return;
			}
			if (objID == 7)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon7);
				return;
			}
			if (objID == 8)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon8);
				return;
			}
			if (objID == 9)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon9);
				return;
			}
			if (objID == 10)
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objective_icon10);
			}
		}
	}

    /// <summary>
    /// Turns the result flags into the end of the game, shows the four timed dialogs, and draws the
    /// objective once the intro is done. Nothing runs while main_gui.GUI_ENABLED is nonzero or
    /// after the game has ended.
    /// </summary>
    public virtual void OnGUI()
    {
		if (main_gui.GUI_ENABLED != 0 || gameEnded != 0)
		{
			return;
		}
		// VICTORY is checked first, so if both flags are up on the same pass, the mission ends as
		// a victory. gameEnded makes these messages go out once, and the rest of this pass still
		// runs.
		if (VICTORY == 1)
		{
			gameEnded = 1;
			main_gui.SendMessage("gameOver");
			endScript.SendMessage("Victory_Script");
		}
		else if (DEFEAT == 1)
		{
			gameEnded = 1;
			main_gui.SendMessage("gameOver");
			endScript.SendMessage("Defeat_Script");
		}
		// Unity can call OnGUI several times per frame, once per GUI event, so these timers can
		// gain more than one frame's delta per frame.
		mission_time += Time.deltaTime;
		mission_time2 += Time.deltaTime;
		// Intro window: from 6 s to just under 18 s of mission_time.
		if (!(mission_time < 6f) && !(mission_time >= 18f))
		{
			// The PlayerPrefs key Text set to 1 turns on subtitles and the portrait; the voice
			// below plays either way.
			int @int = PlayerPrefs.GetInt("Text");
			if (@int == 1)
			{
				commanderTalk();
				if (main_gui.LANG == 0)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "You are just outside the Tzanari staging base.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "There used to be a whole battalion stationed there, but they've  ");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "been relocated.");
					GUI.Label(new Rect(347f, 260f, 538f, 164f), "We're taking the opportunity to assault the base and seize ");
					GUI.Label(new Rect(347f, 272f, 538f, 164f), "control of it. ");
					GUI.Label(new Rect(347f, 284f, 538f, 164f), "Our mission is simple: find and eliminate all hostile units in");
					GUI.Label(new Rect(347f, 296f, 538f, 164f), "the area.");
				}
				else if (main_gui.LANG == 1)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Vous êtes à l'extérieur de la zone de transit Tzanari.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Un bataillon entier était auparavant en garnison ici, mais il");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "a été déplacé ailleurs.");
					GUI.Label(new Rect(347f, 260f, 538f, 164f), "Nous profitons de cette occasion pour attaquer la base et en ");
					GUI.Label(new Rect(347f, 272f, 538f, 164f), "prendre le contrôle.");
					GUI.Label(new Rect(347f, 284f, 538f, 164f), "Notre mission est simple : trouver et éliminer les ennemis de ");
					GUI.Label(new Rect(347f, 296f, 538f, 164f), "la zone.");
				}
				else if (main_gui.LANG == 2)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Sei appena al di fuori della base di raccolta Tzanari.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Qui un tempo era di stanza un intero battaglione, ma ora le ");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "forze sono state rilocate altrove.");
					GUI.Label(new Rect(347f, 260f, 538f, 164f), "Sfrutteremo l'occasione per assaltare e conquistare la base.");
					GUI.Label(new Rect(347f, 272f, 538f, 164f), "La missione è semplice: trovare ed eliminare tutte le unità ");
					GUI.Label(new Rect(347f, 284f, 538f, 164f), "ostili presenti nell'area.");
				}
				else if (main_gui.LANG == 3)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Вы находитесь рядом с перевалочной базой Цанара.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Раньше здесь размещался целый батальон, но теперь его ");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "перевели в другое место.");
					GUI.Label(new Rect(347f, 260f, 538f, 164f), "Мы воспользуемся возможностью напасть на базу и захватить ее.");
					GUI.Label(new Rect(347f, 272f, 538f, 164f), "Наша задача крайне проста: найти и уничтожить всех врагов в ");
					GUI.Label(new Rect(347f, 284f, 538f, 164f), "области.");
				}
				else if (main_gui.LANG == 4)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Sie befinden sich knapp außerhalb der tzanarischen ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Nachschubbasis.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "Hier war ein ganzes Bataillon stationiert, aber das wurde ");
					GUI.Label(new Rect(347f, 260f, 538f, 164f), "nach anderswo verlegt.");
					GUI.Label(new Rect(347f, 272f, 538f, 164f), "Wir nutzen diese Gelegenheit, um die Basis anzugreifen und ");
					GUI.Label(new Rect(347f, 284f, 538f, 164f), "ihre Kontrolle zu übernehmen.");
					GUI.Label(new Rect(347f, 296f, 538f, 164f), "Unsere Mission ist einfach: Finden und eliminieren Sie alle ");
					GUI.Label(new Rect(347f, 308f, 538f, 164f), "feindlichen Einheiten in dem Gebiet.");
				}
				else if (main_gui.LANG == 5)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Está a las afueras de la base temporal Tzanaria.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Antes había un batallón completo estacionado aquí, pero ha ");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "sido trasladado a otro lugar.");
					GUI.Label(new Rect(347f, 260f, 538f, 164f), "Debemos aprovechar la oportunidad para atacar la base y ");
					GUI.Label(new Rect(347f, 272f, 538f, 164f), "hacernos con el control.");
					GUI.Label(new Rect(347f, 284f, 538f, 164f), "Nuestra misión es sencilla: encontrar y eliminar todas las");
					GUI.Label(new Rect(347f, 296f, 538f, 164f), "unidades enemigas.");
				}
			}
			if ((bool)m13_diag1)
			{
				PlayVoice(m13_diag1);
			}
			// While the clip plays, mission_time is held at 10, inside the window. When it stops,
			// 18 closes the window for good, resets the voice and portrait state for the next
			// dialog, and starts the objective icon animation.
			vdone = isVoiceDone();
			if (vdone)
			{
				mission_time = 10f;
			}
			else
			{
				mission_time = 18f;
				playing_voice = 0;
				commanderTalking = false;
				animateOBJ = 1;
				main_gui.SendMessage("PlayIcon");
			}
		}
		// USF dialog window: 6 to 18 s after check_usf_talk reset mission_time2.
		if (usf_blabla && !(mission_time2 < 6f) && !(mission_time2 >= 18f))
		{
			int int2 = PlayerPrefs.GetInt("Text");
			if (int2 == 1)
			{
				commanderTalk();
				if (main_gui.LANG == 0)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Commander, you might want to know that USF units have ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "been spotted in the area.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "They might be assisting the Tzanari defending the base.");
				}
				else if (main_gui.LANG == 1)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Commandant, sachez que des unités de la Fédération ont été");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "repérées dans la zone.");
				}
				else if (main_gui.LANG == 2)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Comandante, tieni presente che nell'area sono state ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "localizzate delle unità della FSU.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "Forse stanno aiutando gli Tzanari a difendere la base.");
				}
				else if (main_gui.LANG == 3)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Командир, хочу сообщить вам что в этом районе замечены ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "войска ОКФ.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "Они могут помочь цанарцам в обороне базы.");
				}
				else if (main_gui.LANG == 4)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Commander, es könnte Sie interessieren, dass VRF Einheiten ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "im Gebiet gesehen wurden.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "Es könnte sein, dass sie die Tzanari bei der Verteidigung ");
					GUI.Label(new Rect(347f, 260f, 538f, 164f), "der Basis unterstützen.");
				}
				else if (main_gui.LANG == 5)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Comandante, quizás quiera saber que hemos detectado tropas ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "de la USF en esta zona.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "Puede que están ayudando a los Tzanarios a defender la base.");
				}
			}
			if ((bool)m13_diag2)
			{
				PlayVoice(m13_diag2);
			}
			// mission_time2 is held at 10 while the clip plays. At the end, USF_TALK goes to 2 and
			// usf_blabla to false, so neither the trigger nor this block runs again.
			vdone = isVoiceDone();
			if (vdone)
			{
				mission_time2 = 10f;
			}
			else
			{
				USF_TALK = 2;
				usf_blabla = false;
				mission_time2 = 18f;
				playing_voice = 0;
				commanderTalking = false;
			}
		}
		// Dialog after the first landing zone, shown in the same 6 to 18 s window of
		// mission_time2.
		if (LZ_TALK == 1 && !(mission_time2 < 6f) && !(mission_time2 >= 18f))
		{
			int int3 = PlayerPrefs.GetInt("Text");
			if (int3 == 1)
			{
				commanderTalk();
				if (main_gui.LANG == 0)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Good work, Commander.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "If you can secure all the landing zones, the enemy won't");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "be able to get any more reinforcements.");
				}
				else if (main_gui.LANG == 1)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Bon travail, commandant.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Si vous sécurisez toutes les zones d'atterrissage, l'ennemi ");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "sera incapable d'appeler de nouveaux renforts.");
				}
				else if (main_gui.LANG == 2)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Ottimo lavoro, comandante.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Se prenderai il controllo delle zone d'atterraggio, il nemico");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "non potrà inviare altri rinforzi.");
				}
				else if (main_gui.LANG == 3)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Очень хорошо, командир.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Если вы захватите все зоны высадки, то враг больше не сможет");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "получить подкрепление.");
				}
				else if (main_gui.LANG == 4)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Gute Arbeit, Commander.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Wenn Sie alle Landezonen sichern können, kann der Feind ");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "keine Verstärkungen mehr heranbringen.");
				}
				else if (main_gui.LANG == 5)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Buen trabajo, Comandante.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Si asegura todas las Zonas de Aterrizaje, el enemigo no ");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "podrá solicitar refuerzos.");
				}
			}
			if ((bool)m13_diag3)
			{
				PlayVoice(m13_diag3);
			}
			// This dialog ends by setting LZ_TALK to 2 and mission_time2 to 18, so a pending
			// capture dialog opens 18 s later, when mission_time2 reaches 36.
			vdone = isVoiceDone();
			if (vdone)
			{
				mission_time2 = 10f;
			}
			else
			{
				LZ_TALK = 2;
				mission_time2 = 18f;
				playing_voice = 0;
				commanderTalking = false;
			}
		}
		// Capture dialog window: 36 to 58 s of mission_time2. It is later than the others, so it
		// follows the first-landing-zone dialog when both trigger together.
		if (capture_TALK == 1 && !(mission_time2 < 36f) && !(mission_time2 >= 58f))
		{
			int int4 = PlayerPrefs.GetInt("Text");
			if (int4 == 1)
			{
				commanderTalk();
				if (main_gui.LANG == 0)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "The Noctari are eager to get here once we clear the base of ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "all hostiles.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "This will be a serious blow to the enemy.");
				}
				else if (main_gui.LANG == 1)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Les Noctari ont hâte de venir dans la base une fois tous les ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "ennemis éliminés.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "Cela affectera durement l'ennemi.");
				}
				else if (main_gui.LANG == 2)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "I Noctari arriveranno non appena avremo eliminato tutti i ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "nemici presenti nella base.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "Questo sarà un duro colpo per i nostri avversari..");
				}
				else if (main_gui.LANG == 3)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Ноктари прибудут сюда, как только мы очистим базу от врагов.");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "Это будет сильный удар по противнику.");
				}
				else if (main_gui.LANG == 4)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Die Noctari sind begierig darauf herzukommen, sobald wir ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "die Basis von allen Feinden gesäubert haben.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "Das wird für den Feind ein schwerer Schlag sein.");
				}
				else if (main_gui.LANG == 5)
				{
					GUI.Label(new Rect(347f, 224f, 538f, 164f), "Los Noctarios están ansiosos por venir tan pronto como ");
					GUI.Label(new Rect(347f, 236f, 538f, 164f), "hayamos eliminados a todos enemigos.");
					GUI.Label(new Rect(347f, 248f, 538f, 164f), "Esto será un duro golpe para el enemigo.");
				}
			}
			if ((bool)m13_diag4)
			{
				PlayVoice(m13_diag4);
			}
			// mission_time2 is held at 42 while the clip plays. At the end capture_TALK becomes 2,
			// so setting 40, which lies inside the window, does not reopen it.
			vdone = isVoiceDone();
			if (vdone)
			{
				mission_time2 = 42f;
			}
			else
			{
				capture_TALK = 2;
				mission_time2 = 40f;
				playing_voice = 0;
				commanderTalking = false;
			}
		}
		// The objective line appears only after the intro has closed (mission_time at 18 or more)
		// and while main_gui.RenderGUI is true.
		if (mission_time < 18f || !main_gui.RenderGUI)
		{
			return;
		}
		// During the icon animation, the animated frames replace the plain Objectives_Icon at the
		// same spot.
		if (animateOBJ == 1)
		{
			AnimateIcon();
		}
		else
		{
			GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objectives_Icon);
		}
		if (main_gui.LANG == 0)
		{
			GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Capture all enemy Landing Zones");
		}
		else if (main_gui.LANG == 1)
		{
			GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Capturez toutes les zones d'atterrissage ennemies.");
		}
		else if (main_gui.LANG == 2)
		{
			GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Conquista tutte le zone d'atterraggio nemiche.");
		}
		else if (main_gui.LANG == 3)
		{
			GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Захватите все зоны высадки врага.");
		}
		else if (main_gui.LANG == 4)
		{
			GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Alle feindlichen Landezonen einnehmen.");
		}
		else if (main_gui.LANG == 5)
		{
			GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Capturar todas las Zonas de Aterrizaje enemigas.");
		}
	}

    public virtual void Main()
    {
	}
}
