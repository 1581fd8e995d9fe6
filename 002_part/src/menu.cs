/*
 * Each GUI pass, draws blackLogo at a fixed 810 by 384 size, offset left of the screen centre by
 * X. It also draws a NEW GAME label Y pixels above the bottom edge.
 */
using UnityEngine;

[System.Serializable]
public class menu : MonoBehaviour
{

    public int X;
    public int Y;
    public int X1 = 300;
    public int Y1 = 200;
    public Texture2D background;
    public Texture2D blackLogo;

    public void Update()
    {

    }

    public void OnGUI()
    {
        // Screen.width / 2 is integer division. On a 1025-pixel-wide screen with X of 405, the
        // left edge is 512 - 405 = 107.
        GUI.DrawTexture(new Rect((float)(Screen.width / 2 - X), -7, 810, 384), blackLogo, ScaleMode.StretchToFill, true);
        GUI.Label(new Rect(100f, (float)(Screen.height - Y), 208, 164), "NEW GAME");
    }
}
