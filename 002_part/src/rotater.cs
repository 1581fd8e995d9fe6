/*
 * Spins the object around its own position each frame.
 */
using UnityEngine;

[System.Serializable]
public class rotater : MonoBehaviour {
	public float xSpeed = 1;
	public float ySpeed = 1;
	public float zSpeed = 1;
	public bool manual;
	
	 
	
  public virtual void  Update (){
	
	// Automatic mode turns around the world axes, in degrees per second. ySpeed drives the right
	// axis and xSpeed drives the up axis.
	if(manual == false) {
		transform.RotateAround ( transform.position, Vector3.right, ySpeed * Time.deltaTime );
		transform.RotateAround ( transform.position, Vector3.up, xSpeed * Time.deltaTime );
		transform.RotateAround ( transform.position, Vector3.forward, zSpeed * Time.deltaTime );
	} else	{			
		// Manual mode scales xSpeed and ySpeed by the input axes, and skips an axis while its
		// input reads zero.
		if(Input.GetAxis("Horizontal") != 0)
		transform.RotateAround ( transform.position, Vector3.up, Input.GetAxis("Horizontal") * xSpeed * Time.deltaTime );
		if(Input.GetAxis("Vertical") != 0)
		transform.RotateAround ( transform.position, Vector3.right, Input.GetAxis("Vertical") * ySpeed * Time.deltaTime );
	}
  }
    
	
}
