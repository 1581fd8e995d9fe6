/*
 * Destroys its object once accumulated frame time reaches 6 seconds.
 */
using UnityEngine;

[System.Serializable]
public class destroy_me : MonoBehaviour {

public float counter_to_destroy;

public void Update () {

counter_to_destroy = counter_to_destroy + Time.deltaTime;

if (counter_to_destroy >= 6){
Destroy (this.gameObject);
}

}
}
