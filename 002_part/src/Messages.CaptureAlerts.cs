public partial class Messages : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Draws the alert that the enemy is capturing one of the player's landing zones, using the
	/// language chosen by main_gui.LANG. Every method here makes immediate-mode GUI calls, so it
	/// must run during an OnGUI pass, and it draws only for that one frame. A caller keeps the
	/// alert visible by calling it again on each frame.
	/// </summary>
	public virtual void Loosing_LandingZone1()
	{
		// Branch 0 holds the English text, 1 French, 2 Italian, 3 Russian, 4 German and 5 Spanish.
		// Every method below uses the same numbering, so adding a language means adding one more
		// branch to each of them.
		if (main_gui.LANG == 0)
		{
			// setWhite is called before both draw calls in every branch, so anything it changes
			// applies to the icon and the label alike. Calling it after the draws would leave them
			// drawn under whatever state came before.
			setWhite();
			// The icon fills a 50 by 50 square whose top-left corner sits 10 pixels from the left
			// and 118 down. In GUI space the origin is the top-left corner and y grows downward.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			// The label starts at x 70, which is the icon's left edge 10 plus its width 50 plus a
			// 10 pixel gap. Its top is at y 132, 14 below the icon's top. Every language shares
			// this 538 by 164 box, so the longest translation, not the English text, decides
			// whether the message fits.
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "The enemy is capturing one of our Landing Zones.");
		}
		else
		{
			// Each nested else tests LANG against the next value. Only the first match draws, so
			// each call shows at most one language's message.
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				// In a C# string the \' escape is a plain apostrophe, so the French and Italian
				// texts can be edited without changing how they display.
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "L\'ennemi capture une de nos zones d\'atterrissage.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Il nemico sta conquistando una delle nostre zone d\'atterraggio.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Враг захватывает одну из наших зон высадки.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Der Feind nimmt eine unserer Landezonen ein.");
						}
						else
						{
							// Value 5 is the last one tested, and the chain has no final else. A
							// LANG that is negative or above 5 therefore passes every test and the
							// call draws nothing, not even the icon.
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "El enemigo está tomando una de nuestras Zonas de Aterrizaje.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the alert that a landing zone has already been lost, where Loosing_LandingZone1
	/// reports a capture still under way. Both methods use the same icon and the same two
	/// rectangles, so if both ran in one frame the second text would be drawn on top of the first.
	/// </summary>
	public virtual void Lost_LandingZone1()
	{
		// The method returns nothing, so a caller cannot tell whether a message was drawn or LANG
		// matched no branch.
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "We lost a Landing Zone to the enemy.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "L\'ennemi a pris une de nos zones d\'atterrissage.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Una zona d\'atterraggio è caduta in mano nemica.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Наша зона высадки оказалась в руках врага.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Wir haben eine Landezone an den Feind verloren.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Hemos perdido una Zona de Aterrizaje a manos del enemigo.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the warning that the enemy is capturing one of the player's resource pumps. Its layout
	/// and language handling match the landing-zone alerts, so any change to the rectangles has to
	/// be repeated in every branch of every method to keep the alerts lined up.
	/// </summary>
	public virtual void Loosing_ResourcePump()
	{
		if (main_gui.LANG == 0)
		{
			// The English branch, like every other branch, redraws the warning icon itself instead
			// of sharing it, so each branch must keep its own DrawTexture call.
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "The enemy is capturing one of our resource pumps.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "L\'ennemi capture une de nos pompes à ressource.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Il nemico sta conquistando una delle nostre pompe di risorse.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Враг захватывает нашу добывающую помпу.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Der Feind nimmt eine unserer Ressourcenpumpen ein.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "El enemigo está tomando uno de nuestros Surtidores de Recursos.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the alert that a resource pump has been lost, the finished counterpart of the capture
	/// warning in Loosing_ResourcePump. It uses the same warning_icon and rectangles.
	/// </summary>
	public virtual void ResourcePump_Lost()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "We lost a resource pump to the enemy.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "L\'ennemi a pris une de nos pompes à ressource.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Una nostra pompa di risorse è caduta in mano nemica.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						// The Russian branch follows the same pattern as the others. Only the
						// string differs, so the call order and coordinates have to stay the same
						// as in the other five branches.
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Наша добывающая помпа оказалась в руках врага.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Wir haben eine Ressourcenpumpe an den Feind verloren.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Hemos perdido un Surtidor de Recursos a manos del enemigo.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the progress message for the player's own capture of a resource pump. It uses
	/// warning_icon, the same image as the enemy-capture alerts, so only the text tells the
	/// player's own capture apart from the enemy's.
	/// </summary>
	public virtual void Capture_Resource_Pump()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			// The text ends with a full stop and nothing else. Every message is a fixed string
			// with no values inserted, so which pump it refers to does not appear on screen.
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Securing resource pump.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Sécurisation de la pompe à ressource.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Conquista pompa di risorse in corso.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Захватываем добывающую помпу.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Sichern die Ressourcenpumpe.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Asegurando Surtidor de Recursos.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the message that the player has finished capturing a resource pump. It is the
	/// completed form of Capture_Resource_Pump, with the same icon and layout.
	/// </summary>
	public virtual void Resource_Pump_Captured()
	{
		// LANG is read again by each nested test, so if it changes between frames, the next call
		// simply takes another branch. No language choice is stored between calls.
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Resource pump has been secured.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Pompe à ressource sécurisée.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "La pompa di risorse è ora sotto il nostro controllo.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Добывающая помпа захвачена.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Ressourcenpumpe wurde gesichert.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "El Surtidor de Recursos ha sido asegurado.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the progress message for the player's capture of a landing zone. It mirrors
	/// Capture_Resource_Pump with only the text changed.
	/// </summary>
	public virtual void Capture_LandZone()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			// The label is drawn with the current GUI skin's label style, so the font, wrapping
			// and size inside the 538 by 164 box come from that style and not from this method.
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Securing Landing Zone.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Sécurisation de la zone d\'atterrissage.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Conquista zona d\'atterraggio in corso.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Захватываем зону высадки.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Sichern die Landezone.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Asegurando Zona de Aterrizaje.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the progress message for the player's capture of an enemy structure. In every language
	/// the wording names no particular kind of building, only an enemy structure.
	/// </summary>
	public virtual void Capture_Satelite()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			// All six branches place the same warning_icon at the same spot. Swapping the image
			// for one branch would make this message look different in that language only.
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Securing enemy structure.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Sécurisation du bâtiment ennemi.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Conquista struttura nemica in corso.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Захватываем вражескую постройку.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Sichern feindliches Gebäude.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Asegurando estructura enemiga.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the message that the enemy structure has been captured, the completed form of
	/// Capture_Satelite, using the same icon and layout.
	/// </summary>
	public virtual void Satelite_Captured1()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			// As in every method here, the icon is drawn before the label. Both use separate
			// rectangles that do not overlap horizontally: the icon spans x 10 to 60 and the label
			// starts at 70.
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Enemy structure has been secured.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Bâtiment ennemi sécurisé.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "La struttura nemica è ora sotto il nostro controllo.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Вражеская постройка захвачена.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Feindliches Gebäude wurde gesichert.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "La estructura enemiga ha sido asegurada.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the message that the player has finished capturing a landing zone, the completed form
	/// of Capture_LandZone.
	/// </summary>
	public virtual void LandZone_Captured()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
			// The capture-related methods above all draw warning_icon, whether the news is good or
			// bad for the player. The methods from here on switch to attack_icon.
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Landing Zone has been secured.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Zone d\'atterrissage sécurisée.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "La zona d\'atterraggio è ora sotto il nostro controllo.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Зона высадки захвачена.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Landezone wurde gesichert.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), warning_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "La Zona de Aterrizaje ha sido asegurada.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the alert that one of the player's units was lost to chemical contamination. Unlike
	/// the capture alerts, it draws attack_icon, the same image used for the combat messages that
	/// follow.
	/// </summary>
	public virtual void UnitUnderAttack_Hazard()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
			// The label uses the same rectangle as every other message, so this alert and any
			// other drawn in the same frame overlap exactly.
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "One of our units was lost due to chemical contamination.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Les produits toxiques ont tué une de nos unités.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Abbiamo perso un\'unità a causa della contaminazione.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Мы несем потери из-за загрязнения местности.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Wir haben eine Einheit durch Kontamination verloren.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Hemos perdido una unidad por exposición a la contaminación.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the message that the player's units are in combat with the enemy. It is the only
	/// method here that checks the icon before drawing it.
	/// </summary>
	public virtual void UnitUnderAttack()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			// The test uses UnityEngine.Object's implicit bool conversion, which is false when
			// attack_icon is null or its texture has been destroyed. In that case only the text is
			// drawn, still starting at x 70, and the icon's square stays empty.
			if (attack_icon) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
			// The label is drawn whether or not the icon was, so the message text always appears
			// for LANG values 0 to 5.
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Our units are engaging the enemy.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				// Each language branch repeats the same icon check, so the guard holds in every
				// language, not only in English.
				if (attack_icon) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Nos unités attaquent l\'ennemi.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					if (attack_icon) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Le nostre unità stanno attaccando il nemico.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						if (attack_icon) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Наши войска вступили в бой с противником.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							if (attack_icon) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Unsere Einheiten greifen den Feind an.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								if (attack_icon) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Nuestras unidades están combatiendo al enemigo.");
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Draws the message that enemy artillery has been destroyed. It uses attack_icon and the
	/// shared layout, and it draws the icon without the check found in UnitUnderAttack.
	/// </summary>
	public virtual void Artillery_Destroyed()
	{
		if (main_gui.LANG == 0)
		{
			setWhite();
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
			// The text is a fixed sentence, so it reports each artillery kill the same way and
			// carries no count or position.
			UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Enemy artillery destroyed.");
		}
		else
		{
			if (main_gui.LANG == 1)
			{
				setWhite();
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
				UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Artillerie ennemie détruite.");
			}
			else
			{
				if (main_gui.LANG == 2)
				{
					setWhite();
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
					UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Artiglieria nemica distrutta.");
				}
				else
				{
					if (main_gui.LANG == 3)
					{
						setWhite();
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
						UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Вражеская артиллерия уничтожена.");
					}
					else
					{
						if (main_gui.LANG == 4)
						{
							setWhite();
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
							UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Feindliche Artillerie zerstört.");
						}
						else
						{
							if (main_gui.LANG == 5)
							{
								setWhite();
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(10, 118, 50, 50), attack_icon);
								UnityEngine.GUI.Label(new UnityEngine.Rect(70, 132, 538, 164), "Artillería enemiga destruida.");
							}
						}
					}
				}
			}
		}
	}
}
