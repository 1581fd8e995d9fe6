/*
 * Draws one-frame alert banners with Unity's immediate-mode GUI. Six methods announce that a named
 * faction's troops are entering the area, and two report a gunship's status. Each method reads
 * main_gui.LANG, which picks one of six languages numbered 0 to 5. Each branch then calls
 * setWhite(), draws warning_icon in a 50x50 square near the top left, writes the text beside it
 * and starts main_gui.PlayIcon() as a coroutine. GUI calls only render in the pass that makes
 * them, so a caller has to invoke a method on every OnGUI pass for as long as the alert should
 * show.
 */
using UnityEngine;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

public partial class Messages : MonoBehaviour
{
	/// <summary>
	/// Shows the Santos faction arrival alert. Only LANG values 0 to 5 match a branch; any other
	/// value, negative included, falls through every test, so nothing is drawn and no coroutine
	/// starts. Branch 0 gives its label a width of 538, spanning x 70 to 608. Branches 1 to 5 use
	/// 1222, spanning x 70 to 1292, which leaves more room for the longer translations.
	/// </summary>
	public virtual void  Santos_Deployed (){
		// LANG is read again on every call, so a language change shows up on the next GUI pass
		// without restarting the alert.
		if (main_gui.LANG == 0) {
			// setWhite() comes first in every branch so that whatever it changes is already in
			// place before the icon and label are drawn below it.
			setWhite();
			// The icon covers x 10 to 60 and y 118 to 168. The label starts at x 70 and y 132,
			// which leaves a 10-pixel gap to the icon's right and sets the text 14 pixels below
			// the icon's top. Its height of 164 lets the text run down to y 296.
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Santos' Raiders troops are entering the area.");
			// This starts a new PlayIcon coroutine on each call. A method invoked on every OnGUI
			// pass therefore starts one coroutine per pass, and any change to PlayIcon has to
			// allow for many overlapping runs.
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 1) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Des Maraudeurs de Santos entrent dans la zone.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 2) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppe dei Predoni di Santos stanno entrando nell\'area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 3) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Налетчики Сантоса прибывают в зону.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 4) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppen von Santos Räubern bewegen sich in das Gebiet.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 5) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Las tropas de los Raiders de Santos están entrando en la zona.");
			StartCoroutine(main_gui.PlayIcon());
		}
	}
	
	/// <summary>
	/// Shows the ULA arrival alert. It uses the same layout, the same icon and the same coroutine
	/// as Santos_Deployed, with 538 for English and 1222 for the other languages. Only the text
	/// differs.
	/// </summary>
	public virtual void  Uber_Deployed (){
		if (main_gui.LANG == 0) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			// Changing a position or size here means changing it in all six branches, because each
			// language repeats its own Rect values.
			GUI.Label(new Rect(70, 132, 538, 164), "Troops from the ULA are entering the area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 1) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Des troupes de l\'ALU entrent dans la zone.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 2) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppe dell\'ELU stanno entrando nell\'area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 3) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Войска АОУ прибывают в зону.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 4) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppen der Uba bewegen sich in das Gebiet.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 5) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Las tropas de ELU están entrando en la zona.");
			StartCoroutine(main_gui.PlayIcon());
		}
	}
	
	/// <summary>
	/// Shows the House Leonis arrival alert. Its structure matches the other faction alerts: one
	/// branch per LANG value and nothing drawn when no branch matches.
	/// </summary>
	public virtual void  Leonis_Deployed (){
		if (main_gui.LANG == 0) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "House Leonis\' troops are entering the area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 1) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Des troupes de la Maison Leonis entrent dans la zone.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 2) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppe della Casa Leonis stanno entrando nell\'area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 3) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Войска Дома Леонис прибывают в зону.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 4) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppen von Haus Leonis bewegen sich in das Gebiet.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 5) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Las tropas de la Casa Leonis están entrando en la zona.");
			StartCoroutine(main_gui.PlayIcon());
		}
	}
	
	/// <summary>
	/// Shows the Northstar Legion arrival alert. The Italian text in branch 2 is the longest of the
	/// faction strings, and it relies on the 1222-pixel width that branches 1 to 5 share.
	/// </summary>
	public virtual void  Northstar_Deployed (){
		if (main_gui.LANG == 0) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Northstar Legion\'s troops are entering the area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 1) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Des troupes de la Légion Northstar entrent dans la zone.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 2) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppe della Legione della Stella Polare stanno entrando nell\'area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 3) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Войска Легиона Северной звезды прибывают в зону.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 4) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppen der Nordstern-Legion bewegen sich in das Gebiet.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 5) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Las tropas de la Legión Northstar están entrando en la zona.");
			StartCoroutine(main_gui.PlayIcon());
		}
	}
	
	/// <summary>
	/// Shows the RGC arrival alert. The layout numbers match the other faction alerts, so a layout
	/// change has to be repeated in each of them to keep the alerts lined up.
	/// </summary>
	public virtual void  RGC_Deployed (){
		if (main_gui.LANG == 0) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Troops from the RGC are entering the area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 1) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Des troupes de la CGR entrent dans la zone.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 2) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppe della CRG stanno entrando nell\'area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 3) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Войска ГКР прибывают в зону.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 4) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppen der RGC bewegen sich in das Gebiet");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 5) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Las tropas de la RGC están entrando en la zona.");
			StartCoroutine(main_gui.PlayIcon());
		}
	}
	
	/// <summary>
	/// Shows the Eternal Life Cultists arrival alert. It keeps the English 538 and other-language
	/// 1222 widths that every faction alert uses.
	/// </summary>
	public virtual void  ELC_Deployed (){
		if (main_gui.LANG == 0) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Eternal Life Cultists are entering the area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 1) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Des adeptes de la Vie Eternelle entrent dans la zone.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 2) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Truppe del Culto della Vita Eterna stanno entrando nell\'area.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 3) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Сектанты Вечной Жизни прибывают в зону.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 4) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Kultisten des Ewigen Lebens bewegen sich in das Gebiet.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 5) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 1222, 164), "Los sectarios de la Vida Eterna están entrando en la zona.");
			StartCoroutine(main_gui.PlayIcon());
		}
	}
	
	/// <summary>
	/// Shows that the gunship is ready. Unlike the faction alerts, all six branches here use a
	/// label width of 538, so the translated texts get the same area as the English text, x 70 to
	/// 608. Text that is wider than that is laid out by the label style inside that rect.
	/// </summary>
	public virtual void  GunShip_Ready (){
		if (main_gui.LANG == 0) {
			// The same color step and icon are used as for troop arrivals, so only the text tells
			// this status apart from a faction alert.
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Gunship is ready for deployment.");
			// Like the other alerts, this one starts PlayIcon on every call, so a ready notice
			// shown over many frames starts a coroutine on each of them.
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 1) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Canonnière parée au déploiement.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 2) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Nave da guerra pronta per lo schieramento.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 3) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Штурмовой корабль готов к вылету.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 4) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Kampfgleiter bereit zum Einsatz.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 5) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "El Bombardero está listo para el despliegue.");
			StartCoroutine(main_gui.PlayIcon());
		}
	}
	
	/// <summary>
	/// Shows that the gunship is heading to its target. It has the same structure and the same
	/// single 538 width as GunShip_Ready, and here too any LANG outside 0 to 5 draws nothing.
	/// </summary>
	public virtual void  GunShip_Incoming (){
		if (main_gui.LANG == 0) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Gunship is heading to target.");
			// The icon, its rect and the coroutine are the same as in GunShip_Ready, so this
			// method and that one differ only in their text.
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 1) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "La canonnière se dirige vers la cible.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 2) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Nave da guerra diretta sul bersaglio.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 3) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Штурмовой корабль приближается к цели.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 4) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "Kampfgleiter auf dem Weg zum Ziel.");
			StartCoroutine(main_gui.PlayIcon());
		}
		else if (main_gui.LANG == 5) {
			setWhite();
			GUI.DrawTexture(new Rect(10, 118, 50, 50), warning_icon);
			GUI.Label(new Rect(70, 132, 538, 164), "El Bombardero se dirige a su objetivo.");
			StartCoroutine(main_gui.PlayIcon());
		}
	}
	
	/// <summary>
	/// Main has an empty body, so calling it draws nothing and starts nothing.
	/// </summary>
	public virtual void  Main (){
	}
}
