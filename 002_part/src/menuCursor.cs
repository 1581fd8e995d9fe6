/*
 * Replaces the hardware cursor with mouse_cursor on every GUI event, except on macOS and Linux
 * players, where Start sets noCursor to 1. Other platforms keep the serialized value.
 */
using UnityEngine;

[System.Serializable]
public class menuCursor : MonoBehaviour
{
  public Texture2D	mouse_cursor	= null;
  public Vector2		hotSpot		= Vector2.zero;
  public CursorMode cursorMode	= CursorMode.Auto;
  
  public GameObject RealCamera;
  
  public int noCursor;
  
  public void Start()
  {
    if(Application.platform == RuntimePlatform.OSXPlayer)
    noCursor = 1;

    if(Application.platform == RuntimePlatform.LinuxPlayer)
    noCursor = 1;

    if(Application.platform == RuntimePlatform.WindowsPlayer)
    noCursor = 0;
  }

  public void OnGUI() 
  {
    render_cursor();
  }
  
  public void mouse_click_sfx()
  {
    // Passes the click sound request on to RealCamera by message name.
    RealCamera.SendMessage("mouse_click_sfx");
  }
  public void render_cursor()
  {
    if(noCursor == 0)
    Cursor.SetCursor(mouse_cursor, hotSpot, cursorMode);
  }
}
