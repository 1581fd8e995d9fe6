/*
 * Sets the AudioSource volume from VoiceVolume and plays one of three impact clips once, each with
 * equal chance.
 */
using UnityEngine;

[System.Serializable]
public class impactSound : MonoBehaviour
{

    public AudioClip impact1;
    public AudioClip impact2;
    public AudioClip impact3;
    
    public void  Start()
    {
        float vo_volume;
        vo_volume = PlayerPrefs.GetFloat("VoiceVolume");
        GetComponent<AudioSource>().volume = vo_volume;
        // Range(0, 90) yields 0–89, split into three bands of 30. Below 30 plays impact1, 30–59
        // plays impact2 and 60–89 plays impact3.
        int rndSom = Random.Range(0, 90);
        if (rndSom < 30)
        {
            // The volume scale passed here multiplies with the source volume just set, so a
            // VoiceVolume of 0.5 plays at 0.25.
            GetComponent<AudioSource>().PlayOneShot(impact1, GetComponent<AudioSource>().volume);
        }
        else if (rndSom >= 30 && rndSom < 60)
        {
            GetComponent<AudioSource>().PlayOneShot(impact2, GetComponent<AudioSource>().volume);
        }
        else
        {
            GetComponent<AudioSource>().PlayOneShot(impact3, GetComponent<AudioSource>().volume);
        }
    }
}
