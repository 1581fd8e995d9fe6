/*
 * Draws short localized alert banners on Unity's immediate-mode GUI for unit level-ups, hacking
 * attempts, civilians, the recon drone, mines, the dropship and lost engineers. Each method checks
 * main_gui.LANG against 0 to 5, which by their text are English, French, Italian, Russian, German
 * and Spanish. The matching branch calls setWhite, draws warning_icon as a 50 by 50 square at (10,
 * 118), writes the message beside it, and starts the main_gui.PlayIcon coroutine on this
 * component. GUI.DrawTexture and GUI.Label only render during an OnGUI pass, so these methods show
 * nothing unless called from one. A LANG value outside 0 to 5 matches no branch, so nothing is
 * drawn and no coroutine starts.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{
	/// <summary>
	/// Shows the level-up alert. The icon spans x 10 to 60 and y 118 to 168. The label starts at x
	/// 70, 10 pixels right of the icon and 14 pixels below its top edge. Its 538 by 164 box leaves
	/// room for one line of text.
	/// </summary>
	public virtual void Platoon_Upgraded ()
	{
		if (main_gui.LANG == 0) {
			// setWhite is called before the icon and label in every branch of every method, so
			// whatever it sets is already in place when both are drawn.
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "A unit has levelled up.");
			// Each call starts a new PlayIcon coroutine, so calling this on several consecutive
			// GUI passes starts one coroutine per pass. The coroutine runs on this MonoBehaviour,
			// so it stops if this component's GameObject is deactivated or destroyed.
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Une unité a gagné un niveau.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Un'unità è salita di livello.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Боец получил новый уровень.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Eine Einheit ist eine Stufe aufgestiegen.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Una unidad ha ascendido.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Tells the player that a hackable system is in range; norange_toHack is the negative case,
	/// with the same layout. Neither takes a parameter, so the caller alone decides which one to
	/// show.
	/// </summary>
	public virtual void range_toHack ()
	{
		// Only the string differs between the six branches here. Adding a language means adding
		// one more LANG branch with the same four calls and the same rectangles.
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "There's a system in range that can be hacked.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Il y a un système piratable à portée.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Un sistema entro la portata può essere violato.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "В радиусе действия есть система, доступная для взлома.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Es befindet sich ein System in Reichweite, das gehackt werden kann.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Hay un sistema hackeable dentro del alcance.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Negative counterpart of range_toHack. It uses the same icon and label rectangles, so
	/// whichever of the two is drawn appears in the same place.
	/// </summary>
	public virtual void norange_toHack ()
	{
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "No system in range that can be hacked.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Aucun système piratable à portée.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Nessun sistema entro la portata da violare.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "В радиусе действия нет систем, доступных для взлома.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Kein System in Reichweite, das gehackt werden kann.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "No hay ningún sistema hackeable dentro del alcance.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Reports a successful turret hack. Bad_Hacking is the failure counterpart, and the two share
	/// one screen position.
	/// </summary>
	public virtual void Good_Hacking ()
	{
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Enemy turret control has been successfully hacked.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Commandes de la tourelle ennemie piratées.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "I comandi della torretta nemica sono stati violati con successo.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Управление вражеским орудием успешно взломано.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Feindliche Turmkontrolle wurde erfolgreich gehacked.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "El control de la torreta enemiga ha sido hackeado con éxito.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Reports that the squad lacks the skill to hack the turret. The German and Italian texts are
	/// among the longest single-label strings in this file, yet they still use the 538 pixel wide
	/// box; how overlong text is wrapped or clipped depends on the active GUI label style.
	/// </summary>
	public virtual void Bad_Hacking ()
	{
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Squad is not skilled enough to hack this turret.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "La section n'est pas capable de pirater cette tourelle.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "L'abilità della squadra non è sufficiente per violare questa torretta.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "У отряда недостаточно навыков для взлома этого орудия.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			// The German message is the longest of this method's branches and is drawn in one
			// label without being split.
			GUI.Label (new Rect (70, 132, 538, 164), "Gruppe verfügt nicht über ausreichende Fähigkeiten um diesen Turm zu hacken.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "La unidad no tiene el nivel suficiente para hackear esta torreta.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Reports a hacked door control system. Apart from the string, the layout and call order match
	/// the turret alerts.
	/// </summary>
	public virtual void Door_Got_Hacked ()
	{
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Door control system has been hacked.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Commandes de la porte piratées.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Il sistema di controllo della porta è stato violato.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Система управления дверью успешно взломана.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Türkontrolle wurde gehackt.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "El sistema de control de la puerta ha sido hackeado.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Reports that troops found a group of civilians. It uses the same single-label layout as the
	/// other alerts.
	/// </summary>
	public virtual void CivFound ()
	{
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Our troops found a group of civilians.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Nos troupes ont trouvé des civils.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Le nostre truppe hanno trovato un gruppo di civili.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Наши войска обнаружили группу гражданских лиц.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Unsere truppen haben eine Gruppe Zivilisten entdeckt.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Nuestras tropas han encontrado un grupo de civiles.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Reports that the recon drone has been deployed. Any sound or animation tied to the alert
	/// comes only from the PlayIcon coroutine started in the chosen branch.
	/// </summary>
	public virtual void probe_deployed ()
	{
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Recon drone has been deployed.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Drone de reconnaissance déployé.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Drone di ricognizione schierato.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Разведывательный БПЛА запущен.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Aufklärungsdrohne im Einsatz");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "El drone de reconocimiento ha sido desplegado.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Reports a detected minefield. The icon and label rectangles match the other alerts, so any
	/// two alerts drawn in the same pass overlap on screen.
	/// </summary>
	public virtual void Mine__Found ()
	{
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "A mine field has been detected.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Champ de mines détecté.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Abbiamo rilevato un campo minato.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Обнаружено минное поле.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Ein Minenfeld wurde entdeckt.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Se ha detectado un campo de minas.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Reports that the dropship is ready for deployment. The steps are the same as in the other
	/// alerts: setWhite, icon, one label, then the coroutine.
	/// </summary>
	public virtual void Dropship_Ready ()
	{
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Dropship is ready for deployment.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Navette parée au déploiement.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Nave da sbarco pronta per lo schieramento.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Десантный корабль готов к вылету.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "Landungsschiff ist bereit zum Absetzen.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			GUI.Label (new Rect (70, 132, 538, 164), "La Lanzadera está lista para el despliegue.");
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
	/// <summary>
	/// Reports that every engineer was lost and the mission can't be completed. This is the one
	/// method whose layout varies by language. English keeps the 538 pixel wide label. Languages 1
	/// to 5 widen it to 1222 pixels, and French, Italian and German split the message across two
	/// labels.
	/// </summary>
	public virtual void nomore_engineers ()
	{
		if (main_gui.LANG == 0) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			// English fits both sentences into one 538 pixel wide label, as the other alerts do.
			GUI.Label (new Rect (70, 132, 538, 164), "All engineers were lost. The mission can’t be completed.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 1) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			// The first of two stacked labels. Its second sentence is drawn at y 150, 18 pixels
			// below this one at y 132.
			GUI.Label (new Rect (70, 132, 1222, 164), "Tous les sapeurs ont été perdus.");
			// This label keeps the 164 pixel height, so its box overlaps the first one almost
			// entirely; only the 18 pixel y offset keeps the two lines of text apart.
			GUI.Label (new Rect (70, 150, 1222, 164), "Impossible de terminer la mission.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 2) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			// Italian also uses two labels, at y 132 and y 150, with the same 1222 pixel width.
			GUI.Label (new Rect (70, 132, 1222, 164), "Hai perso tutti i genieri.");
			GUI.Label (new Rect (70, 150, 1222, 164), "Non puoi più portare a termine la missione.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 3) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			// Russian puts both sentences in a single 1222 pixel wide label, so there is no second
			// line at y 150.
			GUI.Label (new Rect (70, 132, 1222, 164), "Все инженеры погибли. Выполнение миссии невозможно.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 4) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			// German splits like French and Italian. The first string ends with a space, which is
			// drawn but not visible.
			GUI.Label (new Rect (70, 132, 1222, 164), "Alle Ingenieure sind ums Leben gekommen. ");
			GUI.Label (new Rect (70, 150, 1222, 164), "Die Mission kann nicht abgeschlossen werden.");
			StartCoroutine (main_gui.PlayIcon ());
		} else if (main_gui.LANG == 5) {
			setWhite ();
			GUI.DrawTexture (new Rect (10, 118, 50, 50), warning_icon);
			// Spanish joins both ideas into one sentence and draws it in a single 1222 pixel wide
			// label.
			GUI.Label (new Rect (70, 132, 1222, 164), "Has perdido a todos tus ingenieros, así que no puedes completar la misión.");
			// As in every branch, the coroutine starts only after both the icon and the text have
			// been issued.
			StartCoroutine (main_gui.PlayIcon ());
		}
	}
	
}
