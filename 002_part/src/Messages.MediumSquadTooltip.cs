/*
 * Draws a hover tooltip for one medium squad carried by the cargo dropship. It shows a background
 * window, the squad's photo, its name, a role tag, its weapon loadout, health, armor, and a
 * command-point cost coloured by whether the player can pay it. The single method picks one of six
 * hard-coded text sets from main_gui.LANG (0 to 5) and repeats the same lookup and layout in each;
 * any other value draws nothing. The squad is found by walking the dropship's 30 squad slots and
 * counting only squads whose Type lies in 9..15 until the count equals main_gui.unitIDX minus 8.
 * As Unity immediate-mode GUI code, it has to run inside an OnGUI pass and redraws everything on
 * every call.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{

	//medium squad

    public virtual void ToolTip_MediumSquad(int xpos)
    {       	
		// Running count of medium squads met so far in slot order. It is declared once for the
		// whole method, which holds because only one language branch runs per call, so each scan
		// starts from 0.
		int squadIndeksID=0;

		SquadsOnCruiser mySquads_crus;

		tsquad myCurrentSquad;

		Texture2D squad_photo;

		// Each LANG value carries its own full copy of the lookup and drawing, so a change to
		// layout, type filter or cost logic has to be repeated in all six branches to keep the
		// languages consistent.
		if (main_gui.LANG==0) {

        // Without a cargo dropship nothing at all is drawn, not even the window.
        if (main_gui.cargoDropship) {
		// The background is drawn before the squad search, so it appears even when no slot matches
		// and the window stays empty. Its 375 px width is shared by English, Russian, German and
		// Spanish, while French and Italian use 410 and 415.
		GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,375,126),main_gui.tooltip_window);
		// The squad list lives on a SquadsOnCruiser component of the dropship; if that component
		// is missing the loop is skipped and only the empty window shows.
		mySquads_crus=(SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
		if (mySquads_crus)
		for(int i=0;i<30;i++) {
			// Slots 0 to 29 are read by index, so mySquad_inCruiser needs at least 30 entries or
			// indexing throws. This visiting order is what defines which squad counts as first,
			// second and so on.
			GameObject mySquad=mySquads_crus.mySquad_inCruiser[i];
			// Empty slots, destroyed objects and objects without a tsquad component fail these
			// Unity object checks and do not advance the counter, so gaps in the array never shift
			// the numbering.
			if (mySquad) {
				myCurrentSquad=(tsquad)mySquad.GetComponent(typeof(tsquad));
				if (myCurrentSquad)
				if (myCurrentSquad.Type>=9 && myCurrentSquad.Type<=15)
				{	squadIndeksID++;
					// The hovered unit index is offset by 8. For example, unitIDX 10 targets the
					// second medium squad found, while unitIDX 8 or less gives a target of 0 or
					// below, which the counter (first value 1) never reaches. Because the counter
					// only grows, at most one squad is drawn per call even though the loop runs on
					// through all 30 slots.
					if (squadIndeksID==(main_gui.unitIDX-8)){ // NUMBER OF SQUAD
					// The photo is fetched through main_gui from the squad's photoID_index and
					// drawn as a 110 px square, 8 px inside the window's top-left corner.
					squad_photo=main_gui.sGetPhotoID(myCurrentSquad.photoID_index);					
					GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),squad_photo);
					setMainTitleColor();
					// Text is placed from xpos while the window and photo use Screen.width. With
					// xpos equal to Screen.width-412, the text starts at Screen.width-294, which
					// is 8 px right of the photo's edge at Screen.width-302.
					GUI.Label(new Rect(xpos+118,Screen.height-308,538,164),"SQUAD "+myCurrentSquad.Name);
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-292,538,164),"Medium Squad");
					// The role tag sits 99 px right of the subtitle on the same row. Within the
					// counted range 9..15 the chain resolves 9, 10 and 12 to Tactical, 11 and 13
					// to Assault, and 14 and 15 to Support, so exactly one tag is drawn for every
					// squad that reaches here.
					if (myCurrentSquad.Type==1 || myCurrentSquad.Type==5 || myCurrentSquad.Type==6)
					GUI.Label(new Rect(xpos+118+99,Screen.height-292,538,164),"(Recon)");
					else
					if(myCurrentSquad.Type==2 || myCurrentSquad.Type==3 ||	myCurrentSquad.Type==8 || 
					   myCurrentSquad.Type==9 ||myCurrentSquad.Type==10 || myCurrentSquad.Type==12 || 
					   myCurrentSquad.Type==16 || myCurrentSquad.Type==17 || myCurrentSquad.Type==18 || myCurrentSquad.Type==19 )
					GUI.Label(new Rect(xpos+118+99,Screen.height-292,538,164),"(Tactical)");
					else
					if (myCurrentSquad.Type==4 || myCurrentSquad.Type==7 || myCurrentSquad.Type==11 || myCurrentSquad.Type==13)
					GUI.Label(new Rect(xpos+118+99,Screen.height-292,538,164),"(Assault)");
					else
					if (myCurrentSquad.Type==14 || myCurrentSquad.Type==15 || myCurrentSquad.Type==20 || myCurrentSquad.Type==21 || myCurrentSquad.Type==22)
					GUI.Label(new Rect(xpos+118+99,Screen.height-292,538,164),"(Support)");
					// Loadout text: types 9, 10 and 11 get one line of six identical weapons,
					// while 12 to 15 split into two lines whose counts still add up to six.
					setWhite();

					// 14, 2x Chaingun, 4x Autorifle
					// 15, 2x Rocket Launcer, 4x Autorifle
				
					if (myCurrentSquad.Type==9)
					GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Autorifle");
					else
					if (myCurrentSquad.Type==11)
					GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Assault Shotgun");
					else
					if (myCurrentSquad.Type==10)
					GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Laser");
					else
						if (myCurrentSquad.Type==13){
							// The second loadout line goes 14 px lower at Screen.height-264. That
							// places it between the first line at -278 and the Health row at -244.
							GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Autorifle");
							GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Assault Shotgun");	
						} else
					if (myCurrentSquad.Type==12){
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Autorifle");
						GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Laser Rifle");	
					} else
					if (myCurrentSquad.Type==14){
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Autorifle");
						GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Chaingun");	
					} else
					if (myCurrentSquad.Type==15){
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Autorifle");
						GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Rocket Launcher");	
					}

					// Captions are drawn in title style and their values in white beside them. The
					// three rows sit 244, 230 and 210 px above the bottom edge, leaving a wider
					// gap before the cost row.
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-264+20,538,164),"Health : ");
					GUI.Label(new Rect(xpos+118,Screen.height-250+20,538,164),"Armor :");					
					GUI.Label(new Rect(xpos+118,Screen.height-230+20,538,164),"Command Points :");
					setWhite();
					// Value x positions are hand-tuned per language to follow each caption's
					// length, so changing a caption means moving its value too. English puts
					// health and armor at xpos+177 and the cost at xpos+235.
					GUI.Label(new Rect(xpos+162+15,Screen.height-264+20,538,164),myCurrentSquad.Health.ToString());
					GUI.Label(new Rect(xpos+162+15,Screen.height-250+20,538,164),myCurrentSquad.Armor.ToString());
					// The cost shows green when main_gui.pumpResources is at least usePrice and
					// red otherwise. Equal amounts count as affordable: 50 resources against a
					// price of 50 gives green.
					if (main_gui.pumpResources>=myCurrentSquad.usePrice) setGreen(); else setRed();
					GUI.Label(new Rect(xpos+235,Screen.height-230+20,538,164),myCurrentSquad.usePrice.ToString());
					// White is set again after the cost so the next drawing does not inherit the
					// green or red chosen just above.
					setWhite();
				} // end of NUMBER equasion
			} // if tsquad type
			}
		} // for
		}
		} else if (main_gui.LANG==1) {

				// French block: the same search and layout as the English one, with translated
				// strings.
				if (main_gui.cargoDropship) {
			// The French window is 410 px wide instead of 375, widening it by 35 px to the right.
			GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,410,126),main_gui.tooltip_window);
					mySquads_crus=(SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
					if (mySquads_crus)
						for(int i=0;i<30;i++) {
				GameObject mySquad=mySquads_crus.mySquad_inCruiser[i];
				if (mySquad) {
					myCurrentSquad=(tsquad)mySquad.GetComponent(typeof(tsquad));
					if (myCurrentSquad)
					if (myCurrentSquad.Type>=9 && myCurrentSquad.Type<=15) 
					{		squadIndeksID++;
					// The same unitIDX-8 match as in the English branch, counted only over Type
					// 9..15 squads.
					if(squadIndeksID==(main_gui.unitIDX-8)){ // NUMBER OF SQUAD
					squad_photo=main_gui.sGetPhotoID(myCurrentSquad.photoID_index);						
					GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),squad_photo);
					setMainTitleColor();
					// The title prefix and subtitle are longer here, which is why the role tags
					// below move right.
					GUI.Label(new Rect(xpos+118,Screen.height-308,538,164),"SECTION "+myCurrentSquad.Name);
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-292,538,164),"Section Moyenne");
					// French role tags sit 30 px further right than the English ones, at xpos+247.
					if (myCurrentSquad.Type==1 || myCurrentSquad.Type==5 || myCurrentSquad.Type==6)
						GUI.Label(new Rect(xpos+118+99+30,Screen.height-292,538,164),"(Reconnaissance)");
					else
					if(myCurrentSquad.Type==2 || myCurrentSquad.Type==3 ||	myCurrentSquad.Type==8 || 
					   myCurrentSquad.Type==9 ||myCurrentSquad.Type==10 || myCurrentSquad.Type==12 || 
					   myCurrentSquad.Type==16 || myCurrentSquad.Type==17 || myCurrentSquad.Type==18 || myCurrentSquad.Type==19 )
						GUI.Label(new Rect(xpos+118+99+30,Screen.height-292,538,164),"(Tactique)");
					else
					if (myCurrentSquad.Type==4 || myCurrentSquad.Type==7 || myCurrentSquad.Type==11 || myCurrentSquad.Type==13)
						GUI.Label(new Rect(xpos+118+99+30,Screen.height-292,538,164),"(Assaut)");
					else
					if (myCurrentSquad.Type==14 || myCurrentSquad.Type==15 || myCurrentSquad.Type==20 || myCurrentSquad.Type==21 || myCurrentSquad.Type==22)
						GUI.Label(new Rect(xpos+118+99+30,Screen.height-292,538,164),"(Soutien)");
					setWhite();					
					
					// The same type-to-loadout mapping as English: 9, 10 and 11 single-line, 12 to
					// 15 two-line.
					if (myCurrentSquad.Type==9)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Fusil automatique");
					else
					if (myCurrentSquad.Type==11)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Fusil à pompe");
					else
					if (myCurrentSquad.Type==10)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Fusil Laser");
					else
					if (myCurrentSquad.Type==13){
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Fusil automatique");
						GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Fusil à pompe");	
					} else
						if (myCurrentSquad.Type==12){
							GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Fusil automatique");
							GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Fusil Laser");	
						}else
							if (myCurrentSquad.Type==14){
								GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Fusil automatique");
								GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Mitrailleuse");	
							} else
								if (myCurrentSquad.Type==15){
									GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Fusil automatique");
									GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Lance-roquette");	
								}
									
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-264+20,538,164),"PV : ");
					GUI.Label(new Rect(xpos+118,Screen.height-250+20,538,164),"Blindage :");					
					GUI.Label(new Rect(xpos+118,Screen.height-230+20,538,164),"Points de Commandement :");
					setWhite();

					// French values use their own offsets: health at xpos+153, armor at xpos+188,
					// and the cost at xpos+298 past the long command-points caption.
					GUI.Label(new Rect(xpos+153,Screen.height-264+20,538,164),myCurrentSquad.Health.ToString());
					GUI.Label(new Rect(xpos+162+26,Screen.height-250+20,538,164),myCurrentSquad.Armor.ToString());
					// The same affordability test: green when pumpResources is at least usePrice,
					// red otherwise.
					if (main_gui.pumpResources>=myCurrentSquad.usePrice) setGreen(); else setRed();
					GUI.Label(new Rect(xpos+298,Screen.height-230+20,538,164),myCurrentSquad.usePrice.ToString());
					setWhite();
			
				}
			}
				}
						}
						}
		}else if (main_gui.LANG==2) {

			// Italian block: the same search and layout, with translated strings.
			if (main_gui.cargoDropship) {
		// The Italian window is the widest at 415 px.
		GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,415,126),main_gui.tooltip_window);
		mySquads_crus=(SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
		if (mySquads_crus)
		for(int i=0;i<30;i++) {
			GameObject mySquad=mySquads_crus.mySquad_inCruiser[i];
			if (mySquad) {
				myCurrentSquad=(tsquad)mySquad.GetComponent(typeof(tsquad));
				if (myCurrentSquad)
				if (myCurrentSquad.Type>=9 && myCurrentSquad.Type<=15) 
				{		squadIndeksID++;
					// The same unitIDX-8 target over Type 9..15 squads, counted in slot order.
					if(squadIndeksID==(main_gui.unitIDX-8)){ // NUMBER OF SQUAD
					squad_photo=main_gui.sGetPhotoID(myCurrentSquad.photoID_index);						
					GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),squad_photo);
					setMainTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-308,538,164),"SQUADRA "+myCurrentSquad.Name);
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-292,538,164),"Squadra Medio");
					// Italian role tags shift 10 px right of the English position, to xpos+227.
					if (myCurrentSquad.Type==1 || myCurrentSquad.Type==5 || myCurrentSquad.Type==6)
						GUI.Label(new Rect(xpos+118+99+10,Screen.height-292,538,164),"(Ricognitore)");
					else
					if(myCurrentSquad.Type==2 || myCurrentSquad.Type==3 ||	myCurrentSquad.Type==8 || 
					   myCurrentSquad.Type==9 ||myCurrentSquad.Type==10 || myCurrentSquad.Type==12 || 
					   myCurrentSquad.Type==16 || myCurrentSquad.Type==17 || myCurrentSquad.Type==18 || myCurrentSquad.Type==19 )
						GUI.Label(new Rect(xpos+118+99+10,Screen.height-292,538,164),"(Tattico)");
					else
					if (myCurrentSquad.Type==4 || myCurrentSquad.Type==7 || myCurrentSquad.Type==11 || myCurrentSquad.Type==13)
						GUI.Label(new Rect(xpos+118+99+10,Screen.height-292,538,164),"(Assalto)");
					else
					if (myCurrentSquad.Type==14 || myCurrentSquad.Type==15 || myCurrentSquad.Type==20 || myCurrentSquad.Type==21 || myCurrentSquad.Type==22)
						GUI.Label(new Rect(xpos+118+99+10,Screen.height-292,538,164),"(Supporto)");
					setWhite();
					
					
					
					// The loadout mapping per type matches the English branch line for line.
					if (myCurrentSquad.Type==9)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Fucile automatico");
					else
					if (myCurrentSquad.Type==11)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Shotgun d'assalto");
					else
					if (myCurrentSquad.Type==10)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Fucile laser");
					else
						if (myCurrentSquad.Type==13){
							GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Fucile automatico");
							GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Shotgun d'assalto");	
						} else
							if (myCurrentSquad.Type==12){
								GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Fucile automatico");
								GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Fucile laser");	
							} else
								if (myCurrentSquad.Type==14){
									GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Fucile automatico");
									GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Chaingun");	
								} else
									if (myCurrentSquad.Type==15){
										GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Fucile automatico");
										GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Lanciarazzi");	
									}
					
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-264+20,538,164),"Salute : ");
					GUI.Label(new Rect(xpos+118,Screen.height-250+20,538,164),"Corazza :");					
					GUI.Label(new Rect(xpos+118,Screen.height-230+20,538,164),"Punti Comando :");
					setWhite();
					// Italian value columns: health at xpos+176, armor at xpos+185, cost at
					// xpos+229.
					GUI.Label(new Rect(xpos+162+14,Screen.height-264+20,538,164),myCurrentSquad.Health.ToString());
					GUI.Label(new Rect(xpos+162+23,Screen.height-250+20,538,164),myCurrentSquad.Armor.ToString());
					// Green when the player's resources reach usePrice, red below it.
					if (main_gui.pumpResources>=myCurrentSquad.usePrice) setGreen(); else setRed();
					GUI.Label(new Rect(xpos+229,Screen.height-230+20,538,164),myCurrentSquad.usePrice.ToString());
					setWhite();
				
				}
			} // if tsquad type
			}
		}
		}		
		} else if (main_gui.LANG==3) {

			// Russian block: the 375 px window and the English role-tag offset of xpos+217.
			if (main_gui.cargoDropship) {
		GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,375,126),main_gui.tooltip_window);
		mySquads_crus=(SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
		if (mySquads_crus)
		for(int i=0;i<30;i++) {
			GameObject mySquad=mySquads_crus.mySquad_inCruiser[i];
			if (mySquad) {
				myCurrentSquad=(tsquad)mySquad.GetComponent(typeof(tsquad));
				if (myCurrentSquad)
				if (myCurrentSquad.Type>=9 && myCurrentSquad.Type<=15) 
				{		squadIndeksID++;
					// The same target rule: the (unitIDX-8)th medium squad in slot order.
					if(squadIndeksID==(main_gui.unitIDX-8)){ // NUMBER OF SQUAD
					squad_photo=main_gui.sGetPhotoID(myCurrentSquad.photoID_index);						
					GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),squad_photo);
					setMainTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-308,538,164),"ОТРЯД "+myCurrentSquad.Name);
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-292,538,164),"Средние отряды");
					if (myCurrentSquad.Type==1 || myCurrentSquad.Type==5 || myCurrentSquad.Type==6)
						GUI.Label(new Rect(xpos+118+99,Screen.height-292,538,164),"(Разведчик)");
					else
					if(myCurrentSquad.Type==2 || myCurrentSquad.Type==3 ||	myCurrentSquad.Type==8 || 
					   myCurrentSquad.Type==9 ||myCurrentSquad.Type==10 || myCurrentSquad.Type==12 || 
					   myCurrentSquad.Type==16 || myCurrentSquad.Type==17 || myCurrentSquad.Type==18 || myCurrentSquad.Type==19 )
						GUI.Label(new Rect(xpos+118+99,Screen.height-292,538,164),"(Тактический)");
					else
					if (myCurrentSquad.Type==4 || myCurrentSquad.Type==7 || myCurrentSquad.Type==11 || myCurrentSquad.Type==13)
						GUI.Label(new Rect(xpos+118+99,Screen.height-292,538,164),"(штурмовой)");
					else
					if (myCurrentSquad.Type==14 || myCurrentSquad.Type==15 || myCurrentSquad.Type==20 || myCurrentSquad.Type==21 || myCurrentSquad.Type==22)
						GUI.Label(new Rect(xpos+118+99,Screen.height-292,538,164),"(Огневой Поддержки)");
					setWhite();
				
					
					// Single-line loadouts for types 9, 11 and 10, two-line ones for 13, 12, 14
					// and 15, as in the other languages.
					if (myCurrentSquad.Type==9)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Автоматическая винтовка");
					else
					if (myCurrentSquad.Type==11)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Штурмовой дробовик");
					else
					if (myCurrentSquad.Type==10)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Лазерная винтовка");
					else
						if (myCurrentSquad.Type==13){
							GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Автоматическая винтовка");
							GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Штурмовой дробовик");	
						} else
							if (myCurrentSquad.Type==12){
								GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Автоматическая винтовка");
								GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Лазерная винтовка");	
							}else
								if (myCurrentSquad.Type==14){
									GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Автоматическая винтовка");
									GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Автоматическая пушка");	
								} else
									if (myCurrentSquad.Type==15){
										GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Автоматическая винтовка");
										GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Пусковая установка");	
									}
					
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-264+20,538,164),"Здоровье : ");
					GUI.Label(new Rect(xpos+118,Screen.height-250+20,538,164),"Броня :");					
					GUI.Label(new Rect(xpos+118,Screen.height-230+20,538,164),"Командные Очки :");
					// Russian values follow at health xpos+185, armor xpos+167 and cost xpos+230.
					GUI.Label(new Rect(xpos+162+23,Screen.height-264+20,538,164),myCurrentSquad.Health.ToString());
					GUI.Label(new Rect(xpos+162+5,Screen.height-250+20,538,164),myCurrentSquad.Armor.ToString());
					// The same affordability colouring of the command-point cost.
					if (main_gui.pumpResources>=myCurrentSquad.usePrice) setGreen(); else setRed();
					GUI.Label(new Rect(xpos+230,Screen.height-230+20,538,164),myCurrentSquad.usePrice.ToString());
					setWhite();
				
			}
				}
				}
					}
					}		
		} else if (main_gui.LANG==4) {

			// German block: the 375 px window with most role tags at xpos+228.
			if (main_gui.cargoDropship) {
		GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,375,126),main_gui.tooltip_window);
		mySquads_crus=(SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
		if (mySquads_crus)
		for(int i=0;i<30;i++) {
			GameObject mySquad=mySquads_crus.mySquad_inCruiser[i];
			if (mySquad) {
				myCurrentSquad=(tsquad)mySquad.GetComponent(typeof(tsquad));
				if (myCurrentSquad)
				if (myCurrentSquad.Type>=9 && myCurrentSquad.Type<=15) 
				{		squadIndeksID++;
					// The same (unitIDX-8)th medium squad rule over slots 0 to 29.
					if(squadIndeksID==(main_gui.unitIDX-8)){ // NUMBER OF SQUAD
					squad_photo=main_gui.sGetPhotoID(myCurrentSquad.photoID_index);						
					GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),squad_photo);
					setMainTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-308,538,164),"GRUPPE "+myCurrentSquad.Name);
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-292,538,164),"Mittlere Gruppe");
					if (myCurrentSquad.Type==1 || myCurrentSquad.Type==5 || myCurrentSquad.Type==6)
						GUI.Label(new Rect(xpos+108+110,Screen.height-292,538,164),"(Aufklärungs)");
					else
					if(myCurrentSquad.Type==2 || myCurrentSquad.Type==3 ||	myCurrentSquad.Type==8 || 
					   myCurrentSquad.Type==9 ||myCurrentSquad.Type==10 || myCurrentSquad.Type==12 || 
					   myCurrentSquad.Type==16 || myCurrentSquad.Type==17 || myCurrentSquad.Type==18 || myCurrentSquad.Type==19 )
						GUI.Label(new Rect(xpos+118+110,Screen.height-292,538,164),"(Taktische)");
					else
					if (myCurrentSquad.Type==4 || myCurrentSquad.Type==7 || myCurrentSquad.Type==11 || myCurrentSquad.Type==13)
						GUI.Label(new Rect(xpos+118+110,Screen.height-292,538,164),"(Sturm)");
					else
					if (myCurrentSquad.Type==14 || myCurrentSquad.Type==15 || myCurrentSquad.Type==20 || myCurrentSquad.Type==21 || myCurrentSquad.Type==22)
						GUI.Label(new Rect(xpos+118+110,Screen.height-292,538,164),"(Unterstützungs)");
					setWhite();

					// The German loadout lines use the same type mapping as every other branch.
					if (myCurrentSquad.Type==9)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Sturmgewehr");
					else
					if (myCurrentSquad.Type==11)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Auto-Schrotflinte");
					else
					if (myCurrentSquad.Type==10)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Lasergewehr");
					else
						if (myCurrentSquad.Type==13){
							GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Sturmgewehr");
							GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Auto-Schrotflinte");	
						} else
							if (myCurrentSquad.Type==12){
								GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Sturmgewehr");
								GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Lasergewehr");	
							}else
								if (myCurrentSquad.Type==14){
									GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Sturmgewehr");
									GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Maschinenkanone");	
								} else
									if (myCurrentSquad.Type==15){
										GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Sturmgewehr");
										GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Raketenwerfer");	
									}
					
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-264+20,538,164),"Gesundheit : ");
					GUI.Label(new Rect(xpos+118,Screen.height-250+20,538,164),"Rüstung :");					
					GUI.Label(new Rect(xpos+118,Screen.height-230+20,538,164),"Kommandopunkte :");
					setWhite();
					// German values: health at xpos+206, armor at xpos+186, cost at xpos+247.
					GUI.Label(new Rect(xpos+162+44,Screen.height-264+20,538,164),myCurrentSquad.Health.ToString());
					GUI.Label(new Rect(xpos+162+24,Screen.height-250+20,538,164),myCurrentSquad.Armor.ToString());
					// Green if pumpResources is at least usePrice, otherwise red.
					if (main_gui.pumpResources>=myCurrentSquad.usePrice) setGreen(); else setRed();
					GUI.Label(new Rect(xpos+235+12,Screen.height-230+20,538,164),myCurrentSquad.usePrice.ToString());
					setWhite();
				
			}
		}
		}
		} // for
		} } else if (main_gui.LANG==5) {

			// Spanish block: the 375 px window, with role tags computed as xpos+128+92+18, that is
			// xpos+238.
			if (main_gui.cargoDropship) {
		GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-310,375,126),main_gui.tooltip_window);
		mySquads_crus=(SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
		if (mySquads_crus)
		for(int i=0;i<30;i++) {
			GameObject mySquad=mySquads_crus.mySquad_inCruiser[i];
			if (mySquad) {
				myCurrentSquad=(tsquad)mySquad.GetComponent(typeof(tsquad));
				if (myCurrentSquad)
				if (myCurrentSquad.Type>=9 && myCurrentSquad.Type<=15) 
				{		squadIndeksID++;
					// The same unitIDX-8 match over Type 9..15 squads as in the other branches.
					if(squadIndeksID==(main_gui.unitIDX-8)){ // NUMBER OF SQUAD
					squad_photo=main_gui.sGetPhotoID(myCurrentSquad.photoID_index);						
					GUI.DrawTexture(new Rect(Screen.width-412,Screen.height-302,110,110),squad_photo);
					setMainTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-308,538,164),"UNIDAD  "+myCurrentSquad.Name);
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-292,538,164),"Armadura Media");
					if (myCurrentSquad.Type==1 || myCurrentSquad.Type==5 || myCurrentSquad.Type==6)
						GUI.Label(new Rect(xpos+128+92+18,Screen.height-292,538,164),"(Reconocimiento)");
					else
					if(myCurrentSquad.Type==2 || myCurrentSquad.Type==3 ||	myCurrentSquad.Type==8 || 
					   myCurrentSquad.Type==9 ||myCurrentSquad.Type==10 || myCurrentSquad.Type==12 || 
					   myCurrentSquad.Type==16 || myCurrentSquad.Type==17 || myCurrentSquad.Type==18 || myCurrentSquad.Type==19 )
						GUI.Label(new Rect(xpos+128+92+18,Screen.height-292,538,164),"(Táctica)");
					else
					if (myCurrentSquad.Type==4 || myCurrentSquad.Type==7 || myCurrentSquad.Type==11 || myCurrentSquad.Type==13)
						GUI.Label(new Rect(xpos+128+92+18,Screen.height-292,538,164),"(Asalto)");
					else
					if (myCurrentSquad.Type==14 || myCurrentSquad.Type==15 || myCurrentSquad.Type==20 || myCurrentSquad.Type==21 || myCurrentSquad.Type==22)
						GUI.Label(new Rect(xpos+128+92+18,Screen.height-292,538,164),"(Apoyo)");
					setWhite();
					
					
					// The Spanish loadout lines follow the shared type mapping.
					if (myCurrentSquad.Type==9)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Rifle Automático");
					else
					if (myCurrentSquad.Type==11)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Escopeta de Asalto");
					else
					if (myCurrentSquad.Type==10)
						GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"6x Rifle Láser");
					else
						if (myCurrentSquad.Type==13){
							GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Rifle Automático");
							GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Escopeta de Asalto");	
						} else
							if (myCurrentSquad.Type==12){
								GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"3x Rifle Automático");
								GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"3x Rifle Láser");	
							}else
								if (myCurrentSquad.Type==14){
									GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Rifle Automático");
									GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Cañón de Cadena");	
								} else
									if (myCurrentSquad.Type==15){
										GUI.Label(new Rect(xpos+118,Screen.height-278,538,164),"4x Rifle Automático");
										GUI.Label(new Rect(xpos+118,Screen.height-278+14,538,164),"2x Lanza-misiles");	
									}
					
					setTitleColor();
					GUI.Label(new Rect(xpos+118,Screen.height-264+20,538,164),"Salud : ");
					GUI.Label(new Rect(xpos+118,Screen.height-250+20,538,164),"Armadura :");					
					GUI.Label(new Rect(xpos+118,Screen.height-230+20,538,164),"Puntos de Mando :");
					setWhite();
					// Spanish values: health at xpos+167, armor at xpos+195, cost at xpos+244.
					GUI.Label(new Rect(xpos+162+5,Screen.height-264+20,538,164),myCurrentSquad.Health.ToString());
					GUI.Label(new Rect(xpos+162+15+18,Screen.height-250+20,538,164),myCurrentSquad.Armor.ToString());
					// The same cost colouring, with equal amounts shown as affordable.
					if (main_gui.pumpResources>=myCurrentSquad.usePrice) setGreen(); else setRed();
					GUI.Label(new Rect(xpos+238+6,Screen.height-230+20,538,164),myCurrentSquad.usePrice.ToString());
					setWhite();
		
							}
						}
					}
				}
			}
		}
}
}
