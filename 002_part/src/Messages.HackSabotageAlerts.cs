/*
 * Draws translated on-screen notices for hacking, sabotage, shield and communications events using
 * Unity's immediate-mode GUI, with one method per notice. Each method reads the shared
 * main_gui.LANG value, picks the matching language branch, calls setWhite, draws an icon and
 * writes one or two lines of text in a fixed layout. Nothing is stored between calls, so a notice
 * is visible only in the GUI passes where its method runs. These GUI calls are valid only inside
 * Unity's OnGUI pass.
 */
using UnityEngine;


public partial class Messages : MonoBehaviour {

	/// <summary>
	/// Reports that bridge control was hacked. It uses attack_icon instead of warning_icon, which
	/// it shares only with Turret_Hack_Open. The text is a single line at the shared position.
	/// </summary>
	public virtual void Bridge_Hack_Open () {
		// The language is picked by comparing main_gui.LANG to 0 through 5 in order: 0 English, 1
		// French, 2 Italian, 3 Russian, 4 German, 5 Spanish. There is no final else, so any other
		// value, such as 6 or -1, draws neither the icon nor the text. LANG is read again on every
		// call, so a change shows on the next GUI pass.
		if(main_gui.LANG == 0)
		{
			// setWhite runs before either draw call in every branch, so whatever it sets up
			// applies to both the icon and the label.
			setWhite();
			// The icon rectangle spans x 10 to 60 and y 118 to 168. The label below starts at x
			// 70, which leaves a 10-pixel gap to the right of the icon. All notices here share
			// this box, so changing it means editing every branch of every method.
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			// The label rectangle starts at (70,132) and is 538 wide, so text runs from x 70 to x
			// 608. Its top sits 14 pixels below the icon's top at 118.
			GUI.Label(new Rect(70,132,538,164), "Bridge control has been successfully hacked.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "Commandes du pont piratées.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "I comandi del ponte sono stati violati con successo.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "Управление мостом успешно взломано.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "Wir haben die Brückenkontrolle erfolgreich gehacked.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "El control del puente ha sido hackeado con éxito.");
		}
	}
	
	
		
		/// <summary>
		/// Reports that an enemy turret's control was hacked. It has the same layout and icon as
		/// Bridge_Hack_Open, and only the sentence differs.
		/// </summary>
		public virtual void Turret_Hack_Open() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "Enemy turret control has been successfully hacked.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "Commandes de la tourelle ennemie piratées.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "I comandi della torretta nemica sono stati violati con successo.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "Управление вражеским орудием успешно взломано.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "Feindliche Turmkontrolle wurde erfolgreich gehacked.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), attack_icon);
			GUI.Label(new Rect(70,132,538,164), "El control de la torreta enemiga ha sido hackeado con éxito.");
		}
	}
		
		
		
	/// <summary>
	/// Announces that a system hack has started. It switches to warning_icon and shows one line of
	/// text. The same icon is used by every method below.
	/// </summary>
	public virtual void Hacking_Begun() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "System hacking initiated.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Piratage du système en cours.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Violazione del sistema avviato.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Начинаем взлом системы.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Hacken des Systems begonnen.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Hackeo del Sistema iniciado.");
		}
	}
		
		
	/// <summary>
	/// Announces the start of a structural sabotage. SabotageFuel_Started and
	/// Sabotage_ponte_Started show the same sentence in all six languages. A wording change has to
	/// be copied into all three to keep them matching.
	/// </summary>
	public virtual void Sabotage_Truck_Started1() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Structural sabotage initiated.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotage du bâtiment en cours.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaggio strutturale avviato.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Начинаем повреждение.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Beginnen mit der Sabotage der Struktur.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaje de la estructura iniciado.");
		}
	}
		
		
	/// <summary>
	/// Reports a finished structural sabotage on two lines: success on the first line and
	/// explosives placed on the second. Sabotage_ponte_Done draws the same two lines, while
	/// SabotageFuel_Done draws only the first.
	/// </summary>
	public virtual void Sabotage_Truck_Done1() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Structural sabotage successful.");
			// The second line uses the same x and width as the first, but starts at y 148, 16
			// pixels lower than 132. With the icon ending at y 168, both lines sit beside the
			// icon's height.
			GUI.Label(new Rect(70,148,538,164), "Explosives set.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Bâtiment saboté.");
			GUI.Label(new Rect(70,148,538,164), "Explosifs en place.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaggio strutturale riuscito.");
			GUI.Label(new Rect(70,148,538,164), "Esplosivi piazzati.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Повреждение прошло успешно.");
			GUI.Label(new Rect(70,148,538,164), "Взрывчатка заложена.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotage der Struktur erfolgreich.");
			GUI.Label(new Rect(70,148,538,164), "Sprengladung platziert.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaje de la estructura concluido.");
			GUI.Label(new Rect(70,148,538,164), "Explosivos colocados.");
		}
	}
		
		
		
					
		/// <summary>
		/// Announces the start of a fuel sabotage with the same single line used by
		/// Sabotage_Truck_Started1 and Sabotage_ponte_Started. The player cannot tell these three
		/// notices apart by their text.
		/// </summary>
		public virtual void SabotageFuel_Started() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Structural sabotage initiated.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotage du bâtiment en cours.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaggio strutturale avviato.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Начинаем повреждение.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Beginnen mit der Sabotage der Struktur.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaje de la estructura iniciado.");
		}
	}
		
		

	/// <summary>
	/// Reports the fuel sabotage as successful with only the first line of the two-line completion
	/// notice. There is no explosives line, so nothing is drawn at y 148.
	/// </summary>
	public virtual void SabotageFuel_Done() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			// The English success sentence matches the first line of Sabotage_Truck_Done1 and
			// Sabotage_ponte_Done, so all three read the same at this position.
			GUI.Label(new Rect(70,132,538,164), "Structural sabotage successful.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Bâtiment saboté.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaggio strutturale riuscito.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Повреждение прошло успешно.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotage der Struktur erfolgreich.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaje de la estructura concluido.");
		}
	}
		

	/// <summary>
	/// Announces the start of the sabotage handled by the Sabotage_ponte pair. It reuses the shared
	/// icon, position and six-language text of the other two sabotage start notices.
	/// </summary>
	public virtual void Sabotage_ponte_Started() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Structural sabotage initiated.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotage du bâtiment en cours.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaggio strutturale avviato.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Начинаем повреждение.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Beginnen mit der Sabotage der Struktur.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaje de la estructura iniciado.");
		}
	}
		

	/// <summary>
	/// Reports completion with the same two lines as Sabotage_Truck_Done1: success at y 132 and
	/// explosives placed at y 148.
	/// </summary>
	public virtual void Sabotage_ponte_Done() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Structural sabotage successful.");
			// The second line is drawn right after the first in the same branch, so both lines
			// appear together in one GUI pass.
			GUI.Label(new Rect(70,148,538,164), "Explosives set.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Bâtiment saboté.");
			GUI.Label(new Rect(70,148,538,164), "Explosifs en place.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaggio strutturale riuscito.");
			GUI.Label(new Rect(70,148,538,164), "Esplosivi piazzati.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Повреждение прошло успешно.");
			GUI.Label(new Rect(70,148,538,164), "Взрывчатка заложена.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotage der Struktur erfolgreich.");
			GUI.Label(new Rect(70,148,538,164), "Sprengladung platziert.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Sabotaje de la estructura concluido.");
			GUI.Label(new Rect(70,148,538,164), "Explosivos colocados.");
		}
	}	
	
	
	
	/// <summary>
	/// Reports that a shield was turned off. It shows a single line next to warning_icon and has no
	/// matching start notice in this part of the class.
	/// </summary>
	public virtual void Shield_Disabled2() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Shield disabled.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Bouclier désactivé.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Scudo disattivato.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Щит отключен.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Schild ausgeschaltet.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Escudo desactivado.");
		}
	}
	
	/// <summary>
	/// Announces that hacking of the communication system has begun. Hack_Array_Done2 reports the
	/// result with the same icon and position, so when both are called, the result replaces the
	/// start text in the same spot.
	/// </summary>
	public virtual void Hack_Array_Started2() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Hacking the communication system.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Piratage des communications.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Hacking del sistema di comunicazione in corso.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Начинаем взлом системы связи.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Hacken das Kommunikationssystem.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Hackeando el sistema de comunicaciones.");
		}
	}
	
	
	
	/// <summary>
	/// Reports that enemy communications are disabled. It draws one line at (70,132) next to
	/// warning_icon, and a LANG value outside 0 to 5 leaves the area blank, as in every other
	/// method here.
	/// </summary>
	public virtual void Hack_Array_Done2() {
		if(main_gui.LANG == 0)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Enemy communications are now disabled.");
		}
		else if(main_gui.LANG == 1)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Les communications ennemies sont coupées.");
		}
		else if(main_gui.LANG == 2)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Le comunicazioni nemiche sono state disattivate.");
		}
		else if(main_gui.LANG == 3)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Вражеская система связи выведена из строя.");
		}
		else if(main_gui.LANG == 4)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Feindliches Kommunikationssystem stillgelegt.");
		}
		else if(main_gui.LANG == 5)
		{
			setWhite();
			GUI.DrawTexture(new Rect(10,118,50,50), warning_icon);
			GUI.Label(new Rect(70,132,538,164), "Las comunicaciones enemigas han sido desactivadas.");
		}
	}
	
	
}
