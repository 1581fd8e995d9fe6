/*
 * Draws the hangar's equipment-for-sale and personnel-for-hire lists with Unity's immediate-mode
 * GUI, and counts units by type range. Each list row tests the mouse against its rectangle after
 * turning Unity's bottom-up mouse y into GUI top-down y, highlights the hovered row and shows its
 * price green or red against PlayerCredits. A left-button release on a hire row stores its index
 * in ShowSquadDetails, and while that index is zero or more, each call draws the details panel for
 * it. The counters find squads by the name "Squad" plus an index, or walk prefab arrays, and tally
 * entries with DEAD 0.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

	/// <summary>
	/// Here x and y are the top-left corner in GUI coordinates. The x bounds are strict while the y
	/// bounds are inclusive. With a screen height of 600, y=100 and size2=28, a mouse y of 490
	/// gives ycorrected 110, which is inside.
	/// </summary>
	public   bool 	mouseInsideSlot (int x, int y, int size1,int size2)
	{
		bool returnvalue = false;
		
		if(Input.mousePosition.x>x)
			if(Input.mousePosition.x<x+size1)
			{
				float	ycorrected = Screen.height-Input.mousePosition.y;
			
				if(ycorrected>=y)
					if(ycorrected<=y+size2)
						returnvalue = true;
			}
		return returnvalue;
	}
	
	/// <summary>
	/// Here x and y are distances in from the right and bottom screen edges. With Screen.width 1024
	/// and x=324, the region starts at 700 and ends before 700+size1.
	/// </summary>
	public bool	mouseInside(int x, int y, int size1, int size2)
	{
		bool returnvalue = false;
		
		if (Input.mousePosition.x>Screen.width-x)
		if(Input.mousePosition.x<Screen.width-x+size1)
		{
			float	ycorrected = Screen.height-Input.mousePosition.y;
			
			if(ycorrected>=Screen.height-y)
				if(ycorrected<=Screen.height-y+size2)
				{
					returnvalue = true;
				}
		}
		
		return returnvalue;
	}



	public	void	Show_Equipment_toBuy_List()
	{
		
		GUI.skin.font = aFont16;
		if (LANG == 0)
		{
			GUI.Label(new Rect(Screen.width-327+0, 111+13, 208, 164), "Available Equipment");
			GUI.Label(new Rect(Screen.width-327+0+186, 111+13, 208, 164), "Price");
		}
		
		// aCoord grows by 30 only for rows that are drawn, so skipped -1 entries leave no gap.
		int		aCoord = 0;
		int		mouseON  =0;
		

		
		for (int i=0; i<randomEquipmentGenerated; i++)
		{
			if(myEquipmentToBuy[i] != -1)
			{
				
				mouseON = 0;
				// The hover zone is 140 pixels wide, narrower than the 260-wide highlight bar.
				if(Input.mousePosition.x>Screen.width-324)
					if(Input.mousePosition.x<Screen.width-324+140)
					{
						float	ycorrected = Screen.height-Input.mousePosition.y;
					
						if(ycorrected>178+aCoord)
							if(ycorrected<178+aCoord+28)
							{
								GUI.DrawTexture(new Rect(Screen.width-332,178-4+aCoord,260, 28), whiteBarTexture,ScaleMode.ScaleToFit, true);
								mouseON = 1;
							}
					}
				
				
				if(mouseON==1)
					GUI.color = Color.black;
				else
					GUI.color = Color.white;
				
				// Codes other than 1 to 4 keep priceEq at 0, so they show no name, a price of 0,
				// and always take the setGreen branch.
				int	priceEq = 0;
				if(myEquipmentToBuy[i]==1)
				{
					if(LANG == 0)GUI.Label(new Rect(Screen.width-324, 178+aCoord, 300, 200), "Shield I");
					priceEq = 1000;
				}
				else if(myEquipmentToBuy[i]==2)
				{
					if(LANG == 0)GUI.Label(new Rect(Screen.width-324, 178+aCoord, 300, 200), "Shield II");
					priceEq = 1600;
				}
				else	if(myEquipmentToBuy[i]==3)
				{
					if(LANG == 0)GUI.Label(new Rect(Screen.width-324, 178+aCoord, 300, 200), "Acc MK40");
					priceEq = 850;
				}
				else	if(myEquipmentToBuy[i]==4)
				{
					if(LANG == 0)GUI.Label(new Rect(Screen.width-324, 178+aCoord, 300, 200), "Cpu 20");
					priceEq = 2000;
				}
				
				if(PlayerCredits>=priceEq)
					setGreen();
				else setRed();
				
				
				GUI.Label(new Rect(Screen.width-324+187, 178+aCoord, 300, 200), 	priceEq.ToString());
				
				
				// The colour is reset here so that later GUI calls are not tinted.
				GUI.color = Color.white;
				
				aCoord +=30;
			}
		}
		
		
		GUI.skin.font = aFont12;
	}
	

	public void	Show_toHire_List()
	{
		GUI.skin.font = aFont16;
		if (LANG == 0)
		{
			GUI.Label(new Rect(Screen.width-327+90+39, 111, 208, 164), "Available");
			GUI.Label(new Rect(Screen.width-327+90+40, 111+20, 208, 164), "Personnel");
		}
		

		
		
		
		int		aCoord = 0;
		int		mouseON  =0;
		

		
		for (int i=0; i<randomSquad_num; i++)
		{
			
			// mySquadforHire needs at least randomSquad_num entries, each carrying a tsquad
			// component. Rows whose activo is not 1 are not drawn.
			tsquad GO = (tsquad)mySquadforHire[i].GetComponent(typeof(tsquad));
			
			if(GO.activo ==1)
			{
				
				mouseON = 0;
				if(Input.mousePosition.x>Screen.width-324+60)
					if(Input.mousePosition.x<Screen.width-324+140+130)
						if(NoCLICK_GUI==0)
					{
						float	ycorrected = Screen.height-Input.mousePosition.y;
					
						if(ycorrected>178+aCoord)
							if(ycorrected<178+aCoord+28)
							{
								GUI.DrawTexture(new Rect(Screen.width-332+70,178-4+aCoord,227, 28), whiteBarTexture,ScaleMode.ScaleToFit, true);
								mouseON = 1;
								
								// The selection happens on the release of the left button (button
								// 0), not on the press.
								if(Event.current.type == EventType.MouseUp && Event.current.button == 0)
								{
								ShowSquadDetails = i;
								}
							}
					}
				
				
				if(mouseON==1)
					GUI.color = Color.black;
				else
					GUI.color = Color.white;
				
	
				GUI.Label(new Rect(Screen.width-324+70, 178+aCoord, 300, 200), GO.Name);
					
				
				if(PlayerCredits>=GO.buyPrice)
					setGreen();
				else setRed();
				
				
				GUI.Label(new Rect(Screen.width-324+187+37, 178+aCoord, 300, 200), 	GO.buyPrice.ToString());
				
				
				GUI.color = Color.white;
				
				aCoord +=30;
			}
		}
		
		
		GUI.skin.font = aFont12;
		
		
		
		// The index stays set after the click, so the panel keeps drawing on every call until
		// ShowSquadDetails is set below zero.
		if(ShowSquadDetails>=0)
		{
			
			
			GUI.DrawTexture(new Rect(0,198,476, 287), squad_to_Hire_GUI,ScaleMode.ScaleToFit, true);
			ShowCurrent_toHire_Details((tsquad)mySquadforHire[ShowSquadDetails].GetComponent(typeof(tsquad)));
			
		}
	}	



/// <summary>
/// Counts mechs with Type above 100 and DEAD 0. Unlike the squad counters, it does not check
/// activo.
/// </summary>
public int		checkNumberMechs()
{
	int  retval =0;
	
	for (int i=0; i<Total_num_Mechs; i++)
	{
		        		tmech TT = (tmech)myMechPrefabs[i].GetComponent(typeof(tmech));
    
				if(TT.Type>100)
				if(TT.DEAD ==0)   retval++;
	}
	
	return	retval;

}

	
	
	
public int	checkLights()
{
	int  retval =0;
	
	for (int i=0; i<Total_num_Squads; i++)
	{
	string	GOname = "Squad"+i;
	// Names with no matching object are skipped, so gaps in the numbering do not stop the count.
	GameObject GO = GameObject.Find(GOname); 
		if(GO)
		{
		        		tsquad TT = (tsquad)GO.GetComponent(typeof(tsquad));
    
				if(TT.activo ==1)
				if(TT.DEAD ==0)
				if(TT.Type ==0 || TT.Type ==1 || TT.Type ==2 || TT.Type ==3 || TT.Type ==4 || TT.Type ==5 || TT.Type ==6 || TT.Type ==7 || TT.Type ==8)
					retval++;
		}
	}
	
	return	retval;

}
public int	checkMedium()
{
	int  retval =0;
	
	for (int i=0; i<Total_num_Squads; i++)
	{
	string	GOname = "Squad"+i;
	GameObject GO = GameObject.Find(GOname); 
		if(GO)
		{
		        		tsquad TT = (tsquad)GO.GetComponent(typeof(tsquad));
    
				if(TT.activo ==1)
				if(TT.DEAD ==0)

				if(TT.Type ==9 || TT.Type ==10 || TT.Type ==11 || TT.Type ==12 || TT.Type ==13 || TT.Type ==14 || TT.Type ==15)
					retval++;
		}
	}
	
	return	retval;

}


public int	checkHeavy()
{
	int  retval =0;
	
	for (int i=0; i<Total_num_Squads; i++)
	{
	string	GOname = "Squad"+i;
	GameObject GO = GameObject.Find(GOname); 
		if(GO)
		{
		        		tsquad TT = (tsquad)GO.GetComponent(typeof(tsquad));
    
				if(TT.activo ==1)
				if(TT.DEAD ==0)
				if(TT.Type ==16 || TT.Type ==17 || TT.Type ==18 || TT.Type ==19 || TT.Type ==20 || TT.Type ==21 || TT.Type ==22)
					retval++;
		}
	}
	
	return	retval;

}


public int	checkFactions()
{
	int  retval =0;
	
	for (int i=0; i<Total_num_Squads; i++)
	{
	string	GOname = "Squad"+i;
	GameObject GO = GameObject.Find(GOname); 
		if(GO)
		{
		        		tsquad TT = (tsquad)GO.GetComponent(typeof(tsquad));
    
				if(TT.activo ==1)
				if(TT.DEAD ==0)
				if(TT.Type >=30 && TT.Type <=65)
					retval++;
		}
	}
	
	return	retval;

}


public int		CheckEngineers()
{
	int  retval =0;
	
	for (int i=0; i<Total_num_Squads; i++)
	{
	string	GOname = "Squad"+i;
	GameObject GO = GameObject.Find(GOname); 
		if(GO)
		{
		        		tsquad TT = (tsquad)GO.GetComponent(typeof(tsquad));
    
				if(TT.activo ==1)
				if(TT.DEAD ==0)
				if(TT.Type ==23)
					retval++;
		}
	}
	
	return	retval;

}



public int		CheckPilots()
{
	int retval = 0;
	
	// The loop bound is fixed at 10, so myPilotsPrefabs must hold at least 10 entries.
	for (int i=0; i<10; i++)
	{
		
		tsquad PP = (tsquad)myPilotsPrefabs[i].GetComponent(typeof(tsquad));
    
		if(PP.activo ==1)
			if(PP.DEAD ==0)
			if(PP.Type ==23)
					retval ++;
		
		
	}
	return retval;
}



}
