/*
 * Plays the assigned explode clip once through this object's AudioSource on start.
 */
using UnityEngine;

[System.Serializable]
public class ExplosionSound : MonoBehaviour {

	public AudioClip explode;
	public void Start () 
	{
		audio.PlayOneShot(explode);
	}
	

	public void Main () {}
}
