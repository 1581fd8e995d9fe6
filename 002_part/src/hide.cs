/*
 * Turns off its renderer at start, so the object is invisible but stays active.
 */
using UnityEngine;

[System.Serializable]
public class hide : MonoBehaviour {
public void Start () {
renderer.enabled = false;
}

}
