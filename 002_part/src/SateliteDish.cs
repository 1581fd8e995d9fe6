/*
 * Runs one capturable dish. A player capture and an AI capture each add to the shared
 * time_to_capture timer at 0.4 per second until it reaches 9, about 22.5 seconds, and then hand
 * the dish to faction 1 or 2. On each hand-over Update retags the object, moves the mainFrame
 * satellite counters, recolors the minimap object and switches the fog revealer, and an AI win
 * also clears nearby enemy capture orders through resetMarines. The capture entry points only flip
 * flags, Update does the timing, and OnGUI draws a tinted icon plus a nine-frame progress ring
 * read from the same timer.
 */
using UnityEngine;

[System.Serializable]
public class SateliteDish : MonoBehaviour
{
    /// <summary>
    /// Filled in Start from the mainFrame component on the MainCamera-tagged object, so that object
    /// must exist when Start runs.
    /// </summary>
    public mainFrame main_gui;

    /// <summary>
    /// Capture progress from 0 toward 9, shared by player and AI captures. Each unit maps to one of
    /// b1..b9, so at 0.4 per second each frame lasts 2.5 seconds.
    /// </summary>
    public float time_to_capture = 0;
    /// <summary>
    /// 1 while the player's capture runs, else 0.
    /// </summary>
    public int Capturing = 0;
    /// <summary>
    /// 1 while the AI's capture runs; in this class it is cleared only when the AI capture
    /// completes.
    /// </summary>
    public int AI_Capturing = 0;
    /// <summary>
    /// 0 neutral, 1 player, 2 AI, matching the tags set in Start and Update.
    /// </summary>
    public int faction = 0;
    public Transform iconPos;
    public Texture2D IconTexture;
    public GameObject minimap_Object;
    /// <summary>
    /// Progress ring frames: b1 for time up to 1, through b9 for time above 8.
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
    /// 1 when any "Blue" object is within 65 units; recomputed only while the AI is capturing or
    /// owns the dish.
    /// </summary>
    public int enemieClose = 0;

    public GameObject AI_Locked;
    /// <summary>
    /// Switched on only when the player takes the dish; neutral and AI dishes turn it off.
    /// </summary>
    public GameObject fogRevealer;
    // Use this for initialization
    void Start()
    {
        GameObject camera = GameObject.FindWithTag("MainCamera");
        main_gui = (mainFrame) camera.GetComponent( typeof( mainFrame ) );

        if (faction == 0)
        {
        	this.gameObject.tag = "SateliteDish_Neutral";
        	fogRevealer.active = false;
        }
        else if (faction == 2)
        {
        	this.gameObject.tag = "SateliteDish_AI";
        	fogRevealer.active = false;
        	// An AI-owned dish at start counts toward the AI's satellite total, so a later player
        	// capture can decrement it.
        	main_gui.faction2_sateliteResources ++;
        }
    }
    /// <summary>
    /// The AI has started capturing the device.
    /// </summary>
    void AI_Capturing_Initialized()
    {
        // The flag check makes repeated calls harmless: the warning goes out once per AI attempt,
        // and only for a dish the player holds.
        if (AI_Capturing == 0)
        {
        	AI_Capturing = 1;
            if (this.gameObject.tag == "SateliteDish_Player")
                main_gui.SendMessage("Loosing_SateliteDish");
        }
    }
    /// <summary>
    /// Abort the capturing procedure.
    /// </summary>
    void Capturing_Aborted()
    {
        // Zeroes the shared timer, so an AI capture running at the same time also loses its
        // progress.
        if (Capturing == 1)
        {
            Capturing = 0;
            time_to_capture = 0;

        }
    }
    /// <summary>
    /// Player capturing the dish.
    /// </summary>
    void Capturing_Initialized()
    {
        // Sends Satelite_Capturing once per attempt; calls while already capturing do nothing.
        if (Capturing == 0)
        {
            main_gui.SendMessage("Satelite_Capturing");
        	Capturing = 1;
        }
    }
    /// <summary>
    /// To make sure an enemy stops capturing back after he tags a satelite,
    /// we need to reset all units near a certain distance.
    /// </summary>
    void resetMarines()
    {
    	// temp is compared with each unit's CapturingPump, so only units that are mid-capture get
    	// reset.
    	bool temp = true;

    	GameObject[] objects = null;

    	// Only "Red" objects closer than 15 units count: a unit 14.9 away is reset, and one at
    	// exactly 15 is skipped.
    	objects = GameObject.FindGameObjectsWithTag("Red");
		foreach(GameObject go in objects)
        {
			float sourceDistance = Vector3.Distance( transform.position, go.transform.position );
			if (sourceDistance >= 15)
				continue;
			// EnemyMarine is tried first and EngineerAI only when it is absent, so a unit with
			// both is handled as a marine.
			EnemyMarine script = (EnemyMarine)go.GetComponent(typeof(EnemyMarine));
			if (script)
			{
				if (script.CapturingPump == temp)
				{
					script.CapturingPump = false;
					script.CapturingStarted = false;

					// The platoon is told to reset its orders so it stops trying to take a dish
					// its own side now holds.
					script.MyPlatoon.SendMessage( "Orders_Reset" );
				}
			}
			else
			{
				EngineerAI script2 = (EngineerAI)go.GetComponent(typeof(EngineerAI));
				if (script2)
				{
					if (script2.CapturingPump == temp)
					{
						script2.CapturingPump = false;
						script2.CapturingStarted = false;
						script2.MyPlatoon.SendMessage( "Orders_Reset" );
					}
				}
			}
	    }

    }

    void Update()
    {
    	bool temp = true;
    	// A neutral dish never reveals fog, even if the revealer was switched on elsewhere.
    	if (faction == 0 && fogRevealer.active == temp)
    		fogRevealer.active = false;

        if (Capturing == 1)
        {
            // At 0.4 per second, going from 0 to 9 takes 9 / 0.4 = 22.5 seconds.
            time_to_capture += Time.deltaTime * 0.4f;
            if (time_to_capture >= 9)
            {
                faction = 1;
                time_to_capture = 0;
                Capturing = 0;
                // This way the AI keeps track of the AI's active instance.
                if (this.gameObject.tag == "SateliteDish_AI")
                    main_gui.faction2_sateliteResources --;
                    
                // The tag changes only after the check above, which needs the old tag to decide
                // whether to decrement the AI count.
                this.gameObject.tag = "SateliteDish_Player";
                main_gui.SendMessage("Satelite_Captured");

                minimap_Object.SendMessage("SetColor", Color.blue);
                fogRevealer.active = true;
                main_gui.sateliteResources ++;
            }
        }

        if (AI_Capturing == 1)
        {
        	// Same rate as the player's capture. If both flags are 1, the timer grows twice in
        	// each frame.
        	time_to_capture += Time.deltaTime * 0.4f;
            if (time_to_capture >= 9)
            {
            	faction = 2;
            	main_gui.faction2_sateliteResources ++;
            	time_to_capture = 0;
            	AI_Capturing = 0;
            	// Only a dish taken from the player lowers the player's count; taking a neutral
            	// dish just raises the AI count.
            	if (this.gameObject.tag == "SateliteDish_Player")
                {
            	   main_gui.sateliteResources --;
                   // This way the playe won't get Resources back.
                   main_gui.SendMessage("Lost_SateliteDish");
                }
            	this.gameObject.tag = "SateliteDish_AI";
                fogRevealer.active = false;
                minimap_Object.SendMessage("SetColor", Color.red);
                // Runs after the hand-over, so enemy units near the dish drop their own capture
                // orders.
                resetMarines();
            }
            // Recomputed every frame of the AI attempt. OnGUI uses it to decide whether to show
            // the AI's progress.
            enemieClose = 0;
            GameObject[] objects = null;

    	    objects = GameObject.FindGameObjectsWithTag("Blue");
		    foreach(GameObject go in objects)
            {
			    float sourceDistance = Vector3.Distance( transform.position, go.transform.position );
			    if (sourceDistance < 65)
				    enemieClose = 1;
            }

        }
        // AI-owned dishes show red on the minimap while a "Blue" unit is within 65 units, and
        // white otherwise. This runs after any hand-over in the same frame.
        if (faction == 2)
        {
        	enemieClose = 0;
        	GameObject[] objects = null;
    	    objects = GameObject.FindGameObjectsWithTag("Blue");
		    foreach(GameObject go in objects)
            {
			    float sourceDistance = Vector3.Distance( transform.position, go.transform.position );
			    if (sourceDistance < 65)
				    enemieClose = 1;
            }
			if (enemieClose == 1)
				minimap_Object.SendMessage("SetColor", Color.red);
            else
                minimap_Object.SendMessage("SetColor", Color.white);
        }
    }

    /// <summary>
    /// Puts the GUI tint back to full red, green and blue and leaves alpha alone. OnGUI calls it
    /// right after the icon so later draws are untinted.
    /// </summary>
    public void setWhite() {
        float red = 1f;
        Color newColor1 = GUI.color;
        newColor1.r = red;
        GUI.color = newColor1;

        float green = 1f;
        Color newColor2 = GUI.color;
        newColor2.g = green;
        GUI.color = newColor2;

        float blue = 1f;
        Color newColor3 = GUI.color;
        newColor3.b = blue;
        GUI.color = newColor3;
    }

    public void setGray() {
        float red = 1f;
        Color newColor1 = GUI.color;
        newColor1.r = red;
        GUI.color = newColor1;

        float green = 1f;
        Color newColor2 = GUI.color;
        newColor2.g = green;
        GUI.color = newColor2;

        float blue = 1f;
        Color newColor3 = GUI.color;
        newColor3.b = blue;
        GUI.color = newColor3;
    }

    /// <summary>
    /// Blue tint: red and green drop to 0.3, and alpha is left as it was.
    /// </summary>
    public void setBlue() {
        float red = 0.3f;
        Color newColor1 = GUI.color;
        newColor1.r = red;
        GUI.color = newColor1;

        float green = 0.3f;
        Color newColor2 = GUI.color;
        newColor2.g = green;
        GUI.color = newColor2;

        float blue = 1f;
        Color newColor3 = GUI.color;
        newColor3.b = blue;
        GUI.color = newColor3;
    }
    /// <summary>
    /// Red tint: green and blue drop to 0.3.
    /// </summary>
    public void setRed() {
        float red = 1f;
        Color newColor1 = GUI.color;
        newColor1.r = red;
        GUI.color = newColor1;

        float green = 0.3f;
        Color newColor2 = GUI.color;
        newColor2.g = green;
        GUI.color = newColor2;

        float blue = 0.3f;
        Color newColor3 = GUI.color;
        newColor3.b = blue;
        GUI.color = newColor3;
    }

    void OnGUI()
    {

        Vector3 position = new Vector3();


        // Translate the player's position into a GUI position.
        position = Camera.main.WorldToScreenPoint(iconPos.position);
        // A z at or below zero means the point is behind the camera, so nothing is drawn.
        if (position.z <= 0) return;

        GUI.depth = -3;

        if (faction == 0)
            setGray();
        else if (faction == 1)
        {
            setBlue();
            // Screen.height - position.y converts the screen point's bottom-left origin to the
            // GUI's top-left origin.
            GUI.Label(new Rect(position.x - 14, Screen.height - position.y - 32, 538, 164), "+8");
        }
        else if (faction == 2)
        {
            // An AI dish is tinted red only while a "Blue" unit is near.
            if (enemieClose == 1)
                setRed();
            else
                setGray();
        }

        // The 24 by 24 icon is centred on the projected point by subtracting 12 from x and from y.
        GUI.DrawTexture(new Rect(position.x - 12, Screen.height - position.y - 12, 24, 24), IconTexture);
        setWhite();

        GUI.depth = 4;
        // The player's ring takes priority; the AI's ring shows only when no player capture is
        // running.
        if (Capturing == 1)
        {
            // Each band of 1 selects the next frame: a time of 3.4 falls in (3, 4] and draws b4.
            if (time_to_capture <= 1)
                GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b1);
            else if (time_to_capture > 1 && time_to_capture <= 2)
                GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b2);
            else if (time_to_capture > 2 && time_to_capture <= 3)
                GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b3);
            else if (time_to_capture > 3 && time_to_capture <= 4)
                GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b4);
            else if (time_to_capture > 4 && time_to_capture <= 5)
                GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b5);
            else if (time_to_capture > 5 && time_to_capture <= 6)
                GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b6);
            else if (time_to_capture > 6 && time_to_capture <= 7)
                GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b7);
            else if (time_to_capture > 7 && time_to_capture <= 8)
                GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b8);
            else if (time_to_capture > 8)
                GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b9);


        }
        else if (AI_Capturing == 1)
        {
        	// The AI's progress is shown only while a "Blue" unit is within 65 units or the player
        	// owns the dish.
        	if (enemieClose == 1 || faction == 1)
        	{
            	if (time_to_capture <= 1)
                	GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b1);
            	else if (time_to_capture > 1 && time_to_capture <= 2)
                	GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b2);
            	else if (time_to_capture > 2 && time_to_capture <= 3)
                	GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b3);
            	else if (time_to_capture > 3 && time_to_capture <= 4)
                	GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b4);
            	else if (time_to_capture > 4 && time_to_capture <= 5)
                	GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b5);
            	else if (time_to_capture > 5 && time_to_capture <= 6)
                	GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b6);
            	else if (time_to_capture > 6 && time_to_capture <= 7)
                	GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b7);
            	else if (time_to_capture > 7 && time_to_capture <= 8)
                	GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b8);
            	else if (time_to_capture > 8)
                	GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b9);
            }
        }
        
    }
}
