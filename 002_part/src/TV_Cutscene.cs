/*
 * Puts movTex on the renderer's material and plays it when E is pressed or a Player-tagged
 * collider enters the trigger. Pressing Q pauses it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TV_Cutscene : MonoBehaviour
{

    public MovieTexture movTex;

    public void  Update() {
        if(Input.GetKeyDown(KeyCode.E)) {
            GetComponent<Renderer>().material.mainTexture = movTex;
            movTex.Play();
        }
        if(Input.GetKeyDown(KeyCode.Q)) {
            movTex.Pause();
        }
    }

    /// <summary>
    /// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so the log line runs 3 seconds
    /// after the player enters.
    /// </summary>
    public IEnumerator  OnTriggerEnter(Collider Obj)
    {
        if (Obj.gameObject.tag == "Player") {
            GetComponent<Renderer>().material.mainTexture = movTex;
            movTex.Play();
            yield return new WaitForSeconds(3);
            Debug.Log("Test");
        }
    }

}
