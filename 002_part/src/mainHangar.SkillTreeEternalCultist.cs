/*
 * Draws the Eternal Life Cultist skill tree for the squad prefab chosen by activeSquad_id, and
 * lets a left click buy one skill at a time. Each skill's state is an int flag on the squad's
 * tsquad component: 0 draws a grey (_BW) icon and 1 a coloured one, and upgradePoints gates every
 * purchase. Every skill block runs in the same order: icon, caption when LANG is 0, a hover test
 * on the icon rectangle, a description while hovered, then on mouse down either the purchase
 * sequence or the Play_gui_Error coroutine. A purchase calls mouse_clicked, SaveOriginalXP and
 * SlotUpgraded, sends the squad its skill message and subTractPoint, and raises the skill's
 * undo_ELC_ flag plus undo_button. Prerequisites run from Devotion to Faith Shield, then into
 * either the Divine Inspiration branch or the Beacon of Light branch, and the last skill of each
 * branch unlocks Avatar Shield.
 */
using UnityEngine;


public partial class mainHangar : MonoBehaviour {

    /// <summary>
    /// Must run during Unity's OnGUI pass, because it calls GUI drawing functions and reads
    /// Event.current. Drawing and click handling happen in the same pass.
    /// </summary>
    public virtual void EternalCultist() {
        
        // Copied once per call, so a purchase later in the same pass does not lower it. No two
        // icon rectangles below overlap, so a single mouse-down can match at most one skill.
        int currPoint = 0;
        
        // The title uses the larger font. The font is set back to aFont12 at once, so every
        // caption and description below uses the small font.
        GUI.skin.font = aFont16;
        GUI.Label(new Rect(450, 237, 248, 164), "Eternal Life Cultist");
        GUI.skin.font = aFont12;

        // If the prefab has no tsquad component, this cast yields null and reading upgradePoints
        // on the next line throws.
        tsquad aSquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        currPoint = aSquad.upgradePoints;

        // The entry arrow into Devotion is always coloured, because Devotion has no prerequisite.
        GUI.DrawTexture(new Rect(324, 461, 20, 28), smallArrow, ScaleMode.StretchToFill, true);

        //////// DEVOTION ///////////
        if ( aSquad.elc_devotion==0 )
             GUI.DrawTexture(new Rect(348, 445, 60, 60), skill_Devotion_BW, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(348, 445, 60, 60), skill_Devotion, ScaleMode.StretchToFill, true);

        // Captions and descriptions are drawn only when LANG is 0. Any other value shows icons and
        // arrows with no text.
        if (LANG == 0)
            GUI.Label(new Rect(350, 504, 208, 164), "Devotion");

        // Input.mousePosition counts from the bottom-left of the screen, while GUI rectangles
        // count from the top-left. X is compared directly and Y is flipped below. X uses strict
        // bounds, so x = 348 is not a hover and x = 349 is.
        if (Input.mousePosition.x > 348 && Input.mousePosition.x < 348+60)
        {
            // Example: with Screen.height 768 and a mouse y of 300, inY is 468. That falls inside
            // 445..505, so the pointer is on the Devotion icon.
            float inY = Screen.height - Input.mousePosition.y;
            if (inY >= 445 && inY <= (445 + 60))
            {
                // The highlight frame is drawn over the icon after it, so it appears on top.
                GUI.DrawTexture(new Rect(348, 445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);

                // Descriptions use the title colour. setWhite restores the normal colour
                // afterwards, so later captions are not tinted.
                setTitleColor();
                if (LANG == 0)
                {
                    // Every skill writes its description into the same rectangles at y 264, 276
                    // and 288. Only one icon can be hovered at a time, so the texts never
                    // overprint each other.
                    GUI.Label(new Rect(449, 264, 608, 164), "The cultists' devotion allows them to perform exceptionally in battle.");
                    GUI.Label(new Rect(449, 276, 608, 164), "Squad earns the devotion ability, which decreases damage taken by 5% and ");
                    GUI.Label(new Rect(449, 288, 608, 164), "and increases speed by 5% while active.");
                }
                setWhite();
                // Clicks are handled only inside the hover test, so a mouse-down elsewhere on
                // screen reaches none of these branches. The event is not marked as used here.
                if (Event.current.type == EventType.mouseDown)
                {
                    // Button 0 is the left button. Right or middle clicks on the icon play the
                    // error sound instead of buying.
                    if (Event.current.button == 0)
                    {
                        // The nested ifs have no braces, so each else pairs with the nearest
                        // unmatched if. Running out of points, or already owning Devotion, ends in
                        // Play_gui_Error.
                        if ( currPoint>0 )
                            if (aSquad.elc_devotion == 0)
                            {
                                mouse_clicked();
                                // Runs before the squad is messaged, so whatever it records
                                // reflects the state before this upgrade.
                                SaveOriginalXP();
                                // Receives the top-left corner of the clicked icon, the same
                                // coordinates used to draw it.
                                SlotUpgraded(348, 445);
                                // The skill message is sent first and subTractPoint second. Both
                                // go by method name to the squad prefab object through
                                // SendMessage.
                                mySquadPrefabs[activeSquad_id].SendMessage("ELC_SetDevotion");
                                mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");


                                // The per-skill flag records which skill was just bought.
                                // undo_button marks that some undo is pending.
                                undo_ELC_SetDevotion = 1;
                                undo_button = 1;
                            }
                            else
                                StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                    }
                    else
                        StartCoroutine(Play_gui_Error());
                   
                }

            }
        }
        // The arrow leading out of Devotion turns coloured once Devotion is owned, signalling that
        // Faith Shield can be bought.
        if (aSquad.elc_devotion == 0)
            GUI.DrawTexture(new Rect(413, 461, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(413, 461, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
        ///// FAITH SHIELD /////

        if (aSquad.elc_faith_shield == 0)
            GUI.DrawTexture(new Rect(436, 445, 60, 60), skill_Faith_Shield_BW, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(436, 445, 60, 60), skill_Faith_Shield, ScaleMode.StretchToFill, true);

        // The Faith Shield caption is tinted with setBlueish. White is restored right after so the
        // following labels draw normally.
        if (LANG == 0)
        {
            setBlueish();
            GUI.Label(new Rect(449, 504, 208, 164), "Faith");
            GUI.Label(new Rect(447, 516, 208, 164), "Shield");
            setWhite();
        }
        // Same hover test as Devotion, shifted to the Faith Shield icon at x 436..496 with the
        // same Y band.
        if (Input.mousePosition.x > 436 && Input.mousePosition.x < 436+60)
        {
            float inY = Screen.height - Input.mousePosition.y;
            if (inY >= 445 && inY <= (445 + 60))
            {
                GUI.DrawTexture(new Rect(436, 445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                if (LANG == 0)
                {
                    GUI.Label(new Rect(449, 264, 608, 164), "The cultists’ faith is their shield. ");
                    GUI.Label(new Rect(449, 276, 608, 164), "Damage taken by the squad is decreased by 10% while Devotion is active.");
                    GUI.Label(new Rect(449, 288, 608, 164), "and increases speed by 5% while active.");
                }
                setWhite();

                if (Event.current.type == EventType.mouseDown)
                {
                    if (Event.current.button == 0)
                    {

                        // Checks run in order: points available, Devotion owned, then Faith Shield
                        // not yet owned. Each failed check plays the error sound.
                        if ( currPoint>0 )
                            if ( aSquad.elc_devotion==1 )
                                if (aSquad.elc_faith_shield == 0)
                                {
                                    mouse_clicked();
                                    SaveOriginalXP();
                                    SlotUpgraded(436, 445);
                                    mySquadPrefabs[activeSquad_id].SendMessage("ELC_SetFaithShield");
                                    mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");

                                    undo_ELC_SetFaithShield = 1;
                                    undo_button = 1;
                                }
                                else
                                    StartCoroutine(Play_gui_Error());
                            else
                                StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                    }
                    else
                        StartCoroutine(Play_gui_Error());
                   
                }

            }
        }
        //////////// DOUBLE ARROW UL /////////
        if ((aSquad.elc_faith_shield) == 0)
            GUI.DrawTexture(new Rect(502, 373, 50, 205), doubleArrow_BW, ScaleMode.StretchToFill, true);
        else if ((aSquad.elc_divine_inspiration == 0) && (aSquad.elc_beacon_light == 0))
            GUI.DrawTexture(new Rect(502, 373, 50, 205), doubleArrow, ScaleMode.StretchToFill, true);
        else if (aSquad.elc_divine_inspiration == 1)
            GUI.DrawTexture(new Rect(502, 373, 50, 205), arrow_double_up, ScaleMode.StretchToFill, true);
        else if (aSquad.elc_beacon_light == 1)
            GUI.DrawTexture(new Rect(502, 373, 50, 205), arrow_double_down, ScaleMode.StretchToFill, true);
        //////////////////////////


        if ((aSquad.elc_divine_wrath==1) || (aSquad.elc_focus==1))
        {
            // The second fork arrow at x 801 is coloured only once Divine Wrath or Focus is owned,
            // and points up or down by branch. If neither branch flag is set in that case, nothing
            // is drawn here. Otherwise it falls back to grey, either neutral or pointing toward
            // the chosen branch.
            if (aSquad.elc_divine_inspiration == 1)
                GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_up, ScaleMode.StretchToFill, true);
            else if (aSquad.elc_beacon_light == 1)
                GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_down, ScaleMode.StretchToFill, true);
        }
        else if ((aSquad.elc_divine_inspiration == 0) && (aSquad.elc_beacon_light == 0))
            GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_BW, ScaleMode.StretchToFill, true);
        else if (aSquad.elc_divine_inspiration == 1)
            GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_BW_up, ScaleMode.StretchToFill, true);
        else if (aSquad.elc_beacon_light == 1)
            GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_BW_down, ScaleMode.StretchToFill, true);



        /////// DIVINE INSPIRATION ////////
        if (aSquad.elc_divine_inspiration == 0)
         {
            // The Divine Inspiration icon and its outgoing arrow share one flag, so the arrow
            // toward Avatar lights up together with the icon.
            GUI.DrawTexture(new Rect(556, 361, 60, 60), skill_Divine_Inspiration_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(622, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(556, 361, 60, 60), skill_Divine_Inspiration, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(622, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
        }

        // Two labels split the caption over two lines, with x offsets chosen to centre each word
        // under the icon.
        if (LANG == 0)
        {
            GUI.Label(new Rect(566, 420, 208, 164), "Divine");
            GUI.Label(new Rect(552, 433, 208, 164), "Inspiration");
        }
        // Divine Inspiration shares its x range with Beacon of Light. Only the Y band (361..421
        // here, 529..589 there) tells the two apart.
        if (Input.mousePosition.x > 556 && Input.mousePosition.x < 556+60)
        {
            float inY = Screen.height - Input.mousePosition.y;
            if (inY >= 361 && inY <= (361 + 60))
            {
                GUI.DrawTexture(new Rect(556, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                if (LANG == 0)
                {
                    // The description text is fixed per skill and is not derived from any squad
                    // value.
                    GUI.Label(new Rect(449, 264, 608, 164), "The cultists believe their cause to be righteous, and their enemies");
                    GUI.Label(new Rect(449, 276, 608, 164), "to deserve capital punishment.");
                    GUI.Label(new Rect(449, 288, 608, 164), "Squad deals an increased +15% damage while Devotion is active.");
                }
                setWhite();

                // Same click handling as the earlier skills: anything other than a left click on
                // this icon plays the error sound.
                if (Event.current.type == EventType.mouseDown)
                {
                    if (Event.current.button == 0)
                    {
                        // The first check blocks the upper branch once Beacon of Light is owned,
                        // which makes the two branches mutually exclusive. Example: Faith Shield 1
                        // and Beacon 1 with points left still play the error sound. Four nested
                        // conditions pair with four elses.
                        if ((aSquad.elc_beacon_light == 0))
                        if ( currPoint>0 )
                            if ( aSquad.elc_divine_inspiration==0 )
                                if ( aSquad.elc_faith_shield==1 )
                                {
                                    mouse_clicked();
                                    // As with the other skills, this snapshot comes before any
                                    // message changes the squad.
                                    SaveOriginalXP();
                                    SlotUpgraded(556, 361);
                                    // Sends the Divine Inspiration message to the same prefab
                                    // whose tsquad was read at the top.
                                    mySquadPrefabs[activeSquad_id].SendMessage("ELC_SetDivineInspiration");
                                    mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");

                                    // Sets its own undo flag, leaving the flags of other skills
                                    // untouched.
                                    undo_ELC_SetDivineInspiration =1;
                                    undo_button = 1;
                                }
                                else
                                    StartCoroutine(Play_gui_Error());
                            else
                                StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                    }
                    else
                        StartCoroutine(Play_gui_Error());
                    
                }

            }
        }

        //// AVATAR !!
        if (aSquad.elc_avatar == 0)
        {
            // The Avatar icon and the arrow toward Focus are both driven by elc_avatar.
            GUI.DrawTexture(new Rect(645, 361, 60, 60), skill_Avatar_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(709, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(645, 361, 60, 60), skill_Avatar, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(709, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
        }
        // setBlueish is applied whatever the language, and setWhite follows the caption in either
        // case.
        setBlueish();
        if (LANG == 0)
            GUI.Label(new Rect(652, 420, 208, 164), "Avatar");
        setWhite();
        // Hover region for Avatar is x 646..704 (strict) and y 361..421 (inclusive).
        if (Input.mousePosition.x > 645 && Input.mousePosition.x < 645+60)
        {
            float inY = Screen.height - Input.mousePosition.y;
            if (inY >= 361 && inY <= (361 + 60))
            {
                GUI.DrawTexture(new Rect(645, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                // Sets the description colour for Avatar's hover text.
                setTitleColor();
                if (LANG == 0)
                {
                    GUI.Label(new Rect(449, 264, 608, 164), "The cultists become avatars of destruction.");
                    GUI.Label(new Rect(449, 276, 608, 164), "Squad’s rate of fire is increased by 15%.");
                }
                setWhite();
                if (Event.current.type == EventType.mouseDown)
                {
                    if (Event.current.button == 0)
                    {
                        // Requires Divine Inspiration. Beacon of Light is not checked here because
                        // this screen never lets Divine Inspiration be bought alongside it.
                        if (currPoint > 0)
                            if (aSquad.elc_divine_inspiration == 1)
                                if (aSquad.elc_avatar == 0)
                                {
                                    mouse_clicked();
                                    SaveOriginalXP();
                                    SlotUpgraded(645, 361);
                                    mySquadPrefabs[activeSquad_id].SendMessage("ELC_SetAvatar");
                                    mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                    // This purchase records undo_ELC_SetAvatar along with the
                                    // shared undo_button.
                                    undo_ELC_SetAvatar = 1;
                                    undo_button = 1;
                                }
                                else
                                    StartCoroutine(Play_gui_Error());
                            else
                                StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                    }
                    else
                        StartCoroutine(Play_gui_Error());

                }

            }
        }

        ///// FOCUS /////
        if ( aSquad.elc_focus==0 )
            GUI.DrawTexture(new Rect(733, 361, 60, 60), skill_Focus_BW, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(733, 361, 60, 60), skill_Focus, ScaleMode.StretchToFill, true);

        // The Focus caption uses the default colour, unlike the blue-tinted captions of Faith
        // Shield, Avatar, Paladin and Avatar Shield.
        if (LANG == 0)
            GUI.Label(new Rect(743, 420, 208, 164), "Focus");

        // Hover test for Focus, the last icon of the upper branch, at x 733..793.
        if (Input.mousePosition.x > 733 && Input.mousePosition.x < (733+ 60))
        {
            float inY = Screen.height - Input.mousePosition.y;
            if (inY >= 361 && inY <= (361 + 60))
            {
                GUI.DrawTexture(new Rect(733, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                if (LANG == 0)
                {
                    GUI.Label(new Rect(449, 264, 608, 164), "The cultists are able to concentrate even on the most critical battlezones.");
                    GUI.Label(new Rect(449, 276, 608, 164), "The duration of the Devotion ability is increased by 5 seconds.");
                }
                setWhite();
                if (Event.current.type == EventType.mouseDown)
                {
                    if (Event.current.button == 0)
                    {
                        // Order of checks: points, Focus not owned, Avatar owned. Owning Focus
                        // satisfies one of the two prerequisites of Avatar Shield.
                        if ( currPoint>0 )
                            if ( aSquad.elc_focus==0 )
                                if ( aSquad.elc_avatar==1 )
                                {
                                    mouse_clicked();
                                    SaveOriginalXP();
                                    SlotUpgraded(733, 361);
                                    mySquadPrefabs[activeSquad_id].SendMessage("ELC_SetFocus");
                                    mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");


                                    // Records this purchase for the undo logic; undo_button is set
                                    // alongside it.
                                    undo_ELC_SetFocus = 1;
                                    undo_button = 1;
                                }
                                else
                                    StartCoroutine(Play_gui_Error());
                            else
                                StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                    }
                    else
                        StartCoroutine(Play_gui_Error());
                   
                }

            }
        }
        ///////////// ROW II

        // BEACON OF LIGHT ///
        if (aSquad.elc_beacon_light == 0)
         {
            // Start of the lower branch. Its three icons share x positions with the upper branch
            // and sit 168 pixels lower.
            GUI.DrawTexture(new Rect(556, 529, 60, 60), skill_Beacon_of_Light_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(622, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(556, 529, 60, 60), skill_Beacon_of_Light, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(622, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
        }

        // Two-line caption for Beacon of Light, placed under the icon at y 588 and 601.
        if (LANG == 0)
        {
            GUI.Label(new Rect(561, 588, 208, 164), "Beacon");
            GUI.Label(new Rect(560, 601, 208, 164), "of Light");
        }
        // Hover region for Beacon of Light, with the Y band 529..589 set below.
        if (Input.mousePosition.x > 556 && Input.mousePosition.x < 556+60)
        {
            float inY = Screen.height - Input.mousePosition.y;
            if (inY >= 529 && inY <= (529 + 60))
            {
                GUI.DrawTexture(new Rect(556, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                if (LANG == 0)
                {
                    GUI.Label(new Rect(449, 264, 608, 164), "The righteous fury of battle inspires allied troops.");
                    GUI.Label(new Rect(449, 276, 608, 164), "Friendly units near the squad deal an increased 10% damage.");
                }
                setWhite();
                if (Event.current.type == EventType.mouseDown)
                {
                    if (Event.current.button == 0)
                    {
                        // Mirrors the Divine Inspiration check: owning Divine Inspiration blocks
                        // this skill. After that it requires points, not yet owned, and Faith
                        // Shield owned, giving four conditions with four elses.
                        if (aSquad.elc_divine_inspiration == 0)
                            if (currPoint > 0)
                                if (aSquad.elc_beacon_light == 0)
                                    if (aSquad.elc_faith_shield == 1)
                                    {
                                        mouse_clicked();
                                        SaveOriginalXP();
                                        SlotUpgraded(556, 529);
                                        mySquadPrefabs[activeSquad_id].SendMessage("ELC_SetBeaconLight");
                                        mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");


                                        // undo_ELC_SetBeaconLight identifies this purchase;
                                        // undo_button signals a pending undo.
                                        undo_ELC_SetBeaconLight = 1;
                                        undo_button = 1;
                                    }
                                    else
                                        StartCoroutine(Play_gui_Error());
                                else
                                    StartCoroutine(Play_gui_Error());
                            else
                                StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                    }
                    else
                        StartCoroutine(Play_gui_Error());
                  
                }

            }
        }

        /////////// PALADIN ///
        if (aSquad.elc_paladin == 0)
        {
            // The Paladin icon and the arrow toward Divine Wrath are both driven by elc_paladin.
            GUI.DrawTexture(new Rect(645, 529, 60, 60), skill_Paladin_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(709, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(645, 529, 60, 60), skill_Paladin, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(709, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
        }
        // The tint is applied before the LANG check and cleared after it, so it affects only the
        // Paladin caption.
        setBlueish();

        if (LANG == 0)
            GUI.Label(new Rect(651, 588, 208, 164), "Paladin");

        setWhite();

        // Hover region for Paladin, with the same x range as Avatar and the lower Y band.
        if (Input.mousePosition.x > 645 && Input.mousePosition.x < 645+60)
        {
            float inY = Screen.height - Input.mousePosition.y;
            if (inY >= 529 && inY <= (529 + 60))
            {
                GUI.DrawTexture(new Rect(645, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                if (LANG == 0)
                {
                    GUI.Label(new Rect(449, 264, 608, 164), "The cultists' faith shield inspires allied troops.");
                    GUI.Label(new Rect(449, 276, 608, 164), "Friendly units near the squad receive 10% less damage.");
                }
                setWhite();
                if (Event.current.type == EventType.mouseDown)
                {
                    if (Event.current.button == 0)
                    {
                        // Requires Beacon of Light, the lower counterpart of Avatar requiring
                        // Divine Inspiration.
                        if ( currPoint>0 )
                            if ( aSquad.elc_beacon_light==1 )
                                if ( aSquad.elc_paladin==0 )
                                {
                                    mouse_clicked();
                                    SaveOriginalXP();
                                    SlotUpgraded(645, 529);
                                    mySquadPrefabs[activeSquad_id].SendMessage("ELC_SetPaladin");
                                    mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");

                                    // Sets the Paladin undo flag for a later undo.
                                    undo_ELC_SetPaladin = 1;
                                    undo_button = 1;
                                }
                                else
                                    StartCoroutine(Play_gui_Error());
                            else
                                StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                    }
                    else
                        StartCoroutine(Play_gui_Error());
                   
                }

            }
        }


        /// DIVNINE WRATH
        if (aSquad.elc_divine_wrath == 0)
            GUI.DrawTexture(new Rect(733, 529, 60, 60), skill_Divine_Wrath_BW, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(733, 529, 60, 60), skill_Divine_Wrath, ScaleMode.StretchToFill, true);

        // Two-line caption for Divine Wrath.
        if (LANG == 0)
        {
            GUI.Label(new Rect(744, 588, 208, 164), "Divine");
            GUI.Label(new Rect(743, 601, 208, 164), "Wrath");
        }
        // Hover region for Divine Wrath, the last icon of the lower branch.
        if (Input.mousePosition.x > 733 && Input.mousePosition.x < 733+60)
        {
            float inY = Screen.height - Input.mousePosition.y;
            if (inY >= 529 && inY <= (529 + 60))
            {
                GUI.DrawTexture(new Rect(733, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                if (LANG == 0)
                {
                    GUI.Label(new Rect(449, 264, 608, 164), "The cultists' faith is only surpassed by their fury.");
                    GUI.Label(new Rect(449, 276, 608, 164), "Squad deals an increased +10% damage on short range attacks, while Devotion ");
                    GUI.Label(new Rect(449, 288, 608, 164), "is active.");
                }
                setWhite();
                if (Event.current.type == EventType.mouseDown)
                {
                    if (Event.current.button == 0)
                    {
                        // Requires Paladin. Owning Divine Wrath satisfies the other prerequisite
                        // of Avatar Shield.
                        if (currPoint > 0)
                            if (aSquad.elc_divine_wrath == 0)
                                if (aSquad.elc_paladin == 1)
                                {
                                    mouse_clicked();
                                    SaveOriginalXP();
                                    SlotUpgraded(733, 529);
                                    mySquadPrefabs[activeSquad_id].SendMessage("ELC_SetDivineWrath");
                                    mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");

                                    // Records the Divine Wrath purchase for undo.
                                    undo_ELC_SetDivineWrath = 1;
                                    undo_button = 1;
                                }
                                else
                                    StartCoroutine(Play_gui_Error());
                            else
                                StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                    }
                    else
                        StartCoroutine(Play_gui_Error());
                    
                }

            }
        }


        //// AVATAR SHIELD
        if (aSquad.elc_avatar_shield == 0)
            GUI.DrawTexture(new Rect(855, 447, 60, 60), skill_Avatar_shield_BW, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(855, 447, 60, 60), skill_Avatar_shield, ScaleMode.StretchToFill, true);

        // Avatar Shield sits to the right of both branches, vertically between them at y 447.
        if (LANG == 0)
        {
            setBlueish();
            GUI.Label(new Rect(863, 506, 208, 164), "Avatar");
            GUI.Label(new Rect(865, 519, 208, 164), "Shield ");
            setWhite();
        }
        // Hover region is x 856..914 with strict bounds and y 447..507 with inclusive bounds.
        if (Input.mousePosition.x > 855 && Input.mousePosition.x < 855+60)
        {
            float inY = Screen.height - Input.mousePosition.y;
            if (inY >= 447 && inY <= (447 + 60))
            {
                GUI.DrawTexture(new Rect(855, 447, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                if (LANG == 0)
                {
                    GUI.Label(new Rect(449, 264, 608, 164), "The most powerful warriors of the cult become shields of faith themselves.");
                    GUI.Label(new Rect(449, 276, 608, 164), "Damage taken by the squad is decreased by 30% while Devotion is active.");
                }
                setWhite();
                if (Event.current.type == EventType.mouseDown)
                {
                    if (Event.current.button == 0)
                    {
                        // Accepts the end of either branch: Divine Wrath or Focus. Either upgrade
                        // path can therefore reach Avatar Shield.
                        if ( currPoint>0 )
                            if ( (aSquad.elc_divine_wrath==1) || (aSquad.elc_focus==1) )
                                if (aSquad.elc_avatar_shield == 0)
                                {
                                    mouse_clicked();
                                    SaveOriginalXP();
                                    SlotUpgraded(855, 447);
                                    mySquadPrefabs[activeSquad_id].SendMessage("ELC_SetAvatarShield");
                                    mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");

                                    // Last purchasable skill; it sets its own undo flag like the
                                    // others.
                                    undo_ELC_SetAvatarShield = 1;
                                    undo_button = 1;
                                }
                                else
                                    StartCoroutine(Play_gui_Error());
                            else
                                StartCoroutine(Play_gui_Error());
                        else
                            StartCoroutine(Play_gui_Error());
                    }
                    else
                        StartCoroutine(Play_gui_Error());
                   
                }

            }
        }




        // Leaves the GUI skin on the small font for whatever draws after this method.
        GUI.skin.font = aFont12;
    }

}
