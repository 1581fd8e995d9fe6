/*
 * Draws localized tooltip panels with Unity's immediate-mode GUI for deploying mines, building a
 * shield, building a plasma turret and building an auto turret, plus variants of the turret
 * tooltips that say the option is blocked. Each method picks one branch from main_gui.LANG and
 * draws a title label, then body lines, and in the buildable variants a cost line. Every label's x
 * comes from the caller's xpos and the shared ofx field, and its y is a fixed offset up from
 * Screen.height, so the panel stays anchored to the bottom of the screen at any resolution.
 * GUI.Label only works inside Unity's OnGUI pass, so these methods have to be called from there,
 * on each GUI event where the tooltip should stay visible.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{
	/// <summary>
	/// Mine tooltip with three rows: the title at Screen.height-192, the description at -170 and
	/// the cost at -122. For example, with Screen.height 768, xpos 100 and ofx 0, the title is
	/// drawn at (108, 576) and the cost at (108, 646). If LANG is outside 0 to 5, no branch matches
	/// and nothing is drawn.
	/// </summary>
	public virtual void  ToolTipC2 (int xpos){
		// The branches compare LANG against the exact values 0 through 5. A new language needs its
		// own branch in every method here, or its tooltips stay blank.
		if(main_gui.LANG == 0){
			// The order matters: setTitleColor is called before the title label and setWhite right
			// after it. Whatever state those calls set therefore applies to the title alone, and
			// the body rows use the setWhite state.
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"DEPLOY MINES");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Squad deploys mines on the ground.");
			// The cost is a literal in the text, written again in each language branch. A price
			// change has to be edited in all six branches.
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Cost : 500");
		}else if(main_gui.LANG ==  1){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"DÉPLOYER MINES");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"La section déploie des mines sur le terrain.");
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Coût : 500");
		}else if(main_gui.LANG == 2){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"POSIZIONA MINE");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"La squadra posiziona a terra delle mine.");
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Costo : 500");
		}else if(main_gui.LANG == 3){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"ЗАЛОЖИТЬ МИНЫ");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Отряд ставит на земле мины.");
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Стоимость : 500");
		}else if(main_gui.LANG == 4){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"MINEN LEGEN");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Gruppe legt Minen aus.");
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Ressourcenkosten : 500");
		}else if(main_gui.LANG == 5){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"PLANTAR MINAS");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"La unidad coloca minas en el suelo.");
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Coste de Recursos : 500");
		}
	}
	
	/// <summary>
	/// Shield tooltip with a title and one description row, and no cost row. Only LANG 0 and 1 have
	/// a branch, and both draw the same text. For any other LANG value this method draws nothing.
	/// </summary>
	public virtual void  ToolTipC3 (int xpos){
		if(main_gui.LANG ==  0){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"BUILD SHIELD");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"We will build a shield generator !");
		}else if(main_gui.LANG ==  1){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"BUILD SHIELD");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"We will build a shield generator !");
		}
	}
	
	/// <summary>
	/// Shown instead of the plasma turret tooltip in the skill-missing case. Its text wraps to a
	/// second row 15 pixels lower, at Screen.height-155, and there is no cost row.
	/// </summary>
	public virtual void  ToolTipC4_noSkill (int xpos){
		if(main_gui.LANG ==  0){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"UNAVAILABLE");setWhite();
			// Each wrapped row is a separate GUI.Label at its own y, so the text is split into
			// fixed row strings instead of relying on the label to wrap it. A longer translation
			// needs its own split and extra rows.
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Squad needs to learn plasma turret");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"construction.");
		}else if(main_gui.LANG == 1){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"INDISPONIBLE");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"La section doit apprendre la ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"construction de tourelles à plasma.");
		}else if(main_gui.LANG == 2){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"NON DISPONIBILE");setWhite();
			// The Italian text needs three rows. The third, at Screen.height-140, keeps the same
			// 15-pixel spacing as the rows above.
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"La squadra deve apprendere la ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"costruzione delle torrette al ");
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-140,538,164),"plasma.");
		}else if(main_gui.LANG == 3){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"Недоступно");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Необходимо обучить отряд основам ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"создания плазменных турелей.");
		}else if(main_gui.LANG == 4){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"NICHT VERFÜGBAR");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Gruppe muss die Konstruktion von ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"Plasmatürmen erst erlernen.");
		}else if(main_gui.LANG == 5){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"NO DISPONIBLE");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"El escuadrón tiene que aprender la ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"construcción de torretas de plasma.");
		}
	}
	
	/// <summary>
	/// The mission-unavailable variant of the plasma turret tooltip. It uses the same title as
	/// ToolTipC4 but has a two-row message and no cost row.
	/// </summary>
	public virtual void  ToolTipC4_no (int xpos){
		if(main_gui.LANG ==  0){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"BUILD PLASMA TURRET");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Plasma turrets not available in this");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"mission.");
		}else if(main_gui.LANG == 1){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"CONSTRUIRE TOURELLE À PLASMA");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Les tourelles à plasma ne sont pas ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"disponibles dans cette mission.");
		}else if(main_gui.LANG == 2){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"COSTRUISCI TORRETTA AL PLASMA");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Le torrette al plasma non sono ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"disponibili in questa missione.");
		}else if(main_gui.LANG == 3){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"ПОСТРОИТЬ ПЛАЗМЕННОЕ ОРУДИЕ");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Плазменные турели недоступны в ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"этом задании.");
		}else if(main_gui.LANG == 4){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"PLASMATURM BAUEN");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Plasmatürme stehen in dieser Mission");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"nicht zur Verfügung.");
		}else if(main_gui.LANG == 5){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"CONSTRUIR TORRETA DE PLASMA");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Las torretas de plasma no están ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"disponibles en esta misión.");
		}
	}
	
	/// <summary>
	/// Buildable plasma turret tooltip. The description takes two or three rows depending on the
	/// language, and the cost row is fixed at Screen.height-122.
	/// </summary>
	public virtual void  ToolTipC4 (int xpos){
		if(main_gui.LANG ==  0){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"BUILD PLASMA TURRET");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Turret fires plasma projectiles ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"that deal extra damage against mechs.");
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Cost : 800");
		}else if(main_gui.LANG == 1){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"CONSTRUIRE TOURELLE À PLASMA");setWhite();
			// The French description wraps across three rows. The third row sits at -140, still 18
			// pixels above the cost row at -122, so the rows do not share a y position.
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"La tourelle tire des projectiles ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"au plasma qui infligent des dégâts ");
			// The third description row and the cost row are drawn on one source line, but each
			// label has its own y, so they appear on separate screen rows.
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-140,538,164),"supplémentaires aux mechs.");GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Coût : 800");
		}else if(main_gui.LANG == 2){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"COSTRUISCI TORRETTA AL PLASMA");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"La torretta spara proiettili al plasma,");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"che infliggono danni extra ai mech.");
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Costo : 800");
		}else if(main_gui.LANG == 3){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"ПОСТРОИТЬ ПЛАЗМЕННОЕ ОРУДИЕ");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Орудие выстреливает плазменными ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"снарядами, наносящими дополнительный ");
			// As in the French branch, the Russian text needs a third row at -140 before the cost
			// row.
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-140,538,164),"урон роботам.");GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Стоимость : 800");
		}else if(main_gui.LANG == 4){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"PLASMATURM BAUEN");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"Der Turm verschießt Plasmaprojektile, ");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"die zusätzlichen Schaden an Mechs ");
			// The German branch labels its cost as a resource cost. The value is 800, the same as
			// in the other languages.
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-140,538,164),"anrichten.");GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Ressourcenkosten : 800");
		}else if(main_gui.LANG == 5){
			setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-192,538,164),"CONSTRUIR TORRETA DE PLASMA");setWhite();
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-170,538,164),"La torreta dispara proyectiles de plasma");GUI.Label(new Rect(xpos+8-ofx,Screen.height-155,538,164),"que causan daño extra contra Mechas.");
			GUI.Label(new Rect(xpos+8-ofx,Screen.height-122,538,164),"Coste de Recursos : 800");
		}
	}
	
	/// <summary>
	/// From here on, every label's x is xpos-8-ofx, not xpos+8-ofx. For the same xpos, the auto
	/// turret tooltips are therefore drawn 16 pixels further left than those above. For example,
	/// with xpos 300 and ofx 0 the text starts at x 292 instead of 308.
	/// </summary>
	public virtual void  ToolTipC5_no (int xpos){
		if(main_gui.LANG == 0){
			// Any change to the -8 offset must be made on every label in this method and in
			// ToolTipC5. Otherwise the title and body rows of one tooltip no longer line up.
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"BUILD AUTO TURRET");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"Auto turrets not available in this");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"mission.");
		}else if(main_gui.LANG == 1){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"CONSTRUIRE TOURELLE AUTO");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"Les tourelles automatiques ne sont ");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"pas disponibles dans cette mission.");
		}else if(main_gui.LANG == 2){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"COSTRUISCI TORRETTA AUTOMATICA");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"Le torrette automatiche non sono ");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"disponibili in questa missione.");
		}else if(main_gui.LANG == 3){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"ПОСТРОИТЬ АВТОМАТИЧЕСКОЕ ОРУДИЕ");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"Автоматические турели недоступны ");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"в этой миссии.");
		}else if(main_gui.LANG == 4){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"AUTOMATIKTURM BAUEN");setWhite();
			// The German message is the only one in this method that wraps to three rows, so its
			// branch has an extra label at Screen.height-140.
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"Automatische Verteidigungstürme ");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"stehen in dieser Mission nicht ");
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-140,538,164),"zur Verfügung.");
		}else if(main_gui.LANG == 5){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"CONSTRUIR TORRETA AUTOMÁTICA");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"Las torretas automáticas no están ");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"disponibles en esta misión.");
		}
	}
	
	/// <summary>
	/// Buildable auto turret tooltip with a cost of 500 at Screen.height-122. Like the other
	/// buildable tooltips, it uses two or three description rows depending on the language.
	/// </summary>
	public virtual void  ToolTipC5 (int xpos){
		if(main_gui.LANG == 0){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"BUILD AUTO TURRET");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"Turret lays down suppressive ");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"fire against infantry units.");
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-122,538,164),"Cost : 500");
		}else if(main_gui.LANG == 1){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"CONSTRUIRE TOURELLE AUTO");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"La tourelle effectue des tirs ");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"de neutralisation contre les ");
			// The French description ends on the third row at -140, and the cost follows at -122,
			// in the same row layout as the plasma turret tooltip.
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-140,538,164),"fantassins.");GUI.Label(new Rect(xpos-8-ofx,Screen.height-122,538,164),"Coût : 500");
		}else if(main_gui.LANG == 2){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"COSTRUISCI TORRETTA AUTOMATICA");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"La torretta attua fuoco di ");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"soppressione contro le unità di");
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-140,538,164),"fanteria.");GUI.Label(new Rect(xpos-8-ofx,Screen.height-122,538,164),"Costo : 500");
		}else if(main_gui.LANG == 3){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"ПОСТРОИТЬ АВТОМАТИЧЕСКОЕ ОРУДИЕ");setWhite();
			// The Russian text fits in two rows, so the branch goes straight from the -155 row to
			// the cost row, and the -140 row stays empty.
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"Орудие открывает подавляющий огонь");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"по пехоте.");
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-122,538,164),"Стоимость : 500");
		}else if(main_gui.LANG == 4){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"AUTOMATIKTURM BAUEN");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"Turm schießt Sperrfeuer gegen ");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"feindliche Einheiten.");
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-122,538,164),"Ressourcenkosten : 500");
		}else if(main_gui.LANG == 5){
			setTitleColor();GUI.Label(new Rect(xpos-8-ofx,Screen.height-192,538,164),"CONSTRUIR TORRETA AUTOMÁTICA");setWhite();
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-170,538,164),"La torreta proporciona fuego de");GUI.Label(new Rect(xpos-8-ofx,Screen.height-155,538,164),"supresión contra unidades de");
			// The Spanish branch fills all three description rows before the cost. This makes it
			// the tallest layout in this method, with the same bottom edge as the others because
			// the cost row is fixed.
			GUI.Label(new Rect(xpos-8-ofx,Screen.height-140,538,164),"infantería.");GUI.Label(new Rect(xpos-8-ofx,Screen.height-122,538,164),"Coste de Recursos : 500");
		}
	}
}
