/*
 * Every frame, turns the camera and the light 0.3 degrees in opposite directions around the
 * vertical axis through centro.
 */
using UnityEngine;

[System.Serializable]
public class lightScript : MonoBehaviour {
public Light luz;
public GameObject centro;
public Camera aCamera;


public void Update () {
 aCamera.transform.RotateAround (centro.transform.position, new Vector3 (0, 1, 0), 0.3f);
    luz.transform.RotateAround (centro.transform.position, new Vector3 (0, 1, 0), -0.3f);

}


}
