/*
 * Runs a sabotage objective in a trigger zone. Engineers tagged "Blue" who enter the trigger start
 * a hack, and Update advances it; once the hack finishes, a timed bomb lowers and blows up the
 * linked cannon. Hack progress rises by 0.4 per second and completes at 9, so it needs about 22.5
 * seconds of unbroken presence. Every 0.1 seconds the hack is cancelled and zeroed if no engineer
 * stands within 10 units. Completion arms a 10 second countdown, after which BombGone is set and
 * both Update and OnGUI stop doing anything; OnGUI draws from the state that Update and the
 * trigger handlers write, and Start must have found main_gui first.
 */
using UnityEngine;

[System.Serializable]
public class AA_Sabotage : MonoBehaviour
{
	public GameObject cannonGood;
	public  bool Open;
	public  float time_to_hack; //time of hacking
	public int Hacking; // if unit hacking - 1
	public Texture2D IconTexture;
	public Transform iconPos;
	/// <summary>
	/// Count of engineers in the trigger. It is only lowered while a hack is running, and hacking
	/// stops when it reaches zero or below.
	/// </summary>
	public int numInside;
	public GameObject Explosion_Prefab;
	/// <summary>
	/// Progress ring frames: OnGUI shows b1 while time_to_hack is up to 1, then one frame per
	/// further unit, and b9 above 8.
	/// </summary>
	public Texture2D b1;
	public Texture2D b2;
	public Texture2D b3;
	public Texture2D b4;
	public Texture2D b5;
	public Texture2D b6;
	public Texture2D b7;
	public Texture2D b8;
	public Texture2D b9;
	/// <summary>
	/// Distance the cannon is moved down at detonation.
	/// </summary>
	public float offsetY;
	public mainFrame main_gui;
	public GameObject cover_to_destroy1;
	public GameObject cover_to_destroy2;

	/// <summary>
	/// Set to 1 when the hack completes. It starts the countdown in Update and switches OnGUI from
	/// the marker to the countdown text.
	/// </summary>
	public int BombDeployed;
	public float TimetoDetonation = 10; //time to detonation
	public float TimetoCheck;
	public int consoleTalk;
	/// <summary>
	/// Set to 1 after the explosion; it stops all further logic in Update and all drawing in OnGUI.
	/// </summary>
	public int BombGone;
	public AudioClip bomb_exploded;
	public int SwitchModels;
	public float switchTime;

	public float check_player_close;
	/// <summary>
	/// 1 when any Blue object was within 50 units at the last once-per-second check; OnGUI draws
	/// nothing otherwise.
	/// </summary>
	public int VisibleYes;
	public float check_if_present;
	/// <summary>
	/// One-shot flags, so each countdown voice message is sent once even though OnGUI runs several
	/// times per frame.
	/// </summary>
	public int p_5;
	public int p_4;
	public int p_3;
	public int p_2;
	public int p_1;
	/// <summary>
	/// 1 when the marker's screen position lies inside the box around the minimap, which suppresses
	/// drawing.
	/// </summary>
	public int nGo;
	public  int addX;

	public void Start()
	{
		GameObject mainCamera = GameObject.FindWithTag("MainCamera");
		// Every other method sends messages through main_gui, so this lookup has to succeed before
		// they run.
		main_gui = (mainFrame)mainCamera.GetComponent(typeof(mainFrame));
	}
	

	public  void OnTriggerEnter ( Collider other   )
	{
		if(other.gameObject.tag == "Blue")
		{
			Engineer Fusiles = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
			if(Fusiles)
			{
				// Counted for every entering engineer, even when a hack is already running or the
				// cannon is already open.
				numInside++;
				//if an engineer enters the area, hacking is started
				if(Hacking==0)
					if(!Open)
				{
					
					//send message about start of hacking
					main_gui.SendMessage("Sabotage_Bridge_Started");
					// Set only when idle and not yet Open, so a completed objective cannot be
					// hacked again.
					Hacking = 1;
				}
			}
		}
	}

	public  void OnTriggerExit ( Collider other   )
	{
		//if player leave area
		if(Hacking==1)
			if(other.gameObject.tag == "Blue")
		{
			Engineer Engi = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
			if(Engi)
			{
				// Exits are counted only while hacking, so an engineer leaving while Hacking is 0
				// does not lower the count.
				numInside--;
				if(numInside<=0)
				{
					Hacking=0;
					// Zeroing progress means a new hack starts again from b1.
					time_to_hack=0;
				}
					
				
				
			}
		}
	}
 
public  void findPlayer(){
// Reset first, so the flag stays 0 when no Blue object exists or none is near.
VisibleYes=0;
GameObject[] Enemies = null; 
 //find target (blue units)
 Enemies=GameObject.FindGameObjectsWithTag("Blue");

    foreach(GameObject target in Enemies) 
    { 
            float distance = Vector3.Distance(target.transform.position, transform.position); 
            // Any Blue object within 50 units is enough here; it need not be an engineer.
            if (distance < 50) 
            VisibleYes=1; 
    } 

}
public  void Check_if_Player_close(){
 //check if engineer was close to console - else cancel hacking
 int dist_on=0;

//if we got something - check distance
 GameObject[] Enemies_again_for_check = null; 
 Enemies_again_for_check=GameObject.FindGameObjectsWithTag("Blue"); 
 
 foreach(GameObject target in Enemies_again_for_check) 
    { 
            float distance = Vector3.Distance(transform.position, target.transform.position); 
            // Unlike findPlayer, only objects that carry an Engineer component and are within 10
            // units keep the hack alive.
            if (distance < 10) 
            {
            	Engineer Engi = (Engineer)target.GetComponent(typeof(Engineer));
            	if(Engi)
            		dist_on = 1;
            	
            }
            	
    } 
    // if distance greater 10 for all allies - do hard reset
     	// nobody close to console - hacking impossible!!!
		if(dist_on==0)
		{
			time_to_hack=0;
			Hacking=0;
		}
		

}
public  void Update(){
 if(BombGone==0)
 {
//check player presence
	check_player_close+=Time.deltaTime;
	// Limits the scene-wide tag search to once per second.
	if(check_player_close>=1)
		{
		check_player_close=0;
			findPlayer();
		}
 if(Hacking==1)
 {
 // At 0.4 per second, reaching 9 takes 22.5 seconds, so each progress frame lasts about 2.5
 // seconds.
 time_to_hack+=Time.deltaTime*0.4f;
 	
	check_if_present+=Time.deltaTime;
if(check_if_present>=0.1f)
	{
		check_if_present=0;
		Check_if_Player_close();
	}

 	
 	// Hacking is cleared inside this branch, so completion runs once.
 	if(time_to_hack>=9)
 	{
 		//hacking finished
 		Hacking = 0;
 		Open = true;

 		//send message about end of hacking
 		main_gui.SendMessage("Sabotage_Bridge_Done");
		BombDeployed = 1;
		TimetoDetonation = 10;
 	}
 }
 if(BombDeployed==1)
 {
 	
	// The explosion branch below fires in the same frame that the timer drops to zero or below.
	if(TimetoDetonation>=0)
		TimetoDetonation-=Time.deltaTime;
	
		if(TimetoDetonation<=0)
		{
			//explode!!!
			Vector3 objectPosition = cannonGood.transform.position;
					   // Example: a cannon at y 12 with offsetY 3 ends at y 9, and the explosion
					   // spawns there.
					   float offsettT = objectPosition.y-offsetY;
					   objectPosition.y = offsettT;
					cannonGood.transform.position = objectPosition;
					
			 Instantiate(Explosion_Prefab,cannonGood.transform.position,Quaternion.identity);
			 
			 // Drops this object's tag, so searches for its former tag no longer find it.
			 gameObject.tag = "Untagged";
			 cannonGood.SendMessage("Exploded");
			 if(bomb_exploded)
				main_gui.SendMessage("Play_SFX_Messages",bomb_exploded);
		
			// Stops the whole enclosing block, so the explosion happens once.
			BombGone = 1;
		
			Destroy(cover_to_destroy1);
			Destroy(cover_to_destroy2);

			
		}
 }
 		
 }
	}
public  void OnGUI(){
bool stats=true;
// The nested ifs require all four conditions before anything is drawn.
if(main_gui.GUI_ENABLED==0)
if(main_gui.RenderGUI==stats)
//visibleYes ==1 means that we should check - is player in battle
//or maybe it's already been destroyed
if(VisibleYes==1)
if(BombGone==0)
{
			
		if(BombDeployed==0)
		{		
			nGo=0;
	 		// Get position of the icon on the screen
			Vector3 wts = new Vector3();
			wts = Camera.main.WorldToScreenPoint(iconPos.position);
			// All four tests passing sets nGo and hides the marker. They need wts.x above -11,
			// wts.x+21 left of minimapX+minimapW, and the flipped y (Screen.height-wts.y) between
			// minimapY+46 and minimapY+minimapH+78.
			if(!((wts.x-19)<=-30))
				if(!((wts.x-19+40)>=(main_gui.minimapX+main_gui.minimapW)))
					if(!(Screen.height-wts.y-78<=(main_gui.minimapY-32)))
						if(!((Screen.height-wts.y-78+60)>=(main_gui.minimapY+main_gui.minimapH+60)))
				 nGo=1;	
 		
  	  if(nGo==0)
  	  {
		// Positive z means the point is in front of the camera; points behind it are not drawn.
		if (wts.z > 0)
		 {
			GUI.depth=-3;
			addX=10;
			// The static icon shows only when idle, and addX moves the label past the 60-pixel
			// ring drawn while hacking.
			if(Hacking==0)
				GUI.DrawTexture( new Rect(wts.x-12, Screen.height-wts.y-12,24,24), IconTexture);
			if(Hacking==1)
				addX=30;
			// A LANG value outside 0 to 5 draws no label.
			if(main_gui.LANG==0)
				GUI.Label (new Rect (wts.x-12+20+addX, Screen.height-wts.y-12,180,64), "AA Cannon"); 
			else if(main_gui.LANG==1)
				GUI.Label (new Rect (wts.x-12+20+addX, Screen.height-wts.y-12,180,64), "Canon de DCA"); 
			else if(main_gui.LANG==2)
				GUI.Label (new Rect (wts.x-12+20+addX, Screen.height-wts.y-12,180,64), "Cannone AA (antiaereo)"); 
			else if(main_gui.LANG==3)
				GUI.Label (new Rect (wts.x-12+20+addX, Screen.height-wts.y-12,180,64), "Зенитное орудие"); 
				else if(main_gui.LANG==4)
				GUI.Label (new Rect (wts.x-12+20+addX, Screen.height-wts.y-12,180,64), "Flakgeschütz"); 
				else if(main_gui.LANG==5)
				GUI.Label (new Rect (wts.x-12+20+addX, Screen.height-wts.y-12,180,64), "Cañón AA (anti-aéreo)"); 

			GUI.depth=4;

			
			if(Hacking==1)
			{
			 // Example: a time_to_hack of 4.3 falls in (4,5] and draws b5, centred on the marker
			 // at 60 by 60 pixels.
			 if(time_to_hack<=1)
			 	GUI.DrawTexture( new Rect(wts.x-30, Screen.height-wts.y-30,60,60), b1);
			 else if(time_to_hack>1 &&  time_to_hack<=2)
				GUI.DrawTexture( new Rect(wts.x-30, Screen.height-wts.y-30,60,60), b2);
			 else if(time_to_hack>2 &&  time_to_hack<=3)
			   GUI.DrawTexture( new Rect(wts.x-30, Screen.height-wts.y-30,60,60), b3);
			 else if(time_to_hack>3 &&time_to_hack<=4)
			   GUI.DrawTexture( new Rect(wts.x-30, Screen.height-wts.y-30,60,60), b4);  
			 else if(time_to_hack>4 &&  time_to_hack<=5)
			   GUI.DrawTexture( new Rect(wts.x-30, Screen.height-wts.y-30,60,60), b5);
			 else if(time_to_hack>5 &&  time_to_hack<=6)
			   GUI.DrawTexture( new Rect(wts.x-30, Screen.height-wts.y-30,60,60), b6);
			 else if(time_to_hack>6 &&  time_to_hack<=7)
			   GUI.DrawTexture( new Rect(wts.x-30, Screen.height-wts.y-30,60,60), b7);
			 else if(time_to_hack>7 &&  time_to_hack<=8)
			   GUI.DrawTexture( new Rect(wts.x-30, Screen.height-wts.y-30 ,60,60), b8);
			 else if(time_to_hack>8) 
			   GUI.DrawTexture( new Rect(wts.x-30, Screen.height-wts.y-30 ,60,60), b9); 
			   
			}
		 }
	}
		} 
		else
		{
			GUI.depth=-3;
			int np=0;
			// The cast truncates: 5.7 gives 5 and plays Play_5, and anything below 1 gives 0,
			// which plays nothing.
			np=(int)TimetoDetonation;
			
			if(np==5)
			{
				if(p_5==0){
					p_5=1;
					main_gui.SendMessage("Play_5");
				}
			}
			else if(np==4)
			{
				if(p_4==0){
					p_4=1;
					main_gui.SendMessage("Play_4");
				}
			}
			else if(np==3)
			{
				if(p_3==0){
					p_3=1;
					main_gui.SendMessage("Play_3");
				}
			}
			else if(np==2)
			{
				if(p_2==0){
					p_2=1;
					main_gui.SendMessage("Play_2");
				}
			}
			else if(np==1)
			{
				if(p_1==0){
					p_1=1;
					main_gui.SendMessage("Play_1");
				}
			}

			// This guard covers the whole language chain, so the label is hidden once np reaches
			// 0.
			if(np!=0)

			if(main_gui.LANG==0)
		GUI.Label (new Rect (Screen.width/2,Screen.height/2, 380, 64), "DETONATION IN : "+np);
			else if(main_gui.LANG==1)
				GUI.Label (new Rect (Screen.width/2,Screen.height/2, 380, 64), "DÉTONATION DANS : "+np);
				else if(main_gui.LANG==2)
				GUI.Label (new Rect (Screen.width/2,Screen.height/2, 380, 64), "DETONAZIONE IN : "+np);
			else if(main_gui.LANG==3)
				GUI.Label (new Rect (Screen.width/2,Screen.height/2, 380, 64), "ДЕТОНАЦИЯ ЧЕРЕЗ : "+np);
				else if(main_gui.LANG==4)
				GUI.Label (new Rect (Screen.width/2,Screen.height/2, 380, 64), "DETONATION IN : "+np);
				else if(main_gui.LANG==5)
				GUI.Label (new Rect (Screen.width/2,Screen.height/2, 380, 64), "DETONACIÓN EN : "+np);
				 
			GUI.depth=4;
		}}
 
	}

	public  void Main(){
	}


}
