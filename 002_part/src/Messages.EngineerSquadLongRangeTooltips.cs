/*
 * Draws two localized tooltips with Unity's immediate-mode GUI. The first shows one engineer squad
 * from the cargo dropship's inventory: its photo, name, weapon, health, armor and command-point
 * cost. The second explains the long-range attack command. Both branch on main_gui.LANG, and each
 * value from 0 to 5 repeats the same layout with its own text and hand-tuned horizontal offsets.
 * The GUI calls only take effect during an OnGUI pass. The color setters change state that carries
 * over to later labels, so each label is preceded by the setter it needs.
 */
using UnityEngine;
using Boo.Lang;

public partial class Messages : MonoBehaviour
{

	/// <summary>
	/// The background window and the photo are anchored to the right and bottom screen edges, while
	/// every text label is placed relative to xpos. Any LANG outside 0–5 draws nothing. If no slot
	/// matches unitIDX, only the empty background window appears, and in the LANG 2 and 3 branches
	/// it appears only when a dropship exists.
	/// </summary>
	public virtual void ToolTip_EngineerSquad6mp8(int xpos){
	// i counts the qualifying squads found so far and is incremented before the comparison, so
	// unitIDX 1 selects the first match. A unitIDX of 0 or less never matches.
	int		i=0;
	int		ii;
	
	// Fetched fresh on every draw from the dropship, so the tooltip reflects the current cargo
	// without caching.
	SquadsOnCruiser		myCruiserInventory;
	
	GameObject		mySquad_PrefabForInventory;
	tsquad			mySquadScript;
	
	Texture2D			photo;
	
	// English branch, with a 375-pixel-wide window; the French and Italian branches widen it to
	// 410 for longer labels.
	if (main_gui.LANG == 0){
	GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,375,126),main_gui.tooltip_window);
		// With no dropship assigned, this branch still draws the empty window but no squad
		// details.
		if (main_gui.cargoDropship){
			myCruiserInventory = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
			if (myCruiserInventory){
				// Exactly 30 slots are scanned, so mySquad_inCruiser must accept indexes 0 through
				// 29. The loop does not stop after a match; later matches only push i past unitIDX
				// and draw nothing.
				for (ii=0;ii<30;ii++){
					mySquad_PrefabForInventory = myCruiserInventory.mySquad_inCruiser[ii];
					// Empty slots fail Unity's object check and are skipped without counting.
					if (mySquad_PrefabForInventory){
						mySquadScript = mySquad_PrefabForInventory.GetComponent<tsquad>();
						if (mySquadScript){
							// Only squads of Type 23 that have Pilot 0 are counted. For example,
							// if slots 2, 5 and 9 qualify and unitIDX is 2, the squad in slot 5 is
							// drawn.
							if (mySquadScript.Type == 23){
								if (mySquadScript.Pilot == 0){
									i++;
									if (i == main_gui.unitIDX){
									photo = main_gui.sGetPhotoID(mySquadScript.photoID_index);

									// The photo sits 8 pixels inside the window's top-left corner
									// and fills a 110-pixel square.
									GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),photo);
									
									setMainTitleColor();
									// The offset xpos+8+110 places the text column just right of
									// the 110-pixel photo column.
									GUI.Label(new Rect(xpos+8+110,Screen.height-308,538,164),"SQUAD "+mySquadScript.Name);
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-292,538,164),"Engineer");
									
									setWhite();
									GUI.Label(new Rect(xpos+8+110,Screen.height-278,538,164),"4x SMG");
									
									setTitleColor();
									// The three stat rows are shifted down 20 pixels, leaving a
									// gap below the weapon line.
									GUI.Label(new Rect(xpos+8+110,Screen.height-264+20,538,164),"Health : ");
									GUI.Label(new Rect(xpos+8+110,Screen.height-250+20,538,164),"Armor :");
									GUI.Label(new Rect(xpos+8+110,Screen.height-230+20,538,164),"Command Points :");
									setWhite();
									// Each value's x offset is tuned to follow its label's width
									// in this language. For English health that is 8+110+54+5,
									// which puts the value at xpos+177.
									GUI.Label(new Rect(xpos+8+110+54+5,Screen.height-264+20,538,164),mySquadScript.Health.ToString());
									GUI.Label(new Rect(xpos+8+163+6,Screen.height-250+20,538,164),mySquadScript.Armor.ToString());
									// Equality counts as affordable. With pumpResources 100 and
									// usePrice 100 the cost is green, and with usePrice 101 it is
									// red.
									if (main_gui.pumpResources >= mySquadScript.usePrice)setGreen();else setRed();
									GUI.Label(new Rect(xpos+8+110+126-9,Screen.height-230+20,538,164),mySquadScript.usePrice.ToString());
									// Resets to white so nothing drawn after this tooltip inherits
									// the green or red tint.
									setWhite();
									}
								}
							}
						}
					}
				}
			
			}
		}
	}else if (main_gui.LANG == 1){
	// French branch; the labels are longer, so the value offsets below differ from English.
	GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,410,126),main_gui.tooltip_window);
		if (main_gui.cargoDropship){
			myCruiserInventory = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
			if (myCruiserInventory){
				for (ii=0;ii<30;ii++){
					mySquad_PrefabForInventory = myCruiserInventory.mySquad_inCruiser[ii];
					if (mySquad_PrefabForInventory){
						mySquadScript = mySquad_PrefabForInventory.GetComponent<tsquad>();
						if (mySquadScript){
							if (mySquadScript.Type == 23){
								if (mySquadScript.Pilot == 0){
									i++;
									if (i == main_gui.unitIDX){
									photo = main_gui.sGetPhotoID(mySquadScript.photoID_index);

									GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),photo);
									
									setMainTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-308,538,164),"SECTION "+mySquadScript.Name);
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-292,538,164),"Sapeur");
									setWhite();
									GUI.Label(new Rect(xpos+8+110,Screen.height-278,538,164),"6x Mitraillette");
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-264+20,538,164),"PV : ");
									GUI.Label(new Rect(xpos+8+110,Screen.height-250+20,538,164),"Blindage :");
									GUI.Label(new Rect(xpos+8+110,Screen.height-230+20,538,164),"Points de Commandement :");
									setWhite();
									GUI.Label(new Rect(xpos+8+110+54-19,Screen.height-264+20,538,164),mySquadScript.Health.ToString());
									GUI.Label(new Rect(xpos+8+163+17,Screen.height-250+20,538,164),mySquadScript.Armor.ToString());
									if (main_gui.pumpResources >= mySquadScript.usePrice)setGreen();else setRed();
									// The offset 8+110+126-8-20+82 works out to xpos+298, clearing
									// the long "Points de Commandement :" label, against xpos+235
									// in English.
									GUI.Label(new Rect(xpos+8+110+126-8-20+82,Screen.height-230+20,538,164),mySquadScript.usePrice.ToString());
									setWhite();
									}
								}
							}
						}
					}
				}
			
			}
		}
	
	}else if (main_gui.LANG == 2){
	
		// Here the window is drawn inside the dropship check, so with no dropship nothing at all
		// appears.
		if (main_gui.cargoDropship){
		// The window is 410 pixels wide, as in French.
		GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,410,126),main_gui.tooltip_window);
			myCruiserInventory = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
			if (myCruiserInventory){
				for (ii=0;ii<30;ii++){
					mySquad_PrefabForInventory = myCruiserInventory.mySquad_inCruiser[ii];
					if (mySquad_PrefabForInventory){
						mySquadScript = mySquad_PrefabForInventory.GetComponent<tsquad>();
						if (mySquadScript){
							if (mySquadScript.Type == 23){
								if (mySquadScript.Pilot == 0){
									i++;
									if (i == main_gui.unitIDX){
									photo = main_gui.sGetPhotoID(mySquadScript.photoID_index);

									GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),photo);
									
									setMainTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-308,538,164),"SQUADRA "+mySquadScript.Name);
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-292,538,164),"Geniere");
									setWhite();
									GUI.Label(new Rect(xpos+8+110,Screen.height-278,538,164),"6x SMG");
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-264+20,538,164),"Salute : ");
									GUI.Label(new Rect(xpos+8+110,Screen.height-250+20,538,164),"Corazza :");
									GUI.Label(new Rect(xpos+8+110,Screen.height-230+20,538,164),"Punti Comando :");
									setWhite();
									GUI.Label(new Rect(xpos+8+110+54+4,Screen.height-264+20,538,164),mySquadScript.Health.ToString());
									GUI.Label(new Rect(xpos+8+163+14,Screen.height-250+20,538,164),mySquadScript.Armor.ToString());
									if (main_gui.pumpResources >= mySquadScript.usePrice)setGreen();else setRed();
									GUI.Label(new Rect(xpos+8+110+126-8-7,Screen.height-230+20,538,164),mySquadScript.usePrice.ToString());
									setWhite();
									}
								}
							}
						}
					}
				}
			
			}
		}
	
	}else if (main_gui.LANG == 3){
	
		// As in the Italian branch, both window and details depend on the dropship being present.
		if (main_gui.cargoDropship){
		GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,410,126),main_gui.tooltip_window);
			myCruiserInventory = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
			if (myCruiserInventory){
				for (ii=0;ii<30;ii++){
					mySquad_PrefabForInventory = myCruiserInventory.mySquad_inCruiser[ii];
					if (mySquad_PrefabForInventory){
						mySquadScript = mySquad_PrefabForInventory.GetComponent<tsquad>();
						if (mySquadScript){
							if (mySquadScript.Type == 23){
								if (mySquadScript.Pilot == 0){
									i++;
									if (i == main_gui.unitIDX){
									photo = main_gui.sGetPhotoID(mySquadScript.photoID_index);

									GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),photo);
									
									setMainTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-308,538,164),"ОТРЯД "+mySquadScript.Name);
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-292,538,164),"Инженер");
									setWhite();
									GUI.Label(new Rect(xpos+8+110,Screen.height-278,538,164),"6x Пистолет-пулемет");
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-264+20,538,164),"Здоровье : ");
									GUI.Label(new Rect(xpos+8+110,Screen.height-250+20,538,164),"Броня :");
									GUI.Label(new Rect(xpos+8+110,Screen.height-230+20,538,164),"Командные Очки :");
									// No setWhite comes between the stat labels and these values,
									// so health and armor are drawn in the title color set just
									// above.
									GUI.Label(new Rect(xpos+8+110+54+13,Screen.height-264+20,538,164),mySquadScript.Health.ToString());
									GUI.Label(new Rect(xpos+8+163-4,Screen.height-250+20,538,164),mySquadScript.Armor.ToString());
									// Same affordability coloring as the other languages; the
									// reset that follows also restores white after the Russian
									// values.
									if (main_gui.pumpResources >= mySquadScript.usePrice)setGreen();else setRed();
									GUI.Label(new Rect(xpos+8+110+126-14,Screen.height-230+20,538,164),mySquadScript.usePrice.ToString());
									setWhite();
									}
								}
							}
						}
					}
				}
			
			}
		}
	
	}else if (main_gui.LANG == 4){
	// German branch uses the 375-pixel window, like English.
	GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,375,126),main_gui.tooltip_window);
		if (main_gui.cargoDropship){
			myCruiserInventory = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
			if (myCruiserInventory){
				for (ii=0;ii<30;ii++){
					mySquad_PrefabForInventory = myCruiserInventory.mySquad_inCruiser[ii];
					if (mySquad_PrefabForInventory){
						mySquadScript = mySquad_PrefabForInventory.GetComponent<tsquad>();
						if (mySquadScript){
							if (mySquadScript.Type == 23){
								if (mySquadScript.Pilot == 0){
									i++;
									if (i == main_gui.unitIDX){
									photo = main_gui.sGetPhotoID(mySquadScript.photoID_index);

									GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),photo);
									
									setMainTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-308,538,164),"GRUPPE "+mySquadScript.Name);
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-292,538,164),"Pionier");
									
									setWhite();
									GUI.Label(new Rect(xpos+8+110,Screen.height-278,538,164),"6x Maschinenpistole");
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-264+20,538,164),"Gesundheit : ");
									GUI.Label(new Rect(xpos+8+110,Screen.height-250+20,538,164),"Rüstung :");
									GUI.Label(new Rect(xpos+8+110,Screen.height-230+20,538,164),"Kommandopunkte :");
									setWhite();
									// German health value offset is 8+110+54+34, which puts it at
									// xpos+206 to clear "Gesundheit : ".
									GUI.Label(new Rect(xpos+8+110+54+34,Screen.height-264+20,538,164),mySquadScript.Health.ToString());
									GUI.Label(new Rect(xpos+8+163+15,Screen.height-250+20,538,164),mySquadScript.Armor.ToString());
									if (main_gui.pumpResources >= mySquadScript.usePrice)setGreen();else setRed();
									GUI.Label(new Rect(xpos+8+110+126-8+11,Screen.height-230+20,538,164),mySquadScript.usePrice.ToString());
									setWhite();
									}
								}
							}
						}
					}
				}
			
			}
		}
		
	}else if (main_gui.LANG == 5){
	// Spanish branch also uses the 375-pixel window.
	GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,375,126),main_gui.tooltip_window);
		if (main_gui.cargoDropship){
			myCruiserInventory = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
			if (myCruiserInventory){
				for (ii=0;ii<30;ii++){
					mySquad_PrefabForInventory = myCruiserInventory.mySquad_inCruiser[ii];
					if (mySquad_PrefabForInventory){
						mySquadScript = mySquad_PrefabForInventory.GetComponent<tsquad>();
						if (mySquadScript){
							if (mySquadScript.Type == 23){
								if (mySquadScript.Pilot == 0){
									i++;
									if (i == main_gui.unitIDX){
									photo = main_gui.sGetPhotoID(mySquadScript.photoID_index);

									GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),photo);
									
									setMainTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-308,538,164),"UNIDAD "+mySquadScript.Name);
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-292,538,164),"Ingenieros");
									
									setWhite();
									// Unlike the other languages, no squad count is shown in the
									// weapon line here.
									GUI.Label(new Rect(xpos+8+110,Screen.height-278,538,164),"SMG (Subfusil)");
									
									setTitleColor();
									GUI.Label(new Rect(xpos+8+110,Screen.height-264+20,538,164),"Salud : ");
									GUI.Label(new Rect(xpos+8+110,Screen.height-250+20,538,164),"Armadura :");
									GUI.Label(new Rect(xpos+8+110,Screen.height-230+20,538,164),"Puntos de Mando :");
									setWhite();
									GUI.Label(new Rect(xpos+8+110+54-5,Screen.height-264+20,538,164),mySquadScript.Health.ToString());
									// The offset 8+163+15+9 puts the armor value at xpos+195,
									// after "Armadura :".
									GUI.Label(new Rect(xpos+8+163+15+9,Screen.height-250+20,538,164),mySquadScript.Armor.ToString());
									if (main_gui.pumpResources >= mySquadScript.usePrice)setGreen();else setRed();
									GUI.Label(new Rect(xpos+8+110+126-8+8,Screen.height-230+20,538,164),mySquadScript.usePrice.ToString());
									setWhite();
									}
								}
							}
						}
					}
				}
			
			}
		}
	
	}}
	

	
	/// <summary>
	/// Draws text only, with no background texture: a title, two description lines and the R
	/// shortcut line, from 152 pixels above the screen bottom down to 80. Every x position
	/// subtracts the ofx member from xpos, so callers shift the whole block by changing ofx. An
	/// unknown LANG draws nothing.
	/// </summary>
	public virtual void ToolTip4(int xpos){
	if (main_gui.LANG == 0){
	// The title is drawn in the title color and the description in white; the setters sit on the
	// same line as the labels they affect.
	setTitleColor();GUI.Label(new Rect(xpos+8-ofx,Screen.height-152,538,164),"LONG RANGE ATTACK");
	setWhite();GUI.Label(new Rect(xpos+8-ofx,Screen.height-130,538,164),"The unit will engage the enemy from");
	// Switching to the title color after the second description line prepares the shortcut label,
	// and the trailing setWhite restores white for later drawing.
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-115,538,164),"long range.");setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-80,538,164),"Shortcut : R");setWhite();
	}else if (main_gui.LANG == 1){
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-152,538,164),"ATTAQUE À LONGUE PORTÉE");
	setWhite();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-130,538,164),"L'unité attaquera l'ennemi à longue");
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-115,538,164),"distance.");
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-80,538,164),"Raccourci : R");
	setWhite();
	}else if (main_gui.LANG == 2){
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-152,538,164),"ATTACCO A LUNGA DISTANZA");
	setWhite();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-130,538,164),"L'unità attacca il nemico dalla lunga");
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-115,538,164),"distanza.");
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-80,538,164),"Scorciatoia : R");
	setWhite();
	}else if (main_gui.LANG == 3){
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-152,538,164),"АТАКА НА ДАЛЬНЕЙ ДИСТАНЦИИ");
	setWhite();
	// The whole Russian description fits on the first line, so the second line is drawn with no
	// text.
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-130,538,164),"Будет атаковать врагов с большого расстояния.");
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-115,538,164),"");
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-80,538,164),"Короткий путь : R");
	setWhite();
	}else if (main_gui.LANG == 4){
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-152,538,164),"LANGSTRECKENANGRIFF");
	setWhite();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-130,538,164),"Die Einheit greift den Gegner über lange");
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-115,538,164),"Distanz an.");
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-80,538,164),"Abkürzung : R");
	setWhite();
	}else if (main_gui.LANG == 5){
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-152,538,164),"ATAQUE DE LARGO ALCANCE");
	setWhite();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-130,538,164),"La unidad entablará combate de largo ");
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-115,538,164),"alcance con el enemigo.");
	setTitleColor();
	GUI.Label(new Rect(xpos+8-ofx,Screen.height-80,538,164),"Atajo : R");
	// Every branch ends on white, so the shared color state is left the same however the tooltip
	// was reached.
	setWhite();}
	}
	}
