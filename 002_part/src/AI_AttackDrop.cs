/*
 * Runs one timed air strike. Start finds the mainFrame component on the object tagged MainCamera,
 * sets the audio volume from the VoiceVolume preference and calls the incoming-airstrike warning.
 * Update first counts time_to_Attack down and starts the "Attack_01" animation when it runs out.
 * It then counts timeToCreate up, fires four missiles at fixed times and destroys the object at 12
 * seconds. Each missile is spawned at fire1 or fire2 and sent a jittered copy of targetPos in a
 * "Target" message, so TargetPosition has to be called before the first launch.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class AI_AttackDrop : MonoBehaviour
{
	/// <summary>
	/// Launch flags stay at 0 until their missile is fired and are then set to 1, so each missile
	/// spawns only once even though its time check passes on every later frame.
	/// </summary>
	public int launch01;
	public int launch02;
	public int launch03;
	public int launch04;
	public GameObject Missile;
	public Vector3 targetPos;
	public float timeToCreate;
	public Transform fire1;
	public Transform fire2;
	public AudioClip missile_shot1;
	public AudioClip missile_shot2;
	public AudioClip missile_shot3;
	public Animation anim_;
	public float time_to_Attack = 5f;
	public mainFrame main_gui;

	public virtual void TargetPosition(Vector3 position)
	{
		targetPos = position;
	}

	public virtual void Start()
	{
		main_gui = (mainFrame) GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
		audio.volume = PlayerPrefs.GetFloat("VoiceVolume");
		if (main_gui)
		{
			main_gui.Incoming_AirStrikeWarning();
		}
	}

	public virtual void Update()
	{
		// Countdown phase. It lasts while time_to_Attack is at or above 0. If the value lands on
		// exactly 0, this branch runs once more on the next frame and crosses into the animation
		// again.
		if (!(time_to_Attack < 0))
		{
			time_to_Attack = time_to_Attack - Time.deltaTime;
			if (!(time_to_Attack > 0))
			{
				anim_.CrossFade("Attack_01", 0.1f, PlayMode.StopAll);
			}
		}
		else if (!(time_to_Attack > 0))
		{
			timeToCreate = timeToCreate + Time.deltaTime;
			// Launch times are measured from the end of the countdown. With the default 5 s, the
			// first missile leaves about 8.24 s after Start.
			if (!(timeToCreate < 3.24f) && launch01 == 0)
			{
				launch01 = 1;
				GameObject missile1;
				missile1 = (GameObject) UnityEngine.Object.Instantiate(Missile, new Vector3(0, 0, 0), Quaternion.identity);
				missile1.transform.position = fire1.position;
				Vector3 target1;
				target1 = targetPos;
				// The integer Random.Range excludes its upper bound, so it returns 1 or 2. For
				// example, targetPos.x = 10 gives an aim x of 11 or 12.
				target1.x = target1.x + UnityEngine.Random.Range(1, 3);
				missile1.SendMessage("Target", target1);
				audio.PlayOneShot(missile_shot1);
			}
			if (!(timeToCreate < 4.5f) && launch02 == 0)
			{
				launch02 = 1;
				GameObject missile2;
				missile2 = (GameObject) UnityEngine.Object.Instantiate(Missile, new Vector3(0, 0, 0), Quaternion.identity);
				missile2.transform.position = fire2.position;
				Vector3 target2;
				target2 = targetPos;
				target2.z = target2.z - UnityEngine.Random.Range(1, 3);
				missile2.SendMessage("Target", target2);
				audio.PlayOneShot(missile_shot2);
			}
			if (!(timeToCreate < 5.4f) && launch03 == 0)
			{
				launch03 = 1;
				GameObject missile1;
				missile1 = (GameObject) UnityEngine.Object.Instantiate(Missile, new Vector3(0, 0, 0), Quaternion.identity);
				missile1.transform.position = fire1.position;
				Vector3 target1;
				target1 = targetPos;
				target1.x = target1.x - UnityEngine.Random.Range(1, 3);
				missile1.SendMessage("Target", target1);
				audio.PlayOneShot(missile_shot3);
			}
			if (!(timeToCreate < 6.9f) && launch04 == 0)
			{
				launch04 = 1;
				GameObject missile2;
				missile2 = (GameObject) UnityEngine.Object.Instantiate(Missile, new Vector3(0, 0, 0), Quaternion.identity);
				missile2.transform.position = fire2.position;
				Vector3 target2;
				target2 = targetPos;
				target2.z = target2.z + UnityEngine.Random.Range(1, 3);
				missile2.SendMessage("Target", target2);
				audio.PlayOneShot(missile_shot1);
			}
			// The object removes itself 12 s into the attack phase, which is about 17 s after
			// Start with the default countdown.
			if (!(timeToCreate < 12f))
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}

	public virtual void Main()
	{
	}
}
