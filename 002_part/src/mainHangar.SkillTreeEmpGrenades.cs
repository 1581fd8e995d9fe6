/*
 * Draws the EMP Grenades page of the active squad's skill tree with Unity's immediate-mode GUI,
 * and buys an upgrade when a slot is left-clicked. It reads the tsquad component of
 * mySquadPrefabs[activeSquad_id] once per call. It then handles nine slots in the same pattern:
 * draw a colour or grey icon from the squad's e_ level fields, hit-test the mouse against the
 * slot's 60x60 box, show a tooltip, and on a click check upgrade points and prerequisites. A
 * passing click calls mouse_clicked, SaveOriginalXP and SlotUpgraded, sends a level setter and
 * "subTractPoint" to the prefab, and raises undo flags; a refused click starts Play_gui_Error. The
 * prerequisites form a chain: EMP Grenades, Max Grenades and Throw Range lead to a fork, where the
 * squad takes either the Disable Timer branch or the Explosion Radius branch.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour{

    /// <summary>
    /// Calls GUI functions and reads Event.current, so it must run inside an OnGUI pass. The nine
    /// hit boxes never overlap, so one call handles at most one slot's click.
    /// </summary>
    public virtual void EMP_Grenades(){
	    // Copied from the squad once per call. A purchase lowers the squad's points only through
	    // the "subTractPoint" message, and the next GUI pass reads the new value.
	    int upgradePoints;
	    GUI.skin.font=aFont16;

	    // Titles, slot captions and tooltips are drawn only when LANG is 0; any other value leaves
	    // icons and arrows without text.
	    if (LANG==0)
	    {
	    GUI.Label(new Rect(170+280,165+72,140+108,100+64),"EMP Grenades");
	    }

	    GUI.skin.font=aFont12;

	    tsquad aux_hsquad14;
	    // The active prefab must carry a tsquad component. Its e_ fields set every icon's colour
	    // and every prerequisite below, and each check reads them directly rather than from a
	    // copy.
	    aux_hsquad14=(tsquad) mySquadPrefabs [activeSquad_id].GetComponent(typeof(tsquad));
	    upgradePoints=aux_hsquad14.upgradePoints;

	    // The arrow into the first slot is drawn in colour unconditionally, because EMP Grenades
	    // has no prerequisite.
	    GUI.DrawTexture(new Rect(324,461,20,28),smallArrow);

	    // The e_ fields act as levels: 0 means not bought. The grey _BW texture marks a slot whose
	    // level has not been reached.
	    if (aux_hsquad14.e_emp_grenades==0)
	    {
	    GUI.DrawTexture(new Rect(348,445,60,60),skill_EMP_Grenades_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(348,445,60,60),skill_EMP_Grenades);
	    }

	    GUI.Label(new Rect(363,504,208,164),"EMP ");
	    GUI.Label(new Rect(346,516,208,164),"Grenades");

	    float Yh;
	    // The hit test uses strict bounds on x (349..407 for a whole-pixel mouse) and inclusive
	    // bounds on y.
	    if (Input.mousePosition.x>348)
	    if (Input.mousePosition.x<408)
	    {
		    // Input.mousePosition has its origin at the bottom-left, while GUI rects start at the
		    // top-left, so y is flipped. Example: with Screen.height 768 and mouse y 300, Yh is
		    // 468, which falls inside 445..505.
		    Yh= Screen.height - Input.mousePosition.y;
		    if (Yh>=445)
		    if (Yh<=505)
		    {
			    // The hover frame is drawn over the icon. The tooltip uses the title colour, and
			    // setWhite then restores the colour for everything drawn after it.
			    GUI.DrawTexture(new Rect(348,445,60,60),mouseOver_skill);
			    setTitleColor();
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170 + 279,165 + 99,360 + 148,100 + 64),"Equips the squad with EMP grenades.");
			    GUI.Label(new Rect(170 + 279,165 + 111,360 + 148,100 + 64),"EMP grenades deal damage to shields, and are able to temporarily disable");
			    GUI.Label(new Rect(170 + 279,165 + 123,360 + 148,100 + 64),"electronic systems.");
			    }

			    setWhite();

			    // Each else binds to the nearest unmatched if, so every test except the MouseDown
			    // one has its own error branch. A right click, zero points or an already-bought
			    // slot each start Play_gui_Error, while repaint and other non-MouseDown events do
			    // nothing.
			    if (Event.current.type==EventType.MouseDown)
			    if (Event.current.button == 0) 
			    if (upgradePoints>0)
			    if (aux_hsquad14.e_emp_grenades==0)
			    {
			    // SaveOriginalXP runs before the squad is changed. SlotUpgraded receives the
			    // slot's top-left corner, and the level change and the point deduction go to the
			    // prefab as two separate messages.
			    mouse_clicked();
			    SaveOriginalXP();
			    SlotUpgraded(348,445);
			    mySquadPrefabs [activeSquad_id].SendMessage("SetEmp");
			    mySquadPrefabs [activeSquad_id].SendMessage("subTractPoint");

			    // Each purchase raises its own undo_ flag along with the shared undo_button.
			    undo_SetEmp=1;
			    undo_button=1;
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
		    }
	    }

	    // The arrow after a slot turns to colour once that slot is bought, showing the next slot
	    // can be taken.
	    if (aux_hsquad14.e_emp_grenades==0)
	    {
	    GUI.DrawTexture(new Rect(413,461,20,28),smallArrow_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(413,461,20,28),smallArrow);
	    }

	    // This slot and the later Max Grenades slot share e_max_emp_grenades. Here the icon is in
	    // colour for any nonzero level, so it stays lit after level 2.
	    if (aux_hsquad14.e_max_emp_grenades==0)
	    {
	    GUI.DrawTexture(new Rect(436,445,60,60),skill_Max_Grenades_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(436,445,60,60),skill_Max_Grenades);
	    }

	    if (LANG==0)
	    {
	    setBlueish();
	    GUI.Label(new Rect(452,504,208,164),"Max");
	    GUI.Label(new Rect(435,516,208,164),"Grenades");
	    setWhite();
	    }

	    if (Input.mousePosition.x>436)
	    if (Input.mousePosition.x<496)
	    {
		    Yh= Screen.height - Input.mousePosition.y;
		    if (Yh>=445)
		    if (Yh<=505)
		    {
			    GUI.DrawTexture(new Rect(436,445,60,60),mouseOver_skill);
			    setTitleColor();
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(608-159 ,427-163,300+208,164), "Equips the squad with an extra equipment pouch.");
			    }	
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(608-159 ,439-163,300+208,164), "Increases the number of grenades the squad can carry by 1.");
			    }	
			    setWhite();

			    // Requires EMP Grenades at exactly 1 and this level still 0. The setter is passed
			    // the level 1 as its argument.
			    if (Event.current.type==EventType.MouseDown)
			    if (Event.current.button == 0) 
			    if (upgradePoints>0)
			    if (aux_hsquad14.e_max_emp_grenades==0)
			    if (aux_hsquad14.e_emp_grenades==1)
			    {
			    mouse_clicked();
			    SaveOriginalXP();
			    SlotUpgraded(436,445);
			    mySquadPrefabs [activeSquad_id].SendMessage("SetEmpCount",1);
			    mySquadPrefabs [activeSquad_id].SendMessage("subTractPoint");

			    undo_SetEmpCount=1;
			    undo_button=1;
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
		    }
	    }

	    // Stays grey until Max Grenades level 1 is bought.
	    if (aux_hsquad14.e_max_emp_grenades==0)
	    {
	    GUI.DrawTexture(new Rect(503,461,20,28),smallArrow_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(503,461,20,28),smallArrow);
	    }

	    if (aux_hsquad14.e_throw_range==0)
	    {
	    GUI.DrawTexture(new Rect(526,445,60,60),skill_Throw_Range_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(526,445,60,60),skill_Throw_Range);
	    }

	    if (LANG==0)
	    {
	    GUI.Label(new Rect(535,504,208,164),"Throw");
	    GUI.Label(new Rect(535,516,208,164),"Range");
	    }

	    if (Input.mousePosition.x>526)
	    if (Input.mousePosition.x<586)
	    {
		    Yh= Screen.height - Input.mousePosition.y;
		    if (Yh>=445)
		    if (Yh<=505)
		    {
			    GUI.DrawTexture(new Rect(526,445,60,60),mouseOver_skill);
			    setTitleColor();
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 165+99,508,100+64),"Specialized muscular training program.");
			    }
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 165+111,508,100+64),"Increases the throwing range of grenades by 15%.");
			    }
			    setWhite();

			    // Throw Range level 1 requires Max Grenades at exactly 1. The same field
			    // e_throw_range is later raised to 2 by the lower branch.
			    if (Event.current.type==EventType.MouseDown)
			    if (Event.current.button == 0) 
			    if (upgradePoints>0)
			    if (aux_hsquad14.e_throw_range==0)
			    if (aux_hsquad14.e_max_emp_grenades==1)
			    {
			    mouse_clicked();
			    SaveOriginalXP();
			    SlotUpgraded(526,445);
			    mySquadPrefabs [activeSquad_id].SendMessage("SetEmpRange",1);
			    mySquadPrefabs [activeSquad_id].SendMessage("subTractPoint");

			    undo_SetEmpRange=1;
			    undo_button=1;
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
		    }
	    }

	    // The fork graphic is grey until Throw Range is bought, and plain while neither branch is
	    // chosen. It points up once Disable Timer is taken and down once Explosion Radius is
	    // taken; the branch checks below keep both from being set.
	    if (aux_hsquad14.e_throw_range==0)
	    {
	    GUI.DrawTexture(new Rect(596,373,50,205),doubleArrow_BW);
	    }
	    else 
	    if ((aux_hsquad14.e_disable_timer==0)&&(aux_hsquad14.e_emp_explosion_radius==0))
	    {
	    GUI.DrawTexture(new Rect(596,373,50,205),doubleArrow);
	    }
	    else
	    if (aux_hsquad14.e_disable_timer>=1)
	    {
	    GUI.DrawTexture(new Rect(596,373,50,205),arrow_double_up);
	    }
	    else
	    if (aux_hsquad14.e_emp_explosion_radius>=1)
	    {
	    GUI.DrawTexture(new Rect(596,373,50,205),arrow_double_down);
	    }

	    // The upper branch runs Disable Timer, then Max Grenades level 2, then Explosion Damage.
	    if (aux_hsquad14.e_disable_timer==0)
	    {
	    GUI.DrawTexture(new Rect(645,361,60,60),skill_Disable_Timer_BW);
	    GUI.DrawTexture(new Rect(709,378,20,28),smallArrow_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(645,361,60,60),skill_Disable_Timer);
	    GUI.DrawTexture(new Rect(709,378,20,28),smallArrow);
	    }

	    if (LANG==0)
	    {
	    setBlueish();
	    GUI.Label(new Rect(170 + 483,253 + 167,208,100 + 64),"Disable");
	    GUI.Label(new Rect(170 + 487,253 + 180,208,100 + 64),"Timer");
	    setWhite();
	    }

	    if (Input.mousePosition.x>645)
	    if (Input.mousePosition.x<705)
	    {
		    Yh= Screen.height - Input.mousePosition.y;
		    if (Yh>=361)
		    if (Yh<=421)
		    {
			    GUI.DrawTexture(new Rect(645,361,60,60),mouseOver_skill);
			    setTitleColor();

			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 264,508,100+64),"Grenades are improved with thermoshock systems.");
			    }
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 276,508,100+64),"Inactive period for disabled units is increased by 15%");
			    }

			    setWhite();

			    // Disable Timer is refused once Explosion Radius is bought, and Explosion Radius
			    // is refused once Disable Timer is bought, which makes the branches exclusive. The
			    // check throw_range>=1 also accepts level 2.
			    if (Event.current.type==EventType.MouseDown)
			    if (Event.current.button == 0) 
			    if (aux_hsquad14.e_emp_explosion_radius==0)
			    if (upgradePoints>0)
			    if (aux_hsquad14.e_disable_timer==0)
			    if (aux_hsquad14.e_throw_range>=1)
			    {
			    mouse_clicked();
			    SaveOriginalXP();
			    SlotUpgraded(645,361);
			    mySquadPrefabs [activeSquad_id].SendMessage("SetEmpTimer",1);
			    mySquadPrefabs [activeSquad_id].SendMessage("subTractPoint");

			    undo_SetEmpTimer=1;
			    undo_button=1;
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
		    }
	    }

	    // The icon is in colour only at e_max_emp_grenades 2, so it stays grey while only the
	    // first Max Grenades slot is bought.
	    if (aux_hsquad14.e_max_emp_grenades<=1)
	    {
	    GUI.DrawTexture(new Rect(733,361,60,60),skill_Max_Grenades_BW);
	    GUI.DrawTexture(new Rect(798,378,20,28),smallArrow_BW);

	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(733,361,60,60),skill_Max_Grenades);
	    GUI.DrawTexture(new Rect(798,378,20,28),smallArrow);
	    }

	    if (LANG==0)
	    {
	    GUI.Label(new Rect(170+579,253+167,208,100+64),"Max");
	    GUI.Label(new Rect(733,433,208,164),"Grenades");
	    }

	    if (Input.mousePosition.x>733)
	    if (Input.mousePosition.x<793)
	    {
		    Yh= Screen.height - Input.mousePosition.y;
		    if (Yh>=361)
		    if (Yh<=421)
		    {
			    GUI.DrawTexture(new Rect(733,361,60,60),mouseOver_skill);
			    setTitleColor();
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 264,508,100+64),"Equips the squad with an extra equipment pouch.");
			    }

			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 165+111,508,100+64),"Increases the number of grenades the squad can carry by 1.");
			    }
			    setWhite();

			    // Requires Disable Timer at exactly 1 and sends level 2. The test <=1 would also
			    // pass level 0, but on this page Disable Timer can only be reached after Max
			    // Grenades 1, so the level moves from 1 to 2 and a second click is refused.
			    if (Event.current.type==EventType.MouseDown)
			    if (Event.current.button == 0) 
			    if (upgradePoints>0)
			    if (aux_hsquad14.e_disable_timer==1)
			    if (aux_hsquad14.e_max_emp_grenades<=1) 
			    {
			    mouse_clicked();
			    SaveOriginalXP();
			    SlotUpgraded(733,361);
			    mySquadPrefabs [activeSquad_id].SendMessage("SetEmpCount",2);
			    mySquadPrefabs [activeSquad_id].SendMessage("subTractPoint");

			    undo_SetEmpCount2=1;
			    undo_button=1;
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
		    }
	    }

	    // The icon is grey until e_emp_explosion_damage is nonzero.
	    if (aux_hsquad14.e_emp_explosion_damage==0)
	    {
	    GUI.DrawTexture(new Rect(822,361,60,60),skill_Explosion_Damage_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(822,361,60,60),skill_Explosion_Damage);
	    }

	    if (LANG==0)
	    {
	    setBlueish();
	    GUI.Label(new Rect(821,420,208,164),"Explosion");
	    GUI.Label(new Rect(827,433,208,164),"Damage");
	    setWhite();
	    }

	    if (Input.mousePosition.x>822)
	    if (Input.mousePosition.x<882)
	    {
		    Yh= Screen.height - Input.mousePosition.y;
		    if (Yh>=361)
		    if (Yh<=421)
		    {
			    GUI.DrawTexture(new Rect(822,361,60,60),mouseOver_skill);
			    setTitleColor();

			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 264,408,100+64),"Equips the squad with G45 high explosive grenades.");
			    }
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 165+111,408,100+64),"Increases the explosion damage by 20%.");
			    }
			    setWhite();

			    // This is the last slot of the upper branch. It needs e_max_emp_grenades at
			    // exactly 2, which on this page only the Max Grenades slot above sets.
			    if (Event.current.type==EventType.MouseDown)
			    if (Event.current.button == 0) 
			    if (upgradePoints>0)
			    if (aux_hsquad14.e_max_emp_grenades==2)
			    if (aux_hsquad14.e_emp_explosion_damage==0)
			    {
			    mouse_clicked();
			    SaveOriginalXP();
			    SlotUpgraded(822,361);
			    // The message passes level 1, and undo_SetEmp_ExplosionDamage records this
			    // purchase.
			    mySquadPrefabs [activeSquad_id].SendMessage("SetEmp_ExplosionDamage",1);
			    mySquadPrefabs [activeSquad_id].SendMessage("subTractPoint");

			    undo_SetEmp_ExplosionDamage=1;
			    undo_button=1;
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
		    }
	    }

	    // The lower branch runs Explosion Radius, then Throw Range level 2, then Explosion Radius
	    // level 2. Its first icon and outgoing arrow light at any nonzero radius level.
	    if (aux_hsquad14.e_emp_explosion_radius==0)
	    {
	    GUI.DrawTexture(new Rect(645,529,60,60),skill_Explosion_Radius_BW);
	    GUI.DrawTexture(new Rect(709,546,20,28),smallArrow_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(645,529,60,60),skill_Explosion_Radius);
	    GUI.DrawTexture(new Rect(709,546,20,28),smallArrow);
	    }

	    if (LANG==0)
	    {
	    setBlueish();
	    GUI.Label(new Rect(644,588,208,164),"Explosion");
	    GUI.Label(new Rect(653,601,208,164),"Radius");
	    setWhite();
	    }

	    if (Input.mousePosition.x>645)
	    if (Input.mousePosition.x<705)
	    {
		    Yh= Screen.height - Input.mousePosition.y;
		    if (Yh>=529)
		    if (Yh<=589)
		    {
			    GUI.DrawTexture(new Rect(645,529,60,60),mouseOver_skill);
			    setTitleColor();

			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 264,508,100+64),"Grenades are improved with electrofrag systems.");
			    }
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 276,508,100+64),"The explosion radius is increased by 15%");
			    }
			    setWhite();

			    // Mirrors the Disable Timer test with the roles of the two branch fields swapped,
			    // and likewise accepts any Throw Range level of 1 or more.
			    if (Event.current.type==EventType.MouseDown)
			    if (Event.current.button == 0) 
			    if (aux_hsquad14.e_disable_timer==0)
			    if (upgradePoints>0)
			    if (aux_hsquad14.e_emp_explosion_radius==0)
			    if (aux_hsquad14.e_throw_range>=1)
			    {
			    mouse_clicked();
			    SaveOriginalXP();
			    SlotUpgraded(645,529);
			    mySquadPrefabs [activeSquad_id].SendMessage("SetEmp_ExplosionRadius",1);
			    mySquadPrefabs [activeSquad_id].SendMessage("subTractPoint");

			    undo_SetEmp_ExplosionRadius=1;
			    undo_button=1;
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
		    }
	    }

	    // The icon is in colour only at e_throw_range 2, so buying Throw Range level 1 leaves it
	    // grey.
	    if (aux_hsquad14.e_throw_range<=1)
	    {
	    GUI.DrawTexture(new Rect(733,529,60,60),skill_Throw_Range_BW);
	    GUI.DrawTexture(new Rect(798,546,20,28),smallArrow_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(733,529,60,60),skill_Throw_Range);
	    GUI.DrawTexture(new Rect(798,546,20,28),smallArrow);
	    }

	    if (LANG==0)
	    {
	    GUI.Label(new Rect(742,588,208,164),"Throw");
	    GUI.Label(new Rect(742,601,208,164),"Range");
	    }

	    if (Input.mousePosition.x>733)
	    if (Input.mousePosition.x<793)
	    {
		    Yh= Screen.height - Input.mousePosition.y;
		    if (Yh>=529)
		    if (Yh<=589)
		    {
			    GUI.DrawTexture(new Rect(733,529,60,60),mouseOver_skill);
			    setTitleColor();
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 264,408,100+64),"Specialized muscular training program.");
			    }

			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 276,408,100+64),"Increases the throwing range of grenades by 20%.");		
			    }
			    setWhite();

			    // Requires Explosion Radius at exactly 1. The chain is therefore blocked before
			    // the first radius upgrade and again after level 2 is bought, and throw_range<=1
			    // refuses a repeat purchase.
			    if (Event.current.type==EventType.MouseDown)
			    if (Event.current.button == 0) 
			    if (upgradePoints>0)
			    if (aux_hsquad14.e_emp_explosion_radius==1)
			    if (aux_hsquad14.e_throw_range<=1) 
			    {
			    mouse_clicked();
			    SaveOriginalXP();
			    SlotUpgraded(733,529);
			    // Sends level 2 and raises undo_SetEmpRange2, which is separate from the level-1
			    // flag undo_SetEmpRange.
			    mySquadPrefabs [activeSquad_id].SendMessage("SetEmpRange",2);
			    mySquadPrefabs [activeSquad_id].SendMessage("subTractPoint");

			    undo_SetEmpRange2=1;
			    undo_button=1;
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
		    }
	    }

	    // The icon is in colour only at radius level 2; level 1 alone leaves it grey.
	    if (aux_hsquad14.e_emp_explosion_radius<=1)
	    {
	    GUI.DrawTexture(new Rect(822,529,60,60),skill_Explosion_Radius_BW);
	    }
	    else
	    {
	    GUI.DrawTexture(new Rect(822,529,60,60),skill_Explosion_Radius);
	    }

	    if (LANG==0)
	    {
	    setBlueish();
	    GUI.Label(new Rect(821,588,208,164),"Explosion");
	    GUI.Label(new Rect(830,601,208,164),"Radius");
	    setWhite();
	    }

	    if (Input.mousePosition.x>822)
	    if (Input.mousePosition.x<882)
	    {
		    Yh= Screen.height - Input.mousePosition.y;
		    if (Yh>=529)
		    if (Yh<=589)
		    {
			    GUI.DrawTexture(new Rect(822,529,60,60),mouseOver_skill);
			    setTitleColor();

			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 264,508,100+64),"Grenades are improved with electrofrag systems.");
			    }
			    if (LANG==0)
			    {
			    GUI.Label(new Rect(170+279, 276,508,100+64),"The explosion radius is increased by 20%");
			    }

			    setWhite();

			    // Needs Throw Range at exactly 2, which on this page only the slot to the left
			    // sets, after Explosion Radius 1. The test radius<=1 then refuses a second
			    // purchase once level 2 is set.
			    if (Event.current.type==EventType.MouseDown)
			    if (Event.current.button == 0) 
			    if (upgradePoints>0)
			    if (aux_hsquad14.e_emp_explosion_radius<=1)
			    if (aux_hsquad14.e_throw_range==2) 
			    {
			    mouse_clicked();
			    SaveOriginalXP();
			    SlotUpgraded(822,529);
			    mySquadPrefabs [activeSquad_id].SendMessage("SetEmp_ExplosionRadius",2);
			    mySquadPrefabs [activeSquad_id].SendMessage("subTractPoint");

			    undo_SetEmp_ExplosionRadius2=1;
			    undo_button=1;
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
			    else
			    {
			    StartCoroutine_Auto(Play_gui_Error());
			    }
		    }
	    }
	
	    // Leaves the skin font at aFont12 for whatever GUI code draws after this method.
	    GUI.skin.font=aFont12;
    }

}
