/*
 * Plays a full-screen ending movie with its soundtrack, overlays timed narration subtitles in the
 * language stored in player preferences, and then loads the scene "end2". Start reads the
 * preferences and starts the movie and its audio. OnGUI draws the movie and the subtitles. It sets
 * Lets_Load to 1 when the movie stops playing, when the left mouse button is pressed, or straight
 * away if no movie is assigned. Update watches Lets_Load and loads the next scene after a short
 * delay. Separately, Update sends setLevel with 42 to steamStats once, if that reference is set.
 * Once Lets_Load is 1, OnGUI only draws a loading label.
 */
using UnityEngine;

[System.Serializable]
public class end_Game : MonoBehaviour
{
	/// <summary>
	/// Seconds of Update time counted since Lets_Load became 1.
	/// </summary>
	public float tmpTempo;
	public int locked;
	public int current_level = -1;
	public int img_type = -1;
	public int str_message = -1;
	public Texture2D blackTexture;
	public MovieTexture dropmovie;
	public float counter = 1;
	public int passar;
	public Font aFont16;
	/// <summary>
	/// Language index: 0 English, 1 French, 2 Italian, 3 Russian, 4 German, 5 Spanish. Any other
	/// value draws no subtitles.
	/// </summary>
	public int LANG;
	/// <summary>
	/// Subtitles are drawn only when this is 1. Start overwrites it from the "Text" preference, and
	/// PlayerPrefs.GetInt returns 0 for a missing key, which turns subtitles off.
	/// </summary>
	public int DText = 1;
	public int XA;
	public int XA2;
	public int Y;
	/// <summary>
	/// Vertical offset added only to the second line of the two-line subtitles.
	/// </summary>
	public int Y1;
	/// <summary>
	/// Guard so that setLevel is sent only once.
	/// </summary>
	public int sent_to_Steam;
	/// <summary>
	/// Any component on the target object that has a setLevel method. It may be left empty, and
	/// then nothing is sent.
	/// </summary>
	public MonoBehaviour steamStats;
	public int X;
	/// <summary>
	/// 0 while the movie phase runs and 1 once loading has been requested. OnGUI sets it and Update
	/// acts on it.
	/// </summary>
	public int Lets_Load;
	/// <summary>
	/// Clock for the subtitle windows in IntroText. OnGUI runs for several events per frame, and
	/// both OnGUI and IntroText add Time.deltaTime on each call, so the windows are measured in
	/// these added increments.
	/// </summary>
	public float timeT;
	
	public virtual void  Start (){
		LANG = PlayerPrefs.GetInt("LANGUAGE");
		Screen.showCursor = false;
		// The legacy audio shortcut needs an AudioSource on this object. The movie's own sound
		// track is played through it, so the sound can be stopped apart from the picture.
		audio.clip = dropmovie.audioClip;
		// GetFloat returns 0 for a missing key, which leaves the audio silent.
		float vol = PlayerPrefs.GetFloat ("MasterVolume");
		DText = PlayerPrefs.GetInt("Text");
		audio.volume = vol;
		audio.Play();
		dropmovie.Play ();
	}
	
	public virtual void  Update (){
		// Get our game ready to Load
		if (Lets_Load == 1) {
			// Update runs once per frame, so the 0.1 s wait counts real frames after the request.
			tmpTempo += Time.deltaTime;
			
			//We need to see the text before leaving.
			if (tmpTempo >= 0.1f) {
				locked = 1;
				// Called again on every frame until the scene switch takes effect.
				Application.LoadLevel("end2");
			}
		}
		
		// The flag is set before the message is sent, so even a steamStats assigned later receives
		// setLevel only once.
		if (steamStats && sent_to_Steam == 0) {
			sent_to_Steam = 1;
			steamStats.SendMessage("setLevel",42);
		}
	}
	
	/// <summary>
	/// Each language has its own list of time windows. Most bounds are strict on both sides, so the
	/// gaps between windows draw nothing. In English, a timeT of 23, or of exactly 55, falls
	/// between windows and shows no line. X positions are hand-tuned offsets from the screen
	/// centre. For example, the first English line at a screen width of 1920 starts at 960-200-52 =
	/// 708.
	/// </summary>
	public virtual void  IntroText (){
		// Adds to the same clock that OnGUI also advances, so each call moves the subtitles on
		// twice as fast as OnGUI alone would.
		timeT += Time.deltaTime;
		
		if (LANG == 0) {//English
			GUI.skin.font = aFont16;
			
			// Single-line subtitles sit 53 pixels above the bottom edge. Two-line ones use rows at
			// 61 and 41 (plus Y1) above the bottom edge.
			if (timeT >= 1 && timeT < 22) {
				GUI.Label(new Rect(Screen.width/2-200-52,Screen.height-53,800,60),"And so it was that the Tzanar Union was defeated in Genai.");
			}
			else if (timeT > 24 && timeT < 55) {
				GUI.Label(new Rect(Screen.width/2-200-172-84,Screen.height-53,1800,60),"The remainder of its army – scattered and broken - left Oberon, as did the rogue USF unit who helped it.");
			}
			else if (timeT > 55 && timeT < 88) {
				GUI.Label(new Rect(Screen.width/2-200-118,Screen.height-61,1800,60),"The brave resistance of the Noctari people remains a symbol to this day. ");
				GUI.Label(new Rect(Screen.width/2-200-60,Screen.height-41+Y1,1800,60),"How could so few people achieve so much against so many.");
			}
			else if (timeT > 89 && timeT < 111) {
				GUI.Label(new Rect(Screen.width/2-200-193-26,Screen.height-53,1800,60),"They had help, of course. Everyone knew that the mercenaries helped them retake their planet.");
			}
			else if (timeT > 114 && timeT < 141) {
				GUI.Label(new Rect(Screen.width/2-200-172-42,Screen.height-53,1800,60),"But their names never made it to the hall of fame, as did the Noctari soldiers who fell in battle.");
			}
			else if (timeT > 141 && timeT < 200) {
				GUI.Label(new Rect(Screen.width/2-200-184+125-175-38,Screen.height-61,1800,60),"Nevertheless the Black Talons didn’t care. They weren’t in it for fame or glory. It was just another contract. ");
				GUI.Label(new Rect(Screen.width/2-200-46+32,Screen.height-41+Y1,1800,60),"And it was time to find the next one and move on.");
			}
		}
		else if (LANG == 1) { //French
			GUI.skin.font = aFont16;
			
			if (timeT >= 1 && timeT < 22) {
				GUI.Label(new Rect(Screen.width/2-200-44+15,Screen.height-53, 800, 60),"Et c'est ainsi que l'Union tzanari fut vaincue à Genai.");
			} else if (timeT > 24 && timeT < 55) {
				GUI.Label(new Rect(Screen.width/2-200-172-69-44,Screen.height-53, 1800, 60),"Ce qu'il restait de son armée décimée quitta Obéron, et avec elle les renégats de la Fédération qui l'avaient aidée.");
			} else if (timeT > 55 && timeT < 88) {
				GUI.Label(new Rect(Screen.width/2-200-100,Screen.height-61, 1800, 60),"La résistance du peuple noctari reste à ce jour un véritable exemple. ");
				GUI.Label(new Rect(Screen.width/2-200-68,Screen.height-41+Y1, 1800, 60),"Ils étaient très peu, mais ont tenu tête au plus grand nombre.");
			} else if (timeT > 89 && timeT < 111) {
				GUI.Label(new Rect(Screen.width/2-200-178-26+9,Screen.height-53, 1800, 60),"Bien sûr, ils n'étaient pas seuls. Des mercenaires les avaient aidés à reprendre leur planète.");
			} else if (timeT > 114 && timeT < 141) {
				GUI.Label(new Rect(Screen.width/2-200-172-38-56,Screen.height-53, 1800, 60),"Leurs noms n'entrèrent jamais au panthéon des héros, ni ceux des soldats noctari qui y laissèrent leur vie.");
			} else if (timeT > 141 && timeT < 200) {
				GUI.Label(new Rect(Screen.width/2-200-178+122-175-38-8,Screen.height-61, 1800, 60),"Mais les Black Talons s'en moquaient. Ils ne cherchaient pas la gloire. Pour eux, ce n'était qu'un simple contrat.");
				GUI.Label(new Rect(Screen.width/2-200-52+32+92,Screen.height-41+Y1, 1800, 60),"Ils cherchaient déjà le suivant.");
			}
		} else if (LANG == 2) { //Italian
			GUI.skin.font = aFont16;
			
			// The Italian text starts at 5 instead of 1.
			if (timeT >= 5 && timeT < 22) {
				GUI.Label(new Rect(Screen.width/2-200-50+24,Screen.height-53, 800, 60),"E così l'Unione Tzanar venne infine sconfitta a Genai.");
			} else if (timeT > 24 && timeT < 55) {
				GUI.Label(new Rect(Screen.width/2-200-171-69+74,Screen.height-61, 1800, 60),"Ciò che resta del suo esercito, disperso e sconfitto, ha lasciato il sistema di Oberon, ");
				GUI.Label(new Rect(Screen.width/2-200-42+191-194,Screen.height-41+Y1, 1800, 60),"come le unità di sbandati della FSU che l'avevano aiutata.");
			} else if (timeT > 55 && timeT < 88) {
				GUI.Label(new Rect(Screen.width/2-200-162-115-31,Screen.height-53, 1800, 60),"La prode resistenza dei Noctari è ancora oggi un esempio per tutti: in pochi, sono riusciti ad avere la meglio su molti.");
			} else if (timeT > 89 && timeT < 111) {
				GUI.Label(new Rect(Screen.width/2-200-172-26-43,Screen.height-53, 1800, 60),"Ovviamente, non erano soli. Tutti sanno che i mercenari li hanno aiutati a riconquistare il loro pianeta.");
			} else if (timeT > 114 && timeT < 141) {
				GUI.Label(new Rect(Screen.width/2-200-168-38-116,Screen.height-53, 1800, 60),"I loro nomi, però, non sono passati alla storia fra quelli degli eroi, come avvenuto per i soldati Noctari caduti in battaglia.");
			} else if (timeT > 141 && timeT < 200) {
				GUI.Label(new Rect(Screen.width/2-200-146,Screen.height-61, 1800, 60),"Ma questo ai Black Talons non importava: loro non cercavano la fama, la gloria. ");
				GUI.Label(new Rect(Screen.width/2-200-210,Screen.height-41+Y1, 1800, 60),"Per loro, quello era stato solo un contratto e ora era arrivato il momento di cercarne un altro.");
			}
		} else if (LANG == 3) { //Russian
			GUI.skin.font = aFont16;
			
			if (timeT >= 1 && timeT < 22) {
				GUI.Label(new Rect(Screen.width/2-200-46+42,Screen.height-53, 800, 60),"Так Цанарский Союз потерпел поражение на Дженае.");
			} else if (timeT > 24 && timeT < 55) {
				GUI.Label(new Rect(Screen.width/2-200-165-65-14,Screen.height-53, 1800, 60),"Остатки его рассеянной и сломленной армии бежали из системы Оберон, с ними бежал и отряд предателей из ОКФ.");
			} else if (timeT > 55 && timeT < 88) {
				GUI.Label(new Rect(Screen.width/2-200-173-115-43,Screen.height-53, 1800, 60),"Сопротивление народа ноктари по сей день остается символом храбрости. Удивительно, как столь немногие смогли сдержать столь многих.");
			} else if (timeT > 89 && timeT < 111) {
				GUI.Label(new Rect(Screen.width/2-200-174-26+72,Screen.height-53, 1800, 60),"Конечно, они были не одни. Всем известно, что отбить планету им помогали наемники.");
			} else if (timeT > 114 && timeT < 141) {
				GUI.Label(new Rect(Screen.width/2-200-162-35+72,Screen.height-53, 1800, 60),"Однако их имен нет в Зале героев, где увековечены солдаты ноктари, павшие в бою.");
			} else if (timeT > 141 && timeT < 200) {
				GUI.Label(new Rect(Screen.width/2-200-123+125-205,Screen.height-61, 1800, 60),"Но Черным Когтям все равно. Их не заботили почести и слава. Для них это был лишь очередной контракт.  ");
				GUI.Label(new Rect(Screen.width/2-210,Screen.height-41+Y1, 1800, 60),"Выполнив его, они отправились на поиски следующего.");
			}
		} else if (LANG == 4) { //Alemán
			GUI.skin.font = aFont16;
			
			// The German windows are laid out differently from the other languages and run up to
			// 290 instead of 200.
			if (timeT >= 1 && timeT < 18) {
				GUI.Label(new Rect(Screen.width/2-200-52+20,Screen.height-53, 800, 60),"Und so wurde die Union von Tzanar auf Genai besiegt.");
			} else if (timeT > 18 && timeT < 59) {
				GUI.Label(new Rect(Screen.width/2-200-200-219,Screen.height-53, 1800, 60),"Die Überreste ihrer Armee - zerschlagen und besiegt - verließen Oberon, ebenso wie die abtrünnige Einheit der VRf, die sie unterstützt hatte.");
			} else if (timeT >= 59 && timeT < 97) {
				GUI.Label(new Rect(Screen.width/2-200-200-224,Screen.height-53, 1800, 60),"Der tapfere Widerstand der Menschen von Noctae stellt bis heute ein Symbol dafür dar, wie so wenige gegen so viele so viel erreichen konnten.");
			} else if (timeT >= 97 && timeT < 127) {
				GUI.Label(new Rect(Screen.width/2-200-184-26-50,Screen.height-53, 1800, 60),"Natürlich hatten sie Hilfe. Jeder weiß, dass Söldner ihnen dabei halfen, ihren Planeten zurückzugewinnen.");
			} else if (timeT > 130 && timeT < 167) {
				GUI.Label(new Rect(Screen.width/2-200-200-215,Screen.height-53, 1800, 60),"Aber deren Namen fanden keine Aufnahme in der Halle der Helden, im Gegensatz zu denen der Noctari-Soldaten, die im Kampf gefallen waren.");
			} else if (timeT >= 167 && timeT < 290) {
				GUI.Label(new Rect(Screen.width/2-300-170+125-199,Screen.height-61, 1800, 60),"Aber das kümmerte die Black Talons nicht. Sie waren nicht für den Ruhm und die Ehre dabei. Es war nur ein weiterer Vertrag.");
				GUI.Label(new Rect(Screen.width/2-200-38+43,Screen.height-41+Y1, 1800, 60),"Und nun war es Zeit, den nächsten zu finden.");
			}
		} else if (LANG == 5) { //Español
			GUI.skin.font = aFont16;
			
			if (timeT >= 1 && timeT < 22) {
				GUI.Label(new Rect(Screen.width/2-200-68+63,Screen.height-53, 800, 60),"Y así, la Unión Tzanaria fue derrotada en Genai.");
			} else if (timeT > 24 && timeT < 55) {
				GUI.Label(new Rect(Screen.width/2-200-264-100,Screen.height-53, 1800, 60),"Los restos del ejército - diseminados y vencidos - abandonaron Oberon, al igual que la unidad renegada de la USF que les ayudaba.");
			} else if (timeT > 55 && timeT < 88) {
				GUI.Label(new Rect(Screen.width/2-200-176+62,Screen.height-61, 1800, 60),"Aún hoy, la valiente resistencia de los Noctarios sigue siendo un símbolo. ");
				GUI.Label(new Rect(Screen.width/2-200-47+42,Screen.height-41+Y1, 1800, 60),"Cómo tan pocos pudieron enfrentarse a tantos.");
			} else if (timeT > 89 && timeT < 111) {
				GUI.Label(new Rect(Screen.width/2-200-172-24-70,Screen.height-53, 1800, 60),"Con ayuda, por supuesto. Todo el mundo sabe que tuvieron ayuda mercenaria en la reconquista del planeta.");
			} else if (timeT > 114 && timeT < 141) {
				GUI.Label(new Rect(Screen.width/2-200-353,Screen.height-53, 1800, 60),"Pero sus nombres jamás aparecerán en los Salones de los Héroes como los de los soldados Noctarios que cayeron en combate.");
			} else if (timeT > 141 && timeT < 200) {
				GUI.Label(new Rect(Screen.width/2-200-172-41,Screen.height-61, 1800, 60),"A los Black Talons no les importaba. No buscaban fama o gloria. Sólo se trataba de un contrato.");
				GUI.Label(new Rect(Screen.width/2-200-62+107,Screen.height-41+Y1, 1800, 60),"Y ya era hora de buscar el siguiente.");
			}
		}
	}
	
	/// <summary>
	/// The first branch is the playback phase and the else branch is the loading phase. Subtitles
	/// are still drawn after a click sets passar, because the call to IntroText depends only on
	/// DText and on a movie being assigned.
	/// </summary>
	public virtual void  OnGUI (){
		if (Lets_Load == 0) {
			
			if (dropmovie)
			{
				if (passar == 0) {
					// The MovieTexture is drawn stretched over the whole screen on every GUI event
					// while passar is 0.
					GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),dropmovie);
					// A finished movie ends the playback phase, and Update then loads "end2".
					if (!dropmovie.isPlaying && passar == 0) {
						Screen.showCursor = true;
						Lets_Load = 1;
					}
					
					// Button 0 is the left mouse button. The click stops only the audio source.
					// From then on passar keeps the movie from being drawn, and Lets_Load starts
					// the load.
					if (passar == 0 && Event.current.type == EventType.MouseDown && Event.current.button == 0)
					{
						passar = 1;
						Lets_Load = 1;
						audio.Stop();
						Screen.showCursor = true;
					}
				}
				
				if (DText == 1) IntroText();
			} else {
				// With no movie assigned, loading is requested on the first GUI call.
				Lets_Load = 1;
				Screen.showCursor = true;
			}
			timeT += Time.deltaTime;
		} else {
			GUI.skin.font = aFont16;
			// In this phase the label is the only thing drawn, until Update's load replaces the
			// scene.
			GUI.Label(new Rect(Screen.width/2-10, Screen.height-100, 800, 60),"Loading.");
		}
	}
}
