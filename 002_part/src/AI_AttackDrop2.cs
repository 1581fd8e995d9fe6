/*
 * Runs a faster variant of the timed air strike. It uses the same warning and countdown, then
 * plays "Bombing02" and fires four missiles between 1.7 s and 2.2 s, and destroys itself at 5.2 s.
 * The second and third missiles aim at a jittered copy of targetPos. The first and fourth aim at
 * the nTarget1 and nTarget2 transforms, which are moved in the scene before use. Those two
 * launches also level the Blow1 and Blow3 objects to Blow2's height. Because the jitter is applied
 * to the markers themselves, the changes persist for as long as the markers exist.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class AI_AttackDrop2 : MonoBehaviour
{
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
	/// <summary>
	/// Marker transforms set up in the scene; each is shifted once, during the launch that uses it.
	/// </summary>
	public Transform nTarget1;
	public Transform nTarget2;
	public GameObject Blow1;
	public GameObject Blow2;
	public GameObject Blow3;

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
		if (!(time_to_Attack < 0))
		{
			time_to_Attack = time_to_Attack - Time.deltaTime;
			if (!(time_to_Attack > 0))
			{
				// Plays once the countdown from the default 5 s reaches zero. The missile schedule
				// below starts from that moment.
				anim_.CrossFade("Bombing02", 0.1f, PlayMode.StopAll);
			}
		}
		else if (!(time_to_Attack > 0))
		{
			timeToCreate = timeToCreate + Time.deltaTime;
			if (!(timeToCreate < 1.7f) && launch01 == 0)
			{
				launch01 = 1;
				GameObject missile1;
				missile1 = (GameObject) UnityEngine.Object.Instantiate(Missile, new Vector3(0, 0, 0), Quaternion.identity);
				missile1.transform.position = fire1.position;
				Transform marker1;
				// marker1 refers to nTarget1's Transform itself, not a copy. Writing its position
				// moves the scene object.
				marker1 = nTarget1;
				var x1 = UnityEngine.Random.Range(1, 3);
				Vector3 vector1;
				// Transform.position returns a Vector3 value, so a single component is changed on
				// a local and then written back.
				vector1 = marker1.position;
				vector1.x = vector1.x + x1;
				marker1.position = vector1;
				// The marker keeps its own x and z and takes only the height of targetPos. For
				// example, a marker at (4,7,9) with an offset of 2 and targetPos.y = 0 ends at
				// (6,0,9), and that point is what the missile receives.
				var num1 = targetPos.y;
				Vector3 vector3;
				vector3 = marker1.position;
				vector3.y = num1;
				marker1.position = vector3;
				missile1.SendMessage("Target", marker1.position);
				audio.PlayOneShot(missile_shot1);
				float num2;
				// Blow1 and Blow3 take Blow2's y while keeping their own x and z. Blow2 is never
				// moved. The fourth launch repeats this step.
				num2 = Blow2.transform.position.y;
				Vector3 vector5;
				vector5 = Blow1.transform.position;
				vector5.y = num2;
				Blow1.transform.position = vector5;
				float num3;
				num3 = Blow2.transform.position.y;
				Vector3 vector6;
				vector6 = Blow3.transform.position;
				vector6.y = num3;
				Blow3.transform.position = vector6;
			}
			if (!(timeToCreate < 1.95f) && launch02 == 0)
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
			if (!(timeToCreate < 2.03f) && launch03 == 0)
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
			if (!(timeToCreate < 2.2f) && launch04 == 0)
			{
				launch04 = 1;
				GameObject missile2;
				missile2 = (GameObject) UnityEngine.Object.Instantiate(Missile, new Vector3(0, 0, 0), Quaternion.identity);
				missile2.transform.position = fire2.position;
				Transform marker2;
				marker2 = nTarget2;
				// Same as the first launch, but the random 1 or 2 is added to the marker's z
				// instead of its x.
				var x2 = UnityEngine.Random.Range(1, 3);
				Vector3 vector7;
				vector7 = marker2.position;
				vector7.z = vector7.z + x2;
				marker2.position = vector7;
				var num4 = targetPos.y;
				Vector3 vector9;
				vector9 = marker2.position;
				vector9.y = num4;
				marker2.position = vector9;
				missile2.SendMessage("Target", marker2.position);
				audio.PlayOneShot(missile_shot1);
				float num5;
				num5 = Blow2.transform.position.y;
				Vector3 vector11;
				vector11 = Blow1.transform.position;
				vector11.y = num5;
				Blow1.transform.position = vector11;
				float num6;
				num6 = Blow2.transform.position.y;
				Vector3 vector12;
				vector12 = Blow3.transform.position;
				vector12.y = num6;
				Blow3.transform.position = vector12;
			}
			// The attack phase ends at 5.2 s, about 10.2 s after Start with the default countdown.
			if (!(timeToCreate < 5.2f))
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}

	public virtual void Main()
	{
	}
}
