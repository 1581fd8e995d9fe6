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
		if ( takeInput )
		transform.Translate ( Input.GetAxis ( "Horizontal" ), 00, Input.GetAxis ( "Vertical" ) );
	}
	/// <summary>
	/// As mainFrame's debugCamera (the free camera of the bird's-eye view), it stops moving while
	/// the pause menu is open: mainFrame sends no_Input when the menu opens and yes_Input when it
	/// closes.
	/// </summary>
	public bool takeInput = true;
	public virtual  void yes_Input () {
		takeInput = true;
	}
	public virtual  void no_Input () {
		takeInput = false;
	}
	public virtual  void Main () {
	}
}
