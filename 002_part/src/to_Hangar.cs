/*
 * Shows a loading screen, then switches to the scene named "Hangar". Start picks one of four
 * full-screen background textures and one hint index, each at random, and reads the saved language
 * index. OnGUI draws the chosen background and the matching hint text, then draws a black texture
 * over everything whose alpha is taken from counter, so the screen fades in from black. Update
 * counts elapsed time. It requests the scene change once, after at least half a second has passed
 * and OnGUI has driven counter down to zero. The counter field is the only link between the fade
 * and the scene switch.
 */
using System;
[Serializable]
public class to_Hangar : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Language index, read from PlayerPrefs in Start. OnGUI has hint blocks only for values 0 to
	/// 5; any other value draws the background and fade but no hint.
	/// </summary>
	public int LANG;
	/// <summary>
	/// Seconds accumulated by Update while locked is 0. It is one of the two conditions that must
	/// be met before the scene change.
	/// </summary>
	public float tmpTempo;
	/// <summary>
	/// Stays 0 until the scene change is requested, then becomes 1. After that, Update skips all of
	/// its work, so LoadLevel is called at most once from here.
	/// </summary>
	public int locked;
	/// <summary>
	/// Background selector. It is -1 until Start runs and then 1 to 4, one per load texture. OnGUI
	/// draws nothing at all while it is -1.
	/// </summary>
	public int img_type;
	/// <summary>
	/// Drawn last in OnGUI over the whole screen, with alpha equal to counter. This gives the fade
	/// from black.
	/// </summary>
	public UnityEngine.Texture2D blackTexture;
	/// <summary>
	/// The four load textures are the background choices for img_type 1 to 4. The chosen one is
	/// stretched to the full screen size.
	/// </summary>
	public UnityEngine.Texture2D load1;
	public UnityEngine.Texture2D load2;
	public UnityEngine.Texture2D load3;
	public UnityEngine.Texture2D load4;
	public UnityEngine.Texture2D whiteTexture;
	/// <summary>
	/// Fade amount and alpha of the black overlay. It starts at 1, and OnGUI lowers it by
	/// Time.deltaTime on each call, clamping it at 0. Update waits for it to reach 0 before loading
	/// the next scene.
	/// </summary>
	public float counter;
	/// <summary>
	/// Font written into the current GUI skin before the hint label is drawn.
	/// </summary>
	public UnityEngine.Font aFont16;
	/// <summary>
	/// Hint selector. It is -1 until Start sets it to a value from 1 to 6. Each language block in
	/// OnGUI compares it against 1 to 15.
	/// </summary>
	public int str_message;
	/// <summary>
	/// Sets the starting values before Start runs. The -1 values mark "not chosen yet", and counter
	/// starts fully opaque.
	/// </summary>
	public to_Hangar()
	{
		// With -1 here, the guard in OnGUI suppresses all drawing, including the black overlay,
		// until Start has chosen a background.
		img_type = -1;
		// Starting at 1 makes the overlay fully black on the first drawn frame. It also means the
		// fade needs about one second of deltaTime before Update can load the scene.
		counter = 1;
		str_message = -1;
	}
	public void Start()
	{
		// PlayerPrefs.GetInt returns 0 when the "LANGUAGE" key has never been saved. In that case
		// the English block, LANG 0, is used.
		LANG = UnityEngine.PlayerPrefs.GetInt("LANGUAGE");
		// The integer overload of Random.Range excludes its upper bound, so the roll is 0 to 99.
		// The chain below maps it into four bands of 25 values, each with a 25 percent chance. For
		// example, a roll of 37 falls in the 25 to 49 band and becomes 2, which selects load2.
		img_type = UnityEngine.Random.Range(0, 100);
		if( img_type < 25 )
		{
			img_type = 1;
		}
		else if( img_type >= 25 && img_type < 50 )
		{
			img_type = 2;
		}
		else if( img_type >= 50 && img_type < 75 )
		{
			img_type = 3;
		}
		else
		{
			img_type = 4;
		}
		// This roll is 0 to 119 and is split into six bands of 20 values. Each hint from 1 to 6
		// therefore has the same one-in-six chance. For example, a roll of 95 falls in the 80 to
		// 99 band and becomes 5; a roll of 100 to 119 becomes 6.
		str_message = UnityEngine.Random.Range(0, 120);
		if( str_message < 20 )
		{
			str_message = 1;
		}
		else if( str_message >= 20 && str_message < 40 )
		{
			str_message = 2;
		}
		else if( str_message >= 40 && str_message < 60 )
		{
			str_message = 3;
		}
		else if( str_message >= 60 && str_message < 80 )
		{
			str_message = 4;
		}
		else if( str_message >= 80 && str_message < 100 )
		{
			str_message = 5;
		}
		else
		{
			str_message = 6;
		}
	}
	/// <summary>
	/// Called once per frame. It handles only the timing of the scene switch; the fade itself is
	/// advanced in OnGUI.
	/// </summary>
	public void Update()
	{
		// Once locked is 1, nothing runs, including the tmpTempo increment, so the load request
		// cannot repeat.
		if( locked == 0 )
		{
			tmpTempo += UnityEngine.Time.deltaTime;
			// The empty branch is the waiting case. The scene loads only when both tmpTempo is at
			// least 0.5 and counter has reached 0. So the switch waits for whichever finishes
			// later, the half-second minimum or the fade.
			if( tmpTempo < 0.5f || counter > 0 )
			{
			}
			else
			{
				// Set before LoadLevel so that any later Update on this object takes the early
				// exit and does not request the load again.
				locked = 1;
				// Loads the scene by name. The name must match a scene included in the build.
				UnityEngine.Application.LoadLevel("Hangar");
			}
		}
	}
	/// <summary>
	/// Runs for each GUI event. It draws the background, then the hint, then the black overlay, and
	/// that order is what makes the overlay cover both. Each call also advances the fade by
	/// lowering counter.
	/// </summary>
	public void OnGUI()
	{
		// Nothing is drawn and counter is not decremented until Start has replaced the -1. Before
		// that, Update's counter check keeps the scene from loading.
		if( img_type != -1 )
		{
			// Only one texture is drawn per call. The rectangle starts at the top-left corner and
			// uses the current screen width and height, so the image is stretched to fill any
			// resolution.
			if( img_type == 1 )
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((0f), (0f), UnityEngine.Screen.width, UnityEngine.Screen.height), load1);
			}
			else if( img_type == 2 )
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((0f), (0f), UnityEngine.Screen.width, UnityEngine.Screen.height), load2);
			}
			else if( img_type == 3 )
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((0f), (0f), UnityEngine.Screen.width, UnityEngine.Screen.height), load3);
			}
			else if( img_type == 4 )
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((0f), (0f), UnityEngine.Screen.width, UnityEngine.Screen.height), load4);
			}
			// This changes the font of the current skin object itself, so the change stays in
			// place after OnGUI returns. It must happen before the Label calls below to affect the
			// hint.
			UnityEngine.GUI.skin.font = aFont16;
			// Each LANG value from 0 to 5 has its own block of hint strings with hand-tuned
			// horizontal offsets. The strings in this block are English.
			if( LANG == 0 )
			{
				// All hint labels share one placement pattern. The left edge is half the screen
				// width, using integer division, minus 50, minus a per-string offset roughly
				// matching half the text's drawn width. The top edge sits 100 pixels above the
				// bottom of the screen, and the label is 60 pixels tall.
				if( str_message == 1 )
				{
					// Worked example on a 1280 by 720 screen: x = 640 - 50 - 200 = 390 and y = 720
					// - 100 = 620. The label box is 800 by 60 with its left edge at x = 390.
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 200), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Some vegetation can be used as cover by infantry squads.");
				}
				else if( str_message == 2 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 201), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Veteran units become more powerful as they earn new levels.");
				}
				else if( str_message == 3 )
				{
					// Longer sentences use a 1000-pixel-wide box instead of 800, with a larger
					// offset to keep the text near the centre. On a 1280-wide screen, x = 640 - 50
					// - 421 = 169.
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 421), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Heavy armored squads move slowly, but are capable of deploying tremendous firepower on the battlefield.");
				}
				else if( str_message == 4 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 230), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Squads with casualties can get reinforced in Landing zones.");
				}
				else if( str_message == 5 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 183), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Landing zones are useless without resource points. ");
				}
				else if( str_message == 6 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 422), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Resource pumps generate a steady flow of command points, which can be used to request reinforcements.");
				}
				else if( str_message == 7 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 163), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Heavier Mechs require skilled pilots to operate them.");
				}
				else if( str_message == 8 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 335), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Upgrading the Paladin allows you to have more soldiers, mechs, and support abilities.");
				}
				else if( str_message == 9 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 220), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Allied factions can add specialized troops to your roster.");
				}
				else if( str_message == 10 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 335), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Mechs are powerful, but not indestructible. Heavy weapons can take them out with ease.");
				}
				else if( str_message == 11 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 332), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Laser weapons are weak against infantry, but very useful for destroying enemy shields.");
				}
				else if( str_message == 12 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 174), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Smoke provides a good cover for a direct assault.");
				}
				else if( str_message == 13 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 307), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Protect your engineers. They won't last long in a firefight against regular infantry.");
				}
				else if( str_message == 14 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 202), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Allied factions can add specialized troops to your roster.");
				}
				else if( str_message == 15 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 368), ((float)(UnityEngine.Screen.height - 100)), 900, 60), "Contract missions are not mandatory, but they can provide you with resources and new allies.");
				}
			}
			else if( LANG == 1 )
			{
				// Same selection pattern with the French strings. Each offset is retuned to that
				// sentence's length, so changing a string here means recomputing its offset
				// separately from the English one.
				if( str_message == 1 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 259), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Les fantassins peuvent parfois utiliser la végétation en guise de couvert.");
				}
				else if( str_message == 2 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 247), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Les vétérans deviennent de plus en plus forts en gagnant des niveaux.");
				}
				else if( str_message == 3 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 273), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Les sections lourdes sont lentes, mais leur puissance de feu est colossale.");
				}
				else if( str_message == 4 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 357), ((float)(UnityEngine.Screen.height - 100)), 900, 60), "Les sections comptant des pertes peuvent appeler des renforts sur les zones d'atterrissage.");
				}
				else if( str_message == 5 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 251), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Les zones d'atterrissage sont inutiles sans points de commandement.");
				}
				else if( str_message == 6 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 410), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Les pompes à ressource génèrent des points de commandement, qui permettent d'appeler des renforts.");
				}
				else if( str_message == 7 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 282), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Il faut des pilotes hautement qualifiés pour piloter les mechs les plus lourds.");
				}
				else if( str_message == 8 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 393), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Améliorer le Paladin vous permet de disposer de plus de soldats, de mechs et de capacités de soutien.");
				}
				else if( str_message == 9 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 273), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
				}
				else if( str_message == 10 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 399), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Les mechs sont puissants mais pas indestructibles. Les armes lourdes peuvent facilement les détruire.");
				}
				else if( str_message == 11 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 353), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Les lasers sont faibles contre les fantassins, mais très efficaces pour détruire les boucliers.");
				}
				else if( str_message == 12 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 301), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Les fumigènes permettent d'avoir une bonne couverture en cas d'assaut frontal.");
				}
				else if( str_message == 13 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 300), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Défendez vos sapeurs, ils ne feront pas le poids contre des fantassins standard.");
				}
				else if( str_message == 14 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 275), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
				}
				else if( str_message == 15 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 346), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Les contrats ne sont pas obligatoires, mais peuvent rapporter des ressources et des alliés.");
				}
			}
			else if( LANG == 2 )
			{
				// Italian strings. The longest sentence, hint 3, gets an 1100-pixel box and an
				// offset of 486. On a 1280-wide screen that puts its left edge at 640 - 50 - 486 =
				// 104.
				if( str_message == 1 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 263), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Alcuni tipi di vegetazione possono essere usati come ripari dalla fanteria.");
				}
				else if( str_message == 2 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 232), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Le unità veterane diventano più potenti, quando salgono di livello.");
				}
				else if( str_message == 3 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 486), ((float)(UnityEngine.Screen.height - 100)), 1100, 60), "Le squadre corazzate pesanti si muovono lentamente, ma possono scatenare una tempesta di fuoco sul campo di battaglia.");
				}
				else if( str_message == 4 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 305), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Le squadre che subiscono perdite chiamano i rinforzi tramite le zone d'atterraggio.");
				}
				else if( str_message == 5 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 244), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Le zone d'atterraggio non servono a nulla, se non hai punti comando. ");
				}
				else if( str_message == 6 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 406), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Le pompe di risorse generano un flusso costante di punti comando, che puoi usare per chiamare rinforzi.");
				}
				else if( str_message == 7 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 198), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Le unità mech più pesanti richiedono piloti abili ed esperti.");
				}
				else if( str_message == 8 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 320), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Potenziando il Paladin puoi disporre di più soldati, mech e di nuove abilità di supporto.");
				}
				else if( str_message == 9 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 204), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Le fazioni alleate possono fornirti delle truppe specializzate.");
				}
				else if( str_message == 10 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 358), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "I mech sono potenti, ma non sono invincibili. Le armi pesanti possono distruggerli con facilità.");
				}
				else if( str_message == 11 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 393), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Le armi laser sono inefficaci contro la fanteria, mentre sono perfette per abbattere gli scudi nemici.");
				}
				else if( str_message == 12 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 253), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "I fumogeni forniscono un'ottima copertura, durante gli attacchi diretti.");
				}
				else if( str_message == 13 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 316), ((float)(UnityEngine.Screen.height - 100)), 900, 60), "Proteggi i tuoi genieri: in uno scontro con la fanteria regolare, non avranno scampo.");
				}
				else if( str_message == 14 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 198), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Le unità mech più pesanti richiedono piloti abili ed esperti.");
				}
				else if( str_message == 15 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 345), ((float)(UnityEngine.Screen.height - 100)), 900, 60), "Le missioni su contratto non sono obbligatorie, ma possono fornirti risorse e nuovi alleati.");
				}
			}
			else if( LANG == 3 )
			{
				// Russian strings, using the same rectangle formula. Their offsets are independent
				// of the other languages and are tied to each sentence's length.
				if( str_message == 1 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 222), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Пехотинцы могут использовать некоторые растения в качестве укрытия.");
				}
				else if( str_message == 2 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 217), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Опытные бойцы становятся сильнее с каждым полученным уровнем.");
				}
				else if( str_message == 3 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 416), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Тяжеловооруженные отряды передвигаются медленнее, но способны обрушить на врага разрушительную огневую мощь.");
				}
				else if( str_message == 4 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 290), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Отряды, которые понесли потери, могут запросить подкрепление, находясь в зоне высадки.");
				}
				else if( str_message == 5 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 181), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Зоны высадки бесполезны, если у вас нет очков ресурсов. ");
				}
				else if( str_message == 6 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 351), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Добывающие помпы дают постоянный приток очков ресурсов, которые тратятся на вызов подкреплений.");
				}
				else if( str_message == 7 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 195), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Тяжелыми роботами могут управлять только опытные пилоты.");
				}
				else if( str_message == 8 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 295), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Улучшения Паладина дают вам больше солдат, роботов и других возможностей поддержки.");
				}
				else if( str_message == 9 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 158), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Союзные фракции дают вам доступ к особым войскам.");
				}
				else if( str_message == 10 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 332), ((float)(UnityEngine.Screen.height - 100)), 900, 60), "Роботы - могучие бойцы, но и они уязвимы. С ними запросто может расправиться тяжелое оружие.");
				}
				else if( str_message == 11 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 308), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Лазерное оружие малоэффективно против пехоты, но очень полезно для уничтожения щитов.");
				}
				else if( str_message == 12 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 163), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Дым укрывает войска, помогая при фронтальной атаке.");
				}
				else if( str_message == 13 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 239), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Защищайте инженеров. Они не выстоят в бою против вражеских пехотинцев.");
				}
				else if( str_message == 14 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 152), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Дым укрывает войска, помогая при фронтальной атаке.");
				}
				else if( str_message == 15 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 340), ((float)(UnityEngine.Screen.height - 100)), 900, 60), "Задания-контракты не являются обязательными, но могут принести вам ресурсы и новых союзников.");
				}
			}
			else if( LANG == 4 )
			{
				// German block. Here each offset is written as a base offset plus or minus a
				// correction, and the terms simply add up.
				if( str_message == 1 )
				{
					// The terms combine to 50 + 195 + 108 = 353. On a 1280-wide screen the left
					// edge is 640 - 353 = 287.
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 195 - 108), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Ein Teil der Vegetation kann von Infanteriegruppen als Deckung genutzt werden.");
				}
				else if( str_message == 2 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 198 - 43), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Veteraneneinheiten werden stärker, wenn sie Stufen aufsteigen.");
				}
				else if( str_message == 3 )
				{
					// A positive correction moves the text right. Here 50 + 422 - 124 = 348 is
					// subtracted, so on a 1280-wide screen x = 292 inside a 1000-pixel box.
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 422 + 124), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Schwer gepanzerte Gruppen sind langsam, haben aber gewaltige Feuerkraft.");
				}
				else if( str_message == 4 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 245 - 84), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Gruppen die Verluste erlitten haben können in den Landezonen Verstärkung anfordern.");
				}
				else if( str_message == 5 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 183 + 26), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Landezonen sind ohne Ressourcenpunkte wertlos.");
				}
				else if( str_message == 6 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 422 + 45), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Ressourcenpumpen generieren Ressourcenpunkte, mit denen man Verstärkungen anfordern kann.");
				}
				else if( str_message == 7 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 163 - 98), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Schwerere Mechs können nur von erfahrenen Piloten gesteuert werden.");
				}
				else if( str_message == 8 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 354 - 85), ((float)(UnityEngine.Screen.height - 100)), 1200, 60), "Verbesserungen an der Paladin stellen Ihnen mehr Soldaten, Mechs und andere Unterstützung zur Verfügung.");
				}
				else if( str_message == 9 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 238 + 6), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Verbündete können Ihnen Spezialtruppen zur Verfügung stellen.");
				}
				else if( str_message == 10 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 326 - 18), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
				}
				else if( str_message == 11 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 285 - 96), ((float)(UnityEngine.Screen.height - 100)), 1200, 60), "Laserwaffen sind schwach gegen Infanterie, aber sehr nützlich um feindliche Schilde zu zerstören.");
				}
				else if( str_message == 12 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 192 + 4), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Rauch ist eine gute Tarnung für einen direkten Angriff.");
				}
				else if( str_message == 13 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 278 - 101), ((float)(UnityEngine.Screen.height - 100)), 1200, 60), "Schützen Sie Ihre Pioniere. Ein Feuergefecht mit normaler Infanterie werden sie nicht überstehen.");
				}
				else if( str_message == 14 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 326 - 18), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
				}
				else if( str_message == 15 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 386 - 58), ((float)(UnityEngine.Screen.height - 100)), 1200, 60), "Vertragsmissionen sind nicht obligatorisch, aber sie können dadurch Ressourcen und neue Verbündete gewinnen.");
				}
			}
			else if( LANG == 5 )
			{
				// Spanish block, with the same base-plus-correction style of offsets as the German
				// one.
				if( str_message == 1 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 195 - 73), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Las unidades de infantería pueden usar alguna vegetación como cobertura.");
				}
				else if( str_message == 2 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 198 - 72), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Las unidades veteranas se vuelven más poderosas a medida que ascienden.");
				}
				else if( str_message == 3 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 422 - 20), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Las unidades pesadas se mueven despacio, pero son capaces de desplegar una gran potencia de fuego en batalla.");
				}
				else if( str_message == 4 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 245 - 42), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Las unidades con bajas pueden solicitar sustitutos en las Zonas de Aterrizaje.");
				}
				else if( str_message == 5 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 183 - 38), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Las Zonas de Aterrizaje son inútiles sin puntos de recursos.");
				}
				else if( str_message == 6 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 422 - 21), ((float)(UnityEngine.Screen.height - 100)), 1000, 60), "Los Surtidores de Recursos producen un flujo constante de puntos de recursos, con los que solicitar refuerzos.");
				}
				else if( str_message == 7 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 163 - 10), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Los Mechas Pesados necesitan pilotos cualificados.");
				}
				else if( str_message == 8 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 354 - 34), ((float)(UnityEngine.Screen.height - 100)), 1200, 60), "Mejorar el Paladín aumenta la cantidad de soldados, mechas y otras habilidades de apoyo disponibles.");
				}
				else if( str_message == 9 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 237 - 68), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Las Facciones Aliadas pueden aportar tropas especializadas a la lista de reclutas.");
				}
				else if( str_message == 10 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 326 - 98), ((float)(UnityEngine.Screen.height - 100)), 1200, 60), "Los Mechas son poderosos, pero no son indestructibles. Las Armas Pesadas los pueden eliminar fácilmente.");
				}
				else if( str_message == 11 )
				{
					// The widest Spanish hint uses 50 + 285 + 180 = 515. On a 1280-wide screen it
					// starts at x = 125 inside a 1200-pixel box.
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 285 - 180), ((float)(UnityEngine.Screen.height - 100)), 1200, 60), "Las armas láser causan poco daño a las tropas de infantería, pero son muy útiles para destruir los escudos enemigos.");
				}
				else if( str_message == 12 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 174 - 69), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "El humo proporciona una buena cobertura para un ataque directo.");
				}
				else if( str_message == 13 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 278 - 81), ((float)(UnityEngine.Screen.height - 100)), 1200, 60), "Protege a los ingenieros. No tienen ninguna opción en un tiroteo contra tropas de infantería.");
				}
				else if( str_message == 14 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 163 - 11), ((float)(UnityEngine.Screen.height - 100)), 800, 60), "Los Mechas Pesados necesitan pilotos cualificados.");
				}
				else if( str_message == 15 )
				{
					UnityEngine.GUI.Label(new UnityEngine.Rect((((float)(UnityEngine.Screen.width / 2)) - 50 - 386 + 29), ((float)(UnityEngine.Screen.height - 100)), 1200, 60), "Las Misiones por Contrato no son obligatorias, pero proporcionan recursos y nuevos aliados.");
				}
			}
			// The decrement happens per OnGUI call rather than in Update, so the fade only
			// advances while drawing is active, which requires img_type to have been set.
			counter -= UnityEngine.Time.deltaTime;
			// Clamping at 0 keeps the overlay alpha from going negative. It also lets Update's
			// counter > 0 test see exactly 0 once the fade is done.
			if( counter <= 0 )
			{
				counter = 0;
			}
			// The alpha of the overlay equals the remaining fade amount. For example, after 0.3
			// seconds of accumulated deltaTime the counter is 0.7, and the black texture is drawn
			// at 70 percent opacity.
			float fadeAlpha = counter;
			// GUI.color returns a Color struct, so its alpha cannot be assigned in place. The
			// colour is copied, its alpha is changed on the copy, and the copy is written back to
			// GUI.color.
			UnityEngine.Color currentColor = UnityEngine.GUI.color;
			UnityEngine.Color fadeColor = currentColor;
			float assignedAlpha = fadeColor.a = fadeAlpha;
			UnityEngine.Color newColor = fadeColor;
			UnityEngine.GUI.color = fadeColor = newColor;
			// Drawn after the background and the hint so it tints both. As its alpha falls from 1
			// to 0, the whole loading screen appears out of black.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((0f), (0f), UnityEngine.Screen.width, UnityEngine.Screen.height), blackTexture);
			// Restores GUI.color alpha to 1 using the same copy-and-write-back steps. Without
			// this, GUI drawn after this point would keep the fade transparency.
			fadeAlpha = 1;
			currentColor = UnityEngine.GUI.color;
			fadeColor = currentColor;
			assignedAlpha = fadeColor.a = fadeAlpha;
			newColor = fadeColor;
			UnityEngine.GUI.color = fadeColor = newColor;
		}
	}
	public void Main()
	{
	}
}
