/*
 * Plays the interface sounds, music and unit voice cues for this MonoBehaviour. Most clips go to
 * voiceAudio through SendMessage("PlaySFX"), while music and the build click use this object's own
 * audio source. The IEnumerator methods use int flags as 0/1 gates so that repeat requests are
 * dropped while a wait is running. These methods must be started with StartCoroutine, because
 * calling them directly never runs their body.
 */
using UnityEngine;
using System.Collections;

public partial class mainFrame : MonoBehaviour
{
	
public void Play_Specific1 ()
{
	if( mission_specific_sound1 )
		voiceAudio.SendMessage ("PlaySFX", mission_specific_sound1);
}

public void mouse_click_sfx ()
{
	voiceAudio.SendMessage ("PlaySFX", mouse_click);
}


public void mouse_over_sfx ()
{
	voiceAudio.SendMessage ("PlaySFX", mouse_over);
}

public void mouse_clicked ()
{
	voiceAudio.SendMessage ("PlaySFX", mouse_click);
}

public void mouse_Over ()
{
	voiceAudio.SendMessage ("PlaySFX", mouse_over);
}

public void mouse_build (int tobuild)
{
	// Any tobuild other than 0 counts as a bunker.
	audio.PlayOneShot(mouse_built);
	
	if( tobuild == 0 )
		AudioVoices.BuildTurret();
	else
		AudioVoices.BuildBunker();
}

public void PlayWarning ()
{
	voiceAudio.SendMessage ("PlaySFX", MessageIcon_Audio);
}

public void Consoles_Close ()
{
	voiceAudio.SendMessage ("PlaySFX", console_Close);
}

public IEnumerator PlayIcon ()
{
	// The flag is set before the clip plays and cleared 2.6 s later, so calls during that window
	// are ignored.
	if( time_playIcon == 0 ) 
	{
		time_playIcon = 1;
		voiceAudio.SendMessage ("PlaySFX", MessageIcon_Audio);
		yield return new WaitForSeconds(2.6f);
		time_playIcon = 0;
	}
}

public void PlayIconSpecial ()
{
	voiceAudio.SendMessage ("PlaySFX", MessageIcon_Audio);
}

public void Play_Music (AudioClip amusica)
{
	// Assigning the clip and calling Play restarts this source from the beginning.
	audio.clip = amusica;
	audio.Play();
}


	
	public IEnumerator PlayMessageHit()
	{
		if(time_audio_move == 0)
		{
			Message = 1;
			Message_code = 150;
        	// time_audio_move is shared with PlayMessageMove, so a hit cue and a move cue block
        	// each other for 0.4 s.
        	time_audio_move = 1;	
			AudioVoices.UnitTakingFireN();
			yield return new WaitForSeconds(0.4f);
			time_audio_move = 0;
		}
	}
	
	
	
	public IEnumerator PlayMessageDown(int down)
	{
		if(time_audio_play == 0)
		{
			Message = 1;
			Message_code = 150;
        	time_audio_play = 1;	
			
			AudioVoices.UnitDownN(down);
			yield return new WaitForSeconds(0.4f);
			time_audio_play = 0;
		}
	}
	
	public IEnumerator PlayMessageAttack2()
	{
		if(time_audio_play2 == 0)
		{
			Message = 1;
			Message_code = 150;
        	time_audio_play2 = 1;	
			
			AudioVoices.UnitAttackN();
			yield return new WaitForSeconds(0.4f);
			time_audio_play2 = 0;
		}
	}
	
	public IEnumerator PlayMessageSelected()
	{
		if(time_audio_play3 == 0)
		{
        	time_audio_play3 = 1;
			// UnitSelected runs as its own coroutine, and this gate does not wait for it to
			// finish.
			StartCoroutine( AudioVoices.UnitSelected() );
			yield return new WaitForSeconds(1.4f);
			time_audio_play3 = 0;
		}
	}
	

	
	public IEnumerator PlayMessageMove()
	{
		if(time_audio_move == 0)
		{
        	time_audio_move = 1;
			AudioVoices.UnitMoveOrder();
			yield return new WaitForSeconds(0.4f);
			time_audio_move = 0;
		}
	}
public IEnumerator PlayMessage(int can_kill)
{
	if(hazard_play == 0 )
	{
		hazard_play = 1;
		Play_SFX_Messages ( hazard_can_kill );
		yield return new WaitForSeconds(1.7f);
		hazard_play = 0;
	}
}

}
