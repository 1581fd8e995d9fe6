/*
 * Declares the shared state of the mainFrame component and nothing else: several hundred public
 * serialized fields holding counters, timers, flags, camera and input settings, key bindings, and
 * references to textures, audio clips, fonts, scene objects and other components. There are no
 * methods here, so no order of calls applies inside this code; each value simply sits on the
 * component for mainFrame's methods, and for any script holding a reference to the component, to
 * read or write. Because every field is public and unguarded, no range, non-null or consistency
 * rule is enforced on assignment, and each rule a caller relies on has to be kept by the code that
 * writes the field.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public partial class mainFrame : MonoBehaviour
{
	/// <summary>
	/// The default(int) initializer gives 0, but Unity writes the value saved in the scene or
	/// prefab over every serialized field after construction, so at runtime the field holds
	/// whatever the inspector stored. [SerializeField] on a public field changes nothing for Unity,
	/// since public fields of serializable types are saved anyway. Renaming any field here drops
	/// its saved value unless the old name is kept with the FormerlySerializedAs attribute from
	/// UnityEngine.Serialization.
	/// </summary>
	[SerializeField] public int brisanix = default(int);

	[SerializeField] public int SURVIVAL = default(int);

	/// <summary>
	/// Survival_Kills and Survival_round_Kills are independent counters; nothing in their
	/// declarations keeps the round count at or below the total, so code that compares them has to
	/// keep that relation itself.
	/// </summary>
	[SerializeField] public int Survival_Kills = default(int);

	[SerializeField] public int Survival_round_Kills = default(int);

	[SerializeField] public int Survival_Player_Faction = default(int);

	/// <summary>
	/// sent_to_Steam through sent_to_Steam5 are five separate ints rather than an array, so code
	/// that treats them as a sequence has to name each field, and adding a sixth means a new field
	/// and a new inspector value.
	/// </summary>
	[SerializeField] public int sent_to_Steam = default(int);

	[SerializeField] public int sent_to_Steam2 = default(int);

	[SerializeField] public int sent_to_Steam3 = default(int);

	[SerializeField] public int sent_to_Steam4 = default(int);

	[SerializeField] public int sent_to_Steam5 = default(int);

	[SerializeField] public int noCursor = default(int);

	/// <summary>
	/// numUnits_inMission and numEng_inMission are plain ints with no lower bound; decrementing
	/// below zero yields a negative count, not an exception, because C# integer arithmetic is
	/// unchecked by default.
	/// </summary>
	[SerializeField] public int numUnits_inMission = default(int);

	[SerializeField] public int numEng_inMission = default(int);

	[SerializeField] public int LANG = default(int);

	[SerializeField] public int civ = default(int);

	/// <summary>
	/// Six icon pairs follow, assault, engineer, mech, recon, support and tactical, each a plain
	/// texture plus an _S variant, twelve Texture2D fields in all. Each reference stays null until
	/// assigned in the inspector, and any texture referenced here is loaded together with the scene
	/// or prefab that holds the component.
	/// </summary>
	[SerializeField] public Texture2D assault_icon = default(Texture2D);

	[SerializeField] public Texture2D assault_icon_S = default(Texture2D);

	[SerializeField] public Texture2D engineer_icon = default(Texture2D);

	[SerializeField] public Texture2D engineer_icon_S = default(Texture2D);

	[SerializeField] public Texture2D mech_icon = default(Texture2D);

	[SerializeField] public Texture2D mech_icon_S = default(Texture2D);

	[SerializeField] public Texture2D recon_icon = default(Texture2D);

	[SerializeField] public Texture2D recon_icon_S = default(Texture2D);

	[SerializeField] public Texture2D support_icon = default(Texture2D);

	[SerializeField] public Texture2D support_icon_S = default(Texture2D);

	[SerializeField] public Texture2D tactical_icon = default(Texture2D);

	[SerializeField] public Texture2D tactical_icon_S = default(Texture2D);

	/// <summary>
	/// Typed as the MonoBehaviour base class, so any script component can be assigned, but only
	/// MonoBehaviour members such as enabled are reachable without a cast; a direct cast to the
	/// wrong type throws InvalidCastException, while an as-cast yields null.
	/// </summary>
	[SerializeField] public MonoBehaviour DepthF;

	/// <summary>
	/// Holds a GameObject rather than a script, so reaching a component on it takes GetComponent at
	/// runtime, which returns null when no component of the requested type is attached.
	/// </summary>
	[SerializeField] public GameObject MissionScript;

	[SerializeField] public Texture2D callAttack_Drop = default(Texture2D);

	[SerializeField] public Texture2D callAttack_Drop_over = default(Texture2D);

	[SerializeField] public int Deploying_GunShip_Now = default(int);

	[SerializeField] public int Deploying_Probe_Now = default(int);

	/// <summary>
	/// abilityTimer, abilityTimer2 and abilityTimer3 are floats; if one is counted down by
	/// Time.deltaTime it falls by about 0.0167 per frame at 60 frames per second and overshoots
	/// into negative values rather than landing on 0, so a test for expiry needs &lt;= 0 rather
	/// than == 0.
	/// </summary>
	[SerializeField] public float abilityTimer = default(float);

	[SerializeField] public float abilityTimer2 = default(float);

	[SerializeField] public float abilityTimer3 = default(float);

	/// <summary>
	/// A GameObject reference can point at a prefab asset or at an object in the scene;
	/// Object.Instantiate clones either one and leaves the referenced object itself untouched.
	/// </summary>
	[SerializeField] public GameObject build_bunker;

	[SerializeField] public GameObject build_turret;

	/// <summary>
	/// AbilityActive and AbilityActive2 start false from their declarations; bools are saved like
	/// the ints, so a box ticked in the inspector carries into play mode.
	/// </summary>
	[SerializeField] public bool AbilityActive;

	[SerializeField] public bool AbilityActive2;

	[SerializeField] public AudioClip mission_specific_sound1;

	[SerializeField] public GameObject MapSystem;

	/// <summary>
	/// Setting enabled to false on a MonoBehaviour stops Unity calling its Update, LateUpdate and
	/// FixedUpdate, while its fields and its GameObject remain, so it can be switched back on later
	/// with its state intact.
	/// </summary>
	[SerializeField] public MonoBehaviour debugCamera;

	[SerializeField] public bool UpdateInput;

	[SerializeField] public AudioClip backupMusic;

	[SerializeField] public int factionID = default(int);

	[SerializeField] public int ignoreClick = default(int);

	/// <summary>
	/// The five rockmusic clips below are separate AudioClip fields rather than an array, so
	/// choosing one by number needs an explicit mapping from the index to the field;
	/// Random.Range(1, 6) yields 1 to 5, since the int overload excludes its upper bound.
	/// </summary>
	[SerializeField] public bool dynamic_music;

	[SerializeField] public AudioClip rockmusic1;

	[SerializeField] public AudioClip rockmusic2;

	[SerializeField] public AudioClip rockmusic3;

	[SerializeField] public AudioClip rockmusic4;

	[SerializeField] public AudioClip rockmusic5;

	[SerializeField] public int idleMusic = default(int);

	[SerializeField] public float check_music_time = default(float);

	[SerializeField] public int selectionBox_render = default(int);

	[SerializeField] public int WeaponsEffects = default(int);

	[SerializeField] public int TextureQuality = default(int);

	[SerializeField] public int Prepare_Grenade = default(int);

	[SerializeField] public int GUI_ENABLED = default(int);

	/// <summary>
	/// GUI_WINDOWS and window1 through window5 are six GameObject references; SetActive(false) on
	/// one also stops every object beneath it in the hierarchy, and a child reports
	/// activeInHierarchy as false while any of its parents is inactive.
	/// </summary>
	[SerializeField] public GameObject GUI_WINDOWS;

	[SerializeField] public GameObject window1;

	[SerializeField] public GameObject window2;

	[SerializeField] public GameObject window3;

	[SerializeField] public GameObject window4;

	[SerializeField] public GameObject window5;

	/// <summary>
	/// blurWindow, fxaa_mono and SSR_Effect are kept under the MonoBehaviour base type, so they can
	/// be switched through enabled without compiling against their classes; Unity calls
	/// OnRenderImage only on enabled components, so a disabled effect no longer changes the
	/// rendered image.
	/// </summary>
	[SerializeField] public MonoBehaviour blurWindow;

	[SerializeField] public MonoBehaviour fxaa_mono;

	[SerializeField] public MonoBehaviour SSR_Effect;

	/// <summary>
	/// A float whose initializer is 0; Time.timeScale at 0 freezes scaled time, so writing this
	/// field into Time.timeScale before it has been given a real value would stop the game clock.
	/// </summary>
	[SerializeField] public float backupTimeScale = default(float);

	[SerializeField] public int teleport_Distance = default(int);

	[SerializeField] public Texture2D correct = default(Texture2D);

	[SerializeField] public Texture2D incorrect = default(Texture2D);

	[SerializeField] public int can_build_here = default(int);

	[SerializeField] public int avoidPriority = default(int);

	[SerializeField] public int AI_avoidPriority = default(int);

	/// <summary>
	/// The ability fields from TuranShield_Available down to Devotion are all ints rather than
	/// bools, so nothing limits them to 0 and 1; any value can be stored, and each reader decides
	/// what a non-zero value means.
	/// </summary>
	[SerializeField] public int TuranShield_Available = default(int);

	[SerializeField] public int Noc_Shield = default(int);

	[SerializeField] public int Ring_of_Fire = default(int);

	[SerializeField] public int Deploying_Ring_Now = default(int);

	[SerializeField] public int ReconProbe = default(int);

	[SerializeField] public int Barrier_Shield = default(int);

	[SerializeField] public int MagmaRocket = default(int);

	[SerializeField] public int Deploying_Rocket_Now = default(int);

	[SerializeField] public int Plasma_Available = default(int);

	[SerializeField] public int mines_Available = default(int);

	[SerializeField] public int mines_Available2 = default(int);

	[SerializeField] public int canHackTurret = default(int);

	[SerializeField] public int Leonis_Fortify = default(int);

	[SerializeField] public int Santos_barrage = default(int);

	[SerializeField] public int Devotion = default(int);

	/// <summary>
	/// Ob1 to Ob8 are eight separate bools, and AI_Ob1 to AI_Ob4 further down are four more;
	/// counting how many are true means testing each field by name, since none of them sits in a
	/// collection.
	/// </summary>
	[SerializeField] public bool Ob1;

	[SerializeField] public bool Ob2;

	[SerializeField] public bool Ob3;

	[SerializeField] public bool Ob4;

	[SerializeField] public bool Ob5;

	[SerializeField] public bool Ob6;

	[SerializeField] public bool Ob7;

	[SerializeField] public bool Ob8;

	[SerializeField] public int levelDificulty = default(int);

	[SerializeField] public int CREATURE = default(int);

	[SerializeField] public float levelZoom_Offset = default(float);

	[SerializeField] public float levelFloor_Offset = default(float);

	[SerializeField] public int stopWheelDistance = default(int);

	[SerializeField] public bool AI_Ob1;

	[SerializeField] public bool AI_Ob2;

	[SerializeField] public bool AI_Ob3;

	[SerializeField] public bool AI_Ob4;

	[SerializeField] public int SKIRMISH = default(int);

	[SerializeField] public int Hacking_Now = default(int);

	/// <summary>
	/// mapCombat1 to mapCombat4 are four GameObject references, the same count as the floats
	/// map1Time to map4Time declared later; the declarations themselves do not tie any object to a
	/// time.
	/// </summary>
	[SerializeField] public GameObject mapCombat1;

	[SerializeField] public GameObject mapCombat2;

	[SerializeField] public GameObject mapCombat3;

	[SerializeField] public GameObject mapCombat4;

	[SerializeField] public Texture2D unit_square = default(Texture2D);

	/// <summary>
	/// default(string) is null, but after a pass through Unity's serializer a string field usually
	/// comes back as an empty string instead, so a test for null alone can miss the unset case;
	/// string.IsNullOrEmpty covers both.
	/// </summary>
	[SerializeField] public string backupName = default(string);

	/// <summary>
	/// Vector3 fields start at (0, 0, 0), the world origin; a stored zero vector cannot be told
	/// apart from a real position at the origin, so code needing an unset state cannot rely on this
	/// value alone.
	/// </summary>
	[SerializeField] public Vector3 LandingZonePos = default(Vector3);

	[SerializeField] public int EngineerSquad = default(int);

	[SerializeField] public int HackingSkill = default(int);

	/// <summary>
	/// Like the command buttons further down, the hacking button comes as three textures: a normal
	/// icon, a _sel variant and a _BW variant, each assigned separately in the inspector.
	/// </summary>
	[SerializeField] public Texture2D hackingButton_icn = default(Texture2D);

	[SerializeField] public Texture2D hackingButton_sel = default(Texture2D);

	[SerializeField] public Texture2D hackingButton_BW = default(Texture2D);

	/// <summary>
	/// level_Limits is a bool beside four int bounds, so each limit lies on a whole world unit, for
	/// example a clamp on X between Map_minX 10 and Map_maxX 90; nothing in the declarations keeps
	/// a minimum below its maximum.
	/// </summary>
	[SerializeField] public bool level_Limits;

	[SerializeField] public int Map_minZ = default(int);

	[SerializeField] public int Map_maxZ = default(int);

	[SerializeField] public int Map_minX = default(int);

	[SerializeField] public int Map_maxX = default(int);

	[SerializeField] public int multiple_selections = default(int);

	/// <summary>
	/// From here down to shields_sfx_down each voice line and sound effect has its own AudioClip
	/// slot; an unassigned slot stays null, so code that plays one of them has to allow for a
	/// missing clip.
	/// </summary>
	[SerializeField] public AudioClip bunker_deployment_complete;

	[SerializeField] public AudioClip enemy_seizing_landzone;

	[SerializeField] public AudioClip engineers_hacking_a_system;

	[SerializeField] public AudioClip landingzone_secured;

	[SerializeField] public AudioClip our_troops_securing_landzone;

	[SerializeField] public AudioClip our_troops_securing_pump;

	[SerializeField] public AudioClip our_troops_are_engaging_enemy;

	[SerializeField] public AudioClip resource_pump_secured;

	[SerializeField] public AudioClip turret_deployment_complete;

	[SerializeField] public AudioClip we_lost_landzone_to_enemy;

	[SerializeField] public AudioClip unit_sfx_level_up;

	[SerializeField] public AudioClip dropship_sfx_ready_for_deployment;

	[SerializeField] public AudioClip dropship_sfx_arrives;

	[SerializeField] public AudioClip dropship_sfx_cargo_deployed;

	[SerializeField] public AudioClip structural_sabotage_initiated;

	[SerializeField] public AudioClip structural_sabotage_done;

	/// <summary>
	/// sound_5 down to sound_1 are declared in descending order; the inspector lists serialized
	/// fields in declaration order, so sound_5 appears first there.
	/// </summary>
	[SerializeField] public AudioClip sound_5;

	[SerializeField] public AudioClip sound_4;

	[SerializeField] public AudioClip sound_3;

	[SerializeField] public AudioClip sound_2;

	[SerializeField] public AudioClip sound_1;

	[SerializeField] public AudioClip mine_detected_sfx;

	[SerializeField] public AudioClip recon_deployed_sfx;

	[SerializeField] public AudioClip civilians_found_sfx;

	[SerializeField] public AudioClip door_hacked_sfx;

	[SerializeField] public AudioClip incoming_air_strike_sfx;

	[SerializeField] public AudioClip gunship_ready_sfx;

	[SerializeField] public AudioClip gunship_heading_target_sfx;

	[SerializeField] public AudioClip no_system_inrange_to_Hack;

	[SerializeField] public AudioClip system_inrange_to_Hack;

	[SerializeField] public AudioClip no_skill_to_hack;

	[SerializeField] public AudioClip turret_sucess_hack;

	[SerializeField] public AudioClip hacking_communication_system;

	[SerializeField] public AudioClip hacking_array_done;

	[SerializeField] public AudioClip water_level_about_go_down;

	[SerializeField] public AudioClip water_level_about_to_rise;

	[SerializeField] public AudioClip water_level_is_rising;

	[SerializeField] public AudioClip hazard_can_kill;

	[SerializeField] public AudioClip shields_sfx_down;

	[SerializeField] public AudioClip musicWin;

	[SerializeField] public AudioClip musicLost;

	/// <summary>
	/// scream1 to scream14 are fourteen separate clips; a fifteenth means a new field plus an
	/// update to any code that maps a number onto these names.
	/// </summary>
	[SerializeField] public AudioClip scream1;

	[SerializeField] public AudioClip scream2;

	[SerializeField] public AudioClip scream3;

	[SerializeField] public AudioClip scream4;

	[SerializeField] public AudioClip scream5;

	[SerializeField] public AudioClip scream6;

	[SerializeField] public AudioClip scream7;

	[SerializeField] public AudioClip scream8;

	[SerializeField] public AudioClip scream9;

	[SerializeField] public AudioClip scream10;

	[SerializeField] public AudioClip scream11;

	[SerializeField] public AudioClip scream12;

	[SerializeField] public AudioClip scream13;

	[SerializeField] public AudioClip scream14;

	[SerializeField] public Texture2D grenadeTimerTEX = default(Texture2D);

	[SerializeField] public int HaFRAG = default(int);

	[SerializeField] public int North_Incendiary = default(int);

	[SerializeField] public int Noctae_Ability1 = default(int);

	[SerializeField] public int Noctae_Ability2 = default(int);

	[SerializeField] public int North_Rage = default(int);

	[SerializeField] public int HaEMP = default(int);

	[SerializeField] public int HaSMOKE = default(int);

	[SerializeField] public int HaTELE = default(int);

	[SerializeField] public int HaCLOAK = default(int);

	/// <summary>
	/// CloakON is an int while CloakTimer and TeleTimer are floats; the declarations do not link
	/// any timer to a flag, so ending an effect when its timer runs out also requires clearing
	/// whichever flag the effect uses.
	/// </summary>
	[SerializeField] public int CloakON = default(int);

	[SerializeField] public float CloakTimer = default(float);

	[SerializeField] public float TeleTimer = default(float);

	[SerializeField] public int CamoCloak = default(int);

	/// <summary>
	/// frag_Grenade, EMP_Grenade and Smoke_Grenade are ints, each with a float timer of its own
	/// declared just below (frag_Timer, EMP_Timer, Smoke_Timer), plus hack_Timer; the pairs are
	/// separate fields with no shared structure.
	/// </summary>
	[SerializeField] public int frag_Grenade = default(int);

	[SerializeField] public int EMP_Grenade = default(int);

	[SerializeField] public int Smoke_Grenade = default(int);

	[SerializeField] public float frag_Timer = default(float);

	[SerializeField] public float EMP_Timer = default(float);

	[SerializeField] public float Smoke_Timer = default(float);

	[SerializeField] public float hack_Timer = default(float);

	/// <summary>
	/// minimapX, minimapY, minimapW and minimapH are ints, so a Rect built from them converts each
	/// implicitly to float and holds only whole numbers, for example new Rect(10, 20, 200, 150).
	/// </summary>
	[SerializeField] public int minimapX = default(int);

	[SerializeField] public int minimapY = default(int);

	[SerializeField] public int minimapW = default(int);

	[SerializeField] public int minimapH = default(int);

	[SerializeField] public AudioClip console_Close;

	[SerializeField] public GameObject voiceAudio;

	[SerializeField] public int EPlatoon = default(int);

	[SerializeField] public int Pause = default(int);

	/// <summary>
	/// FogPrefab is a GameObject reference like the others; Instantiate on it returns a new copy,
	/// and the field itself keeps pointing at the original.
	/// </summary>
	[SerializeField] public GameObject FogPrefab;

	[SerializeField] public MonoBehaviour grayEffect;

	/// <summary>
	/// show_tooltips and RenderGUI start false from their declarations, so unless the inspector or
	/// some code sets them they stay off.
	/// </summary>
	[SerializeField] public bool show_tooltips;

	[SerializeField] public bool RenderGUI;

	[SerializeField] public int TeleTransport = default(int);

	[SerializeField] public Texture2D mech_weapon_frame = default(Texture2D);

	[SerializeField] public NavMesh myNavmesh;

	[SerializeField] public int BUILDING = default(int);

	[SerializeField] public int unitIDX = default(int);

	[SerializeField] public GameObject levelUp_prefab;

	/// <summary>
	/// target1 to target6 are six GameObject references and target_script is one more; a reference
	/// to an object that has been destroyed compares equal to null through UnityEngine.Object's
	/// overloaded equality.
	/// </summary>
	[SerializeField] public GameObject target1;

	[SerializeField] public GameObject target2;

	[SerializeField] public GameObject target3;

	[SerializeField] public GameObject target4;

	[SerializeField] public GameObject target5;

	[SerializeField] public GameObject target6;

	[SerializeField] public GameObject target_script;

	/// <summary>
	/// tooltipWindow and tooltip_window, declared much further down, are two distinct texture
	/// fields; C# names are case sensitive and underscores count, so assigning one leaves the other
	/// untouched.
	/// </summary>
	[SerializeField] public Texture2D tooltipWindow = default(Texture2D);

	[SerializeField] public int squadType = default(int);

	/// <summary>
	/// Unity serializes squad_to_Drop, mech_to_Drop and AudioVoices only if tsquad, tmech and
	/// AudioOrders derive from UnityEngine.Object or are classes marked [Serializable]; otherwise
	/// the fields stay out of the inspector and hold nothing saved.
	/// </summary>
	[SerializeField] public tsquad squad_to_Drop;

	[SerializeField] public tmech mech_to_Drop;

	[SerializeField] public AudioOrders AudioVoices;

	[SerializeField] public int Mech_Type = default(int);

	/// <summary>
	/// numPumpResources, pumpResources, sateliteResources and landingResource are mirrored by four
	/// faction2_ ints further down; the two sets are independent fields, so changing one side never
	/// updates the other.
	/// </summary>
	[SerializeField] public int pumpResources = default(int);

	[SerializeField] public int numPumpResources = default(int);

	[SerializeField] public int sateliteResources = default(int);

	[SerializeField] public int landingResource = default(int);

	/// <summary>
	/// hydra to vauhax are nine textures declared without the default(Texture2D) initializer the
	/// other textures carry; a reference field starts null either way, so the two forms behave the
	/// same.
	/// </summary>
	[SerializeField] public Texture2D hydra;

	[SerializeField] public Texture2D raptor;

	[SerializeField] public Texture2D crusader;

	[SerializeField] public Texture2D beast;

	[SerializeField] public Texture2D behemoth;

	[SerializeField] public Texture2D nova;

	[SerializeField] public Texture2D raven;

	[SerializeField] public Texture2D titan;

	[SerializeField] public Texture2D vauhax;

	/// <summary>
	/// leftWeapon and rightWeapon are ints, so they can hold any whole number; nothing in the
	/// declarations restricts them to the weapon icons listed below.
	/// </summary>
	[SerializeField] public int leftWeapon = default(int);

	[SerializeField] public int rightWeapon = default(int);

	[SerializeField] public Texture2D shields_icn = default(Texture2D);

	[SerializeField] public Texture2D defense_icn = default(Texture2D);

	[SerializeField] public Texture2D HP_Balistic_icon = default(Texture2D);

	[SerializeField] public Texture2D LightLaser_icon = default(Texture2D);

	[SerializeField] public Texture2D M12_Launcher_icon = default(Texture2D);

	[SerializeField] public Texture2D Minigun_icon = default(Texture2D);

	[SerializeField] public Texture2D Particle_Beam_icon = default(Texture2D);

	[SerializeField] public Texture2D Plasma_HK1 = default(Texture2D);

	[SerializeField] public int faction2_numPumpResources = default(int);

	[SerializeField] public int faction2_pumpResources = default(int);

	[SerializeField] public int faction2_sateliteResources = default(int);

	[SerializeField] public int faction2_landingResource = default(int);

	[SerializeField] public float faction2_dropshipTime1 = default(float);

	[SerializeField] public int AI_Platoons = default(int);

	[SerializeField] public int AI_Turrets = default(int);

	/// <summary>
	/// unitIDX_Backup and myTooltip_Backup are independent of unitIDX and myTooltip; ints are
	/// copied by value, so assigning either of those later never changes these.
	/// </summary>
	[SerializeField] public int unitIDX_Backup = default(int);

	[SerializeField] public int myTooltip_Backup = default(int);

	/// <summary>
	/// aFont16, aFont12 and aFont10 are Font assets; a Font referenced from a serialized field is
	/// loaded along with the component.
	/// </summary>
	[SerializeField] public Font aFont16;

	[SerializeField] public Font aFont12;

	[SerializeField] public Font aFont10;

	/// <summary>
	/// Portrait1 to Portrait5 are matched by small_Portrait1 to small_Portrait5, five of each, but
	/// the declarations do not enforce that each small image matches its large one.
	/// </summary>
	[SerializeField] public Texture2D Portrait1 = default(Texture2D);

	[SerializeField] public Texture2D Portrait2 = default(Texture2D);

	[SerializeField] public Texture2D Portrait3 = default(Texture2D);

	[SerializeField] public Texture2D Portrait4 = default(Texture2D);

	[SerializeField] public Texture2D Portrait5 = default(Texture2D);

	[SerializeField] public Texture2D small_Portrait1 = default(Texture2D);

	[SerializeField] public Texture2D small_Portrait2 = default(Texture2D);

	[SerializeField] public Texture2D small_Portrait3 = default(Texture2D);

	[SerializeField] public Texture2D small_Portrait4 = default(Texture2D);

	[SerializeField] public Texture2D small_Portrait5 = default(Texture2D);

	/// <summary>
	/// small_Elc to small_Uber are seven texture fields, one per named group, each assigned on its
	/// own in the inspector.
	/// </summary>
	[SerializeField] public Texture2D small_Elc = default(Texture2D);

	[SerializeField] public Texture2D small_Leonis = default(Texture2D);

	[SerializeField] public Texture2D small_Noctae = default(Texture2D);

	[SerializeField] public Texture2D small_North = default(Texture2D);

	[SerializeField] public Texture2D small_Rgc = default(Texture2D);

	[SerializeField] public Texture2D small_Santos = default(Texture2D);

	[SerializeField] public Texture2D small_Uber = default(Texture2D);

	[SerializeField] public Texture2D SquadInfo = default(Texture2D);

	/// <summary>
	/// C# identifiers cannot begin with a digit, so _1x to _6x carry a leading underscore;
	/// otherwise they are six ordinary texture fields.
	/// </summary>
	[SerializeField] public Texture2D _1x = default(Texture2D);

	[SerializeField] public Texture2D _2x = default(Texture2D);

	[SerializeField] public Texture2D _3x = default(Texture2D);

	[SerializeField] public Texture2D _4x = default(Texture2D);

	[SerializeField] public Texture2D _5x = default(Texture2D);

	[SerializeField] public Texture2D _6x = default(Texture2D);

	/// <summary>
	/// Accuracy, health, armor and shield are ints like maxArmor and maxShield below, so every one
	/// of these stats takes whole values only.
	/// </summary>
	[SerializeField] public int Accuracy = default(int);

	[SerializeField] public int health = default(int);

	[SerializeField] public int armor = default(int);

	[SerializeField] public int shield = default(int);

	[SerializeField] public int shortR1 = default(int);

	[SerializeField] public int shortR2 = default(int);

	[SerializeField] public int longR1 = default(int);

	[SerializeField] public int longR2 = default(int);

	[SerializeField] public Texture2D mp8_icon = default(Texture2D);

	[SerializeField] public Texture2D HAssault_icon = default(Texture2D);

	[SerializeField] public Texture2D HLaser_icon = default(Texture2D);

	[SerializeField] public Texture2D HMinigun_icon = default(Texture2D);

	[SerializeField] public Texture2D HRPG_icon = default(Texture2D);

	[SerializeField] public Texture2D mp20_icon = default(Texture2D);

	[SerializeField] public Texture2D MLaser_icon = default(Texture2D);

	[SerializeField] public Texture2D shotgun_icon = default(Texture2D);

	[SerializeField] public Texture2D shield_pistol = default(Texture2D);

	[SerializeField] public Texture2D hk21 = default(Texture2D);

	[SerializeField] public Texture2D rpg_a = default(Texture2D);

	[SerializeField] public Texture2D flamer = default(Texture2D);

	[SerializeField] public Texture2D staff = default(Texture2D);

	[SerializeField] public Texture2D GLauncher = default(Texture2D);

	/// <summary>
	/// maxArmor and maxShield are ints, and dividing one int by another in C# truncates toward
	/// zero: 75 / 100 gives 0, so a fill fraction needs a float cast first, as in (float)75 / 100
	/// giving 0.75.
	/// </summary>
	[SerializeField] public int maxArmor = default(int);

	[SerializeField] public int maxShield = default(int);

	[SerializeField] public int EquipID = default(int);

	/// <summary>
	/// greenBar and blueBar are textures only; a bar's drawn length comes from whatever code uses
	/// them, not from the textures.
	/// </summary>
	[SerializeField] public Texture2D greenBar = default(Texture2D);

	[SerializeField] public Texture2D blueBar = default(Texture2D);

	[SerializeField] public float H1 = default(float);

	[SerializeField] public float H2 = default(float);

	[SerializeField] public float H3 = default(float);

	[SerializeField] public float H4 = default(float);

	[SerializeField] public float H5 = default(float);

	[SerializeField] public float H6 = default(float);

	/// <summary>
	/// UnitName is a string like backupName and, once serialized, usually holds an empty string
	/// rather than null when nothing has been entered.
	/// </summary>
	[SerializeField] public string UnitName = default(string);

	[SerializeField] public int UnitPhoto = default(int);

	[SerializeField] public int Unit_Type = default(int);

	[SerializeField] public int skillLevel = default(int);

	[SerializeField] public int EXP = default(int);

	/// <summary>
	/// SELECTED_UNIT is a GameObject reference; after the object is destroyed the field is not
	/// cleared, but comparing it with null returns true through UnityEngine.Object's overloaded
	/// equality, so a null check still catches a destroyed selection.
	/// </summary>
	[SerializeField] public GameObject SELECTED_UNIT;

	[SerializeField] public bool crouchedPOS;

	/// <summary>
	/// long_range, DefenseStance and AttackStance are ints, not enums, so the compiler cannot stop
	/// a value outside whatever set the reading code expects.
	/// </summary>
	[SerializeField] public int long_range = default(int);

	[SerializeField] public int DefenseStance = default(int);

	[SerializeField] public int AttackStance = default(int);

	[SerializeField] public int numUnits = default(int);

	[SerializeField] public int Unit_Type_Inside = default(int);

	[SerializeField] public int Unit_T_Inside = default(int);

	/// <summary>
	/// UnderAttackPos has no initializer, which for a Vector3 field is the same as
	/// default(Vector3), the zero vector.
	/// </summary>
	[SerializeField] public Vector3 UnderAttackPos;

	[SerializeField] public int UnitCount = default(int);

	[SerializeField] public int SelectionU = default(int);

	[SerializeField] public bool Scroll;

	/// <summary>
	/// mycamera holds the camera's Transform rather than its Camera component; reaching Camera
	/// settings from it takes GetComponent&lt;Camera&gt;().
	/// </summary>
	[SerializeField] public Transform mycamera;

	[SerializeField] public float zoom_speed = default(float);

	[SerializeField] public float panmul = default(float);

	[SerializeField] public float myDelta = default(float);

	/// <summary>
	/// panSpeed is an int and panSpeed2 a float; multiplying the int by a float such as
	/// Time.deltaTime promotes it to float, but dividing it by another int truncates, so 5 / 2
	/// gives 2.
	/// </summary>
	[SerializeField] public int panSpeed = default(int);

	[SerializeField] public float panSpeed2 = default(float);

	/// <summary>
	/// wheelstop, wheelMove and wheelrot are ints while wheelPosition, oldcamposz and wheelrot_to
	/// are Vector3s; all start at zero from their declarations.
	/// </summary>
	[SerializeField] public int wheelstop = default(int);

	[SerializeField] public int wheelMove = default(int);

	[SerializeField] public Vector3 wheelPosition = default(Vector3);

	[SerializeField] public Vector3 oldcamposz = default(Vector3);

	[SerializeField] public Vector3 wheelrot_to = default(Vector3);

	[SerializeField] public int wheelrot = default(int);

	/// <summary>
	/// translatePositions is a Transform reference; an assignment to its position moves the
	/// referenced object in the scene, not a copy.
	/// </summary>
	[SerializeField] public Transform translatePositions;

	[SerializeField] public int RotateCam = default(int);

	[SerializeField] public float rotationX = default(float);

	[SerializeField] public float rotationY = default(float);

	/// <summary>
	/// default(Quaternion) is (0, 0, 0, 0), not Quaternion.identity, which is (0, 0, 0, 1); a zero
	/// quaternion is not a valid rotation, so originalRotation needs a real value, such as a
	/// transform's rotation, before it takes part in rotation maths.
	/// </summary>
	[SerializeField] public Quaternion originalRotation = default(Quaternion);

	/// <summary>
	/// sensitivityX, sensitivityY and the four minimum and maximum floats all start at 0 from their
	/// declarations; Mathf.Clamp(v, 0, 0) returns 0 for any v, so rotation clamped with unset
	/// limits cannot move.
	/// </summary>
	[SerializeField] public float sensitivityX = default(float);

	[SerializeField] public float sensitivityY = default(float);

	[SerializeField] public float minimumX = default(float);

	[SerializeField] public float maximumX = default(float);

	/// <summary>
	/// oldx and oldy are typed object, which Unity does not serialize, so [SerializeField] has no
	/// effect and they start null on each load; a float stored here is boxed, and unboxing must
	/// name the exact type, since casting a boxed double straight to float throws
	/// InvalidCastException.
	/// </summary>
	[SerializeField] public object oldx;

	[SerializeField] public object oldy;

	[SerializeField] public float minimumY = default(float);

	[SerializeField] public float maximumY = default(float);

	/// <summary>
	/// scroll_speed and scroll_speedx are floats with 0 initializers; multiplying any movement by
	/// an unset speed yields 0, so motion driven by them stays still until values are set.
	/// </summary>
	[SerializeField] public float scroll_speed = default(float);

	[SerializeField] public float scroll_speedx = default(float);

	[SerializeField] public float MessageTime_FadeOut = default(float);

	/// <summary>
	/// ActivePlatoon is a single GameObject reference, so it can point at one object at a time;
	/// assigning a new one replaces the old reference.
	/// </summary>
	[SerializeField] public GameObject ActivePlatoon;

	[SerializeField] public float panFloat = default(float);

	[SerializeField] public float distance1 = default(float);

	/// <summary>
	/// Holds the code of the terrain or structure hint under the cursor, set by the cursor hint
	/// methods at the end of mainFrame.AlertsAndTacticsHints.cs (0 neutral through 10 sabotage terminal).
	/// </summary>
	[SerializeField] public int Tactics_Info = default(int);

	/// <summary>
	/// MessageIcon_Audio and the three mouse clips are separate AudioClip slots, each null until
	/// assigned.
	/// </summary>
	[SerializeField] public AudioClip MessageIcon_Audio;

	[SerializeField] public AudioClip mouse_over;

	[SerializeField] public AudioClip mouse_click;

	[SerializeField] public AudioClip mouse_built;

	/// <summary>
	/// mouse_cursor is the texture that Cursor.SetCursor would take; hotSpot and cursorMode,
	/// declared near the end, hold the other two arguments of that call.
	/// </summary>
	[SerializeField] public Texture2D mouse_cursor = default(Texture2D);

	[SerializeField] public Texture2D mouse_info = default(Texture2D);

	[SerializeField] public Texture2D tactics_window = default(Texture2D);

	[SerializeField] public Texture2D tooltip_window = default(Texture2D);

	[SerializeField] public Texture2D rightMap = default(Texture2D);

	[SerializeField] public Texture2D resourcesMap = default(Texture2D);

	[SerializeField] public Texture2D buildMarines = default(Texture2D);

	[SerializeField] public Texture2D buildMarines_Background = default(Texture2D);

	[SerializeField] public Texture2D buildMarinesSlot = default(Texture2D);

	/// <summary>
	/// Most command buttons come as a normal _icn texture, a _sel variant and a _BW variant; a few
	/// pairs here, such as ambush, attack and defend, have only two, so code that shows a grey
	/// state has no _BW texture for them.
	/// </summary>
	[SerializeField] public Texture2D ambush_icn = default(Texture2D);

	[SerializeField] public Texture2D ambush_icn_sel = default(Texture2D);

	[SerializeField] public Texture2D attack_icn = default(Texture2D);

	[SerializeField] public Texture2D attack_sel = default(Texture2D);

	[SerializeField] public Texture2D defend_icn = default(Texture2D);

	[SerializeField] public Texture2D defend_sel = default(Texture2D);

	[SerializeField] public Texture2D exit_icn = default(Texture2D);

	[SerializeField] public Texture2D exit_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D exit_icn_sel = default(Texture2D);

	[SerializeField] public Texture2D move_icn = default(Texture2D);

	[SerializeField] public Texture2D move_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D move_icn_sel = default(Texture2D);

	[SerializeField] public Texture2D move_ignore_icn = default(Texture2D);

	[SerializeField] public Texture2D move_ignore_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D move_ignore_icn_sel = default(Texture2D);

	[SerializeField] public Texture2D stop_icn = default(Texture2D);

	[SerializeField] public Texture2D stop_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D stop_icn_sel = default(Texture2D);

	[SerializeField] public Texture2D crouch_icn = default(Texture2D);

	[SerializeField] public Texture2D crouch_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D crouch_icn_sel = default(Texture2D);

	[SerializeField] public Texture2D stand_icn = default(Texture2D);

	[SerializeField] public Texture2D stand_icn_BW = default(Texture2D);

	/// <summary>
	/// The selected texture for stand is named stand_sel rather than stand_icn_sel, and the same
	/// pattern holds for holdGround, standGround, holdFire and the two range buttons; references by
	/// name must use these spellings.
	/// </summary>
	[SerializeField] public Texture2D stand_sel = default(Texture2D);

	[SerializeField] public Texture2D holdGround_icn = default(Texture2D);

	[SerializeField] public Texture2D holdGround_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D holdGround_sel = default(Texture2D);

	[SerializeField] public Texture2D standGround_icn = default(Texture2D);

	[SerializeField] public Texture2D standGround_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D standGround_sel = default(Texture2D);

	[SerializeField] public Texture2D holdFire_icn = default(Texture2D);

	[SerializeField] public Texture2D holdFire_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D holdFire_sel = default(Texture2D);

	[SerializeField] public Texture2D longRange_Attack_icn = default(Texture2D);

	[SerializeField] public Texture2D longRange_Attack_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D longRange_Attack_sel = default(Texture2D);

	[SerializeField] public Texture2D shortRange_Attack_icn = default(Texture2D);

	[SerializeField] public Texture2D shortRange_Attack_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D shortRange_Attack_sel = default(Texture2D);

	[SerializeField] public Texture2D construction_icn = default(Texture2D);

	[SerializeField] public Texture2D construction_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D construction_sel = default(Texture2D);

	[SerializeField] public Texture2D light_marine_icn = default(Texture2D);

	/// <summary>
	/// The grey texture for the light marine button is named light_marine_inc_BW, unlike the
	/// _icn_BW names around it; references must use this spelling.
	/// </summary>
	[SerializeField] public Texture2D light_marine_inc_BW = default(Texture2D);

	[SerializeField] public Texture2D light_marine_sel = default(Texture2D);

	[SerializeField] public Texture2D medium_marine_icn = default(Texture2D);

	[SerializeField] public Texture2D medium_marine_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D medium_marine_sel = default(Texture2D);

	[SerializeField] public Texture2D heavy_marine_icn = default(Texture2D);

	[SerializeField] public Texture2D heavy_marine_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D heavy_marine_sel = default(Texture2D);

	[SerializeField] public Texture2D mech_icn = default(Texture2D);

	[SerializeField] public Texture2D mech_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D mech_sel = default(Texture2D);

	[SerializeField] public Texture2D build_turret_icn = default(Texture2D);

	[SerializeField] public Texture2D build_turret_sel = default(Texture2D);

	[SerializeField] public Texture2D build_turret_BW = default(Texture2D);

	[SerializeField] public Texture2D build_double_turret_icn = default(Texture2D);

	[SerializeField] public Texture2D build_double_turret_sel = default(Texture2D);

	[SerializeField] public Texture2D build_double_turret_BW = default(Texture2D);

	/// <summary>
	/// build_shield and build_cloacking_field each have only an _icn and a _sel texture, with no
	/// _BW variant.
	/// </summary>
	[SerializeField] public Texture2D build_shield_icn = default(Texture2D);

	[SerializeField] public Texture2D build_shield_sel = default(Texture2D);

	[SerializeField] public Texture2D build_cloacking_field_icn = default(Texture2D);

	[SerializeField] public Texture2D build_cloacking_field_sel = default(Texture2D);

	[SerializeField] public Texture2D emp_grenade_icn = default(Texture2D);

	[SerializeField] public Texture2D emp_grenade_sel = default(Texture2D);

	[SerializeField] public Texture2D emp_grenade_BW = default(Texture2D);

	[SerializeField] public Texture2D frag_grenade_icn = default(Texture2D);

	[SerializeField] public Texture2D frag_grenade_sel = default(Texture2D);

	[SerializeField] public Texture2D frag_grenade_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D smoke_grenade_icn = default(Texture2D);

	[SerializeField] public Texture2D smoke_grenade_sel = default(Texture2D);

	[SerializeField] public Texture2D smoke_grenade_icn_BW = default(Texture2D);

	[SerializeField] public Texture2D place_mine_icn = default(Texture2D);

	[SerializeField] public Texture2D place_mine_sel = default(Texture2D);

	[SerializeField] public Texture2D place_mine_BW = default(Texture2D);

	[SerializeField] public Texture2D build_bunker_icn = default(Texture2D);

	[SerializeField] public Texture2D build_bunker_sel = default(Texture2D);

	[SerializeField] public Texture2D build_bunker_BW = default(Texture2D);

	[SerializeField] public Texture2D turn_rockets_on_icn = default(Texture2D);

	[SerializeField] public Texture2D turn_rockets_on_sel = default(Texture2D);

	/// <summary>
	/// plusButton, plusButtonHigh and plusButtonBW are three textures for one control; as with the
	/// other button sets, each is a separate reference, so an unassigned one stays null.
	/// </summary>
	[SerializeField] public Texture2D plusButton = default(Texture2D);

	[SerializeField] public Texture2D plusButtonHigh = default(Texture2D);

	[SerializeField] public Texture2D plusButtonBW = default(Texture2D);

	[SerializeField] public Texture2D popupWindow = default(Texture2D);

	/// <summary>
	/// ShieldMinus, ShieldPlus, ShieldPlus2, ExtraAttack and Ambush are five plain Texture2D
	/// references that stay null until assigned.
	/// </summary>
	[SerializeField] public Texture2D ShieldMinus = default(Texture2D);

	[SerializeField] public Texture2D ShieldPlus = default(Texture2D);

	[SerializeField] public Texture2D ShieldPlus2 = default(Texture2D);

	[SerializeField] public Texture2D ExtraAttack = default(Texture2D);

	[SerializeField] public Texture2D Ambush = default(Texture2D);

	[SerializeField] public Texture2D long_unit_button = default(Texture2D);

	[SerializeField] public Texture2D long_unit_button_selected = default(Texture2D);

	[SerializeField] public Texture2D button_build_empty = default(Texture2D);

	[SerializeField] public Texture2D light_marine_face = default(Texture2D);

	[SerializeField] public Texture2D usf_marine_face = default(Texture2D);

	/// <summary>
	/// EngineersPlatoon and LightPlatoon are GameObject references; whether they point at prefabs
	/// or scene objects is decided by what the inspector holds.
	/// </summary>
	[SerializeField] public GameObject EngineersPlatoon;

	[SerializeField] public GameObject LightPlatoon;

	/// <summary>
	/// The loadout textures come in three groups: eight light_ textures, seven medium_ and seven
	/// heavy_, twenty-two separate fields in all rather than a table, so adding a loadout means
	/// adding a field.
	/// </summary>
	[SerializeField] public Texture2D light_3mp8_3lasers = default(Texture2D);

	[SerializeField] public Texture2D light_3mp8_3mp20 = default(Texture2D);

	[SerializeField] public Texture2D light_3mp8_3shotguns = default(Texture2D);

	[SerializeField] public Texture2D light_3mp20_3lasers = default(Texture2D);

	[SerializeField] public Texture2D light_6lasers = default(Texture2D);

	[SerializeField] public Texture2D light_6mp8 = default(Texture2D);

	[SerializeField] public Texture2D light_6mp20 = default(Texture2D);

	[SerializeField] public Texture2D light_6shotguns = default(Texture2D);

	[SerializeField] public Texture2D medium_3assault_3lasers = default(Texture2D);

	[SerializeField] public Texture2D medium_3assault_3shotguns = default(Texture2D);

	[SerializeField] public Texture2D medium_4assault_2mini = default(Texture2D);

	[SerializeField] public Texture2D medium_4assault_2rpg = default(Texture2D);

	[SerializeField] public Texture2D medium_6assault = default(Texture2D);

	[SerializeField] public Texture2D medium_6lasers = default(Texture2D);

	[SerializeField] public Texture2D medium_6shotguns = default(Texture2D);

	[SerializeField] public Texture2D heavy_2rifles_4lasers = default(Texture2D);

	[SerializeField] public Texture2D heavy_2rifles_4mini = default(Texture2D);

	[SerializeField] public Texture2D heavy_2rifles_4rpg = default(Texture2D);

	[SerializeField] public Texture2D heavy_5rifles_1laser = default(Texture2D);

	[SerializeField] public Texture2D heavy_5rifles_1mini = default(Texture2D);

	[SerializeField] public Texture2D heavy_5rifles_1rpg = default(Texture2D);

	[SerializeField] public Texture2D heavy_6rifles = default(Texture2D);

	/// <summary>
	/// mech1_icon to mech3_icon are three textures, while hydra to vauhax above are nine; the two
	/// sets are unrelated in these declarations.
	/// </summary>
	[SerializeField] public Texture2D mech1_icon = default(Texture2D);

	[SerializeField] public Texture2D mech2_icon = default(Texture2D);

	[SerializeField] public Texture2D mech3_icon = default(Texture2D);

	/// <summary>
	/// AttackDropship, Dropship_Landing and Dropship_LandingMech are three GameObject references;
	/// if one is cloned with Instantiate, the clone is independent of the field.
	/// </summary>
	[SerializeField] public GameObject AttackDropship;

	[SerializeField] public GameObject Dropship_Landing;

	[SerializeField] public GameObject Dropship_LandingMech;

	/// <summary>
	/// UnitID_Create and DropshipIncoming are ints and DropshipTime a float; the declarations do
	/// not tie them together.
	/// </summary>
	[SerializeField] public int UnitID_Create = default(int);

	[SerializeField] public int DropshipIncoming = default(int);

	[SerializeField] public float DropshipTime = default(float);

	/// <summary>
	/// squad_selection_gui and squad_background_gui are two textures; squad_idx below is a plain
	/// int and is not bounded by any collection here.
	/// </summary>
	[SerializeField] public Texture2D squad_selection_gui = default(Texture2D);

	[SerializeField] public Texture2D squad_background_gui = default(Texture2D);

	[SerializeField] public int squad_idx = default(int);

	[SerializeField] public Texture2D multiple_faces = default(Texture2D);

	/// <summary>
	/// Each named set of portraits has eight numbered textures, elc1 to elc8, leonis1 to leonis8,
	/// and so on through ula, and each is matched by an s-prefixed set of the same size such as
	/// selc1 to selc8; none of them is an array, so selecting one by number needs code that names
	/// each field.
	/// </summary>
	[SerializeField] public Texture2D elc1 = default(Texture2D);

	[SerializeField] public Texture2D elc2 = default(Texture2D);

	[SerializeField] public Texture2D elc3 = default(Texture2D);

	[SerializeField] public Texture2D elc4 = default(Texture2D);

	[SerializeField] public Texture2D elc5 = default(Texture2D);

	[SerializeField] public Texture2D elc6 = default(Texture2D);

	[SerializeField] public Texture2D elc7 = default(Texture2D);

	[SerializeField] public Texture2D elc8 = default(Texture2D);

	[SerializeField] public Texture2D selc1 = default(Texture2D);

	[SerializeField] public Texture2D selc2 = default(Texture2D);

	[SerializeField] public Texture2D selc3 = default(Texture2D);

	[SerializeField] public Texture2D selc4 = default(Texture2D);

	[SerializeField] public Texture2D selc5 = default(Texture2D);

	[SerializeField] public Texture2D selc6 = default(Texture2D);

	[SerializeField] public Texture2D selc7 = default(Texture2D);

	[SerializeField] public Texture2D selc8 = default(Texture2D);

	[SerializeField] public Texture2D leonis1 = default(Texture2D);

	[SerializeField] public Texture2D leonis2 = default(Texture2D);

	[SerializeField] public Texture2D leonis3 = default(Texture2D);

	[SerializeField] public Texture2D leonis4 = default(Texture2D);

	[SerializeField] public Texture2D leonis5 = default(Texture2D);

	[SerializeField] public Texture2D leonis6 = default(Texture2D);

	[SerializeField] public Texture2D leonis7 = default(Texture2D);

	[SerializeField] public Texture2D leonis8 = default(Texture2D);

	[SerializeField] public Texture2D sleonis1 = default(Texture2D);

	[SerializeField] public Texture2D sleonis2 = default(Texture2D);

	[SerializeField] public Texture2D sleonis3 = default(Texture2D);

	[SerializeField] public Texture2D sleonis4 = default(Texture2D);

	[SerializeField] public Texture2D sleonis5 = default(Texture2D);

	[SerializeField] public Texture2D sleonis6 = default(Texture2D);

	[SerializeField] public Texture2D sleonis7 = default(Texture2D);

	[SerializeField] public Texture2D sleonis8 = default(Texture2D);

	[SerializeField] public Texture2D noctae1 = default(Texture2D);

	[SerializeField] public Texture2D noctae2 = default(Texture2D);

	[SerializeField] public Texture2D noctae3 = default(Texture2D);

	[SerializeField] public Texture2D noctae4 = default(Texture2D);

	[SerializeField] public Texture2D noctae5 = default(Texture2D);

	[SerializeField] public Texture2D noctae6 = default(Texture2D);

	[SerializeField] public Texture2D noctae7 = default(Texture2D);

	[SerializeField] public Texture2D noctae8 = default(Texture2D);

	[SerializeField] public Texture2D snoctae1 = default(Texture2D);

	[SerializeField] public Texture2D snoctae2 = default(Texture2D);

	[SerializeField] public Texture2D snoctae3 = default(Texture2D);

	[SerializeField] public Texture2D snoctae4 = default(Texture2D);

	[SerializeField] public Texture2D snoctae5 = default(Texture2D);

	[SerializeField] public Texture2D snoctae6 = default(Texture2D);

	[SerializeField] public Texture2D snoctae7 = default(Texture2D);

	[SerializeField] public Texture2D snoctae8 = default(Texture2D);

	[SerializeField] public Texture2D northstar1 = default(Texture2D);

	[SerializeField] public Texture2D northstar2 = default(Texture2D);

	[SerializeField] public Texture2D northstar3 = default(Texture2D);

	[SerializeField] public Texture2D northstar4 = default(Texture2D);

	[SerializeField] public Texture2D northstar5 = default(Texture2D);

	[SerializeField] public Texture2D northstar6 = default(Texture2D);

	[SerializeField] public Texture2D northstar7 = default(Texture2D);

	[SerializeField] public Texture2D northstar8 = default(Texture2D);

	[SerializeField] public Texture2D snorthstar1 = default(Texture2D);

	[SerializeField] public Texture2D snorthstar2 = default(Texture2D);

	[SerializeField] public Texture2D snorthstar3 = default(Texture2D);

	[SerializeField] public Texture2D snorthstar4 = default(Texture2D);

	[SerializeField] public Texture2D snorthstar5 = default(Texture2D);

	[SerializeField] public Texture2D snorthstar6 = default(Texture2D);

	[SerializeField] public Texture2D snorthstar7 = default(Texture2D);

	[SerializeField] public Texture2D snorthstar8 = default(Texture2D);

	/// <summary>
	/// pilot1 to pilot15 and spilot1 to spilot15 are fifteen texture pairs, larger than the
	/// eight-entry sets around them, so any numbered lookup over the pilots has to cover 1 to 15.
	/// </summary>
	[SerializeField] public Texture2D pilot1 = default(Texture2D);

	[SerializeField] public Texture2D pilot2 = default(Texture2D);

	[SerializeField] public Texture2D pilot3 = default(Texture2D);

	[SerializeField] public Texture2D pilot4 = default(Texture2D);

	[SerializeField] public Texture2D pilot5 = default(Texture2D);

	[SerializeField] public Texture2D pilot6 = default(Texture2D);

	[SerializeField] public Texture2D pilot7 = default(Texture2D);

	[SerializeField] public Texture2D pilot8 = default(Texture2D);

	[SerializeField] public Texture2D pilot9 = default(Texture2D);

	[SerializeField] public Texture2D pilot10 = default(Texture2D);

	[SerializeField] public Texture2D pilot11 = default(Texture2D);

	[SerializeField] public Texture2D pilot12 = default(Texture2D);

	[SerializeField] public Texture2D pilot13 = default(Texture2D);

	[SerializeField] public Texture2D pilot14 = default(Texture2D);

	[SerializeField] public Texture2D pilot15 = default(Texture2D);

	[SerializeField] public Texture2D spilot1 = default(Texture2D);

	[SerializeField] public Texture2D spilot2 = default(Texture2D);

	[SerializeField] public Texture2D spilot3 = default(Texture2D);

	[SerializeField] public Texture2D spilot4 = default(Texture2D);

	[SerializeField] public Texture2D spilot5 = default(Texture2D);

	[SerializeField] public Texture2D spilot6 = default(Texture2D);

	[SerializeField] public Texture2D spilot7 = default(Texture2D);

	[SerializeField] public Texture2D spilot8 = default(Texture2D);

	[SerializeField] public Texture2D spilot9 = default(Texture2D);

	[SerializeField] public Texture2D spilot10 = default(Texture2D);

	[SerializeField] public Texture2D spilot11 = default(Texture2D);

	[SerializeField] public Texture2D spilot12 = default(Texture2D);

	[SerializeField] public Texture2D spilot13 = default(Texture2D);

	[SerializeField] public Texture2D spilot14 = default(Texture2D);

	[SerializeField] public Texture2D spilot15 = default(Texture2D);

	[SerializeField] public Texture2D rgc1 = default(Texture2D);

	[SerializeField] public Texture2D rgc2 = default(Texture2D);

	[SerializeField] public Texture2D rgc3 = default(Texture2D);

	[SerializeField] public Texture2D rgc4 = default(Texture2D);

	[SerializeField] public Texture2D rgc5 = default(Texture2D);

	[SerializeField] public Texture2D rgc6 = default(Texture2D);

	[SerializeField] public Texture2D rgc7 = default(Texture2D);

	[SerializeField] public Texture2D rgc8 = default(Texture2D);

	[SerializeField] public Texture2D srgc1 = default(Texture2D);

	[SerializeField] public Texture2D srgc2 = default(Texture2D);

	[SerializeField] public Texture2D srgc3 = default(Texture2D);

	[SerializeField] public Texture2D srgc4 = default(Texture2D);

	[SerializeField] public Texture2D srgc5 = default(Texture2D);

	[SerializeField] public Texture2D srgc6 = default(Texture2D);

	[SerializeField] public Texture2D srgc7 = default(Texture2D);

	[SerializeField] public Texture2D srgc8 = default(Texture2D);

	[SerializeField] public Texture2D santos1 = default(Texture2D);

	[SerializeField] public Texture2D santos2 = default(Texture2D);

	[SerializeField] public Texture2D santos3 = default(Texture2D);

	[SerializeField] public Texture2D santos4 = default(Texture2D);

	[SerializeField] public Texture2D santos5 = default(Texture2D);

	[SerializeField] public Texture2D santos6 = default(Texture2D);

	[SerializeField] public Texture2D santos7 = default(Texture2D);

	[SerializeField] public Texture2D santos8 = default(Texture2D);

	[SerializeField] public Texture2D ssantos1 = default(Texture2D);

	[SerializeField] public Texture2D ssantos2 = default(Texture2D);

	[SerializeField] public Texture2D ssantos3 = default(Texture2D);

	[SerializeField] public Texture2D ssantos4 = default(Texture2D);

	[SerializeField] public Texture2D ssantos5 = default(Texture2D);

	[SerializeField] public Texture2D ssantos6 = default(Texture2D);

	[SerializeField] public Texture2D ssantos7 = default(Texture2D);

	[SerializeField] public Texture2D ssantos8 = default(Texture2D);

	[SerializeField] public Texture2D ula1 = default(Texture2D);

	[SerializeField] public Texture2D ula2 = default(Texture2D);

	[SerializeField] public Texture2D ula3 = default(Texture2D);

	[SerializeField] public Texture2D ula4 = default(Texture2D);

	[SerializeField] public Texture2D ula5 = default(Texture2D);

	[SerializeField] public Texture2D ula6 = default(Texture2D);

	[SerializeField] public Texture2D ula7 = default(Texture2D);

	[SerializeField] public Texture2D ula8 = default(Texture2D);

	[SerializeField] public Texture2D sula1 = default(Texture2D);

	[SerializeField] public Texture2D sula2 = default(Texture2D);

	[SerializeField] public Texture2D sula3 = default(Texture2D);

	[SerializeField] public Texture2D sula4 = default(Texture2D);

	[SerializeField] public Texture2D sula5 = default(Texture2D);

	[SerializeField] public Texture2D sula6 = default(Texture2D);

	[SerializeField] public Texture2D sula7 = default(Texture2D);

	[SerializeField] public Texture2D sula8 = default(Texture2D);

	/// <summary>
	/// face1 to face100 and the matching sface1 to sface100 are two hundred separate texture
	/// fields; each has to be assigned on its own in the inspector, and every texture assigned is
	/// loaded along with the component.
	/// </summary>
	[SerializeField] public Texture2D face1 = default(Texture2D);

	[SerializeField] public Texture2D face2 = default(Texture2D);

	[SerializeField] public Texture2D face3 = default(Texture2D);

	[SerializeField] public Texture2D face4 = default(Texture2D);

	[SerializeField] public Texture2D face5 = default(Texture2D);

	[SerializeField] public Texture2D face6 = default(Texture2D);

	[SerializeField] public Texture2D face7 = default(Texture2D);

	[SerializeField] public Texture2D face8 = default(Texture2D);

	[SerializeField] public Texture2D face9 = default(Texture2D);

	[SerializeField] public Texture2D face10 = default(Texture2D);

	[SerializeField] public Texture2D face11 = default(Texture2D);

	[SerializeField] public Texture2D face12 = default(Texture2D);

	[SerializeField] public Texture2D face13 = default(Texture2D);

	[SerializeField] public Texture2D face14 = default(Texture2D);

	[SerializeField] public Texture2D face15 = default(Texture2D);

	[SerializeField] public Texture2D face16 = default(Texture2D);

	[SerializeField] public Texture2D face17 = default(Texture2D);

	[SerializeField] public Texture2D face18 = default(Texture2D);

	[SerializeField] public Texture2D face19 = default(Texture2D);

	[SerializeField] public Texture2D face20 = default(Texture2D);

	[SerializeField] public Texture2D face21 = default(Texture2D);

	[SerializeField] public Texture2D face22 = default(Texture2D);

	[SerializeField] public Texture2D face23 = default(Texture2D);

	[SerializeField] public Texture2D face24 = default(Texture2D);

	[SerializeField] public Texture2D face25 = default(Texture2D);

	[SerializeField] public Texture2D face26 = default(Texture2D);

	[SerializeField] public Texture2D face27 = default(Texture2D);

	[SerializeField] public Texture2D face28 = default(Texture2D);

	[SerializeField] public Texture2D face29 = default(Texture2D);

	[SerializeField] public Texture2D face30 = default(Texture2D);

	[SerializeField] public Texture2D face31 = default(Texture2D);

	[SerializeField] public Texture2D face32 = default(Texture2D);

	[SerializeField] public Texture2D face33 = default(Texture2D);

	[SerializeField] public Texture2D face34 = default(Texture2D);

	[SerializeField] public Texture2D face35 = default(Texture2D);

	[SerializeField] public Texture2D face36 = default(Texture2D);

	[SerializeField] public Texture2D face37 = default(Texture2D);

	[SerializeField] public Texture2D face38 = default(Texture2D);

	[SerializeField] public Texture2D face39 = default(Texture2D);

	[SerializeField] public Texture2D face40 = default(Texture2D);

	[SerializeField] public Texture2D face41 = default(Texture2D);

	[SerializeField] public Texture2D face42 = default(Texture2D);

	[SerializeField] public Texture2D face43 = default(Texture2D);

	[SerializeField] public Texture2D face44 = default(Texture2D);

	[SerializeField] public Texture2D face45 = default(Texture2D);

	[SerializeField] public Texture2D face46 = default(Texture2D);

	[SerializeField] public Texture2D face47 = default(Texture2D);

	[SerializeField] public Texture2D face48 = default(Texture2D);

	[SerializeField] public Texture2D face49 = default(Texture2D);

	[SerializeField] public Texture2D face50 = default(Texture2D);

	[SerializeField] public Texture2D face51 = default(Texture2D);

	[SerializeField] public Texture2D face52 = default(Texture2D);

	[SerializeField] public Texture2D face53 = default(Texture2D);

	[SerializeField] public Texture2D face54 = default(Texture2D);

	[SerializeField] public Texture2D face55 = default(Texture2D);

	[SerializeField] public Texture2D face56 = default(Texture2D);

	[SerializeField] public Texture2D face57 = default(Texture2D);

	[SerializeField] public Texture2D face58 = default(Texture2D);

	[SerializeField] public Texture2D face59 = default(Texture2D);

	[SerializeField] public Texture2D face60 = default(Texture2D);

	[SerializeField] public Texture2D face61 = default(Texture2D);

	[SerializeField] public Texture2D face62 = default(Texture2D);

	[SerializeField] public Texture2D face63 = default(Texture2D);

	[SerializeField] public Texture2D face64 = default(Texture2D);

	[SerializeField] public Texture2D face65 = default(Texture2D);

	[SerializeField] public Texture2D face66 = default(Texture2D);

	[SerializeField] public Texture2D face67 = default(Texture2D);

	[SerializeField] public Texture2D face68 = default(Texture2D);

	[SerializeField] public Texture2D face69 = default(Texture2D);

	[SerializeField] public Texture2D face70 = default(Texture2D);

	[SerializeField] public Texture2D face71 = default(Texture2D);

	[SerializeField] public Texture2D face72 = default(Texture2D);

	[SerializeField] public Texture2D face73 = default(Texture2D);

	[SerializeField] public Texture2D face74 = default(Texture2D);

	[SerializeField] public Texture2D face75 = default(Texture2D);

	[SerializeField] public Texture2D face76 = default(Texture2D);

	[SerializeField] public Texture2D face77 = default(Texture2D);

	[SerializeField] public Texture2D face78 = default(Texture2D);

	[SerializeField] public Texture2D face79 = default(Texture2D);

	[SerializeField] public Texture2D face80 = default(Texture2D);

	[SerializeField] public Texture2D face81 = default(Texture2D);

	[SerializeField] public Texture2D face82 = default(Texture2D);

	[SerializeField] public Texture2D face83 = default(Texture2D);

	[SerializeField] public Texture2D face84 = default(Texture2D);

	[SerializeField] public Texture2D face85 = default(Texture2D);

	[SerializeField] public Texture2D face86 = default(Texture2D);

	[SerializeField] public Texture2D face87 = default(Texture2D);

	[SerializeField] public Texture2D face88 = default(Texture2D);

	[SerializeField] public Texture2D face89 = default(Texture2D);

	[SerializeField] public Texture2D face90 = default(Texture2D);

	[SerializeField] public Texture2D face91 = default(Texture2D);

	[SerializeField] public Texture2D face92 = default(Texture2D);

	[SerializeField] public Texture2D face93 = default(Texture2D);

	[SerializeField] public Texture2D face94 = default(Texture2D);

	[SerializeField] public Texture2D face95 = default(Texture2D);

	[SerializeField] public Texture2D face96 = default(Texture2D);

	[SerializeField] public Texture2D face97 = default(Texture2D);

	[SerializeField] public Texture2D face98 = default(Texture2D);

	[SerializeField] public Texture2D face99 = default(Texture2D);

	[SerializeField] public Texture2D face100 = default(Texture2D);

	[SerializeField] public Texture2D sface1 = default(Texture2D);

	[SerializeField] public Texture2D sface2 = default(Texture2D);

	[SerializeField] public Texture2D sface3 = default(Texture2D);

	[SerializeField] public Texture2D sface4 = default(Texture2D);

	[SerializeField] public Texture2D sface5 = default(Texture2D);

	[SerializeField] public Texture2D sface6 = default(Texture2D);

	[SerializeField] public Texture2D sface7 = default(Texture2D);

	[SerializeField] public Texture2D sface8 = default(Texture2D);

	[SerializeField] public Texture2D sface9 = default(Texture2D);

	[SerializeField] public Texture2D sface10 = default(Texture2D);

	[SerializeField] public Texture2D sface11 = default(Texture2D);

	[SerializeField] public Texture2D sface12 = default(Texture2D);

	[SerializeField] public Texture2D sface13 = default(Texture2D);

	[SerializeField] public Texture2D sface14 = default(Texture2D);

	[SerializeField] public Texture2D sface15 = default(Texture2D);

	[SerializeField] public Texture2D sface16 = default(Texture2D);

	[SerializeField] public Texture2D sface17 = default(Texture2D);

	[SerializeField] public Texture2D sface18 = default(Texture2D);

	[SerializeField] public Texture2D sface19 = default(Texture2D);

	[SerializeField] public Texture2D sface20 = default(Texture2D);

	[SerializeField] public Texture2D sface21 = default(Texture2D);

	[SerializeField] public Texture2D sface22 = default(Texture2D);

	[SerializeField] public Texture2D sface23 = default(Texture2D);

	[SerializeField] public Texture2D sface24 = default(Texture2D);

	[SerializeField] public Texture2D sface25 = default(Texture2D);

	[SerializeField] public Texture2D sface26 = default(Texture2D);

	[SerializeField] public Texture2D sface27 = default(Texture2D);

	[SerializeField] public Texture2D sface28 = default(Texture2D);

	[SerializeField] public Texture2D sface29 = default(Texture2D);

	[SerializeField] public Texture2D sface30 = default(Texture2D);

	[SerializeField] public Texture2D sface31 = default(Texture2D);

	[SerializeField] public Texture2D sface32 = default(Texture2D);

	[SerializeField] public Texture2D sface33 = default(Texture2D);

	[SerializeField] public Texture2D sface34 = default(Texture2D);

	[SerializeField] public Texture2D sface35 = default(Texture2D);

	[SerializeField] public Texture2D sface36 = default(Texture2D);

	[SerializeField] public Texture2D sface37 = default(Texture2D);

	[SerializeField] public Texture2D sface38 = default(Texture2D);

	[SerializeField] public Texture2D sface39 = default(Texture2D);

	[SerializeField] public Texture2D sface40 = default(Texture2D);

	[SerializeField] public Texture2D sface41 = default(Texture2D);

	[SerializeField] public Texture2D sface42 = default(Texture2D);

	[SerializeField] public Texture2D sface43 = default(Texture2D);

	[SerializeField] public Texture2D sface44 = default(Texture2D);

	[SerializeField] public Texture2D sface45 = default(Texture2D);

	[SerializeField] public Texture2D sface46 = default(Texture2D);

	[SerializeField] public Texture2D sface47 = default(Texture2D);

	[SerializeField] public Texture2D sface48 = default(Texture2D);

	[SerializeField] public Texture2D sface49 = default(Texture2D);

	[SerializeField] public Texture2D sface50 = default(Texture2D);

	[SerializeField] public Texture2D sface51 = default(Texture2D);

	[SerializeField] public Texture2D sface52 = default(Texture2D);

	[SerializeField] public Texture2D sface53 = default(Texture2D);

	[SerializeField] public Texture2D sface54 = default(Texture2D);

	[SerializeField] public Texture2D sface55 = default(Texture2D);

	[SerializeField] public Texture2D sface56 = default(Texture2D);

	[SerializeField] public Texture2D sface57 = default(Texture2D);

	[SerializeField] public Texture2D sface58 = default(Texture2D);

	[SerializeField] public Texture2D sface59 = default(Texture2D);

	[SerializeField] public Texture2D sface60 = default(Texture2D);

	[SerializeField] public Texture2D sface61 = default(Texture2D);

	[SerializeField] public Texture2D sface62 = default(Texture2D);

	[SerializeField] public Texture2D sface63 = default(Texture2D);

	[SerializeField] public Texture2D sface64 = default(Texture2D);

	[SerializeField] public Texture2D sface65 = default(Texture2D);

	[SerializeField] public Texture2D sface66 = default(Texture2D);

	[SerializeField] public Texture2D sface67 = default(Texture2D);

	[SerializeField] public Texture2D sface68 = default(Texture2D);

	[SerializeField] public Texture2D sface69 = default(Texture2D);

	[SerializeField] public Texture2D sface70 = default(Texture2D);

	[SerializeField] public Texture2D sface71 = default(Texture2D);

	[SerializeField] public Texture2D sface72 = default(Texture2D);

	[SerializeField] public Texture2D sface73 = default(Texture2D);

	[SerializeField] public Texture2D sface74 = default(Texture2D);

	[SerializeField] public Texture2D sface75 = default(Texture2D);

	[SerializeField] public Texture2D sface76 = default(Texture2D);

	[SerializeField] public Texture2D sface77 = default(Texture2D);

	[SerializeField] public Texture2D sface78 = default(Texture2D);

	[SerializeField] public Texture2D sface79 = default(Texture2D);

	[SerializeField] public Texture2D sface80 = default(Texture2D);

	[SerializeField] public Texture2D sface81 = default(Texture2D);

	[SerializeField] public Texture2D sface82 = default(Texture2D);

	[SerializeField] public Texture2D sface83 = default(Texture2D);

	[SerializeField] public Texture2D sface84 = default(Texture2D);

	[SerializeField] public Texture2D sface85 = default(Texture2D);

	[SerializeField] public Texture2D sface86 = default(Texture2D);

	[SerializeField] public Texture2D sface87 = default(Texture2D);

	[SerializeField] public Texture2D sface88 = default(Texture2D);

	[SerializeField] public Texture2D sface89 = default(Texture2D);

	[SerializeField] public Texture2D sface90 = default(Texture2D);

	[SerializeField] public Texture2D sface91 = default(Texture2D);

	[SerializeField] public Texture2D sface92 = default(Texture2D);

	[SerializeField] public Texture2D sface93 = default(Texture2D);

	[SerializeField] public Texture2D sface94 = default(Texture2D);

	[SerializeField] public Texture2D sface95 = default(Texture2D);

	[SerializeField] public Texture2D sface96 = default(Texture2D);

	[SerializeField] public Texture2D sface97 = default(Texture2D);

	[SerializeField] public Texture2D sface98 = default(Texture2D);

	[SerializeField] public Texture2D sface99 = default(Texture2D);

	[SerializeField] public Texture2D sface100 = default(Texture2D);

	/// <summary>
	/// civ1000 to civ1006 and sciv1000 to sciv1006 are seven pairs numbered from 1000 rather than
	/// 1, so a numbered lookup here covers 1000 to 1006.
	/// </summary>
	[SerializeField] public Texture2D civ1000 = default(Texture2D);

	[SerializeField] public Texture2D civ1001 = default(Texture2D);

	[SerializeField] public Texture2D civ1002 = default(Texture2D);

	[SerializeField] public Texture2D civ1003 = default(Texture2D);

	[SerializeField] public Texture2D civ1004 = default(Texture2D);

	[SerializeField] public Texture2D civ1005 = default(Texture2D);

	[SerializeField] public Texture2D civ1006 = default(Texture2D);

	[SerializeField] public Texture2D sciv1000 = default(Texture2D);

	[SerializeField] public Texture2D sciv1001 = default(Texture2D);

	[SerializeField] public Texture2D sciv1002 = default(Texture2D);

	[SerializeField] public Texture2D sciv1003 = default(Texture2D);

	[SerializeField] public Texture2D sciv1004 = default(Texture2D);

	[SerializeField] public Texture2D sciv1005 = default(Texture2D);

	[SerializeField] public Texture2D sciv1006 = default(Texture2D);

	/// <summary>
	/// AI_FullWalkMesh and GameOver are ints, so nothing limits them to two states; any whole
	/// number can be stored.
	/// </summary>
	[SerializeField] public int AI_FullWalkMesh = default(int);

	[SerializeField] public int GameOver = default(int);

	/// <summary>
	/// squadMesh is a GameObject reference, not a Mesh asset; reaching a mesh on it takes
	/// GetComponent, such as for a MeshFilter.
	/// </summary>
	[SerializeField] public GameObject squadMesh;

	[SerializeField] public float rR = default(float);

	[SerializeField] public float rG = default(float);

	[SerializeField] public float rB = default(float);

	/// <summary>
	/// map1Time to map4Time are four float timers with 0 initializers, matching in count the
	/// mapCombat1 to mapCombat4 objects declared earlier.
	/// </summary>
	[SerializeField] public float map1Time = default(float);

	[SerializeField] public float map2Time = default(float);

	[SerializeField] public float map3Time = default(float);

	[SerializeField] public float map4Time = default(float);

	/// <summary>
	/// time_audio_play, time_audio_play2, time_audio_play3 and time_audio_move are ints, so a time
	/// kept in them has no fractional part.
	/// </summary>
	[SerializeField] public int time_audio_play = default(int);

	[SerializeField] public int time_audio_play2 = default(int);

	[SerializeField] public int time_audio_play3 = default(int);

	[SerializeField] public int time_audio_move = default(int);

	/// <summary>
	/// cargoDropship, DropshipType and backupDropship are three separate GameObject references;
	/// assigning one to another copies the reference, so both then point at the same object.
	/// </summary>
	[SerializeField] public GameObject cargoDropship;

	[SerializeField] public float drop_Multiplier = default(float);

	[SerializeField] public GameObject DropshipType;

	[SerializeField] public GameObject backupDropship;

	/// <summary>
	/// FogPrb is stored under the MonoBehaviour base type, like grayEffect and the image effects
	/// above, so only members such as enabled are usable without a cast.
	/// </summary>
	[SerializeField] public MonoBehaviour FogPrb;

	/// <summary>
	/// tempo_scroll is an int and extraTime a float; both start at 0 from their declarations.
	/// </summary>
	[SerializeField] public int tempo_scroll = default(int);

	[SerializeField] public float extraTime = default(float);

	[SerializeField] public int Drop_msg_sent = default(int);

	[SerializeField] public int Showing_AI_Info = default(int);

	[SerializeField] public float backClipPlane = default(float);

	/// <summary>
	/// Cinematic_Enabled starts false from its declaration; Rot_Around below is a Vector3 that
	/// starts at the zero vector.
	/// </summary>
	[SerializeField] public bool Cinematic_Enabled;

	[SerializeField] public Vector3 Rot_Around = default(Vector3);

	[SerializeField] public int X = default(int);

	[SerializeField] public int Y = default(int);

	/// <summary>
	/// dropShipTime and gunShipTime are floats with 0 initializers, separate from the mech drop
	/// timings that follow.
	/// </summary>
	[SerializeField] public float dropShipTime = default(float);

	[SerializeField] public float gunShipTime = default(float);

	/// <summary>
	/// Seconds after a mech drop ship (myDropShipMech) appears at which it announces its arrival
	/// and then lands its mech; the constructor gives them the squad drop ship's 4 and 10.3.
	/// </summary>
	[SerializeField] public float dropShipESPERA = default(float);

	[SerializeField] public float dropShipSPAWN = default(float);

	/// <summary>
	/// The eleven KeyCode fields, RotKey to BirdViewKey, have no initializer, so an unset one holds
	/// default(KeyCode), which is KeyCode.None; nothing here prevents two actions from being bound
	/// to the same key.
	/// </summary>
	[SerializeField] public KeyCode RotKey;

	[SerializeField] public KeyCode ZoomIn_Key;

	[SerializeField] public KeyCode ZoomOut_Key;

	[SerializeField] public KeyCode Up_Key;

	[SerializeField] public KeyCode Down_Key;

	[SerializeField] public KeyCode Left_Key;

	[SerializeField] public KeyCode Right_Key;

	[SerializeField] public KeyCode PauseKey;

	[SerializeField] public KeyCode GroupKey;

	[SerializeField] public KeyCode HideGui_Key;

	[SerializeField] public KeyCode BirdViewKey;

	/// <summary>
	/// Message and Message_code are ints and time_to_show_message a float; the three are separate
	/// fields with no link kept by the declarations.
	/// </summary>
	[SerializeField] public int Message = default(int);

	[SerializeField] public int Message_code = default(int);

	[SerializeField] public float time_to_show_message = default(float);

	/// <summary>
	/// XAX, XAY, HX, HY, startY and maxCount are ints; any position built from them is in whole
	/// units.
	/// </summary>
	[SerializeField] public int XAX = default(int);

	[SerializeField] public int XAY = default(int);

	[SerializeField] public int HX = default(int);

	[SerializeField] public int HY = default(int);

	[SerializeField] public int startY = default(int);

	[SerializeField] public int maxCount = default(int);

	/// <summary>
	/// Expand_TAB is a bool and inside_tooltip an int; both start at their type's default of false
	/// and 0.
	/// </summary>
	[SerializeField] public bool Expand_TAB;

	[SerializeField] public int inside_tooltip = default(int);

	/// <summary>
	/// small_temp_Texture is a single reference, so assigning one of the s-prefixed portraits to it
	/// shares that asset rather than copying the image.
	/// </summary>
	[SerializeField] public Texture2D small_temp_Texture = default(Texture2D);

	/// <summary>
	/// canCallAttack_Ship and Gunship_Incoming are ints, AttackTime a float and gunshipAttackPos a
	/// Vector3 with no initializer, which is the same as the zero vector.
	/// </summary>
	[SerializeField] public int canCallAttack_Ship = default(int);

	[SerializeField] public float AttackTime = default(float);

	[SerializeField] public Vector3 gunshipAttackPos;

	[SerializeField] public int Gunship_Incoming = default(int);

	/// <summary>
	/// p_5 down to p_1 are declared in descending order, like sound_5 to sound_1, so the inspector
	/// lists p_5 first.
	/// </summary>
	[SerializeField] public int p_5 = default(int);

	[SerializeField] public int p_4 = default(int);

	[SerializeField] public int p_3 = default(int);

	[SerializeField] public int p_2 = default(int);

	[SerializeField] public int p_1 = default(int);

	[SerializeField] public int NXX = default(int);

	[SerializeField] public int NYY = default(int);

	/// <summary>
	/// Expand_icn and myTooltip are plain ints; myTooltip_Backup is independent of myTooltip and is
	/// never updated when myTooltip changes.
	/// </summary>
	[SerializeField] public int Expand_icn = default(int);

	[SerializeField] public int myTooltip = default(int);

	/// <summary>
	/// A delegate field carries no [SerializeField] and Unity does not serialize delegates, so
	/// unitTooltip is null on each load until code assigns a method; invoking it while null throws
	/// NullReferenceException, and unitTooltip?.Invoke() skips the call instead.
	/// </summary>
	public System.Action unitTooltip;

	/// <summary>
	/// ClickOnFrame is a bool and time_to_click an int; both start at false and 0 from their
	/// declarations.
	/// </summary>
	[SerializeField] public bool ClickOnFrame;

	[SerializeField] public int time_to_click = default(int);

	[SerializeField] public int x11 = default(int);

	[SerializeField] public int y11 = default(int);

	/// <summary>
	/// play_sound_fx and hazard_play are ints, so each can hold any whole number; the declarations
	/// do not restrict them to two states.
	/// </summary>
	[SerializeField] public int play_sound_fx = default(int);

	[SerializeField] public int hazard_play = default(int);

	/// <summary>
	/// Cursor.SetCursor measures the hotspot from the top-left corner of the cursor texture, so the
	/// default (0, 0) puts the click point on that corner.
	/// </summary>
	[SerializeField] public Vector2 hotSpot = default(Vector2);

	/// <summary>
	/// CursorMode.Auto lets Cursor.SetCursor use the hardware cursor where the platform supports
	/// it; CursorMode.ForceSoftware would have Unity draw the cursor itself instead.
	/// </summary>
	[SerializeField] public CursorMode cursorMode = CursorMode.Auto;

	[SerializeField] public int offSetYM = default(int);

	[SerializeField] public int time_playIcon = default(int);

	/// <summary>
	/// X1 through recy1 are fourteen int fields, all starting at 0 from their declarations, so any
	/// rectangle or offset built from them holds whole numbers only.
	/// </summary>
	[SerializeField] public int X1 = default(int);

	[SerializeField] public int Y1 = default(int);

	[SerializeField] public int XA1 = default(int);

	[SerializeField] public int YA1 = default(int);

	[SerializeField] public int XA2 = default(int);

	[SerializeField] public int YA2 = default(int);

	[SerializeField] public int XX = default(int);

	[SerializeField] public int YY = default(int);

	[SerializeField] public int XSIZE = default(int);

	[SerializeField] public int YSIZE = default(int);

	[SerializeField] public int oix1 = default(int);

	[SerializeField] public int oiy1 = default(int);

	[SerializeField] public int recx1 = default(int);

	[SerializeField] public int recy1 = default(int);
}
