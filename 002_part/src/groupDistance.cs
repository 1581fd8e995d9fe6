/*
 * Every frame, measures the distance from camera M to this object and switches up to 53 assigned
 * renderers on when it is under cullDistance and off otherwise. G1 serves as the group's state:
 * renderers are turned on only when G1 is assigned and currently disabled, and turned off only
 * when G1 is assigned and enabled, so an unassigned G1 leaves every renderer untouched. The slots
 * are nested in three tiers: G21 to G53 are reached only if G20 is assigned, and G42 to G53 only
 * if G41 is assigned as well.
 */
using UnityEngine;

[System.Serializable]
public class groupDistance : MonoBehaviour {
    //This script checks the player distance to the Gameobject and disables
	//its renderers if they are further away than a specific
	//distance.


	public Renderer G1;
	public Renderer G2;
	public Renderer G3;

	public Renderer G4;
	public Renderer G5;
	public Renderer G6;

	public Renderer G7;
	public Renderer G8;
	public Renderer G9;

	public Renderer G10;
	public Renderer G11;
	public Renderer G12;

	public Renderer G13;
	public Renderer G14;
	public Renderer G15;

	public Renderer G16;
	public Renderer G17;
	public Renderer G18;

	public Renderer G19;
	public Renderer G20;
	public Renderer G21;

	public Renderer G22;
	public Renderer G23;
	public Renderer G24;


	public Renderer G25;
	public Renderer G26;
	public Renderer G27;

	public Renderer G28;
	public Renderer G29;
	public Renderer G30;

	public Renderer G31;
	public Renderer G32;
	public Renderer G33;

	public Renderer G34;
	public Renderer G35;
	public Renderer G36;

	public Renderer G37;
	public Renderer G38;
	public Renderer G39;
	public Renderer G40;

	public Renderer G41;
	public Renderer G42;
	public Renderer G43;
	public Renderer G44;

	public Renderer G45;
	public Renderer G46;
	public Renderer G47;
	public Renderer G48;

	public Renderer G49;
	public Renderer G50;
	public Renderer G51;
	public Renderer G52;

	public Renderer G53;
	

    /// <summary>
    /// Must be assigned, since Update reads its transform every frame.
    /// </summary>
    public Camera M;
    /// <summary>
    /// Compared with a strict less-than, so at exactly 120 units the renderers are hidden.
    /// </summary>
    public int cullDistance = 120;
	
	
	public virtual void  Update (){
	//Has to be on update for group to check
    var isShown = true;
	 var distance =Vector3.Distance(M.transform.position , transform.position);
	 // With cullDistance 120, a camera 100 units away enables the group, while one 150 units away
	 // disables it.
	 if(distance < cullDistance)
	  {
		// Only a disabled G1 triggers the enable pass; if G1 is already on, the pass is skipped
		// even if other renderers in the group are off.
		if(G1) { if(!G1.enabled)  { G1.enabled = true;
		  	if(G2)   G2.enabled = true;
		  	if(G3)   G3.enabled = true;
		  	
		  	if(G4)   G4.enabled = true;
		  	if(G5)   G5.enabled = true;
		  	if(G6)   G6.enabled = true;
		  	
		  	if(G7)   G7.enabled = true;
		  	if(G8)   G8.enabled = true;
		  	if(G9)   G9.enabled = true;
		  	
		  	if(G10)   G10.enabled = true;
		  	if(G11)   G11.enabled = true;
		  	if(G12)   G12.enabled = true;
		  	
		  	if(G13)   G13.enabled = true;
		  	if(G14)   G14.enabled = true;
		  	if(G15)   G15.enabled = true;
		  	
		  	if(G16)   G16.enabled = true;
		  	if(G17)   G17.enabled = true;
		  	if(G18)   G18.enabled = true;
		  	
		  	if(G19)   G19.enabled = true;
		  	// Everything from G21 through G53 sits inside this block, so leaving G20 empty leaves
		  	// those slots alone.
		  	if(G20)  { G20.enabled = true;
		  	if(G21)   G21.enabled = true;
		  	if(G22)   G22.enabled = true;
		  	if(G23)   G23.enabled = true;
		  	
		  	if(G24)   G24.enabled = true;
		  	if(G25)   G25.enabled = true;
		  	if(G26)   G26.enabled = true;
		  	
		  	if(G27)   G27.enabled = true;
		  	if(G28)   G28.enabled = true;
		  	if(G29)   G29.enabled = true;
		  	
		  	if(G30)   G30.enabled = true;
		  	if(G31)   G31.enabled = true;
		  	if(G32)   G32.enabled = true;
		  	
		  	if(G33)   G33.enabled = true;
		  	if(G34)   G34.enabled = true;
		  	if(G35)   G35.enabled = true;
		  	
		  	if(G36)   G36.enabled = true;
		  	if(G37)   G37.enabled = true;
		  	if(G38)   G38.enabled = true;
		  	if(G39)   G39.enabled = true;
		  	if(G40)   G40.enabled = true;
		  	
		  	// G42 through G53 are enabled only when G41 is assigned.
		  	if(G41)   { G41.enabled = true;
		  	if(G42)   G42.enabled = true;
		  	if(G43)   G43.enabled = true;
		  	if(G44)   G44.enabled = true;
		  	if(G45)   G45.enabled = true;
		  	
		  	if(G46)   G46.enabled = true;
		  	if(G47)   G47.enabled = true;
		  	if(G48)   G48.enabled = true;
		  	
		  	if(G49)   G49.enabled = true;
		  	if(G50)   G50.enabled = true;
		  	if(G51)   G51.enabled = true;
		  	
		  	if(G52)   G52.enabled = true;
		  	if(G53)   G53.enabled = true;
		  	 }
			} 
		  }
		} //end if has Meshrenderer and is already disabled
		
	}
	else
	 {
		 // Runs once per transition: after G1 is switched off, later frames out of range skip this
		 // block.
		 if(G1 && G1.enabled == isShown) {
		  	if(G1)  G1.enabled = false;
		  	if(G2)  G2.enabled = false;
		  	if(G3)  G3.enabled = false;
		  	
		  	if(G4)  G4.enabled = false;
		  	if(G5)  G5.enabled = false;
		  	if(G6)  G6.enabled = false;
		  	
		  	if(G7)  G7.enabled = false;
		  	if(G8)  G8.enabled = false;
		  	if(G9)  G9.enabled = false;
		  	
		  	if( G10)  G10.enabled = false;
		  	if( G11)  G11.enabled = false;
		  	if( G12)  G12.enabled = false;
		  	
		  	if( G13)  G13.enabled = false;
		  	if( G14)  G14.enabled = false;
		  	if( G15)  G15.enabled = false;
		  	
		  	if( G16)  G16.enabled = false;
		  	if( G17)  G17.enabled = false;
		  	if( G18)  G18.enabled = false;
		  	
		  	if( G19)  G19.enabled = false;
		  	// Same nesting as the enable pass, so G21 to G53 are disabled only when G20 is
		  	// assigned.
		  	if( G20) { G20.enabled = false;
		  	if( G21)  G21.enabled = false;
		  	if( G22)  G22.enabled = false;
		  	if( G23)  G23.enabled = false;
		  	
		  	if( G24)  G24.enabled = false;
		  	if( G25)  G25.enabled = false;
		  	if( G26)  G26.enabled = false;
		  	
		  	if( G27)  G27.enabled = false;
		  	if( G28)  G28.enabled = false;
		  	if( G29)  G29.enabled = false;
		  	
		  	if( G30)  G30.enabled = false;
		  	if( G31)  G31.enabled = false;
		  	if( G32)  G32.enabled = false;
		  	
		  	if( G33)  G33.enabled = false;
		  	if( G34)  G34.enabled = false;
		  	if( G35)  G35.enabled = false;
		  	
		  	if( G36)  G36.enabled = false;
		  	if( G37)  G37.enabled = false;
		  	if( G38)  G38.enabled = false;
		  	if( G39)  G39.enabled = false;
		  	if( G40)  G40.enabled = false;
		  	
		  	// G42 to G53 are disabled only when G41 is assigned.
		  	if( G41)  { G41.enabled = false;
		  	if( G42)  G42.enabled = false;
		  	if( G43)  G43.enabled = false;
		  	if( G44)  G44.enabled = false;
		  	if( G45)  G45.enabled = false;
		  	
		  	if( G46)  G46.enabled = false;
		  	if( G47)  G47.enabled = false;
		  	if( G48)  G48.enabled = false;
		  	
		  	if( G49)  G49.enabled = false;
		  	if( G50)  G50.enabled = false;
		  	if( G51)  G51.enabled = false;
		  	
		  	if( G52)  G52.enabled = false;
		  	if( G53)  G53.enabled = false;
		  	
		  	 }
		  }
	 	}
	 }
  } //end
}
