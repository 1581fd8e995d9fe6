using UnityEngine;

[System.Serializable]
public class build_help: MonoBehaviour {

	public GameObject Mother;
	public bool under_construction = false;
	public float time_to_build = 0;
	public int tipo = 0; //0-bunker, 1-abrigo simples, 2-abrigo duplo
	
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
	/// <summary>
	/// Counts engineers inside the trigger, one per enter and exit, so several engineers on site
	/// still build at the same rate.
	/// </summary>
	public int canBuild = 0; //qualquer numero diferente de 0 significa q pode construir
	public int build_faction = 0;
	public Bunker MotherScript;
	/// <summary>
	/// At 0.4 a full build of 9 units takes 22.5 seconds; after newBuildSpeed sets it to 1, it
	/// takes 9 seconds.
	/// </summary>
	public float buildSpeed = 0.4f; //avanco da barra de progresso
	public Vector3 ac1;
	
	public virtual void newBuildSpeed(){
		buildSpeed = 1;
	}

	/// <summary>
	/// Only counts while under construction, so entering after completion leaves canBuild
	/// unchanged.
	/// </summary>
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
		}
	}
	/// <summary>
	/// Matches OnTriggerEnter so each counted engineer is uncounted on leaving; exits after
	/// completion are ignored, like the enters.
	/// </summary>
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
		}
	}
	
	/// <summary>
	/// The argument is never read; any call sets the faction to 2, which skips the faction 0 charge
	/// and completion messages.
	/// </summary>
	public virtual void setFaction(int fac){
		build_faction = 2;
	}
	
	public virtual void SetBuildingCrew( GameObject t ){
		TheBuildCrew = t;
	}
	
	/// <summary>
	/// The resource charge runs once here, so the placing code must set under_construction and
	/// build_faction before the first frame.
	/// </summary>
	public virtual void Start() {
		GameObject MainCamera = GameObject.FindWithTag("MainCamera");
		main_gui = MainCamera.GetComponent("mainFrame") as mainFrame;
		if (under_construction == true) { //o edificio esta em construcao ?
			Mother.SendMessage("UnderConstruction", 1);
			if (build_faction==0){
				main_gui.pumpResources = main_gui.pumpResources-600;
			}
		}
		MotherScript = Mother.GetComponent("Bunker") as Bunker;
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
	
	public virtual void Update() {
		// Progress freezes, but is kept, while no engineer is in range.
		if (under_construction == true && canBuild >0){
			time_to_build += 1 * Time.deltaTime * buildSpeed;
			// Completion is checked every frame, so time_to_build may pass 9 by one frame's worth
			// of progress before the build ends.
			if (time_to_build >=9) { //se for ja hora, volta ao normal, termina a construcao
				if (build_faction==0){
					if (tipo==0){ //bunker
						main_gui.SendMessage("BunkerComplete");
					}else
					if (tipo==1){ //abrigo simples
						main_gui.SendMessage("SingleTComplete");
					}else
					if (tipo==2){ //abrigo duplo
						main_gui.SendMessage("DoubleTComplete");
					}
				}
				if (TheBuildCrew){
					TheBuildCrew.SendMessage("BuildDone");
				}
				
				// Cleared before the rest so the block cannot run twice and trigger events stop
				// changing canBuild.
				under_construction = false; 
				Mother.SendMessage("UnderConstruction", 0); //diz ao pai, q ja n esta em construcao
				//destroi o collider, pk cada bunker tem um, para cobrir a possibilidade do
				//bunker ser construido a prende intrus
				Destroy (collider);
				//cancela a possibilidade do bunker ser construido
				gameObject.tag = "NOBUILD"; 
				
				//reestabelece o nav mesh
				NavMeshObstacle nm = gameObject.GetComponent("NavMeshObstacle") as NavMeshObstacle;
				// Turning the obstacle off and on again makes the nav mesh take it up afresh after
				// the build.
				nm.enabled = false;
				nm.enabled = true;
			}
		}
	}

	public virtual void buildPlatoon( GameObject opelotao ){
		TheBuildCrew = opelotao;
	}
	
	public virtual void OnGUI() {
		// The icon is only drawn while the building's ceiling is visible, so it hides when the
		// interior is shown.
		if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == true && under_construction == true && MotherScript.ceiling.renderer.enabled == true){
			ac1 = Camera.main.WorldToScreenPoint (iconPos.position);
			// A point behind the camera has z at or below zero and is not drawn.
			if (ac1.z > 0) {
				GUI.depth = -3;
				float l = ac1.y-30;
				// Skips the icon only when it falls in the screen corner where both the
				// bottom-left offset is under 220 and its bottom is under 246 pixels up.
				if (l >= 246 || ac1.x-30 >= 220){
					// One of nine textures per unit of progress, for example time_to_build 4.3
					// shows b5.
					if (time_to_build <= 1){
						// Screen y grows downward in GUI space, so the world-to-screen y is
						// flipped with Screen.height and the 60 by 60 icon is centred on it.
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
