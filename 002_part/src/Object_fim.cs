/*
 * Tracks hit points for a game object; once damage drops them to zero or below, it untags the
 * object, plays an explosion sound and spawns an effect, only once.
 */
using UnityEngine;

[System.Serializable]
public class Object_fim : MonoBehaviour {

	public int Health;
	public GameObject VExplosion;
	public AudioClip explode_Audio;
	public int Done;

	public virtual void TakeDamage(float damage) {
		if (Done == 0) {
			// The subtraction is done in float and then truncated, so 1000 minus 2.7 leaves 997.
			Health = (int)(Health - damage);

			if (Health <= 0) {
				// Setting Done to 1 makes every later call ignore damage.
				Done = 1;
				gameObject.tag = "Untagged";
				audio.PlayOneShot(explode_Audio);
				Instantiate(VExplosion, transform.position,
					UnityEngine.Quaternion.identity);
			}
		}
	}

	public virtual void Select() {
	}

	public virtual void UnSelect() {
	}

	public virtual void SelectQuad_ID() {
	}

	public virtual void Main() {
	}

	public Object_fim() {
		Health = 1000;
	}
}
