/*
 * Draws localized tooltips that explain why a replacement or mech repair request is refused, using
 * Unity's immediate-mode GUI.Label. Each method picks a block of text by main_gui.LANG, handling
 * values 0 to 5; any other value draws nothing. Every block calls setTitleColor before the heading
 * and setWhite before the body, so the heading and body colors depend on that call order. All
 * labels share the left edge xpos + 8 - ofx + 20 and sit at fixed offsets above the bottom of the
 * screen. Because GUI.Label is used, these methods only draw when called during an OnGUI pass.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{
// - 0
	public virtual void ToolTip7E(int xpos)   //Replacement Insufficient Points
	{
		// Shown when command points are too few for a squad replacement. The title sits at
		// Screen.height - 152, the two body lines at -130 and -115, and the cost at -85. On a
		// 1080-pixel-high screen the title lands at y 928 and the cost at y 995. With xpos 100 and
		// ofx 0, x is 100 + 8 - 0 + 20 = 128.
		if(main_gui.LANG == 0)
			{
			// The title color is set before the heading label, and setWhite is called before the
			// body lines are drawn. Swapping these calls would draw the body in the title color.
			setTitleColor();
			// Each rect is 538 by 164, much taller than the 15 to 22 pixel gap between rows, so
			// the rectangles overlap. With an upper-left aligned label style, each line still
			// appears at its own rect's top edge.
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REPLACEMENTS");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Not enough command points to request ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "replacements.");
			// The cost is fixed per Unit_Type: 1 shows 150, 2 shows 200, 3 shows 300 and 15 shows
			// 100. Any other Unit_Type draws no cost line, leaving only the heading and the two
			// body lines. These are separate ifs, but their values differ, so at most one fires.
			if(main_gui.Unit_Type == 1)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Cost : 150");
			if(main_gui.Unit_Type == 2)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Cost : 200");
			if(main_gui.Unit_Type == 3)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Cost : 300");
			if(main_gui.Unit_Type == 15)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Cost : 100");
			}
			else if(main_gui.LANG == 1)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REMPLACEMENT");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Pas assez de points de commandement ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "pour demander un remplacement.");
			// Uses the same Unit_Type to cost mapping as the English branch. Each language block
			// hard-codes these numbers, so a cost change must be repeated in all six blocks.
			if(main_gui.Unit_Type == 1)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coût : 150");
			if(main_gui.Unit_Type == 2)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coût : 200");
			if(main_gui.Unit_Type == 3)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coût : 300");
			if(main_gui.Unit_Type == 15)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coût : 100");
			}
			else if(main_gui.LANG == 2)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "RIMPIAZZI");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Punti comando insufficienti per richiedere");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "dei rimpiazzi.");
			if(main_gui.Unit_Type == 1)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Costo : 150");
			if(main_gui.Unit_Type == 2)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Costo : 200");
			if(main_gui.Unit_Type == 3)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Costo : 300");
			if(main_gui.Unit_Type == 15)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Costo : 100");
			}
			else if(main_gui.LANG == 3)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "ЗАМЕНЫ");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Не хватает командных очков, ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "чтобы попросить замены.");
			if(main_gui.Unit_Type == 1)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Стоимость : 150");
			if(main_gui.Unit_Type == 2)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Стоимость : 200");
			if(main_gui.Unit_Type == 3)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Стоимость : 300");
			if(main_gui.Unit_Type == 15)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Стоимость : 100");
			}
			else if(main_gui.LANG == 4)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "VERSTÄRKUNG");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Nicht genug Kommandopunkte um  ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "Verstärkung anzufordern.");
			if(main_gui.Unit_Type == 1)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Ressourcenkosten: : 150");
			if(main_gui.Unit_Type == 2)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Ressourcenkosten: : 200");
			if(main_gui.Unit_Type == 3)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Ressourcenkosten: : 300");
			if(main_gui.Unit_Type == 15)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Ressourcenkosten: : 100");
			}
			else if(main_gui.LANG == 5)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "SUSTITUTOS");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "No dispones de Puntos de Mando");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "suficientes para solicitar sustitutos.");
			if(main_gui.Unit_Type == 1)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coste de Recursos : 150");
			if(main_gui.Unit_Type == 2)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coste de Recursos : 200");
			if(main_gui.Unit_Type == 3)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coste de Recursos : 300");
			if(main_gui.Unit_Type == 15)GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coste de Recursos : 100");
			}
	}

	/// <summary>
	/// The mech version of the insufficient-points tooltip uses the same rows as ToolTip7E. Instead
	/// of a fixed table, its cost is derived as main_gui.maxCount minus main_gui.UnitCount,
	/// multiplied by 2.
	/// </summary>
	public virtual void ToolTip7E_Mech(int xpos)   //MECH Repair Insufficient Points
	{
		// It is left unassigned here. Each language branch assigns it before use, and when LANG is
		// outside 0 to 5 it is never read.
		int mech_temp;
		if(main_gui.LANG == 0)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REPAIR");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Not enough command points ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "to repair mech.");
			// Example: maxCount 12 and UnitCount 9 give mech_temp 3, so the label reads Cost : 6.
			// The difference is not clamped, so the shown figure is whatever the two counts give,
			// including 0 when they are equal.
			mech_temp = (main_gui.maxCount - main_gui.UnitCount);
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Cost : "+(mech_temp * 2));
			}
			else if(main_gui.LANG == 1)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "RÉPARATION");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Pas assez de points de commandement ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "pour réparer le mech.");
			mech_temp = (main_gui.maxCount - main_gui.UnitCount);
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coût : "+(mech_temp * 2));
			}
			else if(main_gui.LANG == 2)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "RIPARA");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Punti comando insufficienti ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "per riparare il mech.");
			mech_temp = (main_gui.maxCount - main_gui.UnitCount);
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Costo : "+(mech_temp * 2));
			}
			else if(main_gui.LANG == 3)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "ПОЧИНИТЬ");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Не хватает командных очков, ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "чтобы починить робота.");
			mech_temp = (main_gui.maxCount - main_gui.UnitCount);
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Стоимость : "+(mech_temp * 2));
			}
			else if(main_gui.LANG == 4)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REPARIEREN");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Nicht genug Kommandopunkte ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "um Mech zu reparieren.");
			mech_temp = (main_gui.maxCount - main_gui.UnitCount);
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Ressourcenkosten : "+(mech_temp * 2));
			}
			else if(main_gui.LANG == 5)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REPARAR");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "No dispones de Puntos de Mando ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "suficientes para reparar el mecha.");
			mech_temp = (main_gui.maxCount - main_gui.UnitCount);
			// The Spanish branch shows the same computed value under the Coste de Recursos label.
			// Every branch recomputes mech_temp from the current counts each time the tooltip is
			// drawn, so the figure follows live changes to maxCount and UnitCount.
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 85, 538, 164), "Coste de Recursos : "+(mech_temp * 2));
			}
	}

// - 1
	public virtual void ToolTip7AE(int xpos)
	{
		// Shown when a replacement is refused because the squad is not near a landing zone; no
		// cost line is drawn. The French and Italian texts use a third body line at Screen.height
		// - 100, while the other languages fit in two. The 15-pixel step between rows matches the
		// other tooltips.
		if(main_gui.LANG == 0)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REPLACEMENTS");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Squad must be near a landing zone ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "to request replacements.");
			}
			else if(main_gui.LANG == 1)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REMPLACEMENT");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "La section doit être près d'une zone ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "d'atterrissage pour demander ");
			// The third row sits 15 pixels below the second and stays above the -85 row that the
			// cost tooltips use, so both layouts fit the same vertical band.
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 100, 538, 164), "un remplacement.");
			}
			else if(main_gui.LANG == 2)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "RIMPIAZZI");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Per richiedere dei rimpiazzi, ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "la squadra dev'essere vicina ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 100, 538, 164), "a una zona d'atterraggio.");
			}
			else if(main_gui.LANG == 3)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "ЗАМЕНЫ");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Чтобы попросить замены, отряд должен ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "находиться рядом с зоной высадки.");
			}
			else if(main_gui.LANG == 4)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "VERSTÄRKUNG");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Gruppe muss sich nahe Landezone ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "befinden, um Verstärkung zu erhalten.");
			}
			else if(main_gui.LANG == 5)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "SUSTITUTOS");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "La unidad debe estar cerca de una Zona ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "de Aterrizaje para solicitar sustitutos.");
			}
	}

	/// <summary>
	/// The mech counterpart of the landing-zone refusal has the same heading and color order as the
	/// other tooltips. Every language uses two body lines, and no cost is shown.
	/// </summary>
	public virtual void ToolTip7AE_Mech(int xpos)  //Mech Repair
	{
		if(main_gui.LANG == 0)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REPAIR");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Mech must be near a landing zone to be");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "repaired.");
			}
			else if(main_gui.LANG == 1)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "RÉPARATION");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Le mech doit être près d'une zone ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "d'atterrissage pour être réparé.");
			}
			else if(main_gui.LANG == 2)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "RIMPIAZZI");
			setWhite();
			// The Italian text puts the purpose first and the location second. It still fits the
			// two fixed rows at -130 and -115 used by every branch of this method.
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Per essere riparato, il mech dev'essere");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "vicino a una zona d'atterraggio.");
			}
			else if(main_gui.LANG == 3)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "ПОЧИНИТЬ");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Чтобы починить робота, тот должен находиться");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "рядом с зоной высадки.");
			}
			else if(main_gui.LANG == 4)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REPARIEREN");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "Mech muss sich zur Reparatur nahe");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "Landezone befinden.");
			}
			else if(main_gui.LANG == 5)
			{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 152, 538, 164), "REPARAR");
			setWhite();
			// The Spanish block closes the chain; with LANG above 5, none of the branches match
			// and the method returns without drawing.
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 130, 538, 164), "El Mecha debe estar cerca de una ");
			GUI.Label(new Rect(xpos + 8 - ofx + 20, Screen.height - 115, 538, 164), "Zona de Aterrizaje para ser reparado.");
			}
	}
}
