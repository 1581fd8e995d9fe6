/*
 * Runs a hackable shield console. A Blue-tagged object carrying Engineer that enters the trigger
 * starts a hack, and Update advances it while at least one such object stays inside. At progress 9
 * the console opens for good, notifies Mission_Script and main_gui, sends Remove_Obs through
 * Remove_From_Marines, and destroys Bridge, g1 and g2. Update also polls for Blue objects within
 * 50 units to drive OnGUI's marker, and latches consoleTalk once one comes within 12 units. OnGUI
 * draws either the icon or a nine-frame progress image, plus a label chosen by main_gui.LANG.
 */
using System;
using UnityEngine;

[Serializable]
public class shieldTrigger : MonoBehaviour
{
    public GameObject Mission_Script;

    public GameObject Bridge;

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

    public AudioClip bridge_hacked;

    public GameObject g1;

    public GameObject g2;

    public float TimetoCheck;

    public int consoleTalk;

    public int X;

    public int Y;

    public float check_player_close;

    public int VisibleYes;

    public int nGo;

    public int addX;

    public shieldTrigger()
    {
        
    }
    
	public virtual void Start()
	{
		// This needs a MainCamera-tagged object with mainFrame; Update and OnGUI use main_gui
		// without a null check.
		this.main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
		return;
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		// Only Blue-tagged objects that have an Engineer component count; all others pass through
		// with no effect.
		if (other.gameObject.tag == "Blue") 
		{
			Engineer engineer = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
			if (engineer) 
			{
				this.numInside++;
				// numInside counts every engineer entry. Hacking_Started is sent only when a hack
				// begins, not for extra engineers, and never once Open is true.
				if (this.Hacking == 0 && !this.Open) 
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
		// The count is lowered only while Hacking is 1. At zero or below the hack is cancelled and
		// time_to_hack returns to 0, so progress never carries over to the next attempt.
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
	
	public virtual void Remove_From_Marines()
	{
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Blue");
		int length = array.Length;
		// Components are looked up by type name. Each Blue object gets at most one Remove_Obs: the
		// else chain stops at the first of Engineer, Marine1 or T_Mech found, and objects with
		// none are skipped.
		for (int num = 0; num < length; num++) 
		{
			Component component = array[num].GetComponent("Engineer");
			if (component) 
			{
				array[num].SendMessage("Remove_Obs");
			}
			else
			{
				Component component2 = array[num].GetComponent("Marine1");
				if (component2) 
				{
					array[num].SendMessage("Remove_Obs");
				}
				else
				{
					Component component3 = array[num].GetComponent("T_Mech");
					if (component3) 
					{
						array[num].SendMessage("Remove_Obs");
					}
				}
			}
		}
		return;
	}
	
	public virtual void Update()
	{
		// Visibility is rechecked once per accumulated second, so the marker can trail movement by
		// up to a second.
		this.check_player_close += Time.deltaTime;
		if (!(this.check_player_close < 1f)) 
		{
			this.check_player_close = 0f;
			this.findPlayer();
		}
		if (this.consoleTalk == 0) 
		{
			// Every 0.2 s this scans for a Blue object within 12 units. Once one is found,
			// consoleTalk stays 1 and the scan never runs again.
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
					if (!(num >= 12f)) 
					{
						this.consoleTalk = 1;
					}
				}
			}
		}
		if (this.Hacking == 1) 
		{
			// Progress grows 0.4 per second, so reaching 9 takes 22.5 s of continuous hacking;
			// after 10 s it stands at 4.
			this.time_to_hack += Time.deltaTime * 0.4f;
			if (!(this.time_to_hack < 9f)) 
			{
				// Clearing Hacking stops this branch from firing on the next frame, and Open keeps
				// OnTriggerEnter from restarting it.
				this.Hacking = 0;
				this.Open = true;
				this.Mission_Script.SendMessage("Shield_Down");
				this.main_gui.SendMessage("Shield_Disabled");
				this.main_gui.SendMessage("Play_Specific1");
				this.main_gui.Ob1 = true;
				// Remove_Obs goes out before Bridge, g1 and g2 are destroyed. Destroy removes them
				// only after the current frame.
				this.Remove_From_Marines();
				UnityEngine.Object.Destroy(this.Bridge);
				UnityEngine.Object.Destroy(this.g1);
				UnityEngine.Object.Destroy(this.g2);
			}
		}
		return;
	}
	
	public virtual void findPlayer()
	{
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
	
	public virtual void OnGUI()
	{
		// The marker draws only when findPlayer last saw a Blue object within 50 units,
		// GUI_ENABLED is 0 and RenderGUI is true.
		if (this.VisibleYes == 1 && this.main_gui.GUI_ENABLED == 0 && this.main_gui.RenderGUI) 
		{
			Vector3 screenPos;
			this.nGo = 0;
			screenPos = Camera.main.WorldToScreenPoint(this.iconPos.position);
			// nGo becomes 1, hiding everything below, only when all four bounds built from
			// main_gui's minimap fields hold.
			if (!(screenPos.x - 19f <= -30f) && !(screenPos.x - 19f + 40f >= (float)this.main_gui.minimapX + this.main_gui.minimapW) && !((float)Screen.height - screenPos.y - 78f <= (float)this.main_gui.minimapY - 32f) && !((float)Screen.height - screenPos.y - 78f + 60f >= (float)this.main_gui.minimapY + this.main_gui.minimapH + 60f)) 
			{
				this.nGo = 1;
			}
			// A z of zero or less means the point is behind the camera, so nothing is drawn.
			if (this.nGo == 0 && !(screenPos.z <= 0f)) 
			{
				// While hacking, the 24-pixel icon is replaced by the 60-pixel progress frame, so
				// the label shifts from 10 to 30 pixels right to clear it.
				this.addX = 10;
				GUI.depth = -3;
				if (this.Hacking == 0) 
				{
					GUI.DrawTexture(new Rect(screenPos.x - 12f, (float)Screen.height - screenPos.y - 12f, 24f, 24f), this.IconTexture);
				}
				if (this.Hacking == 1) 
				{
					this.addX = 30;
				}
				// LANG values 0 to 5 each choose a label; any other value leaves only the icon or
				// frame.
				if (this.main_gui.LANG == 0) 
				{
					GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Shield console");
				}
				else
				{
					if (this.main_gui.LANG == 1) 
					{
						GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Console de bouclier");
					}
					else
					{
						if (this.main_gui.LANG == 2) 
						{
							GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Console scudo");
						}
						else
						{
							if (this.main_gui.LANG == 3) 
							{
								GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Консоль щита");
							}
							else
							{
								if (this.main_gui.LANG == 4) 
								{
									GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Schildkonsole");
								}
								else
								{
									if (this.main_gui.LANG == 5) 
									{
										GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)this.addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Consola de Escudo");
									}
								}
							}
						}
					}
				}
				GUI.depth = 4;
				if (this.Hacking == 1) 
				{
					// One of nine frames is picked by whole units of progress: b1 up to 1, bN for
					// values above N-1 up to N, and b9 above 8. For example, 4.3 selects b5. At
					// 0.4 per second each frame lasts 2.5 s.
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
