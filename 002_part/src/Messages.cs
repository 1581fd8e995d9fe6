/*
 * Draws localized tooltip text with Unity's immediate-mode GUI. Start looks up the mainFrame
 * component on the object tagged MainCamera and keeps it in main_gui. Each ToolTip_ method then
 * reads main_gui.LANG (0 to 5) to pick one language branch and draws fixed-position labels for it.
 * The colour helpers change the global GUI.color tint. A tooltip sets the title colour for its
 * heading and switches back to white afterwards, so labels drawn later in the same GUI pass are
 * not tinted. Because GUI.Label is only valid inside OnGUI, the ToolTip_ methods must be called
 * from an OnGUI pass, and only after Start has filled in main_gui.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Messages : MonoBehaviour
{
	public int X;
	public int Y;
	public int Xsize;
	public int Ysize;
	/// <summary>
	/// Every ToolTip_ method reads LANG through this reference without a null check. Until Start
	/// has assigned it, or if the lookup found nothing, the first tooltip call throws.
	/// </summary>
	public mainFrame main_gui; //link to the main gui
	public Texture2D warning_icon;
	public Texture2D attack_icon;
	/// <summary>
	/// Horizontal shift, in pixels, subtracted from the x of the one-line stat tooltips. It is not
	/// used by the multi-line tooltips. With xpos 300 and the default of 20, a stat label starts at
	/// 300 + 32 - 20 = 312.
	/// </summary>
	public int ofx = 20;
	public int OXX;
	public Texture2D portrait1;
	public Texture2D portrait2;
	public Texture2D portrait3;
	public Texture2D portrait4;
	public int XA1 = 200;
	public int YA1 = 200;
	public int XA;
	public int iya1;

	/// <summary>
	/// Resolves the GUI controller once, when the component starts, so the tooltip methods can
	/// check the language every frame without searching the scene again.
	/// </summary>
	public virtual void Start()
	{
		// FindWithTag returns null when no object carries the tag. The GetComponent call on the
		// next line would then throw.
		var T = GameObject.FindWithTag("MainCamera");
		// The non-generic GetComponent returns a Component, which is cast to mainFrame. It yields
		// null if the camera has no mainFrame, and the failure then shows up later as a null
		// reference on LANG.
		main_gui = (mainFrame)(T.GetComponent(typeof (mainFrame)));
	}

	/// <summary>
	/// Sets the tint to (0.831, 0.678, 0) and keeps the current alpha. Color is a struct, so
	/// GUI.color hands back a copy: each channel is changed on a local copy and written back before
	/// the next channel is read.
	/// </summary>
	public virtual void setMainTitleColor()
	{
		var a = 0.831f;
		var r = GUI.color;
		float g;
		Color c;
		float b;
		Color d;
		// The red channel is set first and stored. The green and blue steps below read the updated
		// GUI.color, so all three changes add up.
		r.r = b = a;
		GUI.color = c = r;
		g = 0.678f;
		var m = GUI.color;
		float j;
		m.g = j = g;
		GUI.color = d = m;
		b = 0;
		var h = GUI.color;
		float k;
		h.b = k = b;
		GUI.color = c = h;
	}

	/// <summary>
	/// Same steps as setMainTitleColor, with green at 0.478 instead of 0.678. Blue is 0 and alpha
	/// is unchanged. Every tooltip heading is drawn in this colour.
	/// </summary>
	public virtual void setTitleColor()
	{
		var a = 0.831f;
		var r = GUI.color;
		float g;
		Color c;
		float b;
		Color d;
		r.r = b = a;
		GUI.color = c = r;
		g = 0.478f;
		var m = GUI.color;
		float j;
		m.g = j = g;
		GUI.color = d = m;
		b = 0;
		var h = GUI.color;
		float k;
		h.b = k = b;
		GUI.color = c = h;
	}

	/// <summary>
	/// Restores a neutral (1, 1, 1) tint while leaving alpha as it is. The integer 1 values are
	/// widened to float 1.0 when assigned to the channels. The tooltips call this after their
	/// heading so the body text and later GUI drawing come out untinted.
	/// </summary>
	public virtual void setWhite()
	{
		var a = 1;
		var r = GUI.color;
		int g;
		Color c;
		int b;
		Color d;
		float m;
		r.r = m = a;
		GUI.color = c = r;
		g = 1;
		var j = GUI.color;
		float k;
		j.g = k = g;
		GUI.color = d = j;
		b = 1;
		var h = GUI.color;
		float l;
		h.b = l = b;
		GUI.color = c = h;
	}

	/// <summary>
	/// Sets the tint to (0.8, 0.3, 0.3) with alpha unchanged. The tint stays in effect until
	/// another colour helper runs.
	/// </summary>
	public virtual void setRed()
	{
		var a = 0.8f;
		var r = GUI.color;
		float g;
		Color c;
		float b;
		Color d;
		r.r = b = a;
		GUI.color = c = r;
		g = 0.3f;
		var m = GUI.color;
		float j;
		m.g = j = g;
		GUI.color = d = m;
		b = 0.3f;
		var h = GUI.color;
		float k;
		h.b = k = b;
		GUI.color = c = h;
	}

	/// <summary>
	/// Mirror of setRed with the red and green channels swapped, giving (0.3, 0.8, 0.3). Alpha is
	/// unchanged.
	/// </summary>
	public virtual void setGreen()
	{
		var a = 0.3f;
		var r = GUI.color;
		float g;
		Color c;
		float b;
		Color d;
		r.r = b = a;
		GUI.color = c = r;
		g = 0.8f;
		var m = GUI.color;
		float j;
		m.g = j = g;
		GUI.color = d = m;
		b = 0.3f;
		var h = GUI.color;
		float k;
		h.b = k = b;
		GUI.color = c = h;
	}

	/// <summary>
	/// One-line stat heading anchored to the bottom of the screen. x is xpos + 32 - ofx and y is
	/// Screen.height - 156. On a 720-pixel screen with xpos 300 and ofx 20, the label sits at (312,
	/// 564). Any LANG outside 0 to 5 draws nothing and leaves GUI.color unchanged.
	/// </summary>
	public virtual void ToolTip_ShortRange(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			// The 150x164 rect is much taller than one line. Only its top-left corner and width
			// affect where the text appears.
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Short range damage");
			setWhite();
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Dégâts à courte portée");
			setWhite();
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Danno a breve distanza");
			setWhite();
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Урон на малой дистанции");
			setWhite();
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Schaden auf kurze Distanz");
			setWhite();
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Daño de Corto Alcance");
			setWhite();
		}
	}

	/// <summary>
	/// Uses exactly the same rect as ToolTip_ShortRange. If both are drawn in one pass, the two
	/// headings overlap.
	/// </summary>
	public virtual void ToolTip_LongRange(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Long range damage");
			setWhite();
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Dégâts à longue portée");
			setWhite();
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Danno a lunga distanza");
			setWhite();
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Урон на дальней дистанции");
			setWhite();
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Schaden auf weite Distanz");
			setWhite();
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 156, 150, 164), "Daño de Largo Alcance");
			setWhite();
		}
	}

	/// <summary>
	/// Anchored 186 pixels above the screen bottom, 30 pixels higher than the range headings. It
	/// shares its position with ToolTip_Armor.
	/// </summary>
	public virtual void ToolTip_Health(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Health");
			setWhite();
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "PV");
			setWhite();
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Salute");
			setWhite();
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Здоровье");
			setWhite();
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Gesundheit");
			setWhite();
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Salud");
			setWhite();
		}
	}

	/// <summary>
	/// Same rect as ToolTip_Health. Only the text differs between the two.
	/// </summary>
	public virtual void ToolTip_Armor(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Armor");
			setWhite();
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Blindage");
			setWhite();
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Corazza");
			setWhite();
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Броня");
			setWhite();
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Rüstung");
			setWhite();
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 186, 150, 164), "Armadura");
			setWhite();
		}
	}

	/// <summary>
	/// Placed at Screen.height - 166, 10 pixels above the range headings and 20 below Health and
	/// Armor.
	/// </summary>
	public virtual void ToolTip_Accuracy(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 166, 150, 164), "Accuracy");
			setWhite();
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 166, 150, 164), "Précision");
			setWhite();
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 166, 150, 164), "Precisione");
			setWhite();
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 166, 150, 164), "Точность");
			setWhite();
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 166, 150, 164), "Genauigkeit");
			setWhite();
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 32 - ofx, Screen.height - 166, 150, 164), "Precisión");
			setWhite();
		}
	}

	/// <summary>
	/// Multi-line panel anchored to the top of the screen instead of the bottom, and positioned by
	/// xpos + 8 with no ofx shift. The heading is at y 12 and body lines follow at 32, 47 and 62.
	/// That gives a 20-pixel gap under the heading and 15 pixels between body lines.
	/// </summary>
	public virtual void ToolTip_PumpResources(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 12, 538, 164), "Resource Pumps");
			// White is restored before the body lines, so only the heading uses the title colour.
			setWhite();
			GUI.Label(new Rect(xpos + 8, 32, 538, 164), "Resource Pumps generate a steady ");
			GUI.Label(new Rect(xpos + 8, 47, 538, 164), "flow of command points that can be used");
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "to call reinforcements.");
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 12, 538, 164), "Pompes à ressource");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 32, 538, 164), "Les pompes à ressource génèrent ");
			GUI.Label(new Rect(xpos + 8, 47, 538, 164), "des points de commandement, ");
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "qui permettent d'appeler des renforts.");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "");
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 12, 538, 164), "Pompe di risorse");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 32, 538, 164), "Le pompe di risorse generano un flusso ");
			GUI.Label(new Rect(xpos + 8, 47, 538, 164), "costante di punti comando, che puoi ");
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "usare per chiamare rinforzi. ");
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 12, 538, 164), "Добывающие помпы");
			setWhite();
			// Body strings are split by hand into lines of roughly 40 characters. The label rects
			// do not wrap text at the panel width, so a longer translation needs an extra line and
			// y step rather than a longer string.
			GUI.Label(new Rect(xpos + 8, 32, 538, 164), "Добывающие помпы дают постоянный приток");
			GUI.Label(new Rect(xpos + 8, 47, 538, 164), "командных очков, которые тратятся на вызов");
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "подкреплений. ");
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 12, 538, 164), "Ressourcenpumpen");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 32, 538, 164), "Ressourcenpumpen generieren Punkte, ");
			GUI.Label(new Rect(xpos + 8, 47, 538, 164), "mit denen man Verstärkungen rufen ");
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "kann. ");
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 12, 538, 164), "Surtidores de Recursos");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 32, 538, 164), "Los Surtidores de Recursos producen un ");
			GUI.Label(new Rect(xpos + 8, 47, 538, 164), "flujo constante de puntos de mando con ");
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "los que solicitar refuerzos.");
		}
	}

	/// <summary>
	/// Same layout as the pump panel, shifted down so the heading is at y 42 and the body starts at
	/// 62. The number of body lines varies by language: two for LANG 3 and three for the others.
	/// </summary>
	public virtual void ToolTip_Gunship(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Gunship");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "The gunship will be ready for an aerial");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "strike when the timer reaches zero.");
			// The empty third line keeps the English branch at the same three body slots as the
			// longer translations. Drawing it has no visible effect.
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "");
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Canonnière");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "La canonnière pourra lancer une frappe");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "aérienne quand le compte à rebours");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "atteindra zéro.");
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Nave da guerra");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "Quando il contatore scende a zero, ");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "la nave da guerra è pronta a eseguire ");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "un attacco aereo.");
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Штурмовой корабль");
			setWhite();
			// The Russian branch uses only two body lines, 62 and 77, so nothing is drawn at 92
			// for this language.
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "Штурмовой корабль будет готов нанести ");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "авиаудар, когда таймер дойдет до нуля. ");
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Kampfgleiter");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "Der Kampfgleiter steht für einen ");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "Luftangriff zur Verfügung, sobald der ");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "Timer 0 erreicht.");
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Bombardero");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "El Bombardero estará disponible para ");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "realizar un ataque aéreo cuando el ");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "temporizador llegue a cero.");
		}
	}

	/// <summary>
	/// Heading at y 72 with body lines from 92. Translations use two or three lines, and the lowest
	/// reaches y 122.
	/// </summary>
	public virtual void ToolTip_LandingZone(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 72, 538, 164), "Landing Zones");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "Strategic areas where dropships ");
			GUI.Label(new Rect(xpos + 8, 107, 538, 164), "can land to bring down reinforcements.");
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 72, 538, 164), "Zones d'atterrissage");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "Zones stratégiques où les navettes ");
			GUI.Label(new Rect(xpos + 8, 107, 538, 164), "peuvent atterrir pour déployer ");
			GUI.Label(new Rect(xpos + 8, 122, 538, 164), "des renforts.");
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 72, 538, 164), "Zone d'atterraggio");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "Aree strategiche, nelle quali le navi da");
			GUI.Label(new Rect(xpos + 8, 107, 538, 164), "sbarco possono scaricare i rinforzi.");
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 72, 538, 164), "Зоны высадки");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "Стратегические точки, где десантный корабль");
			GUI.Label(new Rect(xpos + 8, 107, 538, 164), "может высадить подкрепления. ");
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 72, 538, 164), "Landezonen");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "Strategische Bereiche, in denen ");
			GUI.Label(new Rect(xpos + 8, 107, 538, 164), "Landungsschiffe zum Ausladen von`");
			GUI.Label(new Rect(xpos + 8, 122, 538, 164), "Truppen landen können.");
		}
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 72, 538, 164), "Zonas de Aterrizaje");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "Zonas estratégicas en las que las ");
			GUI.Label(new Rect(xpos + 8, 107, 538, 164), "Lanzaderas pueden aterrizar y ");
			GUI.Label(new Rect(xpos + 8, 122, 538, 164), "desplegar refuerzos.");
		}
	}

	/// <summary>
	/// Shares the Gunship layout, with the heading at y 42 and body lines every 15 pixels from 62.
	/// The Italian and German branches need a fourth line at 107.
	/// </summary>
	public virtual void ToolTip_Satelites(int xpos)
	{
		if (main_gui.LANG == 0)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Dropship");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "The dropship will be ready to bring ");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "down reinforcements from the Paladin ");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "when the timer reaches zero.");
		}
		else if (main_gui.LANG == 1)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Navette");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "La navette pourra déployer des renforts");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "depuis le Paladin quand le compte");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "à rebours atteindra zéro.");
		}
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Nave da sbarco");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "Quando il contatore scende a zero, ");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "la nave da sbarco sarà pronta a");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "scaricare i rinforzi provenienti dal");
			// The extra line at 107 is the lowest text drawn by this tooltip in any language.
			GUI.Label(new Rect(xpos + 8, 107, 538, 164), "Paladin.");
		}
		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Десантный корабль");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "Десантный корабль будет готов доставить");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "подкрепления с Паладина, когда таймер");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "дойдет до нуля. ");
		}
		else if (main_gui.LANG == 4)
		{
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Landungsschiff");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "Das Landungsschiff steht bereit, um ");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "Verstärkungen von der Paladin ");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "einzufliegen, sobald der Timer 0 ");
			// The German text also wraps onto the fourth slot at 107, matching the Italian branch.
			GUI.Label(new Rect(xpos + 8, 107, 538, 164), "erreicht.");
		}
		else if (main_gui.LANG == 5)
		{
			// The last language branch in the file. Any LANG above 5 or below 0 draws no dropship
			// tooltip at all.
			setTitleColor();
			GUI.Label(new Rect(xpos + 8, 42, 538, 164), "Lanzadera");
			setWhite();
			GUI.Label(new Rect(xpos + 8, 62, 538, 164), "La Lanzadera podrá desplegar refuerzos ");
			GUI.Label(new Rect(xpos + 8, 77, 538, 164), "desde el Paladín cuando el temporizador ");
			GUI.Label(new Rect(xpos + 8, 92, 538, 164), "llegue a cero.");
		}
	}
}
