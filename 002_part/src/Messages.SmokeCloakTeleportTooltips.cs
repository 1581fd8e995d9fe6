using UnityEngine;
using Boo.Lang.Runtime;

public partial class Messages : MonoBehaviour
{
	/// <summary>
	/// Draws the smoke grenade tooltip in the language picked by main_gui.LANG, from 0 to 5. Any
	/// other value falls through every branch and draws nothing. Each label's left edge is xpos + 8
	/// - ofx, so xpos 100 with ofx 20 puts the text at x = 88.
	/// </summary>
	public virtual  void ToolTip10(int xpos)
	{
		// Every branch follows the same steps. It calls setTitleColor, draws the title, calls
		// setWhite, then draws the body lines. Keep the calls in that order so the title and the
		// body each get their own colour.
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			// The title sits 168 pixels above the bottom of the screen. Each body line below it is
			// 15 pixels lower: 150, 135, 120 and 105. The rectangles are 164 pixels tall, much
			// taller than that spacing, so line position comes only from the y offset. A new line
			// must go on the next 15-pixel step or it will overlap the one above.
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "SMOKE GRENADE");
			setWhite();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Throw a smoke grenade.");
			// Body text is split by hand into lines of about 38 characters to fit the 538-pixel
			// width. IMGUI does not wrap text onto the next row here, so longer translations must
			// be split into a further label at the next offset.
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Creates a layer of thick smoke that ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "conceals units, increasing their ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, (float) 538, (float) 164), "protection.");
		}
		else
		{
			// Languages are tested as a nested chain of equality checks. Only the first matching
			// value draws, so adding a language means adding one more else branch at the innermost
			// level.
			if (main_gui.LANG == 1)
			{
				setTitleColor();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "GRENADE FUMIGÈNE");
				setWhite();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Lance une grenade fumigène.");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Libère un nuage de fumée qui cache les");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "unités et améliore leur protection. ");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setTitleColor();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "FUMOGENO");
					setWhite();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Lancia un fumogeno.");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Crea una densa nube di fumo che ");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "nasconde le unità, proteggendole. ");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setTitleColor();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "ДЫМОВАЯ ГРАНАТА");
						setWhite();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Бросить дымовую гранату.");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Взрыв укрывает область пеленой густого");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "дыма, который маскирует бойцов и");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, (float) 538, (float) 164), "повышает их защиту.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setTitleColor();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "RAUCHGRANATE");
							setWhite();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Rauchgranate werfen.");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Erzeugt eine dichte Rauchwolke, die");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "Einheiten verbirgt und ihren Schutz");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, (float) 538, (float) 164), "verbessert.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setTitleColor();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "GRANADA DE HUMO");
								setWhite();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Lanza una granada de humo.");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Crea una gruesa capa de humo que oculta");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "a las unidades, aumentando su");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, (float) 538, (float) 164), "protección.");
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Draws the same smoke grenade text, positions and colours as ToolTip10. A wording change has
	/// to be made in both methods to keep them matching.
	/// </summary>
	public virtual  void ToolTip11_1(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "SMOKE GRENADE");
			setWhite();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Throw a smoke grenade.");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Creates a layer of thick smoke that ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "conceals units, increasing their ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, (float) 538, (float) 164), "protection.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setTitleColor();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "GRENADE FUMIGÈNE");
				setWhite();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Lance une grenade fumigène.");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Libère un nuage de fumée qui cache les");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "unités et améliore leur protection. ");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setTitleColor();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "FUMOGENO");
					setWhite();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Lancia un fumogeno.");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Crea una densa nube di fumo che ");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "nasconde le unità, proteggendole. ");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setTitleColor();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "ДЫМОВАЯ ГРАНАТА");
						setWhite();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Бросить дымовую гранату.");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Взрыв укрывает область пеленой густого");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "дыма, который маскирует бойцов и");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, (float) 538, (float) 164), "повышает их защиту.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setTitleColor();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "RAUCHGRANATE");
							setWhite();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Rauchgranate werfen.");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Erzeugt eine dichte Rauchwolke, die");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "Einheiten verbirgt und ihren Schutz");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, (float) 538, (float) 164), "verbessert.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setTitleColor();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 168, (float) 538, (float) 164), "GRANADA DE HUMO");
								setWhite();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 150, (float) 538, (float) 164), "Lanza una granada de humo.");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 135, (float) 538, (float) 164), "Crea una gruesa capa de humo que oculta");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 120, (float) 538, (float) 164), "a las unidades, aumentando su");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 105, (float) 538, (float) 164), "protección.");
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Draws the cloak tooltip in the language picked by main_gui.LANG. The block starts 20 pixels
	/// lower than the smoke grenade tooltip, at 148, and then steps 15 pixels per line. The
	/// countdown row at 85 is fixed whatever the number of description lines.
	/// </summary>
	public virtual  void ToolTip11_2(int xpos)
	{
		// Holds the countdown value shown to the player. It is only filled while
		// main_gui.abilityTimer3 is above zero.
		int num = 0;
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "CLOAK");
			setWhite();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Activates cloaking generator.");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Conceals squad for a limited time.");
			// A timer of zero or below means no countdown line is drawn, so the tooltip shows only
			// the description.
			if (!(main_gui.abilityTimer3 <= 0))
			{
				// The displayed number is 360 minus the timer times 100, truncated toward zero by
				// the int cast. For example, a timer of 1.2 shows 360 - 120 = 240, and a timer of
				// 0.05 shows 355. The value shown falls as the timer grows, and a timer above 3.6
				// gives a negative number.
				num = (int) (360 - main_gui.abilityTimer3 * 100);
				// RuntimeServices.op_Addition is the Boo runtime's addition. With two strings it
				// joins them, so the label reads as the prompt followed by the number.
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Ready to activate in : ", num.ToString()));
			}
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setTitleColor();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "CAMOUFLAGE");
				setWhite();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Active l'occulteur.");
				// French, Italian, Russian, German and Spanish need a second description line at
				// 100. The English branch uses only the line at 115.
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "La section est dissimulée pendant une");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, (float) 538, (float) 164), "durée limitée.");
				if (!(main_gui.abilityTimer3 <= 0))
				{
					num = (int) (360 - main_gui.abilityTimer3 * 100);
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Activation possible dans : ", num.ToString()));
				}
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setTitleColor();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "MIMETISMO");
					setWhite();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Attiva il generatore mimetico.");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Nasconde la squadra, per un periodo di");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, (float) 538, (float) 164), "tempo limitato.");
					if (!(main_gui.abilityTimer3 <= 0))
					{
						num = (int) (360 - main_gui.abilityTimer3 * 100);
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Attivazione in : ", num.ToString()));
					}
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setTitleColor();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "МАСКИРОВКА");
						setWhite();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Активировать генератор маскировки.");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Отряд на некоторое время становится ");
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, (float) 538, (float) 164), "незаметным.");
						if (!(main_gui.abilityTimer3 <= 0))
						{
							num = (int) (360 - main_gui.abilityTimer3 * 100);
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Готовность к активации через : ", num.ToString()));
						}
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setTitleColor();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "TARNUNG");
							setWhite();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Aktiviert Tarneinrichtung.");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Verbirgt die Gruppe für eine begrenzte");
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, (float) 538, (float) 164), "Zeit.");
							if (!(main_gui.abilityTimer3 <= 0))
							{
								num = (int) (360 - main_gui.abilityTimer3 * 100);
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Bereit zur Aktivierung in: : ", num.ToString()));
							}
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setTitleColor();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "OCULTACIÓN");
								setWhite();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Activa el generador de ocultación.");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Oculta a la unidad durante un tiempo ");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, (float) 538, (float) 164), "limitado.");
								if (!(main_gui.abilityTimer3 <= 0))
								{
									num = (int) (360 - main_gui.abilityTimer3 * 100);
									GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Listo para la activación en : ", num.ToString()));
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Draws the teleport tooltip. It uses the same layout as the cloak tooltip but is driven by
	/// main_gui.abilityTimer2 with a base of 300 instead of 360.
	/// </summary>
	public virtual  void ToolTip11(int xpos)
	{
		// Holds the teleport countdown value. It is only set while abilityTimer2 is above zero.
		int num = 0;
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "TELEPORTATION");
			setWhite();
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Activate teleporting device.");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Teleports the squad to a target ");
			GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, (float) 538, (float) 164), "destination.");
			// While abilityTimer2 is zero or negative, no countdown row is drawn.
			if (!(main_gui.abilityTimer2 <= 0))
			{
				// The number is 300 minus the timer times 100, cast to int. For example, a timer
				// of 0.5 shows 300 - 50 = 250, and a timer of 2.999 shows 0 after truncation. A
				// timer above 3 gives a negative number.
				num = (int) (300 - main_gui.abilityTimer2 * 100);
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Ready to activate in : ", num.ToString()));
			}
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setTitleColor();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "TÉLÉPORTATION");
				setWhite();
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Active le dispositif de téléportation.");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Téléporte la section vers un emplacement ");
				GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, (float) 538, (float) 164), "ciblé.");
				if (!(main_gui.abilityTimer2 <= 0))
				{
					num = (int) (300 - main_gui.abilityTimer2 * 100);
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Prêtes dans : ", num.ToString()));
				}
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setTitleColor();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "TELETRASPORTO");
					setWhite();
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Attiva il sistema di teletrasporto.");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Teletrasporta la squadra alla ");
					GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, (float) 538, (float) 164), "destinazione scelta.");
					if (!(main_gui.abilityTimer2 <= 0))
					{
						num = (int) (300 - main_gui.abilityTimer2 * 100);
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Pronte in : ", num.ToString()));
					}
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setTitleColor();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "ТЕЛЕПОРТАЦИЯ");
						setWhite();
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Активировать устройство телепортации.");
						// This language fits the description on one line, so nothing is drawn at
						// 100. The countdown row still sits at 85.
						GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Отряд переносится в выбранную точку. ");
						if (!(main_gui.abilityTimer2 <= 0))
						{
							num = (int) (300 - main_gui.abilityTimer2 * 100);
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("гранат через : ", num.ToString()));
						}
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setTitleColor();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "TELEPORT");
							setWhite();
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Teleporteinrichtung aktivieren.");
							// The German description is a single line of about 41 characters. It
							// is longer than most lines here but still drawn inside the same
							// 538-pixel rectangle.
							GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Teleportiert die Gruppe zu einem Zielort.");
							if (!(main_gui.abilityTimer2 <= 0))
							{
								num = (int) (300 - main_gui.abilityTimer2 * 100);
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Bereit in : ", num.ToString()));
							}
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setTitleColor();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 148, (float) 538, (float) 164), "TELETRANSPORTE");
								setWhite();
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 130, (float) 538, (float) 164), "Activa el dispositivo de teletransporte.");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 115, (float) 538, (float) 164), "Teletransporta a la unidad al lugar ");
								GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 100, (float) 538, (float) 164), "seleccionado.");
								if (!(main_gui.abilityTimer2 <= 0))
								{
									num = (int) (300 - main_gui.abilityTimer2 * 100);
									GUI.Label(new Rect((float) (xpos + 8 - ofx), Screen.height - 85, (float) 538, (float) 164), RuntimeServices.op_Addition("Listas en : ", num.ToString()));
								}
							}
						}
					}
				}
			}
		}
	}
}
