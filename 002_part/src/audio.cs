/*
 * Plays voice clips and sound effects through one audio source, with volume starting from the
 * saved VoiceVolume preference; s_paused records whether pausing interrupted playback.
 */
using UnityEngine;

[System.Serializable]
public class audio : MonoBehaviour
{
	public audio() {}
	public int s_paused = 0;
	public virtual void Start () {
		float vol=PlayerPrefs.GetFloat("VoiceVolume");
		audio.volume=vol;	
	}
	
	public virtual void PlayVoice (AudioClip avoz) {
		audio.clip=avoz;
		audio.Play();
	}	
	
	public virtual void setVolume(float vol) { audio.volume=vol; }
	
	public virtual void PlaySFX(AudioClip osom) {
		// Effects are skipped while the source reports playing.
		if(!audio.isPlaying) {
			audio.PlayOneShot(osom);
		}			
	}
	
	public virtual void Pause_Sound () {
		bool wasPlaying=(audio.isPlaying==true);
		if(wasPlaying) {
			s_paused=1;
			audio.Pause();
		}	
	}
	
	public virtual void UnPause_Sound () {
		if(s_paused==1) {
			audio.Play();
		} else {
			// Nothing was paused, so playback stops rather than resumes.
			audio.Stop();
		}
		s_paused=0;
	}
	
	public virtual void Main () {
	}
}
