using UnityEngine;

[System.Serializable]
public class Animated_textureUV : MonoBehaviour {

public int uvAnimationTileX = 8; //Here you can place the number of columns of your sheet
public int uvAnimationTileY = 8; //Here you can place the number of rows of your sheet


public float framesPerSecond = 10f; //Here you can adjust the speed of the animation
 
public void Update () {
// The frame index follows total game time, so the speed does not depend on frame rate; at 10 fps,
// after 7.3 seconds the index is 73, and 73 % 64 = 9.
int index = (int)(Time.time * framesPerSecond);
index = index % (uvAnimationTileX * uvAnimationTileY);
Vector2 size = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
int uIndex = index % uvAnimationTileX;
// With 8 columns, frame 9 sits at column 1 of row 1.
int vIndex = index / uvAnimationTileX;
// Rows are counted from the top, while texture V runs upward, so row 0 sits at 1 - size.y.
Vector2 offset = new Vector2 (uIndex * size.x, 1f - size.y - vIndex * size.y);
 
renderer.material.SetTextureOffset ("_MainTex", offset);
renderer.material.SetTextureScale  ("_MainTex", size);
}
}
