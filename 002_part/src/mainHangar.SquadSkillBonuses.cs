/*
 * Raises a squad's Health and Armor by percentage bonuses from its upgrade levels, and undoes
 * them. UpdateSkills saves the unboosted values in nHealth and nArmor, and ResetSkills copies them
 * back, so the calls should alternate.
 */
using UnityEngine;

public partial class mainHangar: MonoBehaviour {

	virtual public void UpdateSkills(tsquad oSquad)
	{
		oSquad.nHealth=oSquad.Health;
		// Integer division truncates, e.g. level 2 fitness on Health 95 adds 950/100 = 9.
		int m=0;
		if(oSquad.res_fitness==1){
			oSquad.nHealth=oSquad.Health;
			m=5*oSquad.Health/100;
			oSquad.Health =oSquad.Health+m;
		}
		else if(oSquad.res_fitness==2)
		{
			m=10*oSquad.Health/100;
			oSquad.Health =oSquad.Health+m;
		}
		else if(oSquad.res_fitness==3)
		{
			m=15*oSquad.Health/100;
			oSquad.Health =oSquad.Health+m;
		}
		
		
		
		// Armor bonuses compound on the raised Armor: 10% then 15% on 50 gives 55, then 63.
		oSquad.nArmor=oSquad.Armor;
		if(oSquad.res_microskin==1){
			m=10*oSquad.Armor/100;
			oSquad.Armor =oSquad.Armor+m;
			
		}
		else if(oSquad.res_microskin==2)
		{
			m=15*oSquad.Armor/100;
			oSquad.Armor =oSquad.Armor+m;
		} 
		
		
		// Hardened armor counts only when nanofiber skin is not level 1.
		if(oSquad.ass_nanofiber_skin==1){
			m=20*oSquad.Armor/100;
			oSquad.Armor =oSquad.Armor+m;
		}
		else if(oSquad.ass_hardened_armor==1)
		{
			m=5*oSquad.Armor/100;
			oSquad.Armor =oSquad.Armor+m;
		}
		else if(oSquad.ass_hardened_armor==2)
		{
			m=15*oSquad.Armor/100;
			oSquad.Armor =oSquad.Armor+m;
		}
		
		if(oSquad.re_fiberPlatig==1){
			m=15*oSquad.Armor/100;
			oSquad.Armor =oSquad.Armor+m;
		}
		
		if(oSquad.spr_plassteel_armor==1){
			m=5*oSquad.Armor/100;
			oSquad.Armor =oSquad.Armor+m;
		}
		else if(oSquad.spr_plassteel_armor==2)
		{
			m=10*oSquad.Armor/100;
			oSquad.Armor =oSquad.Armor+m;
		}
		
		if(oSquad.Rev_techArmor==1){
			m=15*oSquad.Armor/100;
			oSquad.Armor =oSquad.Armor+m;
		}
		if(oSquad.north_toughSkin==1){
			m=20*oSquad.Armor/100;
			oSquad.Armor=oSquad.Armor+m;
		}
	}
	
	virtual public void ResetSkills(tsquad oSquad)
	{
		// Restores values saved by the latest UpdateSkills.
		oSquad.Health=oSquad.nHealth;
		oSquad.Armor=oSquad.nArmor;
	}
	
}
