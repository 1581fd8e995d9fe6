/*
 * Shows an end-of-campaign epilogue as a timed slideshow of four planets, then hands over to the
 * menu scene. OnGUI drives everything: it advances a per-planet timer, fades a full-screen black
 * overlay in and out, and calls one of the four Planet_ methods chosen by PlanetID. Each Planet_
 * method draws a background, picks one of three outcome texts by testing status values on the
 * Dropship_Cargo component found in Start, and prints that text in the language chosen by LANG. A
 * left click cuts the current planet short. After the fourth planet OnGUI sets Lets_Load and
 * switches to a loading label; Update then waits a tenth of a second, destroys the Platoon_Load
 * objects and loads the "to_menu" scene.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour its public fields are serialized and shown in the Inspector. Nothing in this
/// class assigns the textures, logos or font, so they must be set there; a missing background or
/// logo leaves that part of the screen undrawn.
/// </summary>
[System.Serializable]
public class end2 : MonoBehaviour
{
	/// <summary>
	/// Seconds counted by Update once Lets_Load is 1. The Platoon_Load objects are destroyed and
	/// the menu scene is requested when this reaches 0.1.
	/// </summary>
	public float tmpTempo;
	/// <summary>
	/// Set to 1 in Update immediately before the Platoon_Load objects are destroyed and the menu
	/// scene is loaded.
	/// </summary>
	public int locked;
	public int current_level = -1;
	public int img_type = -1;
	public int str_message = -1;
	/// <summary>
	/// Has two uses. Drawn at 0.9 or 0.8 alpha it forms the panel behind each planet's text. Drawn
	/// full screen at alpha_count in OnGUI it is the fade overlay.
	/// </summary>
	public Texture2D blackTexture;
	public float counter = 1.0f;
	public int passar;
	/// <summary>
	/// Assigned to GUI.skin before every text panel and before the loading label. The skin is
	/// shared, so each assignment stays in effect for the rest of the GUI pass.
	/// </summary>
	public Font aFont16;
	/// <summary>
	/// Language index read from PlayerPrefs in Start. The planet methods have branches for 0 to 5,
	/// which hold English, French, Italian, Russian, German and Spanish text in that order. Any
	/// other value matches no branch, so the panel is drawn with no text and no logo.
	/// </summary>
	public int LANG;
	/// <summary>
	/// Replaced in Start by the "Text" preference, so the initializer 1 holds only until Start
	/// runs. PlayerPrefs.GetInt returns 0 when that key was never saved.
	/// </summary>
	public int DText = 1;
	public int XA;
	public int XA2;
	public int sent_to_Steam;
	/// <summary>
	/// Full-screen backgrounds, one per planet. Each Planet_ method stretches its texture to
	/// Screen.width by Screen.height before anything else, so it always lies beneath the panel and
	/// text.
	/// </summary>
	public Texture2D Abrios;
	public Texture2D Genai;
	public Texture2D Thora;
	public Texture2D Thulkan;
	public Texture2D Uver;
	/// <summary>
	/// Faction logos drawn below the story text, but only in the faction outcome branches; the
	/// undecided branch of each planet draws none. Their rectangles are fixed pixel positions
	/// inside the panel and do not scale with resolution.
	/// </summary>
	public Texture2D logo_elc;
	public Texture2D logo_leonis;
	public Texture2D logo_north;
	public Texture2D logo_rgc;
	public Texture2D logo_santos;
	public Texture2D logo_uber;
	/// <summary>
	/// Looked up by tag in Start. Its status fields decide which outcome every planet shows, and
	/// every Planet_ method dereferences it. Start runs before the first OnGUI call, so the lookup
	/// there must succeed before the slideshow begins.
	/// </summary>
	public Dropship_Cargo DropCargo;
	/// <summary>
	/// Phase switch. While it is 0, OnGUI runs the slideshow and Update does nothing. At 1, OnGUI
	/// shows only the loading label and Update counts toward the scene change. It is set to 1 only
	/// when PlanetID reaches 4.
	/// </summary>
	public int Lets_Load;
    /// <summary>
    /// Opacity of the black overlay that OnGUI draws last. It starts at 1, fully black, so the
    /// first planet fades in from black while fade_status 0 lowers it.
    /// </summary>
    public float alpha_count = 1;
    /// <summary>
    /// Time spent on the current planet, summed from deltaTime on every OnGUI call. At 45 the
    /// fade-out starts and this is reset to 0. From then on it times the fade-out, which ends once
    /// it passes 1.
    /// </summary>
    public float planet_time = 0;
    /// <summary>
    /// 0 lowers alpha_count so the planet shows through. 1 raises it toward black ahead of the
    /// switch to the next planet.
    /// </summary>
    public int fade_status = 0;
    public float timeT;
    /// <summary>
    /// Selects the planet OnGUI draws: 0 is Abrios, 1 Uver, 2 Thora and 3 Thulkan. Reaching 4 ends
    /// the slideshow.
    /// </summary>
    public int PlanetID = 0;
    public int X = 0;
    public int Y = 0;
    public int X1 = 0;
    public int Y1 = 0;
	
	/// <summary>
	/// Reads the saved language, volume and text preferences, hides the cursor, starts the attached
	/// AudioSource and looks up the cargo component. The PlayerPrefs getters return 0 for keys that
	/// were never saved, so a fresh profile gets LANG 0 (the English branches) and a volume of 0.
	/// </summary>
	public void Start ()
	{
		this.LANG = PlayerPrefs.GetInt("LANGUAGE");
		// Only the pointer is hidden. Left clicks still reach OnGUI and skip the current planet.
		Screen.showCursor = false;
		// GetFloat yields 0.0 when MasterVolume was never saved, and that leaves playback silent.
		var tmpvolume = PlayerPrefs.GetFloat("MasterVolume");
		this.DText = PlayerPrefs.GetInt("Text");
		// this.audio is the legacy shortcut to the AudioSource on this GameObject. The object must
		// carry one for this line and the next to work.
		this.audio.volume = tmpvolume;
		// Play comes after the volume is set, so playback starts at the saved level and not at the
		// source's Inspector volume.
		this.audio.Play();
		GameObject tmpObj = null;
		// Expects an active object tagged Platoon_Load that carries a Dropship_Cargo. If several
		// objects have the tag, FindWithTag returns just one of them.
		tmpObj = GameObject.FindWithTag("Platoon_Load");
		// The cast is needed because the non-generic GetComponent(Type) overload returns a plain
		// Component.
		DropCargo = (Dropship_Cargo)tmpObj.GetComponent(typeof(Dropship_Cargo));
	}
	
	/// <summary>
	/// Destroys every GameObject tagged Platoon_Load, including the one DropCargo sits on, just
	/// before the menu scene loads. FindGameObjectsWithTag returns an empty array when none exist,
	/// and the loop then does nothing.
	/// </summary>
	public void Destroy_Files ()
	{
		GameObject[] tmpArra = null;
		tmpArra = GameObject.FindGameObjectsWithTag("Platoon_Load");
		foreach (GameObject tmpObj in tmpArra)
		{
			// Object.Destroy defers removal until after the current Update loop, so the objects
			// still exist for the rest of this frame. This is only reached once Lets_Load is 1,
			// and OnGUI no longer calls the planet methods in that state, so nothing reads
			// DropCargo after its object is gone.
			UnityEngine.Object.Destroy(tmpObj);
		}
	}
	
	/// <summary>
	/// Handles only the hand-off to the menu. During the whole slideshow Lets_Load is 0 and this
	/// method does nothing.
	/// </summary>
	public void Update ()
	{
		if (Lets_Load == 1)
		{
			// The short wait gives OnGUI frames to draw the "Loading." label before the scene
			// change. At 60 frames per second deltaTime is about 0.0167, so the 0.1 threshold is
			// passed on about the sixth frame.
			tmpTempo += Time.deltaTime;
			if (tmpTempo >= 0.1f)
			{
				locked = 1;
				// The tagged objects are destroyed before LoadLevel, so their removal is requested
				// in the same frame as the scene load.
				Destroy_Files();
				// Loads the scene by name, so a scene called exactly "to_menu" must be included in
				// the build.
				Application.LoadLevel("to_menu");
			}
		}
	}
	
	/// <summary>
	/// Draws the Abrios epilogue. The outcome is the first test that passes: northstar_status of 70
	/// or more, else leonis_status of 70 or more, else the undecided text. For example, northstar
	/// 75 with leonis 90 gives the Northstar text because that test runs first. A value of exactly
	/// 70 passes, while 69 and 69 give the undecided text with no logo.
	/// </summary>
	public void Planet_Abrios ()
	{
		// Drawn first so the panel, text and logo stack on top of it. The rectangle is the whole
		// screen, so the image stretches to any resolution, while everything drawn after it uses
		// fixed pixel positions.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Abrios);
		// Both faction tests use 70 inclusive. If both statuses are 70 or higher, Northstar wins
		// because it is tested first.
		if (DropCargo.northstar_status >= 70)
		{
			// Set inside each branch because the font belongs to the shared GUI.skin, and the fade
			// overlay and other calls draw with the same skin.
			GUI.skin.font = aFont16;
			// GUI.color tints everything drawn after it. Alpha 0.9 with the current RGB kept makes
			// the black panel 90 percent opaque, so a hint of the background shows through.
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.9f);
			// The panel spans x 7 to 737 and y 15 to 673 in screen pixels at every resolution, so
			// on a small window it can reach past the screen edge.
			GUI.DrawTexture(new Rect(7, 15, 730, 658), blackTexture);
			// Alpha goes back to 1 before the labels; without this the text would also draw at
			// 0.9.
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// There is one branch per language index, and each repeats the same layout with its
			// own wording and line breaks. A LANG outside 0 to 5 drops through all of them.
			if (LANG == 0)
			{
				// The title sits at y 20 and body lines start at y 60 in 20 pixel steps. The
				// 1800-pixel-wide label rectangles mean a line only wraps if it is wider than 1800
				// pixels, so each string is one row and the breaks are fixed in the strings.
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "The Northstar Legion’s victory on Oberon quickly spread through the galaxy.");
				GUI.Label (new Rect (20, 80, 1800, 60), "What started as a small paramilitary group was growing into a strong regional");
				GUI.Label (new Rect (20, 100, 1800, 60), "power capable of overthrowing governments by force.");
				GUI.Label (new Rect (20, 120, 1800, 60), "People everywhere were now looking at the legion not as a pirate group, but");
				GUI.Label (new Rect (20, 140, 1800, 60), "as men who lived freely and without rules.");
				// The Northstar logo runs from x 176 to 552 and y 275 to 531. Its centre at x 364
				// lies close to the panel centre at x 372, well below the last text row.
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 1)
			{
				// Same layout as the English branch, with five body lines ending at y 140.
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "La victoire de la Légion Northstar sur Obéron se répandit à travers la galaxie.");
				GUI.Label (new Rect (20, 80, 1800, 60), "Ce petit groupe paramilitaire était en train de devenir une puissance régionale ");
				GUI.Label (new Rect (20, 100, 1800, 60), "capable de renverser des gouvernements par la force.");
				GUI.Label (new Rect (20, 120, 1800, 60), "On ne regardait plus la Légion comme un groupe de pirates, mais comme des ");
				GUI.Label (new Rect (20, 140, 1800, 60), "hommes qui vivaient libérés de toute contrainte.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 2)
			{
				// This translation needs six body lines, so its last row sits at y 160 and not
				// 140. It stays well above the logo at y 275.
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "La vittoria della Legione della Stella Polare nel sistema di Oberon fece ");
				GUI.Label (new Rect (20, 80, 1800, 60), "presto notizia in tutta la galassia.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Quello che era stato solo un piccolo gruppo paramilitare era divenuto una ");
				GUI.Label (new Rect (20, 120, 1800, 60), "potenza regionale, capace di rovesciare governi con la forza.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Ora tutti guardavano alla Legione non come a un gruppo di pirati, ma come a");
				GUI.Label (new Rect (20, 160, 1800, 60), "una comunità di uomini liberi, che vivevano secondo le proprie regole.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 3)
			{
				// Six body lines from y 60 to y 160, several of them longer than in the other
				// languages; they still fit because the label rectangles are 1800 pixels wide.
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА АБРИОС");
				GUI.Label (new Rect (20, 60, 1800, 60), "История побед Легиона Северной звезды в системе Оберон разнеслась по всей ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Галактике.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Легион, некогда бывший лишь горсткой бойцов, стал мощной силой в регионе, способной");
				GUI.Label (new Rect (20, 120, 1800, 60), "насильно менять власть на целых планетах.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Все больше людей смотрели на него не как на шайку пиратов, а как на собрание людей,");
				GUI.Label (new Rect (20, 160, 1800, 60), "живущих свободно и без чужих правил.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 4)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "Die Nachricht vom Sieg der Nordstern-Legion auf Oberon verbreitete sich  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "rasend schnell durch die Galaxie.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Was als kleine paramilitärische Gruppe angefangen hatte, wurde nun eine starke ");
				GUI.Label (new Rect (20, 120, 1800, 60), "Regionalmacht, fähig Regierungen durch Gewalt zu stürzen.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Menschen in der ganzen Galaxis sahen die Legion nun nicht mehr als eine Gruppe ");
				GUI.Label (new Rect (20, 160, 1800, 60), "von Piraten an, sondern als Menschen die frei und ohne Regeln lebten.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 5)
			{
				// The longest text for this outcome: seven body lines, down to y 180.
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "La victoria de la Legión Northstar sobre Oberon se extendió rápidamente por  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "toda la galaxia.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Lo que había empezado como un pequeño grupo paramilitar, se estaba  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "convirtiendo en un fuerte poder regional, capaz de derrocar otros gobiernos ");
				GUI.Label (new Rect (20, 140, 1800, 60), "por la fuerza.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Ya nadie pensaba en la Legión como un grupo de piratas, sino como hombres que  ");
				GUI.Label (new Rect (20, 180, 1800, 60), "vivían en libertad y sin reglas.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
		}
		else if (DropCargo.leonis_status >= 70)
		{
			// Same panel setup as the Northstar outcome: 730 pixels wide at 0.9 alpha.
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.9f);
			GUI.DrawTexture(new Rect(7, 15, 730, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// Each language here has five body lines, ending at y 140.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "With the Northstar Legion destroyed, House Leonis seized the opportunity to ");
				GUI.Label (new Rect (20, 80, 1800, 60), "annex Abrios to its territory.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Leonis outposts were built on the planet, and the formerly free people living ");
				GUI.Label (new Rect (20, 120, 1800, 60), "there were coerced into becoming House serfs.");
				GUI.Label (new Rect (20, 140, 1800, 60), "And so the last bastion of true freedom in Oberon finally fell.");
				// The Leonis logo is 256 by 284 at x 253. Its centre at x 381 sits near the panel
				// centre, and it ends at y 559.
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "La Légion Northstar détruite, la Maison Leonis profita de cette occasion pour");
				GUI.Label (new Rect (20, 80, 1800, 60), "annexer Abrios.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Leonis bâtit des avant-postes sur la planète et les habitants auparavant  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "libres furent contraints de servir la Maison.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Les derniers esprits rétifs d'Obéron venaient de disparaître.");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "Con la distruzione della Legione della Stella Polare, la Casa Leonis ha colto ");
				GUI.Label (new Rect (20, 80, 1800, 60), "l'occasione per annettere Abrios al proprio territorio.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Avamposti della Casa Leonis sono sorti sul pianeta, mentre gli uomini liberi che");
				GUI.Label (new Rect (20, 120, 1800, 60), "lo abitavano sono stati costretti ad assoggettarsi alla casata.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Così scomparve l'ultimo residuo di libertà nel sistema di Oberon.");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА АБРИОС");
				GUI.Label (new Rect (20, 60, 1800, 60), "Легион Северной звезды был разбит, и Дом Леонис воспользовался возможностью  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "захватить Абриос.");
				GUI.Label (new Rect (20, 100, 1800, 60), "На планете были размещены аванпосты Дома Леонис, а некогда свободные люди ");
				GUI.Label (new Rect (20, 120, 1800, 60), "были порабощены, став слугами Дома.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Последний оплот свободы в системе Оберон был разрушен.");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 4)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "Nach der Zerstörung der Nordstern-Legion besetzte und annektierte das Haus ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Leonis Abrios.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Leonis errichtete Außenposten auf dem Planeten, und die vorher freien");
				GUI.Label (new Rect (20, 120, 1800, 60), "Einwohner wurden gezwungen dem Haus als Leibeigene zu dienen.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Das letzte freie Gebiet in Oberon verschwand schließlich.");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "Con la destrucción de la Legión Northstar, la Casa Leonis aprovechó la");
				GUI.Label (new Rect (20, 80, 1800, 60), "oportunidad para anexionar Abrios a su territorio.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Se construyeron puestos avanzados de Leonis, y los habitantes libres fueron ");
				GUI.Label (new Rect (20, 120, 1800, 60), "convertidos en sirvientes de la Casa.");
				GUI.Label (new Rect (20, 140, 1800, 60), "El último reducto de libertad en Oberon desapareció.");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
		}
		else
		{
			// The undecided outcome uses the same panel, but no language branch draws a logo, so
			// the lower part of the panel shows only its black backing.
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.9f);
			GUI.DrawTexture(new Rect(7, 15, 730, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// English and the next four languages use four body lines ending at y 120; Spanish
			// uses five, ending at y 140.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "Abrios remained as it was before the conflict. A no man’s land, home to fugitives ");
				GUI.Label (new Rect (20, 80, 1800, 60), "and outlaws who chose to live outside authority.");
				GUI.Label (new Rect (20, 100, 1800, 60), "The Northstar Legion continues to operate in the system, using their planetary ");
				GUI.Label (new Rect (20, 120, 1800, 60), "bases to launch raids against anyone passing through.");
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "Abrios resta comme elle était avant le conflit : un no man's land peuplé de ");
				GUI.Label (new Rect (20, 80, 1800, 60), "fugitifs et hors-la-loi qui refusaient l'autorité.");
				GUI.Label (new Rect (20, 100, 1800, 60), "La Légion Northstar resta implantée dans le système et utilisa ses bases   ");
				GUI.Label (new Rect (20, 120, 1800, 60), "planétaires pour attaquer tous ceux qui passaient à proximité.");
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "Abrios rimase esattamente come prima del conflitto: una terra di nessuno, ");
				GUI.Label (new Rect (20, 80, 1800, 60), "rifugio di fuggitivi, fuorilegge e persone che rifuggivano ogni autorità.");
				GUI.Label (new Rect (20, 100, 1800, 60), "La Legione della Stella Polare continua a operare nel sistema, utilizzando  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "le proprie basi planetarie per lanciare incursioni contro chiunque vi transiti.");
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА АБРИОС");
				GUI.Label (new Rect (20, 60, 1800, 60), "Абриос остался таким, каким был до начала войны. Здесь царила анархия и жили ");
				GUI.Label (new Rect (20, 80, 1800, 60), "бандиты и беглецы, которым не с руки было встречаться с властями.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Легион Северной звезды продолжает действовать в системе, используя базы на ");
				GUI.Label (new Rect (20, 120, 1800, 60), "планетах для налетов на проходящие корабли.");
			}
			else if (LANG == 4)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "Abrios blieb, was es vor dem Krieg war: Niemandsland, Heimat für Flüchtlinge  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "und Gesetzlose, die ein Leben fernab der Autoritäten gewählt haben.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Die Nordstern-Legion operiert weiterhin in diesem System, und nutzt ihre ");
				GUI.Label (new Rect (20, 120, 1800, 60), "planetaren Basen um Überfalle auf alle Durchreisenden zu starten.");
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA ABRIOS");
				GUI.Label (new Rect (20, 60, 1800, 60), "Abrios siguió igual que antes del conflicto. Una tierra de nadie, hogar de ");
				GUI.Label (new Rect (20, 80, 1800, 60), "fugitivos y proscritos que habían elegido vivir fuera del alcance de las ");
				GUI.Label (new Rect (20, 100, 1800, 60), "autoridades. ");
				GUI.Label (new Rect (20, 120, 1800, 60), "La Legión Northstar continuó sus operaciones en el sistema, atacando desde ");
				GUI.Label (new Rect (20, 140, 1800, 60), "sus bases planetarias a cualquiera que pasara cerca.");
			}
		}
	}
	
	/// <summary>
	/// Draws the Uver epilogue with the same three-way choice: uber_status of 70 or more first,
	/// then santos_status of 70 or more, otherwise the undecided text. Unlike Abrios, all three
	/// Uver panels use 0.8 alpha.
	/// </summary>
	public void Planet_Uver ()
	{
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Uver);
		if (DropCargo.uber_status >= 70)
		{
			GUI.skin.font = aFont16;
			// At 0.8 alpha more of the Uver background shows through than under the 0.9 used on
			// Abrios.
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.8f);
			// This outcome's panel is 790 wide, 60 more than the other two Uver outcomes, so it
			// spans x 7 to 797.
			GUI.DrawTexture(new Rect(7, 15, 790, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// The English text here has nine body lines, from y 60 to y 220.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "The united armies of the seven warlords of Uver eventually defeated Santos and ");
				GUI.Label (new Rect (20, 80, 1800, 60), "his men.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Santos fought until the bitter end, dying when his command gunship was destroyed  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "during the final battle for the capital. He was luckier than most of his men.");
				GUI.Label (new Rect (20, 140, 1800, 60), "The ones that decided to surrender were handed to the population, who were eager ");
				GUI.Label (new Rect (20, 160, 1800, 60), "to make them pay for the brutal oppression they’d inflicted since the occupation.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Peace didn’t last long, though. Territorial disputes rose again and, now that ");
				GUI.Label (new Rect (20, 200, 1800, 60), "their common enemy was defeated, the seven warlords soon resumed fighting one ");
				GUI.Label (new Rect (20, 220, 1800, 60), "another for control of Uver.");
				// The logo runs from y 359 to y 616, which keeps it clear of the text even in the
				// Spanish branch, whose last row is at y 260.
				GUI.DrawTexture (new Rect (210, 359, 256, 257), logo_uber);
			}
			else if (LANG == 1)
			{
				// French also uses nine body lines, ending at y 220.
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "Finalement, les armées unifiées des sept seigneurs de guerre d'Uver vainquirent  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Santos et ses hommes.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Santos se battit jusqu'au bout et, lors du dernier combat, son vaisseau fut détruit");
				GUI.Label (new Rect (20, 120, 1800, 60), "au-dessus de la capitale. Il eut plus de chance que ses hommes.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Ceux qui avaient choisi de se rendre étaient livrés à la population, impatiente de leur ");
				GUI.Label (new Rect (20, 160, 1800, 60), "faire payer pour le régime d'oppression en place pendant l'occupation.");
				GUI.Label (new Rect (20, 180, 1800, 60), "La paix ne dura guère. L'ennemi commun enfin vaincu, des conflits territoriaux ");
				GUI.Label (new Rect (20, 200, 1800, 60), "réapparurent. ");
				GUI.Label (new Rect (20, 220, 1800, 60), "Bien vite, les sept seigneurs de guerre reprirent le combat pour le contrôle d'Uver.");
				GUI.DrawTexture (new Rect (210, 359, 256, 257), logo_uber);
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "Gli eserciti uniti dei sette signori della guerra di Uver riuscirono infine a sconfiggere");
				GUI.Label (new Rect (20, 80, 1800, 60), "Santos e i suoi uomini.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Santos si batté fino alla fine, finché la sua astronave venne distrutta sopra la capitale,");
				GUI.Label (new Rect (20, 120, 1800, 60), "durante l'ultima battaglia. I suoi uomini furono meno fortunati.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Coloro che si arresero vennero consegnati alla popolazione, ansiosa di fargliela pagare");
				GUI.Label (new Rect (20, 160, 1800, 60), "per la brutale oppressione che avevano attuato dopo l'occupazione.");
				GUI.Label (new Rect (20, 180, 1800, 60), "La pace, però, non durò a lungo. Presto sorsero nuove dispute territoriali: ");
				GUI.Label (new Rect (20, 200, 1800, 60), "senza più un nemico comune, i sette signori della guerra ripresero a lottare per il");
				GUI.Label (new Rect (20, 220, 1800, 60), "dominio di Uver.");
				GUI.DrawTexture (new Rect (210, 359, 256, 257), logo_uber);
			}
			else if (LANG == 3)
			{
				// The Russian text is laid out as seven body lines ending at y 200, with some
				// lines much longer than in other languages.
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА УВЕР");
				GUI.Label (new Rect (20, 60, 1800, 60), "Объединенная армия семи военачальников Увера взяла верх над Сантосом и его людьми.");
				GUI.Label (new Rect (20, 80, 1800, 60), "Сантос сражался до конца, и его флагманский корабль был уничтожен в последнем бою за столицу.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Ему повезло больше, чем тем, кто остался в живых.");
				GUI.Label (new Rect (20, 120, 1800, 60), "Сдавшихся бойцов Сантоса отдали на суд народа.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Толпа жестоко расквиталась с ");
				GUI.Label (new Rect (20, 160, 1800, 60), "ними за те притеснения, что люди испытывали с начала оккупации.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Мир, однако, продлился недолго. Вновь разгорелись споры из-за территорий, и в отсутствие общего");
				GUI.Label (new Rect (20, 200, 1800, 60), "врага семеро военачальников вновь устроили междоусобную грызню за контроль над");
				GUI.DrawTexture (new Rect (210, 359, 256, 257), logo_uber);
			}
			else if (LANG == 4)
			{
				// German needs ten body lines, ending at y 240.
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "Die vereinigten Armeen der sieben Kriegsherren von Uver besiegten schließlich ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Santos und seine Männer.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Santos kämpfte bis zum Ende, als sein Kommandoschiff im letzten Gefecht über der");
				GUI.Label (new Rect (20, 120, 1800, 60), "Hauptstadt zerstört wurde. ");
				GUI.Label (new Rect (20, 140, 1800, 60), "Er hatte mehr Glück als die meisten seiner Männer.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Die, die sich ergaben wurden der Bevölkerung ausgeliefert, die sich für die brutale");
				GUI.Label (new Rect (20, 180, 1800, 60), "Unterdrückung während der Besatzung rächen wollte.");
				GUI.Label (new Rect (20, 200, 1800, 60), "Der Frieden hielt allerdings nicht lange. Gebietsstreitigkeiten eskalierten erneut, und");
				GUI.Label (new Rect (20, 220, 1800, 60), "nachdem der gemeinsame Feind besiegt war kämpften die sieben Kriegsherren bald ");
				GUI.Label (new Rect (20, 240, 1800, 60), "wieder gegeneinander um die Kontrolle über Uver.");
				GUI.DrawTexture (new Rect (210, 359, 256, 257), logo_uber);
			}
			else if (LANG == 5)
			{
				// Spanish needs eleven body lines, the most in this method, and its last row is at
				// y 260.
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "La unión de los ejércitos de los siete Señores de la Guerra de Uver consiguieron,  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "finalmente, derrotar a Santos y sus hombres.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Santos luchó hasta el final, cuando su nave de mando cayó abatida en el cielo de la");
				GUI.Label (new Rect (20, 120, 1800, 60), "última batalla en la capital.  ");
				GUI.Label (new Rect (20, 140, 1800, 60), "Fue más afortunado que la mayoría de sus hombres.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Aquellos que decidieron rendirse, fueron entregados a la población, que estaba ");
				GUI.Label (new Rect (20, 180, 1800, 60), "ansiosa por hacerles pagar por la brutal opresión que habían infligido desde que ");
				GUI.Label (new Rect (20, 200, 1800, 60), "empezó la ocupación.");
				GUI.Label (new Rect (20, 220, 1800, 60), "La paz no duró mucho. Las disputas territoriales volvieron, ahora que el enemigo ");
				GUI.Label (new Rect (20, 240, 1800, 60), "común había sido derrotado, y, pronto, los siete Señores de la Guerra volvían a luchar");
				GUI.Label (new Rect (20, 260, 1800, 60), "entre ellos por el control de Uver.");
				GUI.DrawTexture (new Rect (210, 359, 256, 257), logo_uber);
			}
		}
		else if (DropCargo.santos_status >= 70)
		{
			// The panel returns to 730 pixels wide for the other two Uver outcomes.
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.8f);
			GUI.DrawTexture(new Rect(7, 15, 730, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// Each language here runs to y 200, or to y 220 in German, above the logo at y 334.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "The conflict in Uver eventually came to an end, with Carth Santos and his  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "troops defeating the Uver Liberation Army.");
				GUI.Label (new Rect (20, 100, 1800, 60), "The leader of the rebel forces, General Zanix, was captured and hanged  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "alongside the rebel warlords.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Without no opposition left, Santos declared himself Planetary Governor,   ");
				GUI.Label (new Rect (20, 160, 1800, 60), "becoming the most ruthless leader the planet had ever seen.");
				GUI.Label (new Rect (20, 180, 1800, 60), "All future attempts to rebel or rise up against his rule were quickly put  ");
				GUI.Label (new Rect (20, 200, 1800, 60), "to an end, their perpetrators publicly hanged... or worse. ");
				// The Santos logo is 256 by 274 at (240, 334) and ends at y 608, inside the panel
				// bottom at 673.
				GUI.DrawTexture (new Rect (240, 334, 256, 274), logo_santos);
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "Le conflit sur Uver prit fin quand Carth Santos et ses troupes triomphèrent  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "de l'Armée de Libération d'Uver.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Le général Zanix, chef des rebelles, fut capturé et pendu, tout comme les ");
				GUI.Label (new Rect (20, 120, 1800, 60), "autres seigneurs de guerre rebelles.");
				GUI.Label (new Rect (20, 140, 1800, 60), "En l'absence d'opposition, Santos s'autoproclama gouverneur et devint le  ");
				GUI.Label (new Rect (20, 160, 1800, 60), "dirigeant le plus impitoyable que la planète eût jamais connu.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Toute révolte ou rébellion qui naissait était tuée dans l'oeuf, leurs  ");
				GUI.Label (new Rect (20, 200, 1800, 60), "responsables pendus en place publique... ou pire.");
				GUI.DrawTexture (new Rect (240, 334, 256, 274), logo_santos);
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "Il conflitto su Uver si concluse con Carth Santos e le sue truppe che ");
				GUI.Label (new Rect (20, 80, 1800, 60), "annientarono l'Esercito di Liberazione di Uver.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Il generale Zanix, comandante delle forze ribelli, fu catturato e impiccato,");
				GUI.Label (new Rect (20, 120, 1800, 60), "insieme con tutti i signori della guerra ribelli.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Senza più avversari, Santos si proclamò governatore planetario, divenendo il");
				GUI.Label (new Rect (20, 160, 1800, 60), "sovrano più spietato della storia del pianeta.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Tutti i nuovi tentativi di ribellione furono rapidamente domati, con i ");
				GUI.Label (new Rect (20, 200, 1800, 60), "responsabili impiccati nella pubblica piazza... O peggio.");
				GUI.DrawTexture (new Rect (240, 334, 256, 274), logo_santos);
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА УВЕР");
				GUI.Label (new Rect (20, 60, 1800, 60), "Конфликт на Увере закончился тем, что Карт Сантос со своими людьми разгромил  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Армию Освобождения Увера.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Предводитель повстанцев генерал Заникс был пойман и повешен вместе со своими ");
				GUI.Label (new Rect (20, 120, 1800, 60), "военачальниками.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Не встретивший сопротивления Сантос объявил себя губернатором планеты и стал  ");
				GUI.Label (new Rect (20, 160, 1800, 60), "самым безжалостным правителем, которого только знала история.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Он жестоко подавлял любые попытки мятежей и восстаний, а заговорщиков ждала  ");
				GUI.Label (new Rect (20, 200, 1800, 60), "публичная казнь... или еще более страшная участь.");
				GUI.DrawTexture (new Rect (240, 334, 256, 274), logo_santos);
			}
			else if (LANG == 4)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "Der Konflikt auf Uver endete schließlich mit dem Sieg von Carth Santos und ");
				GUI.Label (new Rect (20, 80, 1800, 60), "seinen Truppen über die Uver Befreiungsarmee.");
				GUI.Label (new Rect (20, 100, 1800, 60), "General Zanix, der Anführer der Rebellen wurde gefangengenommen und  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "gehängt, zusammen mit den anderen Rebellenführern. ");
				GUI.Label (new Rect (20, 140, 1800, 60), "Ohne Opposition erklärte sich Santos zum Gouverneur des Planeten und wurde  ");
				GUI.Label (new Rect (20, 160, 1800, 60), "der skrupelloseste Herrscher den der Planet je sah.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Alle zukünftigen Versuche einer Rebellion oder eines Aufstandes wurden schnell  ");
				GUI.Label (new Rect (20, 200, 1800, 60), "niedergeschlagen und die Verantwortlichen öffentlich gehängt...");
				GUI.Label (new Rect (20, 220, 1800, 60), "Oder Schlimmeres.");
				GUI.DrawTexture (new Rect (240, 334, 256, 274), logo_santos);
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "El conflicto en Uver terminó con la derrota del Ejército de Liberación de Uver a  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "manos de Carth Santos y sus tropas.");
				GUI.Label (new Rect (20, 100, 1800, 60), "El General Zanix, líder de las fuerzas rebeldes, fue capturado y ahorcado, junto  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "a los caudillos rebeldes.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Sin oposición alguna, Santos se autoproclamó Gobernador Planetario y se   ");
				GUI.Label (new Rect (20, 160, 1800, 60), "convirtió en el dirigente más despiadado que había tenido el planeta. ");
				GUI.Label (new Rect (20, 180, 1800, 60), "Cada intento de rebelión o levantamiento era eliminado rápidamente y a los ");
				GUI.Label (new Rect (20, 200, 1800, 60), "responsables les esperaba la horca... o algo peor.");
				GUI.DrawTexture (new Rect (240, 334, 256, 274), logo_santos);
			}
		}
		else
		{
			// The undecided Uver outcome uses the same 730-pixel panel at 0.8 alpha.
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.8f);
			GUI.DrawTexture(new Rect(7, 15, 730, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// No language branch of this outcome draws a logo; the texts end between y 140 and y
			// 160.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "The war on Uver still goes on this day. ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Santos and his men control the capital city and the major spaceports, but the  ");
				GUI.Label (new Rect (20, 100, 1800, 60), "liberation army keeps continues to fight them and controls the rest of the ");
				GUI.Label (new Rect (20, 120, 1800, 60), "planet.");
				GUI.Label (new Rect (20, 140, 1800, 60), "The conflict seems to have reached a stalemate, as no faction has been able to ");
				GUI.Label (new Rect (20, 160, 1800, 60), "gain the upperhand over the other.");
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "Uver est toujours en guerre à ce jour.");
				GUI.Label (new Rect (20, 80, 1800, 60), "Santos et ses hommes contrôlent la capitale et les principaux spatioports, mais  ");
				GUI.Label (new Rect (20, 100, 1800, 60), "l'armée de libération contrôle le reste de la planète et continue de les combattre.");
				GUI.Label (new Rect (20, 120, 1800, 60), "En l'absence de faction capable de prendre le dessus, le conflit semble être dans ");
				GUI.Label (new Rect (20, 140, 1800, 60), "une impasse. ");
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "La guerra su Uver infuria ancora oggi.  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Santos e i suoi uomini controllano la capitale e i principali spazioporti, ma  ");
				GUI.Label (new Rect (20, 100, 1800, 60), "l'esercito di liberazione non si arrende e mantiene il controllo del resto del ");
				GUI.Label (new Rect (20, 120, 1800, 60), "pianeta.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Il conflitto ha raggiunto una situazione di stallo, nella quale nessuno riesce ad ");
				GUI.Label (new Rect (20, 160, 1800, 60), "avere la meglio.");
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА УВЕР");
				GUI.Label (new Rect (20, 60, 1800, 60), "Война на Увере продолжается по сей день.  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Люди Сантоса удерживают столицу и крупные космопорты, но Армия Освобождения ");
				GUI.Label (new Rect (20, 100, 1800, 60), "продолжает сражаться и контролирует остальную часть планеты.  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "Конфликт зашел в патовую ситуацию, и ни одна сторона не может получить решающее ");
				GUI.Label (new Rect (20, 140, 1800, 60), "преимущество.");
			}
			else if (LANG == 4)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "Der Krieg auf Uver dauert immer noch an. ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Santos und seine Männer kontrollieren die Hauptstadt und die großen  ");
				GUI.Label (new Rect (20, 100, 1800, 60), "Raumhäfen, aber die Befreiungsarmee kontrolliert den Rest des Planeten und  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "fort. ");
				GUI.Label (new Rect (20, 140, 1800, 60), "setzt den Kampf Der Konflikt scheint sich in einer Pattsituation zu befinden,   ");
				GUI.Label (new Rect (20, 160, 1800, 60), "da keine Seite die Oberhand hat.");
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA UVER");
				GUI.Label (new Rect (20, 60, 1800, 60), "A día de hoy, Uver sigue en guerra. ");
				GUI.Label (new Rect (20, 80, 1800, 60), "Santos y sus hombres controlan la capital y los puertos espaciales principales,  ");
				GUI.Label (new Rect (20, 100, 1800, 60), "pero  el Ejército de Liberación mantiene la lucha y el control del resto del  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "planeta. ");
				GUI.Label (new Rect (20, 140, 1800, 60), "El conflicto parece haber llegado a un estancamiento, ahora que ningún bando  ");
				GUI.Label (new Rect (20, 160, 1800, 60), "tiene ventaja sobre el otro. ");
			}
		}
	}
	
	/// <summary>
	/// Draws the Thora epilogue: elc_status of 70 or more first, then rgc_status of 70 or more,
	/// otherwise the undecided text. The panel layout follows Uver: 790 wide for the first outcome
	/// and 730 for the other two, all at 0.8 alpha.
	/// </summary>
	public void Planet_Thora ()
	{
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Thora);
		if (DropCargo.elc_status >= 70)
		{
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.8f);
			// The wider 790-pixel panel, spanning x 7 to 797, is used for this outcome only.
			GUI.DrawTexture(new Rect(7, 15, 790, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// Body lengths differ widely between languages here, from nine body lines in Italian
			// and Russian to thirteen in German.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "The RGC's brutal tactics were relatively efficient, but failed to take into ");
				GUI.Label (new Rect (20, 80, 1800, 60), "account that they would push most of the population into joining the enemy.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Tired of machines, regulations and oppression, the people of Thora embraced the");
				GUI.Label (new Rect (20, 120, 1800, 60), "Eternal Life cult and took up arms against their formers masters.");
				GUI.Label (new Rect (20, 140, 1800, 60), "The Revati’s Tech-Guard was a force to be reckoned with, but it didn’t stand a");
				GUI.Label (new Rect (20, 160, 1800, 60), "chance against the cultists’ offensive.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Revati’s city factories and labs were burned and labelled as forbidden sites.  ");
				GUI.Label (new Rect (20, 200, 1800, 60), "So were its occupants, their charred remains still lying on the streets.");
				GUI.Label (new Rect (20, 220, 1800, 60), "Everyone in Thora finally had the freedom to make a choice. ");
				GUI.Label (new Rect (20, 240, 1800, 60), "Either join the cult, or burn at the stake as a heretic.");
				// The logo is 256 pixels square at (256, 330), spanning x 256 to 512 and y 330 to
				// 586.
				GUI.DrawTexture (new Rect (256, 330, 256, 256), logo_elc);
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "Les techniques brutales de la CGR semblèrent marcher, mais elle n'avait pas prévu");
				GUI.Label (new Rect (20, 80, 1800, 60), "que cela pousserait la population à rejoindre le camp ennemi.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Fatigué des machines et de l'oppression, le peuple de Thora se tourna vers le");
				GUI.Label (new Rect (20, 120, 1800, 60), "Culte de la Vie Eternelle et prit les armes contre ses anciens maîtres.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Bien que la Technogarde revati fût une force redoutable, elle n'eut aucune chance");
				GUI.Label (new Rect (20, 160, 1800, 60), "contre l'assaut des adeptes.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Les usines et les laboratoires revati furent incendiés et leur accès interdit.");
				GUI.Label (new Rect (20, 200, 1800, 60), "Les corps calcinés de leurs anciens occupants gisaient dans les rues.");
				GUI.Label (new Rect (20, 220, 1800, 60), "Le peuple de Thora était enfin libre de choisir : rejoindre le Culte ou finir sur");
				GUI.Label (new Rect (20, 240, 1800, 60), "le bûcher des hérétiques.");
				GUI.DrawTexture (new Rect (256, 330, 256, 256), logo_elc);
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "Le brutali tattiche della CGR risultarono efficaci, ma non tennero conto del fatto");
				GUI.Label (new Rect (20, 80, 1800, 60), "che avrebbero spinto la maggioranza della popolazione dalla parte del nemico.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Stanco di macchine, regolamenti e oppressione, il popolo di Thora abbracciò il");
				GUI.Label (new Rect (20, 120, 1800, 60), "Culto della Vita Eterna, impugnando le armi contro i suoi precedenti dominatori.");
				GUI.Label (new Rect (20, 140, 1800, 60), "La Guardia Tecnologica Revati era una forza possente, ma l'offensiva dei seguaci");
				GUI.Label (new Rect (20, 160, 1800, 60), "non ha lasciato scampo.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Le città-fabbrica e i laboratori Revati furono bruciati e trasformati in luoghi");
				GUI.Label (new Rect (20, 200, 1800, 60), "proibiti.");
				GUI.Label (new Rect (20, 220, 1800, 60), "Così i loro occupanti, ridotti a miseri resti, restarono là, abbandonati nelle ");
				GUI.Label (new Rect (20, 240, 1800, 60), "strade.");
				GUI.DrawTexture (new Rect (256, 330, 256, 256), logo_elc);
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА ТОРА");
				GUI.Label (new Rect (20, 60, 1800, 60), "Жестокая тактика ГКР была по-своему эффективной, но корпорация не учла то, что из-за");
				GUI.Label (new Rect (20, 80, 1800, 60), "нее большая часть населения перейдет на сторону врага.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Люди Торы, уставшие от машин, тирании и притеснений, вливались в ряды культа Вечной");
				GUI.Label (new Rect (20, 120, 1800, 60), "Жизни и шли в бой против бывших хозяев.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Техногвардия Ревати - могущественная сила, с которой нельзя не считаться, но и она");
				GUI.Label (new Rect (20, 160, 1800, 60), "не смогла справиться с натиском сектантов.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Города-фабрики Ревати были сожжены и объявлены запретными местами. Обгоревшие останки");
				GUI.Label (new Rect (20, 200, 1800, 60), "их обитателей, также попавших под табу, все еще лежат на улицах.");
				GUI.Label (new Rect (20, 220, 1800, 60), "У жителей Торы наконец-то появилась свобода выбора. Вступить в ряды культа или окончить");
				GUI.Label (new Rect (20, 240, 1800, 60), "жизнь на костре.");
				GUI.DrawTexture (new Rect (256, 330, 256, 256), logo_elc);
			}
			else if (LANG == 4)
			{
				// German uses thirteen body lines, the most in this class, with its last row at y
				// 300 just above the logo at y 330.
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "Die brutale Taktik der RGC war einigermaßen erfolgreich, aber sie hatten nicht  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "bedacht, dass sie damit die Masse der Bevölkerung in die Arme des Gegners treiben ");
				GUI.Label (new Rect (20, 100, 1800, 60), "würden.");
				GUI.Label (new Rect (20, 120, 1800, 60), "Das Volk von Thora, das die Maschinen, Vorschriften und Unterdrückung satt hatte, ");
				GUI.Label (new Rect (20, 140, 1800, 60), "nahm den Kult des ewigen Lebens an und erhob die Waffen gegen seine ehemaligen ");
				GUI.Label (new Rect (20, 160, 1800, 60), "Herren.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Die Firmengarde von Revati war eine ernstzunehmende Streitmacht, aber sie hatte  ");
				GUI.Label (new Rect (20, 200, 1800, 60), "keine Chance gegen die Offensive der Kultisten.");
				GUI.Label (new Rect (20, 220, 1800, 60), "Die Stadtfabriken und Labore von Revati wurden niedergebrannt und zu Tabuzonen ");
				GUI.Label (new Rect (20, 240, 1800, 60), "erklärt. ");
				GUI.Label (new Rect (20, 260, 1800, 60), "Auch die verkohlten Überreste der Angestellten liegen noch in den Straßen.");
				GUI.Label (new Rect (20, 280, 1800, 60), "Jeder auf Thora hat endlich die Freiheit zu wählen.");
				GUI.Label (new Rect (20, 300, 1800, 60), "Zwischen dem Beitritt zum Kult und der Verbrennung als Ketzer.");
				GUI.DrawTexture (new Rect (256, 330, 256, 256), logo_elc);
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "Las brutales tácticas de la RGC, si bien eficientes, conseguían empujar a la mayor parte");
				GUI.Label (new Rect (20, 80, 1800, 60), "de la población hacia el bando enemigo.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Cansados de las máquinas, las leyes y la opresión, la población de Thora se unió a la");
				GUI.Label (new Rect (20, 120, 1800, 60), "Secta de la Vida Eterna y tomó armas en contra de sus antiguos amos.");
				GUI.Label (new Rect (20, 140, 1800, 60), "La Tecno-Guardia Revati era una renombrada unidad, pero no tuvo ninguna oportunidad");
				GUI.Label (new Rect (20, 160, 1800, 60), "ante la ofensiva de los sectarios.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Las fábricas Revati fueron incendiadas y declaradas lugares prohibidos.  ");
				GUI.Label (new Rect (20, 200, 1800, 60), "Los obreros corrieron la misma suerte: sus cadáveres calcinados aún se ven en las");
				GUI.Label (new Rect (20, 220, 1800, 60), "calles.");
				GUI.Label (new Rect (20, 240, 1800, 60), "Todos en Thora tenían por fin la libertad para decidir.");
				GUI.Label (new Rect (20, 260, 1800, 60), "Unirse a la Secta o arder en la hoguera por hereje.");
				GUI.DrawTexture (new Rect (256, 330, 256, 256), logo_elc);
			}
		}
		else if (DropCargo.rgc_status >= 70)
		{
			// The rgc outcome uses the 730-pixel panel.
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.8f);
			GUI.DrawTexture(new Rect(7, 15, 730, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// English runs to y 240 here; German runs furthest, to y 260.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "It’s said that the Eternal Life cultists fought with righteous fury until the ");
				GUI.Label (new Rect (20, 80, 1800, 60), "very end, but were no match for the Revati Tech-Guard's advanced army.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Once the cultists fell, their temples were destroyed and all religion was ");
				GUI.Label (new Rect (20, 120, 1800, 60), "banned from Thora.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Without no opposition left, the corporation that now ruled the entire planet  ");
				GUI.Label (new Rect (20, 160, 1800, 60), "was ready to begin the next phase of the Revati unity:");
				GUI.Label (new Rect (20, 180, 1800, 60), "the mandatory implants that would soon be forced onto every human being on ");
				GUI.Label (new Rect (20, 200, 1800, 60), "the planet.  ");
				GUI.Label (new Rect (20, 220, 1800, 60), "The implant would make sure that no one would ever question or take arms ");
				GUI.Label (new Rect (20, 240, 1800, 60), "against the corporation.");
				// The rgc logo is the tallest, 313 pixels from y 311 to 624, still inside the
				// panel bottom at y 673.
				GUI.DrawTexture (new Rect (236, 311, 256, 313), logo_rgc);
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "On dit que les adeptes de la Vie Eternelle se battent avec fureur jusqu'à la");
				GUI.Label (new Rect (20, 80, 1800, 60), "toute fin, mais ils ne purent rien faire contre la Technogarde revati.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Dès que les adeptes disparurent, leurs temples furent détruits et toutes les");
				GUI.Label (new Rect (20, 120, 1800, 60), "religions furent bannies de Thora.");
				GUI.Label (new Rect (20, 140, 1800, 60), "En l'absence d'opposition, la corporation dirigeait la planète entière et");
				GUI.Label (new Rect (20, 160, 1800, 60), "préparait la prochaine étape vers l'unité revati.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Elle prévoyait de greffer de force des implants sur tous les êtres humains de");
				GUI.Label (new Rect (20, 200, 1800, 60), "la planète. ");
				GUI.Label (new Rect (20, 220, 1800, 60), "Grâce à cela, plus personne ne tenterait de se soulever contre la corporation.");
				GUI.DrawTexture (new Rect (236, 311, 256, 313), logo_rgc);
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "OSi dice che i seguaci della Vita Eterna combatterono furiosamente fino alla");
				GUI.Label (new Rect (20, 80, 1800, 60), "fine, ma a vincere fu il potente esercito della Guardia Tecnologica Revati.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Dopo la caduta dei seguaci, i loro templi furono distrutti e ogni forma di");
				GUI.Label (new Rect (20, 120, 1800, 60), "religione venne bandita da Thora.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Senza più avversari, la corporazione ha preso il controllo dell'intero");
				GUI.Label (new Rect (20, 160, 1800, 60), "pianeta e si è preparata a iniziare la nuova fase dell'unificazione Revati:");
				GUI.Label (new Rect (20, 180, 1800, 60), "una campagna di innesti forzati a tutti gli esseri umani presenti su quel");
				GUI.Label (new Rect (20, 200, 1800, 60), "mondo.");
				GUI.Label (new Rect (20, 220, 1800, 60), "Grazie a questi innesti, nessuno avrebbe mai più potuto criticare o sfidare");
				GUI.Label (new Rect (20, 240, 1800, 60), "la corporazione.");
				GUI.DrawTexture (new Rect (236, 311, 256, 313), logo_rgc);
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА ТОРА");
				GUI.Label (new Rect (20, 60, 1800, 60), "Говорят, что сектанты Вечной Жизни с праведной яростью сражались до ");
				GUI.Label (new Rect (20, 80, 1800, 60), "самого конца, но им было не выстоять против бойцов техногвардии Ревати.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Сектанты были убиты, их храмы стерты с лица земли, а любая религия на Торе");
				GUI.Label (new Rect (20, 120, 1800, 60), "запрещена.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Сломив сопротивление, корпорация теперь правит всей планетой и готовится начать");
				GUI.Label (new Rect (20, 160, 1800, 60), "следующую фазу Единения Ревати:");
				GUI.Label (new Rect (20, 180, 1800, 60), "обязательную установку имплантатов всем жителям этого мира. Имплантаты сделают");
				GUI.Label (new Rect (20, 200, 1800, 60), "невозможным агрессию против корпорации или сомнения в ее решениях.");
				GUI.DrawTexture (new Rect (236, 311, 256, 313), logo_rgc);
			}
			else if (LANG == 4)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "Es heißt, dass die Kultisten des ewigen Lebens in heiligem Zorn bis zum Schluss");
				GUI.Label (new Rect (20, 80, 1800, 60), "kämpften, aber am Ende der fortschrittlichen Armee der Revati ");
				GUI.Label (new Rect (20, 100, 1800, 60), "Firmengarde in keiner Hinsicht gewachsen waren.");
				GUI.Label (new Rect (20, 120, 1800, 60), "Sobald die Kultisten geschlagen waren, wurden ihre Tempel zerstört, und jede");
				GUI.Label (new Rect (20, 140, 1800, 60), "Art von Religion auf Thora verboten.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Ohne Opposition war die Firma, die nun den Planeten regierte, bereit die nächste");
				GUI.Label (new Rect (20, 180, 1800, 60), "Phase der Einheit auf Revati-Art zu beginnen:");
				GUI.Label (new Rect (20, 200, 1800, 60), "Jeder Mensch auf dem Planeten wurde gezwungen, sich Implantate einsetzen");
				GUI.Label (new Rect (20, 220, 1800, 60), "zu lassen. ");
				GUI.Label (new Rect (20, 240, 1800, 60), "Diese Implantate würden sicherstellen, dass niemand je die Firma in Frage ");
				GUI.Label (new Rect (20, 260, 1800, 60), "stellen oder die Waffen gegen sie.");
				GUI.DrawTexture (new Rect (236, 311, 256, 313), logo_rgc);
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "Se cuenta que los sectarios de la Vida Eterna lucharon con furia justiciera ");
				GUI.Label (new Rect (20, 80, 1800, 60), "hasta el final, pero no eran rival para las modernas tropas de la Tecno-Guardia ");
				GUI.Label (new Rect (20, 100, 1800, 60), "Revati.");
				GUI.Label (new Rect (20, 120, 1800, 60), "Tan pronto fueron derrotados, se destruyeron todos los templos de la secta y ");
				GUI.Label (new Rect (20, 140, 1800, 60), "se prohibió toda clase de religión en Thora.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Sin oposición alguna, la corporación se hizo con el poder en todo el planeta  ");
				GUI.Label (new Rect (20, 180, 1800, 60), "y comenzó la siguiente fase de la Unidad Revati:");
				GUI.Label (new Rect (20, 200, 1800, 60), "implantes obligatorios en cada humano del planeta. ");
				GUI.Label (new Rect (20, 220, 1800, 60), "Esos implantes se encargarían de que nadie, jamás, se atreviera a oponerse a ");
				GUI.Label (new Rect (20, 240, 1800, 60), "la corporación.");
				GUI.DrawTexture (new Rect (236, 311, 256, 313), logo_rgc);
			}
		}
		else
		{
			// The undecided Thora outcome uses the same 730-pixel panel.
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.8f);
			GUI.DrawTexture(new Rect(7, 15, 730, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// These texts are the shortest in the class, three or four body lines ending at y 100
			// or y 120, and no logo follows.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "Fighting on Thora continues, with neither side able to defeat the other.");
				GUI.Label (new Rect (20, 80, 1800, 60), "The cultists get new followers every day, but the RGC has a stronghold on the ");
				GUI.Label (new Rect (20, 100, 1800, 60), "planet protected by their advanced Tech-Guard.");
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "Le combat continue sur Thora, aucun des camps n'ayant réussi à prendre ");
				GUI.Label (new Rect (20, 80, 1800, 60), "l'avantage.  ");
				GUI.Label (new Rect (20, 100, 1800, 60), "Les adeptes sont chaque jour plus nombreux, mais la CGR reste fermement ");
				GUI.Label (new Rect (20, 120, 1800, 60), "implantée sur la planète grâce à sa Technogarde.");
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "I combattimenti su Thora continuano ancora oggi, nessuna fazione riesce ad ");
				GUI.Label (new Rect (20, 80, 1800, 60), "avere la meglio.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Il numero di seguaci è in continuo aumento, ma la CGR stringe ancora il pianeta");
				GUI.Label (new Rect (20, 120, 1800, 60), "nella sua morsa, grazie alla presenza della potente Guardia Tecnologica.");
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА ТОРА");
				GUI.Label (new Rect (20, 60, 1800, 60), "На Торе все еще идут сражения, и ни одна из сторон не может взять верх.");
				GUI.Label (new Rect (20, 80, 1800, 60), "К сектантам каждый день присоединяются новые последователи, но ГКР не позволяет им ");
				GUI.Label (new Rect (20, 100, 1800, 60), "установить контроль над планетой.");
			}
			else if (LANG == 4)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "Die Kampfhandlungen auf Thora gehen weiter, ohne dass eine Seite die andere ");
				GUI.Label (new Rect (20, 80, 1800, 60), "besiegen könnte.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Die Kultisten gewinnen täglich neue Anhänger, aber die RGC hat den Planeten  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "im Griff, geschützt von ihrer fortschrittlichen Firmengarde.");
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THORA");
				GUI.Label (new Rect (20, 60, 1800, 60), "La lucha en Thora sigue, ningún bando capaz de vencer al otro.");
				GUI.Label (new Rect (20, 80, 1800, 60), "La Secta gana en adeptos cada día, pero la RGC tiene un férreo control sobre  ");
				GUI.Label (new Rect (20, 100, 1800, 60), "el planeta, protegido por la moderna Tecno-Guardia.");
			}
		}
	}
	
	/// <summary>
	/// Draws the Thulkan epilogue. It tests northstar_status first, the same field that decides
	/// Abrios, so a Northstar status of 70 or more selects the Northstar outcome on both planets.
	/// Next comes leonis_status of 70 or more, otherwise the undecided text.
	/// </summary>
	public void Planet_Thulkan ()
	{
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Thulkan);
		if (DropCargo.northstar_status >= 70)
		{
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.8f);
			// Here the Northstar outcome gets the 790-pixel panel, while Abrios draws the same
			// faction on a 730-pixel panel.
			GUI.DrawTexture(new Rect(7, 15, 790, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// Text lengths range from seven body lines in Russian to ten in German.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Tired of living in a decaying, obsolete caste system, the people of Thulkan ");
				GUI.Label (new Rect (20, 80, 1800, 60), "eventually decided to take up arms against their ruling lords.");
				GUI.Label (new Rect (20, 100, 1800, 60), "With the aid of the growing Northstar Legion, which was gaining more recruits and");
				GUI.Label (new Rect (20, 120, 1800, 60), "supporters with each passing day, the people marched against the Planetary ");
				GUI.Label (new Rect (20, 140, 1800, 60), "Lords and defeated their armies.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Enthralled with their newly won freedom, the population accepted the Northstar’s ");
				GUI.Label (new Rect (20, 180, 1800, 60), "vision and rejected all forms of government.");
				GUI.Label (new Rect (20, 200, 1800, 60), "The planet is quickly descending into chaos, as new gangs and sub-factions are ");
				GUI.Label (new Rect (20, 220, 1800, 60), "springing up everywhere without any authority to oppose them.");
				// Same Northstar logo rectangle as on Abrios: 376 by 256 at (176, 275).
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Fatigué de vivre dans un système de castes obsolète, le peuple de Thulkan décida");
				GUI.Label (new Rect (20, 80, 1800, 60), "de se révolter contre ses dirigeants.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Avec l'aide de la Légion Northstar, dont les rangs et les soutiens grossissaient ");
				GUI.Label (new Rect (20, 120, 1800, 60), "chaque jour davantage, le peuple se dressa contre les seigneurs planétaires et ");
				GUI.Label (new Rect (20, 140, 1800, 60), "vainquit leur armée.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Transportée par sa liberté nouvellement acquise, la population accepta la ");
				GUI.Label (new Rect (20, 180, 1800, 60), "philosophie de Northstar et rejeta toute forme de gouvernement.");
				GUI.Label (new Rect (20, 200, 1800, 60), "La planète sombre dans le chaos alors que des gangs et des factions font partout ");
				GUI.Label (new Rect (20, 220, 1800, 60), "leur apparition, sans qu'aucune autorité ne puisse s'opposer à eux.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Stanche di vivere assoggettate a un vetusto sistema di caste, le genti di Thulkan");
				GUI.Label (new Rect (20, 80, 1800, 60), "decisero infine di sollevarsi contro i loro signori.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Con l'aiuto della Legione della Stella Polare, che diveniva sempre più forte grazie a");
				GUI.Label (new Rect (20, 120, 1800, 60), "nuove reclute e sostenitori, il popolo marciò contro i signori del pianeta, ");
				GUI.Label (new Rect (20, 140, 1800, 60), "sconfiggendone gli eserciti.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Ebbra per la libertà così conquistata, la popolazione sposò l'ideologia della Legione della");
				GUI.Label (new Rect (20, 180, 1800, 60), "Stella Polare, rifiutando qualsivoglia forma di governo.");
				GUI.Label (new Rect (20, 200, 1800, 60), "Il pianeta sta precipitando nel caos, mentre nuove bande e fazioni spuntano dappertutto");
				GUI.Label (new Rect (20, 220, 1800, 60), "e nessuna autorità si fa avanti per fronteggiarle.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА ТУЛКАН");
				GUI.Label (new Rect (20, 60, 1800, 60), "Устав от архаичной и разваливающейся кастовой системы, люди Тулкана решились на восстание");
				GUI.Label (new Rect (20, 80, 1800, 60), "против своих повелителей.");
				GUI.Label (new Rect (20, 100, 1800, 60), "При помощи Легиона Северной звезды, в ряды которого каждый день вливались новобранцы и ");
				GUI.Label (new Rect (20, 120, 1800, 60), "сторонники, тулканцы выступили против Лордов Планеты и разбили их армии.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Обретенная свобода вскружила им головы, и жители планеты приняли идеологию Легиона, ");
				GUI.Label (new Rect (20, 160, 1800, 60), "отказавшись от всякого правительства.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Вскоре Тулкан погрузился в хаос. Всюду возникали новые банды и группировки и не было никого,");
				GUI.Label (new Rect (20, 200, 1800, 60), "кто бы мог этому противостоять.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 4)
			{
				// German ends at y 240, the lowest row of this outcome.
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Da sie das Leben in einem verkommenen und überholten Kastensystem gründlich ");
				GUI.Label (new Rect (20, 80, 1800, 60), "satt hatten, beschlossen die Bewohner von Thulkan schließlich die Waffen gegen ");
				GUI.Label (new Rect (20, 100, 1800, 60), "ihre Herren zu erheben.");
				GUI.Label (new Rect (20, 120, 1800, 60), "Mit Hilfe der Nordstern-Legion, die durch neue Rekruten und Unterstützer jeden ");
				GUI.Label (new Rect (20, 140, 1800, 60), "Tag stärker wurde, marschierten die Menschen gegen die Herren des Planeten und ");
				GUI.Label (new Rect (20, 160, 1800, 60), "besiegten ihre Armeen.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Begeistert von der neu gewonnenen Freiheit nahm die Bevölkerung die Vision der ");
				GUI.Label (new Rect (20, 200, 1800, 60), "Nordstern-Legion auf, und entsagte jeder Form von Regierung.");
				GUI.Label (new Rect (20, 220, 1800, 60), "Der Planet stürzte schnell ins Chaos, da überall neue Banden und Untergruppen");
				GUI.Label (new Rect (20, 240, 1800, 60), "gegründet werden, ohne dass eine Zentralgewalt ihnen Einhalt gebieten könnte.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Cansados del obsoleto y decadente sistema de castas, el pueblo de Thulkan decidió ");
				GUI.Label (new Rect (20, 80, 1800, 60), "levantarse contra los gobernantes.");
				GUI.Label (new Rect (20, 100, 1800, 60), "La población marchó contra los Señores Planetarios y derrotaron sus ejércitos con ");
				GUI.Label (new Rect (20, 120, 1800, 60), "la ayuda de la Legión Northstar, que se hacía más poderosa cada día con nuevos  ");
				GUI.Label (new Rect (20, 140, 1800, 60), "reclutas y apoyos.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Fascinados con la libertad recién conquistada, la población aceptó los principios de");
				GUI.Label (new Rect (20, 180, 1800, 60), "Northstar y renunciaron a toda forma de gobierno.");
				GUI.Label (new Rect (20, 200, 1800, 60), "El planeta se está sumiendo rápidamente en el caos, con la continua aparición de nuevas");
				GUI.Label (new Rect (20, 220, 1800, 60), "bandas y facciones y sin autoridad alguna que se les oponga.");
				GUI.DrawTexture (new Rect (176, 275, 376, 256), logo_north);
			}
		}
		else if (DropCargo.leonis_status >= 70)
		{
			// The Leonis outcome uses the 730-pixel panel.
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.8f);
			GUI.DrawTexture(new Rect(7, 15, 730, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// These texts end between y 160 and y 200.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "The victory over the Northstar Legion was the first proof of Lord Castan’s ");
				GUI.Label (new Rect (20, 80, 1800, 60), "military might.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Other planetary lords soon swore allegiance to him, bringing House Leonis ");
				GUI.Label (new Rect (20, 120, 1800, 60), "more military and political power.");
				GUI.Label (new Rect (20, 140, 1800, 60), "It was a gradual return to the old days, with Leonis recovering its former ");
				GUI.Label (new Rect (20, 160, 1800, 60), "glory.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Lord Castan's gaze now wanders to his neighbours as he plans to extend ");
				GUI.Label (new Rect (20, 200, 1800, 60), "his territory…");
				// Same Leonis logo rectangle as on Abrios: 256 by 284 at (253, 275).
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "La victoire sur la Légion Northstar était la première preuve de la puissance");
				GUI.Label (new Rect (20, 80, 1800, 60), "militaire de Castan.");
				GUI.Label (new Rect (20, 100, 1800, 60), "D'autres seigneurs lui firent serment d'allégeance, ce qui renforça la ");
				GUI.Label (new Rect (20, 120, 1800, 60), "puissance militaire et politique de la Maison Leonis.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Les beaux jours étaient de retour et les Leonis retrouvaient leur gloire  ");
				GUI.Label (new Rect (20, 160, 1800, 60), "d'antan.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Le seigneur Castan s'intéressait désormais à ses voisins, dans l'espoir  ");
				GUI.Label (new Rect (20, 200, 1800, 60), "d'étendre son territoire...");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "La vittoria sulla Legione della Stella Polare è stata la dimostrazione della ");
				GUI.Label (new Rect (20, 80, 1800, 60), "potenza militare di Lord Castan.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Presto altri signori del pianeta gli giurarono fedeltà, aumentando così la ");
				GUI.Label (new Rect (20, 120, 1800, 60), "potenza militare e politica della Casa Leonis.");
				GUI.Label (new Rect (20, 140, 1800, 60), "L'antica gloria stava rinascendo, la Casa Leonis stava tornando agli splendori  ");
				GUI.Label (new Rect (20, 160, 1800, 60), "del passato.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Lord Castan intanto osservava i propri vicini, pianificando le sue prossime ");
				GUI.Label (new Rect (20, 200, 1800, 60), "conquiste...");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА ТУЛКАН");
				GUI.Label (new Rect (20, 60, 1800, 60), "Победа над Легионом Северной звезды стала первым доказательством военного ");
				GUI.Label (new Rect (20, 80, 1800, 60), "могущества лорда Кастана.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Другие владыки планеты поклялись ему в преданности, и влияние и мощь Дома ");
				GUI.Label (new Rect (20, 120, 1800, 60), "Леонис возросли многократно.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Вернулись старые времена, и дом Леонис восстановил былую славу.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Теперь лорд Кастан поглядывал на соседей и думал о расширении своих владений.");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 4)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Der Sieg über die Nordstern-Legion war der erste Nachweis von Lord Castans  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "militärischer Macht.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Andere planetare Lords schworen im bald darauf die treue, was die militärische  ");
				GUI.Label (new Rect (20, 120, 1800, 60), "und politische Macht von Haus Leonis stärkte.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Die alte Zeit kehrte zurück, und Leonis stieg zu alter Größe auf.");
				GUI.Label (new Rect (20, 160, 1800, 60), "Lord Castan beobachtete nun seine Nachbarn und plante eine Erweiterung  ");
				GUI.Label (new Rect (20, 180, 1800, 60), "seines Gebietes...");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "La victoria frente a la Legión Northstar fue la primera prueba del poder militar ");
				GUI.Label (new Rect (20, 80, 1800, 60), "de Lord Castan.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Los otros caudillos pronto juraron lealtad ante él, aumentando el poder militar ");
				GUI.Label (new Rect (20, 120, 1800, 60), "y político de la Casa Leonis.");
				GUI.Label (new Rect (20, 140, 1800, 60), "Los días de antaño volvían a sentirse y Leonis empezaba a recuperar su antigua ");
				GUI.Label (new Rect (20, 160, 1800, 60), "gloria.");
				GUI.Label (new Rect (20, 180, 1800, 60), "Lord Castan miraba ahora hacia sus vecinos, planeando la expansión de su ");
				GUI.Label (new Rect (20, 200, 1800, 60), "territorio...");
				GUI.DrawTexture (new Rect (253, 275, 256, 284), logo_leonis);
			}
		}
		else
		{
			// The undecided Thulkan outcome uses the same 730-pixel panel with no logo.
			GUI.skin.font = aFont16;
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.8f);
			GUI.DrawTexture(new Rect(7, 15, 730, 658), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
			// Four body lines in most languages; German uses five, ending at y 140.
			if (LANG == 0)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Although Lord Castan has achieved some minor victories, he hasn’t been capable ");
				GUI.Label (new Rect (20, 80, 1800, 60), "of impressing the other Planetary Lords enough to gain their support.");
				GUI.Label (new Rect (20, 100, 1800, 60), "With a nostalgia longing for times gone by, House Leonis continues struggling");
				GUI.Label (new Rect (20, 120, 1800, 60), "to regain their former status.");
			}
			else if (LANG == 1)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANÈTE THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Malgré ses petites victoires, le seigneur Castan n'a pas réussi à impressionner  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "les seigneurs planétaires et à obtenir leur soutien.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Toujours nostalgique de l'ancien temps, la Maison Leonis peine encore à ");
				GUI.Label (new Rect (20, 120, 1800, 60), "retrouver sa gloire passée.");
			}
			else if (LANG == 2)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Anche se Lord Castan ha ottenuto delle vittorie di minore importanza, non è  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "riuscito a conquistare il sostegno degli altri signori del pianeta.");
				GUI.Label (new Rect (20, 100, 1800, 60), "La Casa Leonis continua così a vivere nella nostalgia del passato, cercando ");
				GUI.Label (new Rect (20, 120, 1800, 60), "di riconquistare la potenza perduta.");
			}
			else if (LANG == 3)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "ПЛАНЕТА ТУЛКАН");
				GUI.Label (new Rect (20, 60, 1800, 60), "Лорд Кастан одержал несколько небольших побед, но это не помогло ему ");
				GUI.Label (new Rect (20, 80, 1800, 60), "заручиться поддержкой остальных Лордов Планеты.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Дом Леонис все еще ностальгирует по былым временам и изо всех сил пытается вернуть ");
				GUI.Label (new Rect (20, 120, 1800, 60), "себе былую славу.");
			}
			else if (LANG == 4)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANET THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Obwohl Lord Castan einige kleinere Siege erzielt hat, konnte er die anderen ");
				GUI.Label (new Rect (20, 80, 1800, 60), "planetaren Lords nicht ausreichend beeindrucken um ihre Unterstützung zu ");
				GUI.Label (new Rect (20, 100, 1800, 60), "gewinnen. ");
				GUI.Label (new Rect (20, 120, 1800, 60), "In seiner Nostalgie für die alte Zeit, versucht das haus Leonis noch immer");
				GUI.Label (new Rect (20, 140, 1800, 60), "seinen alten Status zurückzugewinnen.");
			}
			else if (LANG == 5)
			{
				GUI.Label (new Rect (20, 20, 1800, 60), "PLANETA THULKAN");
				GUI.Label (new Rect (20, 60, 1800, 60), "Aunque Lord Castan logró varias victorias menores, no ha sido capaz de  ");
				GUI.Label (new Rect (20, 80, 1800, 60), "impresionar a los demás Señores Planetarios y conseguir su apoyo.");
				GUI.Label (new Rect (20, 100, 1800, 60), "Aún recuerda los días de antaño con nostalgia, pero la Casa Leonis sigue sin ");
				GUI.Label (new Rect (20, 120, 1800, 60), "recuperar su antigua gloria.");
			}
		}
	}
	
	/// <summary>
	/// Runs the slideshow while Lets_Load is 0 and the loading screen afterwards. Each slideshow
	/// call updates the timer and fade state first, then draws the current planet, then the black
	/// overlay. In immediate-mode GUI later draws cover earlier ones, so the overlay must come last
	/// to darken the planet.
	/// </summary>
	public void OnGUI ()
	{
		// Lets_Load is only ever 0 or 1 here, so the else branch below is the loading screen.
		if (Lets_Load == 0)
		{
            // Unity calls OnGUI once per GUI event, with at least a Layout and a Repaint event
            // each frame, and each call adds that frame's deltaTime. The timer therefore grows
            // once per call, not once per frame.
            planet_time += Time.deltaTime;
	        // Both fades move alpha_count by deltaTime per call. A full swing between 0 and 1
	        // takes a summed deltaTime of 1, counted the same way as planet_time.
	        if (fade_status == 0)
	        {
	            // The test comes before the subtraction, so the value can overshoot by one step:
	            // 0.01 minus 0.0167 leaves -0.0067, which draws the overlay fully transparent.
	            if (alpha_count > 0) alpha_count -= Time.deltaTime;
	        }
	        else if (fade_status == 1)
	        {
	            // This can likewise pass 1 slightly: 0.99 plus 0.0167 gives 1.0067, which draws as
	            // fully opaque.
	            if (alpha_count < 1) alpha_count += Time.deltaTime;
	        }
	        // Starts the fade-out. The timer is reset so that from here it measures the fade-out.
	        if (planet_time >= 45)
	        {
	            planet_time = 0;
	            fade_status = 1;
	        }
	        // This runs in the same call, but planet_time was just set to 0, so the planet cannot
	        // change until the timer passes 1 again.
	        if (fade_status == 1)
	        {
	            // After a summed deltaTime above 1, alpha_count has climbed from near 0 at the
	            // same rate and is about fully black. The next planet can then be swapped in
	            // unseen.
	            if (planet_time > 1)
	            {
	                fade_status = 0;
	                // Going back to fade_status 0 makes the next planet fade in from black.
	                PlanetID = PlanetID + 1;
	                // After Thulkan (3) the increment gives 4, which matches no planet below. The
	                // rest of this call only draws the overlay, and the next call takes the
	                // loading branch.
	                if (PlanetID == 4) Lets_Load = 1;
	            }
	        }
	        // A left-button press sets the timer to 45. The 45 test above has already run in this
	        // call, so the fade-out starts on the next call. Clicking during a fade-out resets
	        // planet_time to 0 the same way, so the one-unit fade-out starts over.
	        if (Event.current.type == EventType.MouseDown && Event.current.button == 0) planet_time = 45;
            // The planet methods read DropCargo, so its object must exist whenever PlanetID is 0
            // to 3. A PlanetID of 4 or more draws nothing here.
            if (PlanetID == 0) Planet_Abrios();
            else if (PlanetID == 1) Planet_Uver();
            else if (PlanetID == 2) Planet_Thora();
            else if (PlanetID == 3) Planet_Thulkan();
            // The overlay is drawn last at alpha_count and darkens everything under it: alpha 1
            // hides the planet and 0 shows it fully.
            GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, alpha_count);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
            // Alpha goes back to 1 so the next call's background, panel and labels start from an
            // opaque tint.
            GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1f);
		}
		else
		{
			// The loading branch draws only this label: no background, panel or overlay.
			GUI.skin.font = aFont16;
			// Integer division puts the label's left edge 10 pixels left of the screen centre and
			// 100 pixels above the bottom. At 1920 by 1080 that is x 950 and y 980.
			GUI.Label (new Rect (Screen.width / 2 - 10, Screen.height - 100, 800, 60), "Loading.");
		}
	}
}
