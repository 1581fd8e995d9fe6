/*
 * Places up to four combat alert markers where units report being attacked, and retires each
 * marker once no pair of Blue-tagged and Red-tagged objects is within 20 units of it. It posts
 * status messages through the shared Message, Message_code and time_to_show_message fields, and
 * plays voice lines through AudioVoices and voiceAudio. Several voice events are coroutines that
 * use 0/1 flags as short cooldowns, dropping repeats rather than queuing them. Settings methods
 * read PlayerPrefs keys and switch lights, post-effects, projectors and water quality on tagged
 * scene objects. CheckMusic alternates between a backup track and randomly chosen rock tracks
 * whenever the audio source falls silent.
 */
using UnityEngine;
using System.Collections;
public partial class mainFrame : MonoBehaviour
{
    /// <summary>
    /// Each active marker adds Time.deltaTime to its own timer, and the timers advance only when
    /// this method runs. Each marker is rechecked once its timer passes its own threshold: 5, 5.5,
    /// 5.8 and 6.2 seconds for markers 1 to 4. The four blocks differ only in marker, timer,
    /// threshold and how the marker is retired.
    /// </summary>
    public virtual void CheckActive_Combats()
    {
        bool ti = true;
        if (mapCombat1.active == ti)
        {
            map1Time += Time.deltaTime;
            if (map1Time >= 5)
            {
                // The timer restarts at zero, so an active marker is rechecked about every 5
                // seconds of accumulated frame time rather than every frame.
                map1Time = 0;
                GameObject[] enemigos = null;
                int Found = 0;
                enemigos = GameObject.FindGameObjectsWithTag("Blue");
                // Found is 1 after this loop if at least one Blue object lies closer than 20 units
                // to the marker.
                foreach (GameObject target in enemigos)
                {
                    float distanceToEnemy = Vector3.Distance(mapCombat1.transform.position, target.transform.position);
                    if (distanceToEnemy < 20)
                        Found = 1;
                }
                // The Red search runs only when a Blue object is near, so Found ends as 1 only if
                // both sides are within 20 units. Example: Blue at 12 units and the nearest Red at
                // 25 units gives Found 0, and the marker is retired.
                if (Found == 1)
                {
                    Found = 0;
                    enemigos = GameObject.FindGameObjectsWithTag("Red");
                    foreach (GameObject target in enemigos)
                    {
                        float distanceToEnemy = Vector3.Distance(mapCombat1.transform.position, target.transform.position);
                        if (distanceToEnemy < 20)
                            Found = 1;
                    }
                }
                if (Found == 0)
                {
                    // Markers 1 and 2 are moved to z = 9000 and then deactivated. Markers 3 and 4
                    // below are only deactivated and keep their position.
                    int smx = 9000;
                    Vector3 end = mapCombat1.transform.position;
                    end.z = smx;
                    mapCombat1.transform.position = end;
                    mapCombat1.active = false;
                }
            }
        }
        if (mapCombat2.active == ti)
        {
            map2Time += Time.deltaTime;
            if (map2Time >= 5.5f)
            {
                map2Time = 0;
                GameObject[] enemigos = null;
                int Found = 0;
                enemigos = GameObject.FindGameObjectsWithTag("Blue");
                foreach (GameObject target in enemigos)
                {
                    float distanceToEnemy = Vector3.Distance(mapCombat2.transform.position, target.transform.position);
                    if (distanceToEnemy < 20)
                        Found = 1;
                }
                if (Found == 1)
                {
                    Found = 0;
                    enemigos = GameObject.FindGameObjectsWithTag("Red");
                    foreach (GameObject target in enemigos)
                    {
                        float distanceToEnemy = Vector3.Distance(mapCombat2.transform.position, target.transform.position);
                        if (distanceToEnemy < 20)
                            Found = 1;
                    }
                }
                if (Found == 0)
                {
                    int smx = 9000;
                    Vector3 end = mapCombat2.transform.position;
                    end.z = smx;
                    mapCombat2.transform.position = end;
                    mapCombat2.active = false;
                }
            }
        }
        if (mapCombat3.active == ti)
        {
            map3Time += Time.deltaTime;
            if (map3Time >= 5.8f)
            {
                map3Time = 0;
                GameObject[] enemigos = null;
                int Found = 0;
                enemigos = GameObject.FindGameObjectsWithTag("Blue");
                foreach (GameObject target in enemigos)
                {
                    float distanceToEnemy = Vector3.Distance(mapCombat3.transform.position, target.transform.position);
                    if (distanceToEnemy < 20)
                        Found = 1;
                }
                if (Found == 1)
                {
                    Found = 0;
                    enemigos = GameObject.FindGameObjectsWithTag("Red");
                    foreach (GameObject target in enemigos)
                    {
                        float distanceToEnemy = Vector3.Distance(mapCombat3.transform.position, target.transform.position);
                        if (distanceToEnemy < 20)
                            Found = 1;
                    }
                }
                if (Found == 0)
                {
                    // Unlike markers 1 and 2, this marker is deactivated without being moved.
                    mapCombat3.active = false;
                }
            }
        }
        if (mapCombat4.active == ti)
        {
            map4Time += Time.deltaTime;
            if (map4Time >= 6.2f)
            {

                map4Time = 0;
                GameObject[] enemigos = null;
                int Found = 0;
                enemigos = GameObject.FindGameObjectsWithTag("Blue");
                foreach (GameObject target in enemigos)
                {
                    float distanceToEnemy = Vector3.Distance(mapCombat4.transform.position, target.transform.position);
                    if (distanceToEnemy < 20)
                        Found = 1;
                }
                if (Found == 1)
                {
                    Found = 0;
                    enemigos = GameObject.FindGameObjectsWithTag("Red");
                    foreach (GameObject target in enemigos)
                    {
                        float distanceToEnemy = Vector3.Distance(mapCombat4.transform.position, target.transform.position);
                        if (distanceToEnemy < 20)
                            Found = 1;
                    }
                }
                if (Found == 0)
                {
                    mapCombat4.active = false;
                }
            }
        }
    }

    /// <summary>
    /// Hacking_Now is set even when a message is already pending; only the message post depends on
    /// Message being 0.
    /// </summary>
    public virtual void inHack_Range()
    {
        Hacking_Now = 1;
        // Message works as a single pending-message slot: these methods post only when it is 0 and
        // none of them clears it. Events that arrive while it is 1 are dropped until other code
        // resets it.
        if (Message == 0)
        {
            time_to_show_message = 0;
            Message = 1;
            Message_code = 304;
        }
    }

    /// <summary>
    /// Posts code 303 under the same Message == 0 rule.
    /// </summary>
    public virtual void not_inHack_Range()
    {
        if (Message == 0)
        {
            time_to_show_message = 0;
            Message = 1;
            Message_code = 303;
        }
    }
    public virtual void Turret_Hacking_Sucess()
    {
        if (Message == 0)
        {
            time_to_show_message = 0;
            Message = 1;
            Message_code = 305;
        }
    }
    public virtual void Unable_to_Hack()
    {
        if (Message == 0)
        {
            time_to_show_message = 0;
            Message = 1;
            Message_code = 306;
        }
    }
    /// <summary>
    /// Posts code 32 without a position, so no combat marker is placed for this kind of attack.
    /// </summary>
    public virtual void UnitUnderAttack_Gas()
    {
        if (Message == 0)
        {
            time_to_show_message = 0;
            Message = 1;
            Message_code = 32;

        }
    }
    /// <summary>
    /// The whole body, including the voice line and marker placement, is skipped while a message is
    /// pending.
    /// </summary>
    public virtual void UnitUnderAttack(Vector3 pos)
    {
        if (Message == 0)
        {
            time_to_show_message = 0;
            Message = 1;
            Message_code = 3;
            UnderAttackPos = pos;
            // Unity's SendMessage calls a method named PlaySFX on the components of voiceAudio and
            // passes the clip to it.
            voiceAudio.SendMessage("PlaySFX", our_troops_are_engaging_enemy);
            bool setAlert = false;
            float distanceToEnemy = 0;
            // Markers fill in order. An inactive marker takes pos. An active marker that is more
            // than 15 units from pos passes the alert on to the next marker. An active marker that
            // is within 15 units stops the chain. Example: marker 1 at (0,0,0) and pos at (10,0,0)
            // gives a distance of 10, and nothing new is placed. With pos at (30,0,0), marker 2 is
            // tried instead.
            if (!mapCombat1.active)
            {
                mapCombat1.transform.position = pos;
                mapCombat1.active = true;
            }
            else
            {
                distanceToEnemy = Vector3.Distance(mapCombat1.transform.position, pos);
                if (distanceToEnemy > 15)
                    setAlert = true;
            }
            if (setAlert == true)
            {
                setAlert = false;
                // Marker 2 is considered only when marker 1 is active and far away. An inactive
                // marker 2 is never used for a position that lies near marker 1.
                if (!mapCombat2.active)
                {
                    mapCombat2.transform.position = pos;
                    mapCombat2.active = true;
                }
                else
                {
                    distanceToEnemy = Vector3.Distance(mapCombat2.transform.position, pos);
                    if (distanceToEnemy > 15)
                        setAlert = true;
                }
            }
            if (setAlert == true)
            {
                setAlert = false;
                if (!mapCombat3.active)
                {
                    mapCombat3.transform.position = pos;
                    mapCombat3.active = true;
                }
                else
                {
                    distanceToEnemy = Vector3.Distance(mapCombat3.transform.position, pos);
                    if (distanceToEnemy > 15)
                        setAlert = true;
                }
            }
            if (setAlert == true)
            {
                setAlert = false;
                if (!mapCombat4.active)
                {
                    mapCombat4.transform.position = pos;
                    mapCombat4.active = true;
                }
                else
                {
                    distanceToEnemy = Vector3.Distance(mapCombat4.transform.position, pos);
                    // When all four markers are active and pos is more than 15 units from each of
                    // them, setAlert ends true but no marker is placed.
                    if (distanceToEnemy > 15)
                        setAlert = true;
                }
            }

        }

    }

    /// <summary>
    /// Posts code 5 and plays the turret clip, both under the pending-message rule; DoubleTComplete
    /// differs only in posting code 6.
    /// </summary>
    public virtual void SingleTComplete()
    {
        if (Message == 0)
        {
            time_to_show_message = 0;
            Message = 1;
            Message_code = 5;
            voiceAudio.SendMessage("PlaySFX", turret_deployment_complete);
        }
    }

    public virtual void DoubleTComplete()
    {
        if (Message == 0)
        {
            time_to_show_message = 0;
            Message = 1;
            Message_code = 6;
            voiceAudio.SendMessage("PlaySFX", turret_deployment_complete);
        }
    }

    /// <summary>
    /// Uses code 4 and the bunker clip.
    /// </summary>
    public virtual void BunkerComplete()
    {
        if (Message == 0)
        {
            time_to_show_message = 0;
            Message = 1;
            Message_code = 4;
            voiceAudio.SendMessage("PlaySFX", bunker_deployment_complete);
        }
    }

    /// <summary>
    /// Each method from here to light_smoke_audio_grenade_away only forwards to the matching
    /// AudioVoices method, with no message post or cooldown.
    /// </summary>
    public virtual void activate_medium_barrier()
    {
        AudioVoices.medium_barrier_on();
    }
    public virtual void disable_medium_barrier()
    {
        AudioVoices.medium_barrier_off();
    }
    public virtual void laser_marker_deployed()
    {
        AudioVoices.laser_marker_yes();
    }
    public virtual void turan_on()
    {
        AudioVoices.turan_yes();
    }
    public virtual void turan_off()
    {
        AudioVoices.turan_no();
    }
    public virtual void light_Recon_cloak_on()
    {
        AudioVoices.reconCloack_on();
    }
    public virtual void light_Recon_cloak_off()
    {
        AudioVoices.reconCloack_off();
    }
    public virtual void Uber_cloackON()
    {
        AudioVoices.Ubercloak_on();
    }
    public virtual void Uber_cloackOFF()
    {
        AudioVoices.Ubercloak_off();
    }
    public virtual void santos_on()
    {
        AudioVoices.activate_Santos_barrage();
    }
    public virtual void north_fire_away()
    {
        AudioVoices.north_throw_fire();
    }
    public virtual void north_stun_away()
    {
        AudioVoices.north_throw_stun();
    }
    public virtual void North_cloack_ON()
    {
        AudioVoices.NorthCloak_on();
    }
    public virtual void North_cloack_OFF()
    {
        AudioVoices.NorthCloak_off();
    }
    public virtual void activate_devotion()
    {
        AudioVoices.Elc_Devotion_Active();
    }
    public virtual void RGC_Tele()
    {
        AudioVoices.RGC_Tele_Done();
    }
    public virtual void RGC_CloakOn()
    {
        AudioVoices.RGC_Cloak_On();
    }
    public virtual void RGC_CloakOff()
    {
        AudioVoices.RGC_Cloak_Off();
    }
    public virtual void Activate_leonis_voice_over()
    {
        AudioVoices.Leonis_On();
    }
    public virtual void Deactivate_leonis_voice_over()
    {
        AudioVoices.Leonis_Off();
    }

    public virtual void heavy_frag_audio_grenade_away()
    {
        AudioVoices.heavy_trow_frag();
    }

    public virtual void heavy_emp_audio_grenade_away()
    {
        AudioVoices.heavy_trow_emp();
    }

    public virtual void heavy_smoke_audio_grenade_away()
    {
        AudioVoices.heavy_trow_smoke();
    }

    public virtual void medium_frag_audio_grenade_away()
    {
        AudioVoices.medium_trow_frag();
    }

    public virtual void medium_emp_audio_grenade_away()
    {
        AudioVoices.medium_trow_emp();
    }

    public virtual void medium_smoke_audio_grenade_away()
    {
        AudioVoices.medium_trow_smoke();
    }

    public virtual void light_frag_audio_grenade_away()
    {
        AudioVoices.light_trow_frag();
    }

    public virtual void light_emp_audio_grenade_away()
    {
        AudioVoices.light_trow_emp();
    }

    public virtual void light_smoke_audio_grenade_away()
    {
        AudioVoices.light_trow_smoke();
    }

    /// <summary>
    /// As iterator methods, these coroutines run only when they are started with StartCoroutine; a
    /// plain call returns an enumerator and does nothing.
    /// </summary>
    public virtual IEnumerator UnitUpgraded()
    {
        // The code is posted without checking Message, so it overwrites any pending message, and
        // time_to_show_message is not reset.
        if (time_audio_play == 0)
        {
            Message = 1;
            Message_code = 19;
            time_audio_play = 1;
            // time_audio_play stays 1 for 0.4 seconds, and Door_Hacked and UnitDown share it. Any
            // of the three that is called in that window ends at once with no effect.
            yield return new WaitForSeconds(.4f);
            time_audio_play = 0;
        }
    }

    public virtual IEnumerator Door_Hacked()
    {
        if (time_audio_play == 0)
        {
            Message = 1;
            Message_code = 307;
            time_audio_play = 1;
            yield return new WaitForSeconds(.4f);
            time_audio_play = 0;
        }
    }

    /// <summary>
    /// This method shares time_audio_move with UnitMove, so a taking-fire call and a move order
    /// block each other for 0.4 seconds.
    /// </summary>
    public virtual IEnumerator UnitTakingFire()
    {
        if (time_audio_move == 0)
        {
            Message = 1;
            Message_code = 150;
            time_audio_move = 1;
            AudioVoices.UnitTakingFireN();
            yield return new WaitForSeconds(.4f);
            time_audio_move = 0;
        }
    }

    /// <summary>
    /// down is passed straight to AudioVoices.UnitDownN.
    /// </summary>
    public virtual IEnumerator UnitDown(int down)
    {
        if (time_audio_play == 0)
        {
            Message = 1;
            Message_code = 150;
            time_audio_play = 1;
            AudioVoices.UnitDownN(down);
            yield return new WaitForSeconds(.4f);
            time_audio_play = 0;
        }
    }

    /// <summary>
    /// Posts code 313 with no guard and no cooldown, replacing whatever code was pending.
    /// </summary>
    public virtual void NoMoreEngineers()
    {
        Message = 1;
        Message_code = 313;
    }

    /// <summary>
    /// This method has its own flag, time_audio_play2, so attack lines are not blocked by the other
    /// voice cooldowns.
    /// </summary>
    public virtual IEnumerator UnitAttack()
    {
        if (time_audio_play2 == 0)
        {
            Message = 1;
            Message_code = 150;
            time_audio_play2 = 1;
            AudioVoices.UnitAttackN();
            yield return new WaitForSeconds(.4f);
            time_audio_play2 = 0;
        }
    }
    /// <summary>
    /// This method uses its own flag with a 1.4 second window. The voice coroutine is started on
    /// this component, so it runs only while this component is able to run coroutines.
    /// </summary>
    public virtual IEnumerator UnitSelected()
    {
        if (time_audio_play3 == 0)
        {
            time_audio_play3 = 1;
            StartCoroutine(AudioVoices.UnitSelected());
            yield return new WaitForSeconds(1.4f);
            time_audio_play3 = 0;
        }
    }
    /// <summary>
    /// This method posts no message. It only plays the move order under the time_audio_move
    /// cooldown.
    /// </summary>
    public virtual IEnumerator UnitMove()
    {
        if (time_audio_move == 0)
        {
            time_audio_move = 1;
            AudioVoices.UnitMoveOrder();
            yield return new WaitForSeconds(.4f);
            time_audio_move = 0;
        }
    }

    public virtual void Reassign_selectedMesh (GameObject Objecto)
    {
        // Forwards Objecto by SendMessage to a method named reSelectedMesh on target_script.
        target_script.SendMessage("reSelectedMesh", Objecto);
    }

    /// <summary>
    /// The setting is applied only while Cinematic_Enabled is true. Any DField value other than 0
    /// or 1 leaves DepthF as it is.
    /// </summary>
    public virtual void Check_Dfield()
    {
        bool bb = true;

        // PlayerPrefs.GetInt returns 0 for a missing key, so depth of field is turned off when the
        // setting was never saved.
        int usedFild = PlayerPrefs.GetInt("DField");

        if (usedFild == 1)
        {
            if (Cinematic_Enabled == bb)
                if (DepthF)
                    DepthF.enabled = true;
        }

        else if (usedFild == 0)
        {
            if (Cinematic_Enabled == bb)
                if (DepthF)
                    DepthF.enabled = false;
        }
    }

    /// <summary>
    /// Sun-tagged lights get soft shadows and Dynamic_Light-tagged lights get hard shadows;
    /// DisableShadows sets both groups to none.
    /// </summary>
    public virtual void EnableShadows()
    {
        GameObject[] enemigos = null;
        enemigos = GameObject.FindGameObjectsWithTag("Sun");
        foreach (GameObject target1 in enemigos)
        {
            // Every object with these tags must carry a Light component, because the GetComponent
            // result is used without a check.
            Light lr = (Light)target1.GetComponent(typeof(Light));
            lr.shadows = LightShadows.Soft;
        }
        enemigos = GameObject.FindGameObjectsWithTag("Dynamic_Light");
        foreach (GameObject target1 in enemigos)
        {
            Light lr = (Light)target1.GetComponent(typeof(Light));
            lr.shadows = LightShadows.Hard;
        }
    }

    public virtual void DisableShadows()
    {
        GameObject[] enemigos = null;
        enemigos = GameObject.FindGameObjectsWithTag("Sun");
        foreach (GameObject target1 in enemigos)
        {
            Light lr = (Light)target1.GetComponent(typeof(Light));
            lr.shadows = LightShadows.None;
        }
        enemigos = GameObject.FindGameObjectsWithTag("Dynamic_Light");
        foreach (GameObject target1 in enemigos)
        {
            Light lr = (Light)target1.GetComponent(typeof(Light));
            lr.shadows = LightShadows.None;
        }
    }

    public virtual void Enable_SSR()
    {
        // The Unity object test skips an SSR_Effect that is unassigned or destroyed.
        if (SSR_Effect)
           SSR_Effect.enabled = true;
    }

    public virtual void Disable_SSR()
    {
        if (SSR_Effect)
            SSR_Effect.enabled = false;
    }

    public virtual void Enable_FXAA()
    {
        fxaa_mono.enabled = true;
    }

    public virtual void Disable_FXAA()
    {
        fxaa_mono.enabled = false;
    }

    public virtual void ShowTips()
    {
        show_tooltips = true;
    }

    public virtual void HideTips()
    {
        show_tooltips = false;
    }

    public virtual void ManageTips()
    {
        // A missing Tips key reads as 0, so tooltips are shown only when the stored value is
        // exactly 1.
        int um = PlayerPrefs.GetInt("Tips");

        if (um == 1)
            ShowTips();
        else
            HideTips();
    }

    public virtual void ManageText()
    {
    }

    /// <summary>
    /// The vdamage setting is read on each call and toggles the Projector on every
    /// BigExplosion-tagged object. Objects without a Projector are skipped.
    /// </summary>
    public virtual void Check_BDamage()
    {
        GameObject[] enemigos = null;
        enemigos = GameObject.FindGameObjectsWithTag("BigExplosion");
        // The default of 1 turns the projectors on when the key has never been saved.
        int mEffect = PlayerPrefs.GetInt("vdamage", 1);
        if (mEffect == 1)
        {

            for (int target = 0; target < enemigos.Length; target++)
            {
                GameObject target1 = enemigos[target];

                Projector lr = (Projector)target1.GetComponent(typeof(Projector));
                if (lr)
                    lr.enabled = true;
            }
        }
        else
        {
            for (int target = 0; target < enemigos.Length; target++)
            {
                GameObject target1 = enemigos[target];

                Projector lr = (Projector)target1.GetComponent(typeof(Projector));
                if (lr)
                    lr.enabled = false;
            }
        }
    }

    public virtual void SetupWater()
    {
        // waterfx defaults to 1, which sends quality 5; any other stored value sends quality 1.
        int waterfxa = PlayerPrefs.GetInt("waterfx", 1);
        GameObject[] water;
        if (waterfxa == 1)
        {
            water = null;
            water = GameObject.FindGameObjectsWithTag("myWater");
            foreach (GameObject waterx in water)
            {
                // SendMessage without options needs a receiver on each water object, and Unity
                // logs an error for an object that has none.
                waterx.SendMessage("SetQualitynow", 5);
            }
        }
        else
        {
            water = GameObject.FindGameObjectsWithTag("myWater");
            foreach (GameObject waterx in water)
            {
                waterx.SendMessage("SetQualitynow", 1);
            }
        }
    }
    public virtual void DeleteAudio_Sounds()
    {
        // The message goes to every component on this GameObject that has a DeleteSoundsNow
        // method.
        SendMessage("DeleteSoundsNow");
    }

    /// <summary>
    /// idleMusic is a two-state switch. In state 1 the backup track plays or a rock track is
    /// chosen; in state 2 a rock track is playing. The switch acts only when the audio source has
    /// stopped.
    /// </summary>
    public virtual void CheckMusic()
    {
        bool um = true;
        // The else-if below belongs to the idleMusic == 1 test, so state 2 is also handled only
        // while dynamic_music is true.
        if (dynamic_music == um)
            if (idleMusic == 1)
            {
                if (!audio.isPlaying)
                {
                    // Random.Range with int arguments returns 0 to 99, so dice <= 40 gives a rock
                    // track 41 times in 100 and the backup track otherwise.
                    int dice = Random.Range(0, 100);
                    if (dice <= 40)
                    {

                        idleMusic = 2;
                        // dceo splits 0 to 99 into bands of ten, with the first band also taking
                        // 0. A band whose track is unassigned falls back, usually to rockmusic1.
                        // Example: dceo 45 picks rockmusic5 if it is set, then rockmusic3, then
                        // rockmusic1. The value 100 is never drawn.
                        int dceo = Random.Range(0, 100);
                        if (dceo <= 10)
                            audio.clip = rockmusic1;
                        else if (dceo > 10 && dceo <= 20)
                            if (rockmusic2)
                                audio.clip = rockmusic2;
                            else
                                audio.clip = rockmusic1;
                        else if (dceo > 20 && dceo <= 30)
                            if (rockmusic3)
                                audio.clip = rockmusic3;
                            else
                                audio.clip = rockmusic1;
                        else if (dceo > 30 && dceo <= 40)
                            if (rockmusic4)
                                audio.clip = rockmusic4;
                            else
                                audio.clip = rockmusic1;
                        else if (dceo > 40 && dceo <= 50)
                            if (rockmusic5)
                                audio.clip = rockmusic5;
                            else if (rockmusic3)
                                audio.clip = rockmusic3;
                            else
                                audio.clip = rockmusic1;
                        else if (dceo > 50 && dceo <= 60)
                        {
                            // For dceo 51 to 60 with no rockmusic1, the clip is not changed, so
                            // the previous clip plays again.
                            if (rockmusic1)
                                audio.clip = rockmusic1;
                        }
                        else if (dceo > 60 && dceo <= 70)
                            if (rockmusic2)
                                audio.clip = rockmusic2;
                            else
                                audio.clip = rockmusic1;
                        else if (dceo > 70 && dceo <= 80)
                            if (rockmusic3)
                                audio.clip = rockmusic3;
                            else
                                audio.clip = rockmusic1;
                        else if (dceo > 80 && dceo <= 90)
                            if (rockmusic4)
                                audio.clip = rockmusic4;
                            else
                                audio.clip = rockmusic1;
                        else if (dceo > 90 && dceo <= 100)
                            if (rockmusic5)
                                audio.clip = rockmusic5;
                            else if (rockmusic4)
                                audio.clip = rockmusic4;
                            else
                                audio.clip = rockmusic1;

                        audio.Play();
                    }
                    else
                    {
                        // The state stays 1, so the next silence rolls the dice again.
                        idleMusic = 1;
                        audio.clip = backupMusic;
                        audio.Play();
                    }
                }
            }
        else if (idleMusic == 2)
        {
            // Once a rock track ends, the switch returns to state 1 and the backup track always
            // plays next.
            if (!audio.isPlaying)
            {
                idleMusic = 1;
                audio.clip = backupMusic;
                audio.Play();
            }
        }
    }
}
