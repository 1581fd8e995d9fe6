/*
 * Draws localised tooltip text for a long-range hacking ability and four grenade types, using
 * Unity's immediate-mode GUI. Each method reads main_gui.LANG, takes one branch for languages 0 to
 * 5, and draws a title row followed by body rows at fixed offsets from the bottom of the screen.
 * All rows are shifted horizontally by the xpos argument and the ofx field. Only the hacking
 * tooltip reads extra state: main_gui.abilityTimer3, from which it derives a countdown figure.
 * Because GUI.Label draws immediately, these methods only show anything when called during an
 * OnGUI pass, and must be called again every frame to stay on screen.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour 
{

// LONG RANGE HACKING

public virtual void ToolTip_Hack(int xpos)
{	
	// The hacking tooltip draws a title, a one-line description (two lines in German), and
	// optionally a "ready in" figure. The seconds local starts at zero on every call, so nothing
	// carries over between frames.
	int seconds = 0;	
	
	// Exactly one branch runs per call, chosen by main_gui.LANG. Any value outside 0 to 5 matches
	// no branch, so nothing is drawn at all.
	if ( main_gui.LANG == 0 ) // English
	{
		// The title row is drawn at Screen.height - 168 and the first body row at Screen.height -
		// 150. Later rows step down by 15 pixels each. The x position is xpos + 8 - ofx, so a
		// larger ofx moves the whole tooltip left. Each Rect is 538 by 164, taller than a single
		// line, so text is not cut off vertically.
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "LONG RANGE HACKING");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Hack a turret from a distance.");
		
		// Show timer if less then 3 seconds
		seconds = 0;
		// The figure counts down from 300 as abilityTimer3 rises from 0 to 3; each 0.01 of timer
		// removes 1. For example, a timer of 1.257 gives 300 - 125.7 = 174.3, which the int cast
		// truncates to 174.
		seconds = (int)( 300 - (main_gui.abilityTimer3 * 100) );
		// English shows the countdown only while the figure is strictly between 0 and 300, that
		// is, while abilityTimer3 is strictly between 0 and 3. A timer of exactly 0 or exactly 3
		// therefore draws no countdown. The countdown row sits at Screen.height - 100, below the
		// body rows.
		if ( seconds < 300 && seconds > 0 ) { GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164),  "Ready in : " + seconds ); } 
	}	
	else if ( main_gui.LANG == 1 ) // French
	{	
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "PIRATAGE À LONGUE DISTANCE");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Pirate un système à distance.");
		
		// Show timer if less then 3 seconds
		if ( main_gui.abilityTimer3 <= 3){
			seconds = 0;
			// French gates on the timer itself rather than on the computed figure. It draws
			// whenever abilityTimer3 is at most 3, so a timer of 3 shows 0 and a timer of -0.5
			// shows 350. The same formula and row position as English are used.
			seconds = (int)( 300 - (main_gui.abilityTimer3 * 100) );
			GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164),  "Prêtes dans : " + seconds ); 
		}
	}
	else if ( main_gui.LANG == 2 ) // Italian
	{	
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "VIOLA UN SISTEMA A LUNGA DISTANZA");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Viola un sistema dalla distanza.");
		
		// Show timer if less then 3 seconds
		if ( main_gui.abilityTimer3 <= 3){
			seconds = 0;
			// Italian uses the same rule as French: draw whenever abilityTimer3 is at most 3, with
			// the same formula and the same row at Screen.height - 100.
			seconds = (int)( 300 - (main_gui.abilityTimer3 * 100) );
			GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164),  "Pronte in : " + seconds ); 
		}
	}		
	else if ( main_gui.LANG == 3 ) // Russian
	{	
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "ДАЛЬНИЙ ВЗЛОМ");
		setWhite();										  
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Взломать систему с большого расстояния.");
		
		// Show timer if less then 3 seconds
		if ( main_gui.abilityTimer3 <= 3){
			seconds = 0;
			// Russian follows the same timer-at-most-3 rule and formula as French and Italian,
			// with the countdown row at Screen.height - 100.
			seconds = (int)( 300 - (main_gui.abilityTimer3 * 100) );
			GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164),  "гранат через : " + seconds ); 
		}
	}	
	else if ( main_gui.LANG == 4 ) // German
	{
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "LANGSTRECKEN-HACK");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Ein System aus großer Entfernung ");
		// German splits the description over two labels, at -150 and -135. The countdown at -100
		// still sits below both, leaving a 35 pixel gap.
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "hacken.");
		
		// Show timer if less then 3 seconds
		if ( main_gui.abilityTimer3 <= 3){
			seconds = 0;
			// German computes and gates the countdown exactly as French does.
			seconds = (int)( 300 - (main_gui.abilityTimer3 * 100) );
			GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164),  "Bereit in : " + seconds ); 
		}
	}	
	else if ( main_gui.LANG == 5 ) // Spanish
	{
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "HACKEAR A LARGO ALCANCE");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Hackea el Sistema desde la distancia.");
		
		// Show timer if less then 3 seconds
		if ( main_gui.abilityTimer3 <= 3){
			seconds = 0;
			// Spanish uses the same at-most-3 gate and formula. The closing brace of the if shares
			// this line, which leaves no separate line for code added inside the gate.
			seconds = (int)( 300 - (main_gui.abilityTimer3 * 100) );
			GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 100, 538, 164),  "Listas en : " + seconds ); }
	}			
}

// FRAG GRENADE
public virtual void ToolTip8(int xpos)
{		
	// The frag grenade tooltip has no countdown and reads no state besides main_gui.LANG. Every
	// branch draws a title and three body rows, at -150, -135 and -120.
	if ( main_gui.LANG == 0 ) // English
	{
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "FRAG GRENADE");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Throw a frag grenade.");
		// Line wrapping is done by hand: each visual line is its own GUI.Label call. Longer text
		// needs another label 15 pixels lower, at -105, rather than relying on the Rect to wrap
		// it.
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Deals damage to all units caught in the");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "explosion radius.");
	}		
	else if ( main_gui.LANG == 1 ) // French
	{	
		// The title must be drawn after setTitleColor, and the body rows after setWhite. A label
		// placed on the wrong side of those calls would be drawn with the other row's setting.
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "GRENADE FRAG");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Lance une grenade à fragmentation.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Inflige des dégâts à toutes les unités");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "dans le rayon d'explosion.");
	}	
	else if ( main_gui.LANG == 2 ) // Italian
	{	
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "GRANATA A FRAMMENTAZIONE");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Lancia una granata a frammentazione.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Infligge danni a tutte le unità coinvolte");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "nell'esplosione.");
	}		
	else if ( main_gui.LANG == 3 ) // Russian
	{			
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "ОСКОЛОЧНАЯ ГРАНАТА");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Бросить осколочную гранату.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Взрыв наносит урон всем бойцам в зоне");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "поражения.");
	}	
	else if ( main_gui.LANG == 4 ) // German
	{	
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "SPLITTERGRANATE");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Splittergranate werfen.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Beschädigt alle Einheiten im ");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "Explosionsradius.");
	}	
	else if ( main_gui.LANG == 5 ) // Spanish
	{					
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "GRANADA DE FRAGMENTACIÓN");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Lanza una granada de fragmentación.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Causa daño a todas las unidades ");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "dentro del radio de la explosión.");
	}			
}

// INCENDIARY GRENADE
public virtual void ToolTip8_1(int xpos)
{		
	// The incendiary grenade tooltip uses the same layout as the frag grenade: a title at -168 and
	// three body rows at -150, -135 and -120, in every language.
	if ( main_gui.LANG == 0 ) // English
	{		
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "INCENDIARY GRENADE");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Thrown an incendiary grenade.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Sets an area ablaze, damaging all units");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "caught in the fire.");
	}		
	else if ( main_gui.LANG == 1 ) // French
	{			
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "GRENADE INCENDIAIRE");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Lance une grenade incendiaire.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Enflamme une zone et inflige des dégâts ");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "à toutes les unités prises dans le feu.");
	}		
	else if ( main_gui.LANG == 2 ) // Italian
	{	
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "GRANATA INCENDIARIA");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Lancia una granata incendiaria.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Dà fuoco a un'area, danneggiando tutte");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "le unità coinvolte.");
	}		
	else if ( main_gui.LANG == 3 ) // Russian
	{	
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "ЗАЖИГАТЕЛЬНАЯ ГРАНАТА");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Бросить зажигательную гранату.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Область поражения охватывает пламя, ");
		// This is the longest body row in the incendiary branches. The label width is fixed at 538
		// for every row, so longer text is not given extra room.
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "и все бойцы, попавшие в огонь, получают урон.");
	}		
	else if ( main_gui.LANG == 4 ) // German
	{																							 				
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "BRANDGRANATE");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Brandgranate werfen.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Setzt eine Bereich in Brand, alle");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "Einheiten im Feuer werden beschädigt.");		
	}	
	else if ( main_gui.LANG == 5 ) // Spanish
	{
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "GRANADA INCENDIARIA");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Lanza una granada incendiaria.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Incendia una zona, causando daño a todas");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "las unidades afectadas por el fuego.");		
	}
}

// STUN GRENADE
public virtual void ToolTip8_2(int xpos)
{		
	// The stun grenade tooltip varies in row count between languages. English and German draw two
	// body rows, Italian, Russian and Spanish draw three, and French draws four.
	if ( main_gui.LANG == 0 ) // English
	{			
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "STUN GRENADE");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Throws a stun grenade.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Stuns infantry units caught in the blast.");
	}		
	else if ( main_gui.LANG == 1 ) // French
	{		
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "GSS");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Lance une grenade à saturation ");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "sensorielle.  ");
		// French continues to a fourth body row at -105, the lowest row this method draws.
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "Etourdit les fantassins dans le rayon ");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 105, 538, 164), "d'explosion.");
	}		
	else if ( main_gui.LANG == 2 ) // Italian
	{				
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "GRANATA STORDENTE");
		setWhite();	
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Lancia una granata stordente.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Stordisce le unità di fanteria coinvolte");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "nell'esplosione.");
	}		
	else if ( main_gui.LANG == 3 ) // Russian
	{				
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "ОГЛУШАЮЩАЯ ГРАНАТА");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Бросить свето-шумовую гранату.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Пехотинцы, оказавшиеся в зоне поражения,");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "оглушаются.");
	}	
	else if ( main_gui.LANG == 4 ) // German
	{		
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "BLENDGRANATE");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Blendgranate werfen.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Betäubt Infanterie im Explosionsbereich.");		
	}	
	else if ( main_gui.LANG == 5 ) // Spanish
	{		
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168, 538, 164), "GRANADA ATURDIDORA");
		setWhite();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150, 538, 164), "Lanza una granada aturdidora.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135, 538, 164), "Aturde a las unidades de infantería ");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120, 538, 164), "dentro del radio de la explosión.");		
	}
}

// EMP GRENADE
public virtual void ToolTip9(int xpos)
{		
	// The EMP tooltip adds 10 to every y offset, so the whole block sits 10 pixels lower than in
	// the other tooltips. The title lands at Screen.height - 158 and the body rows at -140, -125,
	// and so on.
	if ( main_gui.LANG == 0 ) // English
	{			
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168 + 10, 538, 164), "EMP GRENADE");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150 + 10, 538, 164), "Throws an EMP grenade.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135 + 10, 538, 164), "Damages shields and disables electronics.");
	}		
	else if ( main_gui.LANG == 1 ) // French
	{		
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168 + 10, 538, 164), "GRENADE À IEM");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150 + 10, 538, 164), "Lance une grenade à impulsion");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135 + 10, 538, 164), "électromagnétique.");
		// French draws four body rows here. The last one, at -105 + 10, ends up at Screen.height -
		// 95.
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120 + 10, 538, 164), "Dégrade les blindages et neutralise les");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 105 + 10, 538, 164), "systèmes électroniques.");
	}	
	else if ( main_gui.LANG == 2 ) // Italian
	{				
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168 + 10, 538, 164), "GRANATA EMP");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150 + 10, 538, 164), "Lancia una granata EMP.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135 + 10, 538, 164), "Danneggia gli scudi e disattiva i sistemi");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120 + 10, 538, 164), "elettronici.");
	}		
	else if ( main_gui.LANG == 3 ) // Russian
	{		
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168 + 10, 538, 164), "ЭМИ-ГРАНАТА");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150 + 10, 538, 164), "Бросить электромагнитную гранату.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135 + 10, 538, 164), "Взрыв повреждает щиты и выводит из строя");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120 + 10, 538, 164), "электронику.");
	}		
	else if ( main_gui.LANG == 4 ) // German
	{				
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168 + 10, 538, 164), "EMP-Granate");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150 + 10, 538, 164), "EMP-Granate werfen.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135 + 10, 538, 164), "Beschädigt Schilde und zerstört");
		// German breaks its second sentence across rows at -125 and -110 after the +10 shift.
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120 + 10, 538, 164), "Elektronik.");
	}		
	else if ( main_gui.LANG == 5 ) // Spanish
	{		
		// Spanish matches the Italian, Russian and German layout: a title plus three body rows,
		// all carrying the +10 shift.
		setTitleColor();
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 168 + 10, 538, 164), "Granada Electromagnética");
		setWhite();		
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 150 + 10, 538, 164), "Lanza una granada PEM.");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 135 + 10, 538, 164), "Causa daño a los escudos y desactiva los");
		GUI.Label( new Rect(xpos + 8 - ofx, Screen.height - 120 + 10, 538, 164), "dispositivos electrónicos.");		
	}
}			
}
