/*
 * Fires a fixed salvo of four missiles with no countdown, animation or warning. timeToCreate
 * starts counting on the first Update. Missiles leave at 3.24, 4.5, 5.4 and 6.9 seconds,
 * alternating between fire1 and fire2. Each one is sent a copy of targetPos offset by 1 or 2 along
 * x or z, and the object destroys itself at 12 seconds.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class AttackDrop : MonoBehaviour
{
	public int launch01;
	public int launch02;
	public int launch03;
	public int launch04;
	public GameObject Missile;
	/// <summary>
	/// Copied at each launch, not at spawn. A TargetPosition call made between launches therefore
	/// changes the aim of the later missiles only.
	/// </summary>
	public Vector3 targetPos;
	public float timeToCreate;
	public Transform fire1;
	public Transform fire2;
	public AudioClip missile_shot1;
	public AudioClip missile_shot2;
	public AudioClip missile_shot3;

	public virtual void Start()
	{
		audio.volume = PlayerPrefs.GetFloat("VoiceVolume");
	}

	public virtual void TargetPosition(Vector3 position)
	{
		targetPos = position;
	}

	public virtual void Update()
	{
		timeToCreate = timeToCreate + Time.deltaTime;
		// The thresholds are independent checks. A frame long enough to pass several of them fires
		// each of those missiles in that same frame.
		if (!(timeToCreate < 3.24f) && launch01 == 0)
		{
			launch01 = 1;
			GameObject missile1;
			missile1 = (GameObject) UnityEngine.Object.Instantiate(Missile, new Vector3(0, 0, 0), Quaternion.identity);
			missile1.transform.position = fire1.position;
			Vector3 target1;
			target1 = targetPos;
			// The offsets differ per missile: +x, -z, -x, then +z. Each is 1 or 2 units, because
			// the integer Random.Range excludes its upper bound.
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
		// Ends the salvo 5.1 s after the last launch.
		if (!(timeToCreate < 12f))
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
