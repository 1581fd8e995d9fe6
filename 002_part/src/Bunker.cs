/*
 * Runs a capturable bunker that is neutral (faction 0), held by a player squad (1) or held by the
 * AI (2), and Update picks its behaviour from that value each frame. A friendly squad entering the
 * trigger is hidden and its soldiers' health is copied into the bunker, which then fires at
 * Red-tagged units checked by ShootRay2; an AI bunker fires at Blue-tagged units checked by
 * ShootRay. Both fire loops go through FireWeapon, which keeps a cooldown per muzzle and shares
 * one sound timer across all of them. TakeDamage records attackers through AddKiller for
 * crossfire, and at zero health makes the bunker neutral and swaps its model. OnGUI and showInfo
 * draw the map icon and tooltip through the mainFrame that Start finds on the main camera.
 */
using UnityEngine;

[System.Serializable]
public class Bunker : MonoBehaviour 
{
	/// <summary>
	/// Selects the behaviour in Update: 0 only checks visibility, 1 runs PlayerShoot, 2 runs
	/// Update_AI. It also selects the minimap colour and decides who gets credit in TakeDamage.
	/// </summary>
	public int faction;
	/// <summary>
	/// Starts at -1 so that the first Update sends a minimap colour whatever the faction is.
	/// </summary>
	public int lastFaction = -1;
	/// <summary>
	/// The ceiling, walls and floor renderers also act as the bunker's visibility flag: showInfo
	/// and OnGUI draw only while the ceiling renderer is enabled.
	/// </summary>
	public GameObject ceiling;
	public GameObject walls;
	public GameObject floor;
	/// <summary>
	/// Set in Start; the GUI, selection and exit methods dereference it without checks.
	/// </summary>
	public mainFrame main_gui;
	/// <summary>
	/// Platoon that occupies the bunker; null means empty. The trigger handlers take in a squad
	/// only while it is null.
	/// </summary>
	public GameObject tPlatoon;
	/// <summary>
	/// p1 to p6 are the six points ExitBunker sends to the platoon with UnloadMarine, in order.
	/// </summary>
	public GameObject p1;
	public GameObject p2;
	public GameObject p3;
	public GameObject p4;
	public GameObject p5;
	public GameObject p6;
	public GameObject minimap_Object;
	public Transform iconPos;
	public Texture2D IconTexture;
	
	/// <summary>
	/// Nine child colliders whose tags follow the owner: Blue when a player squad moves in,
	/// Untagged when it leaves or the bunker is destroyed. Tag lookups and rays therefore treat the
	/// shell as belonging to the occupant.
	/// </summary>
	public GameObject Colision1;
	public GameObject Colision2;
	public GameObject Colision3;
	public GameObject Colision4;
	public GameObject Colision5;
	public GameObject Colision6;
	public GameObject Colision7;
	public GameObject Colision8;
	public GameObject Colision9;
	
	/// <summary>
	/// Each muzzle N has a flash point for the particle and an origin for rays and shots. Muzzle 1
	/// spawns its particle at MuzzleFlash1_1 rather than at MuzzleFlash1.
	/// </summary>
	public GameObject MuzzleFlash1;
	public GameObject MuzzleFlash1_1;
	public Transform MuzzleOrigin1;
	public GameObject MuzzleFlash2;
	public GameObject MuzzleFlash2_2;
	public Transform MuzzleOrigin2;
	public GameObject MuzzleFlash3;
	public GameObject MuzzleFlash3_3;
	public Transform MuzzleOrigin3;
	public GameObject MuzzleFlash4;
	public GameObject MuzzleFlash4_4;
	public Transform MuzzleOrigin4;
	public GameObject MuzzleFlash5;
	public Transform MuzzleOrigin5;
	/// <summary>
	/// Projectile prefab. FireWeapon sends it Target, and on a miss also Fail.
	/// </summary>
	public 	GameObject weapon_shot;
	
	public AudioClip weapons_sound;
	public AudioClip weapons_sound2;
	public AudioClip weapons_sound3;
	public AudioClip regenerate;
	
	/// <summary>
	/// Block chance out of 600 in TakeDamage: the default 100 stops about one hit in six below 400
	/// damage. At 0 or less, TakeDamage no longer lowers Health, and neither fire loop runs.
	/// </summary>
	public int Armor = 100;
	public int Health = 1000;
	
	public	int weapon_damage = 20;
	
	/// <summary>
	/// weapon_delay_counter, weapon_delay and weapon_random_delay are scratch copies that
	/// FireWeapon loads from the numbered set for the current muzzle. Only the numbered fields keep
	/// state between calls.
	/// </summary>
	public float	weapon_delay_counter;
	public float	weapon_delay = 1;
	public float	weapon_random_delay;
	public float	weapon_delay_counter1;
	public float	weapon_delay1 = 1;
	public float	weapon_random_delay1;
	public float	weapon_delay_counter2;
	public float	weapon_delay2 = 1;
	public float	weapon_random_delay2;
	public float	weapon_delay_counter3;
	public float	weapon_delay3 = 1;
	public float	weapon_random_delay3;
	public float	weapon_delay_counter4;
	public float	weapon_delay4 = 1;
	public float	weapon_random_delay4;
	public float	weapon_delay_counter5;
	public float	weapon_delay5 = 1;
	public float	weapon_random_delay5;
	/// <summary>
	/// Frame in which each muzzle's counter last advanced. A muzzle asked to fire at several
	/// targets in one frame therefore gains deltaTime only once.
	/// </summary>
	private int	lastCountFrame1 = -1;
	private int	lastCountFrame2 = -1;
	private int	lastCountFrame3 = -1;
	private int	lastCountFrame4 = -1;
	private int	lastCountFrame5 = -1;
	
	public	Transform		weapon_shoot_position;
	/// <summary>
	/// myTarget is the scratch target for the current FireWeapon call. myTarget1 to 5 are set by
	/// the fire loops just before FireWeapon(N).
	/// </summary>
	public GameObject myTarget;
	public GameObject myTarget1;
	public GameObject myTarget2;
	public GameObject myTarget3;
	public GameObject myTarget4;
	public GameObject myTarget5;
	
	/// <summary>
	/// While true, the collider is off (see UnderConstruction) and BunkerSelected refuses
	/// selection.
	/// </summary>
	public		bool	under_construction;
	public	GameObject muzzleParticle;
	
	/// <summary>
	/// The live muzzle particle for each muzzle. FireWeapon destroys the previous one before
	/// spawning the next, so this code keeps at most one per muzzle.
	/// </summary>
	public		GameObject	oTiro;
	public		GameObject	oTiro2;
	public		GameObject	oTiro3;
	public		GameObject	oTiro4;
	public		GameObject	oTiro5;
				
	public GameObject VExplosion;
	/// <summary>
	/// On death, Mother is destroyed and bunkerPhyx is spawned at its position and rotation;
	/// VExplosion also spawns at Mother's position.
	/// </summary>
	public GameObject Mother;
	public GameObject bunkerPhyx;
	public Renderer unitSelection;
/// <summary>
/// Shared sound throttle. The fire loops add deltaTime once per nearby enemy each frame, and a shot
/// plays its clip only when the value is above 0.4, then resets it to 0.
/// </summary>
public float muzzleTimeSound = 0;

	/// <summary>
	/// Last attacker reported through Killer. TakeDamage passes it to AddKiller, and sends it
	/// OneKill when an AI bunker is destroyed.
	/// </summary>
	public GameObject theKiller = null;
	/// <summary>
	/// Set to 1 on destruction so the blow-up block runs only once, even if more damage arrives
	/// later.
	/// </summary>
	public int blowDone=0;
	public int counter = 0;
	/// <summary>
	/// Seconds of AI time since the last CallHelp; TakeDamage calls for help once this reaches 150.
	/// </summary>
	public float callHelpTimer=0;
	/// <summary>
	/// Up to six distinct attackers stored by AddKiller for the crossfire angle test.
	/// </summary>
	public GameObject theKiller1;
	public GameObject theKiller2;
	public GameObject theKiller3;
	public GameObject theKiller4;
	public GameObject theKiller5;
	public GameObject theKiller6;
	
	/// <summary>
	/// 1 while the bunker is in crossfire. Damage is taken at 1.5 times, AddKiller is skipped and
	/// OnGUI shows a label; Update clears the flag 8 seconds after CrossfireTime was last reset.
	/// </summary>
	public int Crossfire=0;
	public float CrossfireTime=0;
	/// <summary>
	/// Number of soldiers counted in on entry; Update sends it to mainFrame as numUnits while the
	/// bunker is selected.
	/// </summary>
	public int numSoldados = 0;
	
	/// <summary>
	/// Copied from the occupying platoon and sent to mainFrame while selected; -1 means no squad.
	/// </summary>
	public int UnitTypeInside = -1;
	public int UnitSquadType = -1;
	public int UnitHealth=-1;
	
	/// <summary>
	/// Health of each stored soldier, with 0 for an empty slot. Update sends -1 for any value not
	/// above 0.
	/// </summary>
	public int quickH1=-1;
	public int quickH2=-1;
	public int quickH3=-1;
	public int quickH4=-1;
	public int quickH5=-1;
	public int quickH6=-1;
	public int contaID = 0;
	public Transform dest1;
    public Transform dest2;
   	public Transform dest3;
    public Transform dest4;
    public Transform dest5;
    public Transform dest6;
	
	
	/// <summary>
	/// While true, Update rewrites mainFrame's selection fields every frame.
	/// </summary>
	public bool Selected = false;
	/// <summary>
	/// Screen position of the icon from WorldToScreenPoint; its z is the depth in front of the
	/// camera.
	/// </summary>
	public Vector3 ac1;
	public int nGo;
	
	/// <summary>
	/// Toggles the whole GameObject; while inactive, Unity also stops calling Update and OnGUI.
	/// </summary>
	public virtual void DisableUnit(){gameObject.active = false;}
	public virtual void EnableUnit(){gameObject.active = true;}
	
	
	/// <summary>
	/// Draws the hover tooltip at the mouse position and must run inside an OnGUI pass. Mouse y is
	/// flipped with Screen.height because Input.mousePosition starts at the bottom left and GUI
	/// rects at the top left. Each LANG value from 0 to 6 has its own offsets and window width; any
	/// other value, or a hidden ceiling, draws nothing.
	/// </summary>
	public virtual void showInfo()
	{
		var tempState = true;
		if (ceiling.renderer.enabled==tempState)
		{
			if (main_gui.LANG == 0)
			{
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+27, Screen.height - Input.mousePosition.y+16,100,100), main_gui.tooltip_window); 
	      // The weapon line is drawn grey, then white is restored so the title and any later GUI
	      // calls are not dimmed.
	      setGrey();
	      GUI.Label(new Rect(Input.mousePosition.x+32+14, Screen.height - Input.mousePosition.y+10+54-20,180,32), "Chaingun");
	      setWhite();
	      GUI.Label(new Rect(Input.mousePosition.x+12+13+27, Screen.height - Input.mousePosition.y+11+5,180,32), "Bunker");
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+56, Screen.height - Input.mousePosition.y+80,43,16), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
			}
			else if (main_gui.LANG == 1)
			{
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+27, Screen.height - Input.mousePosition.y+16,100,100), main_gui.tooltip_window); 
	      setGrey();
	      GUI.Label(new Rect(Input.mousePosition.x+32+5, Screen.height - Input.mousePosition.y+10+54-20,180,32), "Mitrailleuse");
	      setWhite();
	      GUI.Label(new Rect(Input.mousePosition.x+12+13+27, Screen.height - Input.mousePosition.y+11+5,180,32), "Bunker");
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+56, Screen.height - Input.mousePosition.y+80,43,16), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
			}
			else if (main_gui.LANG == 2)
			{
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+27, Screen.height - Input.mousePosition.y+16,100,100), main_gui.tooltip_window); 
	      setGrey();
	      GUI.Label(new Rect(Input.mousePosition.x+32+14, Screen.height - Input.mousePosition.y+10+54-20,180,32), "Chaingun");
	      setWhite();
	      GUI.Label(new Rect(Input.mousePosition.x+12+13+27, Screen.height - Input.mousePosition.y+11+5,180,32), "Bunker");
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+56, Screen.height - Input.mousePosition.y+80,43,16), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
			}
			else if (main_gui.LANG == 3)
			{
	      // This layout splits the weapon name over two labels, so the window grows to 120 by 110
	      // and the title and icon move down.
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+27, Screen.height - Input.mousePosition.y+16,120,110), main_gui.tooltip_window); 
	      setGrey();
	      GUI.Label(new Rect(Input.mousePosition.x+22+19, Screen.height - Input.mousePosition.y+10+54-20,180,32), "Автоматическая");
	      GUI.Label(new Rect(Input.mousePosition.x+47+20, Screen.height - Input.mousePosition.y+10+64-20,180,32), "пушка");
	      setWhite();
	      GUI.Label(new Rect(Input.mousePosition.x+22+45, Screen.height - Input.mousePosition.y+11+14,180,32), "Бункер");
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+66, Screen.height - Input.mousePosition.y+90,43,16), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
			}
			else if (main_gui.LANG == 4)
			{
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+15, Screen.height - Input.mousePosition.y+16,131,100), main_gui.tooltip_window); 
	      setGrey();
	      GUI.Label(new Rect(Input.mousePosition.x+22, Screen.height - Input.mousePosition.y+10+54-20,180,32), "Maschinenkanone");
	      setWhite();
	      GUI.Label(new Rect(Input.mousePosition.x+12+13+27, Screen.height - Input.mousePosition.y+11+5,180,32), "Bunker");
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+56, Screen.height - Input.mousePosition.y+80,43,16), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
			}
			else if (main_gui.LANG == 5)
			{
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+11, Screen.height - Input.mousePosition.y+16,124,100), main_gui.tooltip_window); 
	      setGrey();
	      GUI.Label(new Rect(Input.mousePosition.x+12+5, Screen.height - Input.mousePosition.y+10+54-20,180,32), "Cañón de Cadena");
	      setWhite();
	      GUI.Label(new Rect(Input.mousePosition.x+12+13+27, Screen.height - Input.mousePosition.y+11+5,180,32), "Bunker");
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+53, Screen.height - Input.mousePosition.y+80,43,16), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
			}
			else if (main_gui.LANG == 6)
			{
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+27, Screen.height - Input.mousePosition.y+16,104,100), main_gui.tooltip_window); 
	      setGrey();
	      GUI.Label(new Rect(Input.mousePosition.x+32, Screen.height - Input.mousePosition.y+10+54-20,180,32), "Metralhadora");
	      setWhite();
	      GUI.Label(new Rect(Input.mousePosition.x+12+13+27, Screen.height - Input.mousePosition.y+11+5,180,32), "Bunker");
	      GUI.DrawTexture(new Rect(Input.mousePosition.x+58, Screen.height - Input.mousePosition.y+80,43,16), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
			}
		}
	}
	
	/// <summary>
	/// Only 1 and 0 change anything; any other value leaves both the flag and the collider as they
	/// were.
	/// </summary>
	public virtual void UnderConstruction(int val)
	{ 
		if (val == 1)
		{
			under_construction = true;
			collider.enabled = false;
		}else if(val == 0)
		{
			under_construction = false;
			collider.enabled = true;
		}
	}
	public virtual void Let_Stunn(){}
	public virtual void Let_StunnI(){}
	
	/// <summary>
	/// Fires muzzle muzzleID (1 to 5) at its target once that muzzle's cooldown is up. The counter
	/// grows by deltaTime only in frames where this muzzle is asked to fire, and the muzzle shoots
	/// when the counter reaches weapon_delayN plus a random 0.0 to 0.9 s. Example: a delay of 1 and
	/// a random part of 0.3 need 1.3 s of such frames.
	/// </summary>
	public virtual void FireWeapon(int muzzleID)
	{

		if(muzzleID == 1){
			myTarget = myTarget1;
		weapon_shoot_position = MuzzleOrigin1;

		// Guard on frame number: Update_AI and PlayerShoot may call the same muzzle once per enemy
		// in range within one frame.
		if (lastCountFrame1 != Time.frameCount) weapon_delay_counter1 += Time.deltaTime;
		lastCountFrame1 = Time.frameCount;
		// Copy into the shared fields so the common test and shot code below serves every muzzle.
		weapon_delay_counter = weapon_delay_counter1;
		weapon_delay = weapon_delay1;
		weapon_random_delay = weapon_random_delay1;
		} else if(muzzleID == 2){
			myTarget = myTarget2;
		weapon_shoot_position = MuzzleOrigin2;

		if (lastCountFrame2 != Time.frameCount) weapon_delay_counter2 += Time.deltaTime;
		lastCountFrame2 = Time.frameCount;
		weapon_delay_counter = weapon_delay_counter2;
		weapon_delay = weapon_delay2;
		weapon_random_delay = weapon_random_delay2;
		} else if(muzzleID == 3){
			myTarget = myTarget3;
		weapon_shoot_position = MuzzleOrigin3;

		if (lastCountFrame3 != Time.frameCount) weapon_delay_counter3 += Time.deltaTime;
		lastCountFrame3 = Time.frameCount;
		weapon_delay_counter = weapon_delay_counter3;
		weapon_delay = weapon_delay3;
		weapon_random_delay = weapon_random_delay3;
		} else if(muzzleID == 4){
			myTarget = myTarget4;
		weapon_shoot_position = MuzzleOrigin4;

		if (lastCountFrame4 != Time.frameCount) weapon_delay_counter4 += Time.deltaTime;
		lastCountFrame4 = Time.frameCount;
		weapon_delay_counter = weapon_delay_counter4;
		weapon_delay = weapon_delay4;
		weapon_random_delay = weapon_random_delay4;
		} else if(muzzleID == 5){
			myTarget = myTarget5;
		weapon_shoot_position = MuzzleOrigin5;

		if (lastCountFrame5 != Time.frameCount) weapon_delay_counter5 += Time.deltaTime;
		lastCountFrame5 = Time.frameCount;
		weapon_delay_counter = weapon_delay_counter5;
		weapon_delay = weapon_delay5;
		weapon_random_delay = weapon_random_delay5;
		}

		// A muzzle whose cooldown ends fires at the first visible target it is called with that
		// frame; later calls in the same frame find its counter already back at 0.
		if(weapon_delay_counter >= weapon_delay+weapon_random_delay)
		{
			if(muzzleID == 1){
			// Reset this muzzle's own counter and roll its next extra delay. Random.Range(0,10) on
			// ints gives 0 to 9, and dividing by 10 gives 0.0 to 0.9 s.
			weapon_delay_counter1 = 0;
			weapon_random_delay1 = Random.Range(0,10);
			weapon_random_delay1 /= 10;
			
			// The clip plays only if muzzleTimeSound is above 0.4, and playing resets it. Several
			// muzzles firing in the same frame therefore play one clip.
			if (muzzleTimeSound <= 0.4f)
			   {
			} else {
				muzzleTimeSound = 0;
			// Muzzles 1, 4 and 5 use weapons_sound, while 2 and 3 have their own clips. Volume
			// follows this object's AudioSource.
			AudioSource.PlayClipAtPoint(weapons_sound,transform.position, audio.volume);
			}
} else if(muzzleID == 2){
			weapon_delay_counter2 = 0;
			weapon_random_delay2 = Random.Range(0,10);
			weapon_random_delay2 /= 10;
			
		
			if (muzzleTimeSound <= 0.4f)
			   {
			} else {
				muzzleTimeSound = 0;
			AudioSource.PlayClipAtPoint(weapons_sound2,transform.position, audio.volume);
			}
} else if(muzzleID == 3){
			weapon_delay_counter3 = 0;
			weapon_random_delay3 = Random.Range(0,10);
			weapon_random_delay3 /= 10;
			
		
			if (muzzleTimeSound <= 0.4f)
			   {
			} else {
				muzzleTimeSound = 0;
			AudioSource.PlayClipAtPoint(weapons_sound3,transform.position, audio.volume);
			}
} else if(muzzleID == 4){
			weapon_delay_counter4 = 0;
			weapon_random_delay4 = Random.Range(0,10);
			weapon_random_delay4 /= 10;
			
		
			if (muzzleTimeSound <= 0.4f)
			   {
			} else {
				muzzleTimeSound = 0;
			AudioSource.PlayClipAtPoint(weapons_sound,transform.position, audio.volume);
			}
} else if(muzzleID == 5){
			weapon_delay_counter5 = 0;
			weapon_random_delay5 = Random.Range(0,10);
			weapon_random_delay5 /= 10;
			
		
			if (muzzleTimeSound <= 0.4f)
			   {
			} else {
				muzzleTimeSound = 0;
			AudioSource.PlayClipAtPoint(weapons_sound,transform.position, audio.volume);
			}
}	
			// Disparando sempre
			if(myTarget)
			{
				// Half the shots miss: values 0 to 49 take the miss branch and 50 to 99 take the
				// hit branch.
				int val=Random.Range(0,100);
				if(val<50)
				{
					if(muzzleID == 1){
					Quaternion myRotation1 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash1_1.transform.position,
					new Vector3(0, 1, 0)); 
					// The old particle of this muzzle is destroyed before a new one is spawned,
					// aimed along the line from the flash point to the target.
					if(oTiro)Destroy(oTiro);
					oTiro = (GameObject)Instantiate(muzzleParticle,MuzzleFlash1_1.transform.position,myRotation1);
					} else if(muzzleID == 2){
					Quaternion myRotation2 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash2.transform.position,
					new Vector3(0, 1, 0)); 
					if(oTiro2)Destroy(oTiro2);
					oTiro2 = (GameObject)Instantiate(muzzleParticle,MuzzleFlash2.transform.position,myRotation2);
					} else if(muzzleID == 3){
					Quaternion myRotation3 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash3.transform.position,
					new Vector3(0, 1, 0)); 
					if(oTiro3)Destroy(oTiro3);
					oTiro3 = (GameObject)Instantiate(muzzleParticle,MuzzleFlash3.transform.position,myRotation3);
					} else if(muzzleID == 4){
					Quaternion myRotation4 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash4.transform.position,
					new Vector3(0, 1, 0)); 
					if(oTiro4)Destroy(oTiro4);
					oTiro4 = (GameObject)Instantiate(muzzleParticle,MuzzleFlash4.transform.position,myRotation4);
					} else if(muzzleID == 5){
					Quaternion myRotation5 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash5.transform.position,
					new Vector3(0, 1, 0)); 
					if(oTiro5)Destroy(oTiro5);
					oTiro5 = (GameObject)Instantiate(muzzleParticle,MuzzleFlash5.transform.position,myRotation5);
					}
					
					// The whole bunker turns to face the target, using world up.
					this.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - this.transform.position,
					new Vector3(0, 1, 0)); 

					
					// Spawned at the world origin, then moved to the muzzle origin chosen above.
					GameObject tiro = (GameObject)Instantiate(weapon_shot, new Vector3(0,0,0),
					Quaternion.identity);
					
					tiro.transform.position = weapon_shoot_position.position;

					Vector3 newTarget = myTarget.transform.position;

					// A miss lands 0.7 units off on both x and z. Range(0,100) > 50 holds for 51
					// to 99, so the plus side is taken 49 times in 100 and the minus side 51
					// times.
					int val1=Random.Range(0,100);
					if(val1>50)
						newTarget.x += 0.7f;
					else
						newTarget.x -= 0.7f;

					int val2=Random.Range(0,100);
					if(val2>50)
						newTarget.z += 0.7f;
					else
						newTarget.z -= 0.7f;
					// The aim height is fixed at 5 for hits and misses alike, whatever the
					// target's own height.
					newTarget.y = 5;
					tiro.SendMessage("Target",newTarget);
					// Fail marks the projectile as a miss; damage is dealt only in the hit branch
					// below.
					tiro.SendMessage("Fail",1);
				}
				else
				{
					if(muzzleID == 1){
					Quaternion myRotation1 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash1_1.transform.position,
					new Vector3(0, 1, 0)); 
					if(oTiro)Destroy(oTiro);
					oTiro = (GameObject)Instantiate(muzzleParticle,MuzzleFlash1_1.transform.position,myRotation1);
					} else if(muzzleID == 2){
					Quaternion myRotation2 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash2.transform.position,
					new Vector3(0, 1, 0)); 
					if(oTiro2)Destroy(oTiro2);
					oTiro2 = (GameObject)Instantiate(muzzleParticle,MuzzleFlash2.transform.position,myRotation2);
					} else if(muzzleID == 3){
					Quaternion myRotation3 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash3.transform.position,
					new Vector3(0, 1, 0)); 
					if(oTiro3)Destroy(oTiro3);
					oTiro3 = (GameObject)Instantiate(muzzleParticle,MuzzleFlash3.transform.position,myRotation3);
					} else if(muzzleID == 4){
					Quaternion myRotation4 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash4.transform.position,
					new Vector3(0, 1, 0)); 
					if(oTiro4)Destroy(oTiro4);
					oTiro4 = (GameObject)Instantiate(muzzleParticle,MuzzleFlash4.transform.position,myRotation4);
					} else if(muzzleID == 5){
					Quaternion myRotation5 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash5.transform.position,
					new Vector3(0, 1, 0)); 
					if(oTiro5)Destroy(oTiro5);
					oTiro5 = (GameObject)Instantiate(muzzleParticle,MuzzleFlash5.transform.position,myRotation5);
					}
					
					
					this.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - this.transform.position,
					new Vector3(0, 1, 0)); 

					
					GameObject tiro = (GameObject)Instantiate(weapon_shot, new Vector3(0,0,0),
					Quaternion.identity);
					
					tiro.transform.position = weapon_shoot_position.position;
					Vector3 newTarget = myTarget.transform.position;
					newTarget.y = 5;
					tiro.SendMessage("Target",newTarget);

					// On a hit, damage goes to the target directly by message, apart from the
					// projectile: weapon_damage (20 by default), followed by Supression.
					myTarget.SendMessage("TakeDamage",weapon_damage);
					myTarget.SendMessage("Supression");

				}

			}
		}
	}
	
	/// <summary>
	/// Line-of-sight test for Update_AI. It casts one ray of unlimited length toward alvo and
	/// returns true only when the first collider hit is tagged Blue. Anything else in front, or no
	/// hit at all, gives false, so cover between muzzle and target stops the shot.
	/// </summary>
	public virtual bool ShootRay(Vector3 origem,Vector3 alvo)
	{
		bool	Blocked = false;
		
		Vector3 direction = alvo - origem;
		RaycastHit hit = new RaycastHit();
		
		if(Physics.Raycast(origem,direction, out hit))
		{
			if(hit.collider.tag == "Blue")
				Blocked = true;
		}
		
		return Blocked;
	}
	
/// <summary>
/// Same test as ShootRay, but true for a Red-tagged first hit; it also prints the tag of every
/// first hit to the console.
/// </summary>
public virtual bool ShootRayPlayer(Vector3 origem,Vector3 alvo)
		{
			bool	Blocked = false;
			
			Vector3 direction = alvo - origem;
			RaycastHit hit = new RaycastHit();
			
			if(Physics.Raycast(origem,direction, out hit))
			{
				print (hit.collider.tag);
				if(hit.collider.tag == "Red")
					Blocked = true;
			}
			
			return Blocked;
		}
	
	/// <summary>
	/// Line-of-sight test for the player-held bunker: walks every hit within 45 units and returns
	/// true only if a "Red" hit lies nearer than the last "Untagged" hit and no "Blue" cover was
	/// met first. The hits are walked nearest first.
	/// </summary>
	public virtual bool ShootRay2(Vector3 origem,Vector3 alvo)
	{
		bool	Found = false;
		int Cover=0;
		// Aims half a unit above the target's pivot.
		alvo.y += 0.5f;
		Vector3 direction = alvo - origem;

		// 1000 means no Untagged hit has been seen yet. Each Untagged hit cuts it to that hit's
		// whole distance, so a Red hit beyond one fails the test: an Untagged hit at 12.7 sets 12,
		// and a Red hit at 20 is then rejected.
		int distBonus = 1000;
		int door = 0;
		// Only colliders within 45 units are returned, the same range at which the fire loops
		// start testing.
		RaycastHit[] hit=Physics.RaycastAll(origem, direction, 45);
		// RaycastAll returns hits in no set order; sorting by distance makes the loop walk outward
		// from the muzzle.
		System.Array.Sort(hit, (x, y) => x.distance.CompareTo(y.distance));
		foreach(var hi in hit)
		{
			// Once a door is hit, door stays 1 and every farther hit is ignored, so nothing behind
			// a door is ever found.
			if(door == 0)
			{
				// A Blue hit sets Cover and clears Found even after a Red target has been passed.
				// Any Blue collider met before a door therefore makes the result false.
				if(hi.collider.tag == "Blue")
				{
					door = 0;
					Cover = 1;
					Found = false;
				}
				else if(hi.collider.tag == "Untagged")
					distBonus = (int)hi.distance;
				else if(hi.collider.tag == "door")
					door = 1;
				else if(hi.collider.tag == "Red" && hi.distance < distBonus && Cover == 0)
				{
					door = 0;
					Found = true;
				}
			}
		}
		return Found;
	}
	
	
	
	
	/// <summary>
	/// Called each frame by Update for an AI bunker. It scans every Blue-tagged object: within 65
	/// units it reveals the bunker and feeds the sound timer, and within 45 units it tries muzzles
	/// 1 to 4 with ShootRay and fires wherever the line is clear. Objects on layer 20 can reveal
	/// the bunker but are never shot at. The geometry and minimap icon stay shown only while some
	/// Blue object is within 65.
	/// </summary>
	public virtual void	Update_AI()
	{
		var truth = true;
		int found =0;
		// callHelpTimer advances only here, so it counts only time during which the AI loop runs.
		callHelpTimer += Time.deltaTime;
			if(Armor > 0)
			{
				GameObject[] attacker;
				attacker = GameObject.FindGameObjectsWithTag("Blue");

				foreach (GameObject u in attacker) 
				{
					float dist = Vector3.Distance(this.transform.position, u.transform.position);
					if(dist < 65)
					{
						found = 1;
muzzleTimeSound += Time.deltaTime;
					}
					if (u.layer==20) continue;
					if(dist < 45)
					{
						// Each muzzle tests its own ray from its own origin, so one target can
						// draw fire from several muzzles in the same frame.
						bool atk1 = ShootRay(MuzzleOrigin1.position, u.transform.position);
						if(atk1==truth)
						{
							myTarget1 = u;
							FireWeapon(1);
						}
						bool atk2 = ShootRay(MuzzleOrigin2.position, u.transform.position);
						if(atk2==truth)
						{
							myTarget2 = u;
							FireWeapon(2);
						}
						bool atk3 = ShootRay(MuzzleOrigin3.position, u.transform.position);
						if(atk3==truth)
						{
							myTarget3 = u;
							FireWeapon(3);
						}
						bool atk4 = ShootRay(MuzzleOrigin4.position, u.transform.position);
						if(atk4==truth)
						{
							myTarget4 = u;
							FireWeapon(4);
						}
					}
				}
					if(found == 1)
					{
						ceiling.renderer.enabled = true;
						walls.renderer.enabled = true;
						floor.renderer.enabled = true;
						minimap_Object.SendMessage("visible");
					} else
					{
						ceiling.renderer.enabled = false;
						walls.renderer.enabled = false;
						floor.renderer.enabled = false;
						minimap_Object.SendMessage("invisible");
					}

			}
	}
			
	/// <summary>
	/// 400 is the level at which TakeDamage skips the armor roll, so a grenade hit always lowers
	/// Health while Armor is above 0.
	/// </summary>
	public virtual void TakeDamage_Grenade()
	{
		TakeDamage(400.0f);
	}
	
	
		/// <summary>
		/// 50 still goes through the armor roll.
		/// </summary>
		public virtual void TakeDamage_Grenade_L()
		{
		TakeDamage(50.0f);
		}
		
		/// <summary>
		/// Only stores the attacker; TakeDamage uses it on the next hit.
		/// </summary>
		public virtual void Killer(GameObject myKiller)
	{
			theKiller = myKiller;
	}
	
	/// <summary>
	/// Sends Gime_a_Hand with the bunker's position to every Enemy_Platoon object within 30 units.
	/// It does the same for every Red-tagged object within 30 units that carries an A_Mech
	/// component.
	/// </summary>
	public virtual void CallHelp()
	{
		GameObject[] helpers;
		helpers = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject u in helpers) {
		float dist = Vector3.Distance(u.transform.position, this.transform.position);
		if (dist < 30)
		u.SendMessage("Gime_a_Hand", this.transform.position);
		}
		helpers = GameObject.FindGameObjectsWithTag("Red");
		foreach (GameObject u in helpers) {
		A_Mech other = (A_Mech)u.GetComponent(typeof(A_Mech));
		if(other)
		{
		float dist = Vector3.Distance(u.transform.position, this.transform.position);
		if (dist < 30)
			other.SendMessage("Gime_a_Hand", this.transform.position);
		}
		}
	}
	/// <summary>
	/// Example: 30 in gives 15, which TakeDamage then truncates to int.
	/// </summary>
	public virtual void TakeDamage_Mini(float damage)
	{
		//Reduz dano para Metade
		var dam = damage/2;
		TakeDamage(dam);
	}		
	
	public virtual void TakeDamage_RPG(float damage)
	{
		TakeDamage(damage);
	}
	
	/// <summary>
	/// Records attackers for the crossfire test, and only while no crossfire is active. tKiller
	/// goes into the first empty slot of six, unless it already sits in an earlier slot or stands
	/// within 10 units of the killer in the slot just before. Each filled slot is then compared
	/// with the others by the angle between their directions as seen from the bunker, and more than
	/// 45 degrees sets Crossfire.
	/// </summary>
	public virtual void AddKiller(GameObject tKiller)
	{
		Vector3 vec1 = Vector3.zero;
		if(Crossfire==0)
		{
			// Slot 1 takes any attacker without checks.
			if (theKiller1 == null)
			theKiller1 = tKiller;			
			else if (theKiller2 == null){
			if (theKiller1 != tKiller) {
			// Example: a new attacker 6 units from killer 1 counts as the same spot and is
			// dropped; at 12 units it takes slot 2.
			float dist = Vector3.Distance(theKiller1.transform.position, tKiller.transform.position);
			if (dist <= 10)
			{}
			else
			theKiller2 = tKiller;
			}
			}
			else if (theKiller3 == null){
			if (theKiller1 != tKiller && theKiller2 != tKiller) {
			float dist = Vector3.Distance(theKiller2.transform.position, tKiller.transform.position);
			if (dist <= 10)
			{}
			else
			theKiller3 = tKiller;
			}
			}
			else if (theKiller4 == null){
			if (theKiller1 != tKiller && theKiller2 != tKiller && theKiller3 != tKiller) {
			float dist = Vector3.Distance(theKiller3.transform.position, tKiller.transform.position);
			if (dist <= 10)
			{}
			else
			theKiller4 = tKiller;
			}
			}
			else if (theKiller5 == null){
			if (theKiller1 != tKiller && theKiller2 != tKiller && theKiller3 != tKiller && theKiller4 != tKiller) {
			float dist = Vector3.Distance(theKiller4.transform.position, tKiller.transform.position);
			if (dist <= 10)
			{}
			else
			theKiller5 = tKiller;
			}
			}
			else if (theKiller6 == null && theKiller1 != tKiller && theKiller2 != tKiller && theKiller3 != tKiller && theKiller4 != tKiller && theKiller5 != tKiller){
			float dist = Vector3.Distance(theKiller5.transform.position, tKiller.transform.position);
			if (dist <= 10)
			{}
			else
			theKiller6 = tKiller;
			}
			
			// Compares slot 1's direction with each other filled slot and stops once Crossfire is
			// set. Example: attackers due north and due east of the bunker are 90 degrees apart.
			// In this block and the slot-2 block an exact 90 does not count; in the blocks for
			// slots 3 to 6 it does.
			if (theKiller1)
				{
					if (theKiller2)
					{
						// vec1 is set only in this first check, which needs slot 1; the later
						// checks in the block reuse it.
						vec1 = theKiller1.transform.position - transform.position;
						var vec2 = theKiller2.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller3)
					{
						var vec2 = theKiller3.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller4)
					{
						var vec2 = theKiller4.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller5)
					{
						var vec2 = theKiller5.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller6)
					{
						var vec2 = theKiller6.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
				}
				
				if (theKiller2)
				{
					if (theKiller1)
					{
						vec1 = theKiller2.transform.position - transform.position;
						var vec2 = theKiller1.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller3)
					{
						var vec2 = theKiller3.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller4)
					{
						var vec2 = theKiller4.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller5)
					{
						var vec2 = theKiller5.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller6)
					{
						var vec2 = theKiller6.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45 && angle != 90)
							Crossfire = 1;
					}
				}
				
				// From slot 3 on, the test is angle > 45 with no 90-degree exception.
				if (theKiller3)
				{
					if (theKiller1)
					{
						vec1 = theKiller3.transform.position - transform.position;
						var vec2 = theKiller1.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller2)
					{
						var vec2 = theKiller2.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller4)
					{
						var vec2 = theKiller4.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller5)
					{
						var vec2 = theKiller5.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller6)
					{
						var vec2 = theKiller6.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
				}
				
				if (theKiller4)
				{
					if (theKiller1)
					{
						vec1 = theKiller4.transform.position - transform.position;
						var vec2 = theKiller1.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller2)
					{
						var vec2 = theKiller2.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller3)
					{
						var vec2 = theKiller3.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller5)
					{
						var vec2 = theKiller5.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller6)
					{
						var vec2 = theKiller6.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
				}
				
				if (theKiller5)
				{
					if (theKiller1)
					{
						vec1 = theKiller5.transform.position - transform.position;
						var vec2 = theKiller1.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller2)
					{
						var vec2 = theKiller2.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller3)
					{
						var vec2 = theKiller3.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller4)
					{
						var vec2 = theKiller4.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller6)
					{
						var vec2 = theKiller6.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
				}
				
				if (theKiller6)
				{
					if (theKiller1)
					{
						vec1 = theKiller6.transform.position - transform.position;
						var vec2 = theKiller1.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller2)
					{
						var vec2 = theKiller2.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller3)
					{
						var vec2 = theKiller3.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller4)
					{
						var vec2 = theKiller4.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
					if (Crossfire == 0 && theKiller5)
					{
						var vec2 = theKiller5.transform.position - transform.position;
						var angle = Vector3.Angle(vec1,vec2);
						
						if (angle > 45)
							Crossfire = 1;
					}
				}
				
				// Starts the crossfire clock at zero; Update clears Crossfire when it reaches 8
				// seconds.
				if (Crossfire == 1)
				{
					CrossfireTime = 0;
				}
		}
	}
	

	
	/// <summary>
	/// Every damage entry point ends here. An AI bunker first calls for help (at most once per 150
	/// s of AI time) and logs the current killer. Then, while Armor &gt; 0, a roll of 0 to 599
	/// below Armor blocks any hit under 400. Otherwise Health drops by the damage, or by 1.5 times
	/// in crossfire, truncated to int: 20 in crossfire costs 30.
	/// </summary>
	public virtual void TakeDamage(float damage) 
	{
		
		if(faction == 2)
		{
			// Start sets the timer to 150 for AI bunkers, so the first hit calls for help at once.
			if (callHelpTimer >= 150)
			{
			CallHelp();
			callHelpTimer = 0;
			}
			
			if(theKiller && Crossfire==0)
				AddKiller(theKiller);
		}
		
		if(Armor > 0)
		{
			int val=Random.Range(0,600);
			if(val < Armor && damage < 400.0f)
			{
				// Nada Acontece
			} else{
				if (Crossfire == 0)
					Health -= (int)damage;
				else
					Health -= (int)(damage * 1.5f);
			}
		}
		
		// blowDone keeps the destruction steps from running twice when Health stays at or below 0.
		if(Health <= 0 && blowDone == 0)
		{
			// A Bunker Blows!
			blowDone = 1;
			GameObject plos = (GameObject)Instantiate(VExplosion, Mother.transform.position, Quaternion.identity);
			
			// Only an AI bunker credits its killer with OneKill.
			if(faction == 2)
			{
			if (theKiller != null)
			theKiller.SendMessage("OneKill");
			}
			
			// Soldiers stored in the bunker die with it: their marine objects are destroyed and
			// the platoon is sent UnitLost.
			if(tPlatoon)
			{
				Platoon temp = (Platoon)tPlatoon.GetComponent(typeof(Platoon));
				if(temp)
				{
					if(temp.marine1)Destroy(temp.marine1);
					if(temp.marine2)Destroy(temp.marine2);
					if(temp.marine3)Destroy(temp.marine3);
					if(temp.marine4)Destroy(temp.marine4);
					if(temp.marine5)Destroy(temp.marine5);
					if(temp.marine6)Destroy(temp.marine6);
					
				}
				
				tPlatoon.SendMessage("UnitLost");
			
			}
			
			// The bunker becomes neutral again. Tag, child collider tags and faction are cleared,
			// so Update switches to the neutral visibility check and the minimap colour turns
			// white in the next frame.
			gameObject.tag = "Bunker_Neutral";
			
			Colision1.tag = "Untagged";
			Colision2.tag = "Untagged";
			Colision3.tag = "Untagged";
			Colision4.tag = "Untagged";
			Colision5.tag = "Untagged";
			Colision6.tag = "Untagged";
			Colision7.tag = "Untagged";
			Colision8.tag = "Untagged";
			Colision9.tag = "Untagged";
			
			faction = 0;
			
			// The model under Mother is replaced by the bunkerPhyx prefab at the same pose.
			GameObject bfix = (GameObject)Instantiate(bunkerPhyx, Mother.transform.position, Mother.transform.rotation);
			Destroy(Mother);

			// The collider is turned back on, including for AI bunkers whose collider Start
			// disabled.
			collider.enabled = true;

		}
	}

			
	/// <summary>
	/// Needs an object tagged MainCamera that carries mainFrame, because later GUI code
	/// dereferences main_gui. AI bunkers start with the collider off and a full help timer. Every
	/// bunker starts with its geometry hidden and its minimap icon set invisible.
	/// </summary>
	public virtual void Start() 
	{
		GameObject cam = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame)cam.GetComponent(typeof(mainFrame));
		
		if(faction ==2)
		{
			collider.enabled = false;
			callHelpTimer = 150;
		}
		
		if (ceiling) ceiling.renderer.enabled = false;
		if (walls) walls.renderer.enabled = false;
		if (floor) floor.renderer.enabled = false;
		minimap_Object.SendMessage("invisible");
	}
	
	/// <summary>
	/// Takes a friendly squad into an empty bunker. The collider must be Blue-tagged, carry Marine1
	/// or else Engineer, and have Go_InsideBuilding set, and tPlatoon must be null, so a second
	/// squad cannot enter. Each soldier present in opelotao is hidden with HideSoldier, has its
	/// health copied to quickH and is counted; the bunker then becomes player-held.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other) 
	{
		var temp = true;
		if (other.gameObject.tag == "Blue"){
			Marine1 inside_test = (Marine1) other.gameObject.GetComponent (typeof(Marine1));
			if (inside_test){
				if(inside_test.Go_InsideBuilding == temp && tPlatoon == null)
				{
					tPlatoon = inside_test.MyPlatoon;
					// The marines hidden below come from opelotao, while their health values are
					// read from the Platoon component on MyPlatoon.
					Platoon onibus = inside_test.opelotao;					
					
					int numSoldiers=0;
					
					Platoon myTempPlatoon = (Platoon)tPlatoon.GetComponent(typeof(Platoon));
					if(onibus.marine1)
					{
						onibus.SendMessage("HideSoldier",onibus.marine1);
						// A soldier who is present but has no quickH reference still counts, with
						// health 0, which Update then sends as -1.
						if (myTempPlatoon.quickH1)
							quickH1 = (int)myTempPlatoon.quickH1.Health;
						else
							quickH1 = 0;
						numSoldiers += 1;
					}
					else
					quickH1 = 0;
					if(onibus.marine2)
					{
						onibus.SendMessage("HideSoldier",onibus.marine2);
						if (myTempPlatoon.quickH2)
							quickH2 = (int)myTempPlatoon.quickH2.Health;
						else
							quickH2 = 0;
						numSoldiers += 1;
					}
					else
					quickH2 = 0;
					if(onibus.marine3)
					{
						onibus.SendMessage("HideSoldier",onibus.marine3);
						if (myTempPlatoon.quickH3)
							quickH3 = (int)myTempPlatoon.quickH3.Health;
						else
							quickH3 = 0;
						numSoldiers += 1;
					}
					else
					quickH3 = 0;
					if(onibus.marine4)
					{
						onibus.SendMessage("HideSoldier",onibus.marine4);
						if (myTempPlatoon.quickH4)
							quickH4 = (int)myTempPlatoon.quickH4.Health;
						else
							quickH4 = 0;
						numSoldiers += 1;
					}
					else
					quickH4 = 0;
					if(onibus.marine5)
					{
						onibus.SendMessage("HideSoldier",onibus.marine5);
						if (myTempPlatoon.quickH5)
							quickH5 = (int)myTempPlatoon.quickH5.Health;
						else
							quickH5 = 0;
						numSoldiers += 1;
					}
					else
					quickH5 = 0;
					if(onibus.marine6)
					{
						onibus.SendMessage("HideSoldier",onibus.marine6);
						if (myTempPlatoon.quickH6)
							quickH6 = (int)myTempPlatoon.quickH6.Health;
						else
							quickH6 = 0;
						numSoldiers += 1;
					}
					else
					quickH6 = 0;
					
					
					// Plays once when the squad has been taken in.
					audio.PlayOneShot(regenerate);
					// Copies the squad's type and health for the GUI; UnitHealth is set here but
					// not in OnTriggerStay.
					UnitTypeInside = myTempPlatoon.UnidadeTipo;
					UnitSquadType = myTempPlatoon.SquadType;
					UnitHealth = myTempPlatoon.health;
					// Faction 1 switches Update to PlayerShoot and, in the next frame, sets the
					// minimap colour to blue.
					faction = 1;
					numSoldados = numSoldiers;
					
					gameObject.tag = "Bunker_Player";
					
					// The child colliders take the Blue tag, so lookups and rays that test for
					// Blue now count the bunker shell as a player unit.
					Colision1.tag = "Blue";
					Colision2.tag = "Blue";
					Colision3.tag = "Blue";
					Colision4.tag = "Blue";
					Colision5.tag = "Blue";
					Colision6.tag = "Blue";
					Colision7.tag = "Blue";
					Colision8.tag = "Blue";
					Colision9.tag = "Blue";
				}
			}
			else
			{
			// Engineer squad: only marine1 to marine4 are read, and health comes from the quickE
			// fields. The unit type is fixed at 1 and the squad type at 23 rather than read from
			// the platoon, and quickH5 and quickH6 are left as they were.
			Engineer inside_testE = (Engineer) other.gameObject.GetComponent (typeof(Engineer));
			if (inside_testE){
				if(inside_testE.Go_InsideBuilding == temp && tPlatoon == null)
				{
					tPlatoon = inside_testE.MyPlatoon;
					audio.PlayOneShot(regenerate);
					Platoon onibus = inside_testE.opelotao;					
					
					int numSoldiers=0;
					
					Platoon myTempPlatoon = (Platoon)tPlatoon.GetComponent(typeof(Platoon));
					if(onibus.marine1)
					{
						onibus.SendMessage("HideSoldier",onibus.marine1);
						print (myTempPlatoon.quickE1);
						if (myTempPlatoon.quickE2)
							print (myTempPlatoon.quickE2.Health);
						if (myTempPlatoon.quickE1)
							quickH1 = (int)myTempPlatoon.quickE1.Health;
						else
							quickH1 = 0;
						numSoldiers += 1;
					}
					else
					quickH1 = 0;
					if(onibus.marine2)
					{
						onibus.SendMessage("HideSoldier",onibus.marine2);
						if (myTempPlatoon.quickE2)
							quickH2 = (int)myTempPlatoon.quickE2.Health;
						else
							quickH2 = 0;
						numSoldiers += 1;
					}
					else
					quickH2 = 0;
					if(onibus.marine3)
					{
						onibus.SendMessage("HideSoldier",onibus.marine3);
						if (myTempPlatoon.quickE3)
							quickH3 = (int)myTempPlatoon.quickE3.Health;
						else
							quickH3 = 0;
						numSoldiers += 1;
					}
					else
					quickH3 = 0;
					if(onibus.marine4)
					{
						onibus.SendMessage("HideSoldier",onibus.marine4);
						if (myTempPlatoon.quickE4)
							quickH4 = (int)myTempPlatoon.quickE4.Health;
						else
							quickH4 = 0;
						numSoldiers += 1;
					}
					else
					quickH4 = 0;
					
					UnitTypeInside = 1;
					UnitSquadType = 23;
					UnitHealth = myTempPlatoon.health;
					faction = 1;
					numSoldados = numSoldiers;
					
					
					gameObject.tag = "Bunker_Player";
					
					Colision1.tag = "Blue";
					Colision2.tag = "Blue";
					Colision3.tag = "Blue";
					Colision4.tag = "Blue";
					Colision5.tag = "Blue";
					Colision6.tag = "Blue";
					Colision7.tag = "Blue";
					Colision8.tag = "Blue";
					Colision9.tag = "Blue";
				}
			}
			}
		}
	}
	
	/// <summary>
	/// Repeats the entry check on every physics step while a collider stays in the trigger, so a
	/// squad already inside when Go_InsideBuilding turns true is still taken in. The effect matches
	/// OnTriggerEnter, except that UnitHealth is not copied and the Engineer path reads quickH1 to
	/// 4 and the platoon's own type fields.
	/// </summary>
	public virtual void OnTriggerStay(Collider other) 
	{
		{
		var temp = true;
		if (other.gameObject.tag == "Blue"){
			Marine1 inside_test = (Marine1) other.gameObject.GetComponent (typeof(Marine1));
			if (inside_test){
				// The tPlatoon == null test stops this from running again once a squad is inside.
				if(inside_test.Go_InsideBuilding == temp && tPlatoon == null)
				{
					tPlatoon = inside_test.MyPlatoon;
					Platoon onibus = inside_test.opelotao;					

					int numSoldiers=0;
					
					Platoon myTempPlatoon = (Platoon)tPlatoon.GetComponent(typeof(Platoon));
					if(onibus.marine1)
					{
						onibus.SendMessage("HideSoldier",onibus.marine1);
						if (myTempPlatoon.quickH1)
							quickH1 = (int)myTempPlatoon.quickH1.Health;
						else
							quickH1 = 0;
						numSoldiers += 1;
					}
					else
						quickH1 = 0;
					if(onibus.marine2)
					{
						onibus.SendMessage("HideSoldier",onibus.marine2);
						if (myTempPlatoon.quickH2)
							quickH2 = (int)myTempPlatoon.quickH2.Health;
						else
							quickH2 = 0;
						numSoldiers += 1;
					}
					else
						quickH2 = 0;
					if(onibus.marine3)
					{
						onibus.SendMessage("HideSoldier",onibus.marine3);
						if (myTempPlatoon.quickH3)
							quickH3 = (int)myTempPlatoon.quickH3.Health;
						else
							quickH3 = 0;
						numSoldiers += 1;
					}
					else
						quickH3 = 0;
					if(onibus.marine4)
					{
						onibus.SendMessage("HideSoldier",onibus.marine4);
						if (myTempPlatoon.quickH4)
							quickH4 = (int)myTempPlatoon.quickH4.Health;
						else
							quickH4 = 0;
						numSoldiers += 1;
					}
					else
						quickH4 = 0;
					if(onibus.marine5)
					{
						onibus.SendMessage("HideSoldier",onibus.marine5);
						if (myTempPlatoon.quickH5)
							quickH5 = (int)myTempPlatoon.quickH5.Health;
						else
							quickH5 = 0;
						numSoldiers += 1;
					}
					else
						quickH5 = 0;
					if(onibus.marine6)
					{
						onibus.SendMessage("HideSoldier",onibus.marine6);
						if (myTempPlatoon.quickH6)
							quickH6 = (int)myTempPlatoon.quickH6.Health;
						else
							quickH6 = 0;
						numSoldiers += 1;
					}
					else
						quickH6 = 0;
					
					
					audio.PlayOneShot(regenerate);
					UnitTypeInside = myTempPlatoon.UnidadeTipo;
					UnitSquadType = myTempPlatoon.SquadType;
					faction = 1;
					numSoldados = numSoldiers;
					
					gameObject.tag = "Bunker_Player";
					
					Colision1.tag = "Blue";
					Colision2.tag = "Blue";
					Colision3.tag = "Blue";
					Colision4.tag = "Blue";
					Colision5.tag = "Blue";
					Colision6.tag = "Blue";
					Colision7.tag = "Blue";
					Colision8.tag = "Blue";
					Colision9.tag = "Blue";
				}
			}
			else
			{
			Engineer inside_testE = (Engineer) other.gameObject.GetComponent (typeof(Engineer));
			if (inside_testE){
				if(inside_testE.Go_InsideBuilding == temp && tPlatoon == null)
				{
					tPlatoon = inside_testE.MyPlatoon;
					audio.PlayOneShot(regenerate);
					Platoon onibus = inside_testE.opelotao;					
					
					int numSoldiers=0;
					
					Platoon myTempPlatoon = (Platoon)tPlatoon.GetComponent(typeof(Platoon));
					if(onibus.marine1)
					{
						onibus.SendMessage("HideSoldier",onibus.marine1);
						if (myTempPlatoon.quickH1)
							quickH1 = (int)myTempPlatoon.quickH1.Health;
						else
							quickH1 = 0;
						numSoldiers += 1;
					}
					else
					quickH1 = 0;
					if(onibus.marine2)
					{
						onibus.SendMessage("HideSoldier",onibus.marine2);
						if (myTempPlatoon.quickH2)
							quickH2 = (int)myTempPlatoon.quickH2.Health;
						else
							quickH2 = 0;
						numSoldiers += 1;
					}
					else
					quickH2 = 0;
					if(onibus.marine3)
					{
						onibus.SendMessage("HideSoldier",onibus.marine3);
						if (myTempPlatoon.quickH3)
							quickH3 = (int)myTempPlatoon.quickH3.Health;
						else
							quickH3 = 0;
						numSoldiers += 1;
					}
					else
					quickH3 = 0;
					if(onibus.marine4)
					{
						onibus.SendMessage("HideSoldier",onibus.marine4);
						if (myTempPlatoon.quickH4)
							quickH4 = (int)myTempPlatoon.quickH4.Health;
						else
							quickH4 = 0;
						numSoldiers += 1;
					}
					else
					quickH4 = 0;
					
					UnitTypeInside = myTempPlatoon.UnidadeTipo;
					UnitSquadType = myTempPlatoon.SquadType;
					faction = 1;
					numSoldados = numSoldiers;
					
					
					gameObject.tag = "Bunker_Player";
					
					Colision1.tag = "Blue";
					Colision2.tag = "Blue";
					Colision3.tag = "Blue";
					Colision4.tag = "Blue";
					Colision5.tag = "Blue";
					Colision6.tag = "Blue";
					Colision7.tag = "Blue";
					Colision8.tag = "Blue";
					Colision9.tag = "Blue";
				}
			}
			}
		}
	}
	}

	/// <summary>
	/// Only a finished, player-held bunker can be selected. It writes 200 to Unit_Type and
	/// SelectionU and sends mouse_clicked after the fields are set; Update keeps rewriting them
	/// every frame while Selected is true.
	/// </summary>
	public virtual void BunkerSelected()
	{
		if (under_construction==false && faction == 1 )
		{
			Selected = true;
			main_gui.Unit_Type = 200;
			main_gui.SelectionU = 200;
			main_gui.SELECTED_UNIT = gameObject;
			unitSelection.enabled=true;
			main_gui.SendMessage("mouse_clicked");
		}
	}
	/// <summary>
	/// Clears the selection on both sides without checking the faction or whether mainFrame still
	/// has this bunker selected.
	/// </summary>
	public virtual void BunkerUnselect()
	{
		Selected = false;
		main_gui.Unit_Type = -1;
		main_gui.SelectionU = -1;
		main_gui.SELECTED_UNIT = null;
		unitSelection.enabled=false;
	}
	/// <summary>
	/// Each frame it sends selection data to mainFrame, ages the crossfire timer, refreshes the
	/// minimap colour if the faction changed, and finally runs the behaviour for the current
	/// faction.
	/// </summary>
	public virtual void Update()
	{
		var temp = true;
		if(Selected==temp)
		{
			main_gui.Unit_Type = 200;
			main_gui.SelectionU = 200;
			main_gui.numUnits = numSoldados;
			main_gui.Unit_Type_Inside = UnitTypeInside;
			main_gui.Unit_T_Inside = UnitSquadType;
			main_gui.SELECTED_UNIT = gameObject;
			main_gui.health = UnitHealth;
			// Slots whose health is not above 0 are sent as -1.
			if(quickH1 >0) main_gui.H1 = quickH1;
			else main_gui.H1 = -1;
			if(quickH2 >0) main_gui.H2 = quickH2;
			else main_gui.H2 = -1;
			if(quickH3 >0) main_gui.H3 = quickH3;
			else main_gui.H3 = -1;
			if(quickH4 >0) main_gui.H4 = quickH4;
			else main_gui.H4 = -1;
			if(quickH5 >0) main_gui.H5 = quickH5;
			else main_gui.H5 = -1;
			if(quickH6 >0) main_gui.H6 = quickH6;
			else main_gui.H6 = -1;
		}
		
		if (Crossfire == 1)
		{
			// Crossfire lasts 8 seconds from its last reset in AddKiller.
			CrossfireTime += Time.deltaTime;
			if (CrossfireTime >= 8)
			{
				Crossfire = 0;
				CrossfireTime = 0;
			}
		}
		
		// The colour is sent in the first frame and afterwards only when the faction changes; a
		// faction other than 0, 1 or 2 sends nothing.
		if(lastFaction != faction)
		{
			lastFaction = faction;
			
			if(faction == 0)
				minimap_Object.SendMessage("SetColor",Color.white);
			else
			if(faction == 1)
			{
				// Player bunkers use a light blue of (0.5, 0.5, 0.9) on the minimap.
				Color t = new Color();
				t.r = 0.5f;t.g = 0.5f;t.b = 0.9f; t.a = 1;
				minimap_Object.SendMessage("SetColor",t);
			}
			else
			if(faction == 2)
				minimap_Object.SendMessage("SetColor",Color.red);
		}
		
		// A neutral bunker does not shoot. It shows itself and its minimap icon only while some
		// Blue-tagged object is within 65 units, the same radius Update_AI uses.
		if(faction == 0)
		{
			int found = 0;
			GameObject[] attacker;
			attacker = GameObject.FindGameObjectsWithTag("Blue");

			foreach (GameObject u in attacker) 
			{
				float dist = Vector3.Distance(this.transform.position, u.transform.position);
				if(dist < 65)
				{
					found = 1;
				}
			}
				if(found == 1)
				{
					if (ceiling) ceiling.renderer.enabled = true;
					if (walls) walls.renderer.enabled = true;
					if (floor) floor.renderer.enabled = true;
					minimap_Object.SendMessage("visible");
				} else
				{
					if (ceiling) ceiling.renderer.enabled = false;
					if (walls) walls.renderer.enabled = false;
					if (floor) floor.renderer.enabled = false;
					minimap_Object.SendMessage("invisible");
				}

		} else
		if(faction == 1)
		{
			PlayerShoot();
		} else
		if(faction == 2)
		{
			Update_AI();
		}
	}


	/// <summary>
	/// Fire loop of a player bunker, the counterpart of Update_AI. It scans Red-tagged objects,
	/// uses all five muzzles, tests lines with ShootRay2 instead of ShootRay, and has no layer
	/// filter. Unlike Update_AI, it does not change the bunker's visibility.
	/// </summary>
	public virtual void PlayerShoot() 
	{
		var temp = true;
		int found = 0;
		if(Armor > 0)
			{
				GameObject[] attacker;
				attacker = GameObject.FindGameObjectsWithTag("Red");

				foreach (GameObject u in attacker) 
				{
					float dist = Vector3.Distance(this.transform.position, u.transform.position);
					if(dist < 65)
					{
						found = 1;
// Grows once per Red object within 65 units per frame, so more enemies nearby let clips play
// sooner.
muzzleTimeSound += Time.deltaTime;
					}
					if(dist < 45)
					{
						bool atk1 = ShootRay2(MuzzleOrigin1.position, u.transform.position);
						if(atk1==temp)
						{
							myTarget1 = u;
							FireWeapon(1);
						}
						bool atk2 = ShootRay2(MuzzleOrigin2.position, u.transform.position);
						if(atk2==temp)
						{
							myTarget2 = u;
							FireWeapon(2);
						}
						bool atk3 = ShootRay2(MuzzleOrigin3.position, u.transform.position);
						if(atk3==temp)
						{
							myTarget3 = u;
							FireWeapon(3);
						}
						bool atk4 = ShootRay2(MuzzleOrigin4.position, u.transform.position);
						if(atk4==temp)
						{
							myTarget4 = u;
							FireWeapon(4);
						}
						// Only the player loop uses muzzle 5.
						bool atk5 = ShootRay2(MuzzleOrigin5.position, u.transform.position);
						if(atk5==temp)
						{
							myTarget5 = u;
							FireWeapon(5);
						}

					}
				}
			}
	}
	
	
	/// <summary>
	/// Does nothing when the bunker is empty. Otherwise it sends the platoon six UnloadMarine
	/// messages, one per point p1 to p6, then clears ownership, tags, selection and the GUI fields,
	/// and turns the bunker neutral.
	/// </summary>
	public virtual void ExitBunker()
	{
		if(tPlatoon)
		{
			tPlatoon.SendMessage("UnloadMarine",p1.transform.position);
			tPlatoon.SendMessage("UnloadMarine",p2.transform.position);
			tPlatoon.SendMessage("UnloadMarine",p3.transform.position);
			tPlatoon.SendMessage("UnloadMarine",p4.transform.position);
			tPlatoon.SendMessage("UnloadMarine",p5.transform.position);
			tPlatoon.SendMessage("UnloadMarine",p6.transform.position);
			
			tPlatoon = null;
			faction = 0;
			gameObject.tag = "Bunker_Neutral";
			
			audio.PlayOneShot(regenerate);
			
			Colision1.tag = "Untagged";
			Colision2.tag = "Untagged";
			Colision3.tag = "Untagged";
			Colision4.tag = "Untagged";
			Colision5.tag = "Untagged";
			Colision6.tag = "Untagged";
			Colision7.tag = "Untagged";
			Colision8.tag = "Untagged";
			Colision9.tag = "Untagged";
			
			unitSelection.enabled=false;
			main_gui.Unit_Type = -1;
			main_gui.SelectionU = -1;
			main_gui.SELECTED_UNIT = null;
			Selected = false;
			numSoldados = 0;
			
			UnitTypeInside = -1;
			UnitSquadType = -1;
			UnitHealth = 0;
		}
	}
	/// <summary>
	/// Sets GUI.color's r, g and b to 1 one channel at a time and leaves alpha as it was; later GUI
	/// calls in the same pass use this tint.
	/// </summary>
	public virtual void setWhite()
	{
		var _guiColor = GUI.color;
	      float alpha = 1.0f;
	      _guiColor.r = alpha;
	      GUI.color = _guiColor;
	      alpha = 1.0f;
	      _guiColor = GUI.color;
	      _guiColor.g = alpha;
	      GUI.color = _guiColor;
	      alpha = 1.0f;
	      _guiColor = GUI.color;
	      _guiColor.b = alpha;
	      GUI.color = _guiColor;
	}
	 /// <summary>
	 /// Sets r, g and b to 0.7 and leaves alpha unchanged.
	 /// </summary>
	 public virtual void setGrey()
	{
		var _guiColor = GUI.color;
	      float alpha = 0.7f;
	      _guiColor.r = alpha;
	      GUI.color = _guiColor;
	      alpha = 0.7f;
	      _guiColor = GUI.color;
	      _guiColor.g = alpha;
	      GUI.color = _guiColor;
	      alpha = 0.7f;
	      _guiColor = GUI.color;
	      _guiColor.b = alpha;
	      GUI.color = _guiColor;
	}
	/// <summary>
	/// Sets r, g and b to 1 and leaves alpha unchanged, the same values setWhite writes.
	/// </summary>
	public virtual void setGray()
	{
		var _guiColor = GUI.color;
	      float alpha = 1.0f;
	      _guiColor.r = alpha;
	      GUI.color = _guiColor;
	      alpha = 1.0f;
	      _guiColor = GUI.color;
	      _guiColor.g = alpha;
	      GUI.color = _guiColor;
	      alpha = 1.0f;
	      _guiColor = GUI.color;
	      _guiColor.b = alpha;
	      GUI.color = _guiColor;
	}
	/// <summary>
	/// Tint (0.3, 0.3, 1) for player-held icons; alpha unchanged.
	/// </summary>
	public virtual void setBlue()
	{
		var _guiColor = GUI.color;
	      float alpha = 0.3f;
	      _guiColor.r = alpha;
	      GUI.color = _guiColor;
	      alpha = 0.3f;
	      _guiColor = GUI.color;
	      _guiColor.g = alpha;
	      GUI.color = _guiColor;
	      alpha = 1.0f;
	      _guiColor = GUI.color;
	      _guiColor.b = alpha;
	      GUI.color = _guiColor;
	}
	/// <summary>
	/// Tint (1, 0.3, 0.3) for AI-held icons; alpha unchanged.
	/// </summary>
	public virtual void setRed()
	{
		var _guiColor = GUI.color;
	      float alpha = 1.0f;
	      _guiColor.r = alpha;
	      GUI.color = _guiColor;
	      alpha = 0.3f;
	      _guiColor = GUI.color;
	      _guiColor.g = alpha;
	      GUI.color = _guiColor;
	      alpha = 0.3f;
	      _guiColor = GUI.color;
	      _guiColor.b = alpha;
	      GUI.color = _guiColor;
	}
	
	
	
	/// <summary>
	/// Draws the bunker's map icon over its world position while GUI_ENABLED is 0 and the ceiling
	/// is visible. Points behind the camera (z not above 0) are skipped. The icon is tinted by
	/// faction, and during crossfire a red label in the current language is drawn 70 pixels above
	/// it.
	/// </summary>
	public virtual void OnGUI()
	{
		var temp = true;
		if(main_gui.GUI_ENABLED == 0 && ceiling && ceiling.renderer.enabled == temp)
		{
			ac1 = Camera.main.WorldToScreenPoint(iconPos.position);
			if(ac1.z > 0)
			{
				nGo = 0;
				// nGo becomes 1, and the icon is skipped, when all four bounds hold: the icon's
				// left edge lies between -30 and minimapX+minimapW-40, and its top lies between
				// minimapY-32 and minimapY+minimapH. Example: with minimapX 0 and minimapW 200, an
				// icon at left 100 whose top is inside that vertical range is not drawn.
				if(ac1.x - 12 > -30)
				if(ac1.x - 12+40 < main_gui.minimapX+main_gui.minimapW)
				if(Screen.height - ac1.y - 12 > main_gui.minimapY-32)
				if(Screen.height - ac1.y - 12+60 < main_gui.minimapY+main_gui.minimapH+60)
				nGo = 1;
				
				if(nGo == 0)
				{
					// A lower depth draws on top of other GUI, and depth 4 is restored once the
					// icon is done.
					GUI.depth = -3;
					if(faction == 0)
						setGray();
					else if(faction == 1)
						setBlue();
					else if(faction == 2)
						setRed();
	
		          GUI.DrawTexture(new Rect(ac1.x-12, Screen.height - ac1.y-12,24, 24), IconTexture);
		          
				if (Crossfire == 1)
				{
					GUI.color = Color.red;
					// Labels exist for LANG 0 to 5; LANG 6 draws the red icon with no crossfire
					// text.
					if (main_gui.LANG == 0)
		          GUI.Label(new Rect(ac1.x-10,  Screen.height - ac1.y-70,200,30),"CROSSFIRE");
					else if (main_gui.LANG == 1)
		          GUI.Label(new Rect(ac1.x-10,  Screen.height - ac1.y-70,200,30),"TIR CROISÉ");
					else if (main_gui.LANG == 2)
		          GUI.Label(new Rect(ac1.x-10,  Screen.height - ac1.y-70,200,30),"FUOCO INCROCIATO");
					else if (main_gui.LANG == 3)
		          GUI.Label(new Rect(ac1.x-10,  Screen.height - ac1.y-70,200,30),"ПЕРЕКРЕСТНЫЙ ОГОНЬ");
					else if (main_gui.LANG == 4)
		          GUI.Label(new Rect(ac1.x-10,  Screen.height - ac1.y-70,200,30),"KREUZFEUER");
					else if (main_gui.LANG == 5)
		          GUI.Label(new Rect(ac1.x-10,  Screen.height - ac1.y-70,200,30),"FUEGO CRUZADO");
					// Color.white also restores alpha before setWhite runs.
					GUI.color = Color.white;
				}
					
					
					setWhite();
					GUI.depth = 4;
				}

			}
		}	
	}
}
