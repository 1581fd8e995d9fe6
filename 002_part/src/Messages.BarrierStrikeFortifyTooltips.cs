/*
 * Draws localized hover tooltips for three squad abilities with Unity's immediate-mode GUI, so
 * each method must be called during an OnGUI pass on every frame the tooltip should appear. Each
 * method picks one of six text blocks from main_gui.LANG. It draws a title after setTitleColor,
 * switches to setWhite, then draws body lines and, while main_gui.abilityTimer is positive, a
 * countdown row. All three methods read the same state on main_gui (LANG, AbilityActive,
 * abilityTimer) and never write it. Labels sit at fixed offsets above the screen bottom and
 * horizontally at xpos + 8 - ofx, so the caller's xpos and the ofx field together place the panel.
 */
using UnityEngine;
using Boo.Lang;

public partial class Messages : MonoBehaviour
{
	/// <summary>
	/// Tooltip for the barrier shield ability. While the ability is inactive it shows a description
	/// (two rows, one in Russian) and an optional countdown. When main_gui.AbilityActive is true it
	/// replaces all of that with a single status line and shows no countdown, even if abilityTimer
	/// is still positive.
	/// </summary>
	public virtual void ToolTip2_xA(int xpos)
	{
		// Only the countdown branch of whichever language runs uses this, to hold the whole-second
		// part of abilityTimer.
		int num;
		// LANG selects one of six branches, 0 through 5. Any other value fails every test, and the
		// method draws nothing at all, not even the title.
		if (main_gui.LANG == 0)
		{
			// Order matters within a frame: the title label is drawn between setTitleColor and
			// setWhite, and every body label after setWhite, so each group is drawn with the state
			// those calls leave.
			setTitleColor();
			// Rows are measured up from the screen bottom so the tooltip stays anchored when the
			// window height changes. The title is at Screen.height - 152, body rows at -130, -115
			// and -100, and the countdown at -85. With Screen.height 768 and xpos - ofx = 100,
			// this rect starts at (108, 616). Every rect is 538 by 164, far taller than one row,
			// so only the y offsets separate the rows.
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "BARRIER SHIELD");
			setWhite();
			// The description and countdown are drawn only while the shield is down; the else
			// branch shows the active status on the first body row instead.
			if (!main_gui.AbilityActive)
			{
				// The text is split by hand across labels 15 pixels apart because each label has a
				// fixed row; a longer translation needs an extra row, as the French, Italian and
				// Spanish Fortify texts use.
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Squad deploys a shield that improves ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "protection while deployed.");
				// A zero or negative timer hides the countdown row entirely, leaving only the
				// description.
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					// The cast drops the fraction. If abilityTimer holds 4.7 the row reads 4, and
					// a value such as 0.3 still passes the check above and reads 0.
					num = (int)main_gui.abilityTimer;
					// op_Addition from the Boo runtime joins the prefix and the number string. The
					// prefix changes per language, but the row position stays at -85.
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Ready to deploy in : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Shield is currently active.");
			}
		}
		else if (main_gui.LANG == 1)
		{
			// Same layout as the English branch with only the strings changed, so any layout edit
			// must be repeated in all six branches.
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "BARRIÈRE");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "La section déploie un bouclier qui ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "améliore la protection.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Prêtes dans : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Boucliers actifs.");
			}
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "SCUDO BARRIERA");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "La squadra utilizza uno scudo in grado di");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "migliorare la protezione.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Pronte in : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Lo scudo è attualmente attivo.");
			}
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "БАРЬЕРНЫЙ ЩИТ");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				// The Russian description fits on one label, so the -115 row stays empty and the
				// countdown keeps its -85 position.
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Отряд выставляет щит, улучшающий защиту.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("гранат через : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "В настоящий момент щит активен.");
			}
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "BARRIERESCHILD");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Gruppe setzt einen Schild ein, der den ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "Schutz verbessert, so lange er aktiv ist.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Bereit in : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Schild ist derzeit aktiv.");
			}
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "ESCUDO BARRERA");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "La unidad despliega un escudo que mejora ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "la protección mientras está activo.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Listas en : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "El escudo está activo.");
			}
		}
	}

	/// <summary>
	/// Tooltip for the tactical strike ability. Unlike the other two methods it does not read
	/// AbilityActive: the two-row description is always drawn, and the countdown row is added
	/// whenever abilityTimer is positive.
	/// </summary>
	public virtual void ToolTip3_xA(int xpos)
	{
		int num;
		// Same LANG dispatch as the shield tooltip: values outside 0 to 5 draw nothing.
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "TACTICAL STRIKE");
			setWhite();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Call down a laser strike from an orbital ");
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "turret.");
			// With no active-state branch, only abilityTimer decides whether the countdown
			// appears, so it is drawn together with the description.
			if (main_gui.abilityTimer > 0)
			{
				num = 0;
				// Same truncation as the shield tooltip: 2.9 shows as 2.
				num = (int)main_gui.abilityTimer;
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Ready to deploy in : ", num.ToString()));
			}
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "FRAPPE TACTIQUE");
			setWhite();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Demander une frappe laser à une tourelle ");
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "orbitale.");
			if (main_gui.abilityTimer > 0)
			{
				num = 0;
				num = (int)main_gui.abilityTimer;
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Prêtes dans : ", num.ToString()));
			}
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "COLPO TATTICO");
			setWhite();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Richiedi un attacco laser da una torretta ");
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "orbitale.");
			if (main_gui.abilityTimer > 0)
			{
				num = 0;
				num = (int)main_gui.abilityTimer;
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Pronte in : ", num.ToString()));
			}
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "ТАКТИЧЕСКИЙ УДАР");
			setWhite();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Запрос лазерного удара из орбитального  ");
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "орудия.");
			if (main_gui.abilityTimer > 0)
			{
				num = 0;
				num = (int)main_gui.abilityTimer;
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("гранат через : ", num.ToString()));
			}
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "TAKTISCHER SCHLAG");
			setWhite();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Fordern Sie einen Laserangriff von einer ");
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "Satelliten an.");
			if (main_gui.abilityTimer > 0)
			{
				num = 0;
				num = (int)main_gui.abilityTimer;
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Bereit in : ", num.ToString()));
			}
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "ATAQUE TÁCTICO");
			setWhite();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Solicita un ataque láser desde una  ");
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "torreta orbital.");
			if (main_gui.abilityTimer > 0)
			{
				num = 0;
				num = (int)main_gui.abilityTimer;
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Listas en : ", num.ToString()));
			}
		}
	}

	/// <summary>
	/// Tooltip for the fortify ability, built like the barrier shield tooltip. It shows the
	/// description and countdown while AbilityActive is false, and a single fortified-status line
	/// while it is true.
	/// </summary>
	public virtual void ToolTip3_xB(int xpos)
	{
		int num;
		// Values of LANG outside 0 to 5 skip every branch and leave the tooltip blank.
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "FORTIFY");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Squad deploys the power shields,");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "greatly increasing armor and resistance.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					// The English countdown prefix names this ability, while the other languages
					// reuse the same prefixes as the other two tooltips.
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Ready to Fortify in : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Squad is currently fortified.");
			}
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "FORTIFICATION");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "La section active ses boucliers, ce qui ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "renforce grandement son blindage et sa");
				// French, Italian and Spanish need a third description row at -100, only 15 pixels
				// above the countdown at -85. A fourth row would have to move the countdown or
				// overlap it.
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 100), 538f, 164f), "résistance.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Prêtes dans : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "La section est fortifiée.");
			}
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "FORTIFICAZIONE");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "La squadra attiva dei potenti scudi, ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "incrementando notevolmente blindatura ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 100), 538f, 164f), "e resistenza.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Pronte in : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "La squadra è attualmente fortificata.");
			}
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "УКРЕПЛЕНИЕ");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				// The Russian text fits on two rows here, so the -100 row stays empty, as in the
				// English and German branches.
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Отряд активирует энергощиты, значительно ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "увеличивающие броню и сопротивляемость.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("гранат через : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Отряд укреплен.");
			}
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "VERSCHANZEN");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Gruppe aktiviert Kraftschilde, die ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "Panzerung und Widerstand stark erhöhen.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Bereit in : ", num.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "Gruppe ist derzeit verschanzt.");
			}
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 152), 538f, 164f), "FORTIFICAR");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "La unidad activa los escudos de energía ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 115), 538f, 164f), "para mejorar considerablemente su  ");
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 100), 538f, 164f), "armadura y resistencia.");
				if (main_gui.abilityTimer > 0)
				{
					num = 0;
					num = (int)main_gui.abilityTimer;
					// The countdown row is at -85 in every branch, whether the description above
					// it used two or three rows.
					GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 85), 538f, 164f), Boo.Lang.Runtime.RuntimeServices.op_Addition("Listas en : ", num.ToString()));
				}
			}
			else
			{
				// The active-status line reuses the first body row at -130 because the description
				// rows are not drawn in this branch.
				GUI.Label(new Rect((float)(xpos + 8 - ofx), (float)(Screen.height - 130), 538f, 164f), "La unidad se encuentra fortificada.");
			}
		}
	}

}
