/*
 * Shows a screen-space "Passage" marker over iconPos once any Blue-tagged object comes within 70
 * units, and reports that sighting to missionScript. Update calls findPlayer once per second until
 * the first sighting. It then sends Passage_Found a single time and stops polling, so VisibleYes
 * stays 1 from then on. OnGUI reads main_gui, which Start fetches, for its enable flags, minimap
 * fields and LANG.
 */
using System;
using UnityEngine;

[Serializable]
public class shieldTip : MonoBehaviour
{
    public Texture2D IconTexture;

    public Transform iconPos;

    public Texture2D b1;

    public Texture2D b2;

    public Texture2D b3;

    public Texture2D b4;

    public Texture2D b5;

    public Texture2D b6;

    public Texture2D b7;

    public Texture2D b8;

    public Texture2D b9;

    public float offsetY;

    public mainFrame main_gui;

    public float TimetoCheck;

    public MonoBehaviour missionScript;

    public float check_player_close;

    public int VisibleYes;

    public int msg_sent;

    public int nGo;

    public shieldTip()
    {

    }
    
	public virtual void Start()
	{
		// This needs an object tagged MainCamera that carries mainFrame, because OnGUI
		// dereferences main_gui on every call.
		this.main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
		return;
	}
	
	public virtual void findPlayer()
	{
		// The flag is reset first so it reflects only this scan. Any one Blue object closer than
		// 70 units sets it, and an empty array leaves it 0.
		this.VisibleYes = 0;
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Blue");
		int length = array.Length;
		for (int i = 0; i < length; i++) 
		{
			float num = Vector3.Distance(array[i].transform.position, base.transform.position);
			if (!(num >= 70f)) 
			{
				this.VisibleYes = 1;
			}
		}
		return;
	}
	
	public virtual void Update()
	{
		if (this.msg_sent == 0) 
		{
			// This is a seconds accumulator: findPlayer runs when it reaches 1, then it restarts
			// from zero.
			this.check_player_close += Time.deltaTime;
			if (!(this.check_player_close < 1f)) 
			{
				this.check_player_close = 0f;
				this.findPlayer();
			}
			if (this.VisibleYes == 1 && this.msg_sent == 0) 
			{
				this.msg_sent = 1;
				this.missionScript.SendMessage("Passage_Found");
			}
		}
		return;
	}
	
	public virtual void OnGUI()
	{
		if (this.main_gui.GUI_ENABLED == 0 && this.main_gui.RenderGUI && this.VisibleYes == 1) 
		{
			Vector3 screenPos;
			this.nGo = 0;
			// The result's y counts from the screen bottom, while GUI rects count from the top,
			// hence Screen.height - screenPos.y below.
			screenPos = Camera.main.WorldToScreenPoint(this.iconPos.position);
			// nGo becomes 1, which suppresses the marker, only when all four bounds hold. For
			// example, x = 5 passes the first test because 5 - 19 = -14 > -30.
			if (!(screenPos.x - 19f <= -30f) && !(screenPos.x - 19f + 40f >= (float)this.main_gui.minimapX + this.main_gui.minimapW) && !((float)Screen.height - screenPos.y - 78f <= (float)this.main_gui.minimapY - 32f) && !((float)Screen.height - screenPos.y - 78f + 60f >= (float)this.main_gui.minimapY + this.main_gui.minimapH + 60f)) 
			{
				this.nGo = 1;
			}
			// A z of zero or less puts the point behind the camera, and nothing is drawn then.
			if (this.nGo == 0 && !(screenPos.z <= 0f)) 
			{
				GUI.depth = -3;
				GUI.DrawTexture(new Rect(screenPos.x - 12f, (float)Screen.height - screenPos.y - 12f, 24f, 24f), this.IconTexture);
				// LANG values 0 to 5 each pick a label. Any other value draws the icon with no
				// text.
				if (this.main_gui.LANG == 0) 
				{
					GUI.Label(new Rect(screenPos.x - 12f + 20f, (float)Screen.height - screenPos.y - 12f - 8f, 180f, 64f), "Passage");
				}
				else
				{
					if (this.main_gui.LANG == 1) 
					{
						GUI.Label(new Rect(screenPos.x - 12f + 20f, (float)Screen.height - screenPos.y - 12f - 8f, 180f, 64f), "Passage");
					}
					else
					{
						if (this.main_gui.LANG == 2) 
						{
							GUI.Label(new Rect(screenPos.x - 12f + 20f, (float)Screen.height - screenPos.y - 12f - 8f, 180f, 64f), "Passaggio");
						}
						else
						{
							if (this.main_gui.LANG == 3) 
							{
								GUI.Label(new Rect(screenPos.x - 12f + 20f, (float)Screen.height - screenPos.y - 12f - 8f, 180f, 64f), "проезд");
							}
							else
							{
								if (this.main_gui.LANG == 4) 
								{
									GUI.Label(new Rect(screenPos.x - 12f + 20f, (float)Screen.height - screenPos.y - 12f - 8f, 180f, 64f), "Passage");
								}
								else
								{
									if (this.main_gui.LANG == 5) 
									{
										GUI.Label(new Rect(screenPos.x - 12f + 20f, (float)Screen.height - screenPos.y - 12f - 8f, 180f, 64f), "Pasaje");
									}
								}
							}
						}
					}
				}
				GUI.depth = 4;
			}
		}
		return;
	}
	
	public virtual void Main()
	{
	}
}
