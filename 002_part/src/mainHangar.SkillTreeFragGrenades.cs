/*
 * Draws the frag grenade panel of the hangar skill tree with Unity's immediate-mode GUI, and lets
 * the player spend the active squad's upgrade points there. Each call reads the tsquad on
 * mySquadPrefabs[activeSquad_id] and draws each node in colour or black-and-white from its gr_*
 * level. A left click on an eligible node sends the matching Set message and subTractPoint to the
 * squad object. The chain runs Frag Grenades, Max Grenades and Throw Range, then forks into a
 * damage row and a radius row. Starting either row locks out the other.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
	
	/// <summary>
	/// Must run inside OnGUI, since GUI.Label and GUI.DrawTexture only work there. Event.current
	/// then decides whether a pass draws the panel or handles a click.
	/// </summary>
	public virtual void Frag_Grenades(){
		int xp = 0;
		
		// Only the heading uses aFont16. The node captions and the hover text below use aFont12.
		GUI.skin.font = aFont16;
		// Text under a LANG == 0 check appears only for that value of LANG. Other values leave
		// those labels out of this panel.
		if (LANG == 0) GUI.Label(new Rect(450, 237, 248, 164), "Frag Grenades");
		GUI.skin.font = aFont12;
		
		// The squad is fetched once per call. Because it is a reference, a purchase made through
		// SendMessage is seen by the nodes drawn later in the same pass. xp is a copy of
		// upgradePoints taken here, so it keeps its old value for the rest of the call.
		tsquad squad = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
		xp = squad.upgradePoints;
		
		// The arrow into the first node is always drawn in colour, since Frag Grenades has no
		// prerequisite.
		GUI.DrawTexture(new Rect(324, 461, 20, 28), smallArrow, ScaleMode.ScaleToFit, true); 
		if (squad.gr_frag == 0) GUI.DrawTexture(new Rect(348, 445, 60, 60), skill_Frag_Grenades_BW, ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(348, 445, 60, 60), skill_Frag_Grenades, ScaleMode.ScaleToFit, true);
		if (LANG == 0) GUI.Label (new Rect(361, 504, 208, 164), "Frag");
		if (LANG == 0) GUI.Label (new Rect(346, 516, 208, 164), "Grenades");
		// Input.mousePosition has its origin at the bottom-left, while GUI rectangles start at the
		// top-left, so y is flipped with Screen.height before the compare. x must lie strictly
		// between 348 and 408, and y within 445 to 505 inclusive, matching the 60x60 icon. For
		// example, on a 768-pixel-high screen a mouse y of 300 becomes 468, which is inside the
		// node.
		if (Input.mousePosition.x > 348 && Input.mousePosition.x < 408){
			var yy = Screen.height - Input.mousePosition.y;
			if (yy >= 445 && yy <= 505){
				GUI.DrawTexture(new Rect(348, 445, 60, 60), mouseOver_skill, ScaleMode.ScaleToFit, true);
				// The hover text is drawn between setTitleColor and setWhite, so only these two
				// labels get the title colour.
				setTitleColor();
				if (LANG == 0) GUI.Label (new Rect(449, 264, 508, 164), "Equips the squad with frag grenades.");
				if (LANG == 0) GUI.Label (new Rect(449, 276, 540, 164), "Frag grenades deal explosive damage to all units caught in the explosion radius.");
				setWhite();
				// A purchase needs a left click, at least one point, and the node not yet owned.
				// Any other mouse-down over this node, from any button, starts Play_gui_Error
				// instead.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 && xp > 0 && squad.gr_frag == 0){
					mouse_clicked();
						// SaveOriginalXP runs before subTractPoint, so whatever it records is
						// taken before this purchase spends its point.
						SaveOriginalXP();
						SlotUpgraded(348, 445);
						// SendMessage calls the named method synchronously on the components of
						// the squad object. The level is set first and the point is removed
						// second.
						mySquadPrefabs[activeSquad_id].SendMessage("SetFrag");
						mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
						// Each node sets its own undo_* flag, which records which upgrade was
						// bought. undo_button is set by every node.
						undo_SetFrag = 1;
						undo_button = 1;
				}
				else if (Event.current.type == EventType.MouseDown)StartCoroutine(Play_gui_Error());
			}
		}
		
		// The arrow into Max Grenades turns to colour once gr_frag is non-zero, matching that
		// node's gr_frag == 1 prerequisite.
		if (squad.gr_frag == 0) GUI.DrawTexture(new Rect(413, 461, 20, 28), smallArrow_BW, ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(413, 461, 20, 28), smallArrow, ScaleMode.ScaleToFit, true);
		if (squad.gr_max_frag_grenade == 0) GUI.DrawTexture(new Rect(436, 445, 60, 60), skill_Max_Grenades_BW, ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(436, 445, 60, 60), skill_Max_Grenades, ScaleMode.ScaleToFit, true);
		if (LANG == 0){setBlueish(); 
			GUI.Label (new Rect(452, 504, 208, 164), "Max");
			GUI.Label (new Rect(435, 516, 208, 164), "Grenades");
			setWhite(); }
		if (Input.mousePosition.x > 436 && Input.mousePosition.x < 496){
			var yy = Screen.height - Input.mousePosition.y;
			if (yy >= 445 && yy <= 505){
				GUI.DrawTexture(new Rect(436, 445, 60, 60), mouseOver_skill, ScaleMode.ScaleToFit, true);
				setTitleColor();
				if (LANG == 0) GUI.Label (new Rect(449, 264, 508, 164), "Equips the squad with an extra equipment pouch.");
				if (LANG == 0) GUI.Label (new Rect(449, 276, 508, 164), "Increases the number of grenades the squad can carry by 1.");
				setWhite();
				// gr_max_frag_grenade == 0 limits this node to level 1; level 2 is sold by the
				// top-row node at (733, 361). Unlike the other nodes, the fallback below reacts
				// only to the left button, so a right click here does nothing.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 && xp > 0 &&
				    squad.gr_frag == 1 && squad.gr_max_frag_grenade == 0){
					mouse_clicked();
						SaveOriginalXP();
						SlotUpgraded(436, 445);
						mySquadPrefabs[activeSquad_id].SendMessage("SetFragCount", 1);
						mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
						undo_SetFragCount = 1;
						undo_button = 1;
				}
				else if (Event.current.type == EventType.MouseDown && Event.current.button == 0)StartCoroutine(Play_gui_Error());
			}
		}
		
		if (squad.gr_max_frag_grenade == 0) GUI.DrawTexture(new Rect(503, 461, 20, 28), smallArrow_BW, ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(503, 461, 20, 28), smallArrow, ScaleMode.ScaleToFit, true);
		if (squad.gr_throw_range == 0) GUI.DrawTexture(new Rect(526, 445, 60, 60), skill_Throw_Range_BW, ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(526, 445, 60, 60), skill_Throw_Range, ScaleMode.ScaleToFit, true);
		if (LANG == 0) {
			GUI.Label (new Rect(535, 504, 208, 164), "Throw");
			GUI.Label (new Rect(536, 516, 208, 164), "Range");
		}
		if (Input.mousePosition.x > 526 && Input.mousePosition.x < 586){
			var yy = Screen.height - Input.mousePosition.y;
			if (yy >= 445 && yy <= 505){
				GUI.DrawTexture(new Rect(526, 445, 60, 60), mouseOver_skill, ScaleMode.ScaleToFit, true);
				setTitleColor();
				if (LANG == 0) GUI.Label (new Rect(449, 264, 508, 164), "Specialized muscular training program.");
				if (LANG == 0) GUI.Label (new Rect(449, 276, 508, 164), "Increases the throwing range of grenades by 15%.");
				setWhite();
				// Throw Range level 1 needs Max Grenades at exactly 1. Once the top row raises
				// that field to 2, this check fails, but by then throw range is already owned.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 && xp > 0 &&
				    squad.gr_throw_range == 0 && squad.gr_max_frag_grenade == 1){
					mouse_clicked();
						SaveOriginalXP();
						SlotUpgraded(526, 445);
						mySquadPrefabs[activeSquad_id].SendMessage("SetFragRange", 1);
						mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
						undo_SetFragRange = 1;
						undo_button = 1;
				}
				else if (Event.current.type == EventType.MouseDown)StartCoroutine(Play_gui_Error());
			}
		}
		
		// The fork arrow shows the branch state. It is black-and-white until Throw Range is owned,
		// and the plain double arrow while neither row is chosen. After that it shows the up
		// variant for the damage row or the down variant for the radius row. Damage is tested
		// first, but the purchase gates keep both rows from being started together.
		if (squad.gr_throw_range == 0) GUI.DrawTexture(new Rect(596, 373, 50, 205), doubleArrow_BW, ScaleMode.ScaleToFit, true);
		else if (squad.gr_explosion_damage == 0 && squad.gr_frag_explosion_radius == 0) GUI.DrawTexture(new Rect(596, 373, 50, 205), doubleArrow, ScaleMode.ScaleToFit, true);
		else if (squad.gr_explosion_damage >= 1) GUI.DrawTexture(new Rect(596, 373, 50, 205), arrow_double_up, ScaleMode.ScaleToFit, true);
		else if (squad.gr_frag_explosion_radius >= 1) GUI.DrawTexture(new Rect(596, 373, 50, 205), arrow_double_down, ScaleMode.ScaleToFit, true);
		
		// Top row: each icon turns to colour once its field reaches that node's level. For
		// example, gr_explosion_damage of 1 colours this icon, while the second Explosion Damage
		// icon at x 822 needs 2.
		if (squad.gr_explosion_damage == 0) {
			GUI.DrawTexture(new Rect(645, 361, 60, 60), skill_Explosion_Damage_BW, ScaleMode.ScaleToFit, true);
			GUI.DrawTexture(new Rect(709, 378, 20, 28), smallArrow_BW, ScaleMode.ScaleToFit, true);
		}
		else {
			GUI.DrawTexture(new Rect(645, 361, 60, 60), skill_Explosion_Damage, ScaleMode.ScaleToFit, true);
			GUI.DrawTexture(new Rect(709, 378, 20, 28), smallArrow, ScaleMode.ScaleToFit, true);
		}
		if (LANG == 0){setBlueish(); 
			GUI.Label (new Rect(644, 420, 208, 164), "Explosion");
			GUI.Label (new Rect(649, 433, 208, 164), "Damage");
			setWhite(); }
		if (Input.mousePosition.x > 645 && Input.mousePosition.x < 705){
			var yy = Screen.height - Input.mousePosition.y;
			if (yy >= 361 && yy <= 421){
				GUI.DrawTexture(new Rect(645, 361, 60, 60), mouseOver_skill, ScaleMode.ScaleToFit, true);
				setTitleColor();
				if (LANG == 0) GUI.Label (new Rect(449, 264, 508, 164), "Equips the squad with G45 high explosive grenades.");
				if (LANG == 0) GUI.Label (new Rect(449, 276, 508, 164), "Increases the explosion damage by 15%");
				setWhite();
				// gr_frag_explosion_radius == 0 makes the rows exclusive: Explosion Damage cannot
				// be bought once the radius row has started. The radius node checks the reverse.
				// Throw range uses >= 1 here, so the later Throw Range 2 upgrade does not matter.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 && 
				    squad.gr_frag_explosion_radius == 0 && xp > 0 && squad.gr_throw_range >= 1 &&
				    squad.gr_explosion_damage == 0){
					mouse_clicked();
						SaveOriginalXP();
						SlotUpgraded(645, 361);
						mySquadPrefabs[activeSquad_id].SendMessage("SetFragDamage", 1);
						mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
						undo_SetFragDamage = 1;
						undo_button = 1;
				}
				else if (Event.current.type == EventType.MouseDown)StartCoroutine(Play_gui_Error());
			}
		}
		
		// This second Max Grenades node shares gr_max_frag_grenade with the first one. Its icon is
		// coloured only when the value exceeds 1.
		if (squad.gr_max_frag_grenade <= 1) {
			GUI.DrawTexture(new Rect(733, 361, 60, 60), skill_Max_Grenades_BW, ScaleMode.ScaleToFit, true);
			GUI.DrawTexture(new Rect(798, 378, 20, 28), smallArrow_BW, ScaleMode.ScaleToFit, true);
		}
		else {
			GUI.DrawTexture(new Rect(733, 361, 60, 60), skill_Max_Grenades, ScaleMode.ScaleToFit, true);
			GUI.DrawTexture(new Rect(798, 378, 20, 28), smallArrow, ScaleMode.ScaleToFit, true);
		}
		if (LANG == 0) {
		    GUI.Label (new Rect(749, 420, 208, 164), "Max");
			GUI.Label (new Rect(733, 433, 208, 164), "Grenades");
		}
		if (Input.mousePosition.x > 733 && Input.mousePosition.x < 793){
			var yy = Screen.height - Input.mousePosition.y;
			if (yy >= 361 && yy <= 421){
				GUI.DrawTexture(new Rect(733, 361, 60, 60), mouseOver_skill, ScaleMode.ScaleToFit, true);
				setTitleColor();
				if (LANG == 0) GUI.Label (new Rect(449, 264, 508, 164), "Equips the squad with an extra equipment pouch.");
				if (LANG == 0) GUI.Label (new Rect(449, 276, 508, 164), "Increases the number of grenades the squad can carry by 1.");
				setWhite();
				// Requires gr_explosion_damage to be exactly 1. This opens the node right after
				// the first damage upgrade and closes it again once Explosion Damage 2 sets the
				// field to 2. SetFragCount receives the level 2 itself, not an increment.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 && xp > 0 &&
				    squad.gr_explosion_damage == 1 && squad.gr_max_frag_grenade <= 1){
					mouse_clicked();
						SaveOriginalXP();
						SlotUpgraded(733, 361);
						mySquadPrefabs[activeSquad_id].SendMessage("SetFragCount", 2);
						mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
						undo_SetFragCount2 = 1;
						undo_button = 1;
				}
				else if (Event.current.type == EventType.MouseDown)StartCoroutine(Play_gui_Error());
			}
		}
		
		// The icon stays black-and-white until gr_explosion_damage reaches 2. Explosion Damage 1
		// therefore colours only the first damage node.
		if (squad.gr_explosion_damage <= 1) GUI.DrawTexture(new Rect(822, 361, 60, 60), skill_Explosion_Damage_BW, ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(822, 361, 60, 60), skill_Explosion_Damage, ScaleMode.ScaleToFit, true);
		if (LANG == 0) {setBlueish();
			GUI.Label (new Rect(821, 420, 208, 164), "Explosion");
			GUI.Label (new Rect(826, 433, 208, 164), "Damage");
			setWhite();}
		if (Input.mousePosition.x > 822 && Input.mousePosition.x < 882){
			var yy = Screen.height - Input.mousePosition.y;
			if (yy >= 361 && yy <= 421){
				GUI.DrawTexture(new Rect(822, 361, 60, 60), mouseOver_skill, ScaleMode.ScaleToFit, true);
				setTitleColor();
				if (LANG == 0) GUI.Label (new Rect(449, 264, 508, 164), "Equips the squad with G45E high explosive grenades.");
				if (LANG == 0) GUI.Label (new Rect(449, 276, 508, 164), "Increases the explosion damage by 20%");
				setWhite();
				// Explosion Damage 2 needs gr_max_frag_grenade == 2, which only the top-row Max
				// Grenades node sets. So the three top-row nodes must be bought left to right.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 && xp > 0 &&
				    squad.gr_max_frag_grenade == 2 && squad.gr_explosion_damage <= 1){
					mouse_clicked();
						SaveOriginalXP();
						SlotUpgraded(822, 361);
						mySquadPrefabs[activeSquad_id].SendMessage("SetFragDamage", 2);
						mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
						undo_SetFragDamage2 = 1;
						undo_button = 1;
				}
				else if (Event.current.type == EventType.MouseDown)StartCoroutine(Play_gui_Error());
			}
		}
		
		// Bottom row: the same level pattern as the top row, built on gr_frag_explosion_radius and
		// gr_throw_range.
		if (squad.gr_frag_explosion_radius == 0) {
			GUI.DrawTexture(new Rect(645, 529, 60, 60), skill_Explosion_Radius_BW, ScaleMode.ScaleToFit, true);
			GUI.DrawTexture(new Rect(709, 546, 20, 28), smallArrow_BW, ScaleMode.ScaleToFit, true);
		}
		else {
			GUI.DrawTexture(new Rect(645, 529, 60, 60), skill_Explosion_Radius, ScaleMode.ScaleToFit, true);
			GUI.DrawTexture(new Rect(709, 546, 20, 28), smallArrow, ScaleMode.ScaleToFit, true);
		}
		if (LANG == 0) {setBlueish();
			GUI.Label (new Rect(644, 588, 208, 164), "Explosion");
			GUI.Label (new Rect(653, 601, 208, 164), "Radius");
			setWhite();}
		if (Input.mousePosition.x > 645 && Input.mousePosition.x < 705){
			var yy = Screen.height - Input.mousePosition.y;
			if (yy >= 529 && yy <= 589){
				GUI.DrawTexture(new Rect(645, 529, 60, 60), mouseOver_skill, ScaleMode.ScaleToFit, true);
				setTitleColor();
				if (LANG == 0) GUI.Label (new Rect(449, 264, 508, 164), "Equips the squad with G62 tube grenades.");
				if (LANG == 0) GUI.Label (new Rect(449, 276, 508, 164), "Increases the explosion radius by 15%");
				setWhite();
				// This mirrors the top-row gate: no damage upgrade and no radius upgrade yet. It
				// also needs throw range at exactly 1, which always holds before Throw Range 2 is
				// bought.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 && 
				    squad.gr_explosion_damage == 0 && xp > 0 && squad.gr_frag_explosion_radius == 0 &&
				    squad.gr_throw_range == 1){
					mouse_clicked();
						SaveOriginalXP();
						SlotUpgraded(645, 529);
						mySquadPrefabs[activeSquad_id].SendMessage("SetFragRadius", 1);
						mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
						undo_SetFragRadius = 1;
						undo_button = 1;
				}
				else if (Event.current.type == EventType.MouseDown)StartCoroutine(Play_gui_Error());
			}
		}
		// This second Throw Range node shares gr_throw_range with the first one. It is coloured
		// only at level 2 or above.
		if (squad.gr_throw_range <= 1) {
			GUI.DrawTexture(new Rect(733, 529, 60, 60), skill_Throw_Range_BW, ScaleMode.ScaleToFit, true);
			GUI.DrawTexture(new Rect(798, 546, 20, 28), smallArrow_BW, ScaleMode.ScaleToFit, true);
		}
		else {
			GUI.DrawTexture(new Rect(733, 529, 60, 60), skill_Throw_Range, ScaleMode.ScaleToFit, true);
			GUI.DrawTexture(new Rect(798, 546, 20, 28), smallArrow, ScaleMode.ScaleToFit, true);
		}
		if (LANG == 0) {
			GUI.Label (new Rect(742, 588, 208, 164), "Throw");
			GUI.Label (new Rect(742, 601, 208, 164), "Range");
		}
		if (Input.mousePosition.x > 733 && Input.mousePosition.x < 793){
			var yy = Screen.height - Input.mousePosition.y;
			if (yy >= 529 && yy <= 589){
				GUI.DrawTexture(new Rect(733, 529, 60, 60), mouseOver_skill, ScaleMode.ScaleToFit, true);
				setTitleColor();
				GUI.Label (new Rect(449, 264, 508, 164), "Specialized muscular training program.");
				GUI.Label (new Rect(449, 276, 508, 164), "Increases the throwing range of grenades by 20%.");
				setWhite();
				// Throw Range 2 depends on gr_frag_explosion_radius being exactly 1, meaning after
				// the first radius node and before Explosion Radius 2.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 && xp > 0 &&
				    squad.gr_frag_explosion_radius == 1 && squad.gr_throw_range <= 1){
					mouse_clicked();
						SaveOriginalXP();
						SlotUpgraded(733, 529);
						mySquadPrefabs[activeSquad_id].SendMessage("SetFragRange", 2);
						mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
						undo_SetFragRange2 = 1;
						undo_button = 1;
				}
				else if (Event.current.type == EventType.MouseDown)StartCoroutine(Play_gui_Error());
			}
		}
		// The icon stays black-and-white until gr_frag_explosion_radius reaches 2.
		if (squad.gr_frag_explosion_radius <= 1) GUI.DrawTexture(new Rect(822, 529, 60, 60), skill_Explosion_Radius_BW, ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(822, 529, 60, 60), skill_Explosion_Radius, ScaleMode.ScaleToFit, true);
		if (LANG == 0){setBlueish(); 
			GUI.Label (new Rect(821, 588, 208, 164), "Explosion");
			GUI.Label (new Rect(830, 601, 208, 164), "Radius");
			setWhite();}
		if (Input.mousePosition.x > 822 && Input.mousePosition.x < 882){
			var yy = Screen.height - Input.mousePosition.y;
			if (yy >= 529 && yy <= 589){
				GUI.DrawTexture(new Rect(822, 529, 60, 60), mouseOver_skill, ScaleMode.ScaleToFit, true);
				setTitleColor();
				if (LANG == 0) GUI.Label (new Rect(449, 264, 508, 164), "Equips the squad with G62S tube grenades.");
				if (LANG == 0) GUI.Label (new Rect(449, 276, 508, 164), "Increases the explosion radius by 20%");
				setWhite();
				// Explosion Radius 2 needs gr_throw_range == 2, which only the bottom-row Throw
				// Range node sets. So the three bottom-row nodes are bought left to right.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 && xp > 0 &&
				    squad.gr_frag_explosion_radius <= 1 && squad.gr_throw_range == 2){
					mouse_clicked();
						SaveOriginalXP();
						SlotUpgraded(822, 529);
						mySquadPrefabs[activeSquad_id].SendMessage("SetFragRadius", 2);
						mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
						undo_SetFragRadius2 = 1;
						undo_button = 1;
				}
				else if (Event.current.type == EventType.MouseDown)StartCoroutine(Play_gui_Error());
			}
		}
		
		// The skin is left on aFont12 when the method returns, though the heading at the top
		// switched it to aFont16.
		GUI.skin.font = aFont12;
	}
}
