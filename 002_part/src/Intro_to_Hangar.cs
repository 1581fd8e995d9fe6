/*
 * Plays a full-screen intro movie with its soundtrack, optionally draws timed subtitles over it,
 * then loads the "to_Incision" scene. Start reads language, volume and subtitle settings from
 * PlayerPrefs and starts the movie and its audio together. OnGUI draws the movie each GUI pass,
 * calls IntroText for the subtitles and watches for the movie's end or a left click. Update
 * watches for Escape. All exits set the shared Lets_Load flag to 1, and Update then loads the next
 * scene after a 0.1 second delay, so the scene load happens only in Update.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity component that drives the intro screen; its public fields are serialized, so the Inspector
/// supplies the movie, the font and any offsets.
/// </summary>
[Serializable]
public class Intro_to_Hangar : MonoBehaviour
{
	/// <summary>
	/// Seconds accumulated in Update since Lets_Load became 1; the scene load fires once this
	/// reaches 0.1.
	/// </summary>
	public float tmpTempo;
	/// <summary>
	/// Set to 1 just before the scene load is requested.
	/// </summary>
	public int locked;
	public int current_level = -1;
	public int img_type = -1;
	public int str_message = -1;
	public Texture2D blackTexture;
	/// <summary>
	/// Intro movie drawn full screen in OnGUI; its embedded audio track is routed through this
	/// object's AudioSource in Start.
	/// </summary>
	public MovieTexture dropmovie;
	public float counter = 1f;
	/// <summary>
	/// Becomes 1 when the player clicks to skip, which stops the movie from being drawn and stops
	/// the click check from running again.
	/// </summary>
	public int passar;
	public Font aFont16;
	/// <summary>
	/// Subtitle language index from PlayerPrefs; IntroText has branches for 0 to 5, and any other
	/// value draws no text.
	/// </summary>
	public int LANG;
	/// <summary>
	/// Subtitles are drawn only when this is 1; Start overwrites the default of 1 with the saved
	/// "Text" preference.
	/// </summary>
	public int DText = 1;
	/// <summary>
	/// XA, XA2 and Y1 are pixel nudges added to some subtitle positions (XA to first lines, XA2 to
	/// second lines, Y1 to the lower row). Being public they can be set in the Inspector; otherwise
	/// they are 0 and have no effect.
	/// </summary>
	public int XA;
	public int XA2;
	public int Y;
	public int Y1;
	public int X;
	/// <summary>
	/// Exit flag shared by Update and OnGUI: 0 while the intro plays, 1 once it should end. OnGUI
	/// stops drawing the movie, and Update starts the load countdown, as soon as it is 1.
	/// </summary>
	public int Lets_Load;
	/// <summary>
	/// Subtitle clock compared against the time windows in IntroText; it is never reset, so the
	/// cues play once per scene load.
	/// </summary>
	public float timeT;

	/// <summary>
	/// Runs once before the first Update and OnGUI, so the settings and playback are in place
	/// before anything is drawn.
	/// </summary>
	public virtual void Start()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved language the English
		// branch (0) is used.
		LANG = PlayerPrefs.GetInt("LANGUAGE");
		Screen.showCursor = false;
		// Uses the AudioSource on this GameObject to play the movie's soundtrack, because the
		// movie texture only supplies the picture.
		audio.clip = dropmovie.audioClip;
		// A missing "MasterVolume" key reads as 0.0, which leaves the intro silent until a volume
		// has been saved.
		float aFloat = PlayerPrefs.GetFloat("MasterVolume");
		// A missing "Text" key reads as 0, so subtitles stay off unless the setting was saved as
		// 1.
		DText = PlayerPrefs.GetInt("Text");
		audio.volume = aFloat;
		// Audio and movie are started back to back so the soundtrack lines up with the picture.
		audio.Play();
		dropmovie.Play();
	}

	/// <summary>
	/// Handles the keyboard skip and performs the delayed scene load requested through Lets_Load.
	/// </summary>
	public virtual void Update()
	{
		// The countdown runs only after some path has set Lets_Load to 1, which may be OnGUI
		// (movie ended, click, no movie) or Escape below.
		if (1 == Lets_Load)
		{
			tmpTempo += Time.deltaTime;
			// Example: at 60 fps, deltaTime is about 0.0167, so the load fires on roughly the
			// sixth frame after the flag is set. Every Update after the threshold requests the
			// load again until Unity switches scenes.
			if ((tmpTempo >= 0.1f))
			{
				locked = 1;
				// Application.LoadLevel needs "to_Incision" to be in the build's scene list.
				Application.LoadLevel("to_Incision");
			}
		}
		// Escape is checked after the countdown block, so a press only sets the flag and the
		// countdown starts on the next frame. Unlike a click, this path does not stop the audio.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Lets_Load = 1;
		}
	}

	/// <summary>
	/// Draws the subtitle for the current moment. The outer if chain picks the language by LANG.
	/// The inner else-if chain picks the first time window that contains timeT, so at most one cue
	/// (one to three labels) is drawn per call. Outside every window, including the small gaps
	/// between cues and after the last one, nothing is drawn. Each label is a fixed Rect: x is half
	/// the screen width minus a hand-tuned offset per string, and y is a fixed distance above the
	/// bottom edge.
	/// </summary>
	public virtual void IntroText()
	{
		// OnGUI also adds Time.deltaTime after calling this, and Unity calls OnGUI once per GUI
		// event. The window bounds below are therefore sums of deltaTime over calls, not seconds
		// of playback.
		timeT += Time.deltaTime;
		// LANG 0 draws the English cues.
		if (0 == LANG)
		{
			// The font is assigned on every call because GUI.skin is shared GUI state and is not
			// kept per script.
			GUI.skin.font = aFont16;
			// Only this first window uses >=; later windows use strict bounds, so a value exactly
			// on a bound (for example 150) falls into no window.
			if (timeT >= 5 && timeT < 22)
			{
				// The int division truncates an odd width. Example: on a 1280x720 screen this
				// label starts at x = 640 - 200 = 440, y = 720 - 53 = 667.
				GUI.Label(new Rect((Screen.width / 2 - 200), (Screen.height - 53), 800, 60), "Not long ago, there was peace in the inner systems.");
			}
			else if (timeT > 24 && timeT < 64)
			{
				// Two-line cues use rows at height - 61 and height - 41, 20 pixels apart. Example
				// on 1280x720: the first line starts at (268, 659) and the second at (398, 679 +
				// Y1).
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172), (Screen.height - 61), 1800, 60), "United under the flag of the United Space Federation, hostilities between planets laid dormant,");
				// The leading spaces in the string shift the short continuation to the right
				// within its row.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42), (Screen.height - 41 + Y1), 1800, 60), "                                        but not forgotten.");
			}
			else if (timeT > 69 && timeT < 111)
			{
				// XA and XA2 are added here, so Inspector values move both lines of this cue
				// horizontally.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + XA), (Screen.height - 61), 1800, 60), "But after the war, the United Space Federation lost its political and military power.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + XA2), (Screen.height - 41 + Y1), 1800, 60), "Warlords rose to power and old tensions came back.");
			}
			else if (timeT > 118 && timeT < 150)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + XA), (Screen.height - 61), 1800, 60), "The Tzanar Union - a regional power and once a strong provider of troops and equipment ");
				// A fixed +152 takes the place of XA2 on this second line, so only the first line
				// responds to XA.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 152), (Screen.height - 41 + Y1), 1800, 60), "for the USF - massed its army.");
			}
			else if (timeT > 150 && timeT < 179)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + XA), (Screen.height - 61), 1800, 60), "Their homeland wasted and dried out by excessive refining and manufacturing, it was time  ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 179), (Screen.height - 41 + Y1), 1800, 60), "to expand its borders.");
			}
			else if (timeT > 181 && timeT < 217)
			{
				// Here the first line is fixed and only the second line takes XA2.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 125), (Screen.height - 61), 1800, 60), "First by claiming disputed backwater colonies near their home world.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + XA2), (Screen.height - 41 + Y1), 1800, 60), "And then targeting smaller governments of weaker political power.");
			}
			else if (timeT > 227 && timeT < 271)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 183), (Screen.height - 61), 1800, 60), "Ploxis was occupied in 8 days. Nadix took 6 days.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 135), (Screen.height - 41 + Y1), 1800, 60), "Tzanar\'s next target is the planet Genai, a small but rich agriworld in the Oberon system.");
			}
			else if (timeT > 277 && timeT < 303)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 52), (Screen.height - 61), 1800, 60), "In Noctae Prime, Genai\'s capital city, the troops of the Noctae Republic were  ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 113), (Screen.height - 41 + Y1), 1800, 60), "getting ready for the invaders.");
			}
			else if (timeT > 309 && timeT < 341)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 35), (Screen.height - 61), 1800, 60), "In a desperate move, the planetary governor asked the help of all nearby mercenary units to ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 83), (Screen.height - 41 + Y1), 1800, 60), "assist in the defense of the planet.");
			}
			else if (timeT > 343 && timeT < 358)
			{
				// Single-line cues sit at height - 53, close to the middle of the two-line rows at
				// -61 and -41.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 189), (Screen.height - 61), 1800, 60), "One of these units was the Black Talons. Your unit.");
			}
			else if (timeT > 361 && timeT < 401)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 72), (Screen.height - 61), 1800, 60), "Stationed aboard the battlecruiser Paladin, the Black Talons roamed the system looking for contracts.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 32), (Screen.height - 41 + Y1), 1800, 60), "This was a very big contract. It was hard to refuse.");
			}
			else if (timeT > 409 && timeT < 424)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 85), (Screen.height - 53), 1800, 60), "But when the Paladin arrived in the Oberon system, it was too late.");
			}
			else if (timeT > 425 && timeT < 443)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 30), (Screen.height - 53), 1800, 60), "Genai was already occupied, Noctae\'s army scattered throughout the planet.");
			}
			else if (timeT > 447 && timeT < 497)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 73), (Screen.height - 61), 1800, 60), "In a matter of hours, the Tzanar fleet occupied the system Stargate, leaving everyone stranded inside. ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 104), (Screen.height - 41 + Y1), 1800, 60), "Supporters and allies of the Noctae republic were being hunted and destroyed.");
			}
			else if (timeT > 499 && timeT < 541)
			{
				// This is the last English window; from timeT 541 on, the English branch draws
				// nothing even though OnGUI keeps calling this method.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 74), (Screen.height - 61), 1800, 60), "The only chance to get out alive was to defeat the Tzanari forces. ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 50), (Screen.height - 41 + Y1), 1800, 60), "And the only way to do it was to help Noctae retake their planet.");
			}
		}
		else if (1 == LANG)
		{
			// LANG 1 draws the French cues, using the same time windows as English but different x
			// offsets to fit the string lengths.
			GUI.skin.font = aFont16;
			if (timeT >= 5 && timeT < 22)
			{
				GUI.Label(new Rect((Screen.width / 2 - 230), (Screen.height - 53), 800, 60), "Il y a peu, la paix régnait dans les systèmes intérieurs.");
			}
			else if (timeT > 24 && timeT < 64)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 182), (Screen.height - 61), 1800, 60), "Sous la bannière de la Fédération Spatiale, les hostilités entre les planètes s\'étaient tues, ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 47), (Screen.height - 41 + Y1), 1800, 60), "                             sans être oubliées pour autant.");
			}
			else if (timeT > 69 && timeT < 111)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 167 + XA), (Screen.height - 61), 1800, 60), "Mais après la guerre, la Fédération Spatiale perdit son pouvoir politique et militaire.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 97 + XA2), (Screen.height - 41 + Y1), 1800, 60), "Des seigneurs de guerre apparurent et les tensions furent ravivées.");
			}
			else if (timeT > 118 && timeT < 150)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 190 + XA - 5), (Screen.height - 61), 1800, 60), "L\'Union tzanari, puissance régionale qui auparavant alimentait copieusement la Fédération, ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 142), (Screen.height - 41 + Y1), 1800, 60), "assembla une armée.");
			}
			else if (timeT > 150 && timeT < 179)
			{
				// This cue is one longer line at height - 53 instead of two rows, with an extra
				// -15 shift to keep it on screen.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 290 + XA - 15), (Screen.height - 53), 1800, 60), "Ayant surexploité et finalement épuisé les ressources de leur terre, ils voulaient désormais étendre leur territoire.");
			}
			else if (timeT > 181 && timeT < 217)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 125 - 65), (Screen.height - 61), 1800, 60), "Ils commencèrent par des colonies contestées près de leurs frontières.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + XA2 - 30), (Screen.height - 41 + Y1), 1800, 60), "Ils poursuivirent en ciblant les gouvernements de petits Etats.");
			}
			else if (timeT > 227 && timeT < 271)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 183 - 52), (Screen.height - 61), 1800, 60), "8 jours suffirent pour occuper Ploxis. 6 jours pour Nadix.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 135 - 35), (Screen.height - 41 + Y1), 1800, 60), "Tzanar cibla ensuite la planète Genai, un monde agricole du système d\'Obéron, petit mais riche.");
			}
			else if (timeT > 277 && timeT < 303)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 80), (Screen.height - 53), 1800, 60), "A Noctae Prime, la capitale de Genai, les troupes républicaines se préparaient à accueillir l\'envahisseur.");
			}
			else if (timeT > 309 && timeT < 341)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 130), (Screen.height - 53), 1800, 60), "Désespéré, le gouverneur Noctari supplia tous les mercenaires des environs de venir les aider à défendre la planète.");
			}
			else if (timeT > 343 && timeT < 358)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 189 - 75), (Screen.height - 53), 1800, 60), "Parmi ces mercenaires, il y avait les Black Talons. Votre unité.");
			}
			else if (timeT > 361 && timeT < 401)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 70), (Screen.height - 61), 1800, 60), "A bord du vaisseau Paladin, les Black Talons voyageaient dans le système à la recherche de contrats. ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 35), (Screen.height - 41 + Y1), 1800, 60), "Celui-ci était juteux. Ils ne pouvaient refuser.");
			}
			else if (timeT > 409 && timeT < 424)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 85), (Screen.height - 53), 1800, 60), "Mais à leur arrivée dans le système d\'Obéron, il était déjà trop tard.");
			}
			else if (timeT > 425 && timeT < 443)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 5), (Screen.height - 53), 1800, 60), "Genai était occupée et l\'armée de Noctae était dispersée un peu partout sur la planète.");
			}
			else if (timeT > 447 && timeT < 497)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 73), (Screen.height - 61), 1800, 60), "En quelques heures à peine, la flotte tzanari avait installé le blocus de la Porte stellaire du système. ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 104), (Screen.height - 41 + Y1), 1800, 60), "Les soutiens et les alliés de la République de Noctae étaient chassés et éliminés.");
			}
			else if (timeT > 499 && timeT < 541)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 40), (Screen.height - 61), 1800, 60), "Leur seule chance de s\'en sortir vivants était de vaincre les forces Tzanari.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 42), (Screen.height - 41 + Y1), 1800, 60), "Et pour cela, il fallait aider les Noctari à reprendre leur planète.");
			}
		}
		else if (2 == LANG)
		{
			// LANG 2 draws the Italian cues, using the same time windows as English.
			GUI.skin.font = aFont16;
			if (timeT >= 5 && timeT < 22)
			{
				GUI.Label(new Rect((Screen.width / 2 - 240), (Screen.height - 53), 800, 60), "Non molto tempo fa, nei sistemi interni regnava la pace.");
			}
			else if (timeT > 24 && timeT < 64)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172), (Screen.height - 61), 1800, 60), "I pianeti erano riuniti sotto la bandiera della Federazione Spaziale Unita, ma le ostilità ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 47), (Screen.height - 41 + Y1), 1800, 60), "  fra molti di loro erano soltanto sopite, non dimenticate.");
			}
			else if (timeT > 69 && timeT < 111)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 202 + XA), (Screen.height - 61), 1800, 60), "Dopo la guerra, però, la Federazione Spaziale Unita ha perso la sua forza politica e militare.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 135 + XA2), (Screen.height - 41 + Y1), 1800, 60), "I signori della guerra hanno preso il potere e antiche tensioni sono riemerse.");
			}
			else if (timeT > 118 && timeT < 150)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + XA - 55), (Screen.height - 61), 1800, 60), "L\'Unione Tzanar, una potenza regionale che in passato aveva fornito truppe ed equipaggiamenti");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 152 - 75), (Screen.height - 41 + Y1), 1800, 60), "alla FSU, ha organizzato un esercito.");
			}
			else if (timeT > 150 && timeT < 179)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + XA - 15), (Screen.height - 61), 1800, 60), "Il suo pianeta natale era ormai privo di ogni risorsa, a causa di un consumo dissennato: ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 99 - 12), (Screen.height - 41 + Y1), 1800, 60), "era tempo di ampliare i confini.");
			}
			else if (timeT > 181 && timeT < 217)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 115 - 41), (Screen.height - 61), 1800, 60), "Per prima cosa, conquistando le colonie isolate nei pressi del pianeta.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + XA2 - 86), (Screen.height - 41 + Y1), 1800, 60), "Poi prendendo di mira piccole entità governative dallo scarso peso politico.");
			}
			else if (timeT > 227 && timeT < 271)
			{
				// This cue uses three rows at height - 71, - 51 and - 31, each 20 pixels apart. On
				// a 720-pixel screen they land at 649, 669 + Y1 and 689 + Y1.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 108), (Screen.height - 71), 1800, 60), "Ploxis è stato occupato in 8 giorni. Per Nadix ne sono bastati sei.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 140), (Screen.height - 51 + Y1), 1800, 60), "Tzanar ha quindi rivolto la propria attenzione al pianeta Genai, un mondo agricolo piccolo ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 32), (Screen.height - 31 + Y1), 1800, 60), "ma estremamente ricco, situato nel sistema di Oberon.");
			}
			else if (timeT > 277 && timeT < 303)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 40), (Screen.height - 61), 1800, 60), "A Noctae Prime, la capitale di Genai, le truppe della Repubblica di Noctae si stavano preparando ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 125), (Screen.height - 41 + Y1), 1800, 60), "a fronteggiare gli invasori.");
			}
			else if (timeT > 309 && timeT < 341)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 10 + 10), (Screen.height - 61), 1800, 60), "Messo alle strette, il governatore del pianeta ha chiesto l\'aiuto di tutti i mercenari ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 65 + 0), (Screen.height - 41 + Y1), 1800, 60), "nelle vicinanze, perché fornissero assistenza nella difesa del pianeta.");
			}
			else if (timeT > 343 && timeT < 358)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 87), (Screen.height - 53), 1800, 60), "Una di queste unità era quella sotto il tuo comando: i Black Talons.");
			}
			else if (timeT > 361 && timeT < 401)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 77), (Screen.height - 61), 1800, 60), "Con base a bordo dell\'incrociatore Paladin, i Black Talons si spostavano fra i sistemi in cerca di contratti. ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 13), (Screen.height - 41 + Y1), 1800, 60), "Questo era molto invitante, impossibile da rifiutare.");
			}
			else if (timeT > 409 && timeT < 424)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 30), (Screen.height - 53), 1800, 60), "Quando il Paladin ha raggiunto il sistema di Oberon, però, era già troppo tardi.");
			}
			else if (timeT > 425 && timeT < 443)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 2), (Screen.height - 53), 1800, 60), "Genai era stata occupata e l\'esercito della Repubblica di Noctae era disperso sul pianeta.");
			}
			else if (timeT > 447 && timeT < 497)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 111), (Screen.height - 61), 1800, 60), "Nel giro di poche ore, la flotta degli Tzanari ha occupato il portale stellare del sistema, bloccando ogni transito.  ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 198), (Screen.height - 41 + Y1), 1800, 60), "I sostenitori e gli alleati della Repubblica di Noctae sono divenuti oggetto di una caccia senza quartiere.");
			}
			else if (timeT > 499 && timeT < 541)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 74 - 51), (Screen.height - 61), 1800, 60), "L\'unica possibilità di salvezza passava per la distruzione delle forze Tzanari. ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 155 - 56), (Screen.height - 41 + Y1), 1800, 60), "E l\'unico modo per ottenerla era aiutare la Repubblica di Noctae a riconquistare il suo pianeta.");
			}
		}
		else if (3 == LANG)
		{
			// LANG 3 draws the Russian cues, using the same time windows as English.
			GUI.skin.font = aFont16;
			if (timeT >= 5 && timeT < 22)
			{
				GUI.Label(new Rect((Screen.width / 2 - 180), (Screen.height - 53), 800, 60), "Еще недавно во внутренних системах царил мир.");
			}
			else if (timeT > 24 && timeT < 64)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 196), (Screen.height - 61), 1800, 60), "Конфликты между планетами, собравшимися под флагом Объединенной Космической Федерации, утихли, ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 61), (Screen.height - 41 + Y1), 1800, 60), "                                    хоть и не были забыты.");
			}
			else if (timeT > 69 && timeT < 111)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 204 + XA), (Screen.height - 61), 1800, 60), "Но после войны Объединенная Космическая Федерация потеряла свое политическое и военное могущество.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 71 + XA2), (Screen.height - 41 + Y1), 1800, 60), "Власть захватили военачальники, и старые распри разгорелись вновь.");
			}
			else if (timeT > 118 && timeT < 150)
			{
				// Several Russian cues fold two lines into one row at height - 53, with a larger
				// negative x offset for the longer string.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 175 + XA), (Screen.height - 53), 1800, 60), "Цанарский Союз, который некогда снабжал ОКФ солдатами и снаряжением, собрал свою армию.");
			}
			else if (timeT > 150 && timeT < 179)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 237 + XA), (Screen.height - 53), 1800, 60), "Производство и добыча сырья превратила их родную планету в пустыню, и цанарцам требовались новые территории.");
			}
			else if (timeT > 181 && timeT < 217)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 67), (Screen.height - 61), 1800, 60), "Они начали с захолустных оспариваемых колоний неподалеку от родной планеты.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 52 + XA2), (Screen.height - 41 + Y1), 1800, 60), "А затем перешли к небольшим планетам со слабым правительством.");
			}
			else if (timeT > 227 && timeT < 271)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 120), (Screen.height - 61), 1800, 60), "Плоксис был захвачен за восемь дней. На Надикс потребовалось всего шесть.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 158), (Screen.height - 41 + Y1), 1800, 60), "Следующей целью Цанара стала планета Дженай - небольшой, но богатый мир фермеров в системе Оберон.");
			}
			else if (timeT > 277 && timeT < 303)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172), (Screen.height - 53), 1800, 60), "В Нокте-Прайм, главном городе Дженая, войска Республики Нокта готовились отразить нападение.");
			}
			else if (timeT > 309 && timeT < 341)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 75), (Screen.height - 53), 1800, 60), "В отчаянной попытке спастись губернатор планеты позвал на помощь все находящиеся неподалеку отряды наемников.");
			}
			else if (timeT > 343 && timeT < 358)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 168), (Screen.height - 53), 1800, 60), "Одним из таких отрядов оказались Черные Когти. Ваш отряд.");
			}
			else if (timeT > 361 && timeT < 401)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 35), (Screen.height - 61), 1800, 60), "Черные Когти на своем боевом крейсере Паладин бороздили звездные системы в поисках контрактов. ");
				// The offsets sum to width / 2 - 257; for a 1280 width that is x = 383.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + -15), (Screen.height - 41 + Y1), 1800, 60), "А это был очень крупный контракт. От него было сложно отказаться.");
			}
			else if (timeT > 409 && timeT < 424)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 95), (Screen.height - 53), 1800, 60), "Но когда Паладин прибыл в систему Оберон, было уже слишком поздно.");
			}
			else if (timeT > 425 && timeT < 443)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 55), (Screen.height - 53), 1800, 60), "Дженай был захвачен, а армия Нокты оказалась разбросанной по всей планете.");
			}
			else if (timeT > 447 && timeT < 497)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 82), (Screen.height - 61), 1800, 60), "За несколько часов цанарский флот занял Звездные врата системы, и все, кто в ней находились, оказались в ловушке. ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 45), (Screen.height - 41 + Y1), 1800, 60), "Союзников и друзей Республики Нокта выслеживали и уничтожали.");
			}
			else if (timeT > 499 && timeT < 541)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 76), (Screen.height - 61), 1800, 60), "Чтобы выбраться из этой передряги, придется расправиться с цанарцами.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 50), (Screen.height - 41 + Y1), 1800, 60), "А единственный способ сделать это - помочь Нокте отбить свою планету.");
			}
		}
		else if (4 == LANG)
		{
			// LANG 4 draws the German cues on its own timeline, which has different windows and
			// runs to 580 instead of 541. These labels add fixed +6 or +15 to y and never use Y1.
			GUI.skin.font = aFont16;
			if (timeT >= 5 && timeT < 22)
			{
				// Example on 1280x720: x = 640 - 180 - 111 = 349 and y = 720 - 61 + 15 = 674.
				GUI.Label(new Rect((Screen.width / 2 - 180 - 111), (Screen.height - 61 + 15), 800, 60), "Vor nicht allzu langer Zeit herrschte Frieden in den Inneren Systemen.");
			}
			else if (timeT > 22 && timeT < 64)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 56), (Screen.height - 61 + 6), 1800, 60), "Vereint unter dem Banner Vereinigten Raumföderation, ließen die Planeten ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 30), (Screen.height - 41 + 6), 1800, 60), "ihre Feindseligkeiten ruhen... Ohne sie zu vergessen.");
			}
			else if (timeT > 69 && timeT < 95)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 46), (Screen.height - 61 + 6), 1800, 60), "Aber nach dem Krieg hatte die Vereinigte Raumföderation ihre politische und ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 129), (Screen.height - 41 + 6), 1800, 60), "militärische Macht verloren.");
			}
			else if (timeT > 95 && timeT < 115)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 63), (Screen.height - 61 + 15), 1800, 60), "Kriegsherren kamen an die Macht und alte Spannungen kehrten zurück.");
			}
			else if (timeT > 117 && timeT < 159)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172), (Screen.height - 61 + 6), 1800, 60), "Die Union von Tzanar - eine Regionalmacht und einstmals wichtige Quelle von Truppen ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 8), (Screen.height - 41 + 6), 1800, 60), "und Ausrüstung für die VRF - versammelte ihre Armee.");
			}
			else if (timeT >= 159 && timeT < 189)
			{
				// Using >= 159 makes this window begin exactly where the previous one (< 159)
				// ends, so there is no gap at 159.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 27), (Screen.height - 61 + 6), 1800, 60), "Da ihr Heimatgebiet durch exzessive Industrieproduktion verwüstet und ausgetrocknet war, ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 47), (Screen.height - 41 + 6), 1800, 60), "war es an der Zeit, ihre Grenzen zu erweitern.");
			}
			else if (timeT > 194 && timeT < 240)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 111), (Screen.height - 61 + 6), 1800, 60), "Zunächst übernahmen sie die Kontrolle über umstrittene aber unwichtige Kolonien nahe ihres Heimatplaneten.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 100), (Screen.height - 41 + 6), 1800, 60), "Danach nahmen sie kleinere und politisch schwächere Regierungen ins Visier.");
			}
			else if (timeT >= 245 && timeT < 295)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 180), (Screen.height - 61 + 6), 1800, 60), "Ploxis wurde in 8 Tagen besetzt, Nadix in nur 6.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 216), (Screen.height - 41 + 6), 1800, 60), "Das nächste Ziel von Tzanar war der Planet Genai, eine kleine aber reiche Agrarwelt im Oberon-System.");
			}
			else if (timeT > 296 && timeT < 328)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 9), (Screen.height - 61 + 6), 1800, 60), "In Noctae Prime, Genais Hauptstadt, bereiteten sich die Truppen der Republik Noctae auf die  ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 120), (Screen.height - 41 + 6), 1800, 60), "Ankunft der Invasoren vor.");
			}
			else if (timeT > 329 && timeT < 365)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 21), (Screen.height - 61 + 6), 1800, 60), "In einem Akt der Verzweiflung rief der Gouverneur des Planeten alle Söldnereinheiten in der ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 34), (Screen.height - 41 + 6), 1800, 60), "Nähe zu Hilfe, um die Verteidigung des Planeten zu unterstützen.");
			}
			else if (timeT > 367 && timeT < 384)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 132), (Screen.height - 51 + 8), 1800, 60), "Eine dieser Einheiten waren die Black Talons. Ihre Einheit.");
			}
			else if (timeT > 388 && timeT < 430)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 104), (Screen.height - 61 + 6), 1800, 60), "Auf dem Schlachtkreuzer Paladin durchkreuzten die Black Talons das System auf der Suche nach Verträgen. ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 18), (Screen.height - 41 + 6), 1800, 60), "Dies war ein lukrativer Vertrag. Er war schwer abzulehnen.");
			}
			else if (timeT > 431 && timeT < 452)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 102 - 30), (Screen.height - 53 + 6), 1800, 60), "Doch als die Paladin im Oberon-System eintraf, war es bereits zu spät.");
			}
			else if (timeT > 453 && timeT < 472)
			{
				// Only this German cue takes XA, and it applies it to a single-line label.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + XA), (Screen.height - 53 + 6), 1800, 60), "Genai war bereits besetzt, die Reste der Armee von Noctae über den Planeten verstreut.");
			}
			else if (timeT > 475 && timeT < 531)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 153), (Screen.height - 61 + 6), 1800, 60), "Binnen weniger Stunden hatte die Flotte von Tzanar das Sternentor des Systems besetzt und alle darin eingeschlossen.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 174), (Screen.height - 41 + 6), 1800, 60), "Unterstützer und Verbündete der Republik von Noctae wurden gejagt und zur Strecke gebracht.");
			}
			else if (timeT > 533 && timeT < 580)
			{
				// The last German window ends at 580; after that the German branch draws nothing.
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 10), (Screen.height - 61 + 6), 1800, 60), "Die einzige Chance lebend herauszukommen war die tzanarischen Streitkräfte zu besiegen.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 78), (Screen.height - 41 + 6), 1800, 60), "Und dazu musste man Noctae dabei helfen, ihren Planeten zurückzuerobern.");
			}
		}
		else if (5 == LANG)
		{
			// LANG 5 draws the Spanish cues, using the same time windows as English.
			GUI.skin.font = aFont16;
			if (timeT >= 5 && timeT < 22)
			{
				GUI.Label(new Rect((Screen.width / 2 - 180), (Screen.height - 53), 800, 60), "Hasta no hace mucho, los sistemas internos estaban en paz.");
			}
			else if (timeT > 24 && timeT < 64)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 55), (Screen.height - 61), 1800, 60), "Bajo la bandera de la United Space Federation, las hostilidades entre los planetas quedaron latentes,");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 5), (Screen.height - 41 + Y1), 1800, 60), "                                        pero no olvidadas.");
			}
			else if (timeT > 69 && timeT < 111)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 11), (Screen.height - 61), 1800, 60), "Sin embargo, tras la guerra, la United Space Federation perdió su poder político y militar.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 141), (Screen.height - 41 + Y1), 1800, 60), "Los Señores de la Guerra ascendieron al poder y los antiguos conflictos reaparecieron.");
			}
			else if (timeT > 118 && timeT < 150)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 11), (Screen.height - 61), 1800, 60), "La Unión Tzanaria - un poder regional que antiguamente aportaba tropas y equipo para ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 111), (Screen.height - 41 + Y1), 1800, 60), "la USF - concentró su ejército.");
			}
			else if (timeT > 150 && timeT < 179)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 11), (Screen.height - 61), 1800, 60), "Con un hogar arrasado y agotado por el exceso de refinerías y fábricas, era el momento ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 125), (Screen.height - 41 + Y1), 1800, 60), "de expandir las fronteras.");
			}
			else if (timeT > 181 && timeT < 217)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 20), (Screen.height - 61), 1800, 60), "Primero reclamando las disputadas colonias marginales cercanas a su planeta de origen.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 76), (Screen.height - 41 + Y1), 1800, 60), "Y, después, atacando a pequeños gobiernos con poco poder político.");
			}
			else if (timeT > 227 && timeT < 271)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 192), (Screen.height - 61), 1800, 60), "Plomizos fue ocupado en 8 días. Nadix en 6 días.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 260), (Screen.height - 41 + Y1), 1800, 60), "El siguiente objetivo de los Tzanarios era el planeta Genai, un pequeño pero rico agrimundo en el sistema Oberon.");
			}
			else if (timeT > 277 && timeT < 303)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 6), (Screen.height - 61), 1800, 60), "En Noctae Prime, la capital de Genai, las tropas de la República Noctaria se preparaban ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 173), (Screen.height - 41 + Y1), 1800, 60), "para la invasión.");
			}
			else if (timeT > 309 && timeT < 341)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 103), (Screen.height - 61), 1800, 60), "Un movimiento estratégico desesperado llevó al gobernador del planeta a pedir ayuda para la defensa a todas ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 + 99), (Screen.height - 41 + Y1), 1800, 60), "las unidades mercenarias cercanas.");
			}
			else if (timeT > 343 && timeT < 358)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 85), (Screen.height - 51), 1800, 60), "Entre esas unidades se encontraban los Black Talons. Tu unidad.");
			}
			else if (timeT > 361 && timeT < 401)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 86), (Screen.height - 61), 1800, 60), "A bordo del crucero de combate Paladín, los Black Talons viajaban por el sistema en busca de contratos. ");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 16), (Screen.height - 41 + Y1), 1800, 60), "Este era un contrato de los gordos. Era difícil de rechazar.");
			}
			else if (timeT > 409 && timeT < 424)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 102), (Screen.height - 53), 1800, 60), "Pero cuando el Paladín llegó al sistema Oberon, ya era demasiado tarde.");
			}
			else if (timeT > 425 && timeT < 443)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 39), (Screen.height - 53), 1800, 60), "Genai había sido ocupado y las tropas Noctarias se hallaban desperdigadas por todo el planeta.");
			}
			else if (timeT > 447 && timeT < 497)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 - 130), (Screen.height - 61), 1800, 60), "En cuestión de horas, la flota Tzanaria había ocupado todo el sistema Stargate, dejando encerrados a todos dentro.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 106), (Screen.height - 41 + Y1), 1800, 60), "Los aliados y simpatizantes de la República Noctaria eran perseguidos y eliminados.");
			}
			else if (timeT > 499 && timeT < 541)
			{
				GUI.Label(new Rect((Screen.width / 2 - 200 - 172 + 4), (Screen.height - 61), 1800, 60), "La única manera para salir con vida consistía en derrotar a las fuerzas Tzanarias.");
				GUI.Label(new Rect((Screen.width / 2 - 200 - 42 - 118), (Screen.height - 41 + Y1), 1800, 60), "Y la única manera de hacerlo, era ayudar a los Noctarios a recuperar el planeta.");
			}
		}
	}

	/// <summary>
	/// Draws the intro and detects its end. Unity calls this once per GUI event (layout, repaint,
	/// input), so the drawing and the checks run several times per frame.
	/// </summary>
	public virtual void OnGUI()
	{
		// Once Lets_Load is 1, neither the movie nor the subtitles are drawn while Update waits to
		// load the next scene.
		if (Lets_Load == 0)
		{
			// A UnityEngine.Object converts to false when it is unassigned or destroyed, which
			// sends control to the immediate-exit branch below.
			if (dropmovie)
			{
				// After a click sets passar to 1, the movie frame is no longer drawn.
				if (passar == 0)
				{
					// Stretches the current movie frame over the whole screen, whatever the aspect
					// ratio.
					GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), dropmovie);
					// When playback finishes on its own, the cursor is restored and the flag is
					// set, so Update loads the next scene about 0.1 seconds later.
					if (!dropmovie.isPlaying && passar == 0)
					{
						Screen.showCursor = true;
						Lets_Load = 1;
					}
					// Event.current holds the event being processed in this pass; button 0 is the
					// left mouse button, so a left click skips the intro.
					if (passar == 0 && Event.current.type == EventType.MouseDown && Event.current.button == 0)
					{
						passar = 1;
						Lets_Load = 1;
						// Stops the soundtrack right away so it does not keep playing during the
						// short countdown before the load.
						audio.Stop();
						Screen.showCursor = true;
					}
				}
				// The subtitles are drawn after the movie texture in the same pass, so they appear
				// on top of it.
				if (1 == DText)
				{
					IntroText();
				}
			}
			else
			{
				// With no movie assigned, the intro is skipped at once and Update loads the next
				// scene after its 0.1 second delay.
				Lets_Load = 1;
				Screen.showCursor = true;
			}
			// This adds a second increment to timeT on passes where IntroText also runs; the
			// subtitle windows are tuned against this combined rate.
			timeT += Time.deltaTime;
		}
		else
		{
			// In the exit state only the shared skin font is set; nothing else is drawn before the
			// scene changes.
			GUI.skin.font = aFont16;
		}
	}

	/// <summary>
	/// Empty because Unity creates the component itself; all setup is in Start.
	/// </summary>
	public Intro_to_Hangar()
	{
	}

}
