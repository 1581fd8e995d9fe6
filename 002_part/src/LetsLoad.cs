/*
 * Shows a loading screen and then loads the mission scene chosen by a level code. Start reads the
 * level code and mission type from the Dropship_Cargo component on the object tagged Platoon_Load,
 * picks one of ten background images and a tip number at random, and then sets Lets_Load. OnGUI
 * draws that image and a tip in the saved language, then fades a black overlay away by lowering
 * counter from 1 to 0. Update waits until at least half a second has passed and the fade has
 * reached 0, then locks itself and loads the scene for current_level. For several skirmish codes
 * it draws a random map and records the draw through WriteRandomLevel first.
 */
using UnityEngine;

[System.Serializable]
public class LetsLoad : MonoBehaviour
{

	/// <summary>
	/// Language index read from PlayerPrefs in Start. OnGUI has tip text for 0 to 5; any other
	/// value shows the image and fade but no tip.
	/// </summary>
	public int LANG;
	/// <summary>
	/// Seconds of scaled time added up by Update while locked is 0. A scene is requested only once
	/// this reaches 0.5.
	/// </summary>
	public float tmpTempo;
	/// <summary>
	/// Stays 0 until Update requests a scene, then becomes 1. That stops the timing and keeps the
	/// load request from happening on later frames.
	/// </summary>
	public int locked ;
	/// <summary>
	/// Level code copied from Dropship_Cargo in Start, and -1 before that. Update turns it into a
	/// scene name.
	/// </summary>
	public int current_level = -1;

	/// <summary>
	/// Selects which of load1 to load10 OnGUI draws, 1 to 10 after Start. While it is still -1,
	/// OnGUI draws only the black background.
	/// </summary>
	public int img_type = -1;
	/// <summary>
	/// Tip number picked in Start. That draw gives only 1 to 6, and OnGUI uses the number together
	/// with LANG to choose the label text.
	/// </summary>
	public int str_message = -1;
	
	/// <summary>
	/// Used twice per OnGUI call: as the opaque background and as the fading overlay drawn over the
	/// image and tip.
	/// </summary>
	public Texture2D blackTexture ;
	public Texture2D whiteTexture ;
	
	/// <summary>
	/// The ten full-screen loading images. An img_type of n draws the texture named loadn.
	/// </summary>
	public Texture2D load1 ;
	public Texture2D load2 ;
	public Texture2D load3 ;
	public Texture2D load4 ;
	public Texture2D load5 ;
	public Texture2D load6 ;
	public Texture2D load7 ;
	public Texture2D load8 ;
	public Texture2D load9 ;
	public Texture2D load10 ;
	
	/// <summary>
	/// Alpha of the black overlay. OnGUI lowers it from 1 to 0, and Update will not load a scene
	/// until it is at or below 0, so the fade finishes before the load request.
	/// </summary>
	public float counter = 1.0f ;
	
	public int passar;
	/// <summary>
	/// Font put on the GUI skin just before a tip label is drawn.
	/// </summary>
	public Font aFont16;
	public int tipoMissao;
	public int X;
	/// <summary>
	/// Set to 1 as the last step of Start. OnGUI draws the image, tip and fade only after that, so
	/// counter cannot start falling before Start has picked its values.
	/// </summary>
	public int Lets_Load;

	/// <summary>
	/// Looks up the object tagged Platoon_Load again and writes random_value into the random_level
	/// field of its Dropship_Cargo. Update calls it with the 0 to 89 draw just before loading one
	/// of the three random maps. If no object carries the tag, FindWithTag returns null and the
	/// GetComponent call throws.
	/// </summary>
	public virtual void  WriteRandomLevel( int random_value  ){
		
		GameObject Loader_Drop  = null ;
		Loader_Drop = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo Loader_script  = null ;
		Loader_script = ( ( Dropship_Cargo ) Loader_Drop.GetComponent( typeof( Dropship_Cargo ) ) );
		Loader_script.random_level = random_value;
		
	}
	
	/// <summary>
	/// Runs once before the first Update. It must finish before anything beyond the black
	/// background is drawn, and so before any scene can load.
	/// </summary>
	public virtual void  Start (){
		
		
		// PlayerPrefs.GetInt returns 0 when LANGUAGE was never saved, so that case shows English
		// tips.
		LANG = PlayerPrefs.GetInt("LANGUAGE");
		// Releases assets no longer referenced and forces a full garbage collection while the
		// loading screen is shown.
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		// Time.deltaTime is scaled by timeScale. If the previous scene had left it at 0, tmpTempo
		// and counter would never advance and no scene would load.
		Time.timeScale = 1.0f;
		GameObject NextLevel_Drop  = null ;
		// Needs an object tagged Platoon_Load that has a Dropship_Cargo component. Otherwise Start
		// throws before Lets_Load is set, and the screen stays black with no load.
		NextLevel_Drop = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo NextLevel_script  = null ;
		NextLevel_script = ( ( Dropship_Cargo ) NextLevel_Drop.GetComponent( typeof( Dropship_Cargo ) ) );
		// current_level alone decides the scene in Update. tipoMissao is copied from the same
		// component.
		current_level = NextLevel_script.current_level;
		tipoMissao = NextLevel_script.TipoMissao;
			// Random.Range with int arguments excludes the maximum, so this draws 0 to 99. Each
			// block of ten maps to one image, giving every image a 1 in 10 chance. For example, 37
			// falls in 30 to 39 and gives 4, and 90 to 99 falls to the else and gives 10.
			img_type = Random.Range (0,100);
			
			if ( img_type < 10 ){
				img_type = 1 ;
			}
			else if ( img_type >= 10 && img_type < 20 ){
				img_type = 2 ;
			}
			else if ( img_type >= 20 && img_type < 30){
				img_type = 3 ;
			}
			else if ( img_type >= 30 && img_type < 40){
				img_type = 4 ;
			}
			else if ( img_type >= 40 && img_type < 50){
				img_type = 5 ;
			}
			else if ( img_type >= 50 && img_type < 60){
				img_type = 6 ;
			}
			else if ( img_type >= 60 && img_type < 70){
				img_type = 7 ;
			}
			else if ( img_type >= 70 && img_type < 80){
				img_type = 8 ;
			}
			else if ( img_type >= 80 && img_type < 90){
				img_type = 9 ;
			}
			else {
				img_type = 10;
			}
			
			// Draws 0 to 119 and splits it into blocks of twenty. 0 to 19 gives 1, 80 to 99 gives
			// 5, and 100 to 119 falls to the else and gives 6. For example, 105 gives 6, and each
			// of the six tips has a 1 in 6 chance.
			str_message = Random.Range(0,120);
			if( str_message < 20 ){
				str_message = 1;
			}
			else if( str_message >= 20 && str_message < 40 ){
				str_message = 2;
			}
			else if( str_message >= 40 && str_message < 60 ){
				str_message = 3;
			}
			else if( str_message >= 60 && str_message < 80 ){
				str_message = 4;
			}
			else if( str_message >= 80 && str_message < 100 ){
				str_message = 5;
			}
			else{
				str_message = 6;
			}
		
		// Assigned after both random picks, so OnGUI never draws with img_type or str_message
		// still unset.
		Lets_Load = 1;
		
	}
	
	public virtual void  Update (){
		
		// Once locked is 1, Update does nothing more for the life of this object.
		if( locked == 0 ){
			// Only Update advances tmpTempo; counter is lowered separately in OnGUI.
			tmpTempo += Time.deltaTime;
			
			// Both a minimum of 0.5 seconds and a finished fade are needed. For example, if the
			// fade ends at 0.3 s the load waits until tmpTempo reaches 0.5, and if 0.5 s passes
			// first the load waits for counter to reach 0.
			if( tmpTempo >= 0.5f && counter <= 0 ){
				// Set before any LoadLevel call, so the level code is acted on once even if this
				// object keeps receiving Update calls.
				locked = 1;
				System.GC.Collect();
				
				// Codes 0 to 15 each name one fixed scene. A code with no branch, such as -1, 16
				// to 99, 119, 126 to 149 or above 156, requests no scene, and since locked is
				// already 1 no later frame tries again.
				if( current_level == 0 ){
					Application.LoadLevel("Industrial");
				}else if( current_level == 1 ){
					Application.LoadLevel("Industrial_snow");
				}else if( current_level == 2 ){
					Application.LoadLevel("Melsarel_ambush");
				}else if( current_level == 3 ){
					// A missing texture_quality key reads as 0 and selects Autumn_Night32. Any
					// nonzero value selects Autumn_Night.
					int texture_size = PlayerPrefs.GetInt("texture_quality");
					if ( texture_size == 0 ){
						Application.LoadLevel("Autumn_Night32");
					}else{
						Application.LoadLevel("Autumn_Night");
					}
					
				}else if( current_level == 4 ){
					Application.LoadLevel("Sabotage_5");
				}else if( current_level == 5 ){
					Application.LoadLevel("caraibas");
				}else if( current_level == 6 ){
					Application.LoadLevel("Industrial_snow_2G");
				}else if( current_level == 7 ){
					Application.LoadLevel("indoor2");
				}else if( current_level == 8 ){
					Application.LoadLevel("industrial_World");
				}else if( current_level == 9 ){
					Application.LoadLevel("industrial_forest_3");
				}else if( current_level == 10 ){
					Application.LoadLevel("industrial_snow_3");
				}else if( current_level == 11 ){
					Application.LoadLevel("industrial_forest_2");
				}else if( current_level == 12 ){
					Application.LoadLevel("forest_Ruins2");
				}else if( current_level == 13 ){
					Application.LoadLevel("desert1");
				}else if( current_level == 14 ){
					Application.LoadLevel("forest1");
				}else if( current_level == 15 ){
					Application.LoadLevel("palace");
				}
				else if( current_level == 100 ){
					// This local X hides the X field, so the field is not changed here.
					// Random.Range(0,90) gives 0..89, split into thirds: 0..29 loads C_Skirmish,
					// 30..59 loads Melsarel_Islands_2, 60..89 loads Melsarel_Islands_3. For
					// example, 45 loads Melsarel_Islands_2.
					int X = Random.Range(0,90);
					// The draw is stored on Dropship_Cargo before the scene is requested, so
					// random_level holds the same number that picked the map.
					WriteRandomLevel(X);
					if( X < 30 ){
						Application.LoadLevel("C_Skirmish");
					}else if( X >= 30 && X <60 ){
						Application.LoadLevel("Melsarel_Islands_2");
					}else{
						Application.LoadLevel("Melsarel_Islands_3");
					}
				}else if( current_level == 101 ){
					// Codes 101 and 103 to 106 repeat code 100's three-way random choice and also
					// call WriteRandomLevel.
					int X = Random.Range(0,90);
					WriteRandomLevel(X);
					if( X < 30 ){
						Application.LoadLevel("C_Skirmish");
					}else if( X >= 30 && X <60 ){
						Application.LoadLevel("Melsarel_Islands_2");
					}else{
						Application.LoadLevel("Melsarel_Islands_3");
					}
				}else if( current_level == 102 ){
					// Code 102 loads Melsarel_Islands_2 directly, with no random draw and no call
					// to WriteRandomLevel.
					Application.LoadLevel("Melsarel_Islands_2");
				}else if( current_level == 103 ){
					int X = Random.Range(0,90);
					WriteRandomLevel(X);
					if( X < 30 ){
						Application.LoadLevel("C_Skirmish");
					}else if( X >= 30 && X <60 ){
						Application.LoadLevel("Melsarel_Islands_2");
					}else{
						Application.LoadLevel("Melsarel_Islands_3");
					}
				}else if( current_level == 104 ){
					int X = Random.Range(0,90);
					WriteRandomLevel(X);
					if( X < 30 ){
						Application.LoadLevel("C_Skirmish");
					}else if( X >= 30 && X <60 ){
						Application.LoadLevel("Melsarel_Islands_2");
					}else{
						Application.LoadLevel("Melsarel_Islands_3");
					}
				}else if( current_level == 105 ){
					int X = Random.Range(0,90);
					WriteRandomLevel(X);
					if( X < 30 ){
						Application.LoadLevel("C_Skirmish");
					}else if( X >= 30 && X <60 ){
						Application.LoadLevel("Melsarel_Islands_2");
					}else{
						Application.LoadLevel("Melsarel_Islands_3");
					}
				}else if( current_level == 106 ){
					int X = Random.Range(0,90);
					WriteRandomLevel(X);
					if( X < 30 ){
						Application.LoadLevel("C_Skirmish");
					}else if( X >= 30 && X <60 ){
						Application.LoadLevel("Melsarel_Islands_2");
					}else{
						Application.LoadLevel("Melsarel_Islands_3");
					}
				}else if( current_level == 107 ){
					// From here codes come in pairs that load the same scene: 107 and 108, 109 and
					// 110, and so on up to 117 and 118.
					Application.LoadLevel("Skirmish_Desert1");
				}else if( current_level == 108){
					Application.LoadLevel("Skirmish_Desert1");
				}else if( current_level == 109 ){
					Application.LoadLevel("Skirmish_Desert2");
				}else if( current_level == 110){
					Application.LoadLevel("Skirmish_Desert2");
				}else if( current_level == 111){
					Application.LoadLevel("Skirmish_Desert3");
				}else if( current_level == 112){
					Application.LoadLevel("Skirmish_Desert3");
				}else if( current_level == 113 ){
					Application.LoadLevel("Melsarel_Snow_1");
				}else if( current_level == 114){
					Application.LoadLevel("Melsarel_Snow_1");
				}else if( current_level == 115){
					Application.LoadLevel("Melsarel_Snow_2");
				}else if( current_level == 116){
					Application.LoadLevel("Melsarel_Snow_2");
				}else if( current_level == 117){
					Application.LoadLevel("Melsarel_Snow_3");
				}else if( current_level == 118){
					Application.LoadLevel("Melsarel_Snow_3");
				}else if( current_level == 120 ){
					// There is no branch for 119. The pairs resume with 120 and 121 and end with
					// 124 and 125.
					Application.LoadLevel("Skirmish_Forest_1v2");
				}else if( current_level == 121){
					Application.LoadLevel("Skirmish_Forest_1v2");
				}else if( current_level == 122 ){
					Application.LoadLevel("Skirmish_Forest_2v2");
				}else if( current_level == 123){
					Application.LoadLevel("Skirmish_Forest_2v2");
				}else if( current_level == 124 ){
					Application.LoadLevel("Skirmish_Forest_3v3");
				}else if( current_level == 125){
					Application.LoadLevel("Skirmish_Forest_3v3");
				}
				else if( current_level == 150){
					// Codes 150 to 154 and 156 all load sk_industrial1. 155 is the only code in
					// this range with a different scene.
					Application.LoadLevel("sk_industrial1");
				}
				else if( current_level == 151){
					Application.LoadLevel("sk_industrial1");
				}
				else if( current_level == 152){
					Application.LoadLevel("sk_industrial1");
				}
				else if( current_level == 153){
					Application.LoadLevel("sk_industrial1");
				}
				else if( current_level == 154){
					Application.LoadLevel("sk_industrial1");
				}
				else if( current_level == 155){
					Application.LoadLevel("Skirmish_Industrial_3v2");
				}
				else if( current_level == 156){
					Application.LoadLevel("sk_industrial1");
				}
			}
		}
		
	}
	
	/// <summary>
	/// Unity can call OnGUI more than once per frame, once per GUI event, and the whole screen is
	/// redrawn on every call.
	/// </summary>
	public virtual void  OnGUI (){
		// The opaque background comes first on every call. Before Start has set Lets_Load, this is
		// all that shows.
		GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),blackTexture);
		// Both values come from Start, so the image, tip and fade appear only after Start has
		// completed.
		if( Lets_Load == 1 && img_type != -1 ){
				// The chosen image covers the whole screen on top of the black background.
				if( img_type == 1 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load1);
				}else if( img_type == 2 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load2);
				}else if( img_type == 3 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load3);
				}else if( img_type == 4 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load4);
				}else if( img_type == 5 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load5);
				}else if( img_type == 6 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load6);
				}else if( img_type == 7 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load7);
				}else if( img_type == 8 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load8);
				}else if( img_type == 9 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load9);
				}else if( img_type == 10 ){
					GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),load10);
				}
				// Every tip label below is drawn with aFont16 through the current GUI skin.
				GUI.skin.font = aFont16;
				// Every language block draws one label 100 px above the bottom edge, 60 px high
				// and 800 to 1200 px wide. The x position is the screen center minus 50 minus an
				// offset tuned per string. For English tip 1 on a 1920 px wide screen, x = 960 -
				// 50 - 200 = 710.
				if( LANG == 0 ){ //English
				if( str_message == 1 ){
					GUI.Label(new Rect((Screen.width/2)-50-200,Screen.height-100,800,60),"Some vegetation can be used as cover by infantry squads.");
				}else if( str_message == 2 ){
					GUI.Label(new Rect((Screen.width/2)-50-201,Screen.height-100,800,60),"Veteran units become more powerful as they earn new levels.");
				}else if( str_message == 3 ){
					GUI.Label(new Rect((Screen.width/2)-50-421,Screen.height-100,1000,60),"Heavy armored squads move slowly, but are capable of deploying tremendous firepower on the battlefield.");
				}else if( str_message == 4 ){
					GUI.Label(new Rect((Screen.width/2)-50-230,Screen.height-100,800,60),"Squads with casualties can get reinforced in Landing zones.");
				}else if( str_message == 5 ){
					GUI.Label(new Rect((Screen.width/2)-50-183,Screen.height-100,800,60),"Landing zones are useless without resource points. " );
				}else if( str_message == 6 ){
					GUI.Label(new Rect((Screen.width/2)-50-422,Screen.height-100,1000,60),"Resource pumps generate a steady flow of command points, which can be used to request reinforcements.");
				}else if( str_message == 7 ){
					GUI.Label(new Rect((Screen.width/2)-50-163,Screen.height-100,800,60),"Heavier Mechs require skilled pilots to operate them.");
				}else if( str_message == 8 ){
					GUI.Label(new Rect((Screen.width/2)-50-335,Screen.height-100,800,60),"Upgrading the Paladin allows you to have more soldiers, mechs, and support abilities.");
				}else if( str_message == 9 ){
					GUI.Label(new Rect((Screen.width/2)-50-220,Screen.height-100,800,60),"Allied factions can add specialized troops to your roster.");
				}else if( str_message == 10 ){
					GUI.Label(new Rect((Screen.width/2)-50-335,Screen.height-100,800,60),"Mechs are powerful, but not indestructible. Heavy weapons can take them out with ease.");
				}else if( str_message == 11 ){
					GUI.Label(new Rect((Screen.width/2)-50-332,Screen.height-100,800,60),"Laser weapons are weak against infantry, but very useful for destroying enemy shields.");
				}else if( str_message == 12 ){
					GUI.Label(new Rect((Screen.width/2)-50-174,Screen.height-100,800,60),"Smoke provides a good cover for a direct assault.");
				}else if( str_message == 13 ){
					GUI.Label(new Rect((Screen.width/2)-50-307,Screen.height-100,800,60),"Protect your engineers. They won't last long in a firefight against regular infantry.");
				}else if( str_message == 14 ){
					GUI.Label(new Rect((Screen.width/2)-50-202,Screen.height-100,800,60),"Allied factions can add specialized troops to your roster.");
				}else if( str_message == 15 ){
					GUI.Label(new Rect((Screen.width/2)-50-368,Screen.height-100,900,60),"Contract missions are not mandatory, but they can provide you with resources and new allies.");
				}
				}else if( LANG == 1 ){ //French
				// French tips use the same label layout; only the offset and width differ per
				// string.
				if( str_message == 1 ){
					GUI.Label(new Rect((Screen.width/2)-50-259,Screen.height-100,800,60),"Les fantassins peuvent parfois utiliser la végétation en guise de couvert.");
				}else if( str_message == 2 ){
					GUI.Label(new Rect((Screen.width/2)-50-247,Screen.height-100,800,60),"Les vétérans deviennent de plus en plus forts en gagnant des niveaux.");
				}else if( str_message == 3 ){
					GUI.Label(new Rect((Screen.width/2)-50-273,Screen.height-100,1000,60),"Les sections lourdes sont lentes, mais leur puissance de feu est colossale.");
				}else if( str_message == 4 ){
					GUI.Label(new Rect((Screen.width/2)-50-357,Screen.height-100,900,60),"Les sections comptant des pertes peuvent appeler des renforts sur les zones d'atterrissage.");
				}else if( str_message == 5 ){
					GUI.Label(new Rect((Screen.width/2)-50-251,Screen.height-100,800,60),"Les zones d'atterrissage sont inutiles sans points de commandement." );
				}else if( str_message == 6 ){
					GUI.Label(new Rect((Screen.width/2)-50-410,Screen.height-100,1000,60),"Les pompes à ressource génèrent des points de commandement, qui permettent d'appeler des renforts.");
				}else if( str_message == 7 ){
					GUI.Label(new Rect((Screen.width/2)-50-282,Screen.height-100,800,60),"Il faut des pilotes hautement qualifiés pour piloter les mechs les plus lourds.");
				}else if( str_message == 8 ){
					GUI.Label(new Rect((Screen.width/2)-50-393,Screen.height-100,1000,60),"Améliorer le Paladin vous permet de disposer de plus de soldats, de mechs et de capacités de soutien.");
				}else if( str_message == 9 ){
					GUI.Label(new Rect((Screen.width/2)-50-273,Screen.height-100,800,60),"Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
				}else if( str_message == 10 ){
					GUI.Label(new Rect((Screen.width/2)-50-399,Screen.height-100,1000,60),"Les mechs sont puissants mais pas indestructibles. Les armes lourdes peuvent facilement les détruire.");
				}else if( str_message == 11 ){
					GUI.Label(new Rect((Screen.width/2)-50-353,Screen.height-100,1000,60),"Les lasers sont faibles contre les fantassins, mais très efficaces pour détruire les boucliers.");
				}else if( str_message == 12 ){
					GUI.Label(new Rect((Screen.width/2)-50-301,Screen.height-100,800,60),"Les fumigènes permettent d'avoir une bonne couverture en cas d'assaut frontal.");
				}else if( str_message == 13 ){
					GUI.Label(new Rect((Screen.width/2)-50-300,Screen.height-100,800,60),"Défendez vos sapeurs, ils ne feront pas le poids contre des fantassins standard.");
				}else if( str_message == 14 ){
					GUI.Label(new Rect((Screen.width/2)-50-275,Screen.height-100,800,60),"Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
				}else if( str_message == 15 ){
					GUI.Label(new Rect((Screen.width/2)-50-346,Screen.height-100,1000,60),"Les contrats ne sont pas obligatoires, mais peuvent rapporter des ressources et des alliés.");
				}
				}else if( LANG == 2 ){ //Italian
				// Italian tips use the same layout, with widths up to 1100 for the longest string.
				if( str_message == 1 ){
					GUI.Label(new Rect((Screen.width/2)-50-263,Screen.height-100,800,60),"Alcuni tipi di vegetazione possono essere usati come ripari dalla fanteria.");
				}else if( str_message == 2 ){
					GUI.Label(new Rect((Screen.width/2)-50-232,Screen.height-100,800,60),"Le unità veterane diventano più potenti, quando salgono di livello.");
				}else if( str_message == 3 ){
					GUI.Label(new Rect((Screen.width/2)-50-486,Screen.height-100,1100,60),"Le squadre corazzate pesanti si muovono lentamente, ma possono scatenare una tempesta di fuoco sul campo di battaglia.");
				}else if( str_message == 4 ){
					GUI.Label(new Rect((Screen.width/2)-50-305,Screen.height-100,800,60),"Le squadre che subiscono perdite chiamano i rinforzi tramite le zone d'atterraggio.");
				}else if( str_message == 5 ){
					GUI.Label(new Rect((Screen.width/2)-50-244,Screen.height-100,800,60),"Le zone d'atterraggio non servono a nulla, se non hai punti comando. " );
				}else if( str_message == 6 ){
					GUI.Label(new Rect((Screen.width/2)-50-406,Screen.height-100,1000,60),"Le pompe di risorse generano un flusso costante di punti comando, che puoi usare per chiamare rinforzi.");
				}else if( str_message == 7 ){
					GUI.Label(new Rect((Screen.width/2)-50-198,Screen.height-100,800,60),"Le unità mech più pesanti richiedono piloti abili ed esperti.");
				}else if( str_message == 8 ){
					GUI.Label(new Rect((Screen.width/2)-50-320,Screen.height-100,800,60),"Potenziando il Paladin puoi disporre di più soldati, mech e di nuove abilità di supporto.");
				}else if( str_message == 9 ){
					GUI.Label(new Rect((Screen.width/2)-50-204,Screen.height-100,800,60),"Le fazioni alleate possono fornirti delle truppe specializzate.");
				}else if( str_message == 10 ){
					GUI.Label(new Rect((Screen.width/2)-50-358,Screen.height-100,1000,60),"I mech sono potenti, ma non sono invincibili. Le armi pesanti possono distruggerli con facilità.");
				}else if( str_message == 11 ){
					GUI.Label(new Rect((Screen.width/2)-50-393,Screen.height-100,1000,60),"Le armi laser sono inefficaci contro la fanteria, mentre sono perfette per abbattere gli scudi nemici.");
				}else if( str_message == 12 ){
					GUI.Label(new Rect((Screen.width/2)-50-253,Screen.height-100,800,60),"I fumogeni forniscono un'ottima copertura, durante gli attacchi diretti.");
				}else if( str_message == 13 ){
					GUI.Label(new Rect((Screen.width/2)-50-316,Screen.height-100,900,60),"Proteggi i tuoi genieri: in uno scontro con la fanteria regolare, non avranno scampo.");
				}else if( str_message == 14 ){
					GUI.Label(new Rect((Screen.width/2)-50-198,Screen.height-100,800,60),"Le unità mech più pesanti richiedono piloti abili ed esperti.");
				}else if( str_message == 15 ){
					GUI.Label(new Rect((Screen.width/2)-50-345,Screen.height-100,900,60),"Le missioni su contratto non sono obbligatorie, ma possono fornirti risorse e nuovi alleati.");
				}
				}else if( LANG == 3 ){ //Russian
				// Russian tips use the same layout and offset pattern.
				if( str_message == 1 ){
					GUI.Label(new Rect((Screen.width/2)-50-222,Screen.height-100,800,60),"Пехотинцы могут использовать некоторые растения в качестве укрытия.");
				}else if( str_message == 2 ){
					GUI.Label(new Rect((Screen.width/2)-50-217,Screen.height-100,800,60),"Опытные бойцы становятся сильнее с каждым полученным уровнем.");
				}else if( str_message == 3 ){
					GUI.Label(new Rect((Screen.width/2)-50-416,Screen.height-100,1000,60),"Тяжеловооруженные отряды передвигаются медленнее, но способны обрушить на врага разрушительную огневую мощь.");
				}else if( str_message == 4 ){
					GUI.Label(new Rect((Screen.width/2)-50-290,Screen.height-100,800,60),"Отряды, которые понесли потери, могут запросить подкрепление, находясь в зоне высадки.");
				}else if( str_message == 5 ){
					GUI.Label(new Rect((Screen.width/2)-50-181,Screen.height-100,800,60),"Зоны высадки бесполезны, если у вас нет очков ресурсов. " );
				}else if( str_message == 6 ){
					GUI.Label(new Rect((Screen.width/2)-50-351,Screen.height-100,1000,60),"Добывающие помпы дают постоянный приток очков ресурсов, которые тратятся на вызов подкреплений.");
				}else if( str_message == 7 ){
					GUI.Label(new Rect((Screen.width/2)-50-195,Screen.height-100,800,60),"Тяжелыми роботами могут управлять только опытные пилоты.");
				}else if( str_message == 8 ){
					GUI.Label(new Rect((Screen.width/2)-50-295,Screen.height-100,800,60),"Улучшения Паладина дают вам больше солдат, роботов и других возможностей поддержки.");
				}else if( str_message == 9 ){
					GUI.Label(new Rect((Screen.width/2)-50-158,Screen.height-100,800,60),"Союзные фракции дают вам доступ к особым войскам.");
				}else if( str_message == 10 ){
					GUI.Label(new Rect((Screen.width/2)-50-332,Screen.height-100,900,60),"Роботы - могучие бойцы, но и они уязвимы. С ними запросто может расправиться тяжелое оружие.");
				}else if( str_message == 11 ){
					GUI.Label(new Rect((Screen.width/2)-50-308,Screen.height-100,800,60),"Лазерное оружие малоэффективно против пехоты, но очень полезно для уничтожения щитов.");
				}else if( str_message == 12 ){
					GUI.Label(new Rect((Screen.width/2)-50-163,Screen.height-100,800,60),"Дым укрывает войска, помогая при фронтальной атаке.");
				}else if( str_message == 13 ){
					GUI.Label(new Rect((Screen.width/2)-50-239,Screen.height-100,800,60),"Защищайте инженеров. Они не выстоят в бою против вражеских пехотинцев.");
				}else if( str_message == 14 ){
					GUI.Label(new Rect((Screen.width/2)-50-152,Screen.height-100,800,60),"Дым укрывает войска, помогая при фронтальной атаке.");
				}else if( str_message == 15 ){
					GUI.Label(new Rect((Screen.width/2)-50-340,Screen.height-100,900,60),"Задания-контракты не являются обязательными, но могут принести вам ресурсы и новых союзников.");
				}
				}else if( LANG == 4 ){ //Deutsch
				if( str_message == 1 ){
					// German offsets are written as two terms that add together. Here -195-108 is
					// a 303 px shift, so on a 1920 px screen x = 960 - 50 - 303 = 607.
					GUI.Label(new Rect((Screen.width/2)-50-195-108,Screen.height-100,800,60),"Ein Teil der Vegetation kann von Infanteriegruppen als Deckung genutzt werden.");
				}else if( str_message == 2 ){
					GUI.Label(new Rect((Screen.width/2)-50-198-43,Screen.height-100,800,60),"Veteraneneinheiten werden stärker, wenn sie Stufen aufsteigen.");
				}else if( str_message == 3 ){
					// This offset nets to -298, so this label starts to the right of where the
					// bare -422 would place it.
					GUI.Label(new Rect((Screen.width/2)-50-422+124,Screen.height-100,1000,60),"Schwer gepanzerte Gruppen sind langsam, haben aber gewaltige Feuerkraft.");
				}else if( str_message == 4 ){
					GUI.Label(new Rect((Screen.width/2)-50-245-84,Screen.height-100,800,60),"Gruppen die Verluste erlitten haben können in den Landezonen Verstärkung anfordern.");
				}else if( str_message == 5 ){
					GUI.Label(new Rect((Screen.width/2)-50-183+26,Screen.height-100,800,60),"Landezonen sind ohne Ressourcenpunkte wertlos." );
				}else if( str_message == 6 ){
					GUI.Label(new Rect((Screen.width/2)-50-422+45,Screen.height-100,1000,60),"Ressourcenpumpen generieren Ressourcenpunkte, mit denen man Verstärkungen anfordern kann.");
				}else if( str_message == 7 ){
					GUI.Label(new Rect((Screen.width/2)-50-163-98,Screen.height-100,800,60),"Schwerere Mechs können nur von erfahrenen Piloten gesteuert werden.");
				}else if( str_message == 8 ){
					GUI.Label(new Rect((Screen.width/2)-50-354-85,Screen.height-100,1200,60),"Verbesserungen an der Paladin stellen Ihnen mehr Soldaten, Mechs und andere Unterstützung zur Verfügung.");
				}else if( str_message == 9 ){
					GUI.Label(new Rect((Screen.width/2)-50-238+6,Screen.height-100,800,60),"Verbündete können Ihnen Spezialtruppen zur Verfügung stellen.");
				}else if( str_message == 10 ){
					GUI.Label(new Rect((Screen.width/2)-50-326-18,Screen.height-100,800,60),"Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
				}else if( str_message == 11 ){
					GUI.Label(new Rect((Screen.width/2)-50-285-96,Screen.height-100,1200,60),"Laserwaffen sind schwach gegen Infanterie, aber sehr nützlich um feindliche Schilde zu zerstören.");
				}else if( str_message == 12 ){
					GUI.Label(new Rect((Screen.width/2)-50-192+4,Screen.height-100,800,60),"Rauch ist eine gute Tarnung für einen direkten Angriff.");
				}else if( str_message == 13 ){
					GUI.Label(new Rect((Screen.width/2)-50-278-101,Screen.height-100,1200,60),"Schützen Sie Ihre Pioniere. Ein Feuergefecht mit normaler Infanterie werden sie nicht überstehen.");
				}else if( str_message == 14 ){
					GUI.Label(new Rect((Screen.width/2)-50-326-18,Screen.height-100,800,60),"Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
				}else if( str_message == 15 ){
					GUI.Label(new Rect((Screen.width/2)-50-386-58,Screen.height-100,1200,60),"Vertragsmissionen sind nicht obligatorisch, aber sie können dadurch Ressourcen und neue Verbündete gewinnen.");
				}
				}else if( LANG == 5 ){ //Spanish
				if( str_message == 1 ){
					// Spanish offsets also use two terms. Here -195-73 gives 268, so on a 1920 px
					// screen x = 960 - 50 - 268 = 642.
					GUI.Label(new Rect((Screen.width/2)-50-195-73,Screen.height-100,800,60),"Las unidades de infantería pueden usar alguna vegetación como cobertura.");
				}else if( str_message == 2 ){
					GUI.Label(new Rect((Screen.width/2)-50-198-72,Screen.height-100,800,60),"Las unidades veteranas se vuelven más poderosas a medida que ascienden.");
				}else if( str_message == 3 ){
					GUI.Label(new Rect((Screen.width/2)-50-422-20,Screen.height-100,1000,60),"Las unidades pesadas se mueven despacio, pero son capaces de desplegar una gran potencia de fuego en batalla.");
				}else if( str_message == 4 ){
					GUI.Label(new Rect((Screen.width/2)-50-245-42,Screen.height-100,800,60),"Las unidades con bajas pueden solicitar sustitutos en las Zonas de Aterrizaje.");
				}else if( str_message == 5 ){
					GUI.Label(new Rect((Screen.width/2)-50-183-38,Screen.height-100,800,60),"Las Zonas de Aterrizaje son inútiles sin puntos de recursos." );
				}else if( str_message == 6 ){
					GUI.Label(new Rect((Screen.width/2)-50-422-21,Screen.height-100,1000,60),"Los Surtidores de Recursos producen un flujo constante de puntos de recursos, con los que solicitar refuerzos.");
				}else if( str_message == 7 ){
					GUI.Label(new Rect((Screen.width/2)-50-163-10,Screen.height-100,800,60),"Los Mechas Pesados necesitan pilotos cualificados.");
				}else if( str_message == 8 ){
					GUI.Label(new Rect((Screen.width/2)-50-354-34,Screen.height-100,1200,60),"Mejorar el Paladín aumenta la cantidad de soldados, mechas y otras habilidades de apoyo disponibles.");
				}else if( str_message == 9 ){
					GUI.Label(new Rect((Screen.width/2)-50-237-68,Screen.height-100,800,60),"Las Facciones Aliadas pueden aportar tropas especializadas a la lista de reclutas.");
				}else if( str_message == 10 ){
					GUI.Label(new Rect((Screen.width/2)-50-326-98,Screen.height-100,1200,60),"Los Mechas son poderosos, pero no son indestructibles. Las Armas Pesadas los pueden eliminar fácilmente.");
				}else if( str_message == 11 ){
					GUI.Label(new Rect((Screen.width/2)-50-285-180,Screen.height-100,1200,60),"Las armas láser causan poco daño a las tropas de infantería, pero son muy útiles para destruir los escudos enemigos.");
				}else if( str_message == 12 ){
					GUI.Label(new Rect((Screen.width/2)-50-174-69,Screen.height-100,800,60),"El humo proporciona una buena cobertura para un ataque directo.");
				}else if( str_message == 13 ){
					GUI.Label(new Rect((Screen.width/2)-50-278-81,Screen.height-100,1200,60),"Protege a los ingenieros. No tienen ninguna opción en un tiroteo contra tropas de infantería.");
				}else if( str_message == 14 ){
					GUI.Label(new Rect((Screen.width/2)-50-163-11,Screen.height-100,800,60),"Los Mechas Pesados necesitan pilotos cualificados.");
				}else if( str_message == 15 ){
					GUI.Label(new Rect((Screen.width/2)-50-386+29,Screen.height-100,1200,60),"Las Misiones por Contrato no son obligatorias, pero proporcionan recursos y nuevos aliados.");
				}
				}
				
				
				
				// The fade runs only once Start has finished. Each OnGUI call subtracts the
				// frame's scaled deltaTime, so with several GUI events in one frame, counter drops
				// several times in that frame.
				counter -= Time.deltaTime;
				// Clamped at 0 so the overlay alpha stays within 0 to 1.
				if( counter <= 0 )
				counter = 0;
				// Copies the clamped counter, which becomes the overlay's alpha.
				float val = counter;
				Color temp_color = GUI.color;
				// Color is a struct, so the alpha is changed on a copy and written back to
				// GUI.color. For example, a counter of 0.25 draws the overlay at 25% opacity.
				temp_color.a = val;
				GUI.color = temp_color;
				// Drawn after the image and tip so it covers them. At alpha 1 the screen looks
				// black, and at 0 the overlay cannot be seen.
				GUI.DrawTexture(new Rect( 0,0,Screen.width, Screen.height),blackTexture);	
				// Alpha is put back to 1 after the overlay so GUI.color does not leave later draws
				// at the fade alpha.
				float val2 = 1.0f;
				Color temp_color2 = GUI.color;
				temp_color2.a = val2;
				// Only the alpha changes here; the red, green and blue come from the copy of
				// GUI.color.
				GUI.color = temp_color2;
				
		}
		
		
	}
}
