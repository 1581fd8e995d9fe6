/*
 * Unlocks a Steam achievement for a level number through ManagedSteam. Start and setLevel both
 * attach the two stats callbacks and ask Steam for the current user stats. The reply arrives later
 * in UserStatsReceived, which acts only when setLevel has set InputData to 1. It then maps oNivel
 * to one achievement name, sets that achievement if it is not yet earned, uploads the stats and
 * clears InputData. UserStatsStored only logs whether the upload succeeded, so setLevel must run
 * before the stats reply arrives for anything to unlock.
 */
using UnityEngine;
using ManagedSteam;

public class Stats : MonoBehaviour {

	public GameObject oMenu;
	public int num_Allianca_Destroyed;
	public int oNivel;
	public int oAchievement;
	/// <summary>
	/// Acts as a flag: 1 means oNivel holds a level not yet handled, and 0 means an incoming stats
	/// reply is ignored.
	/// </summary>
	public int InputData; //variavel criada para eu saber se algo foi inputado antes da recepção da informação vinda do Steamworks
	
	void Start () {

		// If the Steam interface is missing, no handlers are attached here and only a log line is
		// written.
		if (Steamworks.SteamInterface == null){
			Debug.Log("Steam error, not loaded");
		}
		else
		{
			InputData=0; //cria a variavel com o valor zero, para eu ter certeza que nada foi colocado
			
			// Handlers are attached before the request so that its asynchronous reply is caught.
			IStats stats = Steamworks.SteamInterface.Stats;
			stats.UserStatsReceived += UserStatsReceived;
			stats.UserStatsStored += UserStatsStored;
			
			
			// Because InputData is 0 at this point, the reply to this request only passes through
			// the logging in UserStatsReceived and unlocks nothing.
			stats.RequestCurrentStats();
		}

	}
	
	public void setLevel(int nivel) {


		// Both fields are written before stats are requested, so the callback already sees the
		// level and the raised flag when it runs.
		oNivel = nivel;
		InputData=1; //o input foi põe e esta guardado em oNivel
		Debug.Log("vou ver se o steam esta iniciado");
		if (Steamworks.SteamInterface == null){ 
			Debug.Log("mais um aqui");
		}
		else
		{
			IStats stats = Steamworks.SteamInterface.Stats;
			stats.UserStatsReceived += UserStatsReceived;
			stats.UserStatsStored += UserStatsStored;

			stats.RequestCurrentStats();
		}
	
	}

	void UserStatsReceived(CallbackStructures.UserStatsReceived value) {
		Debug.Log("aqui2");

		// Replies for any other app ID are dropped, even while InputData is 1.
		if(value.GameID != Steamworks.SteamInterface.AppID) return;
		Debug.Log("InputData");
		Debug.Log (InputData);

		// With InputData at 0, the method ends here and nothing is set or stored.
		if (InputData==1){
			Debug.Log("aqui3");
			// A failed download returns before InputData is reset, so it stays 1 and the next
			// successful reply for this app still handles the same oNivel.
			if(value.Result != SteamTypes.Result.OK) {
				Debug.Log("aqui4");
				Debug.LogError("Failed to download stats.");
				
				return;
			}

			IStats stats = Steamworks.SteamInterface.Stats;
			bool achieved = false;

			bool pAchieved;
			GameObject PlayerPlatoon;
			Component PlayerPlatoon_Component3d;

			PlayerPlatoon = GameObject.FindWithTag("Platoon_Load"); //seleciona meu player
			PlayerPlatoon_Component3d = PlayerPlatoon.GetComponent("Dropship_Cargo");
			
			Debug.Log("o nivel inside steam");
			Debug.Log(oNivel);

			// The else-if chain covers 0 and 2 to 15, and the separate ifs below cover 31 to 43.
			// Any other value, such as 1 or 20, sets nothing, yet StoreStats still runs. For
			// example, oNivel 5 sets "Survivor".
			if(oNivel==0)
			{
				// GetAchievement reads the state from the stats already received, and
				// SetAchievement is called only when that state is false.
				stats.GetAchievement("Surgical_Striker", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Surgical_Striker");}
			}
			else if(oNivel==2)
			{
				stats.GetAchievement("Desert_Rat", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Desert_Rat");}
			}
			else if(oNivel==3)
			{
				stats.GetAchievement("Assassin", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Assassin");}
				
			}
			else if(oNivel==4)
			{
				stats.GetAchievement("Bear_Claw", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Bear_Claw");}
				
			}
			else if(oNivel==5)
			{
				stats.GetAchievement("Survivor", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Survivor");}
				
			}
			else if(oNivel==6)
			{
				stats.GetAchievement("Rescuer", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Rescuer");}
				
			}
			else if(oNivel==7)
			{
				stats.GetAchievement("Bug_Hunter", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Bug_Hunter");}
				
			}
			else if(oNivel==8)
			{
				stats.GetAchievement("Exterminator", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Exterminator");}
				
			}
			else if(oNivel==9)
			{
				stats.GetAchievement("Savior", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Savior");}
				
			}
			else if(oNivel==10)
			{
				stats.GetAchievement("Unbreakable_Defender", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Unbreakable_Defender");}
				
			}
			else if(oNivel==11)
			{
				stats.GetAchievement("Saboteur", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Saboteur");}
				
			}
			else if(oNivel==12)
			{
				stats.GetAchievement("Guardian_Angel", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Guardian_Angel");}
				
			}
			else if(oNivel==13)
			{
				stats.GetAchievement("Valiant_Striker", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Valiant_Striker");}
				
			}
			else if(oNivel==14)
			{
				stats.GetAchievement("Demolisher", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Demolisher");}
				
			}
			else if(oNivel==15)
			{
				stats.GetAchievement("Heavy_Striker", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Heavy_Striker");}
				
			}
			


			// These checks are independent ifs, but since oNivel holds one value, at most one of
			// them matches, and none when a branch above already matched.
			if(oNivel==31)
			{
				stats.GetAchievement("Ship_Engineer", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Ship_Engineer");}
				
			}
			if(oNivel==32)
			{
				stats.GetAchievement("Sky_Captain", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Sky_Captain");}
				
			}
			if(oNivel==33)
			{
				stats.GetAchievement("War_Master", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("War_Master");}
				
			}
			if(oNivel==34)
			{
				stats.GetAchievement("Elite_Company", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Elite_Company");}
				
			}
			if(oNivel==35)
			{
				stats.GetAchievement("Raider", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Raider");}
				
			}
			if(oNivel==36)
			{
				stats.GetAchievement("Freedom_Fighter", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Freedom_Fighter");}
				
			}
			if(oNivel==37)
			{
				stats.GetAchievement("Cyber_Soldier", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Cyber_Soldier");}
				
			}
			if(oNivel==38)
			{
				stats.GetAchievement("Pirate", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Pirate");}
				
			}
			if(oNivel==39)
			{
				stats.GetAchievement("Noble", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Noble");}
				
			}
			if(oNivel==40)
			{
				stats.GetAchievement("Cultist", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Cultist");}
				
			}
			if(oNivel==41)
			{
				stats.GetAchievement("Mech_Warrior", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Mech_Warrior");}
				
			}
			if(oNivel==42)
			{
				stats.GetAchievement("Oberon_Hero", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Oberon_Hero");}
				
			}
			if(oNivel==43)
			{
				stats.GetAchievement("Veteran_Army", out pAchieved);
				if(pAchieved==false){stats.SetAchievement("Veteran_Army");}

			}


			//aqui em baixo eu guarodo os status
			stats.StoreStats();
			
			InputData=0; // voltou a ser zero, para ela não entrar quando nao tiver recebido valores
		}
	}
	
	void UserStatsStored(CallbackStructures.UserStatsStored value) {

		// Results for other app IDs are ignored, just as in UserStatsReceived.
		if(value.GameID != Steamworks.SteamInterface.AppID) return;
		
		// Either outcome is only logged, and nothing retries the upload.
		if(value.Result == SteamTypes.Result.OK) {
			Debug.Log("Stats saved to the server successfully.");
		}
		
		else {
			Debug.LogWarning("Failed to save stats to the server.");
		}
	}

}
