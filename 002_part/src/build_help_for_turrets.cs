using UnityEngine;

/// <summary>
/// Same progress rules as build_help, but canBuild is also rebuilt from a distance scan that
/// finds human and AI engineers.
/// </summary>
[System.Serializable]
public class build_help_for_turrets: MonoBehaviour {

	public GameObject Mother;
	public bool under_construction = false;
	public float time_to_build = 0;
	/// <summary>
	/// Start charges only for tipo 1 and 2. The completion messages in Update also cover tipo 0.
	/// </summary>
	public int tipo = 0; //1-torret mini, 2-torret big lazer
	
	public Texture2D b1; //textura da barra de progresso
	public Texture2D b2;
	public Texture2D b3;
	public Texture2D b4;
	public Texture2D b5;
	public Texture2D b6;
	public Texture2D b7;
	public Texture2D b8;
	public Texture2D b9;
	
	public GameObject TheBuildCrew;
	
	public Transform iconPos;
	public mainFrame main_gui;
	public int canBuild = 0; //qualquer numero diferente de 0 significa q pode construir
	/// <summary>
	/// Faction 0 pays from pumpResources and gets completion messages. Faction 2 pays from
	/// faction2_pumpResources and gets none.
	/// </summary>
	public int build_faction = 0;
	public myTurret MotherScript;
	public float buildSpeed = 0.4f; //avanco da barra de progresso
	/// <summary>
	/// Set to 1 when the last scan or trigger event saw an engineer. A scan that finds none leaves
	/// it at 0, which sets canBuild to 0.
	/// </summary>
	public int stillGo = 0;
	/// <summary>
	/// Countdown to the next CheckEngineer_nearme. It starts at 0, so the first scan runs on the
	/// first frame under construction.
	/// </summary>
	public float checkE_near = 0;
	public Vector3 ac1;
	
	
	public virtual void newBuildSpeed(){
		buildSpeed = 1;
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		if (under_construction == true) { //o edificio esta em construcao ?
			if (other.gameObject.tag == ("Blue")) { //se for um humano do lado azul
				Engineer humanEng = other.gameObject.GetComponent("Engineer") as Engineer;
				if (humanEng) {canBuild++;} //marq o edificio como construivel
			} else 
				if (other.gameObject.tag == ("Red")) { //se for um soldado do lado vermelho
					EngineerAI botEng = other.gameObject.GetComponent("EngineerAI") as EngineerAI;
					if (botEng) {canBuild++;} //marq o edificio como construivel
				} 
			// Trigger counts can be overwritten by the next CheckEngineer_nearme scan, which
			// resets canBuild to 0 or 1.
			if (canBuild>0){stillGo = 1;}
		}
	}
	public virtual void OnTriggerExit(Collider other) {
		if (under_construction == true) { //o edificio esta em construcao ?
			if (other.gameObject.tag == ("Blue")) { //se for um humano do lado azul
				Engineer humanEng = other.gameObject.GetComponent("Engineer") as Engineer;
				if (humanEng) {canBuild--;} //para de construir
			} else 
				if (other.gameObject.tag == ("Red")) { //se for um soldado do lado vermelho
					EngineerAI botEng = other.gameObject.GetComponent("EngineerAI") as EngineerAI;
					if (botEng) {canBuild--;} //tenta construir
				} 
			// An exit never sets stillGo back to 0; only the scan does.
			if (canBuild>0){stillGo = 1;}
		}
	}
	/// <summary>
	/// fac is never read, and any call sets faction 2. If this happens before Start, Start charges
	/// faction2_pumpResources and counts an AI turret instead of charging pumpResources.
	/// </summary>
	public virtual void setFaction(int fac){
		build_faction = 2;
	}
	
	public virtual void SetBuildingCrew( GameObject t ){
		TheBuildCrew = t;
	}
	
	/// <summary>
	/// Faction 2 is charged 500 from its own pool and adds one to the AI turret count; faction 0
	/// pays 800 for tipo 1 and 500 for tipo 2.
	/// </summary>
	public virtual void Start() {
		GameObject MainCamera = GameObject.FindWithTag("MainCamera");
		main_gui = MainCamera.GetComponent("mainFrame") as mainFrame;
		if (under_construction == true) { //o edificio esta em construcao ?
			// Mother must handle UnderConstruction. It gets 1 here and 0 on completion.
			Mother.SendMessage("UnderConstruction", 1);
			if (build_faction==2){
				main_gui.faction2_pumpResources = main_gui.faction2_pumpResources-500;
				main_gui.AI_Turrets = main_gui.AI_Turrets+1;
			}
			else
			if (build_faction==0){
				if (tipo == 1){
				main_gui.pumpResources = main_gui.pumpResources-800;
				} else
				if (tipo == 2){
					main_gui.pumpResources = main_gui.pumpResources-500;
				}
			}
		}
		// OnGUI reads MotherScript.turret every frame, so Mother needs a myTurret component.
		MotherScript = Mother.GetComponent("myTurret") as myTurret;
	}
	
	//passa os alvos recebidos da main.frame pela mensagem "targets"
	public virtual void setTarget1( GameObject t1 ){
		Mother.SendMessage("setTarget1", t1);
	}
	public virtual void setTarget2( GameObject t1 ){
		Mother.SendMessage("setTarget2", t1);
	}
	public virtual void setTarget3( GameObject t1 ){
		Mother.SendMessage("setTarget3", t1);
	}
	public virtual void setTarget4( GameObject t1 ){
		Mother.SendMessage("setTarget4", t1);
	}
	public virtual void setTarget5( GameObject t1 ){
		Mother.SendMessage("setTarget5", t1);
	}
	public virtual void setTarget6( GameObject t1 ){
		Mother.SendMessage("setTarget6", t1);
	}
	
	/// <summary>
	/// Replaces the trigger count: canBuild becomes 1 if any Blue engineer or Red AI engineer is
	/// within 3 units, otherwise 0.
	/// </summary>
	public virtual void CheckEngineer_nearme () {
		GameObject[] humans= null;
		stillGo = 0;
		humans = GameObject.FindGameObjectsWithTag("Blue");
		foreach(GameObject up in humans){ //percorre todos os elementos q a array contem
			Engineer humanEng = up.gameObject.GetComponent("Engineer") as Engineer;
			if (humanEng){ //caso seja o objecto desejado (mineiro), o programa corre o cod se  n, passa ao proximo elemento
				float mydist = Vector3.Distance (up.transform.position, transform.position);
				// Distance is measured between pivots, so the 3 units count from this object's
				// origin.
				if (mydist < 3) {
					stillGo = 1;
					canBuild = 1;
				}
			}
		}
		GameObject[] bots = GameObject.FindGameObjectsWithTag("Red");
		foreach(GameObject up in bots){
			EngineerAI botEng = up.gameObject.GetComponent("EngineerAI") as EngineerAI;
			if (botEng){
				float mydist = Vector3.Distance (up.transform.position, transform.position);
				if (mydist < 3) {
					stillGo = 1;
					canBuild = 1;
				}
			}
		}
		// With no engineer in range, canBuild drops to 0 even if triggers still count someone, so
		// building pauses.
		if (stillGo==0){canBuild = 0;}
	}
	
	public virtual void Update() {
		if (under_construction == true){
			
			if (checkE_near<=0){
				// Rescans about every 0.02 seconds rather than every frame, since every Blue
				// and Red object is searched.
				checkE_near = 0.02f;
				CheckEngineer_nearme();
			}else{checkE_near -= Time.deltaTime;}

			if (canBuild >0){
				// At the default 0.4, a build takes 22.5 seconds of engineer presence; after
				// newBuildSpeed it takes 9 seconds. Progress is kept while paused.
				time_to_build += 1 * Time.deltaTime * buildSpeed;
				if (time_to_build >=9) { //se for ja hora, volta ao normal, termina a construcao
					// Only faction 0 gets a completion message. Tipo 0 sends BunkerComplete even
					// though Start charges nothing for it.
					if (build_faction==0){
						if (tipo==0){ //bunker
							main_gui.SendMessage("BunkerComplete");
						}else
						if (tipo==1){
							main_gui.SendMessage("SingleTComplete");
						}else
						if (tipo==2){
							main_gui.SendMessage("DoubleTComplete");
						}
					}
					if (TheBuildCrew){
						TheBuildCrew.SendMessage("BuildDone");
					}
					
					// Cleared after the messages but before the collider goes. This also stops the
					// scan and trigger counting on later frames.
					under_construction = false; 
					Mother.SendMessage("UnderConstruction", 0); //diz ao pai, q ja n esta em construcao
					//destroi o collider, pk cada bunker tem um, para cobrir a possibilidade do
					//bunker ser construido a prende intrus
					Destroy (collider);
					//cancela a possibilidade do bunker ser construido
					gameObject.tag = "NOBUILD"; 
				}
			}
		}
	}
	
	public virtual void buildPlatoon( GameObject opelotao ){
		TheBuildCrew = opelotao;
	}
	
	public virtual void OnGUI() {
		// The icon shows only while Mother's turret renderer is enabled.
		if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == true && under_construction == true && MotherScript.turret.renderer.enabled == true){
			ac1 = Camera.main.WorldToScreenPoint (iconPos.position);
			if (ac1.z > 0) {
				GUI.depth = -3;
				// Same corner test as build_help before drawing the icon.
				float l = ac1.y-30;
				if (l >= 246 || ac1.x-30 >= 220){
					
					if (time_to_build <= 1){
						// One texture per unit of progress, drawn 60 by 60, centred, with y
						// flipped for GUI space. For example, 8.2 shows b9.
						GUI.DrawTexture(new Rect(ac1.x-30,Screen.height-ac1.y-30,60,60),b1); //mostra a posicao global da barra de progresso
					} else
					if (time_to_build > 1 && time_to_build <= 2){ //move a barra de progresso segundo a entrada q foi atualizada pelo player
						GUI.DrawTexture(new Rect(ac1.x-30,Screen.height-ac1.y-30,60,60),b2); //mostra a posicao global da barra de progresso
					} else
					if (time_to_build > 2 && time_to_build <= 3){ //move a barra de progresso segundo a entrada q foi atualizada pelo player
						GUI.DrawTexture(new Rect(ac1.x-30,Screen.height-ac1.y-30,60,60),b3); //mostra a posicao global da barra de progresso
					} else
					if (time_to_build > 3 && time_to_build <= 4){ //move a barra de progresso segundo a entrada q foi atualizada pelo player
						GUI.DrawTexture(new Rect(ac1.x-30,Screen.height-ac1.y-30,60,60),b4); //mostra a posicao global da barra de progresso
					} else
					if (time_to_build > 4 && time_to_build <= 5){ //move a barra de progresso segundo a entrada q foi atualizada pelo player
						GUI.DrawTexture(new Rect(ac1.x-30,Screen.height-ac1.y-30,60,60),b5); //mostra a posicao global da barra de progresso
					} else
					if (time_to_build > 5 && time_to_build <= 6){ //move a barra de progresso segundo a entrada q foi atualizada pelo player
						GUI.DrawTexture(new Rect(ac1.x-30,Screen.height-ac1.y-30,60,60),b6); //mostra a posicao global da barra de progresso
					} else
					if (time_to_build > 6 && time_to_build <= 7){ //move a barra de progresso segundo a entrada q foi atualizada pelo player
						GUI.DrawTexture(new Rect(ac1.x-30,Screen.height-ac1.y-30,60,60),b7); //mostra a posicao global da barra de progresso
					} else
					if (time_to_build > 7 && time_to_build <= 8){ //move a barra de progresso segundo a entrada q foi atualizada pelo player
						GUI.DrawTexture(new Rect(ac1.x-30,Screen.height-ac1.y-30,60,60),b8); //mostra a posicao global da barra de progresso
					} else
					if (time_to_build > 8){
						GUI.DrawTexture(new Rect(ac1.x-30,Screen.height-ac1.y-30,60,60),b9);//mostra a posicao global da barra de progresso
					}
				}
				GUI.depth = 4;
			}
		}
	}
}
