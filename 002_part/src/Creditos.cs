/*
 * Runs a scrolling credits screen with Unity's immediate-mode GUI. Start reads the saved language
 * index and master volume and sets the scroll value Y to 220. Update stores the frame time in
 * tempo. OnGUI redraws every heading, name and logo at a fixed offset from Screen.height + Y and
 * lowers Y by tempo*50, so everything rises together. Headings pick their text and x position by
 * LANG, and two helpers switch GUI.color between an orange heading tint and white. When Y passes
 * -4932 or a mouse button is pressed, the menu scene loads and done stops later calls from
 * repeating it.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity creates this component and calls Start once, Update once per frame and OnGUI once per GUI
/// event. All state lives in public fields, but Start overwrites LANG and Y, so values set for
/// those two in the inspector are replaced before the first frame.
/// </summary>
[Serializable]
public class Creditos : MonoBehaviour
{
	/// <summary>
	/// Language index read from PlayerPrefs in Start. Each heading chain in OnGUI has branches for
	/// 0 to 6 only. Any other value draws no heading text, while names, logos and bars still appear
	/// and the gaps stay where the headings would be.
	/// </summary>
	public int LANG;

	/// <summary>
	/// Extra horizontal pixels added only to headings in the LANG == 3 branches. No method here
	/// assigns it, so it keeps its serialized value, 0 unless set in the inspector. Changing it
	/// moves every LANG 3 heading sideways by the same amount and nothing else.
	/// </summary>
	public int X;

	/// <summary>
	/// Shared scroll offset added to the y of every scrolling item. Start sets it to 220 and OnGUI
	/// lowers it each call. An item placed at Screen.height + k + Y rises as Y falls, and the menu
	/// loads once Y is below -4932.
	/// </summary>
	public float Y;

	public int Y1;

	/// <summary>
	/// Font put on the skin before each translated heading and before each white title label.
	/// </summary>
	public Font titulo;

	/// <summary>
	/// Font put on the skin before each group of names that follows a heading.
	/// </summary>
	public Font letters;

	/// <summary>
	/// Drawn at a fixed spot at the top after bar_up, so it sits over that bar and over any text
	/// scrolled behind it.
	/// </summary>
	public Texture2D mechs_logo;

	/// <summary>
	/// Logo that scrolls with the text as the very first item, above the white title label.
	/// </summary>
	public Texture2D camel_logo;

	/// <summary>
	/// Second scrolling logo. It opens the part of the list whose y values also add sectionOffset.
	/// </summary>
	public Texture2D obvono_logo;

	/// <summary>
	/// Stretched across the bottom 300 pixels and drawn after all text. Items rising from below
	/// stay hidden until their top passes Screen.height - 300.
	/// </summary>
	public Texture2D bar_down;

	/// <summary>
	/// Stretched across the top 300 pixels and drawn after all text, so items disappear behind it
	/// as they scroll up.
	/// </summary>
	public Texture2D bar_up;

	/// <summary>
	/// Scaled seconds of the last frame, copied in Update and read by OnGUI to advance Y.
	/// </summary>
	public float tempo;

	/// <summary>
	/// 0 until a scene switch is requested, then 1. Once it is 1, later OnGUI calls skip both
	/// switch checks, so scrolling and drawing go on without another LoadLevel request.
	/// </summary>
	public int done;

	/// <summary>
	/// Replaces the red, green and blue of GUI.color with an orange tint (0.831, 0.478, 0) and
	/// keeps its alpha. GUI.color stays in force for every later GUI call until changed. That is
	/// why OnGUI calls this before each heading chain and setWhite before the names.
	/// </summary>
	public virtual void setTitleColor()
	{
		Color color = GUI.color;
		color.r = 0.831f;
		color.g = 0.478f;
		color.b = 0f;
		GUI.color = color;
	}

	/// <summary>
	/// Restores GUI.color to white with alpha kept. It is also the last colour call before the bars
	/// and the top logo, so those textures are drawn untinted rather than orange.
	/// </summary>
	public virtual void setWhite()
	{
		Color color = GUI.color;
		color.r = 1f;
		color.g = 1f;
		color.b = 1f;
		GUI.color = color;
	}

	/// <summary>
	/// Sets the starting state that Update and OnGUI rely on. Unity runs it once before the first
	/// Update.
	/// </summary>
	public virtual void Start()
	{
		// GetInt returns 0 when the key is missing, so a player with no saved choice gets the LANG
		// 0 headings.
		LANG = PlayerPrefs.GetInt("LANGUAGE");
		// deltaTime is scaled by timeScale. If an earlier scene left it at 0, tempo would stay 0
		// and the credits would never scroll, leaving only a mouse press to exit.
		Time.timeScale = 1f;
		// At this start value, the camel logo's top edge is Screen.height - 290 + 220 =
		// Screen.height - 70, inside the bottom bar. The first heading starts 252 pixels below the
		// screen edge. At 50 pixels per second the logo top clears the bar (Y below -10) after 230
		// / 50 = 4.6 s.
		Y = 220f;
		// GetFloat returns 0 when the key is missing, so without a saved value the audio plays at
		// zero volume.
		float volume = PlayerPrefs.GetFloat("MasterVolume");
		// audio is the shortcut to this GameObject's AudioSource. The object must carry one,
		// because with none it is null and setting volume throws.
		audio.volume = volume;
	}

	/// <summary>
	/// Only records how long the frame took. All movement happens in OnGUI, which Unity calls after
	/// Update in the same frame.
	/// </summary>
	public virtual void Update()
	{
		tempo = Time.deltaTime;
	}

	/// <summary>
	/// Redraws the whole credits list on every call. Each rect uses x = Screen.width / 2 plus
	/// constants, where integer division makes a width of 1365 give 682. The y is Screen.height + a
	/// fixed offset + Y, and items after the second logo also add sectionOffset. Most headings sit
	/// 40 below the name before them and names sit 30 apart. Inserting an entry means shifting
	/// every later offset by the same step.
	/// </summary>
	public virtual void OnGUI()
	{
		// The 256 x 256 logo starts at x = Screen.width/2 - 116, for example 640 - 116 = 524 at
		// width 1280. Its y uses Y before this call's decrement, so it sits one step lower than
		// the text drawn after the decrement.
		GUI.DrawTexture(new Rect((float)(Screen.width / 2 - 128 + 12), Screen.height + 32 - 322 + Y, 256f, 256f), camel_logo, ScaleMode.StretchToFill, true);
		// Each call moves everything up by tempo*50 pixels. With one call per frame that is 50
		// pixels per second: at 60 fps tempo is about 0.0167 and Y falls about 0.83. Unity also
		// calls OnGUI for layout and input events, and each of those calls subtracts again.
		Y -= tempo * 50f;
		// The scene-switch checks run only while no switch has been requested.
		if (done == 0)
		{
			// From 220 to -4932 is 5152 pixels, about 103 s at 50 per second. By then the last
			// name, at offset 4030 + 170, sits at Screen.height + 4200 - 4932 = Screen.height -
			// 732. On a 1080-high screen that is y 348, just below the top bar.
			if (Y < -4932f)
			{
				done = 1;
				// LoadLevel finds the scene by name, so a scene called "menu" must be in the
				// build's scene list.
				Application.LoadLevel("menu");
			}
			// A press of any mouse button anywhere on the screen ends the credits early.
			if (Event.current.type == EventType.MouseDown)
			{
				done = 1;
				Application.LoadLevel("menu");
			}
		}
		// Assigning GUI.skin.font changes the font of the active skin, so it stays in effect for
		// all following labels until reassigned. Each heading chain and each name group therefore
		// sets its own font first.
		GUI.skin.font = titulo;
		setWhite();
		// White title label, 54 pixels above the first heading. At start it lies at Screen.height
		// + 198, below the visible area.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 1), Screen.height - 22 + Y, 538f, 164f), "LANTERN FORGE");
		GUI.skin.font = titulo;
		setTitleColor();
		// Each heading chain picks its text by LANG and nudges x to suit the text's length. Labels
		// start at the rect's left edge, so longer text gets a smaller x. For this heading at
		// width 1280, LANG 0 starts at 640 - 61 - 16 + 12 = 575.
		if (LANG == 0)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 61 - 16 + 12), Screen.height + 32 + Y, 538f, 164f), "PRODUCER");
		}
		else if (LANG == 1)
		{
			// The longer word moves 17 further left than the LANG 0 text: 575 - 17 = 558 at width
			// 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 61 - 16 + 12 - 17), Screen.height + 32 + Y, 538f, 164f), "PRODUCTEUR");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 61 - 16 + 12 - 16), Screen.height + 32 + Y, 538f, 164f), "PRODUTTORE");
		}
		else if (LANG == 3)
		{
			// LANG 3 branches use their own base constants and add X instead of a fixed nudge, so
			// one change to X moves all of them together.
			GUI.Label(new Rect((float)(Screen.width / 2 - 55 - 16 + 12 + X), Screen.height + 32 + Y, 538f, 164f), "ПРОДЮСЕР");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 61 - 16 + 12 - 9), Screen.height + 32 + Y, 538f, 164f), "PRODUZENT");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 16 + 12 - 12), Screen.height + 32 + Y, 538f, 164f), "PRODUCTOR");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 62 - 16 + 12), Screen.height + 32 + Y, 538f, 164f), "PRODUÇÃO");
		}
		// White and the name font for the two names drawn 40 and 70 below the heading.
		setWhite();
		GUI.skin.font = letters;
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 8 + 12), Screen.height + 72 + Y, 538f, 164f), "Tomas Varela");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 16 + 12), Screen.height + 102 + Y, 538f, 164f), "Diego Varela");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Second heading, 40 below the last name above (142 vs 102). The base x is
			// Screen.width/2 - 79, so 561 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 60 - 31 + 12), Screen.height + 142 + Y, 538f, 164f), "GAME DESIGN");
		}
		else if (LANG == 1)
		{
			// On top of the base -55 - 31 + 12, the longer text moves 52 further left: 640 - 126 =
			// 514 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 55 - 31 + 12 - 52), Screen.height + 142 + Y, 538f, 164f), "CONCEPTION DE JEU");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 54 - 31 + 12 - 10), Screen.height + 142 + Y, 538f, 164f), "DESIGN GIOCO");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 55 - 29 + 12 + X), Screen.height + 142 + Y, 538f, 164f), "ДИЗАЙН ИГРЫ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 59 - 35 + 12 - 31), Screen.height + 142 + Y, 538f, 164f), "SPIELGESTALTUNG");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 64 - 31 + 12 - 35), Screen.height + 142 + Y, 538f, 164f), "DISEÑO DEL JUEGO");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 60 - 32 + 12), Screen.height + 142 + Y, 538f, 164f), "GAME DESIGN");
		}
		setWhite();
		GUI.skin.font = letters;
		// The same two name rects repeat under each heading; only the y offset changes, here 182
		// and 212.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 8 + 12), Screen.height + 182 + Y, 538f, 164f), "Tomas Varela");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 16 + 12), Screen.height + 212 + Y, 538f, 164f), "Diego Varela");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 88, so 552 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 10 - 33 + 12), Screen.height + 252 + Y, 538f, 164f), "PROGRAMMING");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 59 - 10 - 33 + 12 - 15), Screen.height + 252 + Y, 538f, 164f), "PROGRAMMATION");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 63 - 10 - 33 + 12 - 22), Screen.height + 252 + Y, 538f, 164f), "PROGRAMMAZIONE");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -82 - 15 - 33 + 12 = -118, giving 522 + X at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 82 - 15 - 33 + 12 + X), Screen.height + 252 + Y, 538f, 164f), "ПРОГРАММИРОВАНИЕ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 60 - 10 - 33 + 12 - 25), Screen.height + 252 + Y, 538f, 164f), "PROGRAMMIERUNG");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 56 - 10 - 33 + 12 - 10), Screen.height + 252 + Y, 538f, 164f), "PROGRAMACIÓN");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 62 - 10 - 33 + 12), Screen.height + 252 + Y, 538f, 164f), "PROGRAMAÇÃO");
		}
		setWhite();
		GUI.skin.font = letters;
		// A single name under this heading. The next heading follows 40 below at 332.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 8 + 12), Screen.height + 292 + Y, 538f, 164f), "Tomas Varela");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// A longer heading with base 640 - 57 - 58 - 62 + 12 = 475 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 58 - 62 + 12), Screen.height + 332 + Y, 538f, 164f), "ADDITIONAL PROGRAMMING");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 64 - 64 + 12 - 47), Screen.height + 332 + Y, 538f, 164f), "PROGRAMMATION SUPPLÉMENTAIRE");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 58 - 66 - 62 + 12 - 17), Screen.height + 332 + Y, 538f, 164f), "PROGRAMMAZIONE AGGIUNTIVA");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -88 - 82 - 62 + 12 = -220, so 420 + X at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 88 - 82 - 62 + 12 + X), Screen.height + 332 + Y, 538f, 164f), "ДОПОЛНИТЕЛЬНОЕ ПРОГРАММИРОВАНИЕ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 58 - 62 + 12 - 36), Screen.height + 332 + Y, 538f, 164f), "ZUSÄTZLICHE PROGRAMMIERUNG");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 69 - 58 - 62 + 12 + 14), Screen.height + 332 + Y, 538f, 164f), "PROGRAMACIÓN ADICIONAL");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 65 - 58 - 62 + 12 + 14), Screen.height + 332 + Y, 538f, 164f), "PROGRAMAÇÃO ADICIONAL");
		}
		setWhite();
		GUI.skin.font = letters;
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 8 + 12), Screen.height + 372 + Y, 538f, 164f), "Diego Varela");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Every branch of this chain shares the base Screen.width/2 - 140, and only the final
			// nudge differs. The LANG 0 text starts at 500 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 95 + 12), Screen.height + 412 + Y, 538f, 164f), "3D ART AND ANIMATION");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 95 + 12 + 6), Screen.height + 412 + Y, 538f, 164f), "ART 3D ET ANIMATION");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 95 + 12 - 11), Screen.height + 412 + Y, 538f, 164f), "ARTE ED ANIMAZIONE 3D");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 95 + 12 + X), Screen.height + 412 + Y, 538f, 164f), "3D ИСКУССТВО И АНИМАЦИЯ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 95 + 12 - 24), Screen.height + 412 + Y, 538f, 164f), "3D KUNST UND ANIMATION");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 95 + 12 + 9), Screen.height + 412 + Y, 538f, 164f), "ARTE 3D Y ANIMACIÓN");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 95 + 12 + 9), Screen.height + 412 + Y, 538f, 164f), "ARTE 3D & ANIMAÇÃO");
		}
		setWhite();
		GUI.skin.font = letters;
		// This name uses +2 instead of the usual -8 or -16, moving it right for its shorter
		// length.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 2 + 12), Screen.height + 452 + Y, 538f, 164f), "Ivan Petrak");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// LANG 0 and LANG 1 share x = Screen.width/2 - 39, so 601 at width 1280, because both
			// strings have six characters.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 6 + 12), Screen.height + 492 + Y, 538f, 164f), "2D ART");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 6 + 12), Screen.height + 492 + Y, 538f, 164f), "ART 2D");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 6 + 12 - 7), Screen.height + 492 + Y, 538f, 164f), "ARTE 2D");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -82 + 6 + 12 - 17 = -81, so 559 + X at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 82 + 6 + 12 - 17 + X), Screen.height + 492 + Y, 538f, 164f), "2D ИСКУССТВО");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 6 + 12 - 20), Screen.height + 492 + Y, 538f, 164f), "2D KUNST");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 6 + 12 - 10), Screen.height + 492 + Y, 538f, 164f), "ARTE 2D");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 6 + 12 - 10), Screen.height + 492 + Y, 538f, 164f), "ARTE 2D");
		}
		setWhite();
		GUI.skin.font = letters;
		// Two names 30 apart (532, 562), each with its own x tweak.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 8 + 12), Screen.height + 532 + Y, 538f, 164f), "Colin Harte");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 3 + 12), Screen.height + 562 + Y, 538f, 164f), "Milan Dvorak");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 79, so 561 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 59 - 32 + 12), Screen.height + 602 + Y, 538f, 164f), "CONCEPT ART");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 32 + 12 - 45), Screen.height + 602 + Y, 538f, 164f), "ART CONCEPTUELLE");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 32 + 12 - 37), Screen.height + 602 + Y, 538f, 164f), "ARTE CONCETTUALE");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base here is -50 - 30 + 12 = -68, so 572 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 50 - 30 + 12 + X), Screen.height + 602 + Y, 538f, 164f), "КОНЦЕПТ АРТ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 32 + 12 - 40), Screen.height + 602 + Y, 538f, 164f), "KUNSTAUFFASSUNG");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 32 + 12 - 33), Screen.height + 602 + Y, 538f, 164f), "ARTE CONCEPTUAL");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 32 + 12 - 33), Screen.height + 602 + Y, 538f, 164f), "ARTE CONCEPTUAL");
		}
		setWhite();
		GUI.skin.font = letters;
		// Names use +6 and +11 tweaks, pushing the shorter text right.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 6 + 12), Screen.height + 642 + Y, 538f, 164f), "Nuno Caldas");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 11 + 12), Screen.height + 672 + Y, 538f, 164f), "Ben Foster");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// A short heading with base Screen.width/2 - 36, so 604 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 54 + 6 + 12), Screen.height + 712 + Y, 538f, 164f), "MUSIC");
		}
		else if (LANG == 1)
		{
			// The longer word starts at Screen.width/2 - 55, so 585 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 73 + 6 + 12), Screen.height + 712 + Y, 538f, 164f), "MUSIQUE");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 63 + 6 + 12), Screen.height + 712 + Y, 538f, 164f), "MUSICA");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -60 + 6 + 12 = -42, so 598 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 60 + 6 + 12 + X), Screen.height + 712 + Y, 538f, 164f), "МУЗЫКА");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 54 + 6 + 12), Screen.height + 712 + Y, 538f, 164f), "MUSIK");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 63 + 6 + 12), Screen.height + 712 + Y, 538f, 164f), "MÚSICA");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 63 + 6 + 12), Screen.height + 712 + Y, 538f, 164f), "MÚSICA");
		}
		setWhite();
		GUI.skin.font = letters;
		// Six names 30 apart, from 752 to 902, each with its own x. The next heading sits 50 below
		// the last one rather than the usual 40.
		GUI.Label(new Rect((float)(Screen.width / 2 - 64 + 5 + 12), Screen.height + 752 + Y, 538f, 164f), "Oleg Petrov");
		GUI.Label(new Rect((float)(Screen.width / 2 - 71 + 5 + 12), Screen.height + 782 + Y, 538f, 164f), "Henrik Vos");
		GUI.Label(new Rect((float)(Screen.width / 2 - 66 + 5 + 12), Screen.height + 812 + Y, 538f, 164f), "Owen Pryce");
		GUI.Label(new Rect((float)(Screen.width / 2 - 60 + 5 + 12), Screen.height + 842 + Y, 538f, 164f), "Lena Kovac");
		GUI.Label(new Rect((float)(Screen.width / 2 - 76 + 5 + 12), Screen.height + 872 + Y, 538f, 164f), "Jeroen van Dijk");
		GUI.Label(new Rect((float)(Screen.width / 2 - 82 + 5 + 12), Screen.height + 902 + Y, 538f, 164f), "Luca Ferraro");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 92, so 548 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 54 - 50 + 12), Screen.height + 952 + Y, 538f, 164f), "SOUND DESIGN");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 59 + 12 - 31), Screen.height + 952 + Y, 538f, 164f), "CONCEPTION SONORE");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 55 - 59 + 12 + 11), Screen.height + 952 + Y, 538f, 164f), "DESIGN SUONO");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -87 - 59 + 12 = -134, so 506 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 87 - 59 + 12 + X), Screen.height + 952 + Y, 538f, 164f), "ЗВУКОВОЕ ОФОРМЛЕНИЕ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 54 - 59 + 12 - 5), Screen.height + 952 + Y, 538f, 164f), "TONGESTALTUNG");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 59 + 12 - 12), Screen.height + 952 + Y, 538f, 164f), "DISEÑO DE SONIDO");
		}
		else if (LANG == 6)
		{
			// The LANG 6 branch uses different constants that total -75, so 565 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 50 - 50 + 14 + 11), Screen.height + 952 + Y, 538f, 164f), "DESIGN SOM");
		}
		setWhite();
		GUI.skin.font = letters;
		// Last name before the second logo, at Screen.height + 992 + Y.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 5 + 12), Screen.height + 992 + Y, 538f, 164f), "Rui Matos");
		// From here on, each y also adds sectionOffset. The logo's listed offset 852 lands at 852
		// + 190 = 1042, 50 below the name at 992. Reassigning this value later moves everything
		// after that point in one step.
		int sectionOffset = 190;
		// The 512 x 216 logo is centred exactly (x = Screen.width/2 - 256) and spans 1042 to 1258.
		// The white title below starts at 1120 + 190 = 1310, 52 below the logo's bottom edge.
		GUI.DrawTexture(new Rect((float)(Screen.width / 2 - 256), Screen.height + 852 + Y + sectionOffset, 512f, 216f), obvono_logo, ScaleMode.StretchToFill, true);
		GUI.skin.font = titulo;
		setWhite();
		// White title label with no LANG chain, so it shows the same text in every language.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 95 + 14), Screen.height + 1120 + Y + sectionOffset, 538f, 164f), "OBVONO GAMES GROUP");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Headings in this block start near Screen.width/2 - 191, for example 640 - 57 - 145 +
			// 11 = 449 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 145 + 11), Screen.height + 1180 + Y + sectionOffset, 538f, 164f), "GLOBAL MANAGING DIRECTORS");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 145 + 11 - 20), Screen.height + 1180 + Y + sectionOffset, 538f, 164f), "DIRECTEURS GÉNÉRAUX MONDIAUX");
		}
		else if (LANG == 2)
		{
			// The wider rect (738) gives the longer text more room to the right without changing
			// where it starts. Later long headings use 798, 838, 938 or 998 the same way.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 150 + 11 + 17), Screen.height + 1180 + Y + sectionOffset, 738f, 164f), "DIRETTORI GESTIONE GLOBALI");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 92 - 145 + 11 + X), Screen.height + 1180 + Y + sectionOffset, 538f, 164f), "ВСЕМИРНЫЕ УПРАВЛЯЮЩИЕ ДИРЕКТОРА");
		}
		else if (LANG == 4)
		{
			// The biggest nudge of this chain, 98 left, together with width 838: 640 - 191 - 98 =
			// 351 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 145 + 11 - 98), Screen.height + 1180 + Y + sectionOffset, 838f, 164f), "GLOBALER GESCHÄFTSFÜHRENDER DIREKTOR");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 145 + 11 - 29), Screen.height + 1180 + Y + sectionOffset, 538f, 164f), "DIRECTORES GENERALES GLOBALES");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 47 - 115 + 11 - 33), Screen.height + 1180 + Y + sectionOffset, 538f, 164f), "DIRECTORES GERAIS GLOBAIS");
		}
		setWhite();
		GUI.skin.font = letters;
		// Two names at 1220 and 1250, landing at 1410 and 1440 after sectionOffset.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 2 + 11), Screen.height + 1220 + Y + sectionOffset, 538f, 164f), "Klaus Brenner");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 9 + 11), Screen.height + 1250 + Y + sectionOffset, 538f, 164f), "Jan Kowalczyk");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 123, so 517 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 66), Screen.height + 1290 + Y + sectionOffset, 538f, 164f), "FINANCE DIRECTOR");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 66 - 32), Screen.height + 1290 + Y + sectionOffset, 538f, 164f), "DIRECTEUR DES FINANCES");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 66 - 23), Screen.height + 1290 + Y + sectionOffset, 538f, 164f), "DIRETTORE FINANZIARIO");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -72 - 64 = -136, so 504 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 72 - 64 + X), Screen.height + 1290 + Y + sectionOffset, 538f, 164f), "ФИНАНСОВЫЙ ДИРЕКТОР");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 66 + 13), Screen.height + 1290 + Y + sectionOffset, 538f, 164f), "FINANZVORSTAND");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 66 - 21), Screen.height + 1290 + Y + sectionOffset, 538f, 164f), "DIRECTOR DE FINANZAS");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 66 - 15), Screen.height + 1290 + Y + sectionOffset, 538f, 164f), "DIRECTOR FINANCEIRO");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name, Screen.width/2 - 58.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 12 + 11), Screen.height + 1330 + Y + sectionOffset, 538f, 164f), "Felix Roder");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 245, so 395 at width 1280. The LANG 1, 2, 5 and 6
			// branches widen the rect for their longer text.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 194 + 6), Screen.height + 1370 + Y + sectionOffset, 538f, 164f), "INTERNATIONAL MARKETING DIRECTOR");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 194 + 6 - 18), Screen.height + 1370 + Y + sectionOffset, 738f, 164f), "DIRECTEUR DU COMMERCE INTERNATIONAL");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 194 + 6 - 13), Screen.height + 1370 + Y + sectionOffset, 838f, 164f), "DIRETTORE MARKETING INTERNAZIONALE");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -77 - 194 + 6 = -265, so 375 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 77 - 194 + 6 + X), Screen.height + 1370 + Y + sectionOffset, 538f, 164f), "МЕЖДУНАРОДНЫЙ ДИРЕКТОР ПО МАРКЕТИНГУ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 62 - 194 + 6 - 12), Screen.height + 1370 + Y + sectionOffset, 538f, 164f), "INTERNATIONALER MARKETING DIREKTOR");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 72 - 194 + 6 - 7), Screen.height + 1370 + Y + sectionOffset, 838f, 164f), "DIRECTOR DE MARKETING INTERNACIONAL");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 72 - 196 + 6 - 9), Screen.height + 1370 + Y + sectionOffset, 838f, 164f), "DIRECTOR DE MARKETING INTERNACIONAL");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 50, so 590 at width 1280.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 + 7), Screen.height + 1410 + Y + sectionOffset, 538f, 164f), "Lara Voss");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 124, so 516 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 77 + 10), Screen.height + 1450 + Y + sectionOffset, 538f, 164f), "HEAD OF PRODUCING");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 77 + 10 - 16), Screen.height + 1450 + Y + sectionOffset, 538f, 164f), "CHEF DE PRODUCTION");
		}
		else if (LANG == 2)
		{
			// Moved 40 left of a base 2 pixels further left than LANG 0, with width 838: 640 - 126
			// - 40 = 474.
			GUI.Label(new Rect((float)(Screen.width / 2 - 59 - 77 + 10 - 40), Screen.height + 1450 + Y + sectionOffset, 838f, 164f), "CAPO DELLA PRODUZIONE");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 90 - 96 + 10 + X), Screen.height + 1450 + Y + sectionOffset, 538f, 164f), "РУКОВОДИТЕЛЬ ПРОИЗВОДСТВА");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 77 + 10 - 27), Screen.height + 1450 + Y + sectionOffset, 538f, 164f), "LEITER DER PRODUKTION");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 63 - 77 + 10 - 7), Screen.height + 1450 + Y + sectionOffset, 538f, 164f), "JEFE DE PRODUCCIÓN");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 63 - 77 + 10 - 7), Screen.height + 1450 + Y + sectionOffset, 538f, 164f), "CHEFE DE PRODUÇÃO");
		}
		setWhite();
		GUI.skin.font = letters;
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 16 + 10), Screen.height + 1490 + Y + sectionOffset, 538f, 164f), "Werner Kühl");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 210, so 430 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 164 + 11), Screen.height + 1530 + Y + sectionOffset, 538f, 164f), "HEAD OF PRODUCT MANAGEMENT");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 164 + 11 - 47), Screen.height + 1530 + Y + sectionOffset, 838f, 164f), "RESPONSABLE DE LA GESTION DE PRODUIT");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 164 + 11 - 19), Screen.height + 1530 + Y + sectionOffset, 838f, 164f), "CAPO DELLA GESTIONE PRODOTTO");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 107 - 164 + 11 + X), Screen.height + 1530 + Y + sectionOffset, 538f, 164f), "РУКОВОДИТЕЛЬ ПО УПРАВЛЕНИЮ ПРОДУКТАМИ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 62 - 164 + 11 - 19), Screen.height + 1530 + Y + sectionOffset, 838f, 164f), "LEITER DES PRODUKTMANAGEMENTS");
		}
		else if (LANG == 5)
		{
			// -66 - 164 + 11 - 7 + 17 = -209, one pixel right of the LANG 0 base.
			GUI.Label(new Rect((float)(Screen.width / 2 - 66 - 164 + 11 - 7 + 17), Screen.height + 1530 + Y + sectionOffset, 538f, 164f), "JEFE DE GESTIÓN DEL PRODUCTO");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 59 - 164 + 11 - 7 + 17), Screen.height + 1530 + Y + sectionOffset, 538f, 164f), "CHEFE DE GESTÃO DE PRODUTO");
		}
		setWhite();
		GUI.skin.font = letters;
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 3 + 14), Screen.height + 1570 + Y + sectionOffset, 538f, 164f), "Nils Becker");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 171, so 469 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 124 + 10), Screen.height + 1610 + Y + sectionOffset, 538f, 164f), "HEAD OF ART DEPARTMENT");
		}
		else if (LANG == 1)
		{
			// A nudge of 92 left with width 838: 640 - 171 - 92 = 377.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 124 + 10 - 92), Screen.height + 1610 + Y + sectionOffset, 838f, 164f), "RESPONSABLE DU DÉPARTEMENT DES ARTS");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 124 + 10 - 24), Screen.height + 1610 + Y + sectionOffset, 838f, 164f), "CAPO DEL SETTORE ARTISTICO");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -136 - 124 + 10 = -250, so 390 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 136 - 124 + 10 + X), Screen.height + 1610 + Y + sectionOffset, 538f, 164f), "РУКОВОДИТЕЛЬ ХУДОЖЕСТВЕННОГО ОТДЕЛА");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 124 + 10 - 23), Screen.height + 1610 + Y + sectionOffset, 538f, 164f), "LEITER DER KUNSTABTEILUNG");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 63 - 124 + 10 - 43), Screen.height + 1610 + Y + sectionOffset, 538f, 164f), "JEFE DEL DEPARTAMENTO DE ARTE");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 66 - 124 + 10 - 43), Screen.height + 1610 + Y + sectionOffset, 538f, 164f), "CHEFE DO DEPARTAMENTO DE ARTE");
		}
		setWhite();
		GUI.skin.font = letters;
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 33 + 21), Screen.height + 1650 + Y + sectionOffset, 538f, 164f), "Dieter Falk");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 159, so 481 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 121 + 19), Screen.height + 1690 + Y + sectionOffset, 538f, 164f), "HEAD OF PR – GSA REGION");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 121 + 19 - 97), Screen.height + 1690 + Y + sectionOffset, 838f, 164f), "RESPONSABLE DES RELATIONS PUBLIQUES");
		}
		else if (LANG == 2)
		{
			// The biggest shift of this chain, 164 left, with width 838: 640 - 159 - 164 = 317.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 121 + 19 - 164), Screen.height + 1690 + Y + sectionOffset, 838f, 164f), "CAPO DELLE PUBBLICHE RELAZIONI - GSA REGIONE");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 77 - 121 + 19 + X), Screen.height + 1690 + Y + sectionOffset, 538f, 164f), "РУКОВОДИТЕЛЬ PR - GSA РЕГИОН");
		}
		else if (LANG == 4)
		{
			// Width 938 with a base of -65 - 121 + 19 - 131 = -298, so 342 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 65 - 121 + 19 - 131), Screen.height + 1690 + Y + sectionOffset, 938f, 164f), "LEITER DER PR- ABTEILUNG GSA - REGIONEN");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 63 - 121 + 19 - 25), Screen.height + 1690 + Y + sectionOffset, 538f, 164f), "JEFE DE RRPP - GSA REGIONAL");
		}
		else if (LANG == 6)
		{
			// The LANG 6 branch uses its own constants that total -172, so 468 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 61 - 121 + 35 - 25), Screen.height + 1690 + Y + sectionOffset, 538f, 164f), "CHEFE DE QA - REGIÃO GSA");
		}
		setWhite();
		GUI.skin.font = letters;
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 24 + 27), Screen.height + 1730 + Y + sectionOffset, 538f, 164f), "Uwe Hartmann");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 165, so 475 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 123 + 15), Screen.height + 1770 + Y + sectionOffset, 538f, 164f), "HEAD OF QA & SUBMISSION");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 123 + 15 - 119 + 15), Screen.height + 1770 + Y + sectionOffset, 838f, 164f), "RESPONSABLE DE L’ASSURANCE DE QUALITÉ");
		}
		else if (LANG == 2)
		{
			// 236 further left with width 938: 640 - 165 - 236 = 239 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 123 + 15 - 236), Screen.height + 1770 + Y + sectionOffset, 938f, 164f), "CAPO ASSICURAZIONE QUALITATIVA INTERNA & PRESENTAZIONI");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -97 - 143 + 15 = -225, so 415 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 97 - 143 + 15 + X), Screen.height + 1770 + Y + sectionOffset, 538f, 164f), "РУКОВОДИТЕЛЬ QA  И ПРЕДСТАВЛЕНИЯ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 123 + 15 - 169), Screen.height + 1770 + Y + sectionOffset, 938f, 164f), "LEITER DER QUALITÄTSÜBERPRÜFUNG & VORLAGEN");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 60 - 123 + 15 - 19), Screen.height + 1770 + Y + sectionOffset, 538f, 164f), "JEFE DE QA Y PRESENTACIÓN");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 60 - 115 + 15 - 16), Screen.height + 1770 + Y + sectionOffset, 538f, 164f), "CHEFE DE QA & SUBMISSÃO");
		}
		setWhite();
		GUI.skin.font = letters;
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 10 + 22), Screen.height + 1810 + Y + sectionOffset, 538f, 164f), "Lukas Stein");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 69, so 571 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 37 + 25), Screen.height + 1850 + Y + sectionOffset, 538f, 164f), "PRODUCER");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 37 + 25 - 16), Screen.height + 1850 + Y + sectionOffset, 538f, 164f), "PRODUCTEUR");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 37 + 25 - 15), Screen.height + 1850 + Y + sectionOffset, 538f, 164f), "PRODUTTORE");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 53 - 37 + 29 + X), Screen.height + 1850 + Y + sectionOffset, 538f, 164f), "ПРОДЮСЕР");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 37 + 25 - 2), Screen.height + 1850 + Y + sectionOffset, 538f, 164f), "PRODUZENT");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 37 + 25 - 4), Screen.height + 1850 + Y + sectionOffset, 538f, 164f), "PRODUCTOR");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 53 - 37 + 25 - 4), Screen.height + 1850 + Y + sectionOffset, 538f, 164f), "PRODUÇÃO");
		}
		setWhite();
		GUI.skin.font = letters;
		// Two names at 1890 and 1920, with x tweaks of -69 and -47 from Screen.width/2.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 42 + 30), Screen.height + 1890 + Y + sectionOffset, 538f, 164f), "Matthias Kröger");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 20 + 30), Screen.height + 1920 + Y + sectionOffset, 538f, 164f), "Sven Holm");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is -61 - 96 + 25 = -132, so 508 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 61 - 96 + 25), Screen.height + 1960 + Y + sectionOffset, 538f, 164f), "PRODUCT MANAGERS");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 96 + 25 + 7), Screen.height + 1960 + Y + sectionOffset, 538f, 164f), "CHEF DE PRODUITS");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 96 + 25 - 6), Screen.height + 1960 + Y + sectionOffset, 538f, 164f), "DIRIGENTI PRODOTTO");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 96 + 25 + X), Screen.height + 1960 + Y + sectionOffset, 538f, 164f), "МЕНЕДЖЕРЫ ПРОДУКТОВ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 96 + 25 + 7), Screen.height + 1960 + Y + sectionOffset, 538f, 164f), "PRODUKTMANAGER");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 96 + 25 - 27), Screen.height + 1960 + Y + sectionOffset, 538f, 164f), "GERENTES DE PRODUCTO");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 63 - 96 + 25), Screen.height + 1960 + Y + sectionOffset, 538f, 164f), "PRODUCT MANAGERS");
		}
		setWhite();
		GUI.skin.font = letters;
		// Names at 2000 and 2030 in this block's units.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 38 + 26), Screen.height + 2000 + Y + sectionOffset, 538f, 164f), "Kai Lindner");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 31 + 26), Screen.height + 2030 + Y + sectionOffset, 538f, 164f), "Jonas Weber");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 149, so 491 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 118 + 26), Screen.height + 2070 + Y + sectionOffset, 538f, 164f), "LOCALISATION MANAGER");
		}
		else if (LANG == 1)
		{
			// The longer text moves 50 further left: 441 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 118 + 26 - 50), Screen.height + 2070 + Y + sectionOffset, 538f, 164f), "GESTIONNAIRE DE LOCALISATION");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 118 + 26 - 26), Screen.height + 2070 + Y + sectionOffset, 538f, 164f), "DIRIGENTE LOCALIZZAZIONE");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 118 + 26 + X), Screen.height + 2070 + Y + sectionOffset, 538f, 164f), "МЕНЕДЖЕР ЛОКАЛИЗАЦИИ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 118 + 26 - 12), Screen.height + 2070 + Y + sectionOffset, 538f, 164f), "LOKALISATIONSMANAGER");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 118 + 26 - 37), Screen.height + 2070 + Y + sectionOffset, 538f, 164f), "GERENTE DE LOCALIZACIONES");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 64 - 118 + 26), Screen.height + 2070 + Y + sectionOffset, 538f, 164f), "LOCALIZATION MANAGER");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 51.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 20 + 26), Screen.height + 2110 + Y + sectionOffset, 538f, 164f), "Erik Sommer");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 112, so 528 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 81 + 26), Screen.height + 2150 + Y + sectionOffset, 538f, 164f), "ART DEPARTMENT");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 81 + 26 - 44), Screen.height + 2150 + Y + sectionOffset, 538f, 164f), "DÉPARTEMENT DES ARTS");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 81 + 26 - 22), Screen.height + 2150 + Y + sectionOffset, 538f, 164f), "REPARTO ARTISTICO");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 81 + 26 + X), Screen.height + 2150 + Y + sectionOffset, 538f, 164f), "ОТДЕЛ ИСКУССТВА");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 81 + 26 - 2), Screen.height + 2150 + Y + sectionOffset, 538f, 164f), "KUNSTABTEILUNG");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 81 + 26 - 47), Screen.height + 2150 + Y + sectionOffset, 538f, 164f), "DEPARTAMENTO DE ARTE");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 81 + 26 - 47), Screen.height + 2150 + Y + sectionOffset, 538f, 164f), "DEPARTAMENTO DE ARTE");
		}
		setWhite();
		GUI.skin.font = letters;
		// Three names 30 apart (2190, 2220, 2250), each with its own x.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 42 + 26), Screen.height + 2190 + Y + sectionOffset, 538f, 164f), "Carla-Marie Weiß");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 24 + 26), Screen.height + 2220 + Y + sectionOffset, 538f, 164f), "Sipho Ndlovu");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 51 + 26), Screen.height + 2250 + Y + sectionOffset, 538f, 164f), "Vera Sokolowa");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 182, so 458 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 162 + 37), Screen.height + 2290 + Y + sectionOffset, 538f, 164f), "QA & SUBMISSION MANAGERS");
		}
		else if (LANG == 1)
		{
			// 196 further left with width 938: 640 - 182 - 196 = 262.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 162 + 37 - 196), Screen.height + 2290 + Y + sectionOffset, 938f, 164f), "ASSURANCE DE LA QUALITÉ & GESTIONNAIRE DE SOUMISSION");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 162 + 37 - 227), Screen.height + 2290 + Y + sectionOffset, 938f, 164f), "ASSICURAZIONE QUALITATIVA INTERNA & DIRIGENTI PRESENTAZIONI");
		}
		else if (LANG == 3)
		{
			// Width 700 with a LANG 3 base of -209 - 162 + 37 = -334, so 306 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 209 - 162 + 37 + X), Screen.height + 2290 + Y + sectionOffset, 700f, 164f), "МЕНЕДЖЕРЫ QA (КОНТРОЛЯ КАЧЕСТВА) И ПРЕДСТАВЛЕНИЯ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 62 - 162 + 37 - 111), Screen.height + 2290 + Y + sectionOffset, 838f, 164f), "QUALITÄTSÜBERPRÜFUNG & VORLAGENMANAGE");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 162 + 37 - 37), Screen.height + 2290 + Y + sectionOffset, 538f, 164f), "QA Y GERENTES DE PRESENTACIÓN");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 162 + 37), Screen.height + 2290 + Y + sectionOffset, 538f, 164f), "QA & SUBMISSION MANAGERS");
		}
		setWhite();
		GUI.skin.font = letters;
		// Last names drawn with sectionOffset 190: 2330 to 2390, landing at 2520 to 2580.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 41 + 32), Screen.height + 2330 + Y + sectionOffset, 538f, 164f), "Peter Lorenz");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 23 + 32), Screen.height + 2360 + Y + sectionOffset, 538f, 164f), "Rafael Souza");
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 43 + 32), Screen.height + 2390 + Y + sectionOffset, 538f, 164f), "Moritz Engel");
		// sectionOffset drops to 170, pulling every later item 20 up. The heading listed at 2450
		// lands at 2620, 40 below the last name at 2390 + 190 = 2580, the same gap as elsewhere.
		sectionOffset = 170;
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 85, so 555 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 72 + 44), Screen.height + 2450 + Y + sectionOffset, 538f, 164f), "VIDEO CUTTER");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 72 + 44 - 2), Screen.height + 2450 + Y + sectionOffset, 538f, 164f), "COUPE-VIDÉO");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 72 + 44 - 30), Screen.height + 2450 + Y + sectionOffset, 538f, 164f), "MONTATORE VIDEO");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -64 - 72 + 44 = -92, so 548 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 64 - 72 + 44 + X), Screen.height + 2450 + Y + sectionOffset, 538f, 164f), "ВИДЕОМОНТАЖЕР");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 72 + 44 - 17), Screen.height + 2450 + Y + sectionOffset, 538f, 164f), "VIDEOSCHNEIDER");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 72 + 44 - 40), Screen.height + 2450 + Y + sectionOffset, 538f, 164f), "CORTADOR DE VÍDEO");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 72 + 44 - 40), Screen.height + 2450 + Y + sectionOffset, 538f, 164f), "CORTADOR DE VÍDEO");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 56.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 37 + 38), Screen.height + 2490 + Y + sectionOffset, 538f, 164f), "Paolo Greco");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 150, so 490 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 135 + 42), Screen.height + 2530 + Y + sectionOffset, 538f, 164f), "SOCIAL MEDIA MANAGER");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 135 + 42 - 69), Screen.height + 2530 + Y + sectionOffset, 538f, 164f), "GESTIONNAIRE DES RÉSEAUX SOCIAUX");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 135 + 42 - 7), Screen.height + 2530 + Y + sectionOffset, 538f, 164f), "DIRIGENTE SOCIAL MEDIA");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 88 - 135 + 42 + X), Screen.height + 2530 + Y + sectionOffset, 538f, 164f), "МЕНЕДЖЕР СОЦИАЛЬНЫХ СЕТЕЙ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 135 + 42), Screen.height + 2530 + Y + sectionOffset, 538f, 164f), "SOCIAL MEDIA MANAGER");
		}
		else if (LANG == 5)
		{
			// A combined nudge of 77: 640 - 150 - 77 = 413 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 135 + 42 - 65 - 12), Screen.height + 2530 + Y + sectionOffset, 538f, 164f), "ADMINISTRADOR DE REDES SOCIALES");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 135 + 42), Screen.height + 2530 + Y + sectionOffset, 538f, 164f), "SOCIAL MEDIA MANAGER");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 53.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 34 + 38), Screen.height + 2570 + Y + sectionOffset, 538f, 164f), "Sabine Krause");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 190, so 450 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 171 + 38), Screen.height + 2610 + Y + sectionOffset, 538f, 164f), "JUNIOR MARKETING MANAGER");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 171 + 38 - 12), Screen.height + 2610 + Y + sectionOffset, 538f, 164f), "DIRECTEUR DU MARKETING JUNIOR");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 171 + 38 + 15), Screen.height + 2610 + Y + sectionOffset, 538f, 164f), "SUPERVISIORE MARKETING");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 171 + 38 + X), Screen.height + 2610 + Y + sectionOffset, 538f, 164f), "МЛАДШИЙ МЕНЕДЖЕР ПО МАРКЕТИНГУ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 171 + 38), Screen.height + 2610 + Y + sectionOffset, 538f, 164f), "JUNIOR MARKETING MANAGER");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 171 + 38 - 16), Screen.height + 2610 + Y + sectionOffset, 538f, 164f), "GERENTE JÚNIOR DE MÁRQUETING");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 171 + 38), Screen.height + 2610 + Y + sectionOffset, 538f, 164f), "JUNIOR MARKETING MANAGER");
		}
		setWhite();
		GUI.skin.font = letters;
		// The longer name gets -62 + 44, so Screen.width/2 - 75.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 62 + 44), Screen.height + 2650 + Y + sectionOffset, 538f, 164f), "Nadine Hoffmeister");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 245, so 395 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 223 + 35), Screen.height + 2690 + Y + sectionOffset, 538f, 164f), "SUPPORT & COMMUNITY MANAGEMENT");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 223 + 35 - 28), Screen.height + 2690 + Y + sectionOffset, 838f, 164f), "SUPPORT & GESTIONNAIRE DE COMMUNAUTÉ");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 223 + 35 + 24), Screen.height + 2690 + Y + sectionOffset, 538f, 164f), "GESTIONE ASSISTENZA & COMUNITÀ");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 223 + 35 + X), Screen.height + 2690 + Y + sectionOffset, 538f, 164f), "УПРАВЛЕНИЕ ПОДДЕРЖКИ И СООБЩЕСТВА");
		}
		else if (LANG == 4)
		{
			// 46 further left with width 838: 349 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 223 + 35 - 46), Screen.height + 2690 + Y + sectionOffset, 838f, 164f), "BETREUUNGS & GEMEINSCHAFTSMANAGEMENT");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 223 + 35), Screen.height + 2690 + Y + sectionOffset, 538f, 164f), "SOPORTE Y GESTIÓN DE LA COMUNIDAD");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 223 + 35), Screen.height + 2690 + Y + sectionOffset, 538f, 164f), "SUPPORT & COMMUNITY MANAGEMENT");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 41.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 29 + 45), Screen.height + 2730 + Y + sectionOffset, 538f, 164f), "Ole Jansen");
		GUI.skin.font = titulo;
		setWhite();
		// White title label with no LANG chain, 120 below the name above (2850 vs 2730).
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 103 + 45), Screen.height + 2850 + Y + sectionOffset, 538f, 164f), "OBVONO GAMES UK");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 127, so 513 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 115 + 45), Screen.height + 2910 + Y + sectionOffset, 538f, 164f), "MANAGING DIRECTOR");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 115 + 45 + 2), Screen.height + 2910 + Y + sectionOffset, 538f, 164f), "DIRECTEUR GÉNÉRAL");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 115 + 45 - 18), Screen.height + 2910 + Y + sectionOffset, 538f, 164f), "DIRETTORE GESTIONALE");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -57 - 130 + 45 = -142, so 498 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 130 + 45 + X), Screen.height + 2910 + Y + sectionOffset, 538f, 164f), "УПРАВЛЯЮЩИЙ ДИРЕКТОР");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 115 + 45 + 6), Screen.height + 2910 + Y + sectionOffset, 538f, 164f), "GESCHÄFTSFÜHRER");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 115 + 45 + 12), Screen.height + 2910 + Y + sectionOffset, 538f, 164f), "DIRECTOR GENERAL");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 47 - 115 + 45 + 12), Screen.height + 2910 + Y + sectionOffset, 538f, 164f), "DIRECTOR GERAL");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 63.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 58 + 52), Screen.height + 2950 + Y + sectionOffset, 538f, 164f), "Robert Ellis");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 158, so 482 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 149 + 48), Screen.height + 2990 + Y + sectionOffset, 538f, 164f), "HEAD OF MARKETING & PR");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 149 + 48 - 42), Screen.height + 2990 + Y + sectionOffset, 538f, 164f), "DIRECTEUR DU MARKETING & PR");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 149 + 48 - 11), Screen.height + 2990 + Y + sectionOffset, 538f, 164f), "CAPO DEL MARKETING & PR");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -57 - 230 + 48 = -239, so 401 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 230 + 48 + X), Screen.height + 2990 + Y + sectionOffset, 538f, 164f), "РУКОВОДИТЕЛЬ ОТДЕЛА МАРКЕТИНГА И PR");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 149 + 48 - 94), Screen.height + 2990 + Y + sectionOffset, 538f, 164f), "LEITER DER MARKETING & PR ABTEILUNG");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 149 + 48 - 18), Screen.height + 2990 + Y + sectionOffset, 538f, 164f), "JEFE DE MARKETING Y RRPP");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 60 - 149 + 48), Screen.height + 2990 + Y + sectionOffset, 538f, 164f), "HEAD OF MARKETING & PR");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 37.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 35 + 55), Screen.height + 3030 + Y + sectionOffset, 538f, 164f), "Neil Carter");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 83, so 557 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 76 + 50), Screen.height + 3070 + Y + sectionOffset, 538f, 164f), "PR MANAGER");
		}
		else if (LANG == 1)
		{
			// A shift of 180 with width 838: 640 - 83 - 180 = 377.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 76 + 50 - 180), Screen.height + 3070 + Y + sectionOffset, 838f, 164f), "GESTIONNAIRE DES RELATIONS PUBLIQUES");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 76 + 50 - 5), Screen.height + 3070 + Y + sectionOffset, 538f, 164f), "DIRIGENTE PR");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 76 + 50 + X), Screen.height + 3070 + Y + sectionOffset, 538f, 164f), "PR-МЕНЕДЖЕР");
		}
		else if (LANG == 4)
		{
			// 131 left of base: 640 - 83 - 131 = 426 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 76 + 50 - 131), Screen.height + 3070 + Y + sectionOffset, 538f, 164f), "DIREKTOR ÖFFENTLICHKEITSARBEIT");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 76 + 50 - 31), Screen.height + 3070 + Y + sectionOffset, 538f, 164f), "GERENTE DE RRPP");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 76 + 50), Screen.height + 3070 + Y + sectionOffset, 538f, 164f), "PR MANAGER");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 48.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 47 + 56), Screen.height + 3110 + Y + sectionOffset, 538f, 164f), "Rhys Morgan");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 189, so 451 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 176 + 44), Screen.height + 3150 + Y + sectionOffset, 538f, 164f), "NATIONAL ACCOUNT MANAGER");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 176 + 44 - 49), Screen.height + 3150 + Y + sectionOffset, 538f, 164f), "GESTIONNAIRE DE COMPTE NATIONAL");
		}
		else if (LANG == 2)
		{
			// 111 further left with width 938: 340 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 176 + 44 - 111), Screen.height + 3150 + Y + sectionOffset, 938f, 164f), "RESPONSABILE PORTAFOGLIO CLIENTI NAZIONALE");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 87 - 176 + 44 + X), Screen.height + 3150 + Y + sectionOffset, 538f, 164f), "МЕНЕДЖЕР ПО НАЦИОНАЛЬНЫМ СЧЕТАМ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 176 + 44 - 15), Screen.height + 3150 + Y + sectionOffset, 538f, 164f), "NATIONALER KUNDENBETREUER");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 62 - 176 + 44 - 30), Screen.height + 3150 + Y + sectionOffset, 538f, 164f), "GERENTE DE CUENTAS NACIONALES");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 176 + 44), Screen.height + 3150 + Y + sectionOffset, 538f, 164f), "NATIONAL ACCOUNT MANAGER");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 50.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 51 + 58), Screen.height + 3190 + Y + sectionOffset, 538f, 164f), "Iain Fraser");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 113, so 527 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 111 + 55), Screen.height + 3230 + Y + sectionOffset, 538f, 164f), "FINANCE MANAGER");
		}
		else if (LANG == 1)
		{
			// The longer text moves 78 left: 449 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 111 + 55 - 78), Screen.height + 3230 + Y + sectionOffset, 538f, 164f), "GESTIONNAIRE DES FINANCES");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 111 + 55 - 27), Screen.height + 3230 + Y + sectionOffset, 538f, 164f), "DIRIGENTE FINANZIARIO");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 67 - 111 + 55 + X), Screen.height + 3230 + Y + sectionOffset, 538f, 164f), "МЕНЕДЖЕР ФИНАНСОВ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 111 + 55 - 16), Screen.height + 3230 + Y + sectionOffset, 538f, 164f), "FINANZEN MANAGER");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 111 + 55 - 30), Screen.height + 3230 + Y + sectionOffset, 538f, 164f), "GERENTE DE FINANZAS");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 111 + 55), Screen.height + 3230 + Y + sectionOffset, 538f, 164f), "FINANCE MANAGER");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 39.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 42 + 60), Screen.height + 3270 + Y + sectionOffset, 538f, 164f), "Fiona Blake");
		GUI.skin.font = titulo;
		setWhite();
		// White title label with no LANG chain, 80 below the name above (3350 vs 3270).
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 122 + 53), Screen.height + 3350 + Y + sectionOffset, 538f, 164f), "OBVONO GAMES USA");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 209, so 431 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 197 + 45), Screen.height + 3410 + Y + sectionOffset, 538f, 164f), "VICE PRESIDENT NORTH AMERICA");
		}
		else if (LANG == 1)
		{
			// Width 838 with 47 more to the left: 384 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 197 + 45 - 47), Screen.height + 3410 + Y + sectionOffset, 838f, 164f), "VICE-PRÉSIDENT DE L’AMÉRIQUE DU NORD");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 197 + 45 - 27), Screen.height + 3410 + Y + sectionOffset, 538f, 164f), "VICE PRESIDENTE AMERICA DEL NORD");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 197 + 45 + X), Screen.height + 3410 + Y + sectionOffset, 538f, 164f), "ВИЦЕ-ПРЕЗИДЕНТ СЕВЕРНОЙ АМЕРИКИ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 197 + 45 + 8), Screen.height + 3410 + Y + sectionOffset, 538f, 164f), "VIZE PRÄSIDENT NORDAMERIKA");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 197 + 45 - 41), Screen.height + 3410 + Y + sectionOffset, 538f, 164f), "VICEPRESIDENTE EN AMÉRICA DEL NORTE");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 197 + 45), Screen.height + 3410 + Y + sectionOffset, 538f, 164f), "VICE PRESIDENT NORTH AMERICA");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 64.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 72 + 65), Screen.height + 3450 + Y + sectionOffset, 538f, 164f), "Robert Ellis");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// From here most headings use width 798. This heading starts at Screen.width/2 - 300,
			// so 340 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 278 + 35), Screen.height + 3490 + Y + sectionOffset, 798f, 164f), "VICE PRESIDENT SALES NORTH AMERICA & ASIA");
		}
		else if (LANG == 1)
		{
			// 100 further left with width 998: 640 - 300 - 100 = 240.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 278 + 35 - 67 - 33), Screen.height + 3490 + Y + sectionOffset, 998f, 164f), "VICE-PRÉSIDENT DES VENTES EN AMÉRIQUE DU NORD & EN ASIE");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 278 + 35 - 27), Screen.height + 3490 + Y + sectionOffset, 798f, 164f), "VICE PRESIDENTE VENDITE AMERICA DEL NORD & ASIA");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -117 - 278 + 35 = -360, so 280 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 117 - 278 + 35 + X), Screen.height + 3490 + Y + sectionOffset, 798f, 164f), "ВИЦЕ-ПРЕЗИДЕНТ ПО ПРОДАЖАМ В СЕВЕРНОЙ АМЕРИКЕ И АЗИИ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 278 + 35 + 5), Screen.height + 3490 + Y + sectionOffset, 798f, 164f), "VIZE PRÄSIDENT SALES NORDAMERIKA & ASIEN");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 278 + 35 - 63), Screen.height + 3490 + Y + sectionOffset, 798f, 164f), "VICEPRESIDENTE DE VENTAS EN AMÉRICA DEL NORTE Y ASIA");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 278 + 35), Screen.height + 3490 + Y + sectionOffset, 798f, 164f), "VICE PRESIDENT SALES NORTH AMERICA & ASIA");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 50.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 60 + 67), Screen.height + 3530 + Y + sectionOffset, 538f, 164f), "Dana Brooks");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 73, so 567 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 86 + 70), Screen.height + 3570 + Y + sectionOffset, 798f, 164f), "HEAD OF PR");
		}
		else if (LANG == 1)
		{
			// 168 left of base: 640 - 73 - 168 = 399 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 86 + 70 - 168), Screen.height + 3570 + Y + sectionOffset, 798f, 164f), "DIRECTEUR DES RELATIONS PUBLIQUES");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 86 + 70 - 12), Screen.height + 3570 + Y + sectionOffset, 798f, 164f), "CAPO DEL PR");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 87 - 86 + 70 + X), Screen.height + 3570 + Y + sectionOffset, 798f, 164f), "РУКОВОДИТЕЛЬ PR");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 86 + 70 - 98), Screen.height + 3570 + Y + sectionOffset, 798f, 164f), "LEITER DER PR- ABTEILUNG");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 86 + 70 - 25), Screen.height + 3570 + Y + sectionOffset, 798f, 164f), "JEFE DE RRPP");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 86 + 70), Screen.height + 3570 + Y + sectionOffset, 798f, 164f), "HEAD OF PR");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 46.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 55 + 66), Screen.height + 3610 + Y + sectionOffset, 538f, 164f), "Jamie L. Cole");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 246, so 394 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 233 + 44), Screen.height + 3650 + Y + sectionOffset, 798f, 164f), "PR, MARKETING & SALES COORDINATOR");
		}
		else if (LANG == 1)
		{
			// 112 further left with width 998: 282 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 233 + 44 - 112), Screen.height + 3650 + Y + sectionOffset, 998f, 164f), "COORDONNATRICE DES PR, DU MARKETING & DES VENTES");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 233 + 44 - 12), Screen.height + 3650 + Y + sectionOffset, 798f, 164f), "COORDINATORE PR, MARKETING & VENDITE");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 85 - 233 + 44 + X), Screen.height + 3650 + Y + sectionOffset, 798f, 164f), "PR, МАРКЕТИНГ И КООРДИНАТОР ПО ПРОДАЖАМ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 233 + 44 - 10), Screen.height + 3650 + Y + sectionOffset, 798f, 164f), "PR, MARKETING & SALES KOORDINATOR");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 233 + 44 - 45), Screen.height + 3650 + Y + sectionOffset, 798f, 164f), "COORDINADOR DE RRPP, MARKETING Y VENTAS");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 233 + 44), Screen.height + 3650 + Y + sectionOffset, 798f, 164f), "PR, MARKETING & SALES COORDINATOR");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 70.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 77 + 64), Screen.height + 3690 + Y + sectionOffset, 538f, 164f), "Megan Ward");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 215, so 425 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 203 + 45), Screen.height + 3730 + Y + sectionOffset, 798f, 164f), "BUSINESS OPERATIONS MANAGER");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 203 + 45 - 75), Screen.height + 3730 + Y + sectionOffset, 798f, 164f), "DIRECTEUR DES OPÉRATIONS COMMERCIALES");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 203 + 45 - 11), Screen.height + 3730 + Y + sectionOffset, 798f, 164f), "DIRIGENTE OPERAZIONI COMMERCIALI");
		}
		else if (LANG == 3)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 54 - 203 + 45 + X), Screen.height + 3730 + Y + sectionOffset, 798f, 164f), "МЕНЕДЖЕР ПО БИЗНЕС ОПЕРАЦИЯМ");
		}
		else if (LANG == 4)
		{
			// The shorter text moves 93 right: 640 - 215 + 93 = 518 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 203 + 45 + 93), Screen.height + 3730 + Y + sectionOffset, 798f, 164f), "GESCHÄFTSLEITER");
		}
		else if (LANG == 5)
		{
			// 91 further left for the longest text of this chain: 334 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 203 + 45 - 91), Screen.height + 3730 + Y + sectionOffset, 798f, 164f), "GERENTE DE OPERACIONES PARA LOS NEGOCIOS");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 203 + 45), Screen.height + 3730 + Y + sectionOffset, 798f, 164f), "BUSINESS OPERATIONS MANAGER");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at Screen.width/2 - 61.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 69 + 65), Screen.height + 3770 + Y + sectionOffset, 538f, 164f), "Carmen Ortiz");
		GUI.skin.font = titulo;
		setWhite();
		// White title label with no LANG chain, 80 below the name above (3850 vs 3770).
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 146 + 60), Screen.height + 3850 + Y + sectionOffset, 538f, 164f), "OBVONO GAMES DIGITAL");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 128. LANG 0 and LANG 1 share this x.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 128 + 57), Screen.height + 3910 + Y + sectionOffset, 798f, 164f), "MANAGING DIRECTOR");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 128 + 57), Screen.height + 3910 + Y + sectionOffset, 798f, 164f), "DIRECTEUR GÉNÉRAL");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 128 + 57 - 20), Screen.height + 3910 + Y + sectionOffset, 798f, 164f), "DIRETTORE GESTIONALE");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -75 - 128 + 57 = -146, so 494 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 75 - 128 + 57 + X), Screen.height + 3910 + Y + sectionOffset, 798f, 164f), "УПРАВЛЯЮЩИЙ ДИРЕКТОР");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 128 + 57 + 6), Screen.height + 3910 + Y + sectionOffset, 798f, 164f), "GESCHÄFTSFÜHRER");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 128 + 57 + 7), Screen.height + 3910 + Y + sectionOffset, 798f, 164f), "DIRECTOR GENERAL");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 41 - 128 + 52 + 7), Screen.height + 3910 + Y + sectionOffset, 798f, 164f), "DIRECTOR GERAL");
		}
		setWhite();
		GUI.skin.font = letters;
		// Single name at -57 - 74 + 15 + 55 = -61 from Screen.width/2.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 74 + 15 + 55), Screen.height + 3950 + Y + sectionOffset, 538f, 164f), "Graham Pike");
		GUI.skin.font = titulo;
		setTitleColor();
		if (LANG == 0)
		{
			// Base x is Screen.width/2 - 122, so 518 at width 1280.
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 125 + 60), Screen.height + 3990 + Y + sectionOffset, 798f, 164f), "PRODUCT MANAGER");
		}
		else if (LANG == 1)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 125 + 60), Screen.height + 3990 + Y + sectionOffset, 798f, 164f), "CHEF DE PRODUITS");
		}
		else if (LANG == 2)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 125 + 60 - 14), Screen.height + 3990 + Y + sectionOffset, 798f, 164f), "DIRIGENTE PRODOTTO");
		}
		else if (LANG == 3)
		{
			// The LANG 3 base is -89 - 125 + 60 = -154, so 486 + X.
			GUI.Label(new Rect((float)(Screen.width / 2 - 89 - 125 + 60 + X), Screen.height + 3990 + Y + sectionOffset, 798f, 164f), "МЕНЕДЖЕР ПО ПРОДУКЦИИ");
		}
		else if (LANG == 4)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 125 + 60 + 6), Screen.height + 3990 + Y + sectionOffset, 798f, 164f), "PRODUKTMANAGER");
		}
		else if (LANG == 5)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 125 + 60 - 31), Screen.height + 3990 + Y + sectionOffset, 798f, 164f), "DIRECTOR DE PRODUCTO");
		}
		else if (LANG == 6)
		{
			GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 125 + 60), Screen.height + 3990 + Y + sectionOffset, 798f, 164f), "PRODUCT MANAGER");
		}
		setWhite();
		GUI.skin.font = letters;
		// Last scrolling item, at Screen.height + 4200 + Y with sectionOffset 170. The end
		// threshold in the done check is timed against this offset, so entries placed further down
		// would still be below the view when the menu loads.
		GUI.Label(new Rect((float)(Screen.width / 2 - 57 - 89 + 15 + 60), Screen.height + 4030 + Y + sectionOffset, 538f, 164f), "Stuart Dunlop");
		// Fixed overlays come last so they paint over every scrolling item. The bars cover y 0 to
		// 300 and Screen.height - 300 to Screen.height, leaving a window Screen.height - 600 tall
		// (480 on a 1080-high screen). Below 600 pixels of height the bars overlap and hide all
		// text.
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, 300f), bar_up, ScaleMode.StretchToFill, true);
		// The 533 x 300 top logo is centred (Screen.width/2 - 266) and raised 30 pixels. It is
		// drawn after bar_up so it shows on top of the bar.
		GUI.DrawTexture(new Rect((float)(Screen.width / 2 - 266), -30f, 533f, 300f), mechs_logo, ScaleMode.StretchToFill, true);
		// The bottom bar is drawn last, so it hides items still rising from below the screen,
		// including the camel logo at start.
		GUI.DrawTexture(new Rect(0f, (float)(Screen.height - 300), Screen.width, 300f), bar_down, ScaleMode.StretchToFill, true);
	}

	/// <summary>
	/// Unity creates components itself. This constructor sets nothing, and the starting state comes
	/// from Start.
	/// </summary>
	public Creditos()
	{
	}
}
