/*
 * Settles a finished campaign level using the Dropship_Cargo component on the object tagged
 * "Platoon_Load", which holds the mission flags, pay, day counters and faction standings.
 * Gimme_Prize and No_Prize both start with PassTime, which lowers one day counter chosen by
 * Current_Level, and then record the level as won or lost. Only Gimme_Prize goes on to
 * Assign_Political_Values, which raises the contractor's standing and lowers the target's. The
 * fields passTime and Prize_Done act as one-shot latches: once set to 1 they stop PassTime and
 * Assign_Political_Values from running again, and no method here sets them back.
 */
using UnityEngine;

public partial class skirmish_Campaign : MonoBehaviour {
	
	/// <summary>
	/// Lowers by one the days counter tied to the current level's group. Several levels share one
	/// counter; for example, 104, 107 and 124 all decrement niveis_Tree1_Sabotage_DAYS. Levels that
	/// match no branch, such as 119 or 150 to 156, change no counter, but the latch is still
	/// closed.
	/// </summary>
	public virtual void PassTime (){

	
		// Only a value of exactly 0 lets the body run, so the first caller closes the latch for
		// every later call on this instance.
		if(passTime == 0) {
		passTime = 1;
		
		GameObject Platoon;
		// The scene must hold an active object tagged "Platoon_Load" with a Dropship_Cargo
		// component, because every method in this file reads and writes its fields through PLAT.
		Platoon = GameObject.FindWithTag("Platoon_Load");
	 	Dropship_Cargo PLAT = (Dropship_Cargo) Platoon.GetComponent(typeof(Dropship_Cargo) );
		
		
			//days for each level
			if(Current_Level == 101) {
			// No lower bound is applied, so a counter already at 0 drops below 0.
			PLAT.niveis_Tree4_Ambush_DAYS = PLAT.niveis_Tree4_Ambush_DAYS - 1;}	
			
			else if(Current_Level == 113) {
			PLAT.niveis_Tree4_Ambush_DAYS = PLAT.niveis_Tree4_Ambush_DAYS - 1;}	
			
			else if(Current_Level == 104) {
			PLAT.niveis_Tree1_Sabotage_DAYS = PLAT.niveis_Tree1_Sabotage_DAYS - 1; }
			
			else if(Current_Level == 107) {
			PLAT.niveis_Tree1_Sabotage_DAYS = PLAT.niveis_Tree1_Sabotage_DAYS - 1;}	
			
			else if(Current_Level == 124) {
			PLAT.niveis_Tree1_Sabotage_DAYS = PLAT.niveis_Tree1_Sabotage_DAYS - 1;}	
			
			else if(Current_Level == 100) {
			PLAT.niveis_Tree5_Caraibas_DAYS = PLAT.niveis_Tree5_Caraibas_DAYS - 1;}	
			
			else if(Current_Level == 111) {
			PLAT.niveis_Tree5_Caraibas_DAYS = PLAT.niveis_Tree5_Caraibas_DAYS - 1;}	
			
			else if(Current_Level == 115) {
			PLAT.niveis_Tree5_Caraibas_DAYS = PLAT.niveis_Tree5_Caraibas_DAYS - 1;}	
			
			else if(Current_Level == 102) {
			PLAT.niveis_Tree6_Indoor_DAYS = PLAT.niveis_Tree6_Indoor_DAYS - 1;}	
			
			else if(Current_Level == 109) {
			PLAT.niveis_Tree6_Indoor_DAYS = PLAT.niveis_Tree6_Indoor_DAYS - 1;}	
			
			else if(Current_Level == 117) {
			PLAT.niveis_Tree6_Indoor_DAYS = PLAT.niveis_Tree6_Indoor_DAYS - 1;}	
			
			else if(Current_Level == 121) {
			PLAT.niveis_Tree6_Indoor_DAYS = PLAT.niveis_Tree6_Indoor_DAYS - 1;}	
			
			else if(Current_Level == 105) {
			PLAT.niveis_industrialWorld7_DAYS = PLAT.niveis_industrialWorld7_DAYS - 1;}	
			
			else if(Current_Level == 112) {
			PLAT.niveis_industrialWorld7_DAYS = PLAT.niveis_industrialWorld7_DAYS - 1;}	
			
			else if(Current_Level == 114) {
			PLAT.niveis_industrialforest3_DAYS = PLAT.niveis_industrialforest3_DAYS - 1;}	
			
			else if(Current_Level == 122) {
			PLAT.niveis_industrialforest3_DAYS = PLAT.niveis_industrialforest3_DAYS - 1;}	
			
			else if(Current_Level == 103) {
			PLAT.niveis_snowInvasion_DAYS = PLAT.niveis_snowInvasion_DAYS - 1;}	
			
			else if(Current_Level == 108) {
			PLAT.niveis_snowInvasion_DAYS = PLAT.niveis_snowInvasion_DAYS - 1;}	
			
			else if(Current_Level == 125) {
			PLAT.niveis_snowInvasion_DAYS = PLAT.niveis_snowInvasion_DAYS - 1;}	
			
			else if(Current_Level == 106) {
			PLAT.niveis_waterAlien_DAYS = PLAT.niveis_waterAlien_DAYS - 1;}	
			
			else if(Current_Level == 116) {
			PLAT.niveis_waterAlien_DAYS = PLAT.niveis_waterAlien_DAYS - 1;}	
			
			else if(Current_Level == 110) {
			PLAT.niveis_saveGeneral_DAYS = PLAT.niveis_saveGeneral_DAYS - 1;}	
			
			else if(Current_Level == 118) {
			PLAT.niveis_saveGeneral_DAYS = PLAT.niveis_saveGeneral_DAYS - 1;}	
			
			else if(Current_Level == 120) {
			PLAT.niveis_saveGeneral_DAYS = PLAT.niveis_saveGeneral_DAYS - 1;}	
			
			else if(Current_Level == 123) {
			// Level 123 is the only level mapped to niveis_Eliminate_Desert_DAYS.
			PLAT.niveis_Eliminate_Desert_DAYS = PLAT.niveis_Eliminate_Desert_DAYS - 1;}				
			
		}
	}
	
	
	/// <summary>
	/// Adjusts two faction standings in steps of 10: the one named by PLAT.Contractor and the one
	/// named by PLAT.Target. Each chain tests the faction constants in order and stops at the first
	/// match. A value that matches no constant leaves that side unchanged.
	/// </summary>
	public virtual void Assign_Political_Values (){

		//Do political shit	
		if(Prize_Done == 0){
		// The latch is set before the update, so a second call, for example from a second
		// Gimme_Prize, leaves the standings alone.
		Prize_Done = 1;
		
		
		// Scratch copy: each branch reads one status field into Stat, adjusts it and writes it
		// back to the same field.
		int Stat = 0;
		
		// "Platoon_Load" refers to the Mechs Stored in the Dropship (Cargo)
		GameObject Platoon;
		Platoon = GameObject.FindWithTag("Platoon_Load");
	 	Dropship_Cargo PLAT = (Dropship_Cargo) Platoon.GetComponent(typeof(Dropship_Cargo) );
		

		//Contractor Goes up
		
			if(PLAT.Contractor == SANTOS_FACTION){
			Stat = PLAT.santos_status;
				// The standing rises only while it is at most 90, so a value that starts between 0
				// and 100 never passes 100. For example, 85 becomes 95 and 90 becomes 100, but 95
				// stays at 95 instead of being raised to the cap.
				if(Stat <= 90){Stat += 10;}
			PLAT.santos_status = Stat;
			}
			
			else if(PLAT.Contractor == UBER_FACTION){
			Stat = PLAT.uber_status;
				if(Stat <= 90){Stat += 10;}
			PLAT.uber_status = Stat;
			}

			else if(PLAT.Contractor == NORTHSTAR_FACTION){
			Stat = PLAT.northstar_status;
				if(Stat <= 90){Stat += 10;}
			PLAT.northstar_status = Stat;
			}
			
			else if(PLAT.Contractor == LEONIS_FACTION){
			Stat = PLAT.leonis_status;
				if(Stat <= 90){Stat += 10;}
			PLAT.leonis_status = Stat;
			}

			else if(PLAT.Contractor == NOCTAE_FACTION){
			Stat = PLAT.noctae_status;
				if(Stat <= 90){Stat += 10;}
			PLAT.noctae_status = Stat;
			}
			
			else if(PLAT.Contractor == RGC_FACTION){
			Stat = PLAT.rgc_status;
				if(Stat <= 90){Stat += 10;}
			PLAT.rgc_status = Stat;
			}

			else if(PLAT.Contractor == ELC_FACTION){
			Stat = PLAT.elc_status;
				if(Stat <= 90){Stat += 10;}
			PLAT.elc_status = Stat;
			}
		
		//Target Goes Down
		
			if(PLAT.Target == SANTOS_FACTION){
			// This is a separate if chain, so when Contractor and Target name the same faction
			// both chains change the same field. For example, 50 goes up to 60 and back down to
			// 50, while 95 stays at 95 and then falls to 85.
			Stat = PLAT.santos_status;
				// The standing falls only when it is at least 10, so this step never makes it
				// negative. For example, 10 becomes 0, but 5 stays at 5 instead of dropping to 0.
				if(Stat >= 10){Stat -= 10;}
			PLAT.santos_status = Stat;
			}
			
			else if(PLAT.Target == UBER_FACTION){
			Stat = PLAT.uber_status;
				if(Stat >= 10){Stat -= 10;}
			PLAT.uber_status = Stat;
			}

			else if(PLAT.Target == NORTHSTAR_FACTION){
			Stat = PLAT.northstar_status;
				if(Stat >= 10){Stat -= 10;}
			PLAT.northstar_status = Stat;
			}
			
			else if(PLAT.Target == LEONIS_FACTION){
			Stat = PLAT.leonis_status;
				if(Stat >= 10){Stat -= 10;}
			PLAT.leonis_status = Stat;
			}

			else if(PLAT.Target == NOCTAE_FACTION){
			Stat = PLAT.noctae_status;
				if(Stat >= 10){Stat -= 10;}
			PLAT.noctae_status = Stat;
			}
			
			else if(PLAT.Target == RGC_FACTION){
			Stat = PLAT.rgc_status;
				if(Stat >= 10){Stat -= 10;}
			PLAT.rgc_status = Stat;
			}

			else if(PLAT.Target == ELC_FACTION){
			Stat = PLAT.elc_status;
				if(Stat >= 10){Stat -= 10;}
			PLAT.elc_status = Stat;
			}	
			
		}
	}
	
	/// <summary>
	/// Records a won level: runs PassTime, marks the level's mission flag as done, sets the payout
	/// and draws a days value for that level, then updates the faction standings.
	/// </summary>
	public virtual void Gimme_Prize (){
		
		// PassTime runs first with the same Current_Level, so the days decrement happens whichever
		// branch below is taken, even for a level with no branch here.
		PassTime();
		
		// "Platoon_Load" refers to the Mechs Stored in the Dropship (Cargo)
		GameObject Platoon;
		Platoon = GameObject.FindWithTag("Platoon_Load");
	 	Dropship_Cargo PLAT = (Dropship_Cargo) Platoon.GetComponent(typeof(Dropship_Cargo) );

		

		
		if(Current_Level == 100) {
			// Every branch follows the same pattern: set the level's completion flag, copy
			// current_pay into newCash as the payout, set GoodShip to 1 and draw a new days value
			// for that level.
			PLAT.cSkirmish1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			// Unity's float Random.Range gives a value from 0.3 to 0.7, such as 0.52, and it
			// replaces any value drawn when this level was won before.
			PLAT.cSkirmish1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 101) {
			PLAT.cSkirmish2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.cSkirmish2_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 102) {
			PLAT.Islands2_1 = true;	
			PLAT.newCash = PLAT.current_pay;	
			PLAT.GoodShip = 1;	
			PLAT.Islands2_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 103) {
			PLAT.Islands2_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.Islands2_2_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 104) {
			PLAT.Islands2_3 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.Islands2_3_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 105) {
			PLAT.Islands3_3 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.Islands3_3_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 106) {
			PLAT.Islands3_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.Islands3_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 107) {
			PLAT.desert1_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.desert1_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 108) {
			PLAT.desert1_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.desert1_2_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 109) {
			PLAT.desert2_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.desert2_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 110) {
			PLAT.desert2_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.desert2_2_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 111) {
			PLAT.desert3_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.desert3_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 112) {
			PLAT.desert3_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.desert3_2_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 113) {
			PLAT.snow1_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.snow1_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 114) {
			PLAT.snow1_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.snow1_2_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 115) {
			PLAT.snow2_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.snow2_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 116) {
			PLAT.snow2_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.snow2_2_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 117) {
			PLAT.snow3_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.snow3_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 118) {
			PLAT.snow3_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.snow3_2_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 120) {
			PLAT.forest1_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.forest1_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 121) {
			PLAT.forest1_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.forest1_2_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 122) {
			PLAT.forest2_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.forest2_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 123) {
			PLAT.forest2_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.forest2_2_DAYS = Random.Range(0.3F, 0.7F);}	
			
		else if(Current_Level == 124) {
			PLAT.forest3_1 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.forest3_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 125) {
			PLAT.forest3_2 = true;
			PLAT.newCash = PLAT.current_pay;
			PLAT.GoodShip = 1;
			PLAT.forest3_2_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 150) {
			// Levels 150 through 156 all write the same industrial1_1 flag and industrial1_1_DAYS
			// field. Winning any of them marks industrial1_1, and each new win replaces the days
			// value drawn by the previous one.
			PLAT.industrial1_1 = true;	
			PLAT.newCash = PLAT.current_pay;	
			PLAT.GoodShip = 1;	
			PLAT.industrial1_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 151) {
			PLAT.industrial1_1 = true;	
			PLAT.newCash = PLAT.current_pay;	
			PLAT.GoodShip = 1;	
			PLAT.industrial1_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 152) {
			PLAT.industrial1_1 = true;	
			PLAT.newCash = PLAT.current_pay;	
			PLAT.GoodShip = 1;	
			PLAT.industrial1_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 153) {
			PLAT.industrial1_1 = true;	
			PLAT.newCash = PLAT.current_pay;	
			PLAT.GoodShip = 1;	
			PLAT.industrial1_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 154) {
			PLAT.industrial1_1 = true;	
			PLAT.newCash = PLAT.current_pay;	
			PLAT.GoodShip = 1;	
			PLAT.industrial1_1_DAYS = Random.Range(0.3F, 0.7F);}

		else if(Current_Level == 155) {
			PLAT.industrial1_1 = true;	
			PLAT.newCash = PLAT.current_pay;	
			PLAT.GoodShip = 1;	
			PLAT.industrial1_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		else if(Current_Level == 156) {
			PLAT.industrial1_1 = true;	
			PLAT.newCash = PLAT.current_pay;	
			PLAT.GoodShip = 1;	
			PLAT.industrial1_1_DAYS = Random.Range(0.3F, 0.7F);}
			
		// This runs for every Current_Level, including levels with no branch above, so standings
		// change even when no flag or payout was written.
		Assign_Political_Values();
	}	

	/// <summary>
	/// Records a lost level: runs PassTime, clears the level's flag, sets newCash to zero and sets
	/// GoodShip to 1, just as a win does. Faction standings are not touched.
	/// </summary>
	public virtual void No_Prize (){
		
		// This shares the passTime latch with Gimme_Prize, so only the first of the two methods
		// called on this instance lowers a days counter.
		PassTime();
		
		// "Platoon_Load" refers to the Mechs Stored in the Dropship (Cargo)
		GameObject Platoon;
		Platoon = GameObject.FindWithTag("Platoon_Load");
	 	Dropship_Cargo PLAT = (Dropship_Cargo) Platoon.GetComponent(typeof(Dropship_Cargo) );

		

		if(Current_Level == 100) {
			// Clearing the flag also removes a completion recorded by an earlier win of this
			// level, while the matching _DAYS field keeps its old value.
			PLAT.cSkirmish1 = false;
			// The payout is set to zero rather than left as it was, so a payout written by an
			// earlier Gimme_Prize is not carried into this result.
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 101) {
			PLAT.cSkirmish2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 102) {
			PLAT.Islands2_1 = false;	
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 103) {
			PLAT.Islands2_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 104) {
			PLAT.Islands2_3 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 105) {
			PLAT.Islands3_3 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 106) {
			PLAT.Islands3_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 107) {
			PLAT.desert1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 108) {
			PLAT.desert1_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 109) {
			PLAT.desert2_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 110) {
			PLAT.desert2_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 111) {
			PLAT.desert3_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 112) {
			PLAT.desert3_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 113) {
			PLAT.snow1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 114) {
			PLAT.snow1_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 115) {
			PLAT.snow2_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 116) {
			PLAT.snow2_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 117) {
			PLAT.snow3_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 118) {
			PLAT.snow3_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 120) {
			PLAT.forest1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 121) {
			PLAT.forest1_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 122) {
			PLAT.forest2_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 123) {
			PLAT.forest2_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 124) {
			PLAT.forest3_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 125) {
			PLAT.forest3_2 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 150) {
			// As in Gimme_Prize, levels 150 to 156 all clear the single industrial1_1 flag, so
			// losing any one of them removes the mark set by winning another.
			PLAT.industrial1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 151) {
			PLAT.industrial1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 152) {
			PLAT.industrial1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 153) {
			PLAT.industrial1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 154) {
			PLAT.industrial1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 155) {
			PLAT.industrial1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
		else if(Current_Level == 156) {
			PLAT.industrial1_1 = false;
			PLAT.newCash = 0;
			PLAT.GoodShip = 1;}
			
	}
}
