/*
 * Draws localized tooltip text for a squad's grenade ability, ambush mode, bunker building and
 * mine laying with Unity's immediate-mode GUI. Each method picks one block of text by
 * main_gui.LANG (0 to 5) and draws a title followed by body lines. Every label is placed at x =
 * xpos + 8 - ofx and at a fixed offset up from the bottom of the screen, and a LANG with no
 * matching block draws nothing. The grenade tooltip also reads main_gui.AbilityActive and
 * main_gui.abilityTimer to choose between a description with a countdown and an active-state
 * message. IMGUI output lasts only for the current GUI event, so these methods must be called on
 * each GUI pass for as long as the tooltip should show.
 */
using UnityEngine;

public partial class Messages : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Shows the grenade ability tooltip in one of six languages. When the ability is not active,
    /// it draws the description and, while abilityTimer is above zero, a countdown line; when the
    /// ability is active, only a status line is drawn. LANG 0 to 5 are tested in an else-if chain,
    /// so exactly one block runs for those values and none runs for any other value.
    /// </summary>
    public virtual void ToolTip3_xG(int xpos)
    {
        if (main_gui.LANG == 0)
        {
            // The title is drawn between setTitleColor and setWhite. It is therefore drawn under
            // whatever state setTitleColor leaves, and every later label is drawn under the state
            // from setWhite.
            setTitleColor();
            // The title row's y is Screen.height - 152, so on a 720-pixel-high screen it sits at y
            // 568. The body rows below step down 15 pixels each (590, 605, 620), and the countdown
            // sits at 635. With xpos 400 and ofx 0, every label starts at x 408. The 164-pixel
            // height is only the label box; the text starts at the box's top, so single-line
            // strings stack at the chosen y values.
            GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 152), 538, 164), "ELECTRO SHRAPNEL GRENADES");
            setWhite();
            // The description and countdown show only while the ability is idle. The else branch
            // replaces them with a single status line in the first body row.
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "Squad fires a volley of shrapnel grenades.");
                GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 115), 538, 164), "Electronics and shields caught in the area ");
                GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 100), 538, 164), "are damaged.");

                // The countdown line is skipped once the timer reaches zero or goes below it, so a
                // ready ability shows only its description.
                if (main_gui.abilityTimer > 0)
                {
                    int time = 0;
                    // The cast truncates toward zero: a timer of 4.7 shows 4, and a timer of 0.3
                    // passes the check above yet shows 0.
                    time = (int)main_gui.abilityTimer;

                    // The countdown is fixed at Screen.height - 85, 15 pixels under the third
                    // description row. Languages with only two description rows leave the - 100
                    // row empty.
                    GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 85), 538, 164), "Grenades ready in : " + time);
                }
                    
            }
            else
            {
                GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "Shrapnel grenades active.");
            }			
        }

        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 152), 538, 164), "GRENADES ÉLECTRO-SHRAPNEL");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "L'explosion endommage l'électronique et");
                GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 115), 538, 164), "les boucliers touchés.");

                if (main_gui.abilityTimer > 0)
                {
                    int time = 0;
                    time = (int)main_gui.abilityTimer;

                    GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 85), 538, 164), "Grenades prêtes dans : " + time);
                }
            }
            else
            {
                GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "Grenades électro-shrapnel actives.");
            }
        }
		
		else if (main_gui.LANG == 2)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 152), 538, 164), "GRANATE CON SHRAPNEL ELETTRONICO");
			setWhite();
			if(!main_gui.AbilityActive)
			{
				// Italian needs three description rows, as English does, filling - 130, - 115 and
				// - 100 before the countdown at - 85.
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "Le apparecchiature elettroniche e gli ");
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 115), 538, 164), "scudi coinvolti nell'esplosione subiscono");
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 100), 538, 164), "dei danni.");

				if(main_gui.abilityTimer > 0)
                {
					var time = 0;
					time = (int)main_gui.abilityTimer;
					
					GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 85), 538, 164), "Granate pronte in : " + time);
                }	
			}
			else
			{
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "Le granate sono attualmente attive.");
			}
		}

		else if (main_gui.LANG == 3)
		{
			setTitleColor();
			// Screen.height - 152 written without parentheses gives the same y as in the other
			// language blocks.
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 152, 538, 164), "ЭЛЕКТРОШРАПНЕЛЬНЫЕ ГРАНАТЫO");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Взрыв таких гранат наносит урон электронике");
				GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 115, 538, 164), "и щитам, находящимся в области поражения.");

				if (main_gui.abilityTimer > 0)
				{
					int time = 0;
					time = (int)main_gui.abilityTimer;

					GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 85, 538, 164), "Готовность гранат через : " + time);
				}	
			}
			else
			{
				GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 130, 538, 164), "Электрошрапнельные гранаты активны.");
			}
		}
			
		else if (main_gui.LANG == 4)
		{
			// Only this language block draws main_gui.tooltip_window, and its rect depends on
			// Screen.width rather than xpos. On a 1280 by 720 screen it covers x 929 to 1241 and y
			// 558 to 669.
			GUI.DrawTexture(new Rect((Screen.width - 330 - 21), (Screen.height - 155 - 7), 312, 111), main_gui.tooltip_window);
            setTitleColor();
            GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 152), 538, 164), "ELEKTROSCHRAPPNELLGRANATENO");
            setWhite();
            if (!main_gui.AbilityActive)
			{
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "Elektronik und Schilde im Explosionsbereich");
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 115), 538, 164), "werden beschädigt.");

				if (main_gui.abilityTimer > 0)
				{
					int time = 0;
					time = (int)main_gui.abilityTimer;

					GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 85), 538, 164), "Granaten bereit in : " + time);
				}	
			}
			else
			{
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "E-Schrappnellgranaten sind aktiv.");
			}
        }
		
		else if (main_gui.LANG == 5)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 152), 538, 164), "GRANADAS CON METRALLA ELÉCTRICA");
			setWhite();
			if (!main_gui.AbilityActive)
			{
				// Spanish fits the description into two rows, leaving - 100 empty above the
				// countdown.
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "Daña a los escudos y sistemas ");
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 115), 538, 164), "electrónicos envueltos en la explosión.");
			
				if (main_gui.abilityTimer > 0)
				{
					int time = 0;
					time = (int)main_gui.abilityTimer;

					GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 85), 538, 164), "Granaten bereit in : " + time);
				}	
			}
			else
			{
				// Here the active-state message is split across two rows, at - 130 and - 115,
				// instead of one.
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "Las Granadas con Metralla Eléctrica");
				GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 115), 538, 164), "está activas.");
			}
		}
    }
	
	/// <summary>
	/// Ambush tooltip, drawn only when LANG is 0; any other language value leaves it blank. Its
	/// five body rows run from Screen.height - 130 to - 70 in 15-pixel steps, with no state checks.
	/// </summary>
	public virtual void ToolTip1(int xpos)
	{
		if (main_gui.LANG==0)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 152), 538, 164), "AMBUSH");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 130), 538, 164), "Sets the unit into ambush mode.");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 115), 538, 164), "Ambush units have a damage roll increase");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 100), 538, 164), "of 50%.");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 85), 538, 164), "Ambush mode is only available when the");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 70), 538, 164), "terrain environment allows it.");
		}
	}
	
	/// <summary>
	/// Bunker tooltip for when building is allowed. Its base sits 40 pixels higher than the grenade
	/// and ambush tooltips: title at Screen.height - 192, body rows at - 170 and - 155, and the
	/// cost line at - 122. On a 720-pixel screen these land at 528, 550, 565 and 598. The cost
	/// figure is literal text and is not read from any field.
	/// </summary>
	public virtual void ToolTipC1(int xpos)
	{
		if (main_gui.LANG==0)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "BUILD BUNKER");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Build a FORT9 infantry bunker.");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "Can be occupied by one squad.");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 122), 538, 164), "Cost : 600");
		}

		else if (main_gui.LANG==1)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "CONSTRUIRE BUNKER");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Construire un bunker FORT9.");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "Peut être occupé par une section.");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 122, 538, 164), "Coût : 600");
		}
		
		else if (main_gui.LANG==2)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "COSTRUISCI BUNKER");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Costruisce un bunker per fanteria FORT9.");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "Può essere occupato da una squadra.");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 122), 538, 164), "Costo : 600");
																 
		}
		
		else if (main_gui.LANG==3)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "ПОСТРОИТЬ БУНКЕР");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 170, 538, 164), "Возводит пехотный бункер ФОРТ-9.");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 155, 538, 164), "Вмещает один отряд.");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 122, 538, 164), "Стоимость : 600");
		}
		
		else if (main_gui.LANG==4)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "BUNKER BAUEN");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "FORT9 Infanteriebunker errichten.");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "Kann von einer Gruppe besetzt werden.");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 122, 538, 164), "Ressourcenkosten : 600");
		}
		
		else if (main_gui.LANG==5)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "CONSTRUIR BÚNKER");
			setWhite();
			// Spanish needs three body rows, so its third row takes the - 140 slot in the gap
			// above the cost line; the cost line stays at - 122, 18 pixels lower.
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 170, 538, 164), "Construir un búnker FORT9 para ");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 155, 538, 164), "infantería.");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 140, 538, 164), "Puede ser ocupado por una unidad.");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 122, 538, 164), "Coste de Recursos : 600");
		}
	}
	
	/// <summary>
	/// Bunker tooltip for missions where bunkers cannot be built. It has the same title rows and
	/// positions as ToolTipC1 but no cost line. It uses separate if statements rather than else-if;
	/// since LANG equals only one value during a call, at most one block draws.
	/// </summary>
	public virtual void ToolTipC1_no(int xpos)
	{
		if (main_gui.LANG==0)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "BUILD BUNKER");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Bunkers not available in this mission.");
		}
		
		if (main_gui.LANG==1)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "CONSTRUIRE BUNKER");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Les bunkers ne sont pas disponibles");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "dans cette mission.");
		}
		
		if (main_gui.LANG==2)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "COSTRUISCI BUNKER");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 170, 538, 164), "I bunker non sono disponibili in ");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 155, 538, 164), "questa missione.");
		}
		
		if (main_gui.LANG==3)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "ПОСТРОИТЬ БУНКЕР");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Бункеры недоступны в этой миссии. ");
		}
		
		if (main_gui.LANG==4)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "BUNKER BAUEN");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Bunker stehen in dieser Mission  ");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "nicht zur Verfügung.");
		}
		
		if (main_gui.LANG==5)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "CONSTRUIR BÚNKER");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Los búnkers no están disponibles ");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "en esta misión.");
		}
	}
	
	
	/// <summary>
	/// Mine tooltip for a squad that has not learned mine laying, laid out like the bunker tooltips
	/// with the title at Screen.height - 192. Nothing here checks the skill itself; which of this
	/// method and ToolTipC2_no runs is decided where they are called.
	/// </summary>
	public virtual void ToolTipC2_noSkill(int xpos)
	{
		if (main_gui.LANG==0)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "UNAVAILABLE");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Squad needs to learn mine deployment.");
		}
		
		if (main_gui.LANG==1)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "INDISPONIBLE");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "La section doit apprendre la pose de");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "mines.");
		}
		
		if (main_gui.LANG==2)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "NON DISPONIBILE");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "La squadra deve apprendere la posa ");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "delle mine.");
		}
		
		if (main_gui.LANG==3)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "Недоступно");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 170, 538, 164), "Необходимо обучить отряд основам");
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 155, 538, 164), "минирования.");			
		}
		
		if (main_gui.LANG==4)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "NICHT VERFÜGBAR");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Gruppe muss das Legen von Minen erst ");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "erlernen.");
		}
		
		if (main_gui.LANG==5)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "NO DISPONIBLE");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "El escuadrón tiene que aprender el ");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "despliegue de minas.");
		}

	}
	
	/// <summary>
	/// Mine tooltip for missions where mines are unavailable. It has the same layout and the same
	/// one-if-per-language structure as ToolTipC1_no, and a LANG outside 0 to 5 draws nothing.
	/// </summary>
	public virtual void ToolTipC2_no(int xpos)
	{
		if (main_gui.LANG==0)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "DEPLOY MINES");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Mines not available in this mission.");
		}
		
		
		
		if (main_gui.LANG==1)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "DÉPLOYER MINES");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Les mines ne sont pas disponibles ");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "dans cette mission.");
		}
		
		
		
		if (main_gui.LANG==2)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "POSIZIONA MINE");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Le mine non sono disponibili in ");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "questa missione. ");
		}
		
		
		if (main_gui.LANG==3)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "ЗАЛОЖИТЬ МИНЫ");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), Screen.height - 170, 538, 164), "Мины недоступны в этой миссии.");
		}
		
		
		
		if (main_gui.LANG==4)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "MINEN LEGEN");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Minen stehen in dieser Mission  ");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "nicht zur Verfügung.");
		}
		
		
		
		if (main_gui.LANG==5)
		{
			setTitleColor();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 192), 538, 164), "MINEN LEGEN");
			setWhite();
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 170), 538, 164), "Las minas no están disponibles ");
			GUI.Label(new Rect((xpos + 8 - ofx), (Screen.height - 155), 538, 164), "en esta misión.");
		}
	}
}
