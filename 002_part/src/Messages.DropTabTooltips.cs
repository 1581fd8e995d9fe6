/*
 * Draws localized tooltip text with Unity's immediate-mode GUI for the deployment controls: a
 * combat-unit limit, an unavailable dropship, and the allied, mech, medium, light and engineer
 * squad buttons. Each method reads the language index from main_gui.LANG and picks one of six
 * hard-coded branches. Each branch draws a title line after calling setTitleColor, then one to
 * three body lines after calling setWhite. Every method takes only a horizontal position and fixes
 * the vertical position from Screen.height. Because GUI.Label is immediate-mode, these methods
 * must be called from an OnGUI pass, on every pass for as long as the tooltip should stay visible.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{
	/// <summary>
	/// Shows why no further combat unit can be placed. It checks no counts itself; the caller
	/// decides when to show it. The label boxes start at xpos - 10. For example, xpos = 300 puts
	/// every line at x = 290, which is left of the Factions and squad tooltips (x = 308) and right
	/// of the Mechs tooltip (x = 280).
	/// </summary>
	public virtual void ToolTip_MaxCombat( int xpos ) 
	{
		// The language index is compared against 0 to 5 in turn. Any other value, including a
		// negative one, matches no branch, so nothing is drawn and no color call is made. A new
		// language needs a new branch in every method of this file, with the same rows.
		if (main_gui.LANG == 0) // English
		{
			// setTitleColor comes before the title and setWhite before the body. Any GUI state
			// those calls change then applies only to the labels drawn after them, so swapping the
			// order would restyle the wrong lines.
			setTitleColor();
			// The rows are anchored to the bottom of the screen. The title is at height - 152, and
			// the body lines are at - 130, - 115 and - 100. That leaves 22 pixels under the title
			// and 15 pixels between body lines. With Screen.height = 768, the lines start at y =
			// 616, 638, 653 and 668. Each box is 538 wide and 164 tall, so it reaches past the
			// screen bottom.
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "COMBAT UNITS NOT AVAILABLE");		
			setWhite();
			// Each label holds one line, so a sentence is split by hand across two labels. The
			// trailing space only pads the first half. Longer translations must be re-split into
			// rows 15 pixels apart, not left to wrap inside one label.
			GUI.Label (new Rect( xpos - 10, Screen.height - 130, 538, 164), "No more combat units allowed on the ");	
			GUI.Label (new Rect(xpos - 10, Screen.height - 115, 538, 164), "battlefield");		
			// The limit of 6 is literal text in all six languages and is not read from any
			// variable. If the real limit changes elsewhere, every branch's string must be edited
			// to match.
			GUI.Label (new Rect(xpos - 10, Screen.height - 100, 538, 164), "Maximum is 6 combat units.");		
		}
		else if (main_gui.LANG == 1) // French
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "UNITÉS DE COMBAT NON DISPONIBLES");		
			setWhite();
			GUI.Label (new Rect(xpos - 10, Screen.height - 130, 538, 164), "Pas plus d’unités de combat sont autorisés ");	
			GUI.Label (new Rect(xpos - 10, Screen.height - 115, 538, 164), "sur le champ de bataille.");		
			GUI.Label (new Rect(xpos - 10, Screen.height - 100, 538, 164), "Le maximum est 6 unités de combat.");		
		}
		else if (main_gui.LANG == 2) // Italian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "UNITA' DA COMBATTIMENTO NON DISPONIBILI");		
			setWhite();
			GUI.Label (new Rect(xpos - 10, Screen.height - 130, 538, 164), "Non sono concesse ulteriori unità da ");	
			GUI.Label (new Rect(xpos - 10, Screen.height - 115, 538, 164), "combattimento sul campo di battaglia.");		
			GUI.Label (new Rect(xpos - 10, Screen.height - 100, 538, 164), "6 unità da combattimento massimo.");		
		}
		else if (main_gui.LANG == 3) // Russian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "БОЕВЫХ ЕДИНИЦ НЕТ В НАЛИЧИИ");		
			setWhite();
			GUI.Label (new Rect(xpos - 10, Screen.height - 130, 538, 164), "Больше боевых единиц на поле боя не ");	
			GUI.Label (new Rect(xpos - 10, Screen.height - 115, 538, 164), "допускается.");		
			GUI.Label (new Rect(xpos - 10, Screen.height - 100, 538, 164), "Максимум 6 боевых единиц.");		
		}
		else if (main_gui.LANG == 4) // German
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "KAMPFEINHEITEN NICHT VERFÜGBAR");		
			setWhite();
			GUI.Label (new Rect(xpos - 10, Screen.height - 130, 538, 164), "Es sind keine weiteren Kampfeinheiten ");	
			GUI.Label (new Rect(xpos - 10, Screen.height - 115, 538, 164), "auf dem Schlachtfeld erlaubt.");		
			GUI.Label (new Rect(xpos - 10, Screen.height - 100, 538, 164), "Das Maximum beträgt 6 Kampfeinheiten.");		
		}
		else if (main_gui.LANG == 5) // Spanish
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "UNIDADES DE COMBATE NO DISPONIBLES");		
			setWhite();
			GUI.Label (new Rect(xpos - 10, Screen.height - 130, 538, 164), "No se permiten más unidades de combate  ");	
			GUI.Label (new Rect(xpos - 10, Screen.height - 115, 538, 164), "en el campo de batalla.");		
			GUI.Label (new Rect(xpos - 10, Screen.height - 100, 538, 164), "El máximo es de 6 unidades de combate.");		
		}
	}

	/// <summary>
	/// Explains that the dropship cannot be used until a countdown reaches zero. It uses the same x
	/// = xpos - 10 and the same title row as ToolTip_MaxCombat. It has only two body rows, so its
	/// lowest text starts at Screen.height - 115.
	/// </summary>
	public virtual void ToolTip_NoDrop( int xpos ) 
	{
		if (main_gui.LANG == 0) // English
		{
			setTitleColor();
			// The title row matches the one in ToolTip_MaxCombat. A caller that swaps between
			// these two tooltips in one spot keeps the heading in the same place.
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "DROPSHIP NOT AVAILABLE");		
			setWhite();
			GUI.Label (new Rect (xpos - 10, Screen.height - 130, 538, 164), "Dropship will be available when the");	
			GUI.Label (new Rect (xpos - 10, Screen.height - 115, 538, 164), "on-course counter reaches zero");		
		}
		else if (main_gui.LANG == 1) // French
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "NAVETTE INDISPONIBLE");		
			setWhite();
			GUI.Label (new Rect (xpos - 10, Screen.height - 130, 538, 164), "La navette sera disponible lorsque le");	
			GUI.Label (new Rect (xpos - 10, Screen.height - 115, 538, 164), "compte à rebours atteindra zéro.");		
		}
		else if (main_gui.LANG == 2) // Italian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "NAVE DA SBARCO NON DISPONIBILE");		
			setWhite();
			GUI.Label (new Rect (xpos - 10, Screen.height - 130, 538, 164), "Le navi da sbarco sono disponibili quando");	
			GUI.Label (new Rect (xpos - 10, Screen.height - 115, 538, 164), "il contatore scende a zero.");		
		}
		else if (main_gui.LANG == 3) // Russian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "ДЕСАНТНЫЙ КОРАБЛЬ НЕДОСТУПЕН");		
			setWhite();
			GUI.Label (new Rect (xpos - 10, Screen.height - 130, 538, 164), "Десантный корабль станет доступен, когда");	
			GUI.Label (new Rect (xpos - 10, Screen.height - 115, 538, 164), "счетчик пути дойдет до нуля.");		
		}
		else if (main_gui.LANG == 4) // German
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "LANDUNGSSCHIFF NICHT VERFÜGBAR.");		
			setWhite();
			GUI.Label (new Rect (xpos - 10, Screen.height - 130, 538, 164), "Das Landungsschiff ist verfügbar, ");	
			GUI.Label (new Rect (xpos - 10, Screen.height - 115, 538, 164), "sobald der Flugzeittimer 0 erreicht.");		
		}
		else if (main_gui.LANG == 5) // Spanish
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 10, Screen.height - 152, 538, 164), "LA LANZADERA NO ESTÁ DISPONIBLE.");		
			setWhite();
			GUI.Label (new Rect (xpos - 10, Screen.height - 130, 538, 164), "La Lanzadera estará disponible cuando ");	
			GUI.Label (new Rect (xpos - 10, Screen.height - 115, 538, 164), "el temporizador en curso llegue a cero.");		
		}
	}

	/// <summary>
	/// Describes the allied squads button. Text starts at xpos + 8, so with xpos = 300 the lines
	/// begin at x = 308. Every branch draws a title and two body rows, at Screen.height - 152, -
	/// 130 and - 115.
	/// </summary>
	public virtual void ToolTip_Factions( int xpos ) 
	{
		if (main_gui.LANG == 0) // English
		{
			setTitleColor();
			// Here the offset is + 8 rather than the - 10 used by the two unavailability tooltips.
			// The same xpos therefore places this text 18 pixels further right than those.
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "ALLIED SQUADS");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Selects the allied squads ready for");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "deployment.");		
		}
		else if (main_gui.LANG == 1) // French
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "SECTIONS ALLIÉES");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Sélectionne les sections alliées parées");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "au déploiement.");	
		}
		else if (main_gui.LANG == 2) // Italian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "SQUADRE ALLEATE");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Seleziona le squadre alleate pronte");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "per lo schieramento.");	
		}
		else if (main_gui.LANG == 3) // Russian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "СОЮЗНЫЕ ОТРЯДЫ");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Выбрать союзные отряды, готовые отправиться");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "в бой.");	
		}
		else if (main_gui.LANG == 4) // German
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "VERBÜNDETE GRUPPEN");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Wählt einsatzbereite verbündete gruppen ");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "aus.");	
		}
		else if (main_gui.LANG == 5) // Spanish
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "UNIDADES ALIADAS");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Selecciona las unidades aliadas disponibles ");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "para el despliegue.");	
		}
	}

	/// <summary>
	/// Describes the mech button and shifts text to xpos - 20, the furthest left of all the
	/// tooltips. The body length differs by language. English, Russian and German draw one body row
	/// at height - 130, while French, Italian and Spanish add a second at height - 115.
	/// </summary>
	public virtual void ToolTip_Mechs( int xpos ) 
	{
		if (main_gui.LANG == 0) // English
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 20, Screen.height - 152, 538, 164), "MECHS");		
			setWhite();
			// This branch has a single body row. With Screen.height = 768, its tooltip ends at the
			// line starting y = 638.
			GUI.Label (new Rect (xpos - 20, Screen.height - 130, 538, 164), "Selects the MCUs ready for deployment.");	
		}
		else if (main_gui.LANG == 1) // French
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 20, Screen.height - 152, 538, 164), "MECHS");		
			setWhite();
			GUI.Label (new Rect (xpos - 20, Screen.height - 130, 538, 164), "Sélectionne les mechs parés au");	
			GUI.Label (new Rect (xpos - 20, Screen.height - 115, 538, 164), "déploiement.");	
		}
		else if (main_gui.LANG == 2) // Italian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 20, Screen.height - 152, 538, 164), "MECH");		
			setWhite();
			GUI.Label (new Rect (xpos - 20, Screen.height - 130, 538, 164), "Seleziona le UCM pronte per lo ");	
			GUI.Label (new Rect (xpos - 20, Screen.height - 115, 538, 164), "schieramento.");	
		}
		else if (main_gui.LANG == 3) // Russian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 20, Screen.height - 152, 538, 164), "РОБОТЫ");		
			setWhite();
			GUI.Label (new Rect (xpos - 20, Screen.height - 130, 538, 164), "Выбрать МБЕ, готовые отправиться в бой.");	
		}
		else if (main_gui.LANG == 4) // German
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 20, Screen.height - 152, 538, 164), "MECHS");		
			setWhite();
			GUI.Label (new Rect (xpos - 20, Screen.height - 130, 538, 164), "Wählt einsatzbereite MEKs aus.");	
		}
		else if (main_gui.LANG == 5) // Spanish
		{
			setTitleColor();
			GUI.Label (new Rect (xpos - 20, Screen.height - 152, 538, 164), "MECHAS");		
			setWhite();
			GUI.Label (new Rect (xpos - 20, Screen.height - 130, 538, 164), "Selecciona las unidades mecanizadas ");	
			GUI.Label (new Rect (xpos - 20, Screen.height - 115, 538, 164), "disponibles para el despliegue.");	
		}
	}

	/// <summary>
	/// Describes the medium squads button at xpos + 8, with a title and two body rows. In five of
	/// the branches, the second body row's box is 638 wide instead of 538. Only the box width
	/// differs; the x and y positions are unchanged.
	/// </summary>
	public virtual void ToolTip_mediumSquads( int xpos ) 
	{
		if (main_gui.LANG == 0) // English
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "MEDIUM SQUADS");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Selects the medium armored squads");	
			// This box is 100 pixels wider than the rows above it. With xpos = 300, it spans x =
			// 308 to 946 rather than 308 to 846.
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 638, 164), "ready for deployment. ");	
		}
		else if (main_gui.LANG == 1) // French
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "SECTIONS MOYENNES");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Sélectionne les sections moyennes ");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 638, 164), "parées au déploiement. ");	
		}
		else if (main_gui.LANG == 2) // Italian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "SQUADRE MEDIE");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Seleziona le squadre corazzate medie");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 638, 164), "pronte per lo schieramento. ");	
		}
		else if (main_gui.LANG == 3) // Russian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "СРЕДНИЕ ОТРЯДЫ");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Выбрать средневооруженные отряды, готовые");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 638, 164), "отправиться в бой. ");	
		}
		else if (main_gui.LANG == 4) // German
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "MITTLERE GRUPPEN");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Wählt einsatzbereite mittlere gruppen");	
			// The German branch keeps the 538 width on its second row, unlike the 638 used in the
			// other branches of this method.
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "aus.");	
		}
		else if (main_gui.LANG == 5) // Spanish
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "UNIDADES MEDIAS");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Selecciona las unidades medias disponibles ");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 638, 164), "para el despliegue.");	
		}
	}

	/// <summary>
	/// Describes the light squads button. The layout matches ToolTip_Factions: text at xpos + 8,
	/// all boxes 538 wide, and rows at Screen.height - 152, - 130 and - 115. The German branch is
	/// the exception and draws one body row.
	/// </summary>
	public virtual void ToolTip_lightSquads ( int xpos ) 
	{
		if (main_gui.LANG == 0) // English
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "LIGHT SQUADS");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Selects the light armored squads ready");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "for deployment.");	
		}
		else if (main_gui.LANG == 1) // French
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "SECTIONS LÉGÈRES");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Sélectionne les sections légères parées");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "au déploiement.");	
		}
		else if (main_gui.LANG == 2) // Italian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "SQUADRE LEGGERE");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Seleziona le squadre corazzate leggere");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "pronte per lo schieramento.");	
		}
		else if (main_gui.LANG == 3) // Russian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "ЛЕГКИЕ ОТРЯДЫ");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Выбрать легковооруженные отряды, готовые");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "отправиться в бой.");	
		}
		else if (main_gui.LANG == 4) // German
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "LEICHTE GRUPPEN");		
			setWhite();
			// The German text fits on one line here, so this branch draws nothing at height - 115.
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Wählt einsatzbereite leichte Gruppen aus.");	
		}
		else if (main_gui.LANG == 5) // Spanish
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "UNIDADES LIGERAS");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Selecciona las unidades ligeras ");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "disponibles para el despliegue.");	
		}
	}

	/// <summary>
	/// Describes the engineer squads button. It has the same layout as ToolTip_lightSquads: text at
	/// xpos + 8, boxes 538 wide, and two body rows in every language except German.
	/// </summary>
	public virtual void ToolTip_engineerSquads ( int xpos ) 
	{
		if (main_gui.LANG == 0) // English
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "ENGINEER SQUADS");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Selects the engineer squads ready ");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "for deployment.");	
		}
		else if (main_gui.LANG == 1) // French
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "SECTIONS DE SAPEURS");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Sélectionne les sections de sapeurs ");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "parées au déploiement.");	
		}
		else if (main_gui.LANG == 2) // Italian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "SQUADRE GENIERI");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Seleziona le squadre di genieri pronte");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "per lo schieramento.");	
		}
		else if (main_gui.LANG == 3) // Russian
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "ОТРЯДЫ ИНЖЕНЕРОВ");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Выбрать отряды инженеров, готовые");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "отправиться в бой.");	
		}
		else if (main_gui.LANG == 4) // German
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "PIONIERGRUPPEN");		
			setWhite();
			// The German branch uses a single body row, so its tooltip is one row shorter than the
			// others in this method.
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Wählt einsatzbereite Pioniergruppen aus.");	
		}
		else if (main_gui.LANG == 5) // Spanish
		{
			setTitleColor();
			GUI.Label (new Rect (xpos + 8, Screen.height - 152, 538, 164), "UNIDADES DE INGENIEROS");		
			setWhite();
			GUI.Label (new Rect (xpos + 8, Screen.height - 130, 538, 164), "Selecciona las unidades de ingenieros ");	
			GUI.Label (new Rect (xpos + 8, Screen.height - 115, 538, 164), "disponibles para el despliegue.");	
		}
	}
}
