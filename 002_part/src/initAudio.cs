/*
 * Sets its audio volume from the saved voice setting, then runs a timed sequence: countdowns
 * shrink the start size of four particle systems, the two particle objects sink once the main
 * timer is low, and at the end they are destroyed while this object sinks and then destroys
 * itself.
 */
using UnityEngine;

[System.Serializable]
public class initAudio : MonoBehaviour
{

    public GameObject aParticula1;
    public ParticleSystem aParticula1_1;
    public ParticleSystem aParticula1_2;
    public GameObject aParticula2;
    public ParticleSystem aParticula2_1;
    public ParticleSystem aParticula2_2;
    public float time_To_stop1;
    public float time_To_stop2;
    public float time_To_stop11;
    public initAudio()
    {
        time_To_stop1 = 4.7f;
        time_To_stop2 = 30;
        time_To_stop11 = 25;
    }

    public virtual void Start()
    {
        float aVoice;
        // PlayerPrefs returns 0 when the key was never saved, which leaves this source silent.
        aVoice = PlayerPrefs.GetFloat("VoiceVolume");
        audio.volume = aVoice;
    }

    public virtual void Update()
    {
        // time_To_stop1 falls by 0.1 per second from 4.7, passing 1.6 after about 31 s, 1 after 37
        // s and 0.5 after 42 s.
        time_To_stop1 = time_To_stop1 - Time.deltaTime * 0.1f;
        time_To_stop11 = time_To_stop11 - Time.deltaTime * 0.4f;
        time_To_stop2 = time_To_stop2 - Time.deltaTime * 0.5f;
        if (aParticula1)
        {
            // The first system of aParticula1 takes its size from time_To_stop11, while the
            // matching system of aParticula2 uses time_To_stop1.
            if (time_To_stop1 > 0)
                aParticula1_1.startSize = time_To_stop11;
            if (time_To_stop2 > 0)
                aParticula1_2.startSize = time_To_stop2;
            if (time_To_stop1 < 1.6f)
            {
                float aPos = aParticula1.transform.position.y - Time.deltaTime;
                Vector3 theNewPos = aParticula1.transform.position;
                theNewPos.y = aPos;
                aParticula1.transform.position = theNewPos;
            }
        }
        if (aParticula2)
        {
            if (time_To_stop1 > 0)
                aParticula2_1.startSize = time_To_stop1;
            if (time_To_stop2 > 0)
                aParticula2_2.startSize = time_To_stop2;
            if (time_To_stop1 < 1.6f)
            {
                float aPos2 = aParticula2.transform.position.y - Time.deltaTime;
                Vector3 theNewPos2 = aParticula2.transform.position;
                theNewPos2.y = aPos2;
                aParticula2.transform.position = theNewPos2;
            }
        }
        if (time_To_stop1 < 1)
        {
            if (aParticula1)
                Destroy(aParticula1);
            if (aParticula2)
                Destroy(aParticula2);
            float aPos3 = transform.position.y - Time.deltaTime;
            Vector3 theNewPos3 = transform.position;
            theNewPos3.y = aPos3;
            transform.position = theNewPos3;
            // Reached about five seconds after the particle objects are removed, while this object
            // sinks one unit per second.
            if (time_To_stop1 <= 0.5f)
                Destroy(gameObject);
        }
    }
}
