/*
 * Removes its own object 5 seconds after start and destroys the expcol object, if one is assigned,
 * from the second Update on. A cfg_som of 1 sets the audio volume from VoiceVolume.
 */
using UnityEngine;

[System.Serializable]
public class CleanIt : MonoBehaviour
{
    public int cfg_som;
    public int conta =0;

    public GameObject expcol;

    public void  Start()
    {
        if (cfg_som == 1)
        {
            float vo_volume;
            vo_volume = PlayerPrefs.GetFloat("VoiceVolume");
            GetComponent<AudioSource>().volume = vo_volume;
        }
        Destroy(gameObject, 5);
    }

    public void  Update()
    {
        conta++;
        // With conta starting at 0, it first exceeds 1 on the second Update, so expcol lasts
        // through one frame.
        if (conta > 1)
        {
            if (expcol != null)
            {
                Destroy(expcol);
            }
        }
    }
}
