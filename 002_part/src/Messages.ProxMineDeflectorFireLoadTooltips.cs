/*
 * Draws the hover tooltips for three squad abilities with Unity's immediate-mode GUI: a
 * proximity-mine deployment, a deflector shield and a fire-load grenade volley. Each method picks
 * one of six hard-coded language blocks by main_gui.LANG, prints a title in the title colour and
 * then the body text in white on fixed rows measured up from the bottom of the screen, and, while
 * the matching cooldown timer in main_gui is above zero, adds a countdown line in whole seconds.
 * The shield and grenade tooltips also read an active flag from main_gui and replace the
 * description with a one-line status while the ability runs. GUI.Label and GUI.DrawTexture only
 * draw during Unity's OnGUI pass, so these methods must be called from there on every frame the
 * tooltip should stay visible, and setTitleColor must precede the title while setWhite precedes
 * the body so each colour lands on the right labels.
 */
using UnityEngine;
using Boo.Lang.Runtime;
public partial class Messages : MonoBehaviour
{
	/// <summary>
	/// Mine tooltip: it has no active-state variant, so every language shows three description rows
	/// plus, while main_gui.abilityTimer is positive, the countdown. A LANG value outside 0 to 5
	/// matches no branch and the method draws nothing at all.
	/// </summary>
	public void ToolTip33_xE(int xpos)
	{
		// Holds the countdown in whole seconds; it is only read inside the timer branches, where
		// it is overwritten before use.
		int a = 0;
		// Values 0 to 5 select English, French, Italian, Russian, German and Spanish text in that
		// order, the same mapping used by the other two tooltips below.
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			// Every label shares the x position xpos + 8 - ofx and a 538 by 164 box; only the top
			// edge changes, 22 px from title to first row and then 15 px per row. With
			// Screen.height 768 the title starts at y 616 and the countdown row at y 683; with
			// xpos 400 and ofx 0 the text starts at x 408.
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "PROXIMITY MINES");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Once deployed, bombs will move ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "against nearby enemy units, detonating ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "upon impact.");
			// Written as a negated "<= 0", so the countdown shows only for a strictly positive
			// timer; at exactly 0 or below the line is left out.
			if (!(main_gui.abilityTimer <= 0))
			{
				a = 0;
				// The cast truncates toward zero: a timer of 4.7 shows "4", and one of 0.4 still
				// passes the check above but shows "0".
				a = (int)main_gui.abilityTimer;
				// RuntimeServices.op_Addition from the Boo runtime joins the localized prefix with
				// the number to form the label text.
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Ready to deploy in : ", a.ToString()));
			}
		}
		else if (main_gui.LANG == 1)
		{
			// Same rows, colours and timer rule as the English block; only the strings differ.
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "MINES DE PROXIMITÉ");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Une fois déployées, les mines de proximité ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "se mettent à la recherche d'unités ennemies ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "proches et explosent à l'impact.");
			if (!(main_gui.abilityTimer <= 0))
			{
				a = 0;
				a = (int)main_gui.abilityTimer;
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Prêtes dans : ", a.ToString()));
			}
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "CARICHE DI PROSSIMITÀ");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Una volta posizionate, le cariche si ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "spostano verso le unità nemiche nelle  ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "vicinanze, esplodendo all'impatto.");
			if (!(main_gui.abilityTimer <= 0))
			{
				a = 0;
				a = (int)main_gui.abilityTimer;
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Pronte in : ", a.ToString()));
			}
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "МИНЫ С ДАТЧИКАМИ");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "После установки мины передвигаются ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "к обнаруженным им вражеским боевым ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "единицам, взрываясь при контакте.");
			if (!(main_gui.abilityTimer <= 0))
			{
				a = 0;
				a = (int)main_gui.abilityTimer;
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("гранат через : ", a.ToString()));
			}
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "ANNÄHERUNGSMINEN");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Nach Aktivierung bewegen sich die ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "Minen auf feindliche Einheiten zu");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "und explodieren bei kontakt.");
			if (!(main_gui.abilityTimer <= 0))
			{
				a = 0;
				a = (int)main_gui.abilityTimer;
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Bereit in : ", a.ToString()));
			}
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "MINAS DE PROXIMIDAD");
			setWhite();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Una vez colocadas, las minas se ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "moverán hacia las unidades enemigas ");
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "cercanas y explotarán al impactar.");
			if (!(main_gui.abilityTimer <= 0))
			{
				a = 0;
				a = (int)main_gui.abilityTimer;
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Listas en : ", a.ToString()));
			}
		}
	}

	/// <summary>
	/// Shield tooltip: a branch on main_gui.AbilityActive2 decides between the description with
	/// countdown and a single status line, and the countdown comes from abilityTimer2 rather than
	/// the abilityTimer shared by the mine and grenade tooltips. The English description uses three
	/// body rows; the other languages fit in two, leaving the Screen.height - 100 row empty above
	/// the countdown.
	/// </summary>
	public void ToolTip33_xE12(int xpos)
	{
		int a = 0;
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "NOCTAE DEFLECTOR SHIELD");
			setWhite();
			// The timer check sits inside this inactive branch, so no countdown appears while
			// AbilityActive2 is true, whatever abilityTimer2 holds.
			if (!main_gui.AbilityActive2)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Squad activates the deflector shields.");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "Increases armor by 20%, while the ");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "shields are active.");
				if (!(main_gui.abilityTimer2 <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer2;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Ready to deploy in : ", a.ToString()));
				}
			}
			else
			{
				// The status line takes the first body row, at Screen.height - 130.
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Deflector is currently active.");
			}
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "BOUCLIER DÉFLECTEUR NOCTARI");
			setWhite();
			if (!main_gui.AbilityActive2)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Le blindage est augmenté de 20% tant");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "que les boucliers sont actifs.");
				if (!(main_gui.abilityTimer2 <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer2;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Prêtes dans : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Boucliers actifs.");
			}
		}
		else if (main_gui.LANG == 2)
		{
			// This block draws main_gui.tooltip_window before its labels, so the text is painted
			// on top of it. The box is anchored to the screen's right edge rather than to xpos: x
			// = Screen.width - 351, y = Screen.height - 162, size 322 by 111; at 1024 by 768 it
			// starts at (673, 606).
			GUI.DrawTexture(new Rect((float)(Screen.width - 330 - 21), (float)(Screen.height - 155 - 7), 322f, 111f), main_gui.tooltip_window);
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "SCUDO DEFLETTORE NOCTARI");
			setWhite();
			if (!main_gui.AbilityActive2)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Mentre gli scudi sono attivi, la blindatura");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "aumenta del 20%.");
				if (!(main_gui.abilityTimer2 <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer2;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Pronte in : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Gli scudi sono attualmente attivi.");
			}
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "ОТРАЖАЮЩИЙ ЩИТ НОКТАРИ");
			setWhite();
			if (!main_gui.AbilityActive2)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "При активации щитов броня увеличивается ");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "на 20%.");
				if (!(main_gui.abilityTimer2 <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer2;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("гранат через : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "В настоящий момент щиты активны.");
			}
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "NOCTARISCHER DEFLEKTORSCHILD");
			setWhite();
			if (!main_gui.AbilityActive2)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Erhöht die Panzerung um 20%, während ");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "die schilde aktiv sind.");
				if (!(main_gui.abilityTimer2 <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer2;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Bereit in : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Schilde sind derzeit aktiv.");
			}
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "ESCUDO DEFLECTOR NOCTARIO");
			setWhite();
			if (!main_gui.AbilityActive2)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Aumenta la armadura en un 20% ");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "mientras los escudos están activos.");
				if (!(main_gui.abilityTimer2 <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer2;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Listas en : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Escudos activados.");
			}
		}
	}

	/// <summary>
	/// Grenade tooltip: follows the same pattern as the shield tooltip but is keyed on
	/// main_gui.AbilityActive and main_gui.abilityTimer, the same timer the mine tooltip reads. Its
	/// active status line goes on the second body row, Screen.height - 115, rather than the first.
	/// </summary>
	public void ToolTip3_xF(int xpos)
	{
		int a = 0;
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "FIRE LOAD GRENADES");
			setWhite();
			// As in the shield tooltip, the cooldown line is nested in the inactive branch, so it
			// never shows while the grenades are active.
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Squad fires a volley of fire load grenades.");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "Sets an area aflame for a few seconds,");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "damaging everyone in the area.");
				if (!(main_gui.abilityTimer <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Grenades ready in : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "Flammable grenades active.");
			}
		}
		else if (main_gui.LANG == 1)
		{
			// The French, Russian and German blocks draw the background texture first, at the same
			// right-anchored spot as the shield tooltip but 312 px wide instead of 322; the
			// English, Italian and Spanish blocks here draw only text.
			GUI.DrawTexture(new Rect((float)(Screen.width - 330 - 21), (float)(Screen.height - 155 - 7), 312f, 111f), main_gui.tooltip_window);
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "GRENADES INFLAMMABLES");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Met le feu dans une zone pendant quelques ");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "secondes, blessant tous ceux qui s'y ");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "trouvent.");
				if (!(main_gui.abilityTimer <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Grenades prêtes dans : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "Grenades inflammables actives.");
			}
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "LANCIA GRANATE INCENDIARIE");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Queste danno fuoco a un'area per alcuni");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "secondi, danneggiando chiunque vi sia");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "presente.");
				if (!(main_gui.abilityTimer <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Granate pronte in : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "Carica infiammabile è attualmente attiva.");
			}
		}
		else if (main_gui.LANG == 3)
		{
			GUI.DrawTexture(new Rect((float)(Screen.width - 330 - 21), (float)(Screen.height - 155 - 7), 312f, 111f), main_gui.tooltip_window);
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "ЗАЖИГАТЕЛЬНЫЕ ГРАНАТЫ");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Этот залп поджигает на несколько секунд");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "область поражения, нанося урон всем, кто в ней");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "оказался.");
				if (!(main_gui.abilityTimer <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Готовность гранат через : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "В настоящий момент гранаты активны.");
			}
		}
		else if (main_gui.LANG == 4)
		{
			GUI.DrawTexture(new Rect((float)(Screen.width - 330 - 21), (float)(Screen.height - 155 - 7), 312f, 111f), main_gui.tooltip_window);
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "BRANDLADUNGSGRANATEN");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Setzt ein Gebiet für einige Sekunden in");
				// The German description fits in two rows, so the Screen.height - 100 row stays
				// empty when the countdown appears below it.
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "Brand und beschädigt jeden in dem Gebiet.");
				if (!(main_gui.abilityTimer <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Granaten bereit in : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "Brandladung ist derzeit aktiv.");
			}
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 152, 538, 164), "GRANADAS CON CARGA DE FUEGO");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 130, 538, 164), "Incendia una zona durante unos segundos, ");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "causando daño a todas las unidades de la ");
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164), "zona.");
				if (!(main_gui.abilityTimer <= 0))
				{
					a = 0;
					a = (int)main_gui.abilityTimer;
					GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 85, 538, 164), RuntimeServices.op_Addition("Granadas listas en : ", a.ToString()));
				}
			}
			else
			{
				GUI.Label(new Rect(xpos + 8 - ofx, Screen.height - 115, 538, 164), "Carga de Fuego está activada.");
			}
		}
	}
}
