/*
 * Runs one stationary turret that fights for faction 1, the player side, against objects tagged
 * "Red", or for faction 2, the AI side, against objects tagged "Blue". Each frame Update sends
 * control to Update_Player or Update_AI. These scan the opposing tag, set Alerted once a raycast
 * sees a target, turn Head until it is within 6 degrees, and then call FireWeapon for each muzzle.
 * FireWeapon loads that muzzle's timer into shared working fields and shoots when the timer
 * reaches its delay. Incoming damage arrives through the TakeDamage family, grenade and EMP
 * handlers, and death replaces Mother with a wreck. OnGUI and showInfo draw the icon and tooltip
 * from main_gui, which Start fetches from the main camera.
 */
using UnityEngine;

[System.Serializable]
public class myTurret : MonoBehaviour
{
    

     /// <summary>
     /// TakeDamage compares this value with a roll of 0..599, and damage only lands when the roll
     /// is at least Armor minus Armor_modifier. With 300, rolls 300..599 land, which is half of
     /// them. Update and OnGUI do nothing while Armor is 0 or less.
     /// </summary>
     public int Armor=300;
     /// <summary>
     /// An int that TakeDamage and the grenade handlers lower; the turret dies at 0 or less. For
     /// non-special AI turrets, Start overwrites it with 500, or 650 on difficulty 2.
     /// </summary>
     public int Health=500;


     //MORTEIRO
     public int canMuzzle=0;
     /// <summary>
     /// The value 1 selects mortar behaviour everywhere it is tested. It is checked before
     /// PlasmaTurret and LaserTurret, so it takes precedence over both flags.
     /// </summary>
     public int Morteiro=0;


     /// <summary>
     /// Spawned at firePos next to each mortar bomb, facing Head's rotation.
     /// </summary>
     public GameObject MorteiroMuzzle;
     public GameObject muzzleParticles;

	 /// <summary>
	 /// Used for muzzle 1 when main_gui.WeaponsEffects is non-zero. When unassigned,
	 /// muzzleParticles is used instead.
	 /// </summary>
	 public GameObject muzzleParticles_Light;

     /// <summary>
     /// Shot origin for mortar, plasma and laser turrets. The auto-turret uses muzzle1 through
     /// muzzle4 instead.
     /// </summary>
     public Transform firePos;

     ////////////////////////////////////////////////////////////////// turret DEFINE
     public bool LaserTurret=false;
     /// <summary>
     /// If Morteiro is not 1 and both flags are false, the turret acts as an auto-turret with up to
     /// four muzzles.
     /// </summary>
     public bool PlasmaTurret=false;
     public GameObject LaserEffect;


     //DATOS
     //1 Player
     //2 AI1
     //3 AI2
     public int faction=0;
     /// <summary>
     /// World point that OnGUI projects to place the icon, and the spawn point of the EMP effect.
     /// </summary>
     public Transform iconPos;
     /// <summary>
     /// Drawn as the turret's icon while shutdown is 0.
     /// </summary>
     public Texture2D IconTexture;
	 
	 /// <summary>
	 /// Drawn in place of IconTexture while shutdown is 1, and only on the frames when flickVisible
	 /// is true.
	 /// </summary>
	 public Texture2D Icon_NoElectricity;
	 
     /// <summary>
     /// The rotating part. Aiming compares its forward vector with the target direction and yaws it
     /// around Y. Its rotation also orients spawned muzzle flashes and mortar shots.
     /// </summary>
     public GameObject Head;

     /// <summary>
     /// Played once on death in TakeDamage, and only if it is assigned.
     /// </summary>
     public AudioClip Exploded;

     //WEAPON
     public AudioClip weapons_sound;
     /// <summary>
     /// Prefab spawned for each shot. Mortars expect a bomb component on it, lasers a LineRenderer,
     /// and other types receive a "Target" message.
     /// </summary>
     public GameObject weapon_shot;
     /// <summary>
     /// The amount sent with "TakeDamage" to the target; plasma sends five times this. Start sets
     /// it to 2 (5 on difficulty 2) for AI turrets, capture sets it to 90 and ChangeFaction sets it
     /// to 10.
     /// </summary>
     public float weapon_damage=5;

     /// <summary>
     /// Start point of the line-of-sight raycasts in Update_AI and Update_Player.
     /// </summary>
     public Transform MuzzleOrigin;
     /// <summary>
     /// An auto-turret fires from every muzzle that is assigned and skips the null ones, so from
     /// one to four shots can be timed per scan.
     /// </summary>
     public GameObject muzzle1,muzzle2,muzzle3,muzzle4;


     /// <summary>
     /// Aiming and firing happen only while this is true. A clear ray or any TakeDamage call sets
     /// it. A blocked ray at the moment of firing clears it.
     /// </summary>
     public bool Alerted=false;

     public GameObject ShowFire=null;

     //muzzel 1
     public float weapon_delay_counter = 0;
     /// <summary>
     /// Working copies: FireWeapon loads the selected muzzle's counter, delay and random delay into
     /// these three fields before its single fire check.
     /// </summary>
     public float weapon_delay = 1;
     public float weapon_random_delay = 0;


     /// <summary>
     /// Muzzle 1 timer set. The counter adds Time.deltaTime on every FireWeapon(1) call, and a shot
     /// happens once it reaches delay1 plus random_delay1. For example, delay 1 and random 0.3 fire
     /// after 1.3 s of aimed frames.
     /// </summary>
     public float weapon_delay_counter1 = 0;
     public float weapon_delay1 = 1;
     public float weapon_random_delay1 = 0;

     //muzzel 2
     public float weapon_delay_counter2 = 0;
     /// <summary>
     /// Timer sets 2 to 4 work the same way for muzzles 2 to 4 of an auto-turret.
     /// </summary>
     public float weapon_delay2 = 1;
     public float weapon_random_delay2 = 0;
     //muzzel 3 
     public float weapon_delay_counter3 = 0;
     public float weapon_delay3 = 1;
     public float weapon_random_delay3 = 0;
     //muzzel 4
     public float weapon_delay_counter4 = 0;
     public float weapon_delay4 = 1;
     public float weapon_random_delay4 = 0;

     /// <summary>
     /// Set by FireWeapon for each muzzle. It is the start of the laser beam and the spawn point of
     /// non-laser shot effects.
     /// </summary>
     public Transform weapon_shoot_position;

     //bojovnici na pozicii, nepriatel ktoremu sa priblizili
     public GameObject myTarget=null;
     /// <summary>
     /// Written by Update_AI or Update_Player just before FireWeapon(n). FireWeapon copies the
     /// matching one into myTarget, which the shot then uses.
     /// </summary>
     public GameObject myTarget1=null;
     public GameObject myTarget2=null;
     public GameObject myTarget3=null;
     public GameObject myTarget4=null; 


     /// <summary>
     /// While true, Update skips all targeting. AI turrets only refresh their visibility, and
     /// player turrets do nothing.
     /// </summary>
     public bool under_construction = false;
     /// <summary>
     /// Set to 1 when any opposing object is within 65 units. Update_AI and the under-construction
     /// branch reset it every frame. For faction 2 it decides whether the meshes, the minimap
     /// marker and the icon are shown.
     /// </summary>
     public int enemieClose=0;
     public GameObject turret;
     public GameObject g1;
     public GameObject @base;
     /// <summary>
     /// Receives the "visible", "invisible" and "SetColor" messages.
     /// </summary>
     public GameObject minimap_Object;
     /// <summary>
     /// Takes the place of minimap_Object when the turret is captured.
     /// </summary>
     public GameObject minimap_ObjectBackup;

     /// <summary>
     /// Assigned in Start. Almost every method dereferences it, so they depend on Start having run.
     /// </summary>
     public mainFrame main_gui;
     
     /// <summary>
     /// VExplosion2 is optional, while VExplosion is always instantiated on death.
     /// </summary>
     public GameObject VExplosion ;
     public GameObject VExplosion2 ;
     /// <summary>
     /// Destroyed on death. Explosions and the wreck are placed at its transform.
     /// </summary>
     public GameObject Mother;
     /// <summary>
     /// Wreck prefab that is instantiated where Mother stood.
     /// </summary>
     public GameObject turretPhyx;
     
     /// <summary>
     /// Activated by ChangeFaction when it is assigned.
     /// </summary>
     public GameObject fogRevealer=null;
     
     /// <summary>
     /// Seconds since the last auto-turret shot sound. Sound plays only when this is at least 1.2,
     /// so all four muzzles share one sound per 1.2 s.
     /// </summary>
     public float shootTime = 0;
     
     /// <summary>
     /// The value 1 stops Update_AI from engaging targets and makes the icon flicker.
     /// ShutDownTurret sets it, and nothing in this class clears it.
     /// </summary>
     public int shutdown=0;
     
     /// <summary>
     /// flickTime counts toward 0.3 s, and each time it gets there flickVisible toggles.
     /// </summary>
     public float flickTime=0;
     public bool flickVisible=true;
     
     /// <summary>
     /// While false, Update does nothing at all, including timers, audio pitch and visibility.
     /// DisableUnit and EnableUnit switch it.
     /// </summary>
     public bool turreta_activa=true;
     
     
     /// <summary>
     /// Optional prefab spawned by TakeDamage_EMP.
     /// </summary>
     public GameObject EMP_Hit=null;
     
     /// <summary>
     /// Minimum skill that Capture_this_Turret accepts.
     /// </summary>
     public int skill_to_hack=2;
     
     /// <summary>
     /// Set through Killer, and sent "OneKill" when the turret dies.
     /// </summary>
     public GameObject theKiller;
     
     /// <summary>
     /// Both fields are reset to 0 at the start of every Update_AI and Update_Player call. The
     /// mortar therefore advances its timer and launches a bomb at most once per scan, however many
     /// enemies qualify.
     /// </summary>
     public int can_update_mortar=0;
     public int shot_done=0;
     
     public int lastDistance=1000;
     
     public int extraGrenadeDamage =0;
     
     /// <summary>
     /// Update_AI adds frame time to it. When FireWeapon or TakeDamage finds it at 150 or more on
     /// an AI turret, CallHelp runs and the timer resets. Start sets it to 150, so the first shot
     /// or hit calls for help at once.
     /// </summary>
     public float callHelpTimer=0;
     
      /// <summary>
      /// The _CH damage variants set it to 20% of Armor just before TakeDamage, and TakeDamage
      /// clears it. With Armor 300 it becomes 60, the threshold drops to 240 and 360 of 600 rolls
      /// land.
      /// </summary>
      public int Armor_modifier=0;

      /// <summary>
      /// While 0 or more, an AI turret counts it down instead of running Update_AI. TakeDamage_EMP
      /// sets it.
      /// </summary>
      public float EMP_Time=0;
      public GameObject emp_effect;
      
      /// <summary>
      /// When true, Start keeps the Health and weapon_damage set in the inspector for AI turrets.
      /// </summary>
      public bool special_turret = false;

      /// <summary>
      /// Its y is set to main_turret's y while the turret is active. In Start and while under
      /// construction it is set to a fixed value.
      /// </summary>
      public GameObject colision_box=null;
      public GameObject main_turret=null;

      /// <summary>
      /// OnGUI draws the icon only while this stays 0.
      /// </summary>
      public int nGo=0;

      /// <summary>
      /// Makes the death handling run once, even when several damage calls arrive after Health
      /// reaches 0.
      /// </summary>
      private bool isDead=false;

     /// <summary>
     /// Does nothing here, like the other empty virtual methods below. A message of this name sent
     /// to the turret is accepted without effect.
     /// </summary>
     public virtual void moveSquad()
     {}     
     
	 /// <summary>
	 /// Draws the two-line hack-skill label near the cursor. GUI rects have their origin at the top
	 /// left and Input.mousePosition at the bottom left, hence Screen.height minus the mouse y.
	 /// These are GUI calls, so they only work during an OnGUI pass.
	 /// </summary>
	 public virtual void hack_frances()
	 {
     	GUI.Label(new Rect(Input.mousePosition.x+12+14,Screen.height-Input.mousePosition.y+12+85, 180,32), "  Compétences");
     	GUI.Label(new Rect(Input.mousePosition.x+12+14,Screen.height-Input.mousePosition.y+24+85, 180,32), "pour pirater: "+skill_to_hack);
	}
	 
	 /// <summary>
	 /// Same label layout with its own text and horizontal offset, which differs per language.
	 /// </summary>
	 public virtual void hack_italian()
	 {
     	GUI.Label(new Rect(Input.mousePosition.x+12+25,Screen.height-Input.mousePosition.y+12+85, 180,32), "    Abilità");
     	GUI.Label(new Rect(Input.mousePosition.x+12+25,Screen.height-Input.mousePosition.y+24+85, 180,32), "d'attacco: "+skill_to_hack);
	}
	
	/// <summary>
	/// Same label layout with its own text and offset.
	/// </summary>
	public virtual void hack_russian()
	{
     	GUI.Label(new Rect(Input.mousePosition.x+12+31,Screen.height-Input.mousePosition.y+12+85, 180,32), "  Умение");
     	GUI.Label(new Rect(Input.mousePosition.x+12+31,Screen.height-Input.mousePosition.y+24+85, 180,32), "взломать: "+skill_to_hack);
	}
	 
	 /// <summary>
	 /// Same label layout with its own text and offset.
	 /// </summary>
	 public virtual void hack_german()
	 {
     	GUI.Label(new Rect(Input.mousePosition.x+12+24,Screen.height-Input.mousePosition.y+12+85, 180,32), "  Fähigkeit");
     	GUI.Label(new Rect(Input.mousePosition.x+12+24,Screen.height-Input.mousePosition.y+24+85, 180,32), "zu hacken: "+skill_to_hack);
	}
	 
	 /// <summary>
	 /// Same label layout with its own text and offset.
	 /// </summary>
	 public virtual void hack_spanish()
	 {
     	GUI.Label(new Rect(Input.mousePosition.x+12+24,Screen.height-Input.mousePosition.y+12+85, 180,32), "   Habilidad");
     	GUI.Label(new Rect(Input.mousePosition.x+12+24,Screen.height-Input.mousePosition.y+24+85, 180,32), "de cortar: "+skill_to_hack);		
	}
	
	 /// <summary>
	 /// Same label layout, but the two lines use different x offsets.
	 /// </summary>
	 public virtual void hack_portuguese()
	 {
     	GUI.Label(new Rect(Input.mousePosition.x+10+21,Screen.height-Input.mousePosition.y+12+85, 180,32), "   Habilidade ");
     	GUI.Label(new Rect(Input.mousePosition.x+10+16,Screen.height-Input.mousePosition.y+24+85, 180,32), "para hackear: "+skill_to_hack);		
	}


     /// <summary>
     /// Draws the cursor tooltip, but only while the turret mesh is rendered, so hidden AI turrets
     /// show nothing. The type is chosen in the order mortar, plasma, laser, auto. Each branch
     /// draws a title for main_gui.LANG 0..6, a weapon icon and a greyed hack-skill line, then
     /// restores white. Any other LANG draws no title or skill text.
     /// </summary>
     public virtual void showInfo()
     {  
		bool bbb=true;
     
     // Compared with a local true, which works the same as testing the bool directly.
     if(turret.renderer.enabled==bbb)
     {
          // Background window of 123x131 pixels, placed 16 pixels right of and below the cursor.
          GUI.DrawTexture(new Rect(Input.mousePosition.x + 16, Screen.height - Input.mousePosition.y + 16, 123,131), main_gui.tooltip_window);
          
     //banner
          if(Morteiro==1)
          {
               // LANG 0 shows a one-line English title. Some other languages split the title into
               // two lines with their own offsets.
               if(main_gui.LANG == 0)
                    GUI.Label(new Rect(Input.mousePosition.x+12+16,Screen.height-Input.mousePosition.y+12+16, 180,32), "Mortar Turret");
               else if(main_gui.LANG == 1)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+12+30,Screen.height-Input.mousePosition.y+10+13, 180,32), "Tourelle à");
                    GUI.Label(new Rect(Input.mousePosition.x+12+34,Screen.height-Input.mousePosition.y+22+13, 180,32), "Grenade");
               }
               else if(main_gui.LANG == 2)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+12+27,Screen.height-Input.mousePosition.y+10+13, 180,32), "Torretta al");
                    GUI.Label(new Rect(Input.mousePosition.x+12+37,Screen.height-Input.mousePosition.y+22+13, 180,32), "Granata");
               }
               else if (main_gui.LANG == 3)
                    GUI.Label(new Rect(Input.mousePosition.x+12+20,Screen.height-Input.mousePosition.y+12+16, 180,32), "граната орудие");
               else if (main_gui.LANG == 4)
                    GUI.Label(new Rect(Input.mousePosition.x+12+20,Screen.height-Input.mousePosition.y+12+16, 180,32), "Granateturm");
               else if (main_gui.LANG == 5)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+12+27,Screen.height-Input.mousePosition.y+10+13, 180,32), "Torreta de");
                    GUI.Label(new Rect(Input.mousePosition.x+12+37,Screen.height-Input.mousePosition.y+22+13, 180,32), "Granata");
			   }
			   else if (main_gui.LANG == 6)
			        GUI.Label(new Rect(Input.mousePosition.x+12+14,Screen.height-Input.mousePosition.y+16+13, 180,32), "Torre morteiro");

     //armor
               GUI.DrawTexture(new Rect(Input.mousePosition.x+56, Screen.height - Input.mousePosition.y + 66,37,16), main_gui.HP_Balistic_icon, ScaleMode.StretchToFill, true);

               // In this branch setGrey runs only inside a matching LANG case. For an unknown LANG
               // the colour is not greyed, but setWhite below still runs.
               if(main_gui.LANG == 0)
               {
                    setGrey();
                    GUI.Label(new Rect(Input.mousePosition.x+12+14,Screen.height-Input.mousePosition.y+12+80+15, 180,32), "Skill to Hack: "+skill_to_hack);
               }
               else if(main_gui.LANG == 1)
               {
                    setGrey();
                    this.hack_frances();
               }
               else if(main_gui.LANG == 2)
               {
                    setGrey();
                    hack_italian();
               }
               else if(main_gui.LANG == 3)
               {
                    setGrey();
                    hack_russian();
               }
               else if(main_gui.LANG == 4)
               {
                    setGrey();
                    hack_german();
               }
               else if(main_gui.LANG == 5)
               {
                    setGrey();
                    hack_spanish();
               }
               else if(main_gui.LANG == 6)
               {
                    setGrey();
                    hack_portuguese();
               }
               setWhite();
          }
          else if(PlasmaTurret==bbb)
          {
               if(main_gui.LANG == 0)
                    GUI.Label(new Rect(Input.mousePosition.x+12+17,Screen.height-Input.mousePosition.y+12+16, 180,32), "Plasma Turret");
               else if(main_gui.LANG == 1)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+19+30,Screen.height-Input.mousePosition.y+10+12, 180,32), "Tourelle ");
                    GUI.Label(new Rect(Input.mousePosition.x+13+34,Screen.height-Input.mousePosition.y+22+12, 180,32), "à Plasma");
               }
               else if(main_gui.LANG == 2)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+16+30,Screen.height-Input.mousePosition.y+10+12, 180,32), "Torretta ");
                    GUI.Label(new Rect(Input.mousePosition.x+11+34,Screen.height-Input.mousePosition.y+22+12, 180,32), "al Plasma");
               }
               else if (main_gui.LANG == 3)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+12+30,Screen.height-Input.mousePosition.y+10+11, 180,32), "Плазменное");
                    GUI.Label(new Rect(Input.mousePosition.x+12+37,Screen.height-Input.mousePosition.y+22+11, 180,32), "  орудие");
               }
               else if (main_gui.LANG == 4)
                    GUI.Label(new Rect(Input.mousePosition.x+12+26,Screen.height-Input.mousePosition.y+12+16, 180,32), "Plasmaturm");
               else if (main_gui.LANG == 5)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+12+30,Screen.height-Input.mousePosition.y+10+11, 180,32), "Torreta de");
                    GUI.Label(new Rect(Input.mousePosition.x+12+37,Screen.height-Input.mousePosition.y+22+11, 180,32), " Plasma");
               }
               else if (main_gui.LANG == 6)
                    GUI.Label(new Rect(Input.mousePosition.x+12+11,Screen.height-Input.mousePosition.y+10+16, 180,32), "Torre de Plasma");

               // Unlike the other types, the plasma icon is 40x10 at y offset 68.
               GUI.DrawTexture(new Rect(Input.mousePosition.x+56, Screen.height - Input.mousePosition.y + 68,40,10), main_gui.Plasma_HK1, ScaleMode.StretchToFill, true);

               // Grey is set before the language test here, so the colour changes even when LANG
               // matches no case.
               setGrey();
               if(main_gui.LANG == 0)
                    GUI.Label(new Rect(Input.mousePosition.x+12+14,Screen.height-Input.mousePosition.y+12+80+15, 180,32), "Skill to Hack: "+skill_to_hack);
               else if(main_gui.LANG == 1) hack_frances();
               else if(main_gui.LANG == 2) hack_italian();
               else if(main_gui.LANG == 3) hack_russian();
               else if(main_gui.LANG == 4) hack_german();
               else if(main_gui.LANG == 5) hack_spanish();
               else if(main_gui.LANG == 6) hack_portuguese();
               setWhite();
          }
          else if(LaserTurret==bbb)
          {
               if(main_gui.LANG == 0)
                    GUI.Label(new Rect(Input.mousePosition.x+12+20,Screen.height-Input.mousePosition.y+12+16, 180,32), "Laser Turret");
               else if(main_gui.LANG == 1)
                    GUI.Label(new Rect(Input.mousePosition.x+12+7,Screen.height-Input.mousePosition.y+12+16, 180,32), "Tourelle à Laser");
               else if(main_gui.LANG == 2)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+16+30,Screen.height-Input.mousePosition.y+10+12, 180,32), "Torretta ");
                    GUI.Label(new Rect(Input.mousePosition.x+11+38,Screen.height-Input.mousePosition.y+22+12, 180,32), "al Laser");
               }
               else if (main_gui.LANG == 3)
                    GUI.Label(new Rect(Input.mousePosition.x+12+26,Screen.height-Input.mousePosition.y+12+16, 180,32), "лазер орудие");
               else if (main_gui.LANG == 4)
                    GUI.Label(new Rect(Input.mousePosition.x+13+28,Screen.height-Input.mousePosition.y+12+16, 180,32), "Laserturm");
               else if (main_gui.LANG == 5)
                    GUI.Label(new Rect(Input.mousePosition.x+10+10,Screen.height-Input.mousePosition.y+12+16, 180,32), "Torreta de Láser");
               else if (main_gui.LANG == 6)
                    GUI.Label(new Rect(Input.mousePosition.x+10+17,Screen.height-Input.mousePosition.y+12+16, 180,32), "Torre de Laser");

               GUI.DrawTexture(new Rect(Input.mousePosition.x+56, Screen.height - Input.mousePosition.y + 66,37,16), main_gui.LightLaser_icon, ScaleMode.StretchToFill, true);

               setGrey();
               if(main_gui.LANG == 0)
                    GUI.Label(new Rect(Input.mousePosition.x+12+14,Screen.height-Input.mousePosition.y+12+80+15, 180,32), "Skill to Hack: "+skill_to_hack);
               else if(main_gui.LANG == 1) hack_frances();
               else if(main_gui.LANG == 2) hack_italian();
               else if(main_gui.LANG == 3) hack_russian();
               else if(main_gui.LANG == 4) hack_german();
               else if(main_gui.LANG == 5) hack_spanish();
               else if(main_gui.LANG == 6) hack_portuguese();
               setWhite();
          }
          else
          {
               if(main_gui.LANG == 0)
                    GUI.Label(new Rect(Input.mousePosition.x+12+21,Screen.height-Input.mousePosition.y+12+16, 180,32), "Auto-Turret");
               else if(main_gui.LANG == 1)
                    GUI.Label(new Rect(Input.mousePosition.x+12+16,Screen.height-Input.mousePosition.y+12+16, 180,32), "Tourelle Auto");
               else if(main_gui.LANG == 2)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+12+30+4,Screen.height-Input.mousePosition.y+10+13, 180,32), "Torretta");
                    GUI.Label(new Rect(Input.mousePosition.x+12+34-7,Screen.height-Input.mousePosition.y+22+13, 180,32), "automatica");
               }
               else if (main_gui.LANG == 3)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+12+18,Screen.height-Input.mousePosition.y+10+13, 180,32), "Автоматическое ");
                    GUI.Label(new Rect(Input.mousePosition.x+12+49-7,Screen.height-Input.mousePosition.y+22+13, 180,32), "Орудие");
               }
               else if (main_gui.LANG == 4)
                    GUI.Label(new Rect(Input.mousePosition.x+12+14,Screen.height-Input.mousePosition.y+12+16, 180,32), "Automatikturm");
               else if (main_gui.LANG == 5)
               {
                    GUI.Label(new Rect(Input.mousePosition.x+12+30+7,Screen.height-Input.mousePosition.y+10+13, 180,32), "Torreta");
                    GUI.Label(new Rect(Input.mousePosition.x+12+34-6,Screen.height-Input.mousePosition.y+22+13, 180,32), "automática");
               }
               else if (main_gui.LANG == 6)
                    GUI.Label(new Rect(Input.mousePosition.x+12+7,Screen.height-Input.mousePosition.y+10+16, 180,32), "Torre automática");

               GUI.DrawTexture(new Rect(Input.mousePosition.x+56, Screen.height - Input.mousePosition.y + 66,43,16), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);

               setGrey();
               if(main_gui.LANG == 0)
                    GUI.Label(new Rect(Input.mousePosition.x+12+14,Screen.height-Input.mousePosition.y+12+80+15, 180,32), "Skill to Hack: "+skill_to_hack);
               else if(main_gui.LANG == 1) hack_frances();
               else if(main_gui.LANG == 2) hack_italian();
               else if(main_gui.LANG == 3) hack_russian();
               else if(main_gui.LANG == 4) hack_german();
               else if(main_gui.LANG == 5) hack_spanish();
               else if(main_gui.LANG == 6) hack_portuguese();
               setWhite();
          }
     
     }


     }
     
     /// <summary>
     /// Captures the turret if skl is at least skill_to_hack. With skill_to_hack 2, skl 2 or 3
     /// succeeds and skl 1 fails. On success the turret joins faction 1 and is retagged "Blue", so
     /// AI turrets now target it and it targets "Red". Either outcome reports to main_gui by
     /// message.
     /// </summary>
     public virtual void Capture_this_Turret(int skl)
     {
	bool bb=true;
     if(skl>=skill_to_hack)
     {
     faction=1;
     this.gameObject.tag="Blue";
     Object.Destroy(minimap_Object);
     // The backup marker is switched on before it becomes minimap_Object, so later visible,
     // invisible and SetColor messages reach it.
     minimap_ObjectBackup.active=bb;
     minimap_Object=minimap_ObjectBackup;
     // This turret no longer counts among the AI turrets that main_gui tracks.
     main_gui.AI_Turrets--;
     
     weapon_damage=90;
     
     main_gui.SendMessage("Turret_Hacking_Sucess");
     }
     else main_gui.SendMessage("Unable_to_Hack");
     }
     
     
     public virtual void Let_Stunn()
    {}
    
     public virtual void Let_StunnI()
    {}
    
     /// <summary>
     /// EMP damage strikes shields, and a turret has none: only TakeDamage_EMP disables it.
     /// </summary>
     public virtual void EMP_Damage1()
    {}
    
     public virtual void EMP_Damage2()
    {}
    
    public virtual void EnemyPosition()
    {}
     
     
     /// <summary>
     /// Setting turreta_activa to false freezes Update until EnableUnit runs.
     /// </summary>
     public virtual void DisableUnit ()
    {
    this.turreta_activa=false;
    }

    public virtual void EnableUnit ()
    {
    this.turreta_activa=true;
    }
    
    /// <summary>
    /// The icon starts flickering, and Update_AI stops engaging.
    /// </summary>
    public virtual void ShutDownTurret()
    {
    this.shutdown=1;
    }
    
    /// <summary>
    /// Moves the turret to faction val. It forces the meshes, marker and fog revealer on, colours
    /// the marker bluish, decrements AI_Turrets and sets weapon_damage to 10. The object's tag is
    /// left as it was, unlike Capture_this_Turret.
    /// </summary>
    public virtual void ChangeFaction( int val  )
    {
    this.faction=val;

    turret.renderer.enabled=true;
    @base.renderer.enabled=true;  
    
    minimap_Object.SendMessage("visible");
    
    if(fogRevealer !=null) fogRevealer.active=true;
    
      Color minimapcolor;
      
      // The same bluish marker colour, (0.5, 0.5, 0.9), that Start uses for faction 1.
      minimapcolor.r=0.5f;
      minimapcolor.g=0.5f;
      minimapcolor.b=0.9f;
      minimapcolor.a=1;
    
      minimap_Object.SendMessage("SetColor", minimapcolor);
      
      main_gui.AI_Turrets--;
      weapon_damage=10;
      
    }

    /// <summary>
    /// Only 1 and 0 change the flag. Any other value leaves it as it is.
    /// </summary>
    public virtual void UnderConstruction(int val)
    {
        bool bb=true;
        
        if (val==1)
            this.under_construction=bb;
        else if(val==0)
            this.under_construction=false;
    }

     /// <summary>
     /// Fetches main_gui, sets the audio volume, colours the marker by faction and sets up AI
     /// turrets. For example, a non-special AI turret on Game_Difficulty 2 ends with Health 650 and
     /// weapon_damage 5, and on any other difficulty with 500 and 2.
     /// </summary>
     public virtual void Start()
     {
    
     // GameObject.FindWithTag returns null when no object has the tag, so the scene needs a
     // MainCamera carrying a mainFrame.
     GameObject cam = GameObject.FindWithTag("MainCamera");
     main_gui = (mainFrame)cam.GetComponent(typeof(mainFrame));

     // PlayerPrefs.GetFloat returns 0 for a key that was never saved, which would mute this
     // source.
     float gui_voice_volume= PlayerPrefs.GetFloat("VoiceVolume");
     this.audio.volume= gui_voice_volume;
      
      if(faction==1)
      {
      Color minimapcolor;
      
      minimapcolor.r=0.5f;
      minimapcolor.g=0.5f;
      minimapcolor.b=0.9f;
      minimapcolor.a=1;
    
      minimap_Object.SendMessage("SetColor", minimapcolor);
      }
      else if (faction==2)
      {
      // Each faction-2 turret adds one to the count at start. Capture, ChangeFaction and every
      // death path remove it again.
      main_gui.AI_Turrets++; 
      minimap_Object.SendMessage("SetColor", Color.red);
      
      // Preset to the threshold, so the first FireWeapon or TakeDamage call triggers CallHelp.
      callHelpTimer=150;
      
      if(!special_turret)
      {
        Health=500;
        weapon_damage=2;
        
        // Only the value 2 adds the bonus; every other difficulty keeps the base figures.
        int diff = PlayerPrefs.GetInt("Game_Difficulty");
        if(diff==2)
        {
        Health+=150;
        weapon_damage+=3;
        }
      }
      }
      
      
      // The same fixed height is applied again by the under-construction branch of Update.
      if(colision_box)
      {
      float new_y = 5.0049f;
      Vector3 temp_position = colision_box.transform.position;
      temp_position.y = new_y;
      
      colision_box.transform.position =temp_position;
      }
      
      // Sets the mortar's base interval to 1 s. FireWeapon adds 1 plus a random 0..0.9, so shots
      // come 2 to 2.9 s apart.
      if(Morteiro==1)
          weapon_delay1=1.0f;
      
     }



     /// <summary>
     /// Stores the object that TakeDamage, or either grenade handler, will credit with "OneKill"
     /// when the turret dies.
     /// </summary>
     public virtual void Killer(GameObject myKiller)
     {
          this.theKiller=myKiller;
     }

     /// <summary>
     /// Line-of-sight test used by AI turrets. Both ends are raised 0.5 units, and an unbounded ray
     /// is cast from origem toward alvo. The result is false when the first collider hit is tagged
     /// "Red" or "Untagged", and true for any other tag or when nothing is hit.
     /// </summary>
     public virtual bool ShootRay(Vector3 origem, Vector3 alvo)
     {
     bool result=true;
     RaycastHit hit = new RaycastHit();
     
     alvo.y=alvo.y+0.5f;
     origem.y=origem.y+0.5f;
     
     Vector3 fwd = alvo - origem;
     
     if (Physics.Raycast (origem, fwd, out hit))
     {
     // Objects tagged "Red" belong to the AI's own side, as CallHelp's search shows, so they block
     // the shot like untagged scenery.
     if(hit.collider.tag=="Red")      result=false;   
     if(hit.collider.tag=="Untagged")      result=false;   
     }
     return result;
     }

     /// <summary>
     /// Mirror of ShootRay for player turrets, where the blocking tags are "Blue" and "Untagged".
     /// </summary>
     public virtual bool ShootRayPlayer(Vector3 origem, Vector3 alvo)
     {
     
     bool result =true;
     RaycastHit hit = new RaycastHit();
     
     alvo.y=alvo.y+0.5f;
     origem.y=origem.y+0.5f;
     
     Vector3 fwd = alvo - origem;
     
     if (Physics.Raycast (origem, fwd, out hit))
     {
     if(hit.collider.tag=="Blue")      
           result=false;   
     if(hit.collider.tag=="Untagged")
           result=false;   
     }
     return result;
     }


     /// <summary>
     /// Returns 1, -1 or 0 by the sign of up·(fwd×targetDir). Example: fwd (0,0,1) and target
     /// (1,0,0) give a cross product of (0,1,0), a dot product of 1 and a result of 1. A positive
     /// yaw then turns Head toward +X.
     /// </summary>
     public virtual float AngleDir(Vector3 fwd,Vector3 targetDir,
         Vector3 up) {

          Vector3 perp = Vector3.Cross(fwd,targetDir);
          float dir = Vector3.Dot(perp,up);

          if(dir > 0.0) 
               return 1.0f;
          else if(dir < 0.0) 
               return -1.0f;
          else 
               return 0.0f;
          }


     /// <summary>
     /// Advances the timer for one muzzle, and when that timer has elapsed it plays a sound and
     /// spawns the shot at myTarget. The timer only grows on frames when an Update_* call passes
     /// the aim and ray checks. Mortars load their state once per scan because of
     /// can_update_mortar.
     /// </summary>
     public virtual void FireWeapon(int muzzleID)
     {
     
     bool afds=true;
     
     // Only AI turrets call for help when firing, at most once per 150 s of callHelpTimer.
     if(faction==2)
     {
		if(callHelpTimer>=150)
		{
    	CallHelp();
		callHelpTimer=0;
		}
	}
	
     // Each branch copies its muzzle's target, origin and timer into the shared working fields
     // that the fire check below reads.
     if(muzzleID==1)
     {
          if(Morteiro==1)
          {
          // A second FireWeapon(1) call in the same scan skips the load and reuses the working
          // fields from the first call.
          if(can_update_mortar==0)
          {
          can_update_mortar=1;
          this.myTarget=myTarget1;
          weapon_shoot_position=firePos.transform;
          
          weapon_delay_counter1+=Time.deltaTime;
          weapon_delay_counter=weapon_delay_counter1;
          weapon_delay=weapon_delay1;
          // The extra 1 s makes mortar shots 1 s slower than the stored random delay alone.
          weapon_random_delay=weapon_random_delay1+1;
          }
          }
          else if(PlasmaTurret==afds)
          {
               this.myTarget=myTarget1;
               weapon_shoot_position=firePos.transform;
               
               weapon_delay_counter1+=Time.deltaTime;
               weapon_delay_counter=weapon_delay_counter1;
               weapon_delay=weapon_delay1;
               weapon_random_delay=weapon_random_delay1;
          }
          else if (LaserTurret==afds)
          {
               this.myTarget=myTarget1;
               weapon_shoot_position=firePos.transform;

               weapon_delay_counter1+=Time.deltaTime;
               weapon_delay_counter=weapon_delay_counter1;
               weapon_delay=weapon_delay1;
               weapon_random_delay=weapon_random_delay1;
          }
          else
          {
               this.myTarget=myTarget1;
               weapon_shoot_position=muzzle1.transform;

               weapon_delay_counter1+=Time.deltaTime;
               weapon_delay_counter=weapon_delay_counter1;
               weapon_delay=weapon_delay1;
               weapon_random_delay=weapon_random_delay1;
          }
     } 
     else if(muzzleID==2)
     {
          // Muzzle IDs 2 to 4 are reached only by auto-turrets, through Update_AI or
          // Update_Player.
          this.myTarget=myTarget2;
          weapon_shoot_position=muzzle2.transform;
          
          weapon_delay_counter2+=Time.deltaTime;
          weapon_delay_counter=weapon_delay_counter2;
          weapon_delay=weapon_delay2;
          weapon_random_delay=weapon_random_delay2;
     }
     else if(muzzleID==3)
     {
          this.myTarget=myTarget3;
          weapon_shoot_position=muzzle3.transform;
          
          weapon_delay_counter3+=Time.deltaTime;
          weapon_delay_counter=weapon_delay_counter3;
          weapon_delay=weapon_delay3;
          weapon_random_delay=weapon_random_delay3;
     }
     else if(muzzleID==4)
     {
          this.myTarget=myTarget4;
          weapon_shoot_position=muzzle4.transform;
          
          weapon_delay_counter4+=Time.deltaTime;
          weapon_delay_counter=weapon_delay_counter4;
          weapon_delay=weapon_delay4;
          weapon_random_delay=weapon_random_delay4;
     } 
     
     
     //RUN BLOCK, vystrel ak je wait dohratý     
     if(!(weapon_delay_counter<(weapon_delay+weapon_random_delay)))
     {
     // Runs once the counter is at least delay plus random delay. Each type resets its own counter
     // and rerolls its random delay. Random.Range(0,10) on ints gives 0..9, and float division
     // turns that into 0..0.9 s for the auto and mortar, 0..0.45 s for plasma and 0..4.5 s for
     // laser.
     if(Morteiro==1)
     {
     weapon_delay_counter=0;
     weapon_delay_counter1=0;
     // The mortar also zeroes the shared counter, so a repeat call in this scan cannot pass the
     // check again.
     weapon_random_delay1=Random.Range(0,10);
     weapon_random_delay1/=10;
     
     AudioSource.PlayClipAtPoint(weapons_sound, this.transform.position, this.audio.volume);
     }
     else if(PlasmaTurret==afds)
     {
     weapon_delay_counter1=0;
     // Plasma and laser use only timer set 1, whatever the muzzle ID.
     weapon_random_delay1=Random.Range(0,10);
     weapon_random_delay1/=20;
     
     this.audio.PlayOneShot(weapons_sound);
     }
     else if(LaserTurret==afds)
     {
     weapon_delay_counter1=0;
     weapon_random_delay1=Random.Range(0,10);
     weapon_random_delay1/=2;
     
     this.audio.PlayOneShot(weapons_sound);
     }
     else if(muzzleID==1)
     {
     weapon_delay_counter1=0;
     weapon_random_delay1=Random.Range(0,10);
     weapon_random_delay1/=10;
     
     // The counter for this muzzle still resets when the sound is skipped, so the shot timing is
     // not tied to the 1.2 s sound gap.
     if(!(shootTime<1.2f))
     {
          shootTime=0;
          this.audio.PlayOneShot(weapons_sound);
     }
     }
     else if(muzzleID==2)
     {
     weapon_delay_counter2=0;
     weapon_random_delay2=Random.Range(0,10);
     weapon_random_delay2/=10;
     
     if(!(shootTime<1.2f))
     {
          shootTime=0;
          this.audio.PlayOneShot(weapons_sound);
     }
     }
     else if(muzzleID==3)
     {
     weapon_delay_counter3=0;
     weapon_random_delay3=Random.Range(0,10);
     weapon_random_delay3/=10;
     //PlayOneShot
     if(!(shootTime<1.2f))
     {
          shootTime=0;
          this.audio.PlayOneShot(weapons_sound);
     }
     }
     else if(muzzleID==4)
     {
     weapon_delay_counter4=0;
     weapon_random_delay4=Random.Range(0,10);
     weapon_random_delay4/=10;
     //PlayOneShot
     if(!(shootTime<1.2f))
     {
          shootTime=0;
          this.audio.PlayOneShot(weapons_sound);
     }
     }
     
     
     // The timer is reset and the sound played even when myTarget is null; only the visual shot
     // and the damage need a target.
     if(myTarget) 
     {
          if(Morteiro==1)
          {
               // shot_done limits a mortar to one bomb per scan, even if several enemies reach
               // FireWeapon(1).
               if (shot_done==0)
               {
                    shot_done=1;
                    GameObject muzzle_blast= (GameObject)Object.Instantiate(MorteiroMuzzle, firePos.transform.position, Head.transform.rotation);
                    GameObject weapon_effect= (GameObject)Object.Instantiate(weapon_shot, firePos.transform.position, Head.transform.rotation);
                    
                    bomb my_script = (bomb) weapon_effect.GetComponent (typeof (bomb) );
                    my_script.targetPosition=myTarget.transform.position;
                    my_script.Launch();
               }
          }
          else
          {
               // Rolls 0..99. Below 50 the shot is only visual: a muzzle flash, or for a laser a
               // beam whose target receives nothing from this method. From 50 up, the laser also
               // sends target messages, and other types spawn weapon_shot and deal damage.
               int shootEffect = Random.Range(0,100);
              GameObject effect;
              Vector3 target_new;
              
              //shoot muzzle blast
               if(shootEffect<50)//if hit... laser nepotrebuje muzzle
               {
                    // The beam prefab is created at the origin, and its two LineRenderer points
                    // run from the shoot position to the target.
                    if(LaserTurret==true)
                    {
                         effect = (GameObject)Object.Instantiate(weapon_shot, new Vector3(0,0,0), Quaternion.identity);
                         (((LineRenderer)effect.GetComponent(typeof(LineRenderer)))).enabled=true;
                         ((LineRenderer)effect.GetComponent(typeof(LineRenderer))).SetVertexCount(2);
                         ((LineRenderer)effect.GetComponent(typeof(LineRenderer))).SetPosition(0,weapon_shoot_position.position);
                         ((LineRenderer)effect.GetComponent(typeof(LineRenderer))).SetPosition(1,myTarget.transform.position);
                         ((LineRenderer)effect.GetComponent(typeof(LineRenderer))).SetWidth(0.3f,0.4f);
                         effect.SendMessage("SetTarget", myTarget);
                         target_new = myTarget.transform.position;
                         effect.SendMessage("SetHitPoint", target_new);
                         effect.SendMessage("SetCannonOrigin", weapon_shoot_position.position);
                    }
                    else //muzzle
                    {
                         // This if chain is the body of the canMuzzle test, so no muzzle flash
                         // appears when canMuzzle is non-zero.
                         if(canMuzzle==0)
                         if(muzzleID==1) 
                         {
						   GameObject muzzle_blast;
						   
						   // WeaponsEffects 0 picks the full particles. Any other value picks the
						   // light version when it exists.
						   if(main_gui.WeaponsEffects==0)
							 	muzzle_blast = (GameObject)Object.Instantiate(muzzleParticles, muzzle1.transform.position, Head.transform.rotation);
							 else
							 {
							 	if(muzzleParticles_Light!=null)
								muzzle_blast = (GameObject)Object.Instantiate(muzzleParticles_Light, muzzle1.transform.position, Head.transform.rotation);
							 	else
								muzzle_blast = (GameObject)Object.Instantiate(muzzleParticles, muzzle1.transform.position, Head.transform.rotation);
							 }
                         
						 }
                         else if(muzzleID==2) 
                         {
                         GameObject muzzle_blast= (GameObject)Object.Instantiate(muzzleParticles, muzzle2.transform.position, Head.transform.rotation);
                         }
                         else if(muzzleID==3) 
                         {
                         GameObject muzzle_blast= (GameObject)Object.Instantiate(muzzleParticles, muzzle3.transform.position, Head.transform.rotation);
                         }
                         else if(muzzleID==4) 
                         {
                         GameObject muzzle_blast= (GameObject)Object.Instantiate(muzzleParticles, muzzle1.transform.position, Head.transform.rotation);
                         }
                    }
               }
               else
               {
                         if(LaserTurret==true)
                    {
                         effect = (GameObject)Object.Instantiate(weapon_shot, new Vector3(0,0,0), Quaternion.identity);
                         (((LineRenderer)effect.GetComponent(typeof(LineRenderer)))).enabled=true;
                         ((LineRenderer)effect.GetComponent(typeof(LineRenderer))).SetVertexCount(2);
                         ((LineRenderer)effect.GetComponent(typeof(LineRenderer))).SetPosition(0,weapon_shoot_position.position);
                         ((LineRenderer)effect.GetComponent(typeof(LineRenderer))).SetPosition(1,myTarget.transform.position);
                         ((LineRenderer)effect.GetComponent(typeof(LineRenderer))).SetWidth(0.3f,0.4f);
                         effect.SendMessage("SetTarget", myTarget);
                         target_new = myTarget.transform.position;
                         
                         // Only AI turrets tell the target that it took an energy hit and where
                         // the shooter stands.
                         if(faction==2)
                         {
                              myTarget.SendMessage("EnergyWeapon");
                         myTarget.SendMessage("EnemyPosition", this.gameObject.transform.position);
                         }
                         
                         effect.SendMessage("SetHitPoint", target_new);
                         effect.SendMessage("SetCannonOrigin", weapon_shoot_position.position);
                    }
                    else
                    {
               // shoot effect
               effect = (GameObject)Object.Instantiate(weapon_shot, new Vector3(0,0,0), Quaternion.identity);
               
               // The prefab is created at the origin and then moved, so its spawn rotation is
               // identity and not Head's.
               effect.transform.position=weapon_shoot_position.position;
               
               target_new=myTarget.transform.position;
               
               // The effect gets the target position as it was at firing time, not the moving
               // object.
               effect.SendMessage("Target", target_new);
               if(faction==2)
                    myTarget.SendMessage("EnemyPosition", this.gameObject.transform.position);
               // Plasma damage is five times weapon_damage, so 2 becomes 10 sent as
               // "TakeDamagePlasma". Other types send the plain amount followed by
               // "Supression_Turret".
               if(PlasmaTurret==afds)
                    myTarget.SendMessage("TakeDamagePlasma", weapon_damage*5);
                    else
                         {
                         myTarget.SendMessage("TakeDamage", weapon_damage);      
                         myTarget.SendMessage("Supression_Turret");
                         }
                    }
               }
          }
     
     
     
     } // if !(.... , CLOSE!!!
     
     }
     }








     /// <summary>
     /// Per-frame AI scan over every "Blue" object. Each within 65 units makes the turret visible.
     /// Each within 42 that is not on layer 20, while shutdown is 0, is first used to raise Alerted
     /// by ray and then aimed at and shot. All enemies in range can turn Head in the same frame.
     /// </summary>
     public virtual void Update_AI()
     {
     bool bb=true;
     
     // This timer only advances here, so player turrets never accumulate it.
     callHelpTimer+=Time.deltaTime;
     
     // Reset every frame, so the turret hides as soon as no enemy is within 65 units.
     enemieClose=0;
     GameObject[] g=null;
     
     // Clearing these lets the mortar load its timer and fire once in this scan.
     can_update_mortar=0;
     shot_done=0;
     
     g=GameObject.FindGameObjectsWithTag("Blue");
     foreach(GameObject myenemy in g)
     {      

     
     float real_Dist=Vector3.Distance(this.transform.position,myenemy.transform.position);
     
     // The 65-unit visibility radius is wider than the 42-unit engagement radius.
     if(!(real_Dist>=65))
          enemieClose=1;
     

     // Objects on layer 20 can make the turret visible but are never engaged.
     if(myenemy.layer!=20)
     if(!(real_Dist>=42) && shutdown==0)
     {

         // An unalerted turret only tests the ray to this enemy. Aiming starts on a later frame or
         // with a later enemy in this loop.
         if(!Alerted)
              {
                   if(ShootRay(MuzzleOrigin.position, myenemy.transform.position)==bb)
                   Alerted=true;
              }
         else
         { 
         // Flattening the target to Head's height keeps the angle test and the turn in the
         // horizontal plane.
         Vector3 target_new=myenemy.transform.position;
         target_new.y=Head.transform.position.y;
         
         float Angle=Vector3.Angle(target_new-Head.transform.position, Head.transform.forward);
         float Dir=AngleDir(Head.transform.forward, target_new-Head.transform.position, Head.transform.up);
         
         // Turns at 15 degrees per second toward the target, about 0.25 degrees per frame at 60
         // fps, until it is within 6 degrees.
         if(!(Angle<6))
         Head.transform.Rotate(0, Dir*15*Time.deltaTime, 0);

         else
         {


              // The trailing else belongs to this ray test, so a blocked ray at the moment of
              // firing clears Alerted.
              if(ShootRay(MuzzleOrigin.position, myenemy.transform.position)==bb)
                   if(Morteiro==1)
                   {
                         this.myTarget1=myenemy;
                         FireWeapon(1);
                   }
                   else if(LaserTurret==false && PlasmaTurret==false)
                   {
                        //chcece by to aspon muzzle
                        if(muzzle1!=null)
                        {
                             this.myTarget1=myenemy;
                             FireWeapon(1);
                        }
                        if(muzzle2!=null)
                        {
                             this.myTarget2=myenemy;
                             FireWeapon(2);
                        }
                        if(muzzle3!=null)
                        {
                             this.myTarget3=myenemy;
                             FireWeapon(3);
                        }
                        if(muzzle4!=null)
                        {
                             this.myTarget4=myenemy;
                             FireWeapon(4);
                        }
                   }
                   else 
                   {
                        this.myTarget1=myenemy;
                        FireWeapon(1);
                   }
              else Alerted=false;
              }
         }
     }

     }       



     // Shows the meshes and the minimap marker only while an enemy is within 65 units. The
     // collision box follows main_turret's height only while the turret is visible.
     if(enemieClose==1)
     {
          if(colision_box)
          {
          float new_y = main_turret.transform.position.y;
          Vector3 temp_position = colision_box.transform.position;
          temp_position.y = new_y;
          
          colision_box.transform.position =temp_position;
          }
          
          turret.renderer.enabled=true;
          @base.renderer.enabled=true;  
          minimap_Object.SendMessage("visible");
     }
     else
     {
          turret.renderer.enabled=false;
          @base.renderer.enabled=false;
          minimap_Object.SendMessage("invisible");
     }
}

     /// <summary>
     /// Player-turret counterpart of Update_AI over "Red" objects. It has no layer or shutdown
     /// filter and aims rays 1.2 units above the enemy. Once Head turns in a frame, breakOut stops
     /// all further aiming and firing for that frame. It neither resets enemieClose nor toggles
     /// renderers.
     /// </summary>
     public virtual void Update_Player()
     {
     bool ds=true;
     
     // breakOut becomes 1 after the first turn in this frame, which stops later enemies from
     // steering Head the other way.
     int breakOut=0;  
     
     can_update_mortar=0;
     shot_done=0;
          GameObject[] g=null;
          g=GameObject.FindGameObjectsWithTag("Red");
     foreach(GameObject myenemy in g)
     {

     float real_Dist=Vector3.Distance(this.transform.position,myenemy.transform.position);
     
     if(!(real_Dist>=65))
          enemieClose=1;

     // Only the 42-unit radius matters here. The 65-unit check above only sets enemieClose.
     if(!(real_Dist>=42))
     {

         if(!Alerted)
              {
                   Vector3 target_new=myenemy.transform.position;
                   // Raised 1.2 units above the enemy origin, and ShootRayPlayer adds 0.5 more. An
                   // enemy at y 0 is therefore tested at y 1.7.
                   target_new.y=myenemy.transform.position.y+1.2f;
                   
                   if(ShootRayPlayer(MuzzleOrigin.position, target_new)==ds)
                   Alerted=true;
              }
         else if(breakOut==0)
         { 
         Vector3 target_new=myenemy.transform.position;
         target_new.y=Head.transform.position.y;
         
         float Angle=Vector3.Angle(target_new-Head.transform.position, Head.transform.forward);
         float Dir=AngleDir(Head.transform.forward, target_new-Head.transform.position, Head.transform.up);
         
         // Same 6-degree cone and 15 degrees-per-second turn as Update_AI.
         if(!(Angle<6))
         {
         Head.transform.Rotate(0, Dir*15*Time.deltaTime, 0);
         breakOut=1;
         }
         else
         {
              target_new=myenemy.transform.position;
              target_new.y=myenemy.transform.position.y+1.2f;

              if(ShootRayPlayer(MuzzleOrigin.position, target_new)==ds)
                   if(Morteiro==1)
                   {
                         this.myTarget1=myenemy;
                         FireWeapon(1);
                   }
                   else if(LaserTurret==false && PlasmaTurret==false)
                   {
                        //chcece by to aspon muzzle
                        if(muzzle1!=null)
                        {
                             this.myTarget1=myenemy;
                             FireWeapon(1);
                        }
                        if(muzzle2!=null)
                        {
                             this.myTarget2=myenemy;
                             FireWeapon(2);
                        }
                        if(muzzle3!=null)
                        {
                             this.myTarget3=myenemy;
                             FireWeapon(3);
                        }
                        if(muzzle4!=null)
                        {
                             this.myTarget4=myenemy;
                             FireWeapon(4);
                        }
                   }
                   else
                   {
                        this.myTarget1=myenemy;
                        FireWeapon(1);
                   }
              else Alerted=false;
              }
         }
     }
}

     // Player turrets keep the collision box at main_turret's height every frame.
     if(colision_box)
     {
     float new_y = main_turret.transform.position.y;
     Vector3 temp_position = colision_box.transform.position;
     temp_position.y = new_y;

     colision_box.transform.position=temp_position;
     }
}
    
    public virtual void Supression()
    {
     //lebo pokial nevidi nepriatela, sediac v base nemoze byt supresovany
     }
     
    public virtual void Supression_Turret()
    {
     //aj tuto to vdaka mensej pravdepodobnosti videnia udrzuje pri zmene na supresie
     }

    public virtual void UnSelect()
    {
    }

    public virtual void Select()
    {
    }

    public virtual void  newPosx()
    {
    }
    public virtual void  newPosy()
    {
    }
    public virtual void  newPosz()
    {
    }
    
    public virtual void ResetAction()
    {
    }
    
    public virtual void SelectQuad_ID()
    {
    }

    /// <summary>
    /// Frame driver. While turreta_activa is true it sets audio pitch from pause state and advances
    /// shootTime. A built turret with Armor above 0 then runs its faction's update; faction 2 first
    /// waits out any EMP. An AI turret under construction only refreshes its visibility.
    /// </summary>
    public virtual void Update()
    {
     bool bb=true;
     
     if(turreta_activa==bb)
     {
     // A lowered pitch while the game is paused.
     if(main_gui.Pause==1)
          this.audio.pitch=0.6f;
     else
          this.audio.pitch=1;
     
     shootTime+=Time.deltaTime;
     
     if(!under_construction) 
     {
          // The following else belongs to the faction test, so factions other than 1 and 2 do
          // nothing here.
          if(Armor>0)
          if(faction==1)
          {
               this.Update_Player();
          }
          else if (faction==2)
          {
               // With EMP_Time 5, the AI pauses for about 5 s of frames plus the frame that drives
               // the timer below 0. The initial value 0 costs one frame at start.
               if(!(EMP_Time<0))
               {
               
                    // The effect is destroyed once the timer reaches 0 or below, and the next
                    // frame resumes Update_AI.
                    EMP_Time-=Time.deltaTime;
                    if(!(EMP_Time>0))
                         Object.Destroy(this.emp_effect);
               
               }
               else
               {
                    
                    Update_AI();
                    
                    // The toggle every 0.3 s gives the no-power icon a 0.6 s blink cycle.
                    if(shutdown==1)
                    {
                    flickTime+=Time.deltaTime;
                    if(!(flickTime<0.3f))
                         {
                              flickTime=0;
                              
                              if(flickVisible)
                                   flickVisible=false;
                              else
                                   flickVisible=true;
                         }
                    }
               }
          }
     }
     else if(faction==2) //UNDER CONSTRUCTION
     {
          // A turret under construction never fires. Only its visibility follows nearby "Blue"
          // objects, and its collision box is held at the fixed height used in Start.
          enemieClose=0;
          GameObject[] g=null;
     
          g=GameObject.FindGameObjectsWithTag("Blue");
          foreach(GameObject myenemy in g)
          {      

                    float real_Dist=Vector3.Distance(this.transform.position,myenemy.transform.position);
     
                         if(!(real_Dist>=65))
                              enemieClose=1;
          }
          
          if(enemieClose==1)
          {
               turret.renderer.enabled=true;
               @base.renderer.enabled=true;  
               minimap_Object.SendMessage("visible");
          }
          else
          {
               turret.renderer.enabled=false;
               @base.renderer.enabled=false;
               minimap_Object.SendMessage("invisible");
          }

          if(colision_box)
          {
          float new_y = 5.0049f;
          Vector3 temp_position = colision_box.transform.position;
          temp_position.y = new_y;
          
          colision_box.transform.position =temp_position;
          }
          
     }
     
     }
    }
     
     
    /// <summary>
    /// The grenade handlers add 45 to every later grenade hit; GrenadeDamage2 sets 60 instead.
    /// </summary>
    public virtual void GrenadeDamage1()
    {
     extraGrenadeDamage=45;
    }
     
    public virtual void GrenadeDamage2()
    {
     extraGrenadeDamage=60;
    }
    
    /// <summary>
    /// A flat 300 plus extraGrenadeDamage, with no Armor roll. With Health 500 and extra 45 it
    /// leaves 155, so a second hit kills. Unlike TakeDamage, the killer is credited for either
    /// faction.
    /// </summary>
    public virtual void TakeDamage_Grenade()
    {
     if(isDead) return;
     // Health is an int, so the int sum is subtracted directly with no truncation.
     Health-=300+extraGrenadeDamage;
     // isDead is set before the death effects, so later calls return at the top and cannot repeat
     // them.
     if(Health<=0)
     {
          isDead=true;
          if(faction==2) main_gui.AI_Turrets--;
     }
     Alerted=true;


     if(Health<=0)
     {
	  // This and the steps below destroy Mother. They run on the killing hit only, because isDead
	  // stops later calls at the top.
	  if(theKiller!=null)theKiller.SendMessage("OneKill");
      
      if(VExplosion2)Object.Instantiate(VExplosion2, Mother.transform.position, Mother.transform.rotation);
      Object.Instantiate(VExplosion, Mother.transform.position, Mother.transform.rotation);
      
      this.gameObject.tag="NOBUILD";//terenny prvok, pouziva sa v terrain.script
      minimap_Object.SendMessage("invisible");
      
      GameObject neskoda =(GameObject) Object.Instantiate(turretPhyx, Mother.transform.position, Mother.transform.rotation);
	  Object.Destroy(Mother);
     }
    }
    
    /// <summary>
    /// Splash damage in bands of distance: under 2 gives 30, then 28, 26, 24, 20 and 18 for each
    /// next unit up to 7, and 16 beyond. extraGrenadeDamage is always added. Example: dist 4.5 with
    /// extra 60 costs 24 + 60 = 84 Health.
    /// </summary>
    public virtual void TakeDamage_Grenade_L(float dist) //dist
    {
     if(isDead) return;
     // Each band is half-open, so dist 2 falls into the 28 band and dist 7 into the last one.
     if     (!(dist>=2))                     Health-=30+extraGrenadeDamage;
     else if(!(dist<2) && !(dist>=3))        Health-=28+extraGrenadeDamage;     
     else if(!(dist<3) && !(dist>=4))        Health-=26+extraGrenadeDamage;
     else if(!(dist<4) && !(dist>=5))        Health-=24+extraGrenadeDamage;
     else if(!(dist<5) && !(dist>=6))        Health-=20+extraGrenadeDamage;
     else if(!(dist<6) && !(dist>=7))        Health-=18+extraGrenadeDamage;
     else                                    Health-=16+extraGrenadeDamage;
     if(Health<=0)
     {
          isDead=true;
          if(faction==2) main_gui.AI_Turrets--;
     }
     
     if(Health<=0)
     {  
	  if(theKiller!=null)theKiller.SendMessage("OneKill");
      
      if(VExplosion2)Object.Instantiate(VExplosion2, Mother.transform.position, Mother.transform.rotation);
      Object.Instantiate(VExplosion, Mother.transform.position, Mother.transform.rotation);
      
      this.gameObject.tag="NOBUILD";//terenny prvok, pouziva sa v terrain.script
      minimap_Object.SendMessage("invisible");
      
      GameObject neskoda =(GameObject) Object.Instantiate(turretPhyx, Mother.transform.position, Mother.transform.rotation);
	  Object.Destroy(Mother);
     }
    }


     /// <summary>
     /// Sends "Gime_a_Hand" with this turret's position to every "Enemy_Platoon" object, and to
     /// every "Red" object carrying an A_Mech component, within 30 units.
     /// </summary>
     public virtual void CallHelp()
     {
     GameObject[] g=null;
          
	g=GameObject.FindGameObjectsWithTag("Enemy_Platoon");
	foreach(GameObject myenemy in g)
	{
     	float real_Dist=Vector3.Distance(myenemy.transform.position, this.transform.position);
	    if(!(real_Dist>=30))
	    	myenemy.SendMessage("Gime_a_Hand", this.transform.position);
	}
		     
	g=GameObject.FindGameObjectsWithTag("Red");
	foreach(GameObject myenemy in g)
	{
     // "Red" objects without an A_Mech component are skipped.
     A_Mech npcBase = (A_Mech)myenemy.GetComponent(typeof(A_Mech));
	if(npcBase!=null)
	{
     	float real_Dist=Vector3.Distance(myenemy.transform.position, this.transform.position);
	    if(!(real_Dist>=30))
	    	npcBase.SendMessage("Gime_a_Hand", this.transform.position);
	}
	}
     }

     public virtual void ExplosiveinCover()
     {
     
     }
     
     public virtual void EnergyWeapon()
     {
     }

     /// <summary>
     /// Halves the damage before TakeDamage, so 10 becomes 5, then subject to the Armor roll.
     /// </summary>
     public virtual void TakeDamage_Mini(float damage)
     {
          float damageShared = damage/2; //damage znizeny na polovicu pri use pancier
          
          TakeDamage(damageShared);
     }
     
     public virtual void TakeDamage_Mini_AP(float damage)
     {
          float damageShared = damage/2;
          
          TakeDamage(damageShared);
     }

     /// <summary>
     /// Halves the damage and lowers the Armor threshold by 20% for this one TakeDamage call.
     /// </summary>
     public virtual void TakeDamage_Mini_CH(float damage)
     {
          float damageShared = damage/2; //damage znizeny na polovicu pri use pancier

          // Integer arithmetic: with Armor 250, (20*250)/100 is 50 and the threshold becomes 200.
          Armor_modifier=(20*Armor)/100;
          
          TakeDamage(damageShared);
     }
     
     public virtual void TakeDamage_Mini_APCH(float damage)
     {
          float damageShared = damage/2;

          Armor_modifier=(20*Armor)/100;
          
          TakeDamage(damageShared);
     }
     
     /// <summary>
     /// The RPG variants pass the full damage, and the _CH ones also apply the 20% Armor reduction.
     /// </summary>
     public virtual void TakeDamage_RPG(float damage)
     {
          TakeDamage(damage);
     }
     
     public virtual void TakeDamage_RPG_AP(float damage)
     {
          TakeDamage(damage);
     }

     public virtual void TakeDamage_RPG_CH(float damage)
     {
          Armor_modifier=(20*Armor)/100;
          TakeDamage(damage);
     }
     
     public virtual void TakeDamage_RPG_APCH(float damage)
     {
          Armor_modifier=(20*Armor)/100;
          TakeDamage(damage);
     }
     
     /// <summary>
     /// Passes the damage unchanged, the same as calling TakeDamage directly.
     /// </summary>
     public virtual void TakeDamage_AP(float damage)
     {
          float damageShared = damage;

          TakeDamage(damageShared);
     }

     public virtual void TakeDamage_CH(float damage)
     {
          float damageShared = damage;

          Armor_modifier=(20*Armor)/100;
          
          TakeDamage(damageShared);
     }
     
     public virtual void TakeDamage_APCH(float damage)
     {
          float damageShared = damage;

          Armor_modifier=(20*Armor)/100;
          
          TakeDamage(damageShared);
     }
     
     /// <summary>
     /// Triples the damage, so 4 becomes 12 before the Armor roll.
     /// </summary>
     public virtual void TakeDamageLaser(float damage)
     {
          TakeDamage(damage*3);
     }
     
     /// <summary>
     /// Sets the stun length in seconds, and Update counts it down on AI turrets. The effect
     /// prefab, when assigned, is spawned at iconPos.
     /// </summary>
     public virtual void TakeDamage_EMP(float tempo)
     {
          EMP_Time=tempo;
          
          // The spawned instance is kept in emp_effect so that Update can destroy it when the
          // timer runs out.
          if(this.EMP_Hit!=null)
          {
     Vector3 emp_place=this.iconPos.position;
     this.emp_effect = (GameObject)Object.Instantiate(EMP_Hit, emp_place, Quaternion.identity);
          }
          
          
     }

     /// <summary>
     /// The common damage path. Every call alerts the turret and may call for help. Damage lands
     /// when a roll of 0..599 meets Armor minus Armor_modifier. Example: Armor 300 with a roll of
     /// 412 applies 7.5 to Health 500, and (int)492.5 gives 492. The killing hit triggers
     /// explosions, sound, credit and wreck.
     /// </summary>
     public virtual void TakeDamage(float damage)
     {
     // The int overload of Random.Range excludes the upper bound, so there are 600 possible rolls.
     int chance=Random.Range(0,600);
     
     // As in FireWeapon, AI turrets call for help at most once per 150 s of callHelpTimer.
     if(faction==2)
		if(callHelpTimer>=150)
		{
    	CallHelp();

		callHelpTimer=0;
		}
	
     // Only the Health update depends on the roll. Alerted and the death check run either way.
     if(chance>=(Armor-Armor_modifier))
     Health=(int)(Health - damage);
     // Every call leaves Armor at 250 whether or not the hit landed. From the second call on, 350
     // of 600 rolls land, whatever the starting Armor was.
     Armor=250;
     
     Alerted=true;
     // isDead ensures only the first call that finds Health at 0 or below runs the death sequence.
     if(Health<=0 && !isDead)
     {
      isDead=true;
     
      if(VExplosion2)Object.Instantiate(VExplosion2, Mother.transform.position, Mother.transform.rotation);
      Object.Instantiate(VExplosion, Mother.transform.position, Quaternion.identity);
	  
	  // AudioSource.PlayOneShot runs on this object's source, whose object the steps below destroy
	  // along with Mother.
	  if(Exploded)this.audio.PlayOneShot(Exploded);


          // Here the killer credit and the AI count change apply only to faction-2 turrets.
          if(faction==2)
          {
	  if(theKiller!=null)theKiller.SendMessage("OneKill");
               main_gui.AI_Turrets--;
          }


      this.gameObject.tag="NOBUILD";//terenny prvok, pouziva sa v terrain.script
      minimap_Object.SendMessage("invisible");
      
      GameObject neskoda =(GameObject) Object.Instantiate(turretPhyx, Mother.transform.position, Mother.transform.rotation);
	  
	  Object.Destroy(Mother);
     }
     // Clearing this makes each _CH reduction apply to a single hit.
     Armor_modifier=0;
    }


/// <summary>
/// Sets GUI.color's red, green and blue to 1, one channel at a time, and keeps the current alpha.
/// </summary>
public virtual void setWhite()
{
    float newWhite = 1f;
    Color setWhite = GUI.color;
    setWhite.r = newWhite;
    GUI.color = setWhite;
    
    newWhite = 1f;
    setWhite = GUI.color;
    setWhite.g = newWhite;
    GUI.color = setWhite; 
    
    newWhite = 1f;
    setWhite = GUI.color;
    setWhite.b = newWhite;
    GUI.color = setWhite;
    
}

/// <summary>
/// Sets the red, green and blue of GUI.color to 0.7 and keeps alpha, which dims the labels drawn
/// after it.
/// </summary>
public virtual void setGrey()
{
    float newGrey = 0.7f;
    Color setGrey = GUI.color;
    setGrey.r = newGrey;
    GUI.color = setGrey;

    newGrey = 0.7f;
    setGrey = GUI.color;
    setGrey.g = newGrey;
    GUI.color = setGrey;
    
    newGrey = 0.7f;
    setGrey = GUI.color;
    setGrey.b = newGrey;
    GUI.color = setGrey;
}

/// <summary>
/// Sets all three channels to 1 and keeps alpha, the same result as setWhite.
/// </summary>
public virtual void setGray()
{
    float newGray = 1f;
    Color setGray = GUI.color;
    setGray.r = newGray;
    GUI.color = setGray;

    newGray = 1f;
    setGray = GUI.color;
    setGray.g = newGray;
    GUI.color = setGray;
    
    newGray = 1f;
    setGray = GUI.color;
    setGray.b = newGray;
    GUI.color = setGray;
}


/// <summary>
/// Tints GUI.color to (0.3, 0.3, 1) and keeps alpha, for faction-1 icons.
/// </summary>
public virtual void setBlue()
{
    float newBlue= 0.3f;
    Color setBlue = GUI.color;
    setBlue.r = newBlue;
    GUI.color = setBlue;

    newBlue = 0.3f;
    setBlue = GUI.color;
    setBlue.g = newBlue;
    GUI.color = setBlue;
    
    newBlue = 1f;
    setBlue = GUI.color;
    setBlue.b = newBlue;
    GUI.color = setBlue;
}

/// <summary>
/// Tints GUI.color to (1, 0.3, 0.3) and keeps alpha, for faction-2 icons.
/// </summary>
public virtual void setRed()
{
    float newRed= 1.0f;
    Color setRed = GUI.color;
    setRed.r = newRed;
    GUI.color = setRed;

    newRed = 0.3f;
    setRed = GUI.color;
    setRed.g = newRed;
    GUI.color = setRed;
    
    newRed = 0.3f;
    setRed = GUI.color;
    setRed.b = newRed;
    GUI.color = setRed;
}


     /// <summary>
     /// Draws a 24x24 faction-tinted icon centred on the screen projection of iconPos. It runs only
     /// when main_gui has GUI_ENABLED 0 and RenderGUI true and Armor is positive. AI icons appear
     /// only while enemieClose is 1. Shut-down turrets show the no-power icon on alternate 0.3 s
     /// intervals.
     /// </summary>
     public virtual void OnGUI()
     {
     bool asdfv=true;
     
     // The three nested ifs act as one condition; all of them must hold.
     if(main_gui.GUI_ENABLED==0)
     if(main_gui.RenderGUI==asdfv)
     if(Armor>0)
     {
     Vector3 pos = new Vector3();
     // WorldToScreenPoint gives pixels with y measured from the bottom, so the rects below use
     // Screen.height minus y.
     pos = Camera.main.WorldToScreenPoint(iconPos.position);
     
     // A z of 0 or less means the point is behind the camera, and no icon is drawn.
     if(!(pos.z<=0))
     {

     nGo=0;
	
	// nGo becomes 1, and the icon is skipped, when the icon's rect lies inside the box spanning x
	// from -30 to the minimap's right edge and y from minimapY-32 to minimapY+minimapH+60.
	if(!((pos.x-12)<=(-30) || (pos.x-12+40)>=(main_gui.minimapX+main_gui.minimapW) || 
	(Screen.height-pos.y-12)<=(main_gui.minimapY-32) ||(Screen.height-pos.y-12+60)>=(main_gui.minimapY+main_gui.minimapH+60)))
	nGo=1;

	
    if(nGo==0)
     {
     GUI.depth=-3;
     			
     int tmp=1;
     // Faction 0 draws with setGray and faction 1 with blue. Any other faction value keeps the
     // current colour and tmp 1.
     if(this.faction==0)
     setGray();
     else if (this.faction==1)
     setBlue();
	 else if (this.faction==2)
	 {
     setRed();
	 // A hidden AI turret, with no enemy within 65 units, gets no icon.
	 if(this.enemieClose==1)
	 	tmp=1;
	 else
	 	tmp=0;
	 }
	
	if(tmp==1)
	{
	 // A shut-down turret draws nothing on the frames when flickVisible is false.
	 if(this.shutdown==0)
	 	 GUI.DrawTexture(new Rect(pos.x-12, Screen.height - pos.y-12 ,24,24), IconTexture);
	 else if (this.flickVisible)
	 	 GUI.DrawTexture(new Rect(pos.x-12, Screen.height - pos.y-12 ,24,24), Icon_NoElectricity);
	}
	
     // Restores white so that GUI drawn later is not tinted by this icon.
     setWhite();
	
     // The icon was drawn at depth -3, and GUI.depth is left at 4 for the rest of the pass.
     GUI.depth=4;
     }
     }
     }
     }
     
     /// <summary>
     /// Empty, and not called anywhere in this class.
     /// </summary>
     public virtual void Main ()
    {}
}
