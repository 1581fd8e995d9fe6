/*
 * Spawns up to seven enemy patrol squads as a coroutine, one squad for each route set whose first
 * begin waypoint is assigned. The FACTION index picks which prefab each squad uses. Each squad is
 * instantiated at that first waypoint with no rotation. It is then handed six begin/end waypoint
 * pairs by string-named SendMessage calls. The first six squads are each followed by a one-second
 * pause. The method must be run through StartCoroutine, because calling it directly only builds
 * the iterator and spawns nothing.
 */
using UnityEngine;
using System.Collections;

public partial class skirmish_Campaign : MonoBehaviour {

	/// <summary>
	/// Route sets are handled in a fixed order: patrol, vpatrol, apatrol, bpatrol, cpatrol,
	/// dpatrol, epatrol. Each set is independent, so any of them can be skipped without affecting
	/// the rest.
	/// </summary>
	public virtual IEnumerator setupPatrols()
	{
		// UnityEngine.Object converts to false when null or destroyed, so leaving patrol1_b
		// unassigned skips this whole squad. Only this first point is checked; the other eleven
		// points are sent as they are, null or not.
		if(patrol1_b)
		{

			// This stays null unless FACTION is 0 to 4, and the SendMessage calls below need a
			// spawned object, so FACTION must hold one of those five values.
			GameObject s1 = null;

			// The faction-to-prefab mapping differs for each route set. For example, FACTION 2
			// gets USF_4mp20_2RPG here, USF_2mp20_4mini for vpatrol and USF_6mini for apatrol.
			if(FACTION == 0) s1 = (GameObject) Instantiate(ELC_4xrpg_2Staff,patrol1_b.position,Quaternion.identity);
			else if(FACTION == 1) s1 = (GameObject) Instantiate(RGC_2mp20_4RPG,patrol1_b.position,Quaternion.identity);
			else if(FACTION == 2) s1 = (GameObject) Instantiate(USF_4mp20_2RPG,patrol1_b.position,Quaternion.identity);
			else if(FACTION == 3) s1 = (GameObject) Instantiate(SANTOS_6mp20,patrol1_b.position,Quaternion.identity);
			else if(FACTION == 4) s1 = (GameObject) Instantiate(North_6mp20,patrol1_b.position,Quaternion.identity);



			// SendMessage calls the named method on every MonoBehaviour of the spawned object,
			// with the Transform as its argument. The names are plain strings, so a renamed
			// receiver is not caught when compiling. With the default options, Unity logs an error
			// at runtime when nothing handles a message.
			s1.SendMessage("SetPatrol_Begin1",patrol1_b);
			s1.SendMessage("SetPatrol_End1",patrol1_e);
			s1.SendMessage("SetPatrol_Begin2",patrol2_b);
			s1.SendMessage("SetPatrol_End2",patrol2_e);
			s1.SendMessage("SetPatrol_Begin3",patrol3_b);
			s1.SendMessage("SetPatrol_End3",patrol3_e);
			s1.SendMessage("SetPatrol_Begin4",patrol4_b);
			s1.SendMessage("SetPatrol_End4",patrol4_e);
			s1.SendMessage("SetPatrol_Begin5",patrol5_b);
			s1.SendMessage("SetPatrol_End5",patrol5_e);
			s1.SendMessage("SetPatrol_Begin6",patrol6_b);
			s1.SendMessage("SetPatrol_End6",patrol6_e);
			// Each squad is spawned one second after the previous one. If all seven sets are
			// assigned, the last squad appears six seconds after the coroutine starts.
			yield return new WaitForSeconds(1.0f);

		}


		// The vpatrol set follows the same pattern, gated on vpatrol1_b and spawned at that point.
		if(vpatrol1_b)
		{
			GameObject s2 = null;
			
			// The composition differs from the first set for most factions; only FACTION 3 reuses
			// SANTOS_6mp20.
			if(FACTION == 0) s2 = (GameObject) Instantiate(ELC_6mp20,vpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 1) s2 = (GameObject) Instantiate(RGC_6mp20,vpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 2) s2 = (GameObject) Instantiate(USF_2mp20_4mini,vpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 3) s2 = (GameObject) Instantiate(SANTOS_6mp20,vpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 4) s2 = (GameObject) Instantiate(North_4xrpg_2mp20,vpatrol1_b.position,Quaternion.identity);

			// The squad receives vpatrol waypoints only, so each squad walks its own route set
			// rather than sharing points with another set.
			s2.SendMessage("SetPatrol_Begin1",vpatrol1_b);
			s2.SendMessage("SetPatrol_End1",vpatrol1_e);
			s2.SendMessage("SetPatrol_Begin2",vpatrol2_b);
			s2.SendMessage("SetPatrol_End2",vpatrol2_e);
			s2.SendMessage("SetPatrol_Begin3",vpatrol3_b);
			s2.SendMessage("SetPatrol_End3",vpatrol3_e);
			s2.SendMessage("SetPatrol_Begin4",vpatrol4_b);
			s2.SendMessage("SetPatrol_End4",vpatrol4_e);
			s2.SendMessage("SetPatrol_Begin5",vpatrol5_b);
			s2.SendMessage("SetPatrol_End5",vpatrol5_e);
			s2.SendMessage("SetPatrol_Begin6",vpatrol6_b);
			s2.SendMessage("SetPatrol_End6",vpatrol6_e);
			yield return new WaitForSeconds(1.0f);
		}

		// The apatrol set is the third squad, gated and spawned at apatrol1_b.
		if(apatrol1_b)
		{
			GameObject s3 = null;
			
			// FACTION 3 uses SANTOS_4mp20_2mini here, the same prefab it gets for the cpatrol and
			// dpatrol sets.
			if(FACTION == 0) s3 =(GameObject) Instantiate(ELC_6mp20,apatrol1_b.position,Quaternion.identity);
			else if(FACTION == 1) s3 =(GameObject)  Instantiate(RGC_6mp20,apatrol1_b.position,Quaternion.identity);
			else if(FACTION == 2) s3 = (GameObject) Instantiate(USF_6mini,apatrol1_b.position,Quaternion.identity);
			else if(FACTION == 3) s3 = (GameObject) Instantiate(SANTOS_4mp20_2mini,apatrol1_b.position,Quaternion.identity);
			else if(FACTION == 4) s3 = (GameObject) Instantiate(North_6mp20,apatrol1_b.position,Quaternion.identity);

			s3.SendMessage("SetPatrol_Begin1",apatrol1_b);
			s3.SendMessage("SetPatrol_End1",apatrol1_e);
			s3.SendMessage("SetPatrol_Begin2",apatrol2_b);
			s3.SendMessage("SetPatrol_End2",apatrol2_e);
			s3.SendMessage("SetPatrol_Begin3",apatrol3_b);
			s3.SendMessage("SetPatrol_End3",apatrol3_e);
			s3.SendMessage("SetPatrol_Begin4",apatrol4_b);
			s3.SendMessage("SetPatrol_End4",apatrol4_e);
			s3.SendMessage("SetPatrol_Begin5",apatrol5_b);
			s3.SendMessage("SetPatrol_End5",apatrol5_e);
			s3.SendMessage("SetPatrol_Begin6",apatrol6_b);
			s3.SendMessage("SetPatrol_End6",apatrol6_e);
			yield return new WaitForSeconds(1.0f);

		}

		// The bpatrol set is the fourth squad, using the same gating as the sets above.
		if(bpatrol1_b)
		{
			
			GameObject s4 = null;
			
			if(FACTION == 0) s4 = (GameObject) Instantiate(ELC_6mp20,bpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 1) s4 = (GameObject) Instantiate(RGC_4mp20_2mini,bpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 2) s4 = (GameObject) Instantiate(USF_6mp20,bpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 3) s4 = (GameObject) Instantiate(SANTOS_6mp20,bpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 4) s4 = (GameObject) Instantiate(North_6mp20,bpatrol1_b.position,Quaternion.identity);

			// All twelve points are sent even when only the first pair is set; unassigned fields
			// arrive at the receiver as null.
			s4.SendMessage("SetPatrol_Begin1",bpatrol1_b);
			s4.SendMessage("SetPatrol_End1",bpatrol1_e);
			s4.SendMessage("SetPatrol_Begin2",bpatrol2_b);
			s4.SendMessage("SetPatrol_End2",bpatrol2_e);
			s4.SendMessage("SetPatrol_Begin3",bpatrol3_b);
			s4.SendMessage("SetPatrol_End3",bpatrol3_e);
			s4.SendMessage("SetPatrol_Begin4",bpatrol4_b);
			s4.SendMessage("SetPatrol_End4",bpatrol4_e);
			s4.SendMessage("SetPatrol_Begin5",bpatrol5_b);
			s4.SendMessage("SetPatrol_End5",bpatrol5_e);
			s4.SendMessage("SetPatrol_Begin6",bpatrol6_b);
			s4.SendMessage("SetPatrol_End6",bpatrol6_e);
			yield return new WaitForSeconds(1.0f);
		}

		// The cpatrol set is the fifth squad; its prefab choices match dpatrol's except for
		// FACTION 4.
		if(cpatrol1_b)
		{
			GameObject s5 = null;
			
			if(FACTION == 0) s5 = (GameObject) Instantiate(ELC_6mp20,cpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 1) s5 = (GameObject) Instantiate(RGC_2mp20_4mini,cpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 2) s5 = (GameObject) Instantiate(USF_4mp20_2mini,cpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 3) s5 = (GameObject) Instantiate(SANTOS_4mp20_2mini,cpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 4) s5 = (GameObject) Instantiate(North_6mp20,cpatrol1_b.position,Quaternion.identity);

			s5.SendMessage("SetPatrol_Begin1",cpatrol1_b);
			s5.SendMessage("SetPatrol_End1",cpatrol1_e);
			s5.SendMessage("SetPatrol_Begin2",cpatrol2_b);
			s5.SendMessage("SetPatrol_End2",cpatrol2_e);
			s5.SendMessage("SetPatrol_Begin3",cpatrol3_b);
			s5.SendMessage("SetPatrol_End3",cpatrol3_e);
			s5.SendMessage("SetPatrol_Begin4",cpatrol4_b);
			s5.SendMessage("SetPatrol_End4",cpatrol4_e);
			s5.SendMessage("SetPatrol_Begin5",cpatrol5_b);
			s5.SendMessage("SetPatrol_End5",cpatrol5_e);
			s5.SendMessage("SetPatrol_Begin6",cpatrol6_b);
			s5.SendMessage("SetPatrol_End6",cpatrol6_e);
			yield return new WaitForSeconds(1.0f);
		}

		
		// The dpatrol set is the sixth squad. For FACTION 4 it uses North_4xrpg_2mp20, the same
		// prefab as vpatrol.
		if(dpatrol1_b)
		{
			GameObject s6 = null;
			
			if(FACTION == 0) s6 = (GameObject) Instantiate(ELC_6mp20,dpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 1) s6 = (GameObject) Instantiate(RGC_2mp20_4mini,dpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 2) s6 = (GameObject) Instantiate(USF_4mp20_2mini,dpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 3) s6 = (GameObject) Instantiate(SANTOS_4mp20_2mini,dpatrol1_b.position,Quaternion.identity);
			else if(FACTION == 4) s6 = (GameObject) Instantiate(North_4xrpg_2mp20,dpatrol1_b.position,Quaternion.identity);

			s6.SendMessage("SetPatrol_Begin1",dpatrol1_b);
			s6.SendMessage("SetPatrol_End1",dpatrol1_e);
			s6.SendMessage("SetPatrol_Begin2",dpatrol2_b);
			s6.SendMessage("SetPatrol_End2",dpatrol2_e);
			s6.SendMessage("SetPatrol_Begin3",dpatrol3_b);
			s6.SendMessage("SetPatrol_End3",dpatrol3_e);
			s6.SendMessage("SetPatrol_Begin4",dpatrol4_b);
			s6.SendMessage("SetPatrol_End4",dpatrol4_e);
			s6.SendMessage("SetPatrol_Begin5",dpatrol5_b);
			s6.SendMessage("SetPatrol_End5",dpatrol5_e);
			s6.SendMessage("SetPatrol_Begin6",dpatrol6_b);
			s6.SendMessage("SetPatrol_End6",dpatrol6_e);
			yield return new WaitForSeconds(1.0f);
		}

		
		// The epatrol set is the seventh and last squad, gated on epatrol1_b.
		if(epatrol1_b)
		{
			GameObject s7 = null;
			
			// FACTION 1 and FACTION 3 get their all-mini prefabs (RGC_6mini, SANTOS_6mini) only in
			// this set.
			if(FACTION == 0) s7 = (GameObject) Instantiate(ELC_6mp20,epatrol1_b.position,Quaternion.identity);
			else if(FACTION == 1) s7 = (GameObject) Instantiate(RGC_6mini,epatrol1_b.position,Quaternion.identity);
			else if(FACTION == 2) s7 = (GameObject) Instantiate(USF_6mp20,epatrol1_b.position,Quaternion.identity);
			else if(FACTION == 3) s7 = (GameObject) Instantiate(SANTOS_6mini,epatrol1_b.position,Quaternion.identity);
			else if(FACTION == 4) s7 = (GameObject) Instantiate(North_6mp20,epatrol1_b.position,Quaternion.identity);

			// No wait follows this squad, so the coroutine finishes as soon as the last message is
			// sent.
			s7.SendMessage("SetPatrol_Begin1",epatrol1_b);
			s7.SendMessage("SetPatrol_End1",epatrol1_e);
			s7.SendMessage("SetPatrol_Begin2",epatrol2_b);
			s7.SendMessage("SetPatrol_End2",epatrol2_e);
			s7.SendMessage("SetPatrol_Begin3",epatrol3_b);
			s7.SendMessage("SetPatrol_End3",epatrol3_e);
			s7.SendMessage("SetPatrol_Begin4",epatrol4_b);
			s7.SendMessage("SetPatrol_End4",epatrol4_e);
			s7.SendMessage("SetPatrol_Begin5",epatrol5_b);
			s7.SendMessage("SetPatrol_End5",epatrol5_e);
			s7.SendMessage("SetPatrol_Begin6",epatrol6_b);
			s7.SendMessage("SetPatrol_End6",epatrol6_e);
		}

	}
}
