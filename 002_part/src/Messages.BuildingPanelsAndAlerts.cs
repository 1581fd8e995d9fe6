/*
 * Immediate-mode Unity GUI drawing for in-game building descriptions and alert banners, with one
 * hard-coded text set per language chosen by main_gui.LANG (0 to 5). The info methods draw a panel
 * anchored to the bottom-right corner of the screen: a title between setTitleColor and setWhite,
 * then white body lines. The alert methods draw warning_icon and one line of text at a fixed
 * top-left position. GUI.Label and GUI.DrawTexture only take effect during an OnGUI pass and
 * nothing is kept between frames, so a caller must invoke a method on every GUI pass it should
 * stay visible. Any LANG value outside 0 to 5 falls through every branch and draws nothing.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{
	/// <summary>
	/// Describes the landing zone in the bottom-right info panel. x is Screen.width - 302 and the
	/// title sits at Screen.height - 376, so on a 1920x1080 screen the title starts at (1618, 704).
	/// The panel therefore moves with the screen size.
	/// </summary>
	public virtual void LandingInfo()
	{
		// Each language branch repeats the same layout and differs only in its strings and number
		// of body lines. A layout change has to be copied into all six branches.
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			// The 538 px wide rect reaches 236 px past the right edge, because only 302 px remain
			// between x and Screen.width. Each body sentence is therefore split by hand across
			// short lines, not left to wrap.
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "LANDING ZONE");
			// setWhite runs after the title so that the body lines are not drawn in the title
			// colour.
			setWhite();
			// Body lines start at Screen.height - 343, which is 33 px below the title, and step
			// down 16 px each. At a height of 1080 they land at 737, 753 and, where there is a
			// third line, 769.
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Secure area where dropships can ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 32), 538, 164), "land and deploy troops.");
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "ZONE D\'ATTERRISSAGE");
			setWhite();
			// The French text needs three body lines, so the last one uses offset +48. The English
			// branch has two lines, so the panel height differs by language.
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Zone sécurisée où les navettes ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 32), 538, 164), "peuvent atterrir pour déployer ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 48), 538, 164), "des troupes.");
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "ZONA D\'ATTERRAGGIO");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Area sicura nella quale la nave ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 32), 538, 164), "da sbarco può atterrare ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 48), 538, 164), "per sbarcare le truppe.");
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			// The Russian strings are longer than the other languages' lines but stay at two
			// lines, so more of their text runs toward the off-screen part of the rect.
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "ЗОНА ВЫСАДКИ");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Безопасная зона, где десантные корабли");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 32), 538, 164), "могут высаживать войска.");
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "LANDEZONE");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Sicherer Bereich, in dem ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 32), 538, 164), "Landungsschiffe landen und ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 48), 538, 164), "Truppen ausladen können.");
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "ZONA DE ATERRIZAJE");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Asegura la zona para que las ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 32), 538, 164), "Lanzaderas aterricen y las ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 48), 538, 164), "tropas se desplieguen.");
		}
	}
	
	/// <summary>
	/// Draws the satellite dish panel as a title only. No body lines are drawn in any language.
	/// </summary>
	public virtual void SateliteInfo()
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "SATELLITE DISH");
			// setWhite is still called with nothing drawn after it, so this method leaves the same
			// colour state as the other info methods.
			setWhite();
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "ANTENNE PARABOLIQUE");
			setWhite();
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "ANTENNA SATELLITARE");
			setWhite();
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "АНТЕННА СПУТНИКОВОЙ СВЯЗИ");
			setWhite();
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "SATELLITENSCHÜSSEL");
			setWhite();
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "ANTENA PARABÓLICA");
			setWhite();
		}
	}
	
	/// <summary>
	/// Sabotage target panel. It shares the title position with the other panels, but the body
	/// spacing differs by language.
	/// </summary>
	public virtual void SabotageInfo()
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "SABOTAGE TARGET");
			setWhite();
			// In the English branch the second line is at offset +32, which is 16 px below the
			// first.
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Target can be sabotaged by ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 32), 538, 164), "engineers.");
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "CIBLE DE SABOTAGE");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "La cible peut être sabotée ");
			// The non-English branches place the second line at +16 + 14 = 30, so it sits 14 px
			// below the first line, 2 px tighter than in English.
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16 + 14), 538, 164), "par des sapeurs.");
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "BERSAGLIO PER IL SABOTAGGIO");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Il bersaglio può essere sabotato ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16 + 14), 538, 164), "dai genieri.");
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "ДИВЕРСИИ ПРОТИВ ЦЕЛЕЙ");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Инженеры способны организовать саботаж ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16 + 14), 538, 164), "против цели.");
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "ZIEL SABOTIEREN");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Das Ziel kann von Ingenieuren ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16 + 14), 538, 164), "sabotiert werden.");
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "OBJETIVO DE SABOTAJE");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Los ingenieros pueden sabotear ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16 + 14), 538, 164), "los objetivos.");
		}
	}
	
	public virtual void ComputerInfo()
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "COMPUTER TERMINAL");
			setWhite();
			// The English string ends in two spaces. They only add trailing blank space to the
			// label.
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "System can be hacked by  ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 32), 538, 164), "engineers.");
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "TERMINAL INFORMATIQUE");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Ce système peut être piraté ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16 + 14), 538, 164), "par les sapeurs.");
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "TERMINALE");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Il sistema può essere violato dai ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16 + 14), 538, 164), "genieri.");
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "КОМПЬЮТЕРНЫЙ ТЕРМИНАЛ");
			setWhite();
			// The Russian branch fits the whole sentence on one body line, so this panel has no
			// second line in that language.
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Инженеры могут взломать эту систему. ");
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "COMPUTERTERMINAL");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "System kann von Pionieren ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16 + 14), 538, 164), "gehackt werden.");
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 376), 538, 164), "TERMINAL INFORMÁTICO");
			setWhite();
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16), 538, 164), "Los ingenieros pueden hackear ");
			GUI.Label(new Rect(((Screen.width) - (278 + 24)), ((Screen.height) - 359 + 16 + 14), 538, 164), "el sistema.");
		}
	}
	
	/// <summary>
	/// Alert banner for a finished bunker. Every alert method draws at the same fixed pixel
	/// position and is not scaled by Screen size, unlike the info panels.
	/// </summary>
	public virtual void BunkerDone()
	{
		if (main_gui.LANG == 0)
		{
			// setWhite runs before the icon as well as the text, so both are drawn under whatever
			// GUI state it sets.
			setWhite();
			// The icon is a 50x50 square with its top-left corner at (10, 118). It therefore spans
			// y 118 to 168 and x 10 to 60.
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			// The text starts at x 70, which leaves a 10 px gap after the icon's right edge at 60.
			// Its y of 132 puts the text 14 px below the icon's top, roughly level with the icon's
			// middle.
			GUI.Label(new Rect(70, 132, 538, 164), "Bunker construction is complete.");
		}
		else if (main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Construction du bunker terminée.");
		}
		else if (main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Bunker completato.");
		}
		else if (main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Строительство бункера завершено.");
		}
		else if (main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Bunkerbau abgeschlossen.");
		}
		else if (main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Se ha terminado la construcción del Búnker.");
		}
	}
	
	/// <summary>
	/// Air strike warning. It uses the same icon and text position as every other alert. If two
	/// alert methods were called in the same GUI pass, their drawings would overlap.
	/// </summary>
	public virtual void Incoming_AirStrike()
	{
		if (main_gui.LANG == 0)
		{
			// The trailing tab after setWhite() is whitespace and has no effect.
			setWhite();			
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			// Each language has its own prefix before the colon, and the whole line is one string.
			// Changing the prefix means editing all six strings.
			GUI.Label(new Rect(70, 132, 538, 164), "WARNING : Incoming Air Strike!");
		}
		else if (main_gui.LANG == 1)
		{
			setWhite();			
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "DANGER : Frappe aérienne imminente!");
		}
		else if (main_gui.LANG == 2)
		{
			setWhite();			
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "AVVISO : Attacco aereo in arrivo!");
		}
		else if (main_gui.LANG == 3)
		{
			setWhite();			
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "ВНИМАНИЕ : Ожидается авиаудар!");
		}
		else if (main_gui.LANG == 4)
		{
			setWhite();			
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "WARNUNG : Luftangriff steht bevor !");
		}
		else if (main_gui.LANG == 5)
		{
			setWhite();			
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "ADVERTENCIA : Ataque Aéreo Entrante!");
		}
	}
	
	/// <summary>
	/// Alert that a plasma turret has been placed. It draws the same icon and text layout as
	/// BunkerDone and only the string changes.
	/// </summary>
	public virtual void SingleTDone()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Plasma Turret has been deployed.");
		}
		else if (main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Tourelle à plasma déployée.");
		}
		else if (main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Torretta al plasma schierata.");
		}
		else if (main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Плазменное орудие размещено.");
		}
		else if (main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			// Trailing whitespace after the statement, here and in the Spanish branch, has no
			// effect.
			GUI.Label(new Rect(70, 132, 538, 164), "Plasmaturm aufgestellt.");			
		}
		else if (main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Torreta de Plasma construida.");		
		}
	}
	
	/// <summary>
	/// Alert for the second turret type. It uses the same layout as SingleTDone. The English text
	/// names an auto-turret, while the other languages name a double turret.
	/// </summary>
	public virtual void DoubleTDone()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Auto-Turret has been deployed.");
		}
		else if (main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Double tourelle déployée.");
		}	
		else if (main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Torretta doppia schierata.");
		}
		else if (main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Спаренное орудие размещено.");
		}
		else if (main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Doppelturm aufgestellt.");
		}
		else if (main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Torreta Doble construida.");
		}
	}
	
	/// <summary>
	/// Alert that one of the player's structures is being captured. The text in every language
	/// names a generic structure and not a specific building.
	/// </summary>
	public virtual void Loosing_SateliteDish1()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			// At 45 characters this is among the longest alert lines. The 538 px rect width
			// starting at x 70 is the space it has before it reaches x 608.
			GUI.Label(new Rect(70, 132, 538, 164), "The enemy is capturing one of our structures.");
		}
		else if (main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "L\'ennemi capture un de nos bâtiments.");
		}
		else if (main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Il nemico sta conquistando una delle nostre strutture.");
		}
		else if (main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Враг захватывает одну из наших построек.");
		}
		else if (main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Der Feind nimmt eines unserer Gebäude ein.");
		}
		else if (main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "El enemigo está tomando una de nuestras estructuras.");
		}
	}
	
	/// <summary>
	/// Alert that a structure has been lost to the enemy. It uses the same icon and text position
	/// as the capture-in-progress alert.
	/// </summary>
	public virtual void Lost_SateliteDish1()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "We lost a structure to the enemy.");
		}
		else if (main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "L\'ennemi a pris un de nos bâtiments.");
		}
		else if (main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Una nostra struttura è caduta in mano nemica.");
		}
		else if (main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Наша постройка оказалась в руках врага.");
		}
		else if (main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Wir haben ein Gebäude an den Feind verloren.");
		}
		else if (main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			// The Spanish branch ends the LANG chain. With no final else branch, an unsupported
			// language index leaves the banner blank instead of falling back to English.
			GUI.Label(new Rect(70, 132, 538, 164), "Hemos perdido una estructura a manos del enemigo.");
		}
	}
}
