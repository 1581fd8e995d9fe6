/*
 * Runs the in-mission skirmish interface on every GUI pass: it ends the game on victory or defeat,
 * shows and voices a briefing for the current mission type, then hands off to that type's
 * objectives routine. The float mission_time is the shared timeline: the objectives routine adds
 * frame time to it, OnGUI shows the briefing while it sits between 6 and 18, and the objectives
 * panel appears once it reaches 18. Infestation_GUI is the routine for mission type 3. It reveals
 * egg spawn points on a timer and polls CountEggs and CountOverlord until both reach zero, then
 * sets VICTORY, which OnGUI turns into game-over messages on a later call. The animateOBJ flag is
 * set when the briefing ends or an objective is cleared, and it makes the objectives panel play
 * AnimateIcon instead of drawing the static icon.
 */
using UnityEngine;

public partial class skirmish_Campaign : MonoBehaviour
{
	/// <summary>
	/// Unity calls OnGUI once per GUI event, such as layout, repaint and input, so it can run
	/// several times in one frame. Everything below, including voice playback and the objective
	/// recounts, therefore runs on each of those calls; only the timers in Infestation_GUI are
	/// limited to repaint events.
	/// </summary>
	public virtual void OnGUI()
	{
		// Nothing is drawn or checked while GUI_ENABLED is non-zero or once gameEnded is 1.
		// gameEnded latches, so gameOver and the end script message are sent on a single call.
		if ((this.main_gui.GUI_ENABLED == 0) && (this.gameEnded == 0)) {
			// VICTORY is checked before DEFEAT, so victory wins when both are 1. The rest of this
			// block still runs on the call that ends the game; only later calls skip it.
			if (this.VICTORY == 1) {
				this.gameEnded = 1;
				this.main_gui.SendMessage("gameOver");
				this.endScript.SendMessage("Victory_Script");
			} else if (this.DEFEAT == 1) {
				this.gameEnded = 1;
				this.main_gui.SendMessage("gameOver");
				this.endScript.SendMessage("Defeat_Script");
			}
			// The briefing window is open while mission_time is at least 6 and below 18, and until
			// doneTalking is set. Below 6, OnGUI just waits for the objectives routine to
			// accumulate time.
			if (this.mission_time >= 6 && this.mission_time < 18 && this.doneTalking == 0) {
				// PlayerPrefs.GetInt returns 0 for a missing key, so subtitles stay off unless
				// "Text" was saved as 1. The voice below plays whatever this value is.
				var textLanguageResult = PlayerPrefs.GetInt("Text");
				if (textLanguageResult == 1) {
					this.commanderTalk();
					// Subtitle text is chosen by mission type and by LANG from 0 to 5. Lines are
					// stacked 12 pixels apart starting at y 224, and some translations shift x a
					// few pixels or wrap onto extra lines. Any other LANG or TipoMissao value
					// draws no text.
					if (this.TipoMissao == 0) {
						if (this.main_gui.LANG == 0) {
							GUI.Label(new Rect(347, 224, 538, 164), "We need to secure and defend a location in this area.");
							GUI.Label(new Rect(347, 236, 538, 164), "I'm marking the location on the minimap.");
							GUI.Label(new Rect(347, 248, 538, 164), "Get ready, hostile forces will be here soon.");
						} else if (this.main_gui.LANG == 1) {
							GUI.Label(new Rect(347, 224, 538, 164), "Nous devons sécuriser et défendre un endroit de cette zone.");
							GUI.Label(new Rect(347, 236, 538, 164), "J\'indique l\'emplacement sur la minicarte.");
							GUI.Label(new Rect(347, 248, 538, 164), "Préparez-vous. L\'ennemi sera bientôt là.");
						} else if (this.main_gui.LANG == 2) {
							GUI.Label(new Rect(344, 224, 538, 164), "Dobbiamo conquistare e presidiare una posizione in quest\'area.");
							GUI.Label(new Rect(344, 236, 538, 164), "Segnalo la posizione sulla minimappa.");
							GUI.Label(new Rect(344, 248, 538, 164), "Preparati, presto le forze nemiche saranno qui.");
						} else if (this.main_gui.LANG == 3) {
							GUI.Label(new Rect(347, 224, 538, 164), "Мы должны захватить и защищать область в этом районе.");
							GUI.Label(new Rect(347, 236, 538, 164), "Я отмечу ее на мини-карте.");
							GUI.Label(new Rect(347, 248, 538, 164), "Приготовьтесь, вражеские силы приближаются.");
						} else if (this.main_gui.LANG == 4) {
							GUI.Label(new Rect(347, 224, 538, 164), "Wir müssen eine Position in diesem Gebiet sichern und ");
							GUI.Label(new Rect(347, 236, 538, 164), "verteidigen.");
							GUI.Label(new Rect(347, 248, 538, 164), "Ich markiere die Position auf der Karte.");
							GUI.Label(new Rect(347, 260, 538, 164), "Machen Sie sich bereit, feindliche Streitkräfte kommen in ");
							GUI.Label(new Rect(347, 272, 538, 164), "Kürze an.");
						} else if (this.main_gui.LANG == 5) {
							GUI.Label(new Rect(347, 224, 538, 164), "Debemos asegurar y defender una zona de esta área.");
							GUI.Label(new Rect(347, 236, 538, 164), "Estoy señalando el lugar en el minimapa.");
							GUI.Label(new Rect(347, 248, 538, 164), "Prepárese, las fuerzas hostiles están a punto de llegar.");
						}
					} else if (this.TipoMissao == 1) {
						if (this.main_gui.LANG == 0) {
							GUI.Label(new Rect(347, 224, 538, 164), "Our mission is to destroy the designated ground targets.");
							GUI.Label(new Rect(347, 236, 538, 164), "I\'m marking their locations on the minimap.");
						} else if (this.main_gui.LANG == 1) {
							GUI.Label(new Rect(347, 224, 538, 164), "Notre mission est de détruire les cibles indiquées.");
							GUI.Label(new Rect(347, 236, 538, 164), "J\'indique leurs emplacements sur la minicarte.");
						} else if (this.main_gui.LANG == 2) {
							GUI.Label(new Rect(347, 224, 538, 164), "La nostra missione è distruggere i bersagli terrestri designati.");
							GUI.Label(new Rect(347, 236, 538, 164), "Sto segnalando la loro posizione sulla minimappa.");
						} else if (this.main_gui.LANG == 3) {
							GUI.Label(new Rect(347, 224, 538, 164), "Наша цель - уничтожить указанные наземные цели.");
							GUI.Label(new Rect(347, 236, 538, 164), "Я отмечу их на мини-карте.");
						} else if (this.main_gui.LANG == 4) {
							GUI.Label(new Rect(340, 224, 538, 164), "Unsere Mission ist die Zerstörung aller designierten Bodenziele.");
							GUI.Label(new Rect(340, 236, 538, 164), "Ich markiere ihre Positionen auf der Karte.");
						} else if (this.main_gui.LANG == 5) {
							GUI.Label(new Rect(341, 224, 538, 164), "Nuestra misión consiste en destruir los objetivos terrestres.");
							GUI.Label(new Rect(341, 236, 538, 164), "Los estoy señalando en el minimapa.");
						}
					} else if (this.TipoMissao == 2) {
						if (this.main_gui.LANG == 0) {
							GUI.Label(new Rect(347, 224, 538, 164), "The contractor wants us to secure and hold a number of  ");
							GUI.Label(new Rect(347, 236, 538, 164), "strategic points in this area.");
							GUI.Label(new Rect(347, 248, 538, 164), "Uploading the locations to your minimap.");
							GUI.Label(new Rect(347, 260, 538, 164), "I\'m tracking hostile units approaching the area, you should ");
							GUI.Label(new Rect(347, 272, 538, 164), "get your troops ready.");
						} else if (this.main_gui.LANG == 1) {
							GUI.Label(new Rect(347, 224, 538, 164), "Le donneur d\'ordre veut que nous défendions plusieurs points ");
							GUI.Label(new Rect(347, 236, 538, 164), "stratégiques dans la zone.");
							GUI.Label(new Rect(347, 248, 538, 164), "J\'envoie les emplacements sur votre minicarte.");
							GUI.Label(new Rect(347, 260, 538, 164), "Je détecte des unités ennemies à proximité.   ");
							GUI.Label(new Rect(347, 272, 538, 164), "Vous devriez préparer vos troupes.");
						} else if (this.main_gui.LANG == 2) {
							GUI.Label(new Rect(347, 224, 538, 164), "Il committente vuole che conquistiamo e presidiamo diversi  ");
							GUI.Label(new Rect(347, 236, 538, 164), "punti strategici in quest\'area.");
							GUI.Label(new Rect(347, 248, 538, 164), "Invio le loro posizioni alla minimappa.");
							GUI.Label(new Rect(347, 260, 538, 164), "Rilevo delle unità ostili in avvicinamento all\'area, ordina alle");
							GUI.Label(new Rect(347, 272, 538, 164), "tue truppe di prepararsi.");
						} else if (this.main_gui.LANG == 3) {
							GUI.Label(new Rect(347, 224, 538, 164), "Заказчик хочет, чтобы мы захватили и удерживали ряд  ");
							GUI.Label(new Rect(347, 236, 538, 164), "стратегических точек в этом районе.");
							GUI.Label(new Rect(347, 248, 538, 164), "Загружаю точки на мини-карту.");
							GUI.Label(new Rect(347, 260, 538, 164), "Приготовьтесь к обороне. В район выдвигаются войска противника.");
						} else if (this.main_gui.LANG == 4) {
							GUI.Label(new Rect(347, 224, 538, 164), "Der Auftraggeber will, dass wir einige strategische Punkte in ");
							GUI.Label(new Rect(347, 236, 538, 164), "diesem Gebiet sichern und halten.");
							GUI.Label(new Rect(347, 248, 538, 164), "Lade die Positionen auf Ihre Karte.");
							GUI.Label(new Rect(347, 260, 538, 164), "Ich verfolge feindliche Einheiten, die sich dem Gebiet nähern. ");
							GUI.Label(new Rect(347, 272, 538, 164), "Machen Sie Ihre Truppen bereit.");
						} else if (this.main_gui.LANG == 5) {
							GUI.Label(new Rect(347, 224, 538, 164), "El contratante quiere que aseguremos y mantengamos ");
							GUI.Label(new Rect(347, 236, 538, 164), "un número de puntos estratégicos en esta zona.");
							GUI.Label(new Rect(347, 248, 538, 164), "Cargando las coordenadas en el minimapa.");
							GUI.Label(new Rect(347, 260, 538, 164), "Se han detectado unidades hostiles que se dirigen a la zona: ");
							GUI.Label(new Rect(347, 272, 538, 164), "prepare a sus tropas.");
						}
					} else if (this.TipoMissao == 3) {
						if (this.main_gui.LANG == 0) {
							GUI.Label(new Rect(347, 224, 538, 164), "There\'s an alien infestation in this area.");
							GUI.Label(new Rect(347, 236, 538, 164), "The contractor wants us to sweep the area and eliminate all ");
							GUI.Label(new Rect(347, 248, 538, 164), "hostiles.");
						} else if (this.main_gui.LANG == 1) {
							GUI.Label(new Rect(347, 224, 538, 164), "Des aliens infestent cette zone.");
							GUI.Label(new Rect(347, 236, 538, 164), "Le donneur d\'ordre veut que vous éliminiez tous les ennemis");
							GUI.Label(new Rect(347, 248, 538, 164), "de la zone.");
						} else if (this.main_gui.LANG == 2) {
							GUI.Label(new Rect(347, 224, 538, 164), "In quest\'area è presente un\'infestazione aliena.");
							GUI.Label(new Rect(347, 236, 538, 164), "Il committente vuole che controlliamo la zona, eliminando ");
							GUI.Label(new Rect(347, 248, 538, 164), "tutti gli elementi ostili.");
						} else if (this.main_gui.LANG == 3) {
							GUI.Label(new Rect(347, 224, 538, 164), "В этой области завелись чужие.");
							GUI.Label(new Rect(347, 236, 538, 164), "Заказчик хочет, чтобы мы прочесали местность и уничтожили всех");
							GUI.Label(new Rect(347, 248, 538, 164), "врагов.");
						} else if (this.main_gui.LANG == 4) {
							GUI.Label(new Rect(347, 224, 538, 164), "Dieses Gebiet ist von Aliens befallen.");
							GUI.Label(new Rect(347, 236, 538, 164), "Der Auftraggeber will, dass wir das Gebiet durchkämmen und ");
							GUI.Label(new Rect(347, 248, 538, 164), "alle Feinde eliminieren.");
						} else if (this.main_gui.LANG == 5) {
							GUI.Label(new Rect(347, 224, 538, 164), "Hay una plaga alienígena en esta zona.");
							GUI.Label(new Rect(347, 236, 538, 164), "El contratante quiere que limpiemos la zona y eliminemos ");
							GUI.Label(new Rect(347, 248, 538, 164), "todos los enemigos.");
						}
					} else if (this.TipoMissao == 4) {
						if (this.main_gui.LANG == 0) {
							GUI.Label(new Rect(347, 224, 538, 164), "Alien creatures are swarming through this area.");
							GUI.Label(new Rect(347, 236, 538, 164), "The contractor has deployed his own troops in defensive   ");
							GUI.Label(new Rect(347, 248, 538, 164), "positions, but they\'re about to be overrun.");
							GUI.Label(new Rect(347, 260, 538, 164), "We\'re here to provide support and make sure they survive ");
							GUI.Label(new Rect(347, 272, 538, 164), "the battle.");
						} else if (this.main_gui.LANG == 1) {
							GUI.Label(new Rect(347, 224, 538, 164), "Des aliens pullulent dans cette zone.");
							GUI.Label(new Rect(347, 236, 538, 164), "Le donneur d\'ordre a déployé ses troupes sur des positions  ");
							GUI.Label(new Rect(347, 248, 538, 164), "défensives, mais il est sur le point d\'être dépassé.");
							GUI.Label(new Rect(347, 260, 538, 164), "Nous devons lui apporter notre soutien pour qu\'ils survivent ");
							GUI.Label(new Rect(347, 272, 538, 164), "au combat.");
						} else if (this.main_gui.LANG == 2) {
							GUI.Label(new Rect(343, 224, 538, 164), "Le creature aliene stanno assalendo quest\'area.");
							GUI.Label(new Rect(343, 236, 538, 164), "Il committente ha spostato le sue truppe in posizione difensiva, ");
							GUI.Label(new Rect(343, 248, 538, 164), "ma stanno per essere sopraffatte.");
							GUI.Label(new Rect(343, 260, 538, 164), "Dobbiamo fornire supporto e fare in modo che sopravvivano  ");
							GUI.Label(new Rect(343, 272, 538, 164), "alla battaglia.");
						} else if (this.main_gui.LANG == 3) {
							GUI.Label(new Rect(347, 224, 538, 164), "Этот район заполонили пришельцы.");
							GUI.Label(new Rect(347, 236, 538, 164), "Войска заказчика уже заняли оборонительные позиции, но им не ");
							GUI.Label(new Rect(347, 248, 538, 164), "выстоять в одиночку.");
							GUI.Label(new Rect(347, 260, 538, 164), "Мы должны помочь им и не допустить их гибели.");
						} else if (this.main_gui.LANG == 4) {
							GUI.Label(new Rect(329, 224, 538, 164), "Diese Kreaturen schwärmen durch das Gebiet.");
							GUI.Label(new Rect(329, 236, 538, 164), "Der Auftraggeber hat eigene Truppen in Verteidigungspositionen, ");
							GUI.Label(new Rect(329, 248, 538, 164), "aber sie stehen kurz davor überrannt zu werden.");
							GUI.Label(new Rect(329, 260, 538, 164), "Wir sind hier um sie zu unterstützen und sicherzustellen, dass  ");
							GUI.Label(new Rect(329, 272, 538, 164), "sie den Kampf überleben.");
						} else if (this.main_gui.LANG == 5) {
							GUI.Label(new Rect(347, 224, 538, 164), "Las criaturas alienígenas infestan esta zona.");
							GUI.Label(new Rect(347, 236, 538, 164), "El contratante ha desplegado sus tropas en posiciones ");
							GUI.Label(new Rect(347, 248, 538, 164), "defensivas, pero están a punto de ser eliminados.");
							GUI.Label(new Rect(347, 260, 538, 164), "Estamos aquí para proporcionar apoyo y asegurarnos ");
							GUI.Label(new Rect(347, 272, 538, 164), "de que sobreviven la batalla.");
						}
					}
				}
				// Picks the voice clip for the mission type; Unity's object truth test skips a
				// clip that is not assigned. This runs on every pass through the briefing block,
				// not just on the first one.
				if (this.TipoMissao == 0) {
					if ((this.Skirmish_defend)) {
						this.PlayVoice(this.Skirmish_defend);
					}
				} else if (this.TipoMissao == 1) {
					if ((this.Skirmish_attack)) {
						this.PlayVoice(this.Skirmish_attack);
					}
				} else if (this.TipoMissao == 2) {
					if ((this.Skirmish_control)) {
						this.PlayVoice(this.Skirmish_control);
					}
				} else if (this.TipoMissao == 3) {
					if ((this.skirmish_Alien_infestation)) {
						this.PlayVoice(this.skirmish_Alien_infestation);
					}
				} else if (this.TipoMissao == 4) {
					if ((this.skirmish_alien_swarm)) {
						this.PlayVoice(this.skirmish_alien_swarm);
					}
				}
				// The result of isVoiceDone decides whether the briefing continues. When it is
				// true, mission_time is pinned to 10, inside the window, so the block runs again
				// on the next call. When it is false, mission_time jumps to 18, which closes the
				// window and is exactly the threshold for the objectives panel.
				this.vdone = this.isVoiceDone();
				if (this.vdone == true) {
					// mission_time is reset to 10 on every call that takes this branch, so the
					// deltaTime the objectives routine adds afterwards can never carry it past 18.
					this.mission_time = 10;
				} else {
					// The briefing closes here. doneTalking set to 1 keeps the block from
					// reopening, and animateOBJ set to 1 makes the objectives panel start with the
					// animated icon.
					this.mission_time = 18;
					this.playing_voice = 0;
					this.commanderTalking = false;
					this.animateOBJ = 1;
					this.doneTalking = 1;
					// Only mission type 0 spawns map_mark, placed at the camera's position with no
					// rotation.
					if (this.TipoMissao == 0) {
						Instantiate(this.map_mark, this.theCamera.transform.position, Quaternion.identity);
					}
				}
			}
			// The objectives routine is dispatched on every call that passes the outer check,
			// including during the briefing, because it owns the time accumulation. A TipoMissao
			// outside 0 to 4 gets no routine, so mission_time never advances for it.
			if (this.TipoMissao == 0) {
				this.Defend_GUI();
			} else if (this.TipoMissao == 1) {
				this.Attack_GUI();
			} else if (this.TipoMissao == 2) {
				this.Control_GUI();
			} else if (this.TipoMissao == 3) {
				this.Infestation_GUI();
			} else if (this.TipoMissao == 4) {
				this.Infestation_Allieds_GUI();
			}
		}
	}

	/// <summary>
	/// Despite the name, eggCount ends as 0 or 1. It is 1 if at least one object tagged "Red" has a
	/// component named "egg", and 0 otherwise. Every call rescans all objects with that tag.
	/// </summary>
	public virtual void CountEggs()
	{
		this.eggCount = 0;
		GameObject[] TheseVehicles = null;
		TheseVehicles = GameObject.FindGameObjectsWithTag("Red");
		Component TheVehicleScript;
		// Once a match sets eggCount to 1, the remaining iterations skip GetComponent. Example:
		// with three Red objects and an egg component only on the second, the first is checked and
		// fails, the second sets 1, and the third is skipped.
		for (int i = 0; i < TheseVehicles.Length; i++) {
			if (this.eggCount == 0) {
				TheVehicleScript = TheseVehicles[i].GetComponent("egg");
				if ((TheVehicleScript)) {
					this.eggCount = 1;
				}
			}
		}
		// No egg was found, which includes the case where no object has the tag, so the objectives
		// icon is animated and PlayIcon is sent. Infestation_GUI calls this only while eggCount is
		// positive, so this fires on one call.
		if (this.eggCount == 0) {
			this.animateOBJ = 1;
			this.main_gui.SendMessage("PlayIcon");
		}
	}

	/// <summary>
	/// Counts how many of Over1, Over2 and Over3 pass Unity's truth test; the test fails for
	/// unassigned and destroyed objects. The result is 0 to 3; for example, with Over2 destroyed
	/// and the others alive it is 2.
	/// </summary>
	public virtual void CountOverlord()
	{
		this.overlordCount = 0;
		if ((this.Over1)) {
			this.overlordCount++;
		}
		if ((this.Over2)) {
			this.overlordCount++;
		}
		if ((this.Over3)) {
			this.overlordCount++;
		}
		// As with the eggs, Infestation_GUI stops calling this once the count is 0, so the icon
		// animation and PlayIcon are triggered once.
		if (this.overlordCount == 0) {
			this.animateOBJ = 1;
			this.main_gui.SendMessage("PlayIcon");
		}
	}

	/// <summary>
	/// Objectives routine for mission type 3. eggCount and overlordCount must both be positive
	/// before the first call. Otherwise they are never recounted, and victory is flagged on that
	/// first call.
	/// </summary>
	public virtual void Infestation_GUI()
	{
		// This adds Time.deltaTime on the repaint event, once per frame, and mission_time drives
		// the briefing window in OnGUI. The objectives panel appears once it reaches 18, the value
		// OnGUI sets when the briefing ends.
		if (Event.current.type == EventType.Repaint) this.mission_time = this.mission_time + Time.deltaTime;
		// The panel waits for the briefing to end and for the main GUI's RenderGUI flag. The egg
		// spawn timer sits inside this check, so it is paused whenever RenderGUI is false.
		if (this.mission_time >= 18 && this.main_gui.RenderGUI == true) {
			// When animateOBJ is 1, the icon is animated by AnimateIcon. Otherwise the static
			// Objectives_Icon is drawn at 68,22.
			if (this.animateOBJ == 1) {
				this.AnimateIcon();
			} else {
				GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objectives_Icon);
			}
			// Only the objectives still open are listed: both lines, overlords only, or eggs only.
			// When both counts are zero nothing is listed, because victory is flagged at the end
			// of this method.
			if (this.eggCount > 0 && this.overlordCount > 0) {
				if (this.main_gui.LANG == 0) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Eliminate the alien infestation (alien eggs).");
					GUI.Label(new Rect(124, 48, 738, 164), "- Eliminate the alien overlords.");
				} else if (this.main_gui.LANG == 1) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Eliminez l\'infestation des aliens (oeufs d\'alien).");
					GUI.Label(new Rect(124, 48, 738, 164), "- Eliminez tous les aliens supérieurs.");
				} else if (this.main_gui.LANG == 2) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Elimina l\'infestazione aliena (uova aliene).");
					GUI.Label(new Rect(124, 48, 738, 164), "- Elimina i Signori alieni.");
				} else if (this.main_gui.LANG == 3) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Остановите нашествие чужих (уничтожьте яйца).");
					GUI.Label(new Rect(124, 48, 738, 164), "- Уничтожьте инопланетных повелителей.");
				} else if (this.main_gui.LANG == 4) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Alienplage beenden (Alieneier).");
					GUI.Label(new Rect(124, 48, 738, 164), "- Alien-Overlords eliminieren.");
				} else if (this.main_gui.LANG == 5) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Eliminar la plaga alienígena (huevos aliens).");
					GUI.Label(new Rect(124, 48, 738, 164), "- Eliminar a los caciques alienígenas.");
				}
			} else if (this.eggCount == 0 && this.overlordCount > 0) {
				if (this.main_gui.LANG == 0) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Eliminate the alien overlords.");
				} else if (this.main_gui.LANG == 1) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Eliminez tous les aliens supérieurs.");
				} else if (this.main_gui.LANG == 2) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Elimina i Signori alieni.");
				} else if (this.main_gui.LANG == 3) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Уничтожьте инопланетных повелителей.");
				} else if (this.main_gui.LANG == 4) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Alien-Overlords eliminieren.");
				} else if (this.main_gui.LANG == 5) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Eliminar a los caciques alienígenas.");
				}
			} else if (this.eggCount > 0 && this.overlordCount == 0) {
				if (this.main_gui.LANG == 0) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Eliminate the alien infestation (alien eggs).");
				} else if (this.main_gui.LANG == 1) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Eliminez l\'infestation des aliens (oeufs d\'alien).");
				} else if (this.main_gui.LANG == 2) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Elimina l\'infestazione aliena (uova aliene).");
				} else if (this.main_gui.LANG == 3) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Остановите нашествие чужих (уничтожьте яйца).");
				} else if (this.main_gui.LANG == 4) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Alienplage beenden (Alieneier).");
				} else if (this.main_gui.LANG == 5) {
					GUI.Label(new Rect(124, 34, 738, 164), "- Eliminar la plaga alienígena (huevos aliens).");
				}
			}
			// Egg spawn timer. control_time grows only on repaint events and only until it passes
			// 10; after that this block is skipped for good. The thresholds 1, 3, 5, 7 and 9 each
			// reveal one spawn point. Because each check uses >=, one long frame can reveal
			// several points on the same call; for example, a jump from 2.9 to 5.1 reveals the
			// points for 3 and 5 together.
			if (!(this.control_time > 10)) {
				if (Event.current.type == EventType.Repaint) this.control_time = this.control_time + Time.deltaTime;
				if (this.control_time >= 1) {
					// nAlien_Assets selects the spawn set. With 1, egg_Point1 to egg_Point5 are
					// always used. With 2, the same points are used while Alien_Assets is active,
					// and egg_Point21 to egg_Point25 otherwise. Any other value reveals nothing.
					if (this.nAlien_Assets == 1) {
						// The point is activated only while it is inactive, so PlayWarning is sent
						// once per reveal and not on every call that passes the threshold.
						if ((this.egg_Point1.active == false)) {
							this.egg_Point1.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					} else if (this.nAlien_Assets == 2) {
						// Alien_Assets.active is read again at every threshold, so if it changes
						// partway through the timer, the remaining points come from the other set.
						if (this.Alien_Assets.active == true) {
							if ((this.egg_Point1.active == false)) {
								this.egg_Point1.active = true;
								this.main_gui.SendMessage("PlayWarning");
							}
						} else if ((this.egg_Point21.active == false)) {
							this.egg_Point21.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					}
				}
				if (this.control_time >= 3) {
					if (this.nAlien_Assets == 1) {
						if ((this.egg_Point2.active == false)) {
							this.egg_Point2.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					} else if (this.nAlien_Assets == 2) {
						if (this.Alien_Assets.active == true) {
							if ((this.egg_Point2.active == false)) {
								this.egg_Point2.active = true;
								this.main_gui.SendMessage("PlayWarning");
							}
						} else if ((this.egg_Point22.active == false)) {
							this.egg_Point22.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					}
				}
				if (this.control_time >= 5) {
					if (this.nAlien_Assets == 1) {
						if ((this.egg_Point3.active == false)) {
							this.egg_Point3.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					} else if (this.nAlien_Assets == 2) {
						if (this.Alien_Assets.active == true) {
							if ((this.egg_Point3.active == false)) {
								this.egg_Point3.active = true;
								this.main_gui.SendMessage("PlayWarning");
							}
						} else if ((this.egg_Point23.active == false)) {
							this.egg_Point23.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					}
				}
				if (this.control_time >= 7) {
					if (this.nAlien_Assets == 1) {
						if ((this.egg_Point4.active == false)) {
							this.egg_Point4.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					} else if (this.nAlien_Assets == 2) {
						if (this.Alien_Assets.active == true) {
							if ((this.egg_Point4.active == false)) {
								this.egg_Point4.active = true;
								this.main_gui.SendMessage("PlayWarning");
							}
						} else if ((this.egg_Point24.active == false)) {
							this.egg_Point24.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					}
				}
				// The last reveal happens at 9. The checks keep running until control_time passes
				// 10, and because the points are already active they send no further warnings.
				if (this.control_time >= 9) {
					if (this.nAlien_Assets == 1) {
						if ((this.egg_Point5.active == false)) {
							this.egg_Point5.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					} else if (this.nAlien_Assets == 2) {
						if (this.Alien_Assets.active == true) {
							if ((this.egg_Point5.active == false)) {
								this.egg_Point5.active = true;
								this.main_gui.SendMessage("PlayWarning");
							}
						} else if ((this.egg_Point25.active == false)) {
							this.egg_Point25.active = true;
							this.main_gui.SendMessage("PlayWarning");
						}
					}
				}
			}
		}
		// These recounts run on every call, even while the panel is hidden, but only for an
		// objective whose count is still positive. Once a count reaches zero it stays zero, which
		// is why the clear icon fires once. CountEggs does a tag search on each of these calls.
		if (this.overlordCount > 0) {
			this.CountOverlord();
		}
		if (this.eggCount > 0) {
			this.CountEggs();
		}
		// Victory is only flagged here, and Gimme_Prize is called on each call that reaches this
		// point with both counts at zero. OnGUI sends gameOver and Victory_Script on a later call,
		// when it sees VICTORY set.
		if (this.eggCount == 0 && this.overlordCount == 0) {
			this.VICTORY = 1;
			this.Gimme_Prize();
		}
	}
}
