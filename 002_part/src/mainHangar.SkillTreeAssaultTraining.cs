/*
 * Draws the assault squad's upgrade tree in the hangar with Unity's immediate-mode GUI and turns
 * left clicks on its icons into purchases. AssaultTraining reads the active squad's tsquad
 * component once. For each of ten slots it then draws a grey or coloured icon chosen from that
 * component's ass_* level fields, a caption, a hover highlight with a description in one shared
 * text area, and a click handler. A purchase needs a spare upgrade point and the required levels,
 * then messages the squad prefab to raise the skill and subtract a point, and sets undo flags on
 * this class. The tree runs speed, then armor, then forks into a ballistic-shield row and an
 * energy-shield row that exclude each other.
 */
using UnityEngine;

public partial class mainHangar:MonoBehaviour 
{

    //------------------ASSAULT HANGAR
    public virtual void AssaultTraining()
    {
        // Must run inside an OnGUI pass, because GUI drawing and Event.current are only valid
        // there; every pass redraws the whole tree from the squad's current fields, so no layout
        // state is kept between calls.
        int _upgradeP = 0;
        GUI.skin.font = aFont16;
        // Text is drawn only when LANG is 0; for any other value the icons, arrows, highlights and
        // click handling still work but no heading, caption or description appears.
        if(LANG == 0)
        { GUI.Label(new Rect(450, 237, 248, 164), "Assault Training"); }
       
        // The caption and description labels below rely on this font being set, since none of them
        // sets its own.
        GUI.skin.font = aFont12;
            // Looks up tsquad on the prefab chosen by activeSquad_id; the index must be valid for
            // mySquadPrefabs and the object must carry a tsquad, otherwise the indexer or the
            // dereference on the next line throws before anything else is drawn.
            tsquad _mySquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
            // Read once per call and not refreshed after a purchase. The hover areas do not
            // overlap, so at most one click handler can pass its hit test per mouse event and the
            // stale count is never compared twice.
            _upgradeP = _mySquad.upgradePoints;
            //small arrow 1
            GUI.DrawTexture(new Rect(324, 461, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
            ///--------------------------------FIRST SKILL
            if (_mySquad.ass_speed_enhance == 0)
                GUI.DrawTexture(new Rect(348, 445, 60, 60), skill_Speed_Enchancement_BW, ScaleMode.StretchToFill, true);
            else
                GUI.DrawTexture(new Rect(348, 445, 60, 60), skill_Speed_Enchancement, ScaleMode.StretchToFill, true);

            //----LABEL SpeedEnhancement
            if(LANG == 0)
            {
                // Captions sit just under the 60x60 icon at y 504 and 516; the differing x values
                // offset the shorter and the longer word by hand.
                GUI.Label(new Rect(357, 504, 208, 164), "Speed");
                GUI.Label(new Rect(350, 516, 208, 164), "Enhance");
            }
        //-----------------END LABEL SPEED ENHANCE







        //----mouseover
            if (Input.mousePosition.x > 348)
                if (Input.mousePosition.x < 408)
                {
                    // Input.mousePosition counts y up from the bottom of the screen while GUI
                    // rects count down from the top, so the mouse y is flipped. On a
                    // 768-pixel-high screen, for example, a mouse y of 300 gives 468, which lies
                    // in this icon's 445 to 505 band.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    // x uses strict bounds and y inclusive ones; the single & evaluates both
                    // comparisons, which gives the same result as && here.
                    if (yDraw >= 445 & yDraw <= 505)
                    {
                        // Drawn after the icon, so the highlight overlays whichever grey or
                        // coloured version was drawn above.
                        GUI.DrawTexture(new Rect(348, 445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        // Descriptions are drawn between setTitleColor() and setWhite(), so the
                        // colour change stays on them and the captions that follow start from
                        // white again.
                        setTitleColor();
                        //TEXT DESCRIPTION
                        if(LANG == 0)
                        {
                            // Every slot writes its description to the same rects at 449,264 and
                            // 449,276; only the hovered slot draws, so only one description shows
                            // at a time.
                            GUI.Label(new Rect(449, 264, 508, 164), "Advanced fitness program combined with neural implants.");
                            GUI.Label(new Rect(449, 276, 508, 164), "Increases squad speed by 10%");
                        }
                        setWhite();

                        
                        //-----click event ASSAULT SPEED ENHANCEMENT
                        if(Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                            {
                                // Needs at least one point and this skill still at 0. Each else
                                // binds to the nearest if, so either failing test starts the
                                // Play_gui_Error coroutine, as does any button other than the left
                                // one.
                                if (_upgradeP > 0)
                                    if (_mySquad.ass_speed_enhance == 0)
                                    {
                                        // Success sequence shared by all ten slots: acknowledge
                                        // the click, then SaveOriginalXP, then SlotUpgraded at
                                        // this icon's top-left corner, then the two squad
                                        // messages, then the undo flags.
                                        mouse_clicked();
                                        // Called before either SendMessage, so whatever it reads
                                        // from the squad still reflects the state before this
                                        // purchase.
                                        SaveOriginalXP();
                                        // Gets the same corner (348, 445) that this slot's
                                        // DrawTexture calls use.
                                        SlotUpgraded(348, 445);
                                        // GameObject.SendMessage calls the named method
                                        // synchronously on each component of the prefab that
                                        // defines it. The argument is 1 here and 2 for the second
                                        // speed slot, matching the ass_speed_enhance values the
                                        // later slots test for.
                                        mySquadPrefabs[activeSquad_id].SendMessage("Assault_Speed_Enchance", 1);
                                        // Because the messages run synchronously, _mySquad's
                                        // fields are already changed when slots drawn later in
                                        // this pass read them, while _upgradeP still holds the
                                        // count from before.
                                        mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                        // Marks this purchase in its own undo field and raises
                                        // undo_button; this method only ever sets these to 1 and
                                        // never clears them.
                                        undo_Assault_Speed_Enchance = 1;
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

                }//-------END MOUSEOVER SPEED ENHANCEMENT SKILL

            //-------------------SMALL ARROW 2
            if (_mySquad.ass_speed_enhance == 0)
                GUI.DrawTexture(new Rect(413, 461, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
            else
                GUI.DrawTexture(new Rect(413, 461, 20, 28), smallArrow, ScaleMode.StretchToFill, true);

            ////---------------------------SECOND SKILL
            if (_mySquad.ass_hardened_armor == 0)
                GUI.DrawTexture(new Rect(436, 445, 60, 60), skill_Hardened_Armor_BW, ScaleMode.StretchToFill, true);
            else
                GUI.DrawTexture(new Rect(436, 445, 60, 60), skill_Hardened_Armor, ScaleMode.StretchToFill, true);


            //----LABEL Hardened Armor
            if(LANG == 0)
            {
                // The 2nd, 4th, 6th, 8th and 10th captions are wrapped in setBlueish() and
                // setWhite(), so caption colours alternate along the rows and the tint never
                // reaches the next text drawn.
                setBlueish();
                GUI.Label(new Rect(434, 504, 208, 164), "Hardened");
                GUI.Label(new Rect(446, 516, 208, 164), "Armor");
                setWhite();
            }
            //--------- END LABEL

            // HardenedArmor 1
            if(Input.mousePosition.x > 436)
                if(Input.mousePosition.x<496)
                {
                    // Same y flip as the first slot; this hover area is x 436 to 496 and y 445 to
                    // 505, one slot step (88 pixels) to the right.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    if (yDraw >= 445 & yDraw <= 505)
                    {
                        // Same overlay as the first slot, at this icon's rect.
                        GUI.DrawTexture(new Rect(436, 445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        setTitleColor();
                        if(LANG == 0)
                        {
                            GUI.Label(new Rect(449, 264, 508, 164), "Adds an underlayer of reflective armor");
                            // This is the first of two armor slots; the one on the energy row
                            // states 15%.
                            GUI.Label(new Rect(449, 276, 508, 164), "Increases each unit’s armor by 5%");
                        }
                        setWhite();
                        
                        //-----click event ASSAULT HardenedArmor
                        if (Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                            {
                                // Requires ass_speed_enhance to equal 1 exactly, meaning the first
                                // speed slot is bought, plus a point and armor still at 0; the
                                // three elses pair inward, so each failing test starts
                                // Play_gui_Error.
                                if (_upgradeP > 0)
                                    if (_mySquad.ass_speed_enhance == 1)
                                        if (_mySquad.ass_hardened_armor == 0)
                                        {
                                            mouse_clicked();
                                            SaveOriginalXP();
                                            // Corner (436, 445) matches this slot's icon rect.
                                            SlotUpgraded(436, 445);
                                            // Sends 1 through Assault_HardenedArmor; the second
                                            // armor slot on the energy row sends 2 through the
                                            // same message.
                                            mySquadPrefabs[activeSquad_id].SendMessage("Assault_HardenedArmor", 1);
                                            mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                            // Tier one of armor has its own undo field, separate
                                            // from undo_Assault_HardenedArmor2 set by the
                                            // lower-row slot.
                                            undo_Assault_HardenedArmor = 1;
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
                   
                }//-------END MOUSEOVER HARDENED ARMOR SKILL


            // The fork arrow between the armor slot and the two shield rows is grey until armor is
            // bought, the plain double arrow while neither shield is taken, then an up or down
            // arrow pointing at the chosen row (ballistic at y 361, energy at y 529). The
            // ballistic test comes first, so it wins if both fields were 1, and a combination with
            // neither both at 0 nor either at 1 draws no arrow.
            if (_mySquad.ass_hardened_armor == 0)
                GUI.DrawTexture(new Rect(502, 373, 50, 205), doubleArrow_BW, ScaleMode.StretchToFill, true);
            else
                if (_mySquad.ass_ballistic_shield == 0 & _mySquad.ass_energy_shield == 0)
                    GUI.DrawTexture(new Rect(502, 373, 50, 205), doubleArrow, ScaleMode.StretchToFill, true);
                else
                    if (_mySquad.ass_ballistic_shield == 1)
                        GUI.DrawTexture(new Rect(502, 373, 50, 205), arrow_double_up , ScaleMode.StretchToFill, true);
                    else
                        if (_mySquad.ass_energy_shield == 1)
                            GUI.DrawTexture(new Rect(502, 373, 50, 205), arrow_double_down, ScaleMode.StretchToFill, true);
                    

            ////---------------------------3RD SKILL
            if (_mySquad.ass_ballistic_shield == 0)
                {
                    // Each row slot's small arrow is grey or coloured together with its icon,
                    // showing whether the path has advanced past that slot.
                    GUI.DrawTexture(new Rect(556, 361, 60, 60), skill_Ballistic_Shield_BW, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(622, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
                }
                else
                {
                    // Coloured once ass_ballistic_shield is non-zero.
                    GUI.DrawTexture(new Rect(556, 361, 60, 60), skill_Ballistic_Shield, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(622, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
                }

            //----LABEL BALLISTIC SHIELD
            if(LANG == 0)
            {
                // Upper-row captions at y 420 and 433, just under icons that start at y 361.
                GUI.Label(new Rect(560, 420, 208, 164), "Ballistic");
                GUI.Label(new Rect(565, 433, 208, 164), "Shield");
            }
            //--------- END LABEL
            //3rd skill mouseover
            if(Input.mousePosition.x > 556)
                if(Input.mousePosition.x<616)
                {
                    // Upper-row hover area: x 556 to 616, y 361 to 421.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    if (yDraw >= 361 & yDraw <= 421)
                    {
                        // Highlight for the ballistic slot; the energy slot directly below uses
                        // the same x range with y 529 to 589.
                        GUI.DrawTexture(new Rect(556, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        setTitleColor();
                        if(LANG == 0)
                        {
                            GUI.Label(new Rect(449, 264, 508, 164), "Equips the squad with PX20 personal ballistic shields.");
                            // The energy slot's description gives the same 50% against energy
                            // weapons instead.
                            GUI.Label(new Rect(449, 276, 508, 164), "Increases each unit’s armor by 50% vs ballistic weapons.");
                        }
                        setWhite();

                        //-----click event ASSAULT BALLISTIC SHIELD
                        if (Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                                if(_mySquad.ass_energy_shield == 0)
                                    if (_upgradeP > 0)
                                        if (_mySquad.ass_ballistic_shield == 0)
                                            if (_mySquad.ass_hardened_armor >= 1)
                                            {
                                                // Reached only on a left click with the energy
                                                // shield at 0, a spare point, this shield still 0
                                                // and hardened armor at 1 or more. The energy-shield
                                                // test is what makes the two shield rows exclusive;
                                                // the energy slot mirrors it with a ballistic test.
                                                mouse_clicked();
                                                SaveOriginalXP();
                                                // Corner (556, 361) matches this icon's rect.
                                                SlotUpgraded(556, 361);
                                                // Once ass_ballistic_shield reads 1, the second
                                                // speed slot accepts clicks, the energy slot refuses
                                                // them and the fork arrow becomes arrow_double_up.
                                                mySquadPrefabs[activeSquad_id].SendMessage("Assault_BallisticShield", 1);
                                                mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                                // Undo flag for this shield only; the energy shield
                                                // has its own.
                                                undo_Assault_BallisticShield = 1;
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
                            else
                                StartCoroutine(Play_gui_Error());

                            
                    }
                }

            //---------------------------4th skill
            if (_mySquad.ass_speed_enhance<=1)
                {
                    // Reuses the first speed icons and is coloured only when ass_speed_enhance
                    // exceeds 1, that is after the level-2 message; a squad at level 1 sees the
                    // first slot lit and this one grey.
                    GUI.DrawTexture(new Rect(645, 361, 60, 60), skill_Speed_Enchancement_BW, ScaleMode.StretchToFill, true);
                    // The arrow after this slot follows the same rule, so it lights together with
                    // the icon.
                    GUI.DrawTexture(new Rect(709, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(645, 361, 60, 60), skill_Speed_Enchancement, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(709, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
                }

            //----LABEL SPEED ENHANCEMENT 2
            if(LANG == 0)
            {
                // Tinted caption, like the 2nd, 6th, 8th and 10th.
                setBlueish();
                GUI.Label(new Rect(654, 420, 208, 164), "Speed");
                GUI.Label(new Rect(647, 433, 208, 164), "Enhance");
                setWhite();
            }
            //---------MOUSEOVER ASSAULT SPEED ENHANCE 2
            if (Input.mousePosition.x > 645)
                if (Input.mousePosition.x < 705)
                {
                    // Hover area x 645 to 705, y 361 to 421.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    if (yDraw >= 361 & yDraw <= 421)
                    {
                        // Same overlay pattern as the other slots, at x 645.
                        GUI.DrawTexture(new Rect(645, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        setTitleColor();
                        //TEXT DESCRIPTION
                        if(LANG == 0)
                        {
                            GUI.Label(new Rect(449, 264, 508, 164), "Advanced fitness program combined with neural implants.");
                            // The first speed slot's description says 10%; this tier says 15%.
                            GUI.Label(new Rect(449, 276, 508, 164), "Increases squad speed by 15%");
                        }
                        setWhite();


                        //-----click event ASSAULT SPEED ENHANCEMENT 2
                        if (Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                            {
                                // Accepts ass_speed_enhance of 0 or 1 with the ballistic shield at
                                // exactly 1; after level 2 is sent the <= 1 test fails, so a
                                // repeat click starts Play_gui_Error.
                                if (_upgradeP > 0)
                                    if (_mySquad.ass_speed_enhance <= 1)
                                        if (_mySquad.ass_ballistic_shield == 1)
                                        {
                                            mouse_clicked();
                                            SaveOriginalXP();
                                            // Corner (645, 361) matches this icon's rect.
                                            SlotUpgraded(645, 361);
                                            // Sends 2 through the same message the first slot uses
                                            // with 1, so this tier raises the one
                                            // ass_speed_enhance field rather than a separate one;
                                            // the weapons slot then waits for that field to equal
                                            // 2.
                                            mySquadPrefabs[activeSquad_id].SendMessage("Assault_Speed_Enchance", 2);
                                            mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                            // Tier two has its own undo field, separate from
                                            // undo_Assault_Speed_Enchance.
                                            undo_Assault_Speed_Enchance2 = 1;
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
                }//-------END MOUSEOVER SPEED ENHANCEMENT 2 SKILL








            //---------------------------5 th skill
            if (_mySquad.ass_weapons_specialist == 0)
                {
                    // Grey while ass_weapons_specialist is 0; coloured for any other value.
                    GUI.DrawTexture(new Rect(733, 361, 60, 60), skill_Weapon_Specialist_BW, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(798, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(733, 361, 60, 60), skill_Weapon_Specialist, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(798, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
                }

            //----LABEL WEAPON SPECIALIST
            if(LANG == 0)
            {
                // Captions under the fifth upper-row icon.
                GUI.Label(new Rect(734, 420, 208, 164), "Weapons");
                GUI.Label(new Rect(733, 433, 208, 164), "Specialist");
            }
            //-------END LABEL

            //--------MOUSEOVER ASSAULT WEAPON SPECIALIST
            //xDraw 733-793
            //yDraw 361-421
            if(Input.mousePosition.x > 733)
                if(Input.mousePosition.x <793)
                {
                    // Same flip and band as the other upper-row slots, x 733 to 793.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    if(yDraw >= 361 & yDraw <= 421)
                    {
                        // Highlight over the weapons icon.
                        GUI.DrawTexture(new Rect(733, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        setTitleColor();
                        if(LANG == 0)
                        {
                            GUI.Label(new Rect(449, 264, 508, 164), "Assault specialist training with multiple weapons and environments.");
                            // Shown only while hovering; the tree state is not displayed in the
                            // text.
                            GUI.Label(new Rect(449, 276, 508, 164), "Increases weapon damage by 20%");
                        }
                        setWhite();

                        //-----click event ASSAULT WEAPON SPECIALIST
                        if (Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                            {
                                // Needs a spare point, weapons specialist still 0 and
                                // ass_speed_enhance exactly 2, so it opens only after the second
                                // speed tier.
                                if (_upgradeP > 0)
                                    if (_mySquad.ass_weapons_specialist == 0)
                                        if (_mySquad.ass_speed_enhance == 2)
                                        {
                                            mouse_clicked();
                                            SaveOriginalXP();
                                            // Corner (733, 361) matches this icon's rect.
                                            SlotUpgraded(733, 361);
                                            // Once ass_weapons_specialist reads 1, the suppression
                                            // slot accepts clicks.
                                            mySquadPrefabs[activeSquad_id].SendMessage("Assault_WeaponSpecialist", 1);
                                            mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                            // Per-skill undo flag plus the shared undo_button.
                                            undo_Assault_WeaponSpecialist = 1;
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
                }//--------MOUSEOVER ASSAULT WEAPON SPECIALIST END



            //---------------------------6 th skill
            if (_mySquad.ass_supression_resistance == 0)
                    GUI.DrawTexture(new Rect(822, 361, 60, 60), skill_Supression_Resistance_BW, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(822, 361, 60, 60), skill_Supression_Resistance, ScaleMode.StretchToFill, true);


            //----LABEL Suppression Resistance
            if(LANG == 0)
            {
                // Tinted caption; the two words are offset by hand to line up under the icon.
                setBlueish();
                GUI.Label(new Rect(811, 420, 208, 164), "Suppression");
                GUI.Label(new Rect(815, 433, 208, 164), "Resistance");
                setWhite();
            }
            //-----END LABEL
            //---------mouseover Suppression Resistance
            if (Input.mousePosition.x > 822)
                if (Input.mousePosition.x < 882)
                {
                    // Hover area x 822 to 882, y 361 to 421, the last slot of the upper row.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    if (yDraw >= 361 & yDraw <= 421)
                    {
                        // Highlight over the suppression icon.
                        GUI.DrawTexture(new Rect(822, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        setTitleColor();
                        if(LANG == 0)
                        {
                            // This description needs three lines and a wider 608-pixel rect, so
                            // its third line lands at y 288, below where the two-line descriptions
                            // end.
                            GUI.Label(new Rect(449, 264, 608, 164), "Intensive program that combines training under fire and protective energy ");
                            GUI.Label(new Rect(449, 276, 608, 164), "shields.");
                            GUI.Label(new Rect(449, 288, 608, 164), "Squad becomes immune against suppressive fire.");
                        }
                        setWhite();

                        //-----click event ASSAULT resist suppression
                        if (Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                            {
                                // Needs a spare point, weapons specialist at exactly 1 and
                                // suppression resistance still 0; no other slot in this method
                                // tests ass_supression_resistance, so the upper row ends here.
                                if (_upgradeP > 0)
                                    if (_mySquad.ass_weapons_specialist == 1)
                                        if (_mySquad.ass_supression_resistance == 0)
                                        {
                                            mouse_clicked();
                                            SaveOriginalXP();
                                            // Corner (822, 361) matches this icon's rect.
                                            SlotUpgraded(822, 361);
                                            // Last purchase on the ballistic path; no other slot
                                            // here depends on it.
                                            mySquadPrefabs[activeSquad_id].SendMessage("Assault_ResistSupression", 1);
                                            mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                            // Undo flag for this upgrade.
                                            undo_Assault_ResistSupression = 1;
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
                }//---------END ASSAULT RESIST SUPPRESSION
            //---------------------------7 th skill ENERGY SHIELD
            if (_mySquad.ass_energy_shield == 0)
                {
                    // Lower row starts here at y 529, directly below the ballistic slot.
                    GUI.DrawTexture(new Rect(556, 529, 60, 60), skill_Energy_Shield_BW, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(622, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
                }
                else
                {
                    // Coloured once ass_energy_shield is non-zero.
                    GUI.DrawTexture(new Rect(556, 529, 60, 60), skill_Energy_Shield, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(622, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
                }

            //----LABEL ENERGY SHIELD
            if(LANG == 0)
            {
                // Lower-row captions at y 588 and 601.
                GUI.Label(new Rect(562, 588, 208, 164), "Energy");
                GUI.Label(new Rect(564, 601, 208, 164), "Shield");
            }
            //----END LABEL

            //---------MOUSEOVER ENERGY SHIELD
            if (Input.mousePosition.x > 556)
                if (Input.mousePosition.x < 616)
                {
                    // Lower-row hover area: x 556 to 616, y 529 to 589.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    if (yDraw >= 529 & yDraw <= 589)
                    {
                        // Highlight over the energy icon.
                        GUI.DrawTexture(new Rect(556, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        setTitleColor();
                        if(LANG == 0)
                        {
                            GUI.Label(new Rect(449, 264, 508, 164), "Equips the squad with VX54 personal energy shields.");
                            // Mirrors the ballistic description.
                            GUI.Label(new Rect(449, 276, 508, 164), "Increases each unit’s armor by 50% vs energy weapons.");
                        }
                        setWhite();
                        //-----click event ASSAULT ENERGY SHIELD
                        if (Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                                if(_mySquad.ass_ballistic_shield == 0)
                                    if (_upgradeP > 0)
                                        if (_mySquad.ass_energy_shield == 0)
                                            if (_mySquad.ass_hardened_armor == 1)
                                            {
                                                // Mirror of the ballistic handler: left click,
                                                // ballistic shield still 0, a spare point, this
                                                // shield still 0, and hardened armor exactly 1 where
                                                // the ballistic handler accepts 1 or more; any
                                                // failing test starts Play_gui_Error.
                                                mouse_clicked();
                                                SaveOriginalXP();
                                                // Corner (556, 529) matches this icon's rect.
                                                SlotUpgraded(556, 529);
                                                // Once ass_energy_shield reads 1, the ballistic slot
                                                // refuses clicks, the fork arrow becomes
                                                // arrow_double_down and the second armor slot opens.
                                                mySquadPrefabs[activeSquad_id].SendMessage("Assault_EnergyShield", 1);
                                                mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                                // Undo flag for the energy shield, separate from the
                                                // ballistic one.
                                                undo_Assault_EnergyShield = 1;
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
                            else
                                StartCoroutine(Play_gui_Error());
                    }
                }
            //------END ENERGY SHIELD

            //---------------------------8 th skill HARDENED ARMOR 2
            if (_mySquad.ass_hardened_armor <= 1)
                {
                    // Lit only when ass_hardened_armor exceeds 1; like the second speed slot, it
                    // reuses the first armor icons to show the second tier of the same field.
                    GUI.DrawTexture(new Rect(645, 529, 60, 60), skill_Hardened_Armor_BW, ScaleMode.StretchToFill, true);
                    // Its arrow lights with it, pointing on to the nanofiber slot.
                    GUI.DrawTexture(new Rect(709, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(645, 529, 60, 60), skill_Hardened_Armor, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(709, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
                }

            //----LABEL HARDENED ARMOR
            if(LANG == 0)
            {
                // Tinted caption, matching the upper row's fourth slot.
                setBlueish();
                GUI.Label(new Rect(643, 588, 208, 164), "Hardened");
                GUI.Label(new Rect(654, 601, 208, 164), "Armor");
                setWhite();
            }
            //------EBD LABEL
            //--------------MOUSEOVER HARDENED ARMOR 2
            if (Input.mousePosition.x > 645)
                if (Input.mousePosition.x < 705)
                {
                    // Hover area x 645 to 705, y 529 to 589.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    if (yDraw >= 529 & yDraw <= 589)
                    {

                        // Highlight over the second armor icon.
                        GUI.DrawTexture(new Rect(645, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        setTitleColor();
                        if(LANG == 0)
                        {
                            GUI.Label(new Rect(449, 264, 508, 164), "Adds an underlayer of reflective armor.");
                            // The first armor slot's description says 5%; this tier says 15%.
                            GUI.Label(new Rect(449, 276, 508, 164), "Increases each unit’s armor by 15%");
                        }
                        setWhite();

                        //-----click event ASSAULT HardenedArmor 2
                        if (Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                            {
                                // Accepts armor 0 or 1 with the energy shield at exactly 1; after
                                // level 2 is sent the <= 1 test fails, so repeat clicks start
                                // Play_gui_Error.
                                if (_upgradeP > 0)
                                    if (_mySquad.ass_hardened_armor <= 1)
                                        if (_mySquad.ass_energy_shield == 1)
                                        {
                                            mouse_clicked();
                                            SaveOriginalXP();
                                            // Corner (645, 529) matches this icon's rect.
                                            SlotUpgraded(645, 529);
                                            // Sends 2 through Assault_HardenedArmor, the message
                                            // the first armor slot sends with 1; the nanofiber
                                            // slot then waits for that field to equal 2.
                                            mySquadPrefabs[activeSquad_id].SendMessage("Assault_HardenedArmor", 2);
                                            mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                            // Tier two has its own undo field, separate from
                                            // undo_Assault_HardenedArmor.
                                            undo_Assault_HardenedArmor2 = 1;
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

                }//-------END MOUSEOVER HARDENED ARMOR2 SKILL



            //---------------------------9 th skill NANO FIBER SKIN
            if (_mySquad.ass_nanofiber_skin == 0)
                {
                    // Grey while ass_nanofiber_skin is 0.
                    GUI.DrawTexture(new Rect(733, 529, 60, 60), skill_NanoFiber_BW, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(798, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
                }
                else
                {
                    // Coloured, with its arrow toward the last lower-row slot.
                    GUI.DrawTexture(new Rect(733, 529, 60, 60), skill_NanoFiber, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(798, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
                }

            //----LABEL NANO FIBER SKIN
            if(LANG == 0)
            {
                // Captions under the third lower-row icon.
                GUI.Label(new Rect(731, 588, 208, 164), "Nanofiber");
                GUI.Label(new Rect(749, 601, 208, 164), "Skin");
            }
            //--------MOUSEOVER NANO FIBER SKIN
            if (Input.mousePosition.x > 733)
                if (Input.mousePosition.x < 793)
                {
                    // Hover area x 733 to 793, y 529 to 589.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    if (yDraw >= 529 & yDraw <= 589)
                    {
                        // Highlight over the nanofiber icon.
                        GUI.DrawTexture(new Rect(733, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        setTitleColor();
                        if(LANG == 0)
                        {
                            GUI.Label(new Rect(449, 264, 508, 164), "Implanted layer of protective fiberskin. ");
                            // Shown only while this icon is hovered.
                            GUI.Label(new Rect(449, 276, 508, 164), "Increases each unit’s armor by 20%");
                        }
                        setWhite();
                        //-----click event ASSAULT NANO FIBER SKIN
                        if (Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                            {
                                // Needs a spare point, nanofiber still 0 and ass_hardened_armor
                                // exactly 2; this is the only slot here that sends armor level 2,
                                // so nanofiber is reachable only along the energy row.
                                if (_upgradeP > 0)
                                    if (_mySquad.ass_nanofiber_skin == 0)
                                        if (_mySquad.ass_hardened_armor == 2)
                                        {
                                            mouse_clicked();
                                            SaveOriginalXP();
                                            // Corner (733, 529) matches this icon's rect.
                                            SlotUpgraded(733, 529);
                                            // Once ass_nanofiber_skin reads 1, the last lower-row
                                            // slot accepts clicks.
                                            mySquadPrefabs[activeSquad_id].SendMessage("Assault_NanoFiberSkin", 1);
                                            mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                            // Undo flag for this upgrade.
                                            undo_Assault_NanoFiberSkin = 1;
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
                }//--------END NANO FIBER SKIN


            //---------------------------10 th skill RING OF FIRE
            if (_mySquad.ass_ring_of_fire == 0)
                GUI.DrawTexture(new Rect(822, 529, 60, 60), skill_Ring_of_Fire_BW, ScaleMode.StretchToFill, true);
            else
                GUI.DrawTexture(new Rect(822, 529, 60, 60), skill_Ring_of_Fire, ScaleMode.StretchToFill, true);


            //----LABEL RING OF FIRE SHIELD
            if(LANG == 0)
            {
                // Captioned Force Shield; the icon textures, the level field, the message and the
                // undo flag behind this slot all use the ring-of-fire name.
                setBlueish();
                GUI.Label(new Rect(832, 588, 208, 164), "Force");
                GUI.Label(new Rect(832, 601, 208, 164), "Shield");
                setWhite();
            }
            //----END LABEL

            //--------MOUSEOVER RING OF FIRE SHIELD
            if (Input.mousePosition.x > 822)
                if (Input.mousePosition.x < 882)
                {
                    // Hover area x 822 to 882, y 529 to 589, the last slot of the lower row.
                    float yDraw = (Screen.height - Input.mousePosition.y);
                    if (yDraw >= 529 & yDraw <= 589)
                    {
                        // Highlight over the last icon.
                        GUI.DrawTexture(new Rect(822, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
                        setTitleColor();
                        if(LANG == 0)
                        {
                            GUI.Label(new Rect(449, 264, 508, 164), "Equips squad with Turrant combat shields.");
                            // Describes an effect that applies while active, unlike the other
                            // always-on descriptions.
                            GUI.Label(new Rect(449, 276, 508, 164), "When active, it increases each unit’s armor by 50%.");
                        }
                        setWhite();

                        //-----click event ASSAULT RING OF FIRE
                        if (Event.current.type == EventType.MouseDown)
                            if (Event.current.button == 0)
                            {
                                // Last slot of the energy row: needs a spare point, ring of fire
                                // still 0 and nanofiber at exactly 1; no other slot here depends
                                // on it.
                                if (_upgradeP > 0)
                                    if (_mySquad.ass_ring_of_fire == 0)
                                        if (_mySquad.ass_nanofiber_skin == 1)
                                        {
                                            mouse_clicked();
                                            SaveOriginalXP();
                                            // Corner (822, 529) matches this icon's rect.
                                            SlotUpgraded(822, 529);
                                            // Level 1 is the only value this method sends for this
                                            // skill.
                                            mySquadPrefabs[activeSquad_id].SendMessage("Assault_RingOfFire", 1);
                                            mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
                                            // Undo flag for this upgrade plus the shared
                                            // undo_button.
                                            undo_Assault_RingOfFire = 1;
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
                            

                    }//------------mouseover

                }//-------------OUTER if cycle RING OF FIRE


        
        //RESTORE FONT
        GUI.skin.font = aFont12;
    }//----ASSAULT HANGAR END



}
