/*
 * Counts down to a laser strike on a marked point. Start finds mainFrame and sends it
 * "laser_marker_deployed". Update counts TimetoDetonation down from 5 and plays laserClip at 3.5.
 * Once the timer is below zero, Update fires ShootLaser once and hides the Projector. One second
 * later it calls MakeDamage and destroys the marker. OnGUI shows the icon and a whole-second
 * countdown while the timer is positive.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class LaserMarker : MonoBehaviour
{
	public GameObject LaserPrefab;
	public Texture2D IconTexture;
	public Transform iconPos;
	public mainFrame main_gui;
	/// <summary>
	/// This timer drives every phase: sound at 3.5, then laser, damage and removal once it goes
	/// negative.
	/// </summary>
	public float TimetoDetonation = 5f;
	public int posy;
	public int laserShot;
	public float tempoL;
	public AudioClip laserClip;
	public int sound_done;
	public int p1_1;
	public int p1_2;
	public int p1_3;
	public int p1_4;
	public int p1_5;

	public virtual void Start()
	{
		main_gui = (mainFrame) GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
		audio.volume = PlayerPrefs.GetFloat("VoiceVolume");
		main_gui.SendMessage("laser_marker_deployed");
	}

	public virtual void ShootLaser()
	{
		Vector3 laserStart;
		laserStart = iconPos.position;
		// The laser spawns 15 to 39 units to the side in x and 50 units above the icon, then is
		// sent the icon position as its target.
		laserStart.x = laserStart.x + UnityEngine.Random.Range(15, 40);
		laserStart.y = laserStart.y + 50;
		GameObject laser;
		laser = (GameObject) UnityEngine.Object.Instantiate(LaserPrefab, laserStart, Quaternion.identity);
		laser.SendMessage("Target", iconPos.position);
	}

	public virtual void MakeDamage()
	{
		GameObject[] enemies = null;
		enemies = GameObject.FindGameObjectsWithTag("Red");
		int index = 0;
		for (int count = enemies.Length; index < count; index++)
		{
			float distance;
			distance = Vector3.Distance(transform.position, enemies[index].transform.position);
			// Distance is measured from this object's transform, not iconPos. Only "Red" objects
			// strictly closer than 10 units take 5000 damage.
			if (!(distance >= 10))
			{
				enemies[index].SendMessage("TakeDamage", 5000);
			}
		}
	}

	public virtual void Update()
	{
		if (!(TimetoDetonation > 3.5f) && sound_done == 0)
		{
			sound_done = 1;
			audio.PlayOneShot(laserClip);
		}
		// laserShot and sound_done act as one-shot flags, so the clip and the laser each fire
		// once.
		if (!(TimetoDetonation < 0))
		{
			TimetoDetonation = TimetoDetonation - Time.deltaTime;
		}
		else if (laserShot == 0)
		{
			laserShot = 1;
			ShootLaser();
			UnityEngine.Projector projector1;
			projector1 = (UnityEngine.Projector) gameObject.GetComponent(typeof(UnityEngine.Projector));
			projector1.enabled = false;
		}
		else
		{
			tempoL = tempoL + Time.deltaTime;
			// The damage lands one second after the laser is fired, and the marker is destroyed in
			// the same frame.
			if (!(tempoL < 1f))
			{
				MakeDamage();
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}

	/// <summary>
	/// Moves the icon to height pos in world units; posy keeps the last value.
	/// </summary>
	public virtual void PosY(int pos)
	{
		int num1;
		posy = pos;
		num1 = posy;
		Vector3 vector1;
		vector1 = iconPos.position;
		vector1.y = num1;
		iconPos.position = vector1;
	}

	public virtual void OnGUI()
	{
		bool b1 = true;
		// The icon and label draw only while mainFrame reports GUI_ENABLED 0 and RenderGUI true,
		// and only before detonation.
		if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == b1 && !(TimetoDetonation <= 0))
		{
			Vector3 vector1;
			vector1 = default(Vector3);
			vector1 = Camera.main.WorldToScreenPoint(iconPos.position);
			// A screen z at or below 0 means the point is behind the camera, so nothing is drawn.
			if (!(vector1.z <= 0))
			{
				GUI.depth = -3;
				// Screen points have their origin at the bottom and GUI rectangles at the top, so
				// y is flipped. The 24x24 icon is centred on the point.
				GUI.DrawTexture(new Rect(vector1.x - 12, Screen.height - vector1.y - 12, 24, 24), IconTexture);
				int num1 = 0;
				// The cast truncates, so 3.7 s remaining shows as 3.
				num1 = (int) TimetoDetonation;
				// LANG values 0 to 5 choose the label language. Any other value draws the icon
				// with no text.
				if (main_gui.LANG == 0)
				{
					GUI.Label(new Rect(vector1.x - 12 + 20, Screen.height - vector1.y - 12 - 8, 180, 64), RuntimeServices.op_Addition("Opening fire in : ", num1));
				}
				else
				{
					if (main_gui.LANG == 1)
					{
						GUI.Label(new Rect(vector1.x - 12 + 20, Screen.height - vector1.y - 12 - 8, 180, 64), RuntimeServices.op_Addition("Feu dans : ", num1));
					}
					else
					{
						if (main_gui.LANG == 2)
						{
							GUI.Label(new Rect(vector1.x - 12 + 20, Screen.height - vector1.y - 12 - 8, 180, 64), RuntimeServices.op_Addition("Fuoco fra: ", num1));
						}
						else
						{
							if (main_gui.LANG == 3)
							{
								GUI.Label(new Rect(vector1.x - 12 + 20, Screen.height - vector1.y - 12 - 8, 180, 64), RuntimeServices.op_Addition("Открываем огонь через : ", num1));
							}
							else
							{
								if (main_gui.LANG == 4)
								{
									GUI.Label(new Rect(vector1.x - 12 + 20, Screen.height - vector1.y - 12 - 8, 180, 64), RuntimeServices.op_Addition("Feuereröffnung in : ", num1));
								}
								else
								{
									if (main_gui.LANG == 5)
									{
										GUI.Label(new Rect(vector1.x - 12 + 20, Screen.height - vector1.y - 12 - 8, 180, 64), RuntimeServices.op_Addition("Abriendo fuego en : ", num1));
									}
								}
							}
						}
					}
				}
				// Puts GUI depth back after drawing at -3.
				GUI.depth = 4;
			}
		}
	}

	public virtual void Main()
	{
	}
}
