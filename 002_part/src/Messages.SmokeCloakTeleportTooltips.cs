/*
 * Draws localized tooltip text for a smoke grenade, a cloak and a teleport ability with Unity's
 * immediate-mode GUI, one method per tooltip. Each method picks one block of labels by
 * main_gui.LANG, codes 0 to 5, and draws a title row followed by body rows. The rows are stacked
 * at fixed offsets up from the bottom of the screen, at a horizontal position of xpos + 8 - ofx.
 * The cloak and teleport tooltips also read a shared ability timer on main_gui and, while that
 * timer is above zero, add a countdown row. GUI.Label draws only during an OnGUI pass, so these
 * methods have to be called from one on every frame the tooltip should stay visible.
 */
using UnityEngine;
using Boo.Lang.Runtime;

public partial class Messages : MonoBehaviour
{
	/// <summary>
	/// Smoke grenade tooltip. Each row is placed relative to Screen.height, so the block stays
	/// anchored to the bottom edge at any resolution. The title sits at Screen.height - 168 and the
	/// body rows follow at 15-pixel steps. On a 768-pixel-high screen, for example, the title is
	/// drawn at y 600 and the first body row at y 618. Every label gets the same 538 by 164 rect,
	/// so only the row's top position changes from line to line.
	/// </summary>
	public virtual  void ToolTip10(int xpos)
	{
		// LANG selects the language through a chain of else-if checks. Exactly one block runs for
		// the values 0 to 5, and no other value draws anything at all.
		if (main_gui.LANG == 0)
		{
			// Only the title label is drawn between the two style calls. A body line moved above
			// setWhite would be drawn with whatever setTitleColor set.
			setTitleColor();
			// The horizontal position is xpos moved 8 pixels right and then ofx pixels left. For
			// example, xpos 300 with ofx 20 gives x = 288. The int result is cast to float because
			// Rect takes floats.
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "SMOKE GRENADE");
			setWhite();
			// Body rows sit at 150, 135, 120 and 105 above the bottom edge. A text that needs a
			// fourth body row uses -105, and shorter translations simply stop at -120.
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Throw a smoke grenade.");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Creates a layer of thick smoke that ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "conceals units, increasing their ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, 538f, 164f), "protection.");
		}
		else
		{
			// The French text fits in three body rows, so nothing is drawn at -105 in this branch.
			if (main_gui.LANG == 1)
			{
				setTitleColor();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "GRENADE FUMIGÈNE");
				setWhite();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Lance une grenade fumigène.");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Libère un nuage de fumée qui cache les");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "unités et améliore leur protection. ");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setTitleColor();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "FUMOGENO");
					setWhite();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Lancia un fumogeno.");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Crea una densa nube di fumo che ");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "nasconde le unità, proteggendole. ");
				}
				else
				{
					// The Russian text wraps into four body rows and fills the -105 row, the same
					// as the English text.
					if (main_gui.LANG == 3)
					{
						setTitleColor();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "ДЫМОВАЯ ГРАНАТА");
						setWhite();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Бросить дымовую гранату.");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Взрыв укрывает область пеленой густого");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "дыма, который маскирует бойцов и");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, 538f, 164f), "повышает их защиту.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setTitleColor();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "RAUCHGRANATE");
							setWhite();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Rauchgranate werfen.");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Erzeugt eine dichte Rauchwolke, die");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "Einheiten verbirgt und ihren Schutz");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, 538f, 164f), "verbessert.");
						}
						else
						{
							// LANG 5 is the last code checked, and no else follows it. Any unknown
							// code therefore leaves the tooltip area blank rather than falling
							// back to one language.
							if (main_gui.LANG == 5)
							{
								setTitleColor();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "GRANADA DE HUMO");
								setWhite();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Lanza una granada de humo.");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Crea una gruesa capa de humo que oculta");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "a las unidades, aumentando su");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, 538f, 164f), "protección.");
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Draws the same smoke-grenade text as ToolTip10, with the same rows and positions in every
	/// language branch. A wording or layout change made in one of the two methods needs the same
	/// change in the other for them to keep matching.
	/// </summary>
	public virtual  void ToolTip11_1(int xpos)
	{
		// Same language selection as ToolTip10: codes 0 to 5 each draw one block, and any other
		// value draws nothing.
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "SMOKE GRENADE");
			setWhite();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Throw a smoke grenade.");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Creates a layer of thick smoke that ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "conceals units, increasing their ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, 538f, 164f), "protection.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setTitleColor();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "GRENADE FUMIGÈNE");
				setWhite();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Lance une grenade fumigène.");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Libère un nuage de fumée qui cache les");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "unités et améliore leur protection. ");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setTitleColor();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "FUMOGENO");
					setWhite();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Lancia un fumogeno.");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Crea una densa nube di fumo che ");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "nasconde le unità, proteggendole. ");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setTitleColor();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "ДЫМОВАЯ ГРАНАТА");
						setWhite();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Бросить дымовую гранату.");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Взрыв укрывает область пеленой густого");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "дыма, который маскирует бойцов и");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, 538f, 164f), "повышает их защиту.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setTitleColor();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "RAUCHGRANATE");
							setWhite();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Rauchgranate werfen.");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Erzeugt eine dichte Rauchwolke, die");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "Einheiten verbirgt und ihren Schutz");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, 538f, 164f), "verbessert.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setTitleColor();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, 538f, 164f), "GRANADA DE HUMO");
								setWhite();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, 538f, 164f), "Lanza una granada de humo.");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, 538f, 164f), "Crea una gruesa capa de humo que oculta");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, 538f, 164f), "a las unidades, aumentando su");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, 538f, 164f), "protección.");
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Cloak tooltip. The title starts at Screen.height - 148, which is 20 pixels lower than the
	/// smoke tooltip. Body rows follow at -130, -115 and -100. A countdown row at -85 appears only
	/// while main_gui.abilityTimer3 is above zero.
	/// </summary>
	public virtual  void ToolTip11_2(int xpos)
	{
		// num holds the countdown shown in the last row. It stays 0 and is never drawn when the
		// timer is at or below zero.
		int num = 0;
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "CLOAK");
			setWhite();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Activates cloaking generator.");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Conceals squad for a limited time.");
			// The condition is written as not(timer <= 0), so the countdown appears only for a
			// positive timer. Zero or a negative value hides the row.
			if (!(main_gui.abilityTimer3 <= 0))
			{
				// The countdown is 360 minus the timer times 100, cast to int, which drops any
				// fraction. A timer of 1.5 gives 360 - 150 = 210. A timer of 2.345 gives 360 -
				// 234.5 = 125.5, which becomes 125. Any timer above 3.6 makes the number negative
				// while the row is still shown.
				num = (int) (360 - main_gui.abilityTimer3 * 100);
				// RuntimeServices.op_Addition from the Boo runtime joins the localized prefix and
				// the number into the single string the label draws.
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Ready to activate in : ", num.ToString()));
			}
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setTitleColor();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "CAMOUFLAGE");
				setWhite();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Active l'occulteur.");
				// Most of the non-English texts wrap onto a third body row at -100. The English
				// text leaves that row empty, so the countdown at -85 sits at the same height
				// whatever the text length.
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "La section est dissimulée pendant une");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, 538f, 164f), "durée limitée.");
				// Every language branch repeats the same timer check and the same 360-based
				// formula. A change to the countdown has to be made in all six branches to keep
				// the languages consistent.
				if (!(main_gui.abilityTimer3 <= 0))
				{
					num = (int) (360 - main_gui.abilityTimer3 * 100);
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Activation possible dans : ", num.ToString()));
				}
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setTitleColor();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "MIMETISMO");
					setWhite();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Attiva il generatore mimetico.");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Nasconde la squadra, per un periodo di");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, 538f, 164f), "tempo limitato.");
					if (!(main_gui.abilityTimer3 <= 0))
					{
						num = (int) (360 - main_gui.abilityTimer3 * 100);
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Attivazione in : ", num.ToString()));
					}
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setTitleColor();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "МАСКИРОВКА");
						setWhite();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Активировать генератор маскировки.");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Отряд на некоторое время становится ");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, 538f, 164f), "незаметным.");
						if (!(main_gui.abilityTimer3 <= 0))
						{
							num = (int) (360 - main_gui.abilityTimer3 * 100);
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Готовность к активации через : ", num.ToString()));
						}
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setTitleColor();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "TARNUNG");
							setWhite();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Aktiviert Tarneinrichtung.");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Verbirgt die Gruppe für eine begrenzte");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, 538f, 164f), "Zeit.");
							if (!(main_gui.abilityTimer3 <= 0))
							{
								num = (int) (360 - main_gui.abilityTimer3 * 100);
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Bereit zur Aktivierung in: : ", num.ToString()));
							}
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setTitleColor();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "OCULTACIÓN");
								setWhite();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Activa el generador de ocultación.");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Oculta a la unidad durante un tiempo ");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, 538f, 164f), "limitado.");
								if (!(main_gui.abilityTimer3 <= 0))
								{
									num = (int) (360 - main_gui.abilityTimer3 * 100);
									GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Listo para la activación en : ", num.ToString()));
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Teleport tooltip, laid out like the cloak tooltip but driven by main_gui.abilityTimer2. Its
	/// countdown uses 300 where the cloak formula uses 360. The title sits at -148, body rows at
	/// -130, -115 and -100, and the countdown row at -85.
	/// </summary>
	public virtual  void ToolTip11(int xpos)
	{
		// num is only assigned and drawn inside the positive-timer branch; otherwise it stays 0
		// and unused.
		int num = 0;
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "TELEPORTATION");
			setWhite();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Activate teleporting device.");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Teleports the squad to a target ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, 538f, 164f), "destination.");
			// The countdown row appears only while abilityTimer2 is strictly greater than zero.
			if (!(main_gui.abilityTimer2 <= 0))
			{
				// Example: a timer of 0.75 gives 300 - 75 = 225. A timer of exactly 3 gives 0, and
				// anything above 3 gives a negative number. The row still appears in those cases
				// because only the timer's sign is tested.
				num = (int) (300 - main_gui.abilityTimer2 * 100);
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Ready to activate in : ", num.ToString()));
			}
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setTitleColor();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "TÉLÉPORTATION");
				setWhite();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Active le dispositif de téléportation.");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Téléporte la section vers un emplacement ");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, 538f, 164f), "ciblé.");
				if (!(main_gui.abilityTimer2 <= 0))
				{
					num = (int) (300 - main_gui.abilityTimer2 * 100);
					// Same formula as the English branch; only the prefix text before the number
					// changes.
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Prêtes dans : ", num.ToString()));
				}
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setTitleColor();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "TELETRASPORTO");
					setWhite();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Attiva il sistema di teletrasporto.");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Teletrasporta la squadra alla ");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, 538f, 164f), "destinazione scelta.");
					if (!(main_gui.abilityTimer2 <= 0))
					{
						num = (int) (300 - main_gui.abilityTimer2 * 100);
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Pronte in : ", num.ToString()));
					}
				}
				else
				{
					// The Russian text fits on one body row at -115. The -100 row stays empty
					// here, and the countdown row keeps its fixed -85 position.
					if (main_gui.LANG == 3)
					{
						setTitleColor();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "ТЕЛЕПОРТАЦИЯ");
						setWhite();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Активировать устройство телепортации.");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Отряд переносится в выбранную точку. ");
						if (!(main_gui.abilityTimer2 <= 0))
						{
							num = (int) (300 - main_gui.abilityTimer2 * 100);
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("гранат через : ", num.ToString()));
						}
					}
					else
					{
						// The German text also fits on a single body row, so -100 is unused in
						// this branch as well.
						if (main_gui.LANG == 4)
						{
							setTitleColor();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "TELEPORT");
							setWhite();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Teleporteinrichtung aktivieren.");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Teleportiert die Gruppe zu einem Zielort.");
							if (!(main_gui.abilityTimer2 <= 0))
							{
								num = (int) (300 - main_gui.abilityTimer2 * 100);
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Bereit in : ", num.ToString()));
							}
						}
						else
						{
							// LANG 5 is the last teleport case. Codes outside 0 to 5 draw neither
							// the text nor the countdown row.
							if (main_gui.LANG == 5)
							{
								setTitleColor();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, 538f, 164f), "TELETRANSPORTE");
								setWhite();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, 538f, 164f), "Activa el dispositivo de teletransporte.");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, 538f, 164f), "Teletransporta a la unidad al lugar ");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, 538f, 164f), "seleccionado.");
								if (!(main_gui.abilityTimer2 <= 0))
								{
									num = (int) (300 - main_gui.abilityTimer2 * 100);
									GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, 538f, 164f), RuntimeServices.op_Addition("Listas en : ", num.ToString()));
								}
							}
						}
					}
				}
			}
		}
	}
}
