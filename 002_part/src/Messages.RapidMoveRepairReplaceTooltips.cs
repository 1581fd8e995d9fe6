/*
 * Draws the localized tooltip text for three unit commands (rapid move, mech repair and squad
 * replacements) with Unity's immediate-mode GUI, so these methods must run inside an OnGUI pass.
 * Each method branches on main_gui.LANG from 0 to 5 and draws nothing for any other value. Inside
 * a branch, setTitleColor and setWhite alternate the color, and the lines are stacked at fixed
 * distances above the bottom of the screen. Some branches first draw main_gui.tooltip_window as a
 * background, with a width that depends on the language. The horizontal text position comes from
 * the caller's xpos shifted by the shared ofx field.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour {

	/// <summary>
	/// Draws the rapid-move tooltip with a title row, up to three description rows and a shortcut
	/// row. Rows sit 152, 130, 115, 100 and 80 pixels above the screen bottom. Every label starts
	/// at x = xpos + 8 - ofx; for example, xpos 500 with ofx 0 puts the text at x 508.
	/// </summary>
	public virtual void ToolTip6_61 (int xpos) {
		// The branches are mutually exclusive, so exactly one language is drawn per call. A LANG
		// outside 0 to 5 leaves the tooltip blank.
		if (main_gui.LANG == 0) {
			setTitleColor();
			// The 538 by 164 rect is much larger than one line of text. Only the rect's top-left
			// corner decides where the row appears; the next row starts 22 pixels lower.
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-152, 538, 164), "RAPID MOVE");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-130, 538, 164), "The unit will move to the selected  ");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-115, 538, 164), "destination, ignoring enemy units in ");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-100, 538, 164), "range, even if fired upon.");
			setTitleColor();
			// The shortcut row goes back to the title color, which sets it apart from the
			// description lines above it.
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-80, 538, 164), "Shortcut : M");
			// Calling setWhite last means the color state left for later GUI calls matches the
			// body-text state.
			setWhite();
		}
		else if (main_gui.LANG == 1) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-152, 538, 164), "DÉPLACEMENT RAPIDE");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-130, 538, 164), "L'unité se rendra à l'endroit indiqué en");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-115, 538, 164), "ignorant les ennemis à portée, même si");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-100, 538, 164), "elle est attaquée.");
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-80, 538, 164), "Raccourci : M");
			setWhite();
		}
		else if (main_gui.LANG == 2) {
			// The background texture is anchored to the right screen edge at Screen.width - 431
			// and Screen.height - 162, independent of xpos. It is drawn before the labels so the
			// text lands on top of it. The LANG 0, 1 and 3 branches draw no background in this
			// method.
			GUI.DrawTexture(new Rect(Screen.width-410-21, Screen.height-155-7, 335, 111), main_gui.tooltip_window );
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-152, 538, 164), "MOVIMENTO RAPIDO");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-130, 538, 164), "L'unità si muove verso la destinazione ");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-115, 538, 164), "selezionata, ignorando le unità nemiche ");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-100, 538, 164), "a portata, anche se queste aprono il fuoco.");
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-80, 538, 164), "Scorciatoia : M");
			setWhite();
		}
		else if (main_gui.LANG == 3) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-152, 538, 164), "БЫСТРОЕ ДВИЖЕНИЕ");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-130, 538, 164), "Боец отправится к выбранной точке, ");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-115, 538, 164), "игнорируя врагов, даже если те его атакуют.");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-100, 538, 164), string.Empty);			
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-80, 538, 164), "Короткий путь : M");
			setWhite();
		}
		else if (main_gui.LANG == 4) {
			// Same anchor as the Italian background, but 310 wide instead of 335; only the width
			// changes between languages.
			GUI.DrawTexture(new Rect(Screen.width-410-21, Screen.height-155-7, 310, 111), main_gui.tooltip_window );
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-152, 538, 164), "SCHNELL BEWEGEN");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-130, 538, 164), "Gruppe bewegt sich zum Zielort und ");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-115, 538, 164), "ignoriert Gegner in Reichweite, auch wenn");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-100, 538, 164), "sie beschossen wird.");
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-80, 538, 164), "Abkürzung : M");
			setWhite();
		}
		else if (main_gui.LANG == 5) {
			// Widest rapid-move background at 345, matching this branch's longer description
			// lines.
			GUI.DrawTexture(new Rect(Screen.width-410-21, Screen.height-155-7, 345, 111), main_gui.tooltip_window );
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-152, 538, 164), "MOVIMIENTO RÁPIDO");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-130, 538, 164), "La unidad se moverá hasta el lugar seleccionado, ");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-115, 538, 164), "ignorando a los enemigos al alcance, incluso si ");
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-100, 538, 164), "es atacada.");
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx, Screen.height-80, 538, 164), "Atajo : M");
			setWhite();
		}
	}

	/// <summary>
	/// Draws the mech repair tooltip with a live cost line. The text is indented 20 pixels further
	/// than the rapid-move tooltip, at x = xpos + 28 - ofx.
	/// </summary>
	public virtual void ToolTip7_Mech (int xpos) {
		// Declared once outside the branches and assigned in each one. It is only read after being
		// set in the same branch.
		int cost;
		if (main_gui.LANG == 0) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "REPAIR");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Repairs damaged armor on the mech. ");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "Unit must be near a landing zone.");
			// The cost base is the gap between main_gui.maxCount and main_gui.UnitCount. For
			// example, maxCount 10 and UnitCount 7 give 3, and the label below shows 6. Equal
			// counts show 0. If UnitCount exceeds maxCount, the shown value is negative.
			cost = main_gui.maxCount - main_gui.UnitCount;
			// The cost row sits 85 pixels above the bottom, slightly above the 80 used for the
			// rapid-move shortcut row. It is drawn in white, since no color switch follows the
			// description lines.
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Cost : "+(cost*2));
		}
		else if (main_gui.LANG == 1) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "RÉPARATION");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Répare les dégâts sur le blindage du mech.");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "L'unité doit être près d'une zone");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-100, 538, 164), "d'atterrissage.");
			cost = main_gui.maxCount - main_gui.UnitCount;
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coût : "+(cost*2));
		}
		else if (main_gui.LANG == 2) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "RIPARA");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Ripara la corazza danneggiata dei mech. ");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "L'unità deve trovarsi nei pressi ");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-100, 538, 164), "di una zona d'atterraggio.");
			cost = main_gui.maxCount - main_gui.UnitCount;
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Costo : "+(cost*2));
		}
		else if (main_gui.LANG == 3) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "ПОЧИНИТЬ");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Починить поврежденную броню робота. ");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "Боец должен находиться рядом с");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-100, 538, 164), "зоной высадки.");
			cost = main_gui.maxCount - main_gui.UnitCount;
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Стоимость : "+(cost*2));
		}
		else if (main_gui.LANG == 4) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "REPARIEREN");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Repariert beschädigte Mechrüstung.");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "Einheit muss nahe einer Landezone sein.");
			cost = main_gui.maxCount - main_gui.UnitCount;
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Ressourcenkosten: : "+(cost*2));
		}
		else if (main_gui.LANG == 5) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "REPARAR");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Reparar los daños de armadura del Mecha.");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "La unidad debe estar cerca de una zona de ");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-100, 538, 164), "aterrizaje.");
			cost = main_gui.maxCount - main_gui.UnitCount;
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coste de Recursos : "+(cost*2));
		}
	}


	/// <summary>
	/// Draws the replacements tooltip. The cost line is a fixed amount picked by main_gui.Unit_Type
	/// rather than computed.
	/// </summary>
	public virtual void ToolTip7 (int xpos) {
		// Within each language branch, the four Unit_Type tests are independent if statements. At
		// most one matches because they compare against distinct values.
		if (main_gui.LANG == 0) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "REPLACEMENTS");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Request replacements for the squad's ");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "casualties.");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-100, 538, 164), "Unit must be near a landing zone.");
			// The mapping is Unit_Type 1 to 150, 2 to 200, 3 to 300 and 15 to 100. Any other
			// Unit_Type draws the description without a cost row.
			if (main_gui.Unit_Type == 1) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Cost : 150");
			if (main_gui.Unit_Type == 2) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Cost : 200");
			if (main_gui.Unit_Type == 3) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Cost : 300");
			// Type 15 is listed after 3 but costs the least. The order of these checks has no
			// effect, since only one can match.
			if (main_gui.Unit_Type == 15) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Cost : 100");
		}
		else if (main_gui.LANG == 1) {
			// This method's background uses a different anchor, Screen.width - 390 and
			// Screen.height - 155, from the rapid-move one. It is drawn only for LANG 1, 2, 4 and
			// 5.
			GUI.DrawTexture(new Rect(Screen.width-390, Screen.height-155, 345, 111), main_gui.tooltip_window );
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "REPLACEMENTS");
			setWhite();
			// This row's rect is 738 wide, unlike the 538 used everywhere else, which gives this
			// longer line more horizontal room.
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 738, 164), "Permet de remplacer les pertes dans la section.");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "L'unité doit être près d'une zone d'atterrissage.");
			if (main_gui.Unit_Type == 1) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coût : 150");
			if (main_gui.Unit_Type == 2) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coût : 200");
			if (main_gui.Unit_Type == 3) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coût : 300");
			if (main_gui.Unit_Type == 15) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coût : 100");
		}
		else if (main_gui.LANG == 2) {
			// Italian uses the widest replacement background, 375, to fit its three long
			// description rows.
			GUI.DrawTexture(new Rect(Screen.width-390, Screen.height-155, 375, 111), main_gui.tooltip_window );
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "RIMPIAZZI");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Richiede dei rimpiazzi per compensare le perdite della");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "squadra. L'unità deve trovarsi nei pressi di una zona");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-100, 538, 164), "d'atterraggio.");
			if (main_gui.Unit_Type == 1) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Costo : 150");
			if (main_gui.Unit_Type == 2) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Costo : 200");
			if (main_gui.Unit_Type == 3) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Costo : 300");
			if (main_gui.Unit_Type == 15) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Costo : 100");

		}
		else if (main_gui.LANG == 3) {
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "ЗАМЕНЫ");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Компенсировать потери отряда. ");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "Не хватает командных очков, чтобы попросить");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-100, 538, 164), "замены.");
			if (main_gui.Unit_Type == 1) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Стоимость : 150");
			if (main_gui.Unit_Type == 2) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Стоимость : 200");
			if (main_gui.Unit_Type == 3) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Стоимость : 300");
			if (main_gui.Unit_Type == 15) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Стоимость : 100");
		}
		else if (main_gui.LANG == 4) {
			// German background is 310 wide at the same anchor as the other replacement
			// backgrounds.
			GUI.DrawTexture(new Rect(Screen.width-390, Screen.height-155, 310, 111), main_gui.tooltip_window );
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "VERSTÄRKUNG");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Ersatz für Verluste der Gruppe anfordern.");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "Gruppe muss sich nahe Landezone befinden,");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-100, 538, 164), "um Verstärkung zu erhalten.");
			if (main_gui.Unit_Type == 1) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Ressourcenkosten : 150");
			if (main_gui.Unit_Type == 2) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Ressourcenkosten : 200");
			if (main_gui.Unit_Type == 3) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Ressourcenkosten : 300");
			if (main_gui.Unit_Type == 15) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Ressourcenkosten : 100");
		}
		else if (main_gui.LANG == 5) {
			// Spanish background is 332 wide. The cost rows below still use the shared 85-pixel
			// offset, so they stay inside the 111-pixel-high background that starts 155 above the
			// bottom.
			GUI.DrawTexture(new Rect(Screen.width-390, Screen.height-155, 332, 111), main_gui.tooltip_window );
			setTitleColor();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-152, 538, 164), "SUSTITUTOS");
			setWhite();
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-130, 538, 164), "Solicita sustitutos para las bajas del escuadrón.");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-115, 538, 164), "La unidad debe estar cerca de una Zona de ");
			GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-100, 538, 164), "Aterrizaje para solicitar sustitutos.");
			if (main_gui.Unit_Type == 1) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coste : 150");
			if (main_gui.Unit_Type == 2) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coste : 200");
			if (main_gui.Unit_Type == 3) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coste : 300");
			if (main_gui.Unit_Type == 15) GUI.Label(new Rect(xpos+8-ofx+20, Screen.height-85, 538, 164), "Coste : 100");

		}
	}
}
