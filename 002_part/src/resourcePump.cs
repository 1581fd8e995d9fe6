/*
 * Runs a capture point that earns resources for its owner: faction 0 is neutral, 1 is the player
 * and 2 is the AI. Ownership is mirrored in the object's tag and in pump counters on the mainFrame
 * component found on the main camera. Capture messages set the Capturing or AI_Capturing flag.
 * Update then advances the shared time_to_capture at 0.4 per second up to 9, so a capture takes
 * 22.5 s. At that point Update flips the faction, the counters, the minimap colour and the fog
 * revealer, and tells nearby units to stop. OnGUI draws the pump icon tinted by owner, with a
 * nine-step progress ring taken from b1 to b9 while a capture runs.
 */
using System;
using UnityEngine;
[Serializable]
public class resourcePump : MonoBehaviour
{
	public GameObject MCamera;
	public mainFrame main_gui;
	/// <summary>
	/// Capture progress from 0 to 9; the player and AI captures share it, so resetting one clears
	/// the other's progress too.
	/// </summary>
	public float time_to_capture;
	public int Capturing;
	public int AI_Capturing;
	public int faction;
	public Transform iconPos;
	public Texture2D IconTexture;
	public GameObject minimap_Object;
	public float pumpTime;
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
	/// 1 while any Blue object is within 65 units. It is refreshed only during an AI capture or
	/// while the AI owns the pump.
	/// </summary>
	public int enemieClose;
	public GameObject fogRevealer;
	public GameObject AI_Locked;
	public Animation anim_;
	public Renderer Collector;
	public Renderer Arm;
	public Light effectLight;
	public GameObject Particulas_AI;
	public GameObject Particulas_Player;
	public float timeToOpen;
	public int Opened;
	public int nGo;
	public int sSize = 12;


	/// <summary>
	/// Hands the pump to the AI directly, with no capture timer. main_gui is looked up here if it
	/// is still unset, so this works even when called before Start has run.
	/// </summary>
	public virtual void setAIpump()
	{
		faction = 2;
		time_to_capture = 0;
		tag = "ResourcePump_AI";
		if (main_gui)
		{
			main_gui.faction2_numPumpResources = main_gui.faction2_numPumpResources + 1;
		}
		else
		{
			var camera = GameObject.FindWithTag("MainCamera");
			main_gui = ((mainFrame)(camera.GetComponent(typeof(mainFrame))));
			main_gui.faction2_numPumpResources = main_gui.faction2_numPumpResources + 1;
		}
		fogRevealer.active = false;
		minimap_Object.SendMessage("SetColor", Color.red);
		Particulas_AI.active = true;
		anim_.CrossFade("Open",0.1f,PlayMode.StopAll);
	}

	public virtual void setPlayerpump()
	{
		// Applies the player's colour (0.5, 0.5, 0.9) and reveals fog, as Update does at the end
		// of a player capture.
		faction = 1;
		time_to_capture = 0;
		tag = "ResourcePump_Player";
		tag = "ResourcePump_Player";
		main_gui.SendMessage("ResourcePump_Captured");
		var theColor = new Color();
		theColor.r = 0.5f;
		theColor.g = 0.5f;
		theColor.b = 0.9f;
		theColor.a = 1;
		minimap_Object.SendMessage("SetColor", theColor);
		fogRevealer.active = true;
	}

	public virtual void Start()
	{
		var camera = GameObject.FindWithTag("MainCamera");
		main_gui = ((mainFrame)(camera.GetComponent(typeof(mainFrame))));
		// Applies the starting state for the faction set on the component. Only factions 1 and 2
		// add to a pump counter here.
		if (faction == 0)
		{
			minimap_Object.SendMessage("SetColor", Color.white);
			fogRevealer.active = false;
			anim_.CrossFade("Reverse3",0.1f,PlayMode.StopAll);
			tag = "ResourcePump_Neutral";
		}
		else
		{
			if (faction == 1)
			{
				var theColor = new Color();
				theColor.r = 0.5f;
				theColor.g = 0.5f;
				theColor.b = 0.9f;
				theColor.a = 1;
				minimap_Object.SendMessage("SetColor", theColor);
				main_gui.numPumpResources = main_gui.numPumpResources + 1;
				// Particle and tag changes for owned pumps are applied only when the player
				// particle object is assigned.
				if (Particulas_Player)
				{
					Particulas_Player.active = true;
					Particulas_AI.active = false;
					tag = "ResourcePump_Player";
				}
			}
			else
			{
				if (faction == 2)
				{
					minimap_Object.SendMessage("SetColor", Color.red);
					main_gui.faction2_numPumpResources = main_gui.faction2_numPumpResources + 1;
					fogRevealer.active = false;
					if (Particulas_Player)
					{
						Particulas_Player.active = false;
						Particulas_AI.active = true;
						tag = "ResourcePump_AI";
					}
				}
			}
		}
	}

	public virtual void Capturing_Aborted()
	{
		// Clears progress only while a player capture is running, so a stray abort message leaves
		// an AI capture alone.
		if (Capturing == 1)
		{
			Capturing = 0;
			time_to_capture = 0;
		}
	}

	public virtual void AI_Capturing_Aborted()
	{
		if (AI_Capturing == 1)
		{
			AI_Capturing = 0;
			time_to_capture = 0;
		}
	}

	public virtual void Capturing_Initialized()
	{
		// The guard sends "ResourcePump_Capturing" once per capture attempt, not on every repeated
		// message.
		if (Capturing == 0)
		{
			main_gui.SendMessage("ResourcePump_Capturing");
			Capturing = 1;
		}
	}

	public virtual void AI_Capturing_Initialized()
	{
		if (AI_Capturing == 0)
		{
			AI_Capturing = 1;
			// The warning is sent only when the player currently owns the pump, judged by its tag.
			if (tag == "ResourcePump_Player")
			{
				main_gui.SendMessage("Loosing_ResourcePump");
			}
		}
	}

	/// <summary>
	/// After an AI capture, releases each Red unit within 15 units that was capturing. Units
	/// carrying EnemyMarine or EngineerAI get their capture flags cleared, and their platoon is
	/// sent "Orders_Reset".
	/// </summary>
	public virtual void resetMarines()
	{
		var alwaystrue = true;
		GameObject[] table = null;
		table = GameObject.FindGameObjectsWithTag("Red");
		foreach (GameObject unit in table)
		{
			var distance = Vector3.Distance(transform.position,unit.transform.position);
			if (distance < 15)
			{
				var MarRed = ((EnemyMarine)(unit.GetComponent(typeof(EnemyMarine))));
				// A Red unit without EnemyMarine is checked for EngineerAI instead; units with
				// neither are skipped.
				if (MarRed)
				{
					if (MarRed.CapturingPump == alwaystrue)
					{
						MarRed.CapturingPump = false;
						MarRed.CapturingStarted = false;
						MarRed.MyPlatoon.SendMessage("Orders_Reset");
					}
				}
				else
				{
					var EngAI = ((EngineerAI)(unit.GetComponent(typeof(EngineerAI))));
					if (EngAI != null)
					{
						if (EngAI.CapturingPump == alwaystrue)
						{
							EngAI.CapturingPump = false;
							EngAI.CapturingStarted = false;
							EngAI.MyPlatoon.SendMessage("Orders_Reset");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// After a player capture, tells each Blue unit within 10 units to stop capturing.
	/// </summary>
	public virtual void Update_Near_Squads()
	{
		GameObject[] table = null;
		table = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject unit in table)
		{
			var distance = Vector3.Distance(transform.position,unit.transform.position);
			if (distance < 10)
			{
				unit.SendMessage("Stop_CapturingP");
			}
		}
	}

	/// <summary>
	/// Returns 1 if any Red object is within 5 units, else 0; Update uses it to decide whether an
	/// AI capture goes on.
	/// </summary>
	public virtual int Update_Near_AI_Squads()
	{
		var res = 0;
		GameObject[] table = null;
		table = GameObject.FindGameObjectsWithTag("Red");
		foreach (GameObject unit in table)
		{
			var distance = Vector3.Distance(transform.position,unit.transform.position);
			if (distance < 5)
			{
				res = 1;
			}
		}
		return res;
	}

	public virtual void Update()
	{
		var distance = Vector3.Distance(MCamera.transform.position,transform.position);
		// The light and the collector and arm renderers are shown only while the camera is within
		// 130 units.
		if (distance < 130)
		{
			effectLight.enabled = true;
			Collector.renderer.enabled = true;
			Arm.renderer.enabled = true;
		}
		else
		{
			effectLight.enabled = false;
			Collector.renderer.enabled = false;
			Arm.renderer.enabled = false;
		}
		if (Capturing == 1)
		{
			// At 0.4 per second, progress reaches 9 after 22.5 seconds of continuous capture.
			time_to_capture = time_to_capture + Time.deltaTime * 0.4f;
			if (time_to_capture >= 9)
			{
				faction = 1;
				time_to_capture = 0;
				Capturing = 0;
				// Taking the pump from the AI also reverses its open animation, hides the AI
				// particles and lowers the AI pump count.
				if (tag == "ResourcePump_AI")
				{
					anim_.CrossFade("Reverse3",0.1f,PlayMode.StopAll);
					Particulas_AI.active = false;
					main_gui.faction2_numPumpResources = main_gui.faction2_numPumpResources - 1;
				}
				tag = "ResourcePump_Player";
				main_gui.SendMessage("ResourcePump_Captured");
				var theColor = new Color();
				theColor.r = 0.5f;
				theColor.g = 0.5f;
				theColor.b = 0.9f;
				theColor.a = 1;
				minimap_Object.SendMessage("SetColor", theColor);
				fogRevealer.active = true;
				Update_Near_Squads();
			}
		}
		if (AI_Capturing == 1)
		{
			time_to_capture = time_to_capture + Time.deltaTime * 0.4f;
			// An AI capture goes on only while a Red unit stays within 5 units. On any frame
			// without one, progress and the flag reset at once.
			var n = Update_Near_AI_Squads();
			if (n == 1)
			{
				if (time_to_capture >= 9)
				{
					faction = 2;
					time_to_capture = 0;
					AI_Capturing = 0;
					// The player's count is lowered, and the loss reported, only when the player
					// held the pump before.
					if (tag == "ResourcePump_Player")
					{
						main_gui.numPumpResources = main_gui.numPumpResources - 1;
						main_gui.SendMessage("Lost_ResourcePump");
					}
					tag = "ResourcePump_AI";
					main_gui.faction2_numPumpResources = main_gui.faction2_numPumpResources + 1;
					fogRevealer.active = false;
					minimap_Object.SendMessage("SetColor", Color.red);
					resetMarines();
				}
			}
			else
			{
				time_to_capture = 0;
				AI_Capturing = 0;
			}
			// Marks whether Blue units are within 65 units. OnGUI uses this to decide whether to
			// draw the AI capture ring.
			enemieClose = 0;
			GameObject[] table = null;
			table = GameObject.FindGameObjectsWithTag("Blue");
			foreach (GameObject unit in table)
			{
				var unitDistance = Vector3.Distance(transform.position,unit.transform.position);
				if (unitDistance < 65)
				{
					enemieClose = 1;
				}
			}
		}
		if (faction == 1)
		{
			// pumpTime gains 0.2 per second, so income arrives every 5 seconds: 20 per tick
			// normally, 30 when SURVIVAL is not 0.
			pumpTime = pumpTime + Time.deltaTime * 0.2f;
			if (pumpTime >= 1)
			{
				pumpTime = 0;
				if (main_gui.SURVIVAL == 0)
				{
					main_gui.pumpResources = main_gui.pumpResources + 20;
				}
				else
				{
					main_gui.pumpResources = main_gui.pumpResources + 30;
				}
			}
			// Once the reverse animation has finished, the open animation starts after timeToOpen
			// reaches 0.6 at 0.3 per second, about 2 seconds. Opened is only ever set to 1, so
			// this happens at most once.
			if (Opened == 0 && !anim_.IsPlaying("Reverse3"))
			{
				timeToOpen = timeToOpen + Time.deltaTime * 0.3f;
				if (timeToOpen >= 0.6f)
				{
					Opened = 1;
					Particulas_Player.active = true;
					anim_.CrossFade("Open",0.1f,PlayMode.StopAll);
				}
			}
		}
		else
		{
			if (faction == 2)
			{
				enemieClose = 0;
				GameObject[] table = null;
				table = GameObject.FindGameObjectsWithTag("Blue");
				foreach (GameObject unit in table)
				{
					var unitDistance = Vector3.Distance(transform.position,unit.transform.position);
					if (unitDistance < 65)
					{
						enemieClose = 1;
					}
				}
				pumpTime = pumpTime + Time.deltaTime * 0.2f;
				if (pumpTime >= 1)
				{
					pumpTime = 0;
					if (faction == 2)
					{
						// Outside skirmish the AI earns 20 per tick. In skirmish, levelDificulty
						// 0, 1 and 2 give 20, 25 and 30, and any other value gives nothing.
						if (main_gui.SKIRMISH == 0)
						{
							main_gui.faction2_pumpResources = main_gui.faction2_pumpResources + 20;
						}
						else
						{
							if (main_gui.levelDificulty == 0)
							{
								main_gui.faction2_pumpResources = main_gui.faction2_pumpResources + 20;
							}
							else
							{
								if (main_gui.levelDificulty == 1)
								{
									main_gui.faction2_pumpResources = main_gui.faction2_pumpResources + 25;
								}
								else
								{
									if (main_gui.levelDificulty == 2)
									{
										main_gui.faction2_pumpResources = main_gui.faction2_pumpResources + 30;
									}
								}
							}
						}
					}
				}
				// The AI pump's minimap marker is red only while Blue units are near it, and white
				// otherwise.
				if (enemieClose == 1)
				{
					minimap_Object.SendMessage("SetColor", Color.red);
				}
				else
				{
					minimap_Object.SendMessage("SetColor", Color.white);
				}
			}
		}
	}

	/// <summary>
	/// Sets the GUI colour channels to 1 one at a time and keeps alpha, so drawing after the icon
	/// is not tinted.
	/// </summary>
	public virtual void setWhite()
	{
		var y = 1.0f;
		var theColor = GUI.color;
		theColor.r = y;
		var tempVar = theColor;
		GUI.color = tempVar;
		y = 1.0f;
		var theColor2 = GUI.color;
		theColor2.g = y;
		var tempVar2 = theColor2;
		GUI.color = tempVar2;
		y = 1.0f;
		var theColor3 = GUI.color;
		theColor3.b = y;
		var tempVar3 = theColor3;
		GUI.color = tempVar3;
	}

	public virtual void setGray()
	{
		var y = 1.0f;
		var theColor = GUI.color;
		theColor.r = y;
		var tempVar = theColor;
		GUI.color = tempVar;
		y = 1.0f;
		var theColor2 = GUI.color;
		theColor2.g = y;
		var tempVar2 = theColor2;
		GUI.color = tempVar2;
		y = 1.0f;
		var theColor3 = GUI.color;
		theColor3.b = y;
		var tempVar3 = theColor3;
		GUI.color = tempVar3;
	}

	/// <summary>
	/// Tints later GUI drawing to (0.3, 0.3, 1) and keeps alpha.
	/// </summary>
	public virtual void setBlue()
	{
		var y = 0.3f;
		var theColor = GUI.color;
		theColor.r = y;
		var tempVar = theColor;
		GUI.color = tempVar;
		y = 0.3f;
		var theColor2 = GUI.color;
		theColor2.g = y;
		var tempVar2 = theColor2;
		GUI.color = tempVar2;
		y = 1.0f;
		var theColor3 = GUI.color;
		theColor3.b = y;
		var tempVar3 = theColor3;
		GUI.color = tempVar3;
	}

	/// <summary>
	/// Tints later GUI drawing to (1, 0.3, 0.3) and keeps alpha.
	/// </summary>
	public virtual void setRed()
	{
		var y = 1.0f;
		var theColor = GUI.color;
		theColor.r = y;
		var tempVar = theColor;
		GUI.color = tempVar;
		y = 0.3f;
		var theColor2 = GUI.color;
		theColor2.g = y;
		var tempVar2 = theColor2;
		GUI.color = tempVar2;
		y = 0.3f;
		var theColor3 = GUI.color;
		theColor3.b = y;
		var tempVar3 = theColor3;
		GUI.color = tempVar3;
	}

	public virtual void OnGUI()
	{
		var alwaystrue = true;
		// Draws nothing unless GUI_ENABLED is 0 and RenderGUI is true.
		if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == alwaystrue)
		{
			var Position = new Vector3();
			Position = Camera.main.WorldToScreenPoint(iconPos.position);
			if (Position.z > 0)
			{
				// sSize is 30 during a player capture and 12 otherwise, and feeds the minimap
				// overlap test below.
				if (Capturing == 1)
				{
					sSize = 30;
				}
				else
				{
					sSize = 12;
				}
				nGo = 0;
				// nGo becomes 1 when the icon box lies within the bounds taken from the minimap
				// fields, and then nothing is drawn. For example, with sSize 12 and x = 100, the
				// left test is 88 > -30 and the right test is 128 < minimapX + minimapW.
				if (Position.x - sSize > -30 && Position.x - sSize + 40 < main_gui.minimapX + main_gui.minimapW)
				{
					if (Screen.height - Position.y - sSize > main_gui.minimapY - 32 && Screen.height - Position.y - sSize + 60 < main_gui.minimapY + main_gui.minimapH + 60)
					{
						nGo = 1;
					}
				}
				if (nGo == 0)
				{
					GUI.depth = -3;
					if (faction == 0)
					{
						setGray();
					}
					else
					{
						if (faction == 1)
						{
							setBlue();
							if (main_gui.SURVIVAL == 0)
							{
								// The label shows the income per tick used in Update: 20, or 30 in
								// survival.
								GUI.Label(new Rect(Position.x - 14,Screen.height - Position.y - 32,538,164),"+20");
							}
							else
							{
								GUI.Label(new Rect(Position.x - 14,Screen.height - Position.y - 32,538,164),"+30");
							}
						}
						else
						{
							if (faction == 2)
							{
								if (enemieClose == 1)
								{
									setRed();
								}
								else
								{
									setGray();
								}
							}
						}
					}
					// The icon is 24×24 and centred on the projected point; GUI y is Screen.height
					// minus screen y.
					GUI.DrawTexture(new Rect(Position.x - 12,Screen.height - Position.y - 12,24,24),IconTexture);
					setWhite();
					GUI.depth = 4;
					if (Capturing == 1)
					{
						// Each whole unit of progress selects the next ring texture. For example,
						// time_to_capture 4.5 draws b5, and anything above 8 draws b9.
						if (time_to_capture <= 1 && time_to_capture <= 1)
						{
							GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b1);
						}
						else
						{
							if (time_to_capture > 1 && time_to_capture <= 2)
							{
								GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b2);
							}
							else
							{
								if (time_to_capture > 2 && time_to_capture <= 3)
								{
									GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b3);
								}
								else
								{
									if (time_to_capture > 3 && time_to_capture <= 4)
									{
										GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b4);
									}
									else
									{
										if (time_to_capture > 4 && time_to_capture <= 5)
										{
											GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b5);
										}
										else
										{
											if (time_to_capture > 5 && time_to_capture <= 6)
											{
												GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b6);
											}
											else
											{
												if (time_to_capture > 6 && time_to_capture <= 7)
												{
													GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b7);
												}
												else
												{
													if (time_to_capture > 7 && time_to_capture <= 8)
													{
														GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b8);
													}
													else
													{
														if (time_to_capture > 8)
														{
															GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b9);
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
					else
					{
						if (AI_Capturing == 1)
						{
							// The AI capture ring shows only when Blue units are within 65 units
							// or the player owns the pump.
							if (enemieClose == 1 || faction == 1)
							{
								if (time_to_capture <= 1 && time_to_capture <= 1)
								{
									GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b1);
								}
								else
								{
									if (time_to_capture > 1 && time_to_capture <= 2)
									{
										GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b2);
									}
									else
									{
										if (time_to_capture > 2 && time_to_capture <= 3)
										{
											GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b3);
										}
										else
										{
											if (time_to_capture > 3 && time_to_capture <= 4)
											{
												GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b4);
											}
											else
											{
												if (time_to_capture > 4 && time_to_capture <= 5)
												{
													GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b5);
												}
												else
												{
													if (time_to_capture > 5 && time_to_capture <= 6)
													{
														GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b6);
													}
													else
													{
														if (time_to_capture > 6 && time_to_capture <= 7)
														{
															GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b7);
														}
														else
														{
															if (time_to_capture > 7 && time_to_capture <= 8)
															{
																GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b8);
															}
															else
															{
																if (time_to_capture > 8)
																{
																	GUI.DrawTexture(new Rect(Position.x - 30,Screen.height - Position.y - 30,60,60),b9);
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
			}
		}
	}

	public virtual void Main()
	{
	}
}
