/*
 * Shuts down a smoke effect in two timed steps. After 20 seconds it disables emission on p1 to p3,
 * and on p4 when it is set. At 22 seconds it sends Kill with this object to theCollider.
 * emission_stop and sentMessage make each step run once.
 */
using UnityEngine;

[System.Serializable]
public class smoke_script : MonoBehaviour {
	public float timing_p;
	public int emission_stop;
	
	public GameObject p1;
	public GameObject p2;
	public GameObject p3;
	public GameObject p4;
 	public GameObject theCollider;
	public int sentMessage;
	
	public smoke_script()
	{}
 	
	 public virtual void  Start (){
		// GetFloat returns 0 when the key was never saved, which silences the audio.
		float svolume = PlayerPrefs.GetFloat("VoiceVolume");
		audio.volume = svolume;
	 }
	 
	 public virtual void  Update (){
		if(emission_stop == 0)
		{
		 timing_p += Time.deltaTime;
		 if(timing_p > 20)
		 {
			 emission_stop = 1;
			 var p1p = p1.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
				p1p.enableEmission = false;
			 var p2p = p2.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
				p2p.enableEmission = false;
			 var p3p = p3.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
				p3p.enableEmission = false;
			 if(p4)
			 {
			 var p4p = p4.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
				p4p.enableEmission = false;
			 }
				
		 }
		}
		else	
		if(sentMessage == 0)
		{
		 // timing_p keeps counting from spawn, so Kill is sent 2 seconds after emission stops.
		 timing_p += Time.deltaTime;
		 if(timing_p > 22)
		 {
			 sentMessage = 1;
			 theCollider.SendMessage("Kill", gameObject); 
		 }
		
		}
		
	 }

}
