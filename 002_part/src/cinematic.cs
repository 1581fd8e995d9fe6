/*
 * Plays the cinematic movie full screen, then loads the "menu" scene. Playback ends when the movie
 * stops on its own, on a left click, or on Escape, which Update reads. Once Lets_Load leaves 0,
 * OnGUI draws black and requests the load.
 */
using UnityEngine;

[System.Serializable]
public class cinematic : MonoBehaviour
{
  public int passar = 0;
  public int Lets_Load = 0;
  
  public MovieTexture logomovie;
  public Texture2D blackTexture;

  public void Start () 
  {
    audio.clip = logomovie.audioClip;
    audio.Play();
    
    logomovie.Play();

  }
  public void Update () 
  {
    if(Input.GetKeyDown(KeyCode.Escape))
    {
    Lets_Load = 1;
    }

  }
public void OnGUI() 
  {
    if(Lets_Load == 0){

      if(logomovie)
      {
        if(passar == 0)
        {
          GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),logomovie);
      
          if(logomovie.isPlaying==false && passar == 0)
          {
          Screen.showCursor = true;
          Lets_Load = 1;
          }
    
          if(passar == 0)
          {
          if(Event.current.type == EventType.mouseDown && Event.current.button == 0)
          {
          passar = 1;
          Lets_Load = 1;
          audio.Stop();
          Screen.showCursor = true;
            
          }
          }
        }
      }
      else
      {
      Screen.showCursor = true;
      Lets_Load = 1;
      }
    }
    else
    {
    
    GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),blackTexture);
    
    // Only state 1 triggers the load; setting 2 afterwards keeps later GUI passes drawing black
    // without requesting the scene again.
    if(Lets_Load==1)
    Application.LoadLevel("menu");

    Lets_Load = 2;
    }
  }

}
