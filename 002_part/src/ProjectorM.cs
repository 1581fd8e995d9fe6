/*
 * Keeps one of two projector GameObjects active at a time: setGreen shows the green one and hides
 * the red, setRed the reverse.
 */
using UnityEngine;

[System.Serializable]
public class ProjectorM : MonoBehaviour {
	public GameObject projector_red;
	public GameObject projector_green;
	public ProjectorM () {
	}
	public virtual  void setGreen () {
		projector_green.active = true;
		projector_red.active = false;
	}
	public virtual  void setRed () {
		projector_green.active = false;
		projector_red.active = true;
	}
	public virtual  void Main () {
	}
}
