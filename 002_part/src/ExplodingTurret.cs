/*
 * Plays an explosion sound once, then, each frame, shrinks two particle systems and sinks the
 * particle object as two countdown timers fall. When the first timer runs low, it removes that
 * object, fades the audio, sinks the turret and finally destroys it. Separately, once eight
 * seconds have passed, it destroys the fifteen linked objects a single time.
 */
using System;
using UnityEngine;

[Serializable]
public class ExplodingTurret : MonoBehaviour
{
    /// <summary>
    /// timeT counts seconds until 8, and Gone then flips to 1 so the cleanup of obj1–obj15 cannot
    /// repeat.
    /// </summary>
    public float timeT;
    public int Gone;
    public GameObject obj1;
    public GameObject obj2;
    public GameObject obj3;
    public GameObject obj4;
    public GameObject obj5;
    public GameObject obj6;
    public GameObject obj7;
    public GameObject obj8;
    public GameObject obj9;
    public GameObject obj10;
    public GameObject obj11;
    public GameObject obj12;
    public GameObject obj13;
    public GameObject obj14;
    public GameObject obj15;
    /// <summary>
    /// time_To_stop1 falls 0.1 per second: from 4.7 it drops below 1.6 after 31 s, below 1 after 37
    /// s and to 0.5 after 42 s. time_To_stop2 falls 0.5 per second.
    /// </summary>
    public float time_To_stop1 = 4.7f;
    public float time_To_stop2 = 30f;
    public AudioClip explode_Audio;
    public GameObject aParticula;
    public ParticleSystem aParticula1;
    public ParticleSystem aParticula2;
    public virtual void Start()
    {
        // GetFloat returns 0 when the key was never saved, which would make the explosion silent.
        float volume = PlayerPrefs.GetFloat("VoiceVolume");
        this.audio.volume = volume;
        this.audio.PlayOneShot(this.explode_Audio);
    }

    public virtual void Update()
    {
        time_To_stop1 -= Time.deltaTime * 0.1f;
        time_To_stop2 -= Time.deltaTime * 0.5f;
        // The Unity object test turns false once aParticula is destroyed, so later frames skip
        // these particle updates.
        if ((UnityEngine.Object)aParticula) 
		{
            // The positive checks stop the timers from pushing startSize to zero or below.
            if (time_To_stop1 > 0f) this.aParticula1.startSize = this.time_To_stop1;
            if (time_To_stop2 > 0f) this.aParticula2.startSize = this.time_To_stop2;
            if (time_To_stop1 < 1.6) 
			{
				var newTempVector3= this.aParticula.transform.position;
                newTempVector3.y = this.aParticula.transform.position.y - Time.deltaTime;
				this.aParticula.transform.position = newTempVector3;
			}
		}
        // In the final phase the audio fades by 1 per second while the turret sinks, and it is
        // destroyed once the timer reaches 0.5.
        if (time_To_stop1 < 1f) 
		{
            if ((UnityEngine.Object)aParticula) UnityEngine.Object.Destroy(aParticula);
            if (this.audio.volume > 0f) this.audio.volume = this.audio.volume - Time.deltaTime;
            var newTempVector3 = this.transform.position;
            newTempVector3.y = this.transform.position.y - Time.deltaTime;
			this.transform.position = newTempVector3;
            if (time_To_stop1 <= 0.5f) UnityEngine.Object.Destroy(this.gameObject);
		}
        if (this.Gone == 0) {
            this.timeT += Time.deltaTime;
            if (this.timeT>=8f) {
                this.Gone = 1;
                UnityEngine.Object.Destroy(this.obj1);
                UnityEngine.Object.Destroy(this.obj2);
                UnityEngine.Object.Destroy(this.obj3);
                UnityEngine.Object.Destroy(this.obj4);
                UnityEngine.Object.Destroy(this.obj5);
                UnityEngine.Object.Destroy(this.obj6);
                UnityEngine.Object.Destroy(this.obj7);
                UnityEngine.Object.Destroy(this.obj8);
                UnityEngine.Object.Destroy(this.obj9);
                UnityEngine.Object.Destroy(this.obj10);
                UnityEngine.Object.Destroy(this.obj11);
                UnityEngine.Object.Destroy(this.obj12);
                UnityEngine.Object.Destroy(this.obj13);
                UnityEngine.Object.Destroy(this.obj14);
                UnityEngine.Object.Destroy(this.obj15);
            }
        }
    }

    public virtual void Main()
    {
    }
}
