/*
 * Runs a sabotage objective. Engineers tagged "Blue" standing in this object's trigger advance a
 * hack timer. When the hack completes, a 20-second countdown runs, then explosions spawn at nine
 * points, the mainFrame objective flags change and cover objects are destroyed. After detonation,
 * Update moves through timed stages: lights go out, then security lights come on, "Red" turrets
 * are shut down and bridge and door objects are destroyed. The integer flags Hacking,
 * BombDeployed, BombGone and SwitchModels hold the shared state; Update, OnGUI and the trigger
 * handlers all read them and rely on main_gui being cached in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class GeneratorSabotage : MonoBehaviour
{
	public GameObject BridgeGood;

	public GameObject BridgeBroke;

	public bool Open;

	/// <summary>
	/// Hack progress; it grows by 0.4 per second while Hacking is 1, and the hack completes at 9,
	/// so a full hack needs 22.5 seconds of continuous presence.
	/// </summary>
	public float time_to_hack;

	/// <summary>
	/// 0 means idle, 1 means a hack is in progress; OnGUI also uses it to choose between the plain
	/// icon and the progress frames.
	/// </summary>
	public int Hacking;

	public Texture2D IconTexture;

	public Transform iconPos;

	/// <summary>
	/// Number of Engineer colliders currently inside the trigger; decrements happen only while
	/// Hacking is 1.
	/// </summary>
	public int numInside;

	public GameObject Explosion_Prefab;

	/// <summary>
	/// b1 to b9 are progress frames; OnGUI picks one for each whole-unit interval of time_to_hack.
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

	public mainFrame main_gui;

	public GameObject missionScript;

	public GameObject cover_to_destroy1;

	public GameObject cover_to_destroy2;

	public GameObject cover_to_destroy3;

	public GameObject G1;

	public GameObject G2;

	public GameObject NegativeGround;

	public GameObject ebridge1;

	public GameObject porta1;

	public GameObject porta2;

	public GameObject porta3;

	public GameObject porta4;

	public GameObject porta5;

	public GameObject voiceAudio;

	public AudioClip bridge_hacked;

	/// <summary>
	/// Set to 1 when the hack completes; from then on OnGUI shows the countdown instead of the
	/// icon.
	/// </summary>
	public int BombDeployed;

	/// <summary>
	/// Counts down in seconds after the hack completes; OnGUI shows its value truncated to an
	/// integer.
	/// </summary>
	public float TimetoDetonation;

	public float TimetoCheck;

	public int consoleTalk;

	/// <summary>
	/// Once set to 1 at detonation, Update runs only the post-explosion stages and OnGUI draws
	/// nothing.
	/// </summary>
	public int BombGone;

	public Transform p1;

	public Transform p2;

	public Transform p3;

	public Transform p4;

	public Transform p5;

	public Transform p6;

	public Transform p7;

	public Transform p8;

	public Transform p9;

	public Light Light1;

	public Light Light2;

	public Light Light3;

	public Light Light4;

	public Light Light5;

	public Light Light6;

	public Light Light7;

	public Light Light8;

	public Light Light9;

	public Light Light10;

	public Light Light11;

	public Light Light12;

	public Light Light13;

	public Light Light14;

	public Light Light15;

	public Light Light16;

	public Light Light17;

	public Light Light18;

	public Light Light19;

	public Light Light20;

	public Light OLight1;

	public Light OLight2;

	public Light OLight3;

	public Light OLight4;

	public Light Light1_SECURITY;

	public Light Light2_SECURITY;

	public Light Light3_SECURITY;

	public Light Light4_SECURITY;

	public Light Light5_SECURITY;

	public Light Light6_SECURITY;

	public Light OLight1_SECURITY;

	public Light OLight2_SECURITY;

	public Light BLight1;

	public Light BLight2;

	public Light BLight3;

	public Light BLight4;

	public Light BLight5;

	public Light BLight6;

	public Light BLight7;

	public Light BLight8;

	public Light BLight9;

	public Light BLight10;

	public Light OLight1_Projector;

	public Light OLight2_Projector;

	public Light OLight3_Projector;

	public Light BLight1_Security;

	public Light BLight2_Security;

	public Light BLight3_Security;

	public Renderer LightProjector1;

	public Renderer LightProjector2;

	public Renderer LightProjector3;

	public Renderer LightProjector4;

	public Renderer LightProjector5;

	public Renderer LightProjector6;

	public Renderer LightProjector7;

	public Renderer LightProjector8;

	public Renderer LightProjector9;

	public Renderer LightProjector10;

	public Renderer LightProjector11;

	public Renderer LightProjector12;

	public Renderer LightProjector13;

	public Renderer LightProjector14;

	public Renderer BLightProjector1;

	public Renderer BLightProjector2;

	public Renderer BLightProjector3;

	public Renderer OLightProjector1;

	public Renderer OLightProjector2;

	public Renderer OLightProjector3;

	public Animation warehouse;

	/// <summary>
	/// Post-detonation stage: 1 waits 0.3 s, 2 waits a further 1.9 s, and 3 means everything is
	/// finished, so Update then does nothing.
	/// </summary>
	public int SwitchModels;

	public float switchTime;

	/// <summary>
	/// p1_1 to p1_5 are one-shot flags, so each spoken countdown number is requested once even
	/// though OnGUI runs many times per second.
	/// </summary>
	public int p1_1;

	public int p1_2;

	public int p1_3;

	public int p1_4;

	public int p1_5;

	public int addX;

	/// <summary>
	/// Set each GUI pass; 1 means the icon's screen position falls inside the box tested against
	/// the minimap bounds, and the icon and label are then not drawn.
	/// </summary>
	public int nGo;

	public GeneratorSabotage()
	{
		// This default is replaced with 20 when the hack completes, before the countdown starts.
		this.TimetoDetonation = 10.0f;
	}

	/// <summary>
	/// Sends ShutDownTurret to each "Red" object that carries a myTurret component; if no "Red"
	/// objects are found, the loop does nothing.
	/// </summary>
	public virtual void Shutdown_Turrets()
	{
		GameObject[] objArray = null;
		objArray = GameObject.FindGameObjectsWithTag("Red");
		GameObject up;
		Component component;
		int index = 0;
		int length = objArray.Length;
		while (index < length)
		{
			up = objArray[index];
			component = up.GetComponent("myTurret");
			if (component)
			{
				up.SendMessage("ShutDownTurret");
			}
			++index;
		}
	}

	/// <summary>
	/// Enables all eleven security lights; every referenced Light must be assigned, or the first
	/// unassigned one stops the method there.
	/// </summary>
	public virtual void Turnon_SecurityLights()
	{
		this.BLight1_Security.enabled = true;
		this.BLight2_Security.enabled = true;
		this.BLight3_Security.enabled = true;
		this.Light1_SECURITY.enabled = true;
		this.Light2_SECURITY.enabled = true;
		this.Light3_SECURITY.enabled = true;
		this.Light4_SECURITY.enabled = true;
		this.Light5_SECURITY.enabled = true;
		this.Light6_SECURITY.enabled = true;
		this.OLight1_SECURITY.enabled = true;
		this.OLight2_SECURITY.enabled = true;
	}

	/// <summary>
	/// Disables the regular, O and B light components and sets active to false on all projector
	/// renderers; runs once, 0.3 s after detonation.
	/// </summary>
	public virtual void Turnoff_Lights()
	{
		this.Light1.enabled = false;
		this.Light2.enabled = false;
		this.Light3.enabled = false;
		this.Light4.enabled = false;
		this.Light5.enabled = false;
		this.Light6.enabled = false;
		this.Light7.enabled = false;
		this.Light8.enabled = false;
		this.Light9.enabled = false;
		this.Light10.enabled = false;
		this.Light11.enabled = false;
		this.Light12.enabled = false;
		this.Light13.enabled = false;
		this.Light14.enabled = false;
		this.Light15.enabled = false;
		this.Light16.enabled = false;
		this.Light17.enabled = false;
		this.Light18.enabled = false;
		this.Light19.enabled = false;
		this.Light20.enabled = false;
		this.OLight1.enabled = false;
		this.OLight2.enabled = false;
		this.OLight3.enabled = false;
		this.OLight4.enabled = false;
		this.BLight1.enabled = false;
		this.BLight2.enabled = false;
		this.BLight3.enabled = false;
		this.BLight4.enabled = false;
		this.BLight5.enabled = false;
		this.BLight6.enabled = false;
		this.BLight7.enabled = false;
		this.BLight8.enabled = false;
		this.BLight9.enabled = false;
		this.BLight10.enabled = false;
		this.LightProjector1.active = false;
		this.LightProjector2.active = false;
		this.LightProjector3.active = false;
		this.LightProjector4.active = false;
		this.LightProjector5.active = false;
		this.LightProjector6.active = false;
		this.LightProjector7.active = false;
		this.LightProjector8.active = false;
		this.LightProjector9.active = false;
		this.LightProjector10.active = false;
		this.LightProjector11.active = false;
		this.LightProjector12.active = false;
		this.LightProjector13.active = false;
		this.LightProjector14.active = false;
		this.OLight1_Projector.enabled = false;
		this.OLight2_Projector.enabled = false;
		this.OLight3_Projector.enabled = false;
		this.OLightProjector1.active = false;
		this.OLightProjector2.active = false;
		this.OLightProjector3.active = false;
		this.BLightProjector1.active = false;
		this.BLightProjector2.active = false;
		this.BLightProjector3.active = false;
	}

	public virtual void Start()
	{
		// Caches the mainFrame on the MainCamera-tagged object; the trigger handlers, Update and
		// OnGUI all dereference main_gui.
		this.main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
	}

	/// <summary>
	/// Sends Remove_Obs to every "Blue" object carrying an Engineer, Marine1 or T_Mech component.
	/// Because of the else chain, each object gets at most one message even if it has several of
	/// these components.
	/// </summary>
	public virtual void Remove_From_Marines()
	{
		GameObject[] objArray = null;
		objArray = GameObject.FindGameObjectsWithTag("Blue");
		GameObject up;
		Component component;
		Component component2;
		Component component3;
		int index = 0;
		int length = objArray.Length;
		while (index < length)
		{
			up = objArray[index];
			component = up.GetComponent("Engineer");
			if (component)
			{
				up.SendMessage("Remove_Obs");
			}
			else
			{
				component2 = up.GetComponent("Marine1");
				if (component2)
				{
					up.SendMessage("Remove_Obs");
				}
				else
				{
					component3 = up.GetComponent("T_Mech");
					if (component3)
					{
						up.SendMessage("Remove_Obs");
					}
				}
			}
			++index;
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Blue")
		{
			Engineer engineer = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
			// Only objects with an Engineer component count toward numInside or start the hack.
			if (engineer)
			{
				this.numInside++;
				// Starts the hack only when idle and not already opened. A second engineer
				// entering during a hack only raises numInside, so the GUI message is sent once.
				// Example: two engineers enter, numInside becomes 2 and Hacking becomes 1 once.
				if (this.Hacking == 0 && !this.Open)
				{
					this.main_gui.SendMessage("Sabotage_Bridge_Started");
					this.Hacking = 1;
				}
			}
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		// Exits are counted only while hacking, so leaving after the hack has completed does not
		// change numInside.
		if (this.Hacking == 1 && other.gameObject.tag == "Blue")
		{
			Engineer engineer = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
			if (engineer)
			{
				this.numInside--;
				// When the last engineer leaves, all progress is lost, because time_to_hack is
				// reset to 0 instead of being kept.
				if (this.numInside <= 0)
				{
					this.Hacking = 0;
					this.time_to_hack = 0;
				}
			}
		}
	}

	public virtual void Update()
	{
		if (this.BombGone == 0)
		{
			// Example: time_to_hack reaches 9 after 9 / 0.4 = 22.5 seconds of continuous hacking.
			// On that frame Open blocks restarts and the 20-second countdown begins.
			if (this.Hacking == 1)
			{
				this.time_to_hack += Time.deltaTime * 0.4f;
				if (this.time_to_hack >= 9.0f)
				{
					this.Hacking = 0;
					this.Open = true;
					this.main_gui.SendMessage("Sabotage_Bridge_Done");
					this.BombDeployed = 1;
					this.TimetoDetonation = 20.0f;
				}
			}
			if (this.BombDeployed == 1)
			{
				// Subtracts only while the timer is non-negative; the frame where it crosses zero
				// falls straight into the detonation check below.
				if (this.TimetoDetonation >= 0.0f)
				{
					this.TimetoDetonation -= Time.deltaTime;
				}
				// The detonation block runs once, because setting BombGone to 1 moves every later
				// Update into the else branch.
				if (this.TimetoDetonation <= 0.0f)
				{
					// Switches mission objective flags on main_gui before any other side effect of
					// the blast.
					this.main_gui.Ob2 = false;
					this.main_gui.Ob3 = true;
					this.main_gui.Ob4 = false;
					this.Remove_From_Marines();
					UnityEngine.Object.Instantiate(this.Explosion_Prefab, this.p1.position, Quaternion.identity);
					UnityEngine.Object.Instantiate(this.Explosion_Prefab, this.p2.position, Quaternion.identity);
					UnityEngine.Object.Instantiate(this.Explosion_Prefab, this.p3.position, Quaternion.identity);
					UnityEngine.Object.Instantiate(this.Explosion_Prefab, this.p4.position, Quaternion.identity);
					UnityEngine.Object.Instantiate(this.Explosion_Prefab, this.p5.position, Quaternion.identity);
					// Starts the warehouse animation between the two groups of explosions,
					// stopping any other clip on that Animation.
					this.warehouse.CrossFade("Take 001", 0.1f, PlayMode.StopAll);
					UnityEngine.Object.Instantiate(this.Explosion_Prefab, this.p6.position, Quaternion.identity);
					UnityEngine.Object.Instantiate(this.Explosion_Prefab, this.p7.position, Quaternion.identity);
					UnityEngine.Object.Instantiate(this.Explosion_Prefab, this.p8.position, Quaternion.identity);
					UnityEngine.Object.Instantiate(this.Explosion_Prefab, this.p9.position, Quaternion.identity);
					this.SwitchModels = 1;
					this.BombGone = 1;
					this.missionScript.SendMessage("StopFirstRenf");
					UnityEngine.Object.Destroy(this.cover_to_destroy1);
					UnityEngine.Object.Destroy(this.cover_to_destroy2);
					UnityEngine.Object.Destroy(this.cover_to_destroy3);
				}
			}
		}
		else
		{
			// Stage timing: lights go off 0.3 s after detonation, and switchTime is reset there,
			// so the second stage fires 1.9 s later, about 2.2 s after the blast.
			if (this.SwitchModels == 1)
			{
				this.switchTime += Time.deltaTime;
				if (this.switchTime >= 0.3f)
				{
					this.SwitchModels = 2;
					this.switchTime = 0.0f;
					this.Turnoff_Lights();
				}
			}
			else
			{
				if (this.SwitchModels == 2)
				{
					this.switchTime += Time.deltaTime;
					if (this.switchTime >= 1.9f)
					{
						this.SwitchModels = 3;
						this.Turnon_SecurityLights();
						this.Shutdown_Turrets();
						UnityEngine.Object.Destroy(this.NegativeGround);
						UnityEngine.Object.Destroy(this.ebridge1);
						UnityEngine.Object.Destroy(this.porta1);
						UnityEngine.Object.Destroy(this.porta2);
						UnityEngine.Object.Destroy(this.porta3);
						UnityEngine.Object.Destroy(this.porta4);
						UnityEngine.Object.Destroy(this.porta5);
						UnityEngine.Object.Destroy(this.G1);
						UnityEngine.Object.Destroy(this.G2);
					}
				}
			}
		}
	}

	public virtual void OnGUI()
	{
		bool one = true;
		// Nothing is drawn unless main_gui reports GUI_ENABLED as 0 and RenderGUI as true.
		if (this.main_gui.GUI_ENABLED == 0 && this.main_gui.RenderGUI == one)
		{
			if (this.BombGone == 0)
			{
				if (this.BombDeployed == 0)
				{
					Vector3 VP;
					VP = default(Vector3);
					// WorldToScreenPoint measures y from the bottom of the screen, so the drawing
					// code below uses Screen.height - VP.y to convert to GUI coordinates measured
					// from the top.
					VP = Camera.main.WorldToScreenPoint(this.iconPos.position);
					this.nGo = 0;
					if (!(VP.x - 19 <= -30)
						&& !(VP.x - 19 + 40 >= this.main_gui.minimapX + this.main_gui.minimapW)
						&& !(Screen.height - VP.y - 78 <= this.main_gui.minimapY - 32)
						&& !(Screen.height - VP.y - 78 + 60 >= this.main_gui.minimapY + this.main_gui.minimapH + 60))
					{
						this.nGo = 1;
					}
					// A z value of zero or less means the point is behind the camera, so no icon
					// or label is drawn.
					if (this.nGo == 0 && !(VP.z <= 0.0f))
					{
						int addX = 10;
						GUI.depth = -3;
						// The 24-pixel icon appears only while idle. During a hack, the 60-pixel
						// progress frame replaces it and the label moves right by 30 instead of
						// 10. The label then starts at VP.x + 38 instead of VP.x + 18, clearing
						// the frame's 30-pixel half width.
						if (this.Hacking == 0)
						{
							GUI.DrawTexture(new Rect(VP.x - 12, Screen.height - VP.y - 12, 24, 24), this.IconTexture);
						}
						if (this.Hacking == 1)
						{
							addX = 30;
						}
						// LANG values 0 to 5 choose the label text; any other value draws no
						// label.
						if (this.main_gui.LANG == 0)
						{
							GUI.Label(new Rect(VP.x - 12 + 20 + addX, Screen.height - VP.y - 12, 180, 64), "Generator");
						}
						else
						{
							if (this.main_gui.LANG == 1)
							{
								GUI.Label(new Rect(VP.x - 12 + 20 + addX, Screen.height - VP.y - 12, 180, 64), "Générateur");
							}
							else
							{
								if (this.main_gui.LANG == 2)
								{
									GUI.Label(new Rect(VP.x - 12 + 20 + addX, Screen.height - VP.y - 12, 180, 64), "Generatore");
								}
								else
								{
									if (this.main_gui.LANG == 3)
									{
										GUI.Label(new Rect(VP.x - 12 + 20 + addX, Screen.height - VP.y - 12, 180, 64), "Генератор");
									}
									else
									{
										if (this.main_gui.LANG == 4)
										{
											GUI.Label(new Rect(VP.x - 12 + 20 + addX, Screen.height - VP.y - 12, 180, 64), "Generator");
										}
										else
										{
											if (this.main_gui.LANG == 5)
											{
												GUI.Label(new Rect(VP.x - 12 + 20 + addX, Screen.height - VP.y - 12, 180, 64), "Generador");
											}
										}
									}
								}
							}
						}
						GUI.depth = 4;
						// Example: time_to_hack 3.4 falls in (3, 4] and draws b4. Since the hack
						// ends at 9, b9 covers only the range from 8 to 9.
						if (this.Hacking == 1)
						{
							if (this.time_to_hack <= 1.0f)
							{
								GUI.DrawTexture(new Rect(VP.x - 30, Screen.height - VP.y - 30, 60, 60), this.b1);
							}
							else
							{
								if (this.time_to_hack > 1.0f && this.time_to_hack <= 2.0f)
								{
									GUI.DrawTexture(new Rect(VP.x - 30, Screen.height - VP.y - 30, 60, 60), this.b2);
								}
								else
								{
									if (this.time_to_hack > 2.0f && this.time_to_hack <= 3.0f)
									{
										GUI.DrawTexture(new Rect(VP.x - 30, Screen.height - VP.y - 30, 60, 60), this.b3);
									}
									else
									{
										if (this.time_to_hack > 3.0f && this.time_to_hack <= 4.0f)
										{
											GUI.DrawTexture(new Rect(VP.x - 30, Screen.height - VP.y - 30, 60, 60), this.b4);
										}
										else
										{
											if (this.time_to_hack > 4.0f && this.time_to_hack <= 5.0f)
											{
												GUI.DrawTexture(new Rect(VP.x - 30, Screen.height - VP.y - 30, 60, 60), this.b5);
											}
											else
											{
												if (this.time_to_hack > 5.0f && this.time_to_hack <= 6.0f)
												{
													GUI.DrawTexture(new Rect(VP.x - 30, Screen.height - VP.y - 30, 60, 60), this.b6);
												}
												else
												{
													if (this.time_to_hack > 6.0f && this.time_to_hack <= 7.0f)
													{
														GUI.DrawTexture(new Rect(VP.x - 30, Screen.height - VP.y - 30, 60, 60), this.b7);
													}
													else
													{
														if (this.time_to_hack > 7.0f && this.time_to_hack <= 8.0f)
														{
															GUI.DrawTexture(new Rect(VP.x - 30, Screen.height - VP.y - 30, 60, 60), this.b8);
														}
														else
														{
															if (this.time_to_hack > 8.0f)
															{
																GUI.DrawTexture(new Rect(VP.x - 30, Screen.height - VP.y - 30, 60, 60), this.b9);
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
				else
				{
					GUI.depth = -3;
					int time = 0;
					// The cast truncates, so 4.7 seconds shows as 4. Below 1 second nothing is
					// shown, because the label needs time to be at least 1.
					time = (int)this.TimetoDetonation;
					if (time >= 1)
					{
						if (this.main_gui.LANG == 0)
						{
							// The label's top-left corner sits at the screen center, so the text
							// extends right and down from the middle.
							GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DETONATION IN : " + time);
						}
						else
						{
							if (this.main_gui.LANG == 1)
							{
								GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DÉTONATION DANS : " + time);
							}
							else
							{
								if (this.main_gui.LANG == 2)
								{
									GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DETONAZIONE IN : " + time);
								}
								else
								{
									if (this.main_gui.LANG == 3)
									{
										GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "ДЕТОНАЦИЯ ЧЕРЕЗ : " + time);
									}
									else
									{
										if (this.main_gui.LANG == 4)
										{
											GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DETONATION IN : " + time);
										}
										else
										{
											if (this.main_gui.LANG == 5)
											{
												GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DETONACIÓN EN : " + time);
											}
										}
									}
								}
							}
						}
					}
					// Each spoken number is requested on the first GUI pass where the truncated
					// time equals it. For example, Play_5 is sent while TimetoDetonation is
					// between 5 and 6, and its flag prevents repeats.
					if (time == 5)
					{
						if (this.p1_5 == 0)
						{
							this.p1_5 = 1;
							this.main_gui.SendMessage("Play_5");
						}
					}
					else
					{
						if (time == 4)
						{
							if (this.p1_4 == 0)
							{
								this.p1_4 = 1;
								this.main_gui.SendMessage("Play_4");
							}
						}
						else
						{
							if (time == 3)
							{
								if (this.p1_3 == 0)
								{
									this.p1_3 = 1;
									this.main_gui.SendMessage("Play_3");
								}
							}
							else
							{
								if (time == 2)
								{
									if (this.p1_2 == 0)
									{
										this.p1_2 = 1;
										this.main_gui.SendMessage("Play_2");
									}
								}
								else
								{
									if (time == 1)
									{
										if (this.p1_1 == 0)
										{
											this.p1_1 = 1;
											this.main_gui.SendMessage("Play_1");
										}
									}
								}
							}
						}
					}
					GUI.depth = 4;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
