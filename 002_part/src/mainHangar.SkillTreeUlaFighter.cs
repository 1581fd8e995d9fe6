/*
 * Draws the ULA Fighter skill tree with Unity's immediate-mode GUI, so it has to be called during
 * an OnGUI pass. It reads the tsquad component of the active squad prefab and draws each skill
 * icon in colour or greyscale from that squad's flags. It compares the mouse position with
 * hard-coded icon rectangles to show a highlight and description, and on a left click it buys the
 * skill. A purchase needs a spare point, the skill not already owned and its prerequisite owned;
 * it then sends messages to the squad prefab and sets undo flags. The chain is Explosive Expert,
 * then Cloaking Generator, then one of two branches that exclude each other: ula_proximity_bomb,
 * ula_ap_explosives, ula_flammable_capsules, ula_shredded_particles; or ula_hp_mine,
 * ula_he_explosives, ula_extra_load, ula_plasma_particles.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	public virtual void ULA_Fighter()
	{
		// Points are read once per call from squad.upgradePoints, and every purchase branch below
		// requires at least one.
		int points = 0;
		// The heading uses the larger font, and the rest of the page switches back to aFont12.
		// Text labels throughout are drawn only when LANG is 0.
		GUI.skin.font = aFont16;
		if (LANG == 0)
		{
			GUI.Label(new Rect(450f, 237f, 248f, 164f), "ULA Fighter");
		}
		GUI.skin.font = aFont12;
		// The prefab at activeSquad_id must carry a tsquad component. Otherwise the cast yields
		// null and reading upgradePoints on the next line throws.
		tsquad squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		points = squad.upgradePoints;
		// The arrow leading into the root skill has no prerequisite, so it is always drawn in
		// colour.
		GUI.DrawTexture(new Rect(324f, 461f, 20f, 28f), smallArrow, ScaleMode.StretchToFill, true);
		// A skill flag of 0 means not learned and selects the _BW (greyscale) texture; 1 selects
		// the coloured texture.
		if (squad.ula_explosive_expert == 0)
		{
			GUI.DrawTexture(new Rect(348f, 445f, 60f, 60f), skill_Explosive_Expert_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(348f, 445f, 60f, 60f), skill_Explosive_Expert, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect(350f, 504f, 208f, 164f), "Explosive");
			GUI.Label(new Rect(357f, 516f, 208f, 164f), "Expert");
		}
		// Input.mousePosition has its origin at the bottom-left, while GUI rects start at the
		// top-left, so the y value is flipped against Screen.height. The x bounds are exclusive
		// and the y bounds inclusive. Example: with a screen height of 768 and a mouse y of 300,
		// mouseY is 468, which falls inside 445..505.
		if (Input.mousePosition.x > 348f && Input.mousePosition.x < 408f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 445f && mouseY <= 505f)
			{
				// The highlight is drawn over the icon, and the two-line description appears in
				// the shared text area at 449,264. The hover rectangles do not overlap, so only
				// one description is drawn at a time.
				GUI.DrawTexture(new Rect(348f, 445f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				// setTitleColor tints the description text, and setWhite afterwards resets the
				// colour so later icons and labels are not tinted.
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Advanced training in explosive manufacturing and deployment.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Squad is able to deploy explosives.");
				}
				setWhite();
				// Only a left-button MouseDown event triggers a purchase; other GUI event types in
				// the same frame pass through without effect.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					// Explosive Expert is the root, so it needs only a spare point and not already
					// being owned. A click that fails either check plays the error feedback
					// instead.
					if (points > 0)
					{
						if (squad.ula_explosive_expert == 0)
						{
							// The purchase always runs in this order: play the click, save the XP
							// state, mark the slot by its icon position, set the skill on the
							// squad, spend one point, then raise the undo flags.
							mouse_clicked();
							this.SaveOriginalXP();
							this.SlotUpgraded(348, 445);
							// The skill and the point cost reach the squad through SendMessage, so
							// both depend on receivers with these method names existing on the
							// prefab's GameObject.
							mySquadPrefabs[activeSquad_id].SendMessage("ULA_Explosive_Expert");
							mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
							// Sets the per-skill undo flag and the shared undo_button flag to 1.
							undo_ULA_Explosive_Expert = 1;
							undo_button = 1;
						}
						else
						{
							// The skill is already owned, so the click only plays the error
							// coroutine.
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// The arrow after the root turns coloured once Explosive Expert is owned, showing the next
		// slot is reachable.
		if (squad.ula_explosive_expert == 0)
		{
			GUI.DrawTexture(new Rect(413f, 461f, 20f, 28f), smallArrow_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(413f, 461f, 20f, 28f), smallArrow, ScaleMode.StretchToFill, true);
		}
		if (squad.ula_cloacking_generator == 0)
		{
			GUI.DrawTexture(new Rect(436f, 445f, 60f, 60f), skill_Cloaking_Generator_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(436f, 445f, 60f, 60f), skill_Cloaking_Generator, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			// Alternate slots use setBlueish for their label, and setWhite resets it so the next
			// label is drawn in the default colour.
			setBlueish();
			GUI.Label(new Rect(439f, 504f, 208f, 164f), "Cloaking");
			GUI.Label(new Rect(433f, 516f, 208f, 164f), "Generator");
			setWhite();
		}
		if (Input.mousePosition.x > 436f && Input.mousePosition.x < 496f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 445f && mouseY <= 505f)
			{
				GUI.DrawTexture(new Rect(436f, 445f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Soldiers are equipped with a cloaking generator.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Squad is able to cloak for 5 seconds.");
				}
				setWhite();
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					if (points > 0)
					{
						// Cloaking Generator requires Explosive Expert, then checks that it is not
						// yet owned.
						if (squad.ula_explosive_expert == 1)
						{
							if (squad.ula_cloacking_generator == 0)
							{
								mouse_clicked();
								this.SaveOriginalXP();
								this.SlotUpgraded(436, 445);
								mySquadPrefabs[activeSquad_id].SendMessage("ULA_Cloacking_Gen");
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								undo_ULA_Cloacking_Gen = 1;
								undo_button = 1;
							}
							else
							{
								StartCoroutine(Play_gui_Error());
							}
						}
						else
						{
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// This tall arrow marks the fork after Cloaking Generator. It is grey until the generator
		// is owned, fully coloured while neither branch is chosen, and points up or down once one
		// branch is taken. Because proximity bomb is tested first, the up arrow wins if both flags
		// were ever 1.
		if (squad.ula_cloacking_generator == 0)
		{
			GUI.DrawTexture(new Rect(502f, 373f, 50f, 205f), doubleArrow_BW, ScaleMode.StretchToFill, true);
		}
		else if (squad.ula_proximity_bomb == 0 && squad.ula_hp_mine == 0)
		{
			GUI.DrawTexture(new Rect(502f, 373f, 50f, 205f), doubleArrow, ScaleMode.StretchToFill, true);
		}
		else if (squad.ula_proximity_bomb == 1)
		{
			GUI.DrawTexture(new Rect(502f, 373f, 50f, 205f), arrow_double_up, ScaleMode.StretchToFill, true);
		}
		else if (squad.ula_hp_mine == 1)
		{
			GUI.DrawTexture(new Rect(502f, 373f, 50f, 205f), arrow_double_down, ScaleMode.StretchToFill, true);
		}
		// First slot of the upper branch. The icon and its trailing arrow share the same flag, so
		// the arrow lights up as soon as this skill is owned.
		if (squad.ula_proximity_bomb == 0)
		{
			GUI.DrawTexture(new Rect(556f, 361f, 60f, 60f), skill_Proximity_Bomb_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622f, 378f, 20f, 28f), smallArrow_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(556f, 361f, 60f, 60f), skill_Proximity_Bomb, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622f, 378f, 20f, 28f), smallArrow, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect(556f, 420f, 208f, 164f), "Proximity");
			GUI.Label(new Rect(568f, 433f, 208f, 164f), "Bomb");
		}
		if (Input.mousePosition.x > 556f && Input.mousePosition.x < 616f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 361f && mouseY <= 421f)
			{
				GUI.DrawTexture(new Rect(556f, 361f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Equips the squad with field proximity mines.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Squad is able to deploy floating mines that identify the closest enemy and move ");
					GUI.Label(new Rect(449f, 288f, 608f, 164f), "to their position.");
				}
				setWhite();
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					// Choosing ula_proximity_bomb is refused while ula_hp_mine is owned, which
					// keeps the two branches exclusive. The remaining checks are a spare point,
					// not already owned, and Cloaking Generator owned; any failure plays the error
					// sound.
					if (squad.ula_hp_mine == 0)
					{
						if (points > 0)
						{
							if (squad.ula_proximity_bomb == 0)
							{
								if (squad.ula_cloacking_generator == 1)
								{
									mouse_clicked();
									this.SaveOriginalXP();
									this.SlotUpgraded(556, 361);
									mySquadPrefabs[activeSquad_id].SendMessage("ULA_Proximity_Bomb");
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_ULA_Proximity_Bomb = 1;
									undo_button = 1;
								}
								else
								{
									StartCoroutine(Play_gui_Error());
								}
							}
							else
							{
								StartCoroutine(Play_gui_Error());
							}
						}
						else
						{
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// The ula_ap_explosives slot is shown under the label "Plasma explosives" and needs
		// ula_proximity_bomb.
		if (squad.ula_ap_explosives == 0)
		{
			GUI.DrawTexture(new Rect(645f, 361f, 60f, 60f), skill_HP_Explosives_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(709f, 378f, 20f, 28f), smallArrow_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(645f, 361f, 60f, 60f), skill_HP_Explosives, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(709f, 378f, 20f, 28f), smallArrow, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			setBlueish();
			GUI.Label(new Rect(649f, 420f, 208f, 164f), "Plasma");
			GUI.Label(new Rect(639f, 432f, 208f, 164f), "explosives");
			setWhite();
		}
		if (Input.mousePosition.x > 645f && Input.mousePosition.x < 705f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 361f && mouseY <= 421f)
			{
				GUI.DrawTexture(new Rect(645f, 361f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Upgrades the squad’s explosives with plasma coated fragments.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Explosives deployed by the squad have their power increased in 20% versus");
					GUI.Label(new Rect(449f, 288f, 608f, 164f), "armored units.");
				}
				setWhite();
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					if (points > 0)
					{
						// The prerequisite is checked before ownership here; either failure gives
						// the same error feedback.
						if (squad.ula_proximity_bomb == 1)
						{
							if (squad.ula_ap_explosives == 0)
							{
								mouse_clicked();
								this.SaveOriginalXP();
								this.SlotUpgraded(645, 361);
								mySquadPrefabs[activeSquad_id].SendMessage("ULA_Ap_Explosives");
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								undo_ULA_Ap_Explosives = 1;
								undo_button = 1;
							}
							else
							{
								StartCoroutine(Play_gui_Error());
							}
						}
						else
						{
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// ula_flammable_capsules needs ula_ap_explosives. Its arrow lights up once it is owned,
		// showing the last upper slot is open.
		if (squad.ula_flammable_capsules == 0)
		{
			GUI.DrawTexture(new Rect(733f, 361f, 60f, 60f), skill_Flammable_Capsules_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(798f, 378f, 20f, 28f), smallArrow_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(733f, 361f, 60f, 60f), skill_Flammable_Capsules, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(798f, 378f, 20f, 28f), smallArrow, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect(731f, 420f, 208f, 164f), "Flammable");
			GUI.Label(new Rect(735f, 432f, 208f, 164f), "Capsules");
		}
		if (Input.mousePosition.x > 733f && Input.mousePosition.x < 793f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 361f && mouseY <= 421f)
			{
				GUI.DrawTexture(new Rect(733f, 361f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Upgrades the squad’s explosives with flammable capsules.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Explosives deployed by the squad have their explosion range increased in 20%.");
				}
				setWhite();
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					if (points > 0)
					{
						// Ownership is tested before the prerequisite in this slot, but the
						// outcome for any failing case matches the other slots.
						if (squad.ula_flammable_capsules == 0)
						{
							if (squad.ula_ap_explosives == 1)
							{
								mouse_clicked();
								this.SaveOriginalXP();
								this.SlotUpgraded(733, 361);
								mySquadPrefabs[activeSquad_id].SendMessage("ULA_Flammable_Capsules");
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								undo_ULA_Flammable_Capsules = 1;
								undo_button = 1;
							}
							else
							{
								StartCoroutine(Play_gui_Error());
							}
						}
						else
						{
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// Last slot of the upper branch, labelled "Shredder Particles". It has no trailing arrow,
		// since nothing follows it.
		if (squad.ula_shredded_particles == 0)
		{
			GUI.DrawTexture(new Rect(822f, 361f, 60f, 60f), skill_Shredded_Particles_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(822f, 361f, 60f, 60f), skill_Shredded_Particles, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			setBlueish();
			GUI.Label(new Rect(824f, 420f, 208f, 164f), "Shredder");
			GUI.Label(new Rect(824f, 432f, 208f, 164f), "Particles");
			setWhite();
		}
		if (Input.mousePosition.x > 822f && Input.mousePosition.x < 882f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 361f && mouseY <= 421f)
			{
				GUI.DrawTexture(new Rect(822f, 361f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Upgrades the squad’s explosives with shredder particles.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Infantry caught in an explosion will retreat in panic.");
				}
				setWhite();
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					if (points > 0)
					{
						// ula_shredded_particles requires ula_flammable_capsules.
						if (squad.ula_flammable_capsules == 1)
						{
							if (squad.ula_shredded_particles == 0)
							{
								mouse_clicked();
								this.SaveOriginalXP();
								this.SlotUpgraded(822, 361);
								mySquadPrefabs[activeSquad_id].SendMessage("ULA_Shredded_Particles");
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								undo_ULA_Shredded_Particles = 1;
								undo_button = 1;
							}
							else
							{
								StartCoroutine(Play_gui_Error());
							}
						}
						else
						{
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// First slot of the lower branch. It shares the x range of the proximity bomb slot but
		// sits lower, at y 529..589, so the two hover areas are separate.
		if (squad.ula_hp_mine == 0)
		{
			GUI.DrawTexture(new Rect(556f, 529f, 60f, 60f), skill_HP_Mine_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622f, 546f, 20f, 28f), smallArrow_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(556f, 529f, 60f, 60f), skill_HP_Mine, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622f, 546f, 20f, 28f), smallArrow, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect(560f, 588f, 208f, 164f), "HP Mine");
		}
		if (Input.mousePosition.x > 556f && Input.mousePosition.x < 616f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 529f && mouseY <= 589f)
			{
				GUI.DrawTexture(new Rect(556f, 529f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Equips the squad with high powered mines.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Squad is able to deploy powerful powered ground mines that explode on contact.");
				}
				setWhite();
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					// ula_hp_mine is refused while ula_proximity_bomb is owned, which mirrors the
					// exclusion on the upper branch. It also needs a point, not already being
					// owned, and Cloaking Generator.
					if (squad.ula_proximity_bomb == 0)
					{
						if (points > 0)
						{
							if (squad.ula_hp_mine == 0)
							{
								if (squad.ula_cloacking_generator == 1)
								{
									mouse_clicked();
									this.SaveOriginalXP();
									this.SlotUpgraded(556, 529);
									mySquadPrefabs[activeSquad_id].SendMessage("ULA_HpMine");
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_ULA_HpMine = 1;
									undo_button = 1;
								}
								else
								{
									StartCoroutine(Play_gui_Error());
								}
							}
							else
							{
								StartCoroutine(Play_gui_Error());
							}
						}
						else
						{
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// The ula_he_explosives slot is labelled "Frag explosives" and needs ula_hp_mine.
		if (squad.ula_he_explosives == 0)
		{
			GUI.DrawTexture(new Rect(645f, 529f, 60f, 60f), skill_HE_Explosives_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(709f, 546f, 20f, 28f), smallArrow_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(645f, 529f, 60f, 60f), skill_HE_Explosives, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(709f, 546f, 20f, 28f), smallArrow, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			setBlueish();
			GUI.Label(new Rect(658f, 588f, 208f, 164f), "Frag");
			GUI.Label(new Rect(640f, 600f, 208f, 164f), "explosives");
			setWhite();
		}
		if (Input.mousePosition.x > 645f && Input.mousePosition.x < 705f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 529f && mouseY <= 589f)
			{
				GUI.DrawTexture(new Rect(645f, 529f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Upgrades the squad’s explosives with high velocity fragments.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Explosives deployed by the squad have their power increased in 20% versus");
					GUI.Label(new Rect(449f, 288f, 608f, 164f), "infantry.");
				}
				setWhite();
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					if (points > 0)
					{
						if (squad.ula_he_explosives == 0)
						{
							if (squad.ula_hp_mine == 1)
							{
								mouse_clicked();
								this.SaveOriginalXP();
								this.SlotUpgraded(645, 529);
								mySquadPrefabs[activeSquad_id].SendMessage("ULA_HE_Explosives");
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								undo_ULA_HE_Explosives = 1;
								undo_button = 1;
							}
							else
							{
								StartCoroutine(Play_gui_Error());
							}
						}
						else
						{
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// ula_extra_load needs ula_he_explosives. Its arrow leads to the final lower slot.
		if (squad.ula_extra_load == 0)
		{
			GUI.DrawTexture(new Rect(733f, 529f, 60f, 60f), skill_Extra_Load_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(798f, 546f, 20f, 28f), smallArrow_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(733f, 529f, 60f, 60f), skill_Extra_Load, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(798f, 546f, 20f, 28f), smallArrow, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect(745f, 588f, 208f, 164f), "Extra");
			GUI.Label(new Rect(747f, 600f, 208f, 164f), "Load");
		}
		if (Input.mousePosition.x > 733f && Input.mousePosition.x < 793f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 529f && mouseY <= 589f)
			{
				GUI.DrawTexture(new Rect(733f, 529f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Upgrades the squad’s explosives with a bigger load.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Explosives deployed by the squad have their explosion damage increased in 20%.");
				}
				setWhite();
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					if (points > 0)
					{
						// The prerequisite ula_he_explosives is checked before ownership of
						// ula_extra_load.
						if (squad.ula_he_explosives == 1)
						{
							if (squad.ula_extra_load == 0)
							{
								mouse_clicked();
								this.SaveOriginalXP();
								this.SlotUpgraded(733, 529);
								mySquadPrefabs[activeSquad_id].SendMessage("ULA_ExtraLoad");
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								undo_ULA_ExtraLoad = 1;
								undo_button = 1;
							}
							else
							{
								StartCoroutine(Play_gui_Error());
							}
						}
						else
						{
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// Final slot of the lower branch, with no trailing arrow. It needs ula_extra_load.
		if (squad.ula_plasma_particles == 0)
		{
			GUI.DrawTexture(new Rect(822f, 529f, 60f, 60f), skill_Plasma_Particles_BW, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(822f, 529f, 60f, 60f), skill_Plasma_Particles, ScaleMode.StretchToFill, true);
		}
		if (LANG == 0)
		{
			setBlueish();
			GUI.Label(new Rect(829f, 588f, 208f, 164f), "Plasma");
			GUI.Label(new Rect(822f, 600f, 208f, 164f), "Particles");
			setWhite();
		}
		if (Input.mousePosition.x > 822f && Input.mousePosition.x < 882f)
		{
			float mouseY = (float)Screen.height - Input.mousePosition.y;
			if (mouseY >= 529f && mouseY <= 589f)
			{
				GUI.DrawTexture(new Rect(822f, 529f, 60f, 60f), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(449f, 264f, 608f, 164f), "Upgrades the squad’s explosives with plasma particles.");
					GUI.Label(new Rect(449f, 276f, 608f, 164f), "Armored units caught in an explosion will be temporarily stunned.");
				}
				setWhite();
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					if (points > 0)
					{
						// Ownership is tested first, then the prerequisite ula_extra_load; each
						// failure plays the error coroutine.
						if (squad.ula_plasma_particles == 0)
						{
							if (squad.ula_extra_load == 1)
							{
								mouse_clicked();
								this.SaveOriginalXP();
								this.SlotUpgraded(822, 529);
								mySquadPrefabs[activeSquad_id].SendMessage("ULA_PlasmaParticles");
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								undo_ULA_PlasmaParticles = 1;
								undo_button = 1;
							}
							else
							{
								StartCoroutine(Play_gui_Error());
							}
						}
						else
						{
							StartCoroutine(Play_gui_Error());
						}
					}
					else
					{
						StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// The skin font is left as aFont12 when the method returns, whichever branches ran above.
		GUI.skin.font = aFont12;
	}
}
