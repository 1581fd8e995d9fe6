/*
 * Shows a loading screen made of three layers. The first is one of four full-screen images picked
 * at random. The second is a randomly chosen gameplay tip in the player's saved language. The
 * third is a black overlay that fades out over both, after which the "menu" scene is loaded in the
 * background. Start fixes the image, the tip number and the language once. OnGUI draws them on
 * every GUI call and also runs down the shared counter field that drives the fade, and Update
 * starts the scene load just once, only after that fade ends and at least half a second has
 * passed.
 */
using UnityEngine;

[System.Serializable]
public class to_Menu : MonoBehaviour {

/// <summary>
/// Language index read from saved preferences. Values 0 to 5 select a tip branch in OnGUI; any
/// other value still shows the image and the fade, but no tip text.
/// </summary>
public int LANG=0;
/// <summary>
/// Seconds accumulated by Update while locked is 0. It is only compared against the half-second
/// minimum before loading.
/// </summary>
public float tmpTempo;
/// <summary>
/// Zero until the scene load has been requested, then 1, which stops Update from timing or calling
/// the load again.
/// </summary>
public int locked;

/// <summary>
/// Which loading image to draw, 1 to 4 after Start. The initial -1 makes OnGUI skip all drawing and
/// the fade countdown until Start has chosen one.
/// </summary>
public int img_type=-1;

/// <summary>
/// Full-screen overlay drawn last in OnGUI, with its alpha taken from counter, which produces the
/// fade from black.
/// </summary>
public Texture2D blackTexture;
/// <summary>
/// The four candidate loading images, matched to img_type 1 to 4. Each is stretched to the full
/// screen size, whatever its own aspect ratio.
/// </summary>
public Texture2D load1;
public Texture2D load2;
public Texture2D load3;
public Texture2D load4;

public Texture2D whiteTexture;
	/// <summary>
	/// Remaining fade in seconds, used directly as the overlay's alpha: 1 is fully black and 0 is
	/// fully clear. OnGUI lowers it and clamps it at 0, and Update treats 0 as the fade being
	/// finished.
	/// </summary>
	public float counter = 1.0f;

/// <summary>
/// Font assigned to the GUI skin before the tip label is drawn.
/// </summary>
public Font aFont16;

/// <summary>
/// Tip number chosen in Start, 1 to 6, and -1 before then.
/// </summary>
public int str_message = -1;



/// <summary>
/// Runs once before the first Update, fixing the language, image and tip for as long as this screen
/// is shown.
/// </summary>
public void Start()
{

// PlayerPrefs.GetInt returns 0 when the key has never been saved, so a first run falls into the
// English branch.
LANG = PlayerPrefs.GetInt("LANGUAGE");

// Random.Range with int arguments excludes the upper bound, giving 0 to 99. The four 25-wide
// buckets below give each image an equal one-in-four chance; for example, a roll of 57 falls in 50
// to 74 and selects image 3.
img_type = Random.Range(0, 100);

if(img_type<25)
	img_type=1;
else if(img_type>=25 && img_type<50)
	img_type=2;
else if(img_type>=50 && img_type<75)
	img_type=3;
else
	img_type=4;


// Same scheme for the tip: 0 to 119 is split into six buckets of 20, so each value 1 to 6 is
// equally likely. A roll of 100 or more lands in the final else and gives 6.
str_message = Random.Range(0, 120);

if(str_message<20)
	str_message=1;
else if(str_message>=20 && str_message<40)
	str_message=2;
else if(str_message>=40 && str_message<60)
	str_message=3;
else if(str_message>=60 && str_message<80)
	str_message=4;
else if(str_message>=80 && str_message<100)
	str_message=5;
else
	str_message=6;

}

/// <summary>
/// Waits for both a minimum display time and the end of the fade before starting the menu load.
/// </summary>
public void Update()
{

// Once locked is set, this whole block is skipped, so the timer stops and no second load is
// started.
if(locked==0)
{

tmpTempo += Time.deltaTime;

// Both conditions are needed. The half-second floor keeps the screen up briefly even if counter
// starts at or below 0, and counter<=0 waits for OnGUI to finish the fade. Note that counter only
// falls while OnGUI is drawing, which begins once Start has set img_type.
if((tmpTempo>=0.5f) && counter<=0)
{
// Set before the call so that later frames, which run while the scene loads in the background,
// cannot request the load again.
locked=1;
// Loads the scene named "menu" in the background. This screen keeps running and drawing until the
// new scene replaces it.
Application.LoadLevelAsync("menu");
}


}

}



/// <summary>
/// Draws, in order, the chosen image, the tip text for the current language, and the fading black
/// overlay, so the overlay covers everything beneath it. Unity can call OnGUI several times per
/// frame for different GUI events, and each call runs the full body, including the counter update.
/// </summary>
public void OnGUI()
{

if(img_type!=-1)
{
if(img_type==1)
	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load1);
else if(img_type==2)
	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load2);
else if(img_type==3)
	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load3);
else if(img_type==4)
	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load4);


// Assigning the font to the shared skin makes it apply to the GUI.Label calls below.
GUI.skin.font = aFont16;



// Each tip label is placed by hand. The x position is the screen centre minus 50 minus a
// per-string offset of roughly half the text's width, so the text appears centred. For example, on
// a 1280-wide screen English tip 1 starts at 640-50-195 = 395. The y position is 100 pixels above
// the bottom edge, in a 60-pixel-tall box.
if(LANG==0) //Inglese
	{
	// Rect width grows with the length of the string, from 800 up to 1200. Only the offset, not
	// the width, moves the text's left edge.
	if(str_message==1)
		GUI.Label (new Rect (Screen.width/2-50-195, Screen.height-100, 800, 60), "Some vegetation can be used as cover by infantry squads.");
	else if(str_message==2)
		GUI.Label (new Rect (Screen.width/2-50-198, Screen.height-100, 800, 60), "Veteran units get more powerful as they earn new levels.");
	else if(str_message==3)
		GUI.Label (new Rect (Screen.width/2-50-422, Screen.height-100, 1000, 60), "Heavy armored squads move slowly, but are capable of deploying tremendous firepower on the battlefield.");
	else if(str_message==4)
		GUI.Label (new Rect (Screen.width/2-50-245, Screen.height-100, 800, 60), "Squads with casualties can call down reinforcements in Landing zones.");
	else if(str_message==5)
		GUI.Label (new Rect (Screen.width/2-50-183, Screen.height-100, 800, 60), "Landing zones are worthless without resource points. ");
	else if(str_message==6)
		GUI.Label (new Rect (Screen.width/2-50-422, Screen.height-100, 1000, 60), "Resource pumps generate a steady flow of resource points which can be used to call down reinforcements.");
	else if(str_message==7)
		GUI.Label (new Rect (Screen.width/2-50-163, Screen.height-100, 800, 60), "Heavier Mechs require skilled pilots to operate them.");
	else if(str_message==8)
		GUI.Label (new Rect (Screen.width/2-50-354, Screen.height-100, 800, 60), "Upgrading the Paladin allows you to have more soldiers, mechs, and other support abilities.");
	else if(str_message==9)
		GUI.Label (new Rect (Screen.width/2-50-237, Screen.height-100, 800, 60), "Allied factions can bring specialized troops to your troop roster.");
	else if(str_message==10)
		GUI.Label (new Rect (Screen.width/2-50-326, Screen.height-100, 800, 60), "Mechs are powerful, but not indestructible. Heavy weapons can take them out easily.");
	else if(str_message==11)
		GUI.Label (new Rect (Screen.width/2-50-285, Screen.height-100, 800, 60), "Laser weapons are weak against infantry, but very effective against shields.");
	else if(str_message==12)
		GUI.Label (new Rect (Screen.width/2-50-174, Screen.height-100, 800, 60), "Smoke provides a good cover for a direct assault.");
	else if(str_message==13)
		GUI.Label (new Rect (Screen.width/2-50-278, Screen.height-100, 800, 60), "Protect your engineers. They won't hold on their own against regular infantry.");
	else if(str_message==14)
		GUI.Label (new Rect (Screen.width/2-50-237, Screen.height-100, 800, 60), "Allied factions can bring specialized troops to your troop roster.");
	else if(str_message==15)
		GUI.Label (new Rect (Screen.width/2-50-386, Screen.height-100, 900, 60), "Contract missions are not mandatory, but they can provide you valuable resources and new allies.");


			}
			else if(LANG==1) //Francese
			{
			// French strings carry their own offsets because text length differs per language.
			// Changing any string means re-measuring its offset to keep it centred.
			if(str_message==1)
		GUI.Label (new Rect (Screen.width/2-50-240, Screen.height-100, 800, 60), "Les fantassins peuvent parfois utiliser la végétation en guise de couvert.");
	else if(str_message==2)
		GUI.Label (new Rect (Screen.width/2-50-223, Screen.height-100, 800, 60), "Les vétérans deviennent de plus en plus forts en gagnant des niveaux.");
	else if(str_message==3)
		GUI.Label (new Rect (Screen.width/2-50-255, Screen.height-100, 1000, 60), "Les sections lourdes sont lentes, mais leur puissance de feu est colossale.");
	else if(str_message==4)
		GUI.Label (new Rect (Screen.width/2-50-340, Screen.height-100, 900, 60), "Les sections comptant des pertes peuvent appeler des renforts sur les zones d'atterrissage.");
	else if(str_message==5)
		GUI.Label (new Rect (Screen.width/2-50-245, Screen.height-100, 800, 60), "Les zones d'atterrissage sont inutiles sans points de commandement.");
	else if(str_message==6)
		GUI.Label (new Rect (Screen.width/2-50-410, Screen.height-100, 1000, 60), "Les pompes à ressource génèrent des points de commandement, qui permettent d'appeler des renforts.");
	else if(str_message==7)
		GUI.Label (new Rect (Screen.width/2-50-273, Screen.height-100, 800, 60), "Il faut des pilotes hautement qualifiés pour piloter les mechs les plus lourds.");
	else if(str_message==8)
		GUI.Label (new Rect (Screen.width/2-50-400, Screen.height-100, 1000, 60), "Améliorer le Paladin vous permet de disposer de plus de soldats, de mechs et de capacités de soutien.");
	else if(str_message==9)
		GUI.Label (new Rect (Screen.width/2-50-265, Screen.height-100, 800, 60), "Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
	else if(str_message==10)
		GUI.Label (new Rect (Screen.width/2-50-398, Screen.height-100, 1000, 60), "Les mechs sont puissants mais pas indestructibles. Les armes lourdes peuvent facilement les détruire.");
	else if(str_message==11)
		GUI.Label (new Rect (Screen.width/2-50-353, Screen.height-100, 1000, 60), "Les lasers sont faibles contre les fantassins, mais très efficaces pour détruire les boucliers.");
	else if(str_message==12)
		GUI.Label (new Rect (Screen.width/2-50-294, Screen.height-100, 800, 60), "Les fumigènes permettent d'avoir une bonne couverture en cas d'assaut frontal.");
	else if(str_message==13)
		GUI.Label (new Rect (Screen.width/2-50-300, Screen.height-100, 800, 60), "Défendez vos sapeurs, ils ne feront pas le poids contre des fantassins standard.");
	else if(str_message==14)
		GUI.Label (new Rect (Screen.width/2-50-265, Screen.height-100, 800, 60), "Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
	else if(str_message==15)
		GUI.Label (new Rect (Screen.width/2-50-342, Screen.height-100, 1000, 60), "Les contrats ne sont pas obligatoires, mais peuvent rapporter des ressources et des alliés.");
	
	}
	else if(LANG==2) //Italiano
	{
		// Italian tip 3 is long enough to need a 1100-wide box and an offset of 485, the largest
		// in this branch.
		if(str_message==1)
		GUI.Label (new Rect (Screen.width/2-50-255, Screen.height-100, 800, 60), "Alcuni tipi di vegetazione possono essere usati come ripari dalla fanteria.");
	else if(str_message==2)
		GUI.Label (new Rect (Screen.width/2-50-227, Screen.height-100, 800, 60), "Le unità veterane diventano più potenti, quando salgono di livello.");
	else if(str_message==3)
		GUI.Label (new Rect (Screen.width/2-50-485, Screen.height-100, 1100, 60), "Le squadre corazzate pesanti si muovono lentamente, ma possono scatenare una tempesta di fuoco sul campo di battaglia.");
	else if(str_message==4)
		GUI.Label (new Rect (Screen.width/2-50-300, Screen.height-100, 800, 60), "Le squadre che subiscono perdite chiamano i rinforzi tramite le zone d'atterraggio.");
	else if(str_message==5)
		GUI.Label (new Rect (Screen.width/2-50-235, Screen.height-100, 800, 60), "Le zone d'atterraggio non servono a nulla, se non hai punti comando. ");
	else if(str_message==6)
		GUI.Label (new Rect (Screen.width/2-50-406, Screen.height-100, 1000, 60), "Le pompe di risorse generano un flusso costante di punti comando, che puoi usare per chiamare rinforzi.");
	else if(str_message==7)
		GUI.Label (new Rect (Screen.width/2-50-193, Screen.height-100, 800, 60), "Le unità mech più pesanti richiedono piloti abili ed esperti.");
	else if(str_message==8)
		GUI.Label (new Rect (Screen.width/2-50-293, Screen.height-100, 800, 60), "Potenziando il Paladin puoi disporre di più soldati, mech e di nuove abilità di supporto.");
	else if(str_message==9)
		GUI.Label (new Rect (Screen.width/2-50-197, Screen.height-100, 800, 60), "Le fazioni alleate possono fornirti delle truppe specializzate.");
	else if(str_message==10)
		GUI.Label (new Rect (Screen.width/2-50-361, Screen.height-100, 1000, 60), "I mech sono potenti, ma non sono invincibili. Le armi pesanti possono distruggerli con facilità.");
	else if(str_message==11)
		GUI.Label (new Rect (Screen.width/2-50-396, Screen.height-100, 1000, 60), "Le armi laser sono inefficaci contro la fanteria, mentre sono perfette per abbattere gli scudi nemici.");
	else if(str_message==12)
		GUI.Label (new Rect (Screen.width/2-50-245, Screen.height-100, 800, 60), "I fumogeni forniscono un'ottima copertura, durante gli attacchi diretti.");
	else if(str_message==13)
		GUI.Label (new Rect (Screen.width/2-50-309, Screen.height-100, 900, 60), "Proteggi i tuoi genieri: in uno scontro con la fanteria regolare, non avranno scampo.");
	else if(str_message==14)
		GUI.Label (new Rect (Screen.width/2-50-193, Screen.height-100, 800, 60), "Le unità mech più pesanti richiedono piloti abili ed esperti.");
	else if(str_message==15)
		GUI.Label (new Rect (Screen.width/2-50-340, Screen.height-100, 900, 60), "Le missioni su contratto non sono obbligatorie, ma possono fornirti risorse e nuovi alleati.");
	}
	else if(LANG==3) //Russo
	{
	// Same layout rules as the branches above; only the strings and the offsets that centre them
	// change.
	if(str_message==1)
		GUI.Label (new Rect (Screen.width/2-50-218, Screen.height-100, 800, 60), "Пехотинцы могут использовать некоторые растения в качестве укрытия.");
	else if(str_message==2)
		GUI.Label (new Rect (Screen.width/2-50-200, Screen.height-100, 800, 60), "Опытные бойцы становятся сильнее с каждым полученным уровнем.");
	else if(str_message==3)
		GUI.Label (new Rect (Screen.width/2-50-418, Screen.height-100, 1000, 60), "Тяжеловооруженные отряды передвигаются медленнее, но способны обрушить на врага разрушительную огневую мощь.");
	else if(str_message==4)
		GUI.Label (new Rect (Screen.width/2-50-288, Screen.height-100, 800, 60), "Отряды, которые понесли потери, могут запросить подкрепление, находясь в зоне высадки.");
	else if(str_message==5)
		GUI.Label (new Rect (Screen.width/2-50-150, Screen.height-100, 800, 60), "Зоны высадки бесполезны, если у вас нет очков ресурсов. ");
	else if(str_message==6)
		GUI.Label (new Rect (Screen.width/2-50-352, Screen.height-100, 1000, 60), "Добывающие помпы дают постоянный приток очков ресурсов, которые тратятся на вызов подкреплений.");
	else if(str_message==7)
		GUI.Label (new Rect (Screen.width/2-50-162, Screen.height-100, 800, 60), "Тяжелыми роботами могут управлять только опытные пилоты.");
	else if(str_message==8)
		GUI.Label (new Rect (Screen.width/2-50-290, Screen.height-100, 800, 60), "Улучшения Паладина дают вам больше солдат, роботов и других возможностей поддержки.");
	else if(str_message==9)
		GUI.Label (new Rect (Screen.width/2-50-132, Screen.height-100, 800, 60), "Союзные фракции дают вам доступ к особым войскам.");
	else if(str_message==10)
		GUI.Label (new Rect (Screen.width/2-50-315, Screen.height-100, 900, 60), "Роботы - могучие бойцы, но и они уязвимы. С ними запросто может расправиться тяжелое оружие.");
	else if(str_message==11)
		GUI.Label (new Rect (Screen.width/2-50-305, Screen.height-100, 800, 60), "Лазерное оружие малоэффективно против пехоты, но очень полезно для уничтожения щитов.");
	else if(str_message==12)
		GUI.Label (new Rect (Screen.width/2-50-150, Screen.height-100, 800, 60), "Дым укрывает войска, помогая при фронтальной атаке.");
	else if(str_message==13)
		GUI.Label (new Rect (Screen.width/2-50-228, Screen.height-100, 800, 60), "Защищайте инженеров. Они не выстоят в бою против вражеских пехотинцев.");
	else if(str_message==14)
		GUI.Label (new Rect (Screen.width/2-50-150, Screen.height-100, 800, 60), "Дым укрывает войска, помогая при фронтальной атаке.");
	else if(str_message==15)
		GUI.Label (new Rect (Screen.width/2-50-345, Screen.height-100, 900, 60), "Задания-контракты не являются обязательными, но могут принести вам ресурсы и новых союзников.");
	

	
	}
	else if(LANG==4) //German
	{
	// German offsets are written as the English offset plus a correction. For example, tip 1 uses
	// 195+90, so on a 1280-wide screen its left edge is 640-50-285 = 305, which is 90 pixels left
	// of the English text.
	if(str_message==1)
		GUI.Label (new Rect (Screen.width/2-50-195-90, Screen.height-100, 800, 60), "Ein Teil der Vegetation kann von Infanteriegruppen als Deckung genutzt werden.");
	else if(str_message==2)
		GUI.Label (new Rect (Screen.width/2-50-198-43, Screen.height-100, 800, 60), "Veteraneneinheiten werden stärker, wenn sie Stufen aufsteigen.");
	else if(str_message==3)
		GUI.Label (new Rect (Screen.width/2-50-422+117, Screen.height-100, 1000, 60), "Schwer gepanzerte Gruppen sind langsam, haben aber gewaltige Feuerkraft.");
	else if(str_message==4)
		GUI.Label (new Rect (Screen.width/2-50-245-45, Screen.height-100, 800, 60), "Gruppen die Verluste erlitten haben können in den Landezonen Verstärkung anfordern.");
	else if(str_message==5)
		GUI.Label (new Rect (Screen.width/2-50-183+44, Screen.height-100, 800, 60), "Landezonen sind ohne Ressourcenpunkte wertlos.");
	else if(str_message==6)
		GUI.Label (new Rect (Screen.width/2-50-422+45, Screen.height-100, 1000, 60), "Ressourcenpumpen generieren Ressourcenpunkte, mit denen man Verstärkungen anfordern kann.");
	else if(str_message==7)
		GUI.Label (new Rect (Screen.width/2-50-163-95, Screen.height-100, 800, 60), "Schwerere Mechs können nur von erfahrenen Piloten gesteuert werden.");
	else if(str_message==8)
		GUI.Label (new Rect (Screen.width/2-50-354-91, Screen.height-100, 1200, 60), "Verbesserungen an der Paladin stellen Ihnen mehr Soldaten, Mechs und andere Unterstützung zur Verfügung.");
	else if(str_message==9)
		GUI.Label (new Rect (Screen.width/2-50-237+9, Screen.height-100, 800, 60), "Verbündete können Ihnen Spezialtruppen zur Verfügung stellen.");
	else if(str_message==10)
		GUI.Label (new Rect (Screen.width/2-50-326-10, Screen.height-100, 800, 60), "Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
	else if(str_message==11)
		GUI.Label (new Rect (Screen.width/2-50-285-82, Screen.height-100, 1200, 60), "Laserwaffen sind schwach gegen Infanterie, aber sehr nützlich um feindliche Schilde zu zerstören.");
	else if(str_message==12)
		GUI.Label (new Rect (Screen.width/2-50-174+4, Screen.height-100, 800, 60), "Rauch ist eine gute Tarnung für einen direkten Angriff.");
	else if(str_message==13)
		GUI.Label (new Rect (Screen.width/2-50-278-88, Screen.height-100, 1200, 60), "Schützen Sie Ihre Pioniere. Ein Feuergefecht mit normaler Infanterie werden sie nicht überstehen.");
	else if(str_message==14)
		GUI.Label (new Rect (Screen.width/2-50-326-10, Screen.height-100, 800, 60), "Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
	else if(str_message==15)
		GUI.Label (new Rect (Screen.width/2-50-386-58, Screen.height-100, 1200, 60), "Vertragsmissionen sind nicht obligatorisch, aber sie können dadurch Ressourcen und neue Verbündete gewinnen.");


			}
			else if(LANG==5) //Ispanico
			{
	// Spanish follows the same base-plus-correction form. Tip 15 shifts right by 29 (386-29 =
	// 357), while every other tip shifts left.
	if(str_message==1)
		GUI.Label (new Rect (Screen.width/2-50-195-69, Screen.height-100, 800, 60), "Las unidades de infantería pueden usar alguna vegetación como cobertura.");
	else if(str_message==2)
		GUI.Label (new Rect (Screen.width/2-50-198-71, Screen.height-100, 800, 60), "Las unidades veteranas se vuelven más poderosas a medida que ascienden.");
	else if(str_message==3)
		GUI.Label (new Rect (Screen.width/2-50-422-20, Screen.height-100, 1000, 60), "Las unidades pesadas se mueven despacio, pero son capaces de desplegar una gran potencia de fuego en batalla.");
	else if(str_message==4)
		GUI.Label (new Rect (Screen.width/2-50-245-42, Screen.height-100, 800, 60), "Las unidades con bajas pueden solicitar sustitutos en las Zonas de Aterrizaje.");
	else if(str_message==5)
		GUI.Label (new Rect (Screen.width/2-50-183-38, Screen.height-100, 800, 60), "Las Zonas de Aterrizaje son inútiles sin puntos de recursos.");
	else if(str_message==6)
		GUI.Label (new Rect (Screen.width/2-50-422-22, Screen.height-100, 1000, 60), "Los Surtidores de Recursos producen un flujo constante de puntos de recursos, con los que solicitar refuerzos.");
	else if(str_message==7)
		GUI.Label (new Rect (Screen.width/2-50-163-10, Screen.height-100, 800, 60), "Los Mechas Pesados necesitan pilotos cualificados.");
	else if(str_message==8)
		GUI.Label (new Rect (Screen.width/2-50-354-34, Screen.height-100, 1200, 60), "Mejorar el Paladín aumenta la cantidad de soldados, mechas y otras habilidades de apoyo disponibles.");
	else if(str_message==9)
		GUI.Label (new Rect (Screen.width/2-50-237-62, Screen.height-100, 800, 60), "Las Facciones Aliadas pueden aportar tropas especializadas a la lista de reclutas.");
	else if(str_message==10)
		GUI.Label (new Rect (Screen.width/2-50-326-97, Screen.height-100, 1200, 60), "Los Mechas son poderosos, pero no son indestructibles. Las Armas Pesadas los pueden eliminar fácilmente.");
	else if(str_message==11)
		GUI.Label (new Rect (Screen.width/2-50-285-179, Screen.height-100, 1200, 60), "Las armas láser causan poco daño a las tropas de infantería, pero son muy útiles para destruir los escudos enemigos.");
	else if(str_message==12)
		GUI.Label (new Rect (Screen.width/2-50-174-85, Screen.height-100, 800, 60), "El humo proporciona una buena cobertura para un ataque directo.");
	else if(str_message==13)
		GUI.Label (new Rect (Screen.width/2-50-278-81, Screen.height-100, 1200, 60), "Protege a los ingenieros. No tienen ninguna opción en un tiroteo contra tropas de infantería.");
	else if(str_message==14)
		GUI.Label (new Rect (Screen.width/2-50-163-10, Screen.height-100, 800, 60), "Los Mechas Pesados necesitan pilotos cualificados.");
	else if(str_message==15)
		GUI.Label (new Rect (Screen.width/2-50-386+29, Screen.height-100, 1200, 60), "Las Misiones por Contrato no son obligatorias, pero proporcionan recursos y nuevos aliados.");



			}

// Counts the fade down by the frame time on every OnGUI call. Because OnGUI can run more than once
// per frame, the fade can finish in less real time than counter's starting value in seconds.
if(counter>0) counter -= Time.deltaTime;
// Clamps an overshoot such as 0.02 - 0.03 = -0.01 to exactly 0. This keeps alpha in range and lets
// Update's counter<=0 test pass.
if(counter<0) counter = 0;

			// The remaining fade time doubles as opacity. With counter at 0.4, the black overlay
			// is 40% opaque and the image and tip show through the rest.
			var alpha = counter;
			// Only the alpha of the current GUI colour is changed, so any tint already on
			// GUI.color stays.
			Color fadeColor = GUI.color;
			fadeColor.a = alpha;
			GUI.color = fadeColor;
			// Drawn last so it sits over the image and the tip text.
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);

			// Restores full opacity so that GUI drawing after this point is not faded by the
			// overlay's alpha.
			alpha = 1.0f;
			fadeColor = GUI.color;
			fadeColor.a = alpha;
			GUI.color = fadeColor;
}
	}
}
