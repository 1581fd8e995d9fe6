using UnityEngine;

[System.Serializable]
public class CameraMove : MonoBehaviour {
	public CameraMove () {
	}
	/// <summary>
	/// Moves every frame by raw axis values, not scaled by Time.deltaTime, so speed depends on
	/// frame rate.
	/// </summary>
	public virtual  void Update () {
		transform.Translate ( Input.GetAxis ( "Horizontal" ), 00, Input.GetAxis ( "Vertical" ) );
	}
	public virtual  void Main () {
	}
}
