/*
 * Plays a full-screen intro movie with its soundtrack, then moves to the "cinematic" scene. Start
 * begins playback at the saved master volume. OnGUI draws the movie until it stops or the left
 * mouse button is pressed, then the next GUI pass switches to the black screen and the scene load.
 */
using UnityEngine;

[System.Serializable]
public class camel : MonoBehaviour
{
  public int passar = 0;
  public int Lets_Load = 0;

  public MovieTexture logomovie;
  public Texture2D blackTexture;

  public void Start () 
  {
    var audio_volume = PlayerPrefs.GetFloat("MasterVolume");
    audio.volume = audio_volume;
    
    audio.clip = logomovie.audioClip;
    audio.Play();

    logomovie.Play();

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
          // A click ends the movie early and cuts its sound at once; passar then stops further
          // drawing of the movie.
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
      Lets_Load = 1;
      Screen.showCursor = true;
      }
    }
    else
    {
    // Any nonzero state lands here, so the load is requested on every GUI event until the scene
    // changes, with black covering the screen meanwhile.
    Lets_Load = 2;
    GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),blackTexture);
    Application.LoadLevel("cinematic");
    }
  }
}
