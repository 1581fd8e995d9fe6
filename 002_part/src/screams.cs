/*
 * Plays one randomly chosen scream clip on the first Update, at a volume taken from the saved
 * master volume, then destroys its object 1.2 seconds later.
 */
using UnityEngine;


[System.Serializable]
public class screams : MonoBehaviour {

	public AudioClip scream1;
	public AudioClip scream2;	
	public AudioClip scream3;
	public AudioClip scream4;
	public AudioClip scream5;
	public AudioClip scream6;
	public AudioClip scream7;
	public AudioClip scream8;
	public AudioClip scream9;
	public AudioClip scream10;
	public AudioClip scream11;
	public AudioClip scream12;
	public AudioClip scream13;
	public AudioClip scream14;		
							
	public int playscream;	
	
	public void Start () 
	{
		float sfxvolume;
		sfxvolume = PlayerPrefs.GetFloat("MasterVolume");	
			
		// A missing MasterVolume key reads as 0, muting the source.
		audio.volume = sfxvolume;		
	}
	
	public void PlayScream()
	{
		// Integer Range gives 0 to 139; the first nine clips each get 10 values, while the last
		// branch takes 90 to 139, so scream10 plays 50 times in 140.
		int randomness = Random.Range (0, 140);
		
		if (randomness < 10) 
		audio.PlayOneShot (scream1);
		else if (randomness >= 10 && randomness < 20)
		audio.PlayOneShot (scream2);
		else if (randomness >= 20 && randomness < 30)
		audio.PlayOneShot (scream3);
		else if (randomness >= 30 && randomness < 40)
		audio.PlayOneShot (scream4);
		else if (randomness >= 40 && randomness < 50)
		audio.PlayOneShot (scream5);
		else if (randomness >= 50 && randomness < 60)
		audio.PlayOneShot (scream6);
		else if (randomness >= 60 && randomness < 70)
		audio.PlayOneShot (scream7);
		else if (randomness >= 70 && randomness < 80)
		audio.PlayOneShot (scream8);
		else if (randomness >= 80 && randomness < 90)
		audio.PlayOneShot (scream9);
		else if (randomness >= 90)
		audio.PlayOneShot (scream10);
		
		
		// Destroying the object also stops its audio, so longer clips are cut at 1.2 seconds.
		Destroy(gameObject, 1.2f);						
	}
	

	
	public void Update () 
	{
		if (playscream == 0)
		{
			playscream = 1;
			PlayScream();		
		}
		
		
	}

	public void Main () {}
}
