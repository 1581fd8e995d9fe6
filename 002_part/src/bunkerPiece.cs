using UnityEngine;

[System.Serializable]
public class bunkerPiece:		MonoBehaviour {

	public float timing = 0;
	public AudioClip metalNoise1; 
	public AudioClip metalNoise2;
	public AudioClip metalNoise3;

	public virtual void Update () {
		timing += 1 * Time.deltaTime;
	}
	public virtual void OnCollisionEnter (Collision collisionInfo) {
		// Plays nothing unless 0.1 seconds have passed since the last sound, and resets only when
		// a sound plays, so rapid collisions do not stack noises.
		if (timing >=0.1f){
			if (!audio.isPlaying){
				timing = 0;
				// Range 0 to 89 split in thirds gives each of the three clips an equal chance.
				int randomTravel = Random.Range (0,90);
				if (randomTravel < 30){
					audio.PlayOneShot(metalNoise1);
				} else if (randomTravel >=30 && randomTravel <60){
					audio.PlayOneShot(metalNoise2);
				} else {
					audio.PlayOneShot(metalNoise3);
				}
			}
		}
	}
}
