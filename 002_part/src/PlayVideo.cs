/*
 * Plays movTexture, which must be a MovieTexture, looping on this object's material until Stop.
 */
using UnityEngine;

public class playVideo : MonoBehaviour {
	public Texture movTexture;
 	public void Start () {
		renderer.material.mainTexture = movTexture;
		((MovieTexture)movTexture).Play();
      	((MovieTexture)movTexture).loop = true;
	}
	public void Stop () {
      	((MovieTexture)movTexture).Stop();
	}
}
