/*
 * Plays a flipbook animation by setting the renderer's main texture offset and scale to one cell
 * of a uvAnimationTileX by uvAnimationTileY grid, chosen from elapsed game time at
 * framesPerSecond.
 */
using UnityEngine;

[System.Serializable]
public class AnimatedTex : MonoBehaviour
{

    public int uvAnimationTileX = 24;
    public int uvAnimationTileY = 1;
    public float framesPerSecond = 10.0f;

    public void  Update()
    {
        int index = (int)(Time.time * framesPerSecond);
        index = index % (uvAnimationTileX * uvAnimationTileY);
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        int uIndex = index % uvAnimationTileX;
        int vIndex = index / uvAnimationTileX;
        // Rows are counted from the top. With 24x1 tiles, frame 5 gives size (1/24, 1) and offset
        // (5/24, 0).
        Vector2 offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);
        GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
        GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
    }
}
