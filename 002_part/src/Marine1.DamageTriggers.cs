/*
 * Handles a marine unit's responses to hits, suppression, cover orders, extraction, and entering
 * or leaving tagged terrain triggers. Each damage entry point scales its value and passes it to
 * TakeDamage. TakeDamage rolls against an armor total built from terrain flags (set by the trigger
 * callbacks) and platoon-wide shield flags on opelotao, then subtracts terrain-scaled health and
 * reports to MyPlatoon through SendMessage. EnergyWeapon sets EnergyImpact before a plasma hit,
 * and every TakeDamage call clears it at the end.
 */
using UnityEngine;


public partial class Marine1 : MonoBehaviour
{

	public virtual void UnSelect(){

		selected = false;

		if (MyPlatoon) MyPlatoon.SendMessage("Deactivate_gui");

	}

	public virtual void Supression(){

		if (MyPlatoon) MyPlatoon.SendMessage("Platoon_Surpressed");

	}

	/// <summary>
	/// Setting turret_supression makes the next PlatoonSurpressed ignore cover and defensive
	/// ground. PlatoonSurpressed clears the flag once it runs its resistance-0 branch.
	/// </summary>
	public virtual void Supression_Turret(){

		if (MyPlatoon){
			turret_supression = 1;
			MyPlatoon.SendMessage("Platoon_Surpressed");
		}

	}

	public virtual void PlatoonSurpressed(){

		bool w = true;

		// Only platoons with ass_supression_resistance 0 react. Cover or defensive ground gives
		// immunity unless the suppression came from a turret.
		if (opelotao.ass_supression_resistance == 0)
		{
			int ads;//defensive or cover or supression immune weapon
			ads = 0;
			if (turret_supression == 0)
			{
				if (DefensiveGround == 1)ads = 1;
				if (CoverGround == 1)ads = 1;
			}




			if (ads == 0)
			{

			// Suppression applies once: while UnitSurpressed is 1, repeated calls change nothing.
			// Both branches end crouched at speed 2; only the first tells the platoon through
			// setCrouch.
			if (UnitSurpressed == 0){
				UnitSurpressed = 1;
				SurpressedTime = 1f;
				anim_action_when_stop = 0;
				myAgent.speed = 2f;
				moving = w;
				if (crouchedPOS != w)
				{
					crouchedPOS = w;

		            MyPlatoon.SendMessage("setCrouch", crouchedPOS);
					anim_action_when_stop = 0;
					if (moving == w){
						var moveDir = new Vector3 (myAgent.velocity.x, 0, myAgent.velocity.z);
						var velocitylength = moveDir.magnitude;
						// Animation 1 plays only when the agent has nonzero horizontal velocity.
						// Animation 3 is added when the unit is in combat without an RPG.
						if (velocitylength > 0)

							AnimatiaonManager(1);


					}

					if (inCombat == 1 && RPG == 0)
						AnimatiaonManager(3);

				}else{

					crouchedPOS = true;
					anim_action_when_stop = 0;
					if (moving == w){
						var moveDir = new Vector3 (myAgent.velocity.x, 0, myAgent.velocity.z);
						var velocitylength = moveDir.magnitude;
						if (velocitylength > 0)

							AnimatiaonManager(1);

					}

					if (inCombat == 1 && RPG == 0)
						AnimatiaonManager(3);
				}

			}




			}

			turret_supression = 0;

		}

	}

	public virtual void AttackDistance(){

		DistanciaDetect = 60;

	}

	public virtual void res_Attacking(){

		Attacking = 0;

	}

	public virtual void TakeDamageLaser(float damage){

	}

	public virtual void TakeDamage_Mini(float damage){

		// Minigun hits are 20% stronger, so 50 becomes 60. RPG hits are halved, so 50 becomes 25.
		float mine = damage * 1.20f;
		TakeDamage(mine);


	}

	public virtual void TakeDamage_RPG(float damage){

		float mine = damage / 2;
		TakeDamage(mine);

	}

	public virtual void TakeDamagePlasma(float damage){

		// Flags the hit as energy so energy resistances apply in TakeDamage, then divides by 50,
		// so 100 becomes 2.
		EnergyWeapon();
		TakeDamage(damage / 50);

	}

	public virtual void Extract(){

		// The platoon is notified before the object is destroyed.
		MyPlatoon.SendMessage("UnitExtracted");
		Destroy(gameObject);

	}

	public virtual void EnergyWeapon(){

		EnergyImpact = 1;

	}

	public virtual void EnemyPosition(Vector3 ponto){

		enemyShootingPosition = ponto;

	}

	/// <summary>
	/// Marks goingCover; the trigger callbacks clear it on reaching cover or defensive ground. A
	/// timer of -60 matches the value TakeDamage sets when it starts a cover search. The target is
	/// dropped if in combat or ignoring enemies.
	/// </summary>
	public virtual void setDestinationCoverS(Vector3 posicao){

		moving = true;

		cover = false;
		myAgent.enabled = true;
		myAgent.destination = posicao;
		goingCover = 1;

		OriginalTarget = posicao;

		opelotao.searchCoverTiming = -60;


		if (inCombat == 1)
		{

			myTarget = null;
			myDir = null;


			inCombat = 0;


		} else if (Ignore_enemy == true){

			myTarget = null;
			myDir = null;

		}


	}

	public virtual void Stance_Zero(){

		DefenseStance = 0;

	}


	public virtual void set_health(float saude){
		
		Health = (float)saude;

	}

	public virtual void TakeDamage (float damage){

		// Being hit shortens the detection distance to 35; AttackDistance sets it back to 60.
		DistanciaDetect = 35;
		float timting = 0;

		if (DefenseStance == 2)opelotao.UpdateStance();
		if (moveStance == 1 && moving == false)opelotao.AttackStance_Button();


		// The window is 6 when not attacking and 14 when attacking. In the open, a platoon timer
		// below it resets the cover search.
		if (Attacking == 0)
		{
			timting = 6f;

		}else{

			timting = 14f;

		}

		if (CoverGround == 0 && DefensiveGround == 0)
		{
			if (opelotao.searchCoverTiming < timting)
			{
				opelotao.searchCover = 0;
				opelotao.searchCoverTiming = 0;
			}
		}


		if (Health > 0)
		{

			// In cover, a ray at 1.5 height up to 32 units toward the shooter looks for any
			// collider tagged "cover". If none lies between, the cover counts as lost. If the
			// timer is under 2, a new search starts with coverMesh.
			if (CoverGround == 1)
			{

				var p2 = enemyShootingPosition;
				p2.y = p2.y + (float)1.5;
				var p1 = transform.position;
				p1.y = p1.y + (float)1.5;

				var dir = p2 - p1;


				var hits = Physics.RaycastAll(p1,dir, 32);
				var cover_impede_me = 0; for (var i=0; i < System.Linq.Enumerable.Count(hits); i++){RaycastHit myHit = hits[i];if (myHit.collider.tag == "cover")cover_impede_me++;}


				if (cover_impede_me == 0){

					CoverGround = 0;

					if (opelotao.searchCoverTiming < 2)
					{
						opelotao.searchCover = 1;
						opelotao.searchCoverTiming = -60;
						opelotao.FindTCover_NoGood(coverMesh);
					}

				}

			}




			addArmor = 0;

			// The integer Range excludes its maximum, so rnd is 0 to 599.
			var rnd = Random.Range (0, 600);

			// Terrain armor is 100 for defensive ground, 100 plus coverBonus for cover, and -20
			// for negative ground. The crouch bonus is added after.
			if (DefensiveGround == 1)
			addArmor = 100;
			else if (CoverGround == 1)
				addArmor = 100 + opelotao.coverBonus;
			else if (NegativeGround == 1)
				addArmor = addArmor - 20;
			
			addArmor = addArmor + crouch_armor_bonus;


			var basicShield = 0;

			var basicShield2 = 0;

			// Later matches overwrite earlier ones, so an assault shield's 40 replaces 20. An
			// active Leonis shield sets both values to 30.
			if (ResistBallistic == 1 && EnergyImpact == 0)
				basicShield2 = 20;

			if (ResistEnergy == 1 && EnergyImpact == 1)
				basicShield2 = 20;

			if (Assault_BallisticShield == 1 && EnergyImpact == 0)
				basicShield2 = 40;

			if (AssaultEnergy_Shield == 1 && EnergyImpact == 1)
				basicShield2 = 40;


			if (opelotao.Leonis_Shield_Active == 1 && HasShield)
			{
				basicShield = 30;
				basicShield2 = 30;

			}



			// basicShield takes the last matching source, not a sum. For example, Santos barrage
			// gives 10, then North_Dodger replaces it with 20.
			if (opelotao.Santos_barrage == 1)
			{
				basicShield = 10;
				if (opelotao.Santos_Entrench == 1)basicShield = 30;

			}

			if (opelotao.ELC_Devotion == 1)
			{
				basicShield = 20;
				if (opelotao.ELC_Faith_Shield == 1)basicShield = 30;
				if (opelotao.ELC_Avatar_Shield == 1)basicShield = 50;

			}

			if (opelotao.RGC_Shield == 1 && opelotao.RGC_Shield_timer >= 0)basicShield = 40;

			if (opelotao.North_Dodger == 1)basicShield = 20;

			// Shock armor counts shots from under 12 units; tactical armor counts shots from 12 or
			// more.
			if (ShockArmor == 1)
			{
				var dista = Vector3.Distance(enemyShootingPosition, transform.position);
				if (dista < 12)
					basicShield = 20;
			}

			if (TacticalArmor == 1)
			{
				var dista = Vector3.Distance(enemyShootingPosition, transform.position);
				if (dista >= 12)
					basicShield = 20;
			}

			// While the barrier shield is active, no health is lost.
			if (opelotao.Barrier_Shield_Active == false){


				var  total = Armor + addArmor + basicShield + basicShield2 + Turan_Armor;

				// A hit lands when rnd >= total. The cap of 450 keeps at least 150 of 600 rolls
				// hitting (25%). With a total of 150, rolls 150 to 599 hit, which is 75%.
				if (total >= 450) total = 450;

				if (rnd >= total){

					opelotao.UnitHit();

					// For example, 40 damage removes 20 in cover, 24 on defensive ground, and 56
					// on negative ground.
					if (DefensiveGround == 1){
						Health = Health - (damage * (float)0.6);
					} else if (CoverGround == 1){
						Health = Health - (damage * (float)0.5);
					} else if (HighGround == 1){
						Health = Health - (damage * (float)0.7);
					} else if (NegativeGround == 1){
						Health = Health - (damage * (float)1.4);
					} else {
						Health = Health - damage;
					}
				}
			}

			// The alert runs even when the roll missed. Damage 75 never alerts, and 101 is
			// reported as a gas attack.
			if (guiMessage == 0){

				Debug.Log(damage);

				if (damage != 75){

					guiMessage = 1;
					guiMessageTime = 120;


					if (damage != 101){

						MyPlatoon.SendMessage("UnitUnderAttack",gameObject.transform.position);

					} else {

						MyPlatoon.SendMessage("UnitUnderAttack_Gas",gameObject.transform.position);

					}    
				} 
			}
		}



		// im_killed makes the death handling run once, even if more damage arrives.
		if (Health <= 0 && im_killed == 0)
		{
			im_killed = 1;

			if (damage == 101) (main_gui).SendMessage("Hazard_killed");

			if (Civilian == 1)	MyPlatoon.SendMessage("CivLost");
			MyPlatoon.SendMessage("UnitLost");

			var vdamage  = PlayerPrefs.GetInt("vdamage");

			if (Barragem_modelo)	Destroy(Barragem_modelo);
			if (Devotion_modelo)	Destroy(Devotion_modelo);
			if (oTiro)	Destroy(oTiro);


			// Blood spawns only when the "vdamage" preference is 1.
			if (vdamage == 1){
				if (bloodPrefab){
					GameObject blood = (GameObject)Instantiate(bloodPrefab, transform.position, Quaternion.identity);
				}
			}

			gameObject.SendMessage("metgoragdoll_help");
		}

		EnergyImpact = 0;		

        

    }


	public virtual void DisableDefensive(){

		DefensiveGround = 0;

	}

	public virtual void OnTriggerStay(Collider other) {

		if (other.gameObject.tag == "Fire"){


			// Fire deals 20 only once FireDamage reaches 0.6, then resets it to 0.
			if (FireDamage >= (float)0.6){
				FireDamage = 0;
				TakeDamage(20f);
			}

		} else if (other.gameObject.tag == "Defensive_Ground")	{

			goingCover = 0;

		} else if (other.gameObject.tag == "cover")	{

			goingCover = 0;

		}

	}

	public virtual void OnTriggerEnter (Collider other) {

		if (other.gameObject.tag == "Defensive_Ground")	{

				DefensiveGround = 1;
				// Each ground type saves long_range and forces it to 1; the matching exit restores
				// the saved value.
				old_long_range = long_range;
				long_range = 1;
				goingCover = 0;
		}

		if (other.gameObject.tag == "High_Ground")	{

			HighGround = 1;
			old_long_range = long_range;
			long_range = 1;
			
		}

		if (other.gameObject.tag == "Negative_Ground")	{

			NegativeGround = 1;
			old_long_range = long_range;
			long_range = 1;
			
		}
		
		if (other.gameObject.tag == "cover")	{
			
			CoverGround = 1;
			old_long_range = long_range;
			long_range = 1;
			goingCover = 0;
			coverMesh = other.gameObject;
		// Cover with Noc camo turns the cloak on, and leaving cover uncloaks.
		if (opelotao.Noc_Camo_Cloak == 1){
		opelotao.CloakGenerator = 1;
		opelotao.EnableCloak_Field();		
		}
			
		}

	}

	public virtual void OnTriggerExit(Collider other){

		if (other.gameObject.tag == "Defensive_Ground"){

			DefensiveGround = 0;
			long_range = old_long_range;
		}
		
		if (other.gameObject.tag == "High_Ground")	{
			
			HighGround = 0;
			long_range = old_long_range;
			
		}
		
		if (other.gameObject.tag == "Negative_Ground")	{
			
			NegativeGround = 0;
			long_range = old_long_range;
			
		}
		
		if (other.gameObject.tag == "cover")	{
			
			CoverGround = 0;
			long_range = old_long_range;

			// Leaving cover stands the unit up, restores standing speed and switches to the
			// running animation.
			crouchedPOS = false;

			MyPlatoon.SendMessage("setCrouch", crouchedPOS);

			anim_action_when_stop = 0;
			myAgent.speed = standingSpeed;
			anim_.CrossFade("running", 0.1f, PlayMode.StopAll);
		if (opelotao.Noc_Camo_Cloak == 1)	opelotao.Unclock_Noc();			
		}

	}

}
