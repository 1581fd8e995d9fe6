/*
 * Draws localized tooltip text for the constructions button, the stop, fire-at-will and hold-fire
 * tactics buttons, and the heavy-squad and engineer-limit messages, using Unity's immediate-mode
 * GUI.Label. Every method follows the same pattern. It branches on main_gui.LANG from 0 to 5,
 * calls setTitleColor before a heading and setWhite before the body text, then places fixed-size
 * 538x164 labels at a horizontal position derived from xpos. The rows sit at fixed offsets from
 * the bottom of the screen. Since these methods issue GUI calls, they must run from an OnGUI pass,
 * once per GUI event, for the text to appear.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{

    /// <summary>
    /// Shows the constructions tooltip as a heading plus one body line, with no shortcut row. The x
    /// position subtracts ofx from xpos + 8, the same as the two fire tooltips and the stop tooltip
    /// but unlike the unit-selection messages further down.
    /// </summary>
    public virtual void  ToolTip1_1(int xpos)
    {
        //CONSTRUCTIONS TOOLTIP
        if (main_gui.LANG == 0)
        {
            // Each language index from 0 to 5 has its own branch, and there is no else. A LANG
            // value outside 0 to 5 draws nothing and leaves the colour calls unmade.
            setTitleColor();
            // The heading row is 152 pixels above the bottom, because GUI coordinates start at the
            // top-left. For example, with Screen.height 768, xpos 400 and ofx 50, the label's
            // corner is at x = 400 + 8 - 50 = 358 and y = 616.
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "CONSTRUCTIONS");
            setWhite();
            // The body row sits 22 pixels below the heading, at Screen.height - 130, which is y =
            // 638 in the 768-pixel example. Because setWhite was called just before, it is styled
            // differently from the heading.
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Expands the constructions tab.");
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "CONSTRUCTIONS");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Agrandir l'onglet des constructions.");
        }
		else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "COSTRUZIONE");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Espande la scheda di costruzione.");
        }
		else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "СТРОИТЕЛЬСТВО");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Расширяет строительную лабораторию.");
        }
		else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "KONSTRUKTIONEN");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Erweitert den Konstruktionsbereich.");
        }
		else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "CONSTRUCCIONES");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Expandir la pestaña de construcción.");
        }
    }
	
	// TACTICS TAB TOOLTIPS

    public virtual void  ToolTip2(int xpos)
    {
        //STOP TOOLTIP
        if (main_gui.LANG == 0)
        {
            // The stop tooltip adds a third row, a shortcut hint at Screen.height - 80. That row
            // is drawn after setTitleColor, so it is styled like the heading rather than the body.
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "STOP");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Stop the unit in its current position.");
            setTitleColor();
            // The gap from -130 to -80 leaves room for a wrapped second body row at -115 without
            // clashing with the shortcut row. The German branch below uses that slot.
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Shortcut : H");
            // The closing setWhite means the last colour call in every branch of every method here
            // is setWhite, whether or not a shortcut row was drawn.
            setWhite();
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "ARRÊTER");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Arrêter l'unité à sa position actuelle.");
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Raccourci : H");
            setWhite();
        }
		else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "FERMATI");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Blocca l'unità nella posizione attuale.");
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Scorciatoia : H");
            setWhite();
        }
		else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "ОСТАНОВИТЬСЯ");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Приказать бойцу оставаться на месте.");
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Короткий путь : H");
            setWhite();
        }
		else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "STOPP");
            setWhite();
            // Long sentences are split by hand into a second GUI.Label 15 pixels lower, at
            // Screen.height - 115, instead of relying on wrapping. In this method only the German
            // text needs the extra row.
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Stoppt die Einheit in der aktuellen ");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "Position.");
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Abkürzung : H");
            setWhite();
        }
		else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "DETENER");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Detiene la unidad en la posición actual.");
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Atajo : H");
            setWhite();
        }
    }
    
    /// <summary>
    /// Shows the fire-at-will tooltip as a heading, a body wrapped by hand over two rows at -130
    /// and -115, and a shortcut row at -80 in the heading style. The x offset and row spacing are
    /// the same as in the stop tooltip.
    /// </summary>
    public virtual void  ToolTip3(int xpos)
    {
        //OPEN FIRE TOOLTIP
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "FIRE AT WILL");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "The unit will engage the enemy when in");
			// The continuation row is a separate label. Changing the first row's text without
			// rebalancing this one can leave overlong or oddly split lines, because each row is
			// placed at its own fixed y.
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "range.");
            setTitleColor();
			// The fire-at-will and hold-fire tooltips both show the same shortcut letter, F.
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Shortcut : F");
            setWhite();
		}
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "FEU À VOLONTÉ");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "L'unité attaque l'ennemi quand il est");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "à portée.");
            setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Raccourci : F");
            setWhite();
        }
		else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "FUOCO A VOLONTÀ");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "L'unità attacca ogni nemico che si trova");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "a tiro.");
            setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Scorciatoia : F");
            setWhite();
        }
		else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "СВОБОДНЫЙ ОГОНЬ");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Будет атаковать всех врагов в радиусе");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "поражения.");
            setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Короткий путь : F");
            setWhite();
        }
		else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "FEUER FREI");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Die Einheit greift Gegner in Reichweite");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "an.");
            setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Abkürzung : F");
            setWhite();
        }
		else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "DISPARO A VOLUNTAD");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "La unidad entablará combate si hay");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "enemigos al alcance.");
            setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Atajo : F");
            setWhite();
        }
    }
    
    /// <summary>
    /// Shows the hold-fire tooltip with the same layout as the fire-at-will tooltip: a heading at
    /// -152, two body rows at -130 and -115, and the shortcut at -80, with x again taken as xpos +
    /// 8 - ofx.
    /// </summary>
    public virtual void  ToolTip3_2(int xpos)
    {
        //HOLD FIRE TOOLTIP
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "HOLD FIRE");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "The unit will only engage the enemy if");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "fired upon.");
			setTitleColor();
			// This is the same shortcut text as in the fire-at-will tooltip, so editing the key
			// hint means changing both methods in every language branch.
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Shortcut : F");
            setWhite();
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "HALTE AU FEU");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "L'unité n'attaquera l'ennemi que si elle");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "se fait attaquer.");
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Raccourci : F");
            setWhite();
        }
		else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "CESSARE IL FUOCO");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "L'unità attacca il nemico solo se questi");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "spara per primo.");
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Scorciatoia : F");
            setWhite();
        }
		else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "НЕ СТРЕЛЯТЬ");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Боец будет атаковать врага, только если тот");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "нападет первым.");
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Короткий путь : F");
            setWhite();
        }
		else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "FEUER EINSTELLEN");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Die Einheit greift nur an, wenn sie ");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "beschossen wird.");
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Abkürzung : F");
            setWhite();
        }
		else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "ALTO EL FUEGO");
            setWhite();
            GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "La unidad sólo entablará combate si es");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "atacada.");
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 80, 538, 164), "Atajo : F");
            setWhite();
        }
    }
    
    //UNIT SELECTION TOOLTIPS

    public virtual void  ToolTip_heavySquads(int xpos)
    {
        //HEAVY SQUAD TOOLTIP
        if (main_gui.LANG == 0)
        {
            // Shows the heavy-squads selection tooltip. The x position is xpos + 8 with no ofx
            // subtraction, so for xpos 400 the text starts at x = 408 whatever ofx holds. There is
            // a heading and a two-row body, but no shortcut row.
            setTitleColor();
            GUI.Label(new Rect((xpos + 8), Screen.height - 152, 538, 164), "HEAVY SQUADS");
            setWhite();
            GUI.Label(new Rect((xpos + 8), Screen.height - 130, 538, 164), "Selects the heavy armored squads ready");
			// With no shortcut row to draw, the branch ends on the setWhite set before the body.
			// The lowest text row here is Screen.height - 115.
			GUI.Label(new Rect((xpos + 8), Screen.height - 115, 538, 164), "for deployment.");
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8), Screen.height - 152, 538, 164), "SECTIONS LOURDES");
            setWhite();
            GUI.Label(new Rect((xpos + 8), Screen.height - 130, 538, 164), "Sélectionne les sections lourdes parées");
			GUI.Label(new Rect((xpos + 8), Screen.height - 115, 538, 164), "au déploiement.");
        }
		else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8), Screen.height - 152, 538, 164), "SQUADRE PESANTI");
            setWhite();
            GUI.Label(new Rect((xpos + 8), Screen.height - 130, 538, 164), "Seleziona le squadre corazzate pesanti");
			GUI.Label(new Rect((xpos + 8), Screen.height - 115, 538, 164), "pronte per lo schieramento.");
        }
		else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8), Screen.height - 152, 538, 164), "ТЯЖЕЛЫЕ ОТРЯДЫ");
            setWhite();
            GUI.Label(new Rect((xpos + 8), Screen.height - 130, 538, 164), "Выбрать тяжеловооруженные отряды, готовые");
			GUI.Label(new Rect((xpos + 8), Screen.height - 115, 538, 164), "отправиться в бой.");
        }
		else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8), Screen.height - 152, 538, 164), "SCHWERE GRUPPEN");
            setWhite();
            GUI.Label(new Rect((xpos + 8), Screen.height - 130, 538, 164), "Wählt einsatzbereite schwere gruppen ");
			GUI.Label(new Rect((xpos + 8), Screen.height - 115, 538, 164), "aus.");
        }
		else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8), Screen.height - 152, 538, 164), "UNIDADES PESADAS");
            setWhite();
            GUI.Label(new Rect((xpos + 8), Screen.height - 130, 538, 164), "Selecciona las unidades pesadas ");
			GUI.Label(new Rect((xpos + 8), Screen.height - 115, 538, 164), "disponibles para el despliegue.");
        }
    }
    
    /// <summary>
    /// Shows the engineer-limit message. Its x position is xpos - 10 with no ofx term, so for xpos
    /// 400 the labels start at x = 390, 18 pixels left of the heavy-squads tooltip for the same
    /// xpos.
    /// </summary>
    public virtual void  ToolTip_MaxEngineers(int xpos)
    {
        //ENGINEER DEPLOYMENT MESSAGE
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            // The heading is longer than in the other tooltips and is drawn in a single
            // 538-pixel-wide label. Its translations vary in length, so wider headings depend on
            // fitting inside that fixed width.
            GUI.Label(new Rect((xpos - 10), Screen.height - 152, 538, 164), "ENGINEER UNITS NOT AVAILABLE");
            setWhite();
            GUI.Label(new Rect((xpos - 10), Screen.height - 130, 538, 164), "No more engineers allowed on the ");
			GUI.Label(new Rect((xpos - 10), Screen.height - 115, 538, 164), "battlefield");
			// A third body row at Screen.height - 100 holds the engineer limit. That puts this
			// message 15 pixels lower than the two-row bodies above, and it has no shortcut row at
			// -80.
			GUI.Label(new Rect((xpos - 10), Screen.height - 100, 538, 164), "Maximum is 2 engineers.");
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos - 10), Screen.height - 152, 538, 164), "UNITÉS DE GÉNIE NON DISPONIBLES");
            setWhite();
            GUI.Label(new Rect((xpos - 10), Screen.height - 130, 538, 164), "Pas plus d’ingénieurs sont autorisés sur");
			GUI.Label(new Rect((xpos - 10), Screen.height - 115, 538, 164), "le champ de bataille.");
			// The French branch keeps the same three-row layout, at -130, -115 and -100, as
			// English, Italian, German and Spanish.
			GUI.Label(new Rect((xpos - 10), Screen.height - 100, 538, 164), "Le maximum est 2 escadrons de génie.");
        }
		else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos - 10), Screen.height - 152, 538, 164), "UNITA' GENIO MILITARE NON DISPONIBILI");
            setWhite();
            GUI.Label(new Rect((xpos - 10), Screen.height - 130, 538, 164), "Non sono concesse ulteriori unità genio ");
			GUI.Label(new Rect((xpos - 10), Screen.height - 115, 538, 164), "militare sul campo di battaglia.");
			GUI.Label(new Rect((xpos - 10), Screen.height - 100, 538, 164), "2 squadroni genio militare massimo.");
        }
		else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos - 10), Screen.height - 152, 538, 164), "ИНЖЕНЕРНЫХ ПОДРАЗДЕЛЕНИЙ НЕТ В НАЛИЧИИ");
            setWhite();
            GUI.Label(new Rect((xpos - 10), Screen.height - 130, 538, 164), "Больше инженеров на поле боя не допускается.");
			// The Russian branch uses only two body rows. Its limit sentence sits at -115 instead
			// of -100, so the layout is one row shorter than in the other languages.
			GUI.Label(new Rect((xpos - 10), Screen.height - 115, 538, 164), "Максимум 2 инженерных отряда.");
        }
		else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos - 10), Screen.height - 152, 538, 164), "INGENIEUREINHEITEN NICHT VERFÜGBAR");
            setWhite();
            GUI.Label(new Rect((xpos - 10), Screen.height - 130, 538, 164), "Es sind keine weiteren Ingenieure auf ");
			GUI.Label(new Rect((xpos - 10), Screen.height - 115, 538, 164), "dem Schlachtfeld erlaubt.");
			// The German text states the same limit number as the other branches. A change to the
			// limit has to be made in every language's string, because the number is part of each
			// literal and is not computed.
			GUI.Label(new Rect((xpos - 10), Screen.height - 100, 538, 164), "Das Maximum beträgt 2 Ingenieursquads.");
        }
		else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos - 10), Screen.height - 152, 538, 164), "UNIDADES DE INGENIERÍA NO DISPONIBLES");
            setWhite();
            GUI.Label(new Rect((xpos - 10), Screen.height - 130, 538, 164), "No se permiten más ingenieros en el ");
			GUI.Label(new Rect((xpos - 10), Screen.height - 115, 538, 164), "campo de batalla.");
			// The Spanish branch is the last one. A LANG value above 5 draws no engineer message
			// at all, just as in every other method here.
			GUI.Label(new Rect((xpos - 10), Screen.height - 100, 538, 164), "El máximo es de 2 equipos de ingeniería.");
        }
    }
}
