/*
 * Changes the material's main texture to the next one in texture1 to texture10 each time 0.05
 * seconds of frame time add up.
 */
using UnityEngine;

[System.Serializable]
public class texture_cycle : MonoBehaviour {

public Texture2D texture1;
public Texture2D texture2;
public Texture2D texture3;
public Texture2D texture4;
public Texture2D texture5;
public Texture2D texture6;
public Texture2D texture7;
public Texture2D texture8;
public Texture2D texture9;
public Texture2D texture10;


public float time_to_change;
public int texid;

public void Update () {
time_to_change = time_to_change + Time.deltaTime;

if(time_to_change >= 0.05f){
time_to_change = 0;
// texid is incremented before the checks. Starting from 0, ticks give texid 1 to 9, showing
// texture2 to texture10. Then the reset to 0 makes the next tick show texture2 again.
texid = texid + 1;
if(texid == 0){
renderer.material.mainTexture = texture1;
}
if(texid == 1){
renderer.material.mainTexture = texture2;
}
if(texid == 2){
renderer.material.mainTexture = texture3;
}
if(texid == 3){
renderer.material.mainTexture = texture4;
}
if(texid == 4){
renderer.material.mainTexture = texture5;
}
if(texid == 5){
renderer.material.mainTexture = texture6;
}
if(texid == 6){
renderer.material.mainTexture = texture7;
}
if(texid == 7){
renderer.material.mainTexture = texture8;
}
if(texid == 8){
renderer.material.mainTexture = texture9;
}
if(texid == 9){
renderer.material.mainTexture = texture10;
}

if(texid == 9){
texid = 0;
}
}

}
}
