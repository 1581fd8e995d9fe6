/*
 * Draws localized tooltip text for unit command buttons with Unity's immediate-mode GUI, so each
 * method only works when called during an OnGUI pass and must be called again on every GUI pass
 * the tooltip should stay visible. Every method picks one branch by main_gui.LANG (0 to 5) and
 * draws a title and then one to three body lines. These sit at fixed offsets measured up from the
 * bottom of the screen and shifted horizontally by xpos minus ofx. In each method the title is
 * drawn after setTitleColor and the body after setWhite, so setWhite is the last colour call made.
 * Three of the methods also show main_gui.abilityTimer as a whole-number countdown while it is
 * above zero, and one changes its text on main_gui.AbilityActive.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{
		/// <summary>
		/// Draws the exit tooltip with the body split over two labels 15 pixels apart. The title is
		/// at Screen.height-152 and the body lines at -130 and -115, so on a 768-pixel-high screen
		/// they land at y 616, 638 and 653. The x position is xpos+8-ofx, so xpos 200 with ofx 40
		/// draws at x 168. A LANG value outside 0 to 5 matches no branch and draws nothing.
		/// </summary>
		public virtual void  ToolTip0 (int xpos)
		{
			// Line breaks are placed by hand: each body line is its own label at a fixed y.
			// Editing a translation therefore means moving words between these labels and keeping
			// the 15-pixel steps, not just changing one string.
			if (main_gui.LANG == 0)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"Exit");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Orders the unit to exit ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"the structure.");
			}
			else if(main_gui.LANG == 1)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"Quitter");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Ordonne à l'unité de ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"quitter le bâtiment.");
			}
			else if(main_gui.LANG == 2)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"Esci");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Ordina all'unità di ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"uscire dalla struttura.");	
			}
			else if(main_gui.LANG == 3)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"Выйти");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Приказать бойцу покинуть ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"постройку.");
			}
			else if(main_gui.LANG == 4)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"Verlassen");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Befiehlt der Einheit das ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Gebäude zu verlassen.");	
			}
			else if(main_gui.LANG == 5)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"Salir");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Ordena salir de la ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"estructura a la unidad.");
			}
		}
		
		/// <summary>
		/// Only LANG 0 has text here, so for any other LANG value this method draws nothing and the
		/// tooltip area stays blank. The body is a single label at Screen.height-130 with no second
		/// line.
		/// </summary>
		public virtual void  ToolTip0_1 (int xpos)
		{
			if (main_gui.LANG == 0)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"EXIT");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Orders the pilot to exit the mech");
			}
		
		}
		
		/// <summary>
		/// Same exit text as ToolTip0, but shifted 23 pixels further right, so xpos 200 with ofx 40
		/// gives x 191 instead of 168. Most branches put the whole body on one label at
		/// Screen.height-130. Only the LANG 4 branch splits its body and adds a second label at
		/// -115.
		/// </summary>
		public virtual void  ToolTip0_2 (int xpos)
		{
			if (main_gui.LANG == 0)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-152,538,164),"EXIT");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-130,538,164),"Orders the unit to exit the structure.");
			}
			else if(main_gui.LANG == 1)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-152,538,164),"QUITTER");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-130,538,164),"Ordonne à l'unité de quitter le bâtiment.");
			}
			else if(main_gui.LANG == 2)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-152,538,164),"ESCI");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-130,538,164),"Ordina all'unità di uscire dalla struttura.");
			}
			else if(main_gui.LANG == 3)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-152,538,164),"ВЫЙТИ");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-130,538,164),"Приказать бойцу покинуть постройку.");
			}
			else if(main_gui.LANG == 4)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-152,538,164),"Verlassen");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-130,538,164),"Befiehlt der Einheit das Gebäude zu ");
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-115,538,164),"verlassen.");
			}
			else if(main_gui.LANG == 5)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-152,538,164),"Salir");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx+23, Screen.height-130,538,164),"Ordena salir de la estructura a la unidad.");
			}
		}


		
		/// <summary>
		/// Probe tooltip: a title, two or three body lines, then an optional countdown at
		/// Screen.height-85. LANG 0 and 3 use three body lines reaching down to -100. The other
		/// branches use two, so their countdown row still sits at -85 and the -100 row is left
		/// empty. Each branch repeats the same countdown check with its own prefix string.
		/// </summary>
		public virtual void  ToolTip6_xA (int xpos)
		{
			// Assigned only inside the abilityTimer check, right before it is used in the
			// countdown label, so it is never read unset.
			int timer;
			if (main_gui.LANG == 0)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"RECON PROBE");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Request a scanner probe from the Paladin.");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"The probe will clear the fog of war at the  ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-100,538,164),"deploy location.");
					
					// The countdown appears only while main_gui.abilityTimer is above zero. At
					// zero or below, the tooltip ends after the description. If the timer holds a
					// fraction, the int cast drops it toward zero, so 4.7 shows as 4 and 0.4 shows
					// as 0. A 0 can therefore be on screen during the final second before the line
					// disappears.
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Ready to deploy in : "+timer);
					}
			}
			else if(main_gui.LANG == 1)
			{
					// This branch starts its body with the fog-of-war sentence at -130. The line
					// about requesting the probe that LANG 0 and 3 carry is absent here, and
					// likewise in LANG 2 and 5.
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"SONDE DE RECONNAISSANCE");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"La sonde permet de lever le brouillard de");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"guerre sur la zone de déploiement.");
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Prêtes dans : "+timer);
					}
			}
			else if(main_gui.LANG == 2)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"SONDA DA RICOGNIZIONE");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"La sonda eliminerà la nebbia di guerra,");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"nell'area di posizionamento.");
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						// Countdown prefixes are literals inside each branch of each method, with
						// no shared table. Changing one language's wording means editing it here
						// and in the matching branches of ToolTip61_xA and ToolTip1_xA.
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Pronte in: : "+timer);
					}
			}
			else if(main_gui.LANG == 3)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"РАЗВЕДЗОНД");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Запрос сканирующего зонда с «Паладина».");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Зонд уберет с указанного района ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-100,538,164),"«туман войны».");
					
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"гранат через : "+timer);	
					}
			}
			else if(main_gui.LANG == 4)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"AUFKLÄRUNGSSONDE");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Die Sonde vertreibt den 'Nebel des  ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Krieges' um ihren Einsatzort.");
					
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Bereit in : "+timer);
					}
			}
			else if(main_gui.LANG == 5)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"SONDA DE RECONOCIMIENTO");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"La sonda limpiará la niebla de batalla en");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"zona de despliegue.");
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Listas en : "+timer);
					}
			}
		}
		
		/// <summary>
		/// Shield tooltip whose body depends on main_gui.AbilityActive. While that flag is false,
		/// the method draws a three-line description and, if abilityTimer is above zero, a
		/// countdown at Screen.height-85. While it is true, it draws only a one-line status at -130
		/// and skips the countdown, even if abilityTimer is still positive. The title is drawn in
		/// both cases.
		/// </summary>
		public virtual void  ToolTip61_xA (int xpos)
		{
			int timer;
			if (main_gui.LANG == 0)
			{
				
				setTitleColor();
				GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"TURAN SHIELD");
				setWhite();
				// The title and setWhite come before this check. Both the description and the
				// one-line status are therefore drawn after setWhite, whichever way the flag goes.
				if (!main_gui.AbilityActive)
				{
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Squad activates the Turrant shields.");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Increases armor by 50%, while the shields " );
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-100,538,164),"are active.");
				
					// Nested inside the inactive branch, so the countdown only shows while
					// AbilityActive is false. For example, with AbilityActive false and
					// abilityTimer 12.9, the last line reads the prefix followed by 12.
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Ready to deploy in : "+timer);
					}
				}
				else
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Shield is currently active.");
						
			}
			else if(main_gui.LANG == 1)
			{
					
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"BOUCLIER TURRANT");
					setWhite();
					if (!main_gui.AbilityActive)
					{
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"La section active les boucliers Turrant.");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Le blindage est augmenté de 50% tant   ");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-100,538,164),"que les boucliers sont actifs.");
						
						if (main_gui.abilityTimer > 0 )
						{
							timer=0;
							timer=(int)main_gui.abilityTimer;
							GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Prêtes dans : "+timer);
						}
					}
					else
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Boucliers actifs.");
						
			}
			else if(main_gui.LANG == 2)
			{
					
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"SCUDO TURRANT");
					setWhite();
					if (!main_gui.AbilityActive)
					{
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"La squadra attiva gli scudi Turrant.");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Mentre gli scudi sono attivi, la blindatura  ");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-100,538,164),"aumenta del 50%.");
						
						if (main_gui.abilityTimer > 0 )
						{
							timer=0;
							timer=(int)main_gui.abilityTimer;
							GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Pronte in : "+timer);
						}
					}
					else
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Lo scudo è attualmente attivo.");
						
			}
			else if(main_gui.LANG == 3)
			{
					
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"ЩИТ «ТУРРАНТ»");
					setWhite();
					if (!main_gui.AbilityActive)
					{
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Отряд активирует щиты «Туррант».");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"При активации щитов броня увеличивается на");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-100,538,164),"50%.");
		
						if (main_gui.abilityTimer > 0 )
						{
							timer=0;
							timer=(int)main_gui.abilityTimer;
							GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"гранат через : "+timer);
						}
					}
					else
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"В настоящий момент щит активен.");
						
			}
			else if(main_gui.LANG == 4)
			{
					
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"TURRANT SCHILD");
					setWhite();
					if (!main_gui.AbilityActive)
					{
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Gruppe aktiviert die Turrant Schilde.");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Erhöht die Panzerung um 50%, während ");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-100,538,164),"die Schilde aktiv sind.");
						
						if (main_gui.abilityTimer > 0 )
						{
							timer=0;
							timer=(int)main_gui.abilityTimer;
							GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Bereit in : "+timer);
						}
					}
					else
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Schild ist derzeit aktiv.");
						
			}
			else if(main_gui.LANG == 5)
			{
					
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"Escudo Turrant");
					setWhite();
					if (!main_gui.AbilityActive)
					{
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"La unidad activa los escudos Turrant.");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Aumenta la armadura en un 50% mientras  ");
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-100,538,164),"los escudos están activos.");
						
						if (main_gui.abilityTimer > 0 )
						{
							timer=0;
							timer=(int)main_gui.abilityTimer;
							GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Listas en : "+timer);
						}
					}
					else
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"El escudo está activo.");
						
			}
		}
		
		/// <summary>
		/// Laser strike tooltip with a two-line body at Screen.height-130 and -115, then the
		/// countdown at -85, leaving the -100 row empty. Unlike ToolTip61_xA, it has no
		/// AbilityActive check: the countdown shows whenever abilityTimer is above zero. Every
		/// branch keeps the same layout and changes only the strings.
		/// </summary>
		public virtual void  ToolTip1_xA (int xpos)
		{
			int timer;
			if (main_gui.LANG == 0)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"LASER MARKER");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Call down a heavy laser strike from the ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Paladin.");
					// On a 768-pixel-high screen the countdown lands at y 683, 30 pixels below the
					// second body line at 653. It uses the same truncating int cast as the probe
					// tooltip.
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Ready to deploy in : "+timer);
					}
			}
			else if(main_gui.LANG == 1)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"MARQUEUR LASER");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Demander une puissante frappe laser au ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Paladin.");
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Prêtes dans : "+timer);
					}
			}
			else if(main_gui.LANG == 2)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"SEGNALATORE LASER");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Richiedi un potente attacco laser da ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Paladin.");
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Pronte in : "+timer);
					}
			}
			else if(main_gui.LANG == 3)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"ЛАЗЕРНЫЙ ЦЕЛЕУКАЗАТЕЛЬ");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Запрашивает обстрел мощным лазерным ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"лучом «Паладина»");
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"гранат через : "+timer);	
					}
			}
			else if(main_gui.LANG == 4)
			{
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"LASERPOINTER");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Fordern Sie einen schweren Laserangriff  ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"von der Paladin an.");
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Bereit in : "+timer);
					}
			}
			else if(main_gui.LANG == 5)
			{
					// LANG 5 is the last branch, so any higher value falls through and leaves the
					// tooltip blank. Adding a language means adding a branch like this to every
					// method here, since no method shares its strings or its layout with another.
					setTitleColor();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-152,538,164),"MARCADOR LÁSER");
					setWhite();
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-130,538,164),"Solicita un ataque láser pesado desde el ");
					GUI.Label(new Rect(xpos+8-ofx, Screen.height-115,538,164),"Paladin.");
					if (main_gui.abilityTimer > 0 )
					{
						timer=0;
						timer=(int)main_gui.abilityTimer;
						GUI.Label(new Rect(xpos+8-ofx, Screen.height-85,538,164),"Listas en : "+timer);
					}
			}
		}

 }
