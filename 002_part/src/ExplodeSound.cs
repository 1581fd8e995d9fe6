/*
 * Plays one of two clips once at the stored VoiceVolume, each with even odds, then destroys its
 * object once more than 2 seconds of frame time have built up.
 */
using UnityEngine;

[System.Serializable]
public class ExplodeSound : MonoBehaviour
{

    public AudioClip som;
    public AudioClip som2;

    public float timeSom = 0;

    public void  Start()
    {
        float vo_volume;
        vo_volume = PlayerPrefs.GetFloat("VoiceVolume");
        GetComponent<AudioSource>().volume = vo_volume;

        // The integer Random.Range excludes its maximum, so 0–49 picks som and 50–99 picks som2.
        int rndSom = Random.Range(0, 100);
        if (rndSom < 50)
        {
            GetComponent<AudioSource>().PlayOneShot(som);
        }
        else
        {
            GetComponent<AudioSource>().PlayOneShot(som2);
        }
    }

    public void  Update()
    {
        timeSom += Time.deltaTime;
        if (timeSom > 2f)
        {
            Destroy(gameObject);
        }
    }
}
