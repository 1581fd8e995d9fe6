/*
 * Flickers a Light by toggling its intensity between 8 and 0 whenever accumulated frame time
 * reaches lightStop, then advancing lightStop through a fixed cycle.
 */
using UnityEngine;

[System.Serializable]
public class flicking_Light : MonoBehaviour {
	public float lightTime;
	public float lightStop;
	public Light theLight;
	public flicking_Light () {
		lightStop = 0.1f;
	}
	public virtual  void Start () {
	
	}
	public virtual  void Update () {
		lightTime += Time.deltaTime;
		if ( lightTime >= lightStop ) {
			if ( theLight.light.intensity == 8 ) {
				theLight.light.intensity = 00;
			} else {
				theLight.light.intensity = 8;
			}
			lightTime = 0;
			// The cycle runs 0.1, 0.62, 0.37, 0.97, 0.13 and back; any other lightStop matches no
			// branch and stays fixed.
			if ( lightStop == 0.1f ) {
				lightStop = 0.62f;
			} else if ( lightStop == 0.62f ) {
				lightStop = 0.37f;
			} else if ( lightStop == 0.37f ) {
				lightStop = 0.97f;
			} else if ( lightStop == 0.97f ) {
				lightStop = 0.13f;
			} else if ( lightStop == 0.13f ) {
				lightStop = 0.1f;
			}
		}
	}
	public virtual  void Main () {
	}
}
