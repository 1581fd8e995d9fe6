/*
 * Manages a squad of up to six soldier objects held in the slots marine1 to marine6. Hiding a
 * soldier deactivates it, and UnloadMarine brings hidden ones back one at a time, so the squad's
 * state lives in each slot's active flag. Once no slot is still active, hiding also clears the
 * selection here, on clickTarget and in main_gui. Cloaking is shared state in CloakON and
 * CloakCountTime: EnableCloak_Field turns it on, CheckCloak applies it, counts time and ends it,
 * and Unclock_Noc ends it without GUI messages. Other methods average positions, play a level-up
 * effect, flag teleport range in main_gui, and reset click ranges.
 */
using UnityEngine;

public partial class Platoon : MonoBehaviour {
	
	/// <summary>
	/// Only UnidadeTipo 1 (Engineer component) and 2 to 4 (Marine1 component) do anything; any
	/// other value leaves the soldier untouched. Both branches follow the same steps and differ
	/// only in which component they clear Go_InsideBuilding on.
	/// </summary>
	public virtual void HideSoldier(GameObject soldado)
	{
	
		
	// Local holding true, so every comparison against it is the same as testing the active flag
	// directly.
	bool True = true;
	
	if( UnidadeTipo == 2  || UnidadeTipo == 3 || UnidadeTipo == 4 )	
			{	
				// The cast result is used without a check, so this branch expects the soldier to
				// carry a Marine1 component.
				Marine1 script = (Marine1) soldado.GetComponent(typeof(Marine1));
				script.Go_InsideBuilding = false;
				GameObject soldadoInside = (GameObject) Instantiate(goInside_prefab, soldado.transform.position , Quaternion.identity);
				soldadoInside.transform.position= soldado.transform.position;
				// Deactivating rather than destroying keeps the object in its slot, which is what
				// lets UnloadMarine reactivate it later.
				soldado.active = false;
					
				// hasActive stays 1 only if no slot holds an active object. Because soldado was
				// deactivated just above, it no longer counts if it sits in a slot. Example:
				// marine1 is hidden now and marine3 is still active, so hasActive becomes 0 and
				// the selection is kept.
				int hasActive = 1;
				
				if( marine1 && marine1.active == True)
				hasActive = 0;
				if( marine2 && marine2.active == True)
				hasActive = 0;
				if( marine3 && marine3.active == True)
				hasActive = 0;
								if( marine4 && marine4.active == True)
				hasActive = 0;
								if( marine5 && marine5.active == True)
				hasActive = 0;
								if( marine6 && marine6.active == True)
				hasActive = 0;
				
				// When the whole squad is hidden while selected, selection is cleared in three
				// places: this component, clickTarget and main_gui, where -1 and null mark that
				// nothing is selected.
				if( hasActive == 1 && UnitSelected == True )
					{
						
						Deactivate_gui();
						this.UnitSelected = false;
						
						// If clickTarget is unset, both messages are skipped and only the local
						// and main_gui state is reset.
						if( clickTarget )
						{
							clickTarget.SendMessage("UnselectAll");
							clickTarget.SendMessage("nullSelected");
						}
							
							UnitSelected = false;
						
							main_gui.Unit_Type = -1;	
							main_gui.SelectionU = -1;
							main_gui.SELECTED_UNIT = null;
							
					}
					
			}
			
				else if (  UnidadeTipo == 1 )
			
					{	
				// Same steps as the branch above, but the component cleared is Engineer.
				Engineer script = (Engineer) soldado.GetComponent(typeof(Engineer));
				script.Go_InsideBuilding = false;
				GameObject soldadoInside = (GameObject) Instantiate(goInside_prefab, soldado.transform.position , Quaternion.identity);
				soldadoInside.transform.position= soldado.transform.position;
				soldado.active = false;
					
				// Same all-hidden check as in the branch above.
				int hasActive = 1;
				
						
				if( marine1 && marine1.active == True)
				hasActive = 0;
				if( marine2 && marine2.active == True)
				hasActive = 0;
				if( marine3 && marine3.active == True)
				hasActive = 0;
								if( marine4 && marine4.active == True)
				hasActive = 0;
								if( marine5 && marine5.active == True)
				hasActive = 0;
								if( marine6 && marine6.active == True)
				hasActive = 0;	
				
				if( hasActive == 1 && UnitSelected == True )
					{
						Deactivate_gui();
						this.UnitSelected = false;
						
						if( clickTarget )
						{
							clickTarget.SendMessage("UnselectAll");
							clickTarget.SendMessage("nullSelected");
						}
							
							UnitSelected = false;
							main_gui.Unit_Type = -1;	
							main_gui.SelectionU = -1;
							main_gui.SELECTED_UNIT = null;
							
					}
					
		
			}
		
		
	}
	
	/// <summary>
	/// Reactivates at most one hidden soldier per call: the first slot, in order 1 to 6, that
	/// exists and is inactive. It moves that soldier to posicao and spawns goInside_prefab there.
	/// Setting hasActive to 1 blocks every later slot, and if no slot is inactive nothing happens.
	/// Example: marine1 active, marine2 and marine3 inactive, so only marine2 returns.
	/// </summary>
	public virtual void UnloadMarine(Vector3 posicao)
	{
		int hasActive = 0;
		
		if( marine1 && marine1.active == false)
			{
				// Copying all three axes from posicao makes the new position equal to posicao.
				Vector3 newPosition = marine1.transform.position;
				newPosition.x = posicao.x;
				newPosition.y = posicao.y;
				newPosition.z = posicao.z;
				marine1.transform.position = newPosition;
				GameObject soldadoInside = (GameObject) Instantiate(goInside_prefab,marine1.transform.position, Quaternion.identity);
				soldadoInside.transform.position = marine1.transform.position;		
				marine1.active = true;
				hasActive = 1;
			}
		
		if( hasActive != 1 && marine2 && marine2.active == false)
			{
				Vector3 newPosition = marine2.transform.position;
				newPosition.x = posicao.x;
				newPosition.y = posicao.y;
				newPosition.z = posicao.z;
				marine2.transform.position = newPosition;
				GameObject soldadoInside = (GameObject) Instantiate(goInside_prefab, marine2.transform.position , Quaternion.identity);
				soldadoInside.transform.position = marine2.transform.position;		
				marine2.active = true;
				hasActive = 1;	
			}
		
		if( hasActive != 1 && marine3 && marine3.active == false)
		{
				Vector3 newPosition = marine3.transform.position;
				newPosition.x = posicao.x;
				newPosition.y = posicao.y;
				newPosition.z = posicao.z;
				marine3.transform.position = newPosition;
				GameObject soldadoInside = (GameObject) Instantiate(goInside_prefab, marine3.transform.position , Quaternion.identity);
				soldadoInside.transform.position = marine3.transform.position;
				marine3.active = true;
				hasActive = 1;		
		}
		if( hasActive != 1 && marine4 && marine4.active == false)
		{
				Vector3 newPosition = marine4.transform.position;
				newPosition.x = posicao.x;
				newPosition.y = posicao.y;
				newPosition.z = posicao.z;
				marine4.transform.position = newPosition;
				GameObject soldadoInside = (GameObject) Instantiate(goInside_prefab, marine4.transform.position , Quaternion.identity);
				soldadoInside.transform.position = marine4.transform.position;
				marine4.active = true;
				hasActive = 1;
		}
		if( hasActive != 1 && marine5 && marine5.active == false)
		{
				Vector3 newPosition = marine5.transform.position;
				newPosition.x = posicao.x;
				newPosition.y = posicao.y;
				newPosition.z = posicao.z;
				marine5.transform.position = newPosition;
				GameObject soldadoInside = (GameObject) Instantiate(goInside_prefab, marine5.transform.position , Quaternion.identity);
				soldadoInside.transform.position = marine5.transform.position;
				marine5.active = true;
				hasActive = 1;		
		}
		if( hasActive != 1 && marine6 && marine6.active == false)
		{
				Vector3 newPosition = marine6.transform.position;
				newPosition.x = posicao.x;
				newPosition.y = posicao.y;
				newPosition.z = posicao.z;
				marine6.transform.position = newPosition;
				GameObject soldadoInside = (GameObject) Instantiate(goInside_prefab, marine6.transform.position , Quaternion.identity);
				soldadoInside.transform.position = marine6.transform.position;
				marine6.active = true;
				hasActive = 1;
		}
	}


	/// <summary>
	/// Averages the position of every existing slot, hidden ones included, since each test checks
	/// only that the object exists. Example: marines at x 0 and x 4 give NumMarines 2 and x 2. The
	/// local AveragePosition shadows the field of the same name, so the field is left unchanged.
	/// </summary>
	public virtual Vector3 CalculateAverage()
	{
		int NumMarines = 0;
		Vector3 AveragePosition;
		AveragePosition = new Vector3();
		// The first slot assigns rather than adds; since the vector starts at zero, the sum is the
		// same.
		if( marine1 )
		{
			AveragePosition.x = marine1.transform.position.x;
			AveragePosition.z = marine1.transform.position.z;
			AveragePosition.y = marine1.transform.position.y;
			NumMarines++;
			
		}
		if( marine2 )
		{
			AveragePosition.x += marine2.transform.position.x;
			AveragePosition.z += marine2.transform.position.z;
			AveragePosition.y += marine2.transform.position.y;
	        NumMarines++;
		
		}
		if( marine3 )
		{
			AveragePosition.x += marine3.transform.position.x;
			AveragePosition.z += marine3.transform.position.z;
			AveragePosition.y += marine3.transform.position.y;
	        NumMarines++;
		
		}
		if( marine4 )
		{
			AveragePosition.x += marine4.transform.position.x;
			AveragePosition.z += marine4.transform.position.z;
			AveragePosition.y += marine4.transform.position.y;
			NumMarines++;
			
		}
		if( marine5 )
		{
			AveragePosition.x += marine5.transform.position.x;
			AveragePosition.z += marine5.transform.position.z;
			AveragePosition.y += marine5.transform.position.y;
	        NumMarines++;
		
		}
		if( marine6 )
		{
			AveragePosition.x += marine6.transform.position.x;
			AveragePosition.z += marine6.transform.position.z;
			AveragePosition.y += marine6.transform.position.y;
	        NumMarines++;
		
		}						

		// With no slot filled, NumMarines is 0 and each float division is 0/0, which gives NaN
		// components.
		AveragePosition.x /= NumMarines;
		AveragePosition.y /= NumMarines;
		AveragePosition.z /= NumMarines;
		return AveragePosition;
	}
	
	
	/// <summary>
	/// Sets levelUP to 1 and levelUptimer to 5.0, and adds 4 upgrade points per call, so two calls
	/// add 8. It then spawns main_gui's levelUp_prefab above each existing soldier, inactive ones
	/// too, and notifies main_gui last.
	/// </summary>
	public virtual void LevelUp()
	{
		levelUP = 1;
		levelUptimer = 5.0f;
		upgradePoints+=4;
		if( marine1 )
		{
		 	GameObject Explosion = (GameObject) Instantiate(main_gui.levelUp_prefab, marine1.transform.position , Quaternion.identity);
			Explosion.transform.position= marine1.transform.position;
			// Transform.position returns a copy, so y is raised 2.09 on a temporary vector that is
			// then written back; x and z stay at the soldier's.
			float temp1 = Explosion.transform.position.y + 2.09f;
			Vector3 temp2 = Explosion.transform.position;
			temp2.y = temp1;
			Explosion.transform.position = temp2;
		}
		if( marine2 )
		{
			GameObject Explosion = (GameObject) Instantiate(main_gui.levelUp_prefab, marine2.transform.position , Quaternion.identity);
			Explosion.transform.position= marine2.transform.position;
			float temp1 = Explosion.transform.position.y + 2.09f;
			Vector3 temp2 = Explosion.transform.position;
			temp2.y = temp1;
			Explosion.transform.position = temp2;
		}
		if( marine3 )
		{
			GameObject Explosion = (GameObject) Instantiate(main_gui.levelUp_prefab, marine3.transform.position , Quaternion.identity);
			Explosion.transform.position= marine3.transform.position;
			float temp1 = Explosion.transform.position.y + 2.09f;
			Vector3 temp2 = Explosion.transform.position;
			temp2.y = temp1;
			Explosion.transform.position = temp2;
		}
		if( marine4 )
		{
			GameObject Explosion = (GameObject) Instantiate(main_gui.levelUp_prefab, marine4.transform.position , Quaternion.identity);
			Explosion.transform.position= marine4.transform.position;
			float temp1 = Explosion.transform.position.y + 2.09f;
			Vector3 temp2 = Explosion.transform.position;
			temp2.y = temp1;
			Explosion.transform.position = temp2;
		}
		if( marine5 )
		{
			GameObject Explosion = (GameObject) Instantiate(main_gui.levelUp_prefab, marine5.transform.position , Quaternion.identity);
			Explosion.transform.position= marine5.transform.position;
			float temp1 = Explosion.transform.position.y + 2.09f;
			Vector3 temp2 = Explosion.transform.position;
			temp2.y = temp1;
			Explosion.transform.position = temp2;
		}
		if( marine6 )
		{
			GameObject Explosion = (GameObject) Instantiate(main_gui.levelUp_prefab, marine6.transform.position , Quaternion.identity);
			Explosion.transform.position= marine6.transform.position;
			float temp1 = Explosion.transform.position.y + 2.09f;
			Vector3 temp2 = Explosion.transform.position;
			temp2.y = temp1;
			Explosion.transform.position = temp2;
		}
		
		main_gui.SendMessage("UnitUpgraded");		
	}
	
	/// <summary>
	/// SquadType 47 to 50, 42 to 46 and 57 to 61 each send their own GUI message. Every other value
	/// falls to the last message.
	/// </summary>
	public virtual void EnableCloak_Field()
	{
		CloakON = 1;
		
		if( SquadType >= 47 && SquadType <= 50 )
			main_gui.SendMessage("RGC_CloakOn");
		else if( SquadType >= 42 && SquadType <= 46 )
			main_gui.SendMessage("North_cloack_ON");
		else if( SquadType >= 57 && SquadType <= 61 )
			main_gui.SendMessage("Uber_cloackON");
		else main_gui.SendMessage("light_Recon_cloak_on");
	}
	
	/// <summary>
	/// Does nothing unless both CloakGenerator and CloakON are 1.
	/// </summary>
	public virtual void CheckCloak()
	{
		if( CloakGenerator == 1 && CloakON == 1 )
		{
			// Cloak is sent only while CloakCountTime is exactly 0, so a timed cloak sends it once
			// per activation. When Noc_Camo_Cloak is nonzero the count never moves, so Cloak is
			// sent on every call.
			if( CloakCountTime == 0 )
			{
				if( marine1 )
					marine1.SendMessage("Cloak");
				if( marine2 )
					marine2.SendMessage("Cloak");
				if( marine3 )
					marine3.SendMessage("Cloak");
				if( marine4 )
					marine4.SendMessage("Cloak");
				if( marine5 )
					marine5.SendMessage("Cloak");
				if( marine6 )
					marine6.SendMessage("Cloak");
			}
			
			// With Noc_Camo_Cloak at 0 the cloak is timed: each call adds Time.deltaTime until the
			// total reaches CloakTime. Example: CloakTime 8 with 0.02 second frames, called once a
			// frame, ends after about 400 calls.
			if( Noc_Camo_Cloak == 0 )
			{
				CloakCountTime += Time.deltaTime;
				
				if( CloakCountTime >= CloakTime )
				{
					
					// Uses the same SquadType ranges as EnableCloak_Field, so each on message has
					// its matching off message.
					if( SquadType >= 47 && SquadType <= 50 )
						main_gui.SendMessage("RGC_CloakOff");
					else if( SquadType >= 42 && SquadType <= 46 )
						main_gui.SendMessage("North_cloack_OFF");
					else if( SquadType >= 57 && SquadType <= 61 )
						main_gui.SendMessage("Uber_cloackOFF");
					else main_gui.SendMessage("light_Recon_cloak_off");
					
					CloakON = 0;
					// Resetting the count to 0 lets the next activation send Cloak again.
					CloakCountTime = 0;
					if( marine1 )
						marine1.SendMessage("unCloak");
					if( marine2 )
						marine2.SendMessage("unCloak");
					if( marine3 )
						marine3.SendMessage("unCloak");
					if( marine4 )
						marine4.SendMessage("unCloak");
					if( marine5 )
						marine5.SendMessage("unCloak");
					if( marine6 )
						marine6.SendMessage("unCloak");
					
					cloak_timer = 0.5f;
					
					// With RGC_Cloak at 1 the generator drops to 0, so CheckCloak does nothing
					// afterwards even if CloakON is set again, until CloakGenerator returns to 1.
					if( RGC_Cloak == 1)
						CloakGenerator = 0;
				}
			}
		}
	}
	
	/// <summary>
	/// Ends the cloak at once, the only way shown to end it while Noc_Camo_Cloak keeps the count at
	/// 0. Unlike the timed end it sends no GUI message and leaves cloak_timer and CloakGenerator as
	/// they are.
	/// </summary>
	public virtual void Unclock_Noc()
	{
			CloakON = 0;
			CloakCountTime = 0;
			if( marine1 )
				marine1.SendMessage("unCloak");
			if( marine2 )
				marine2.SendMessage("unCloak");
			if( marine3 )
				marine3.SendMessage("unCloak");
			if( marine4 )
				marine4.SendMessage("unCloak");
			if( marine5 )
				marine5.SendMessage("unCloak");
			if( marine6 )
				marine6.SendMessage("unCloak");					
		
		
	}
	
	/// <summary>
	/// Sets main_gui.teleport_Distance to 1 when the point under the mouse is too far from the
	/// AveragePosition field, and to 0 otherwise, including when the ray hits nothing within 1200
	/// units.
	/// </summary>
	public virtual void CheckTele_Position()
	{
		RaycastHit hit = new RaycastHit();
		float range = 1200;
		
		main_gui.teleport_Distance = 0;
		
		Ray screenRay = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(screenRay, out hit, range))
		{
			   	if(hit.collider)
				{
					// Reads the AveragePosition field, which CalculateAverage does not write,
					// since its local of the same name shadows it.
					float temp = Vector3.Distance(hit.point, AveragePosition);
					
					// The limit is 90 with RGC_power_generator at 1 and 50 otherwise. Example: a
					// hit 70 units away sets the flag without the generator and leaves it 0 with
					// it.
					if( RGC_power_generator == 1)
					{
						if( temp > 90 )
							main_gui.teleport_Distance = 1;
					}
						
					else if( temp > 50 )
						main_gui.teleport_Distance = 1;
				}
		}
	}
	



	
	/// <summary>
	/// Unity calls LateUpdate each frame after Update. While the unit is selected, it holds
	/// OnclickRange and OnclickGRange at 0.
	/// </summary>
	public virtual void LateUpdate()
	{
		bool True = true;
		if(UnitSelected == True)
		{
			OnclickRange = 0;
			OnclickGRange = 0;
		}
	}
}
