/*
 * Drives the menu scene: a looping tour through seven camera animations, settings handlers that
 * apply values and save them to PlayerPrefs, and interface sounds sent to a separate audio object.
 * Start applies the saved volume, shadow and depth-of-field choices, then destroys leftover
 * objects. Update advances the tour one animation at a time.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menuSounds : MonoBehaviour
{
  public GameObject audio_sfx_Channel;
  public AudioClip mouse_over, mouse_click;

  /// <summary>
  /// Animations and camera objects are paired by number: camera N's animation plays while
  /// cameraNV's camera is enabled.
  /// </summary>
  public Animation camera1, camera2, camera3, camera4, camera5, camera6, camera7;
  public GameObject camera1V, camera2V, camera3V, camera4V, camera5V, camera6V, camera7V;

  /// <summary>
  /// Number, 1 to 7, of the animation now playing; a value outside that range makes Update do
  /// nothing.
  /// </summary>
  public int animationID = 1;

  public Texture2D gameLogo;
  public float sfx_volume = 1.0f;

  public Light aLuz;

  public MonoBehaviour camera1d,  camera2d, camera3d, camera4d, camera5d, camera6d, camera7d;
  public int canclick = 0;
  
  public void Update ()
  {
    // Each branch waits for its animation to stop, hands the view to the next camera and starts
    // that animation. For example, with animationID 3, once camera3 finishes, camera3V is turned
    // off, camera4V on, camera4 plays and the index becomes 4.
    if(animationID==1)
    {
    if (camera1.isPlaying == false) {
    camera1.Stop();
      camera1V.camera.enabled = false;
      camera2V.camera.enabled = true;
      camera2.Play();
      animationID = animationID + 1;
    }

    }
    else if(animationID==2)
    {    
    if (camera2.isPlaying == false) {
    camera2.Stop();
      camera2V.camera.enabled = false;
      camera3V.camera.enabled = true;
      camera3.Play();
      animationID = animationID + 1;
    }
    }
    else if(animationID==3)
    {    
    if (camera3.isPlaying == false) {
    camera3.Stop();
      camera3V.camera.enabled = false;
      camera4V.camera.enabled = true;
      camera4.Play();
      animationID = animationID + 1;
    }
    }

    
    else if(animationID==4)
    {    
    if (camera4.isPlaying == false) {
    camera4.Stop();
      camera4V.camera.enabled = false;
      camera5V.camera.enabled = true;
      camera5.Play();
      animationID = animationID + 1;
    }
    }

    else if(animationID==5)
    {    
    if (camera5.isPlaying == false) {
    camera5.Stop();
      camera5V.camera.enabled = false;
      camera6V.camera.enabled = true;
      camera6.Play();
      animationID = animationID + 1;
    }
    }

    else if(animationID==6)
    {    
    if (camera6.isPlaying == false) {
    camera6.Stop();
      camera6V.camera.enabled = false;
      camera7V.camera.enabled = true;
      camera7.Play();
      animationID = animationID + 1;
    }
    }
    
    
    else if(animationID==7)
    {
    // The seventh branch wraps back to camera1 and index 1, so the tour repeats endlessly.
    if (camera7.isPlaying == false) {
    camera7.Stop();
      camera7V.camera.enabled = false;
      camera1V.camera.enabled = true;
      camera1.Play();
      animationID = 1;
    }
    }
    
  }

  /// <summary>
  /// Names are probed with indices 0 to 59 only, so an object named "Mech60" is left alone.
  /// GameObject.Find sees only active objects, and Destroy takes effect at the end of the frame.
  /// </summary>
  public void Delete_Files()
  {

    var value = string.Empty;
    GameObject squad_object = null;

    var i = 0;
    while(i<60)
    {
      value = "Squad" + i;
      squad_object = GameObject.Find(value);
      if (squad_object)
      Destroy (squad_object);
    
      ++i;
    }

    var value2 = string.Empty;
    GameObject squad_to_hire_object = null;

    i = 0;
    while(i<60)
    {
      value2 = "Squad_to_Hire_" + i;
      squad_to_hire_object = GameObject.Find(value2);
      if (squad_to_hire_object)
      Destroy (squad_to_hire_object);
    
      ++i;
    }

    
    var value3 = string.Empty;
    GameObject mech_to_hire_object = null;

    i = 0;
    while(i<60)
    {
      value3 = "Mech_to_Hire_" + i;
      mech_to_hire_object = GameObject.Find(value3);
      if (mech_to_hire_object)
      Destroy (mech_to_hire_object);
    
      ++i;
    }

    var value4 = string.Empty;
    GameObject mech_object = null;

    i = 0;
    while(i<60)
    {
      value4 = "Mech" + i;
      mech_object = GameObject.Find(value4);
      if (mech_object)
      Destroy (mech_object);
    
      ++i;
    }

    var value5 = string.Empty;
    GameObject weapon_object = null;

    i = 0;
    while(i<60)
    {
      value5 = "MechWeapon_" + i;
      weapon_object = GameObject.Find(value5);
      if (weapon_object)
      Destroy (weapon_object);
    
      ++i;
    }

    var value6 = string.Empty;
    GameObject pilots_object = null;

    i = 0;
    while(i<60)
    {
      value6 = "Pilots_" + i;
      pilots_object = GameObject.Find(value6);
      if (pilots_object)
      Destroy (pilots_object);
    
      ++i;
    }

    var platoon_load = GameObject.FindGameObjectsWithTag("Platoon_Load");
    foreach (var platoon_object in platoon_load)
    Destroy (platoon_object);

    var load_from_menus = GameObject.FindGameObjectsWithTag("Load_from_menu");
    foreach (var load_from_menu in load_from_menus)
    Destroy (load_from_menu);

  }
  /// <summary>
  /// SetMasterVolume and SetMusicVolume both set this object's AudioSource volume but store it
  /// under different keys. Start restores only MasterVolume.
  /// </summary>
  public void SetMasterVolume(float value) 
  {
    audio.volume = value;
    PlayerPrefs.SetFloat("MasterVolume", audio.volume);
  }
  public void SetVoiceVolume(float value) 
  {
    PlayerPrefs.SetFloat("VoiceVolume", value);
    sfx_volume = value;
    // sfx_volume keeps a local copy; SendMessage logs an error if the channel object has no
    // receiver for this name.
    audio_sfx_Channel.SendMessage("setVolume", sfx_volume);
  }

  public void SetMusicVolume(float value) 
  {
    audio.volume = value;
    PlayerPrefs.SetFloat("MusicVolume", value);
  }

  public void Dfield() 
  {

    // A stored 0, or a missing key, which reads as 0, turns all seven behaviours off; any other
    // value turns them on. Start repeats this check.
    var dFieldcheck = PlayerPrefs.GetInt("DField");

    if(dFieldcheck==0)
    {
      camera1d.enabled = false;
      camera2d.enabled = false;
      camera3d.enabled = false;
      camera4d.enabled = false;
      camera5d.enabled = false;
      camera6d.enabled = false;
      camera7d.enabled = false;
    }
    else
    {
      camera1d.enabled = true;
      camera2d.enabled = true;
      camera3d.enabled = true;
      camera4d.enabled = true;
      camera5d.enabled = true;
      camera6d.enabled = true;
      camera7d.enabled = true;
    }
  }
  public void SetTextureQuality() 
  {
    // Choice 0 selects quality level index 3 and anything else index 5, counted in the project's
    // quality list.
    var texture_quality = PlayerPrefs.GetInt("texture_quality");
    if(texture_quality==0)
    {
      QualitySettings.SetQualityLevel(3);
    }
    else
    {
      QualitySettings.SetQualityLevel(5);
    }
  }
  public void Start () 
  {    
    var audio_volume = PlayerPrefs.GetFloat("MasterVolume",0.7f);
    audio.volume = audio_volume;

    sfx_volume = PlayerPrefs.GetFloat("VoiceVolume",1);
   
    QualitySettings.shadowDistance = 20;
    // The light is optional; without it the shadows preference is not applied.
    if(aLuz)
    {
    var palo = PlayerPrefs.GetInt("shadows");
    
    if(palo==0)
    {
    aLuz.shadows = LightShadows.None;
    }
    else
    {
    aLuz.shadows = LightShadows.Soft;
    }
    }

    var dFieldcheck = PlayerPrefs.GetInt("DField");

    if(dFieldcheck==0)
    {
      camera1d.enabled = false;
      camera2d.enabled = false;
      camera3d.enabled = false;
      camera4d.enabled = false;
      camera5d.enabled = false;
      camera6d.enabled = false;
      camera7d.enabled = false;
    }
    else
    {
      camera1d.enabled = true;
      camera2d.enabled = true;
      camera3d.enabled = true;
      camera4d.enabled = true;
      camera5d.enabled = true;
      camera6d.enabled = true;
      camera7d.enabled = true;
    }


    // Cleanup runs on each entry into this scene, after the settings are applied.
    Delete_Files();

  }

  public void mouse_over_sfx() 
  {
    audio_sfx_Channel.SendMessage("PlaySFX", mouse_over);
  }
  public IEnumerator mouse_click_sfx() 
  {
    // canclick latches during the 0.1 second wait, so calls in that window play nothing. The wait
    // happens only when the method runs as a coroutine.
    if(canclick==0)
    {
    canclick = 1;
    audio_sfx_Channel.SendMessage("PlaySFX", mouse_click);
    yield return new WaitForSeconds(0.1f);
    canclick = 0;
    }
  } 
}
