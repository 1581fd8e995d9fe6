/*
 * Runs a hackable turret console. A Blue object with Engineer that enters the trigger starts a
 * hack, and Update advances it while any such object remains. At progress 9 it plays turret_hacked
 * through voiceAudio, moves Turret1 and Turret2 to the Blue side, and destroys g1 and g2. Update
 * also polls for Blue objects within 50 units to drive OnGUI's marker. The first time one comes
 * within 12 units, it sends Consoles_Close to main_gui. OnGUI draws either the icon or a
 * nine-frame progress image, plus a label chosen by main_gui.LANG.
 */
using System;
using UnityEngine;

[Serializable]
public class turretTrigger : MonoBehaviour
{
    public GameObject Turret1;

    public GameObject Turret2;

    public bool Open;

    public float time_to_hack;

    public int Hacking;

    public Texture2D IconTexture;

    public Transform iconPos;

    public int numInside;

    public Texture2D b1;

    public Texture2D b2;

    public Texture2D b3;

    public Texture2D b4;

    public Texture2D b5;

    public Texture2D b6;

    public Texture2D b7;

    public Texture2D b8;

    public Texture2D b9;

    public mainFrame main_gui;

    public GameObject voiceAudio;

    public AudioClip turret_hacked;

    public GameObject g1;

    public GameObject g2;

    public float TimetoCheck;

    public int consoleTalk;

    public float check_player_close;

    public int VisibleYes;

    public int nGo;

    public int addX;

    public turretTrigger()
    {

    }
    
	public virtual void Start()
	{
		// This needs a MainCamera-tagged object with mainFrame; Update and OnGUI use main_gui
		// unchecked.
		this.main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
		return;
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Blue") 
		{
			Engineer engineer = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
			if (engineer) 
			{
				this.numInside++;
				// Only Open is tested here. So every engineer entering before the console opens
				// re-sends Hacking_Started, even during a hack already running.
				if (!this.Open) 
				{
					this.main_gui.SendMessage("Hacking_Started");
					this.Hacking = 1;
				}
			}
		}
		return;
	}
	
	public virtual void OnTriggerExit(Collider other)
	{
		// The count drops only while Hacking is 1. When it reaches zero or below the hack stops
		// and its progress resets to 0.
		if (this.Hacking == 1 && other.gameObject.tag == "Blue") 
		{
			Engineer engineer = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
			if (engineer) 
			{
				this.numInside--;
				if (this.numInside <= 0) 
				{
					this.Hacking = 0;
					this.time_to_hack = 0f;
				}
			}
		}
		return;
	}
	
	public virtual void findPlayer()
	{
		// This is reset, then set by any Blue object under 50 units away; an empty array leaves it
		// 0.
		this.VisibleYes = 0;
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Blue");
		int length = array.Length;
		for (int i = 0; i < length; i++) 
		{
			float num = Vector3.Distance(array[i].transform.position, base.transform.position);
			if (!(num >= 50f)) 
			{
				this.VisibleYes = 1;
			}
		}
		return;
	}
	
	public virtual void Update()
	{
		// findPlayer runs once per accumulated second of frame time.
		this.check_player_close += Time.deltaTime;
		if (!(this.check_player_close < 1f)) 
		{
			this.check_player_close = 0f;
			this.findPlayer();
		}
		if (this.consoleTalk == 0) 
		{
			this.TimetoCheck += Time.deltaTime;
			if (!(this.TimetoCheck < 0.2f)) 
			{
				this.TimetoCheck = 0f;
				GameObject[] array = null;
				array = GameObject.FindGameObjectsWithTag("Blue");
				int length = array.Length;
				for (int i = 0; i < length; i++) 
				{
					float num = Vector3.Distance(array[i].transform.position, base.transform.position);
					// Every Blue object within 12 units in this scan sends Consoles_Close.
					// consoleTalk = 1 then ends all later scans.
					if (!(num >= 12f)) 
					{
						this.main_gui.SendMessage("Consoles_Close");
						this.consoleTalk = 1;
					}
				}
			}
		}
		if (this.Hacking == 1) 
		{
			// Progress grows 0.4 per second, so 9 is reached after 22.5 s of uninterrupted
			// hacking.
			this.time_to_hack += Time.deltaTime * 0.4f;
			if (!(this.time_to_hack < 9f)) 
			{
				// The clip is passed as the SendMessage argument, and is requested before the
				// state flags change.
				this.voiceAudio.SendMessage("PlaySFX", this.turret_hacked);
				// Clearing Hacking and setting Open makes completion run only once.
				this.Hacking = 0;
				this.Open = true;
				// Turret_Hacked is sent only if at least one turret reference is set. Each
				// existing turret is retagged Blue, so later Blue searches find it, and is then
				// sent ChangeFaction with 1.
				if (this.Turret1 || this.Turret2) 
				{
					this.main_gui.SendMessage("Turret_Hacked");
					if (this.Turret1) 
					{
						this.Turret1.tag = "Blue";
						this.Turret1.SendMessage("ChangeFaction", 1);
					}
					if (this.Turret2) 
					{
						this.Turret2.tag = "Blue";
						this.Turret2.SendMessage("ChangeFaction", 1);
					}
				}
				UnityEngine.Object.Destroy(this.g1);
				UnityEngine.Object.Destroy(this.g2);
			}
		}
		return;
	}
	
	public virtual void OnGUI()
	{
		// Unlike the visibility check, this does not test main_gui.RenderGUI.
		if (this.main_gui.GUI_ENABLED == 0 && this.VisibleYes == 1) 
		{
			Vector3 screenPos;
			this.nGo = 0;
			screenPos = Camera.main.WorldToScreenPoint(this.iconPos.position);
			// nGo becomes 1, hiding the marker, only when all four bounds from main_gui's minimap
			// fields hold.
			if (!(screenPos.x - 19f <= -30f) && !(screenPos.x - 19f + 40f >= (float)this.main_gui.minimapX + this.main_gui.minimapW) && !((float)Screen.height - screenPos.y - 78f <= (float)this.main_gui.minimapY - 32f) && !((float)Screen.height - screenPos.y - 78f + 60f >= (float)this.main_gui.minimapY + this.main_gui.minimapH + 60f)) 
			{
				this.nGo = 1;
			}
			if (this.nGo == 0 && !(screenPos.z <= 0f)) 
			{
				GUI.depth = -3;
				// The label sits 10 pixels right of the icon, or 30 while hacking to clear the
				// wider 60-pixel progress frame.
				this.addX = 10;
				if (this.Hacking == 0) 
				{
					GUI.DrawTexture(new Rect(screenPos.x - 12f, (float)Screen.height - screenPos.y - 12f, 24f, 24f), this.IconTexture);
				}
				if (this.Hacking == 1) 
				{
					this.addX = 30;
				}
				// LANG values 0 to 5 each pick a label; other values draw none.
				if (this.main_gui.LANG == 0) 
				{
					GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Turret console");
				}
				else
				{
					if (this.main_gui.LANG == 1) 
					{
						GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Console de tourelle");
					}
					else
					{
						if (this.main_gui.LANG == 2) 
						{
							GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Console torretta");
						}
						else
						{
							if (this.main_gui.LANG == 3) 
							{
								GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Консоль орудия");
							}
							else
							{
								if (this.main_gui.LANG == 4) 
								{
									GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Turmkonsole");
								}
								else
								{
									if (this.main_gui.LANG == 5) 
									{
										GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Consola de Torreta");
									}
								}
							}
						}
					}
				}
				GUI.depth = 4;
				if (this.Hacking == 1) 
				{
					// The frame is chosen by whole units of progress: b1 up to 1, bN for values
					// above N-1 up to N, and b9 beyond 8. For example, 7.2 draws b8.
					if (!(this.time_to_hack > 1f)) 
					{
						GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), this.b1);
					}
					else
					{
						if (!(this.time_to_hack <= 1f) && !(this.time_to_hack > 2f)) 
						{
							GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), this.b2);
						}
						else
						{
							if (!(this.time_to_hack <= 2f) && !(this.time_to_hack > 3f)) 
							{
								GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), this.b3);
							}
							else
							{
								if (!(this.time_to_hack <= 3f) && !(this.time_to_hack > 4f)) 
								{
									GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), this.b4);
								}
								else
								{
									if (!(this.time_to_hack <= 4f) && !(this.time_to_hack > 5f)) 
									{
										GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), this.b5);
									}
									else
									{
										if (!(this.time_to_hack <= 5f) && !(this.time_to_hack > 6f)) 
										{
											GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), this.b6);
										}
										else
										{
											if (!(this.time_to_hack <= 6f) && !(this.time_to_hack > 7f)) 
											{
												GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), this.b7);
											}
											else
											{
												if (!(this.time_to_hack <= 7f) && !(this.time_to_hack > 8f)) 
												{
													GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), this.b8);
												}
												else
												{
													if (!(this.time_to_hack <= 8f)) 
													{
														GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), this.b9);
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
		return;
	}
	
	public virtual void Main()
	{
	}
}
