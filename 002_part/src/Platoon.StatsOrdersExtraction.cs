/*
 * Relays this platoon's orders and stat changes to its up to six marine objects by name-based
 * SendMessage, skipping empty slots. It also runs the Leonis shield, Noctae and stance toggles,
 * and grants skill levels from experience. After a mission it writes stats back into the matching
 * squad record held by the Dropship_Cargo on the object tagged "Platoon_Load". Update_myUnits and
 * UnitExtracted recount the surviving marines. When none are left they cancel this platoon's
 * pending GUI actions and remove or destroy it, and RemoveUnitFromCruiser marks the cargo record
 * dead before a delayed Destroy.
 */
using UnityEngine;
using System.Collections;

public partial class Platoon : MonoBehaviour {
	
	/// <summary>
	/// Receives the shield duration from another platoon's Activate_Leonis_Shields and passes it to
	/// every marine still present as "Armor_Temporary_Help1". Unity's overloaded == makes a
	/// destroyed marine compare equal to null, so its slot is skipped.
	/// </summary>
	public virtual void UpdateArmor_From_Leonis1(float tempoLeft)
	{
		
		if (marine1 != null)
		marine1.SendMessage("Armor_Temporary_Help1", tempoLeft);
		
		if (marine2 != null)
		marine2.SendMessage("Armor_Temporary_Help1", tempoLeft);
		
		if (marine3 != null)
		marine3.SendMessage("Armor_Temporary_Help1", tempoLeft);
		
		if (marine4 != null)
		marine4.SendMessage("Armor_Temporary_Help1", tempoLeft);
		
		if (marine5 != null)
		marine5.SendMessage("Armor_Temporary_Help1", tempoLeft);
		
		if (marine6 != null)
		marine6.SendMessage("Armor_Temporary_Help1", tempoLeft);
	}
	
	/// <summary>
	/// Same relay as UpdateArmor_From_Leonis1 but with "Armor_Temporary_Help2". The sender picks
	/// this variant when Leonis_Superior_Entench is 1.
	/// </summary>
	public virtual void UpdateArmor_From_Leonis2(float tempoLeft)
	{
		
		if (marine1 != null)
		marine1.SendMessage("Armor_Temporary_Help2", tempoLeft);
		
		if (marine2 != null)
		marine2.SendMessage("Armor_Temporary_Help2", tempoLeft);
		
		if (marine3 != null)
		marine3.SendMessage("Armor_Temporary_Help2", tempoLeft);
		
		if (marine4 != null)
		marine4.SendMessage("Armor_Temporary_Help2", tempoLeft);
		
		if (marine5 != null)
		marine5.SendMessage("Armor_Temporary_Help2", tempoLeft);
		
		if (marine6 != null)
		marine6.SendMessage("Armor_Temporary_Help2", tempoLeft);
	}
	
	/// <summary>
	/// Does nothing while Noctae_Reload_Time is above zero. Fire load wins over electro shrapnel
	/// when both flags are 1. Only an actual shot sets the reload to 100, so with neither flag set
	/// the timer is left unchanged.
	/// </summary>
	public virtual void Activate_Noctae()
	{

		if (Noctae_Reload_Time <= 0) {
			if (Noc_Fire_load == 1)
			{
				Shoot_Fire_Load = 1;
				Noctae_Reload_Time = 100.0f;
			} else if (Noc_Electro_Shrapnel == 1)
			{
				Shoot_Electro_Shrapnel = 1;
				Noctae_Reload_Time = 100.0f;
			}
		}
	}
	
	public virtual void Activate_Leonis_Shields()
	{
		// Needs the shield to be off and the timer to have reached zero. Deactivate_Leonis_Shields
		// sets the timer to 100, which blocks reuse until it runs down.
		if (( Leonis_Shield_Active == 0) && (Leonis_Activate_Timer <= 0))
		{
			main_gui.SendMessage("Activate_leonis_voice_over");
			Leonis_Shield_Active = 1;
			// This 15 is both this platoon's shield timer and the duration sent to nearby platoons
			// below.
			Leonis_Activate_Timer = 15.0f;
			if (marine1 != null)
			marine1.SendMessage("Leonis_Shield_On");
		
			if (marine2 != null)
			marine2.SendMessage("Leonis_Shield_On");
		
			if (marine3 != null)
			marine3.SendMessage("Leonis_Shield_On");
		
			if (marine4 != null)
			marine4.SendMessage("Leonis_Shield_On");
		
			if (marine5 != null)
			marine5.SendMessage("Leonis_Shield_On");
		
			if (marine6 != null)
			marine6.SendMessage("Leonis_Shield_On");
		
			// hasBonus just mirrors Leonis_Entrench. So Leonis_Superior_Entench has no effect
			// unless Leonis_Entrench is also 1.
			int hasBonus = 0;
			if (Leonis_Entrench == 1) hasBonus = 1; 
		
			if (hasBonus == 1)
			{
				GameObject[] myUnitsVisible;		
				// Every object tagged "Player_Platoon" is scanned, and this platoon itself is
				// skipped.
				myUnitsVisible = GameObject.FindGameObjectsWithTag("Player_Platoon");
				
				foreach (GameObject myself in myUnitsVisible)
				{
				if (myself != gameObject)	
				{
					Platoon myPlatoon =  (Platoon) myself.GetComponent(typeof(Platoon));
					float dist = Vector3.Distance(AveragePosition,myPlatoon.AveragePosition);
					// The distance test guards the whole if/else below it. Example: a platoon 29.9
					// units away with superior entrench set receives UpdateArmor_From_Leonis2 with
					// 15; at 30 it receives nothing.
					if (dist < 30)
					if (Leonis_Superior_Entench == 1)
						myself.SendMessage("UpdateArmor_From_Leonis2",Leonis_Activate_Timer);
					else if (Leonis_Entrench == 1)
						myself.SendMessage("UpdateArmor_From_Leonis1",Leonis_Activate_Timer);
				}
				}
			}
		}
	}
	
	/// <summary>
	/// Runs with no guard, so it also works when the shield is already off. It resets the timer to
	/// 100 rather than 0, which is what stops an immediate reactivation.
	/// </summary>
	public virtual void Deactivate_Leonis_Shields()
	{
		main_gui.SendMessage("Deactivate_leonis_voice_over");
			Leonis_Shield_Active = 0;
			Leonis_Activate_Timer = 100.0f;
			if (marine1 != null)
			marine1.SendMessage("Leonis_Shield_Off");
		
			if (marine2 != null)
			marine2.SendMessage("Leonis_Shield_Off");
		
			if (marine3 != null)
			marine3.SendMessage("Leonis_Shield_Off");
		
			if (marine4 != null)
			marine4.SendMessage("Leonis_Shield_Off");
		
			if (marine5 != null)
			marine5.SendMessage("Leonis_Shield_Off");
		
			if (marine6 != null)
			marine6.SendMessage("Leonis_Shield_Off");
	}
	
	/// <summary>
	/// Broadcasts "res_Attacking" to each remaining marine. The platoon keeps no attack state of
	/// its own here.
	/// </summary>
	public virtual void resetAttacking()
	{
		if (marine1 != null)
		marine1.SendMessage("res_Attacking");
		
		if (marine2 != null)
		marine2.SendMessage("res_Attacking");
		
		if (marine3 != null)
		marine3.SendMessage("res_Attacking");
		
		if (marine4 != null)
		marine4.SendMessage("res_Attacking");
		
		if (marine5 != null)
		marine5.SendMessage("res_Attacking");
		
		if (marine6 != null)
		marine6.SendMessage("res_Attacking");
	}
	
	/// <summary>
	/// Writes the same SquadType field as setType.
	/// </summary>
	public virtual void setSquadType(int tipo) {
		SquadType = tipo;
	}
	
	public virtual void SetIcon (Texture2D aTextura) {
		unitIcon = aTextura;
	}
	
	/// <summary>
	/// Sends the stop-capture order to each existing marine; empty slots are skipped.
	/// </summary>
	public virtual void StopCaptureNOW () {
		if (marine1 != null) marine1.SendMessage("Capture_stop_now");
		if (marine2 != null) marine2.SendMessage("Capture_stop_now");
		if (marine3 != null) marine3.SendMessage("Capture_stop_now");
		if (marine4 != null) marine4.SendMessage("Capture_stop_now");
		if (marine5 != null) marine5.SendMessage("Capture_stop_now");
		if (marine6 != null) marine6.SendMessage("Capture_stop_now");
	}
	
	/// <summary>
	/// The platoon_updated latch makes this run at most once per platoon, even if it is called
	/// again.
	/// </summary>
	public virtual void UpdatePlatoon () {
		if (platoon_updated == 0) {
			platoon_updated = 1;
			GameObject placeFind = GameObject.FindWithTag("Platoon_Load");
			Dropship_Cargo ROT = (Dropship_Cargo) placeFind.GetComponent(typeof(Dropship_Cargo));
			
			// Scans the 30 cargo slots and skips empty ones and objects without a tsquad.
			for(int s=0; s < 30; s++) {
		
				Debug.Log(s);
		if (ROT.mySquad_toDrop[s] != null)
		{
			
			
			tsquad jor = (tsquad) ROT.mySquad_toDrop[s].GetComponent(typeof(tsquad));
			
			
			if (jor != null)
			{
						
			string thesquadBOB;
			// When main_gui.LANG is 0, the record name gets the "Captain " prefix before it is
			// compared with Unit_Name. Example: record "Vega" matches Unit_Name "Captain Vega"
			// only in that language.
			if (main_gui.LANG == 0) thesquadBOB = "Captain "+jor.Name; else thesquadBOB = jor.Name;
			
			if (thesquadBOB == Unit_Name)
			{	
				Debug.Log(jor.BOARDED);
				if (jor.BOARDED == 1)
				{
				Debug.Log(jor.Done);
				
				// Only a boarded record that is not yet Done is updated. Setting Done first keeps
				// a second matching platoon from writing over it.
				if (jor.Done == 0)
				{
				jor.Done = 1;
				jor.Experience = Experience;
				// Mission count and upgrade points build on earlier values. Experience, armor and
				// kills overwrite them, and armor takes base_armor rather than the current armor.
				jor.NumberMissions = numMission+1;
				jor.Armor = base_armor;
				jor.TotalKills = numKills;
                jor.upgradePoints = jor.upgradePoints + upgradePoints;
					// Example: numMission 9 becomes 10 missions, so the achievement message is
					// sent unless sent_to_Steam5 is already nonzero.
					if ((numMission+1) >= 10)
					{
						if (main_gui.sent_to_Steam5 == 0) main_gui.SendMessage("top_10_missions"); //ACHIEVEMENT: 10 MISSIONS completed
					}
				 }
				}
		
			}
			}
			
			
		}
			}
			}
			
			
		}
	
	/// <summary>
	/// The band is picked from the new total: 250–499 gives level 2, 500–999 level 3, 1000–1999
	/// level 4, 2000–3999 level 5 and 4000 or more level 6. Example: going from 200 to 1100 matches
	/// only the level 4 band, so LevelUp runs once and SkillLevel jumps straight to 4. Below 250
	/// nothing changes.
	/// </summary>
	public virtual void AddExperience(int valor) {
		Experience = Experience + valor;
		if (Experience >= 250)
		if (Experience < 500)
		if (SkillLevel != 2)
		{
			LevelUp();
			SkillLevel = 2;
		}
		
		if (Experience >= 500)
		if (Experience < 1000)
		if (SkillLevel != 3)
		{
			LevelUp();
			SkillLevel = 3;
		}
		
		if (Experience >= 1000)
		if (Experience < 2000)
		if (SkillLevel != 4)
		{
			LevelUp();
			SkillLevel = 4;
		}
		
		if (Experience >= 2000)
		if (Experience < 4000)
		if (SkillLevel != 5)
		{
			LevelUp();
			SkillLevel = 5;
		}
		
		if (Experience >= 4000)
		if (SkillLevel != 6)
		{
			LevelUp();
			SkillLevel = 6;
			// The achievement message is sent only when sent_to_Steam3 is 0 at the moment level 6
			// is first reached.
			if (main_gui.sent_to_Steam3 == 0) main_gui.SendMessage("top_experience"); //ACHIEVEMENT: LVL 6 
		}
		
		
	}
	
	/// <summary>
	/// Marks this platoon's cargo record as dead and destroys the platoon one second later. Both
	/// steps happen only if a "Platoon_Load" object exists; without one the platoon is not
	/// destroyed here.
	/// </summary>
	public virtual void RemoveUnitFromCruiser() {
		
		GameObject placeFind = GameObject.FindWithTag("Platoon_Load");
		
		if (placeFind != null)
		{
		
		Dropship_Cargo ROT = (Dropship_Cargo) placeFind.GetComponent(typeof(Dropship_Cargo));
		
		for(int s=0; s < 30; s++) {
		
		if (ROT.mySquad_toDrop[s] != null)
		{
			tsquad jor = (tsquad) ROT.mySquad_toDrop[s].GetComponent(typeof(tsquad));
			
			if (jor != null)
			{
			
			string thesquadBOB;
			if (main_gui.LANG == 0) thesquadBOB = "Captain "+jor.Name; else thesquadBOB = jor.Name;
			
			// A record must match both the name (with the same "Captain " rule as UpdatePlatoon)
			// and the photo index before it is marked DEAD.
			if (thesquadBOB == Unit_Name)
			if (Unit_photo == jor.photoID_index)
			{
				jor.DEAD = 1;
			}
			}
		}
			}
		Destroy(gameObject,1);
		
		}
	}
	
	/// <summary>
	/// The setters below only store the value. setHealth and setArmor also forward it to the
	/// marines.
	/// </summary>
	public virtual void setExperience(int exp) {
		Experience = exp;
	}
	public virtual void setIntervention(int preco) {
		UsingCost = preco;
	}
	public virtual void setName(string onome){
	Unit_Name = onome;
	}
	public virtual void setPhotoID(int photo){
	Unit_photo = photo;
	}
	
	public virtual void setLongRange_Bonus(int lbonus){
	longRangebonus = lbonus;
	}
	
	public virtual void setShortRange_Bonus(int sbonus){
	shortRangebonus = sbonus;
	}
	
	public virtual void setCover_Bonus(int bonus){
	coverBonus = bonus;
	}
	
	public virtual void setAccuracy_Bonus(int acc){
	Accuracy = acc;
	}
	
	public virtual void setKills(int kills){
	numKills = kills;
	}
	
	public virtual void setNumberMissions(int miss){
	numMission = miss;
	}
	
	/// <summary>
	/// The platoon keeps a truncated int while the marines get the original float. Example: 87.9 is
	/// stored as 87 but sent as 87.9.
	/// </summary>
	public virtual void setHealth(float saude){
		health = (int)saude;
		if (marine1 != null)
		marine1.SendMessage("set_Health", saude);
		
		if (marine2 != null)
		marine2.SendMessage("set_Health", saude);
		
		if (marine3 != null)
		marine3.SendMessage("set_Health", saude);
		
		if (marine4 != null)
		marine4.SendMessage("set_Health", saude);
		
		if (marine5 != null)
		marine5.SendMessage("set_Health", saude);
		
		if (marine6 != null)
		marine6.SendMessage("set_Health", saude);
	}

	/// <summary>
	/// Same truncate-and-forward pattern as setHealth, for the current armor.
	/// </summary>
	public virtual void setArmor(float armadura){
		armor = (int)armadura;
		if (marine1 != null)
		marine1.SendMessage("set_Armor", armadura);
		
		if (marine2 != null)
		marine2.SendMessage("set_Armor", armadura);
		
		if (marine3 != null)
		marine3.SendMessage("set_Armor", armadura);
		
		if (marine4 != null)
		marine4.SendMessage("set_Armor", armadura);
		
		if (marine5 != null)
		marine5.SendMessage("set_Armor", armadura);
		
		if (marine6 != null)
		marine6.SendMessage("set_Armor", armadura);
		
		
	}
	
	/// <summary>
	/// Only stored here; UpdatePlatoon copies base_armor into the cargo record's Armor.
	/// </summary>
	public virtual void setBaseArmor(float armadura){
		base_armor = (int)armadura;
	}
	
	public virtual void setType(int tipo){
	SquadType = tipo;
	}
	
	public virtual void setLongRange(int crt){
	long_range = crt;
	}
	
	public virtual void setCrouch(bool crt){
	crouchedPOS = crt;
	}
	
	/// <summary>
	/// guiMessage latches after the first report, so later calls are ignored until something resets
	/// it to 0. The gas variant below shares the same latch.
	/// </summary>
	public virtual void UnitUnderAttack(Vector3 pos){
		if (guiMessage == 0)
		{
		guiMessage = 1;
		main_gui.SendMessage("UnitUnderAttack",pos);	
		}
	}
	
	/// <summary>
	/// The position is accepted but not forwarded to the GUI.
	/// </summary>
	public virtual void UnitUnderAttack_Gas (Vector3 pos) {
		if (guiMessage == 0)
		{
		guiMessage = 1;
		main_gui.SendMessage("UnitUnderAttack_Gas");	
		}
	}
	
	/// <summary>
	/// Cycles 0 → 2 → 0, skipping 1: from 0 the increment gives 1, which becomes 2, and from 2 it
	/// gives 3, which wraps to 0.
	/// </summary>
	public virtual void DefenseStance_Button(){
	DefenseStance++;
	if (DefenseStance == 1) DefenseStance = 2;
	if (DefenseStance >= 3) DefenseStance = 0;
	if (marine1 != null)
	marine1.SendMessage("Defense_Stance_Button");
		
	if (marine2 != null)
	marine2.SendMessage("Defense_Stance_Button");
		
	if (marine3 != null)
	marine3.SendMessage("Defense_Stance_Button");
		
	if (marine4 != null)
	marine4.SendMessage("Defense_Stance_Button");
		
	if (marine5 != null)
	marine5.SendMessage("Defense_Stance_Button");
		
	if (marine6 != null)
	marine6.SendMessage("Defense_Stance_Button");
	}
	
	public virtual void AttackStance_Button(){
	// Toggles between 0 and 1.
	AttackStance++;
	if (AttackStance >= 2) AttackStance = 0;
	if (marine1 != null)
	marine1.SendMessage("Attack_Stance_Button");
		
	if (marine2 != null)
	marine2.SendMessage("Attack_Stance_Button");
		
	if (marine3 != null)
	marine3.SendMessage("Attack_Stance_Button");
		
	if (marine4 != null)
	marine4.SendMessage("Attack_Stance_Button");
		
	if (marine5 != null)
	marine5.SendMessage("Attack_Stance_Button");
		
	if (marine6 != null)
	marine6.SendMessage("Attack_Stance_Button");
	}
	
	public virtual void Stop_Button(){
	if (marine1 != null)
	marine1.SendMessage("StopNow_Button");
		
	if (marine2 != null)
	marine2.SendMessage("StopNow_Button");
		
	if (marine3 != null)
	marine3.SendMessage("StopNow_Button");
		
	if (marine4 != null)
	marine4.SendMessage("StopNow_Button");
		
	if (marine5 != null)
	marine5.SendMessage("StopNow_Button");
		
	if (marine6 != null)
	marine6.SendMessage("StopNow_Button");
	}
	
	/// <summary>
	/// Flips long_range between 0 and 1, then tells each marine to toggle as well.
	/// </summary>
	public virtual void SetRange_Button(){
	
	if (long_range == 0) long_range = 1; else long_range = 0;
	
	if (marine1 != null)
	marine1.SendMessage("LongRange_Button");
		
	if (marine2 != null)
	marine2.SendMessage("LongRange_Button");
		
	if (marine3 != null)
	marine3.SendMessage("LongRange_Button");
		
	if (marine4 != null)
	marine4.SendMessage("LongRange_Button");
		
	if (marine5 != null)
	marine5.SendMessage("LongRange_Button");
		
	if (marine6 != null)
	marine6.SendMessage("LongRange_Button");
	}
	
	/// <summary>
	/// Tele_Now records that this platoon started a teleport. Update_myUnits later uses it to clear
	/// main_gui.TeleTransport if the squad is wiped out.
	/// </summary>
	public virtual void Teletransporting(){
	Tele_Now = 1;
	TeleInc = 0;
	if (marine1 != null)
	marine1.SendMessage("Enable_Tele");
		
	if (marine2 != null)
	marine2.SendMessage("Enable_Tele");
		
	if (marine3 != null)
	marine3.SendMessage("Enable_Tele");
		
	if (marine4 != null)
	marine4.SendMessage("Enable_Tele");
		
	if (marine5 != null)
	marine5.SendMessage("Enable_Tele");
		
	if (marine6 != null)
	marine6.SendMessage("Enable_Tele");
		
	
	}
	
	public virtual void Teletransport_Now(){
	}
	
	/// <summary>
	/// timeHit is read and zeroed here but grows elsewhere. A gap of 5 or more restarts the count.
	/// Hits closer together than 0.06 are not counted and leave timeHit running. Example: the 70th
	/// counted hit starts main_gui.UnitTakingFire and the count restarts at 0.
	/// </summary>
	public virtual void UnitHit(){
	if (timeHit >= 5.0f)
	{
	numberHits = 0;
	timeHit = 0;
	}
	else if (timeHit >= 0.06f)
	 {
	numberHits++;
	timeHit = 0;
	if (numberHits >= 70)
	{
		numberHits = 0;
		StartCoroutine(main_gui.UnitTakingFire());
	}
	 }
	}
	
	/// <summary>
	/// Only a selected platoon is affected. It drops its references to all six marines, which makes
	/// later null checks treat the squad as empty, then starts UnitLost.
	/// </summary>
	public virtual void QuickKill() {
	
		bool SQUADTRUE = true;
	
		if (UnitSelected == SQUADTRUE)
		{	
		marine1 = null;
    	marine2 = null;
    	marine3 = null;
    	marine4 = null;
    	marine5 = null;
    	marine6 = null;
		StartCoroutine(UnitLost());
		}
           
	}
	
	/// <summary>
	/// After a half-second wait it recounts the surviving marines. The first surviving marine in
	/// slot order 1 to 6 gets "hasFlag" and, if the platoon is selected, the GUI selection mesh.
	/// </summary>
	public virtual IEnumerator UnitExtracted(){
		
		bool SQUADTRUE = true;
		yield return new WaitForSeconds(0.5f);
		
			
		numUnits = 0;
		if (marine1 != null)
		numUnits++;
		if (marine2 != null)
		numUnits++;
		if (marine3 != null)
		numUnits++;
		if (marine4 != null)
		numUnits++;
		if (marine5 != null)
		numUnits++;
		if (marine6 != null)
		numUnits++;
		
		if (marine1 != null)
		{
			marine1.SendMessage("hasFlag");
			
			if (UnitSelected == SQUADTRUE)
			main_gui.SendMessage("Reassign_selectedMesh",marine1);
			
			// Unit_Type 15 uses the quickE components, which cover only slots 1 to 4. Other types
			// use quickH for slots 1 to 6. In either case, the other surviving marines have
			// Ihave_theFlag cleared.
			if (Unit_Type != 15)
			{
			if (marine2 != null)
			quickH2.Ihave_theFlag = 0;
			
			if (marine3 != null)
			quickH3.Ihave_theFlag = 0;
			
			if (marine4 != null)
			quickH4.Ihave_theFlag = 0;
			
			if (marine5 != null)
			quickH5.Ihave_theFlag = 0;
			
			if (marine6 != null)
			quickH6.Ihave_theFlag = 0;
			}
			else
			{
			if (marine2 != null)
			quickE2.Ihave_theFlag = 0;
			
			if (marine3 != null)
			quickE3.Ihave_theFlag = 0;
			
			if (marine4 != null)
			quickE4.Ihave_theFlag = 0;
			}
		}
		else if (marine2 != null)
		{
			marine2.SendMessage("hasFlag");
			
			if (UnitSelected == SQUADTRUE)
			main_gui.SendMessage("Reassign_selectedMesh",marine2);
			
			if (Unit_Type != 15)
			{
			if (marine1 != null)
			quickH1.Ihave_theFlag = 0;
			
			if (marine3 != null)
			quickH3.Ihave_theFlag = 0;
			
			if (marine4 != null)
			quickH4.Ihave_theFlag = 0;
			
			if (marine5 != null)
			quickH5.Ihave_theFlag = 0;
			
			if (marine6 != null)
			quickH6.Ihave_theFlag = 0;
			}
			else
			{
			if (marine1 != null)
			quickE1.Ihave_theFlag = 0;
			
			if (marine3 != null)
			quickE3.Ihave_theFlag = 0;
			
			if (marine4 != null)
			quickE4.Ihave_theFlag = 0;
			}
		}
		else if (marine3 != null)
		{
			marine3.SendMessage("hasFlag");
			
			if (UnitSelected == SQUADTRUE)
			main_gui.SendMessage("Reassign_selectedMesh",marine3);
			
			if (Unit_Type != 15)
			{
			if (marine1 != null)
			quickH1.Ihave_theFlag = 0;
			
			if (marine2 != null)
			quickH2.Ihave_theFlag = 0;
			
			if (marine4 != null)
			quickH4.Ihave_theFlag = 0;
			
			if (marine5 != null)
			quickH5.Ihave_theFlag = 0;
			
			if (marine6 != null)
			quickH6.Ihave_theFlag = 0;
			}
			else
			{
			if (marine1 != null)
			quickE1.Ihave_theFlag = 0;
			
			if (marine2 != null)
			quickE2.Ihave_theFlag = 0;
			
			if (marine4 != null)
			quickE4.Ihave_theFlag = 0;
			}
		}
		else if (marine4 != null)
		{
			marine4.SendMessage("hasFlag");
			
			if (UnitSelected == SQUADTRUE)
			main_gui.SendMessage("Reassign_selectedMesh",marine4);
			
			if (Unit_Type != 15)
			{
			if (marine1 != null)
			quickH1.Ihave_theFlag = 0;
			
			if (marine2 != null)
			quickH2.Ihave_theFlag = 0;
			
			if (marine3 != null)
			quickH3.Ihave_theFlag = 0;
			
			if (marine5 != null)
			quickH5.Ihave_theFlag = 0;
			
			if (marine6 != null)
			quickH6.Ihave_theFlag = 0;
			}
			else
			{
			if (marine1 != null)
			quickE1.Ihave_theFlag = 0;
			
			if (marine2 != null)
			quickE2.Ihave_theFlag = 0;
			
			if (marine3 != null)
			quickE3.Ihave_theFlag = 0;
			}
		}
		
		else if (marine5 != null)
		{
			marine5.SendMessage("hasFlag");
			
			if (UnitSelected == SQUADTRUE)
			main_gui.SendMessage("Reassign_selectedMesh",marine5);
			
			if (Unit_Type != 15)
			{
			if (marine1 != null)
			quickH1.Ihave_theFlag = 0;
			
			if (marine2 != null)
			quickH2.Ihave_theFlag = 0;
			
			if (marine3 != null)
			quickH3.Ihave_theFlag = 0;
			
			if (marine4 != null)
			quickH4.Ihave_theFlag = 0;
			
			if (marine6 != null)
			quickH6.Ihave_theFlag = 0;
			}
		}
		
		else if (marine6 != null)
		{
			marine6.SendMessage("hasFlag");
			
			if (UnitSelected == SQUADTRUE)
			main_gui.SendMessage("Reassign_selectedMesh",marine6);
			
			if (Unit_Type != 15)
			{
			if (marine1 != null)
			quickH1.Ihave_theFlag = 0;
			
			if (marine2 != null)
			quickH2.Ihave_theFlag = 0;
			
			if (marine3 != null)
			quickH3.Ihave_theFlag = 0;
			
			if (marine4 != null)
			quickH4.Ihave_theFlag = 0;
			
			if (marine5 != null)
			quickH5.Ihave_theFlag = 0;
			}
		}
		
		// With no marines left, both drones and the platoon are destroyed directly, without
		// touching the cargo record.
		if (numUnits == 0)
		{
		    if (Drone_Targetting != null)
		    Destroy(Drone_Targetting);
		    
		    if (Drone_Support != null)
		    Destroy(Drone_Support);
		    
		    main_gui.SelectionU = -1;
			
			Destroy(gameObject);
		}
		
		
	}
	
	/// <summary>
	/// Recounts the surviving marines. When none remain it undoes the actions this platoon had
	/// pending, then removes it through RemoveUnitFromCruiser.
	/// </summary>
	public virtual void Update_myUnits () {
		bool SQUADTRUE = true;
		

			
		numUnits = 0;
		
		if (marine1 != null) numUnits++;
		
		if (marine2 != null) numUnits++;
		
		if (marine3 != null) numUnits++;
		
		if (marine4 != null) numUnits++;
		
		if (marine5 != null) numUnits++;
		
		if (marine6 != null) numUnits++;
		
		
		if (numUnits == 0)
		{
		
		// Each GUI flag is cleared only if this platoon had set its own matching flag, so another
		// platoon's pending action is left alone.
		if (Deploying_Probe_Now == 1) main_gui.Deploying_Probe_Now = 0; //FOR Renova Saboteur
		if (Deploying_Ring_Now == 1) main_gui.Deploying_Ring_Now = 0; //FOR Nigi Saboteur 
		if (Deploying_Rocket_Now == 1) main_gui.Deploying_Rocket_Now = 0; //FOR Mohon Saboteur 
		if (Tele_Now == 1) main_gui.TeleTransport = 0; //FOR Draconis Voight
		
		if (EngineerSquad == 1) //REMOVE ENGINEER ACTION IF NO SQUAD EXISTS
		{
		// The hacking mode is cancelled only when this squad is the selected one.
		if ((UnitSelected == SQUADTRUE) && (main_gui.Hacking_Now == 1)) main_gui.Hacking_Now = 0;
			
		// Each unfinished build preview is removed, and the build placement spots are deactivated
		// before the GUI build mode is reset.
		if (building_bunker != null)
		{
		Deactivate_Bplaces();
		Destroy(building_bunker);
		building_underway = 0;
		main_gui.BUILDING = 0;
		}
		
		if (building_singleTurret != null)
		{
		Deactivate_Bplaces();
		Destroy(building_singleTurret);
		building_underway = 0;
		main_gui.BUILDING = 0;
		}
		
		if (building_doubleTurret != null)
		{
		Deactivate_Bplaces();
		Destroy(building_doubleTurret);
		building_underway = 0;
		main_gui.BUILDING = 0;
		}
		
		if (building_mines != null)
		{
		Deactivate_Bplaces();
		Destroy(building_mines);
		building_underway = 0;
		main_gui.BUILDING = 0;
		}
		
		if (trow_grenade != null)
		{
		Destroy(trow_grenade);
		main_gui.Prepare_Grenade = 0;
		main_gui.BUILDING = 0;
		}
		}
			
		
		
		// The GUI selection is cleared whether or not this platoon was selected.
		main_gui.SelectionU = -1;
		RemoveUnitFromCruiser();
		}
		
	}
}
