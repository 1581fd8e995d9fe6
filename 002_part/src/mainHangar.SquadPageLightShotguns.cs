/*
 * Draws the hangar page for a light assault squad armed with shotguns, using Unity's
 * immediate-mode GUI. It does this by reading the active squad's tsquad component and showing its
 * stats as labels and rows of green or gray bar segments. It also shows plus buttons that spend
 * the squad's upgrade points. Hover is found from Input.mousePosition, and a click from the
 * current GUI event. Each click calls SaveOriginalXP, spends a point, raises one stat and bumps a
 * matching undo counter plus undo_button, all of which live on the shared mainHangar instance. The
 * GUI calls mean the method has to run during a GUI pass.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	    
	/// <summary>
	/// Redraws the whole page on every call and keeps no per-call state of its own, so every value
	/// shown is read fresh from the squad component. Only the blink timer and the undo fields carry
	/// over between calls.
	/// </summary>
	public virtual void  Render_Shotguns (){	
		// Called before anything else on this page, so whatever it draws sits underneath the
		// shotgun panel and stat sheet drawn below.
		ShowEquipment_LightAssault();

		
		// The weapon panel and the icon are anchored to the right edge through Screen.width, so
		// they follow the window width. The stat sheet further down uses fixed left-side
		// coordinates.
		GUI.DrawTexture( new Rect(Screen.width - 152,187,152,100),weaponConfig,ScaleMode.StretchToFill,true);		

		GUI.DrawTexture( new Rect((Screen.width-111-4-6),208,76,21),Shotgun_icon,ScaleMode.StretchToFill,true);	

		// setTitleColor and setWhite switch the label color between headings and values. They are
		// called in pairs around the text that follows.
		setTitleColor();			
		// Many fixed English strings are drawn only when LANG is 0. Any other LANG value leaves
		// these labels out, while the numbers and bars are still drawn.
		if(LANG==0)GUI.Label (new Rect(Screen.width-138-2, 240 , 208 , 164),"Combat Shotgun");			
		setWhite();
		if(LANG==0)GUI.Label (new Rect(Screen.width-138-2, 255 , 208 , 164),"Damage : 38/20");	
		setTitleColor();
		// This label is drawn regardless of LANG, unlike the weapon name and damage lines above
		// it.
		GUI.Label (new Rect(Screen.width-138, 211 , 208 , 164),"6x");
		// Switches to the larger font for the squad header. The font is set back to aFont12 before
		// the stat rows below.
		GUI.skin.font = aFont16;
				
		// Looks up the squad shown on this page by activeSquad_id. The id has to be a valid index
		// into mySquadPrefabs, and that prefab has to carry a tsquad component, or this line fails
		// before any stat is drawn.
		tsquad squad = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
		string c1 = squad.Name;		
	 
	 
		setWhite();
		// Both ids are zero-based, so one is added for display. For example, activeSquad_id 0 and
		// numSquads_id 2 show "1/3".
		int cc = activeSquad_id + 1;
		int cn = numSquads_id + 1;
		if(LANG==0)GUI.Label (new Rect(17, 234 , 408 , 164), "Infantry Squads: "+ cc + "/" + cn );	

		setTitleColor();
		// The squad's Name is shown after a fixed rank prefix, and this line does not depend on
		// LANG.
		GUI.Label (new Rect(15, 259 , 208 , 164), "CAPTAIN "+c1);	
		if(LANG==0)GUI.Label (new Rect(15, 289 , 208 , 164), "ASSAULT SQUAD");	
	 
		GUI.skin.font = aFont12;

		// Called after the header and before the stat labels, with the font already set to
		// aFont12.
		Assault_Info();
		
		setTitleColor();		
		if(LANG==0)GUI.Label (new Rect(174, 321 , 208 , 164), "Health");
		if(LANG==0)GUI.Label (new Rect(174, 359 , 208 , 164), "Armor");
		if(LANG==0)GUI.Label (new Rect(174, 398 , 208 , 164), "Accuracy");

		if(LANG==0)GUI.Label (new Rect(142, 436 , 118 , 164), "Short Range");	
		if(LANG==0)GUI.Label (new Rect(163, 450 , 118 , 164), "Bonus");	
		
		if(LANG==0)GUI.Label (new Rect(142, 477 , 118 , 164), "Long Range");	
		if(LANG==0)GUI.Label (new Rect(163, 491 , 118 , 164), "Bonus");		
		
		if(LANG==0)GUI.Label (new Rect(140, 521 , 118 , 164), "Cover Bonus");	
	 		
		// The labels in this block are the left-hand captions; the numbers for them are drawn
		// further down at matching y positions.
		if(LANG==0)GUI.Label (new Rect(18, 563 , 208 , 164), "Experience : ");	
		if(LANG==0)GUI.Label (new Rect(18, 591 , 208 , 164), "Total Kills : ");	
		if(LANG==0)GUI.Label (new Rect(18, 619 , 208 , 164), "Number Missions : ");	
		if(LANG==0)GUI.Label (new Rect(18, 647 , 208 , 164), "Command Points: ");			

		// White is only switched on when LANG is 0, so for other languages the numeric values
		// below keep the title color set earlier.
		if(LANG==0)setWhite();
		// Each value is shown against the cap that the upgrade buttons below use for that stat:
		// Health 180, Armor 230, Accuracy 80, ShortRange and LongRange 10, Cover 100.
		GUI.Label (new Rect(80, 373 , 208 , 164), squad.Armor.ToString()+"/230");	
		GUI.Label (new Rect(80, 333 , 208 , 164), squad.Health.ToString()+"/180");	
		GUI.Label (new Rect(87, 412 , 208 , 164), squad.Accuracy.ToString()+"/80");		
		
		GUI.Label (new Rect(68, 453 , 208 , 164), squad.ShortRange.ToString()+"/10");	
		GUI.Label (new Rect(68, 494 , 208 , 164), squad.LongRange.ToString()+"/10");
		GUI.Label (new Rect(63, 535 , 208 , 164), squad.Cover.ToString()+"/100");	

		// Picks the next experience threshold above the current value. For example, 2500 falls in
		// the 2000–3999 band and shows "2500/4000". At 12000 or more, only the raw number is
		// shown.
		if(squad.Experience < 1000)
			GUI.Label (new Rect(107, 563 , 208 , 164), squad.Experience.ToString()+"/1000");
		else if(squad.Experience >=1000 && squad.Experience < 2000)
			GUI.Label (new Rect(107, 563 , 208 , 164), squad.Experience.ToString()+"/2000");
		else if(squad.Experience >=2000 && squad.Experience < 4000)
			GUI.Label (new Rect(107, 563 , 208 , 164), squad.Experience.ToString()+"/4000");
		else if(squad.Experience >=4000 && squad.Experience < 8000)
			GUI.Label (new Rect(107, 563 , 208 , 164), squad.Experience.ToString()+"/8000");
		else if(squad.Experience >=8000 && squad.Experience < 12000)
			GUI.Label (new Rect(107, 563 , 208 , 164), squad.Experience.ToString()+"/12000");
		else
			GUI.Label (new Rect(107, 563 , 208 , 164), squad.Experience.ToString());
		
		GUI.Label (new Rect(97, 591 , 208 , 164), squad.TotalKills.ToString());	
		GUI.Label (new Rect(141, 619 , 208 , 164), squad.NumberMissions.ToString());	
		// The value written next to the "Command Points" caption is the squad's usePrice field.
		GUI.Label (new Rect(151, 647 , 208 , 164), squad.usePrice.ToString());	
		
		// The bar rows are built from 6-pixel-wide segments laid out every 7 pixels from x=51. For
		// Health, the first nine segments are always green, and eight more turn green at 110, 120
		// and so on up to 180.
		GUI.DrawTexture( new Rect(51,324,6,14),greenBar,ScaleMode.StretchToFill,true);	
		GUI.DrawTexture( new Rect(58,324,6,14),greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture( new Rect(65,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(72,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(79,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(86,324,6,14),greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture( new Rect(93,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(100,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(107,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		// Each of these segments checks one threshold on its own. For example, Health 135 lights
		// the segments for 110, 120 and 130 and leaves the five from 140 upward gray, giving 12
		// green out of 17.
		if(squad.Health>=110)GUI.DrawTexture( new Rect(114,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(114,324,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Health>=120)GUI.DrawTexture( new Rect(121,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(121,324,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Health>=130)GUI.DrawTexture( new Rect(128,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(128,324,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Health>=140)GUI.DrawTexture( new Rect(135,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(135,324,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Health>=150)GUI.DrawTexture( new Rect(142,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(142,324,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Health>=160)GUI.DrawTexture( new Rect(149,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(149,324,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Health>=170)GUI.DrawTexture( new Rect(156,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(156,324,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Health>=180)GUI.DrawTexture( new Rect(163,324,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(163,324,6,14),grayBar,ScaleMode.StretchToFill,true);	
		
		// Armor uses the same 17-segment layout as Health. The first nine segments are always
		// green, and the other eight step by 10 from 160 to 230.
		GUI.DrawTexture( new Rect(51,363,6,14),greenBar,ScaleMode.StretchToFill,true);	
		GUI.DrawTexture( new Rect(58,363,6,14),greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture( new Rect(65,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(72,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(79,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(86,363,6,14),greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture( new Rect(93,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(100,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(107,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		// For example, Armor 200 lights the segments for 160 through 200, which is five, and
		// leaves 210, 220 and 230 gray.
		if(squad.Armor>=160)GUI.DrawTexture( new Rect(114,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(114,363,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Armor>=170)GUI.DrawTexture( new Rect(121,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(121,363,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Armor>=180)GUI.DrawTexture( new Rect(128,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(128,363,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Armor>=190)GUI.DrawTexture( new Rect(135,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(135,363,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Armor>=200)GUI.DrawTexture( new Rect(142,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(142,363,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Armor>=210)GUI.DrawTexture( new Rect(149,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(149,363,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Armor>=220)GUI.DrawTexture( new Rect(156,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(156,363,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Armor>=230)GUI.DrawTexture( new Rect(163,363,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(163,363,6,14),grayBar,ScaleMode.StretchToFill,true);	
		
		// Accuracy has ten segments that are always green (x 51 to 114), followed by seven that
		// depend on the value, for 17 in total.
		GUI.DrawTexture( new Rect(51,402,6,14),greenBar,ScaleMode.StretchToFill,true);	
		GUI.DrawTexture( new Rect(58,402,6,14),greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture( new Rect(65,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(72,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(79,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(86,402,6,14),greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture( new Rect(93,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(100,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(107,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		GUI.DrawTexture( new Rect(114,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		
		// This first test is strict, so Accuracy exactly 50 leaves this segment gray. The later
		// tests use >= in steps of 5 up to 80.
		if(squad.Accuracy>50)GUI.DrawTexture( new Rect(121,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(121,402,6,14),grayBar,ScaleMode.StretchToFill,true);		

		if(squad.Accuracy>=55)GUI.DrawTexture( new Rect(128,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(128,402,6,14),grayBar,ScaleMode.StretchToFill,true);			
		if(squad.Accuracy>=60)GUI.DrawTexture( new Rect(135,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(135,402,6,14),grayBar,ScaleMode.StretchToFill,true);			
		if(squad.Accuracy>=65)GUI.DrawTexture( new Rect(142,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(142,402,6,14),grayBar,ScaleMode.StretchToFill,true);			
		if(squad.Accuracy>=70)GUI.DrawTexture( new Rect(149,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(149,402,6,14),grayBar,ScaleMode.StretchToFill,true);				
		if(squad.Accuracy>=75)GUI.DrawTexture( new Rect(156,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(156,402,6,14),grayBar,ScaleMode.StretchToFill,true);			
		if(squad.Accuracy>=80)GUI.DrawTexture( new Rect(163,402,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(163,402,6,14),grayBar,ScaleMode.StretchToFill,true);	

		// ShortRange and LongRange light one segment per point, ten segments from x=51 to 114. For
		// example, ShortRange 4 lights the first four.
		if(squad.ShortRange>=1)GUI.DrawTexture( new Rect(51,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(51,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.ShortRange>=2)GUI.DrawTexture( new Rect(58,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(58,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.ShortRange>=3)GUI.DrawTexture( new Rect(65,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(65,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.ShortRange>=4)GUI.DrawTexture( new Rect(72,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(72,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.ShortRange>=5)GUI.DrawTexture( new Rect(79,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(79,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.ShortRange>=6)GUI.DrawTexture( new Rect(86,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(86,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.ShortRange>=7)GUI.DrawTexture( new Rect(93,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(93,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.ShortRange>=8)GUI.DrawTexture( new Rect(100,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(100,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.ShortRange>=9)GUI.DrawTexture( new Rect(107,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(107,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.ShortRange>=10)GUI.DrawTexture( new Rect(114,443,6,14),greenBar,ScaleMode.StretchToFill,true);		
		else GUI.DrawTexture( new Rect(114,443,6,14),grayBar,ScaleMode.StretchToFill,true);	
		
		// Same one-segment-per-point rule as the short range row, drawn 40 pixels lower.
		if(squad.LongRange>=1)GUI.DrawTexture( new Rect(51,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(51,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.LongRange>=2)GUI.DrawTexture( new Rect(58,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(58,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.LongRange>=3)GUI.DrawTexture( new Rect(65,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(65,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.LongRange>=4)GUI.DrawTexture( new Rect(72,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(72,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.LongRange>=5)GUI.DrawTexture( new Rect(79,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(79,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.LongRange>=6)GUI.DrawTexture( new Rect(86,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(86,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.LongRange>=7)GUI.DrawTexture( new Rect(93,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(93,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.LongRange>=8)GUI.DrawTexture( new Rect(100,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(100,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.LongRange>=9)GUI.DrawTexture( new Rect(107,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(107,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.LongRange>=10)GUI.DrawTexture( new Rect(114,483,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(114,483,6,14),grayBar,ScaleMode.StretchToFill,true);	
		
		// Cover lights one segment per 10 points. For example, Cover 35 lights three segments, for
		// 10, 20 and 30.
		if(squad.Cover>=10)GUI.DrawTexture( new Rect(51,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(51,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Cover>=20)GUI.DrawTexture( new Rect(58,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(58,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Cover>=30)GUI.DrawTexture( new Rect(65,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(65,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Cover>=40)GUI.DrawTexture( new Rect(72,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(72,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Cover>=50)GUI.DrawTexture( new Rect(79,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(79,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Cover>=60)GUI.DrawTexture( new Rect(86,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(86,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Cover>=70)GUI.DrawTexture( new Rect(93,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(93,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Cover>=80)GUI.DrawTexture( new Rect(100,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(100,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Cover>=90)GUI.DrawTexture( new Rect(107,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(107,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
		if(squad.Cover>=100)GUI.DrawTexture( new Rect(114,523,6,14),greenBar,ScaleMode.StretchToFill,true);			
		else GUI.DrawTexture( new Rect(114,523,6,14),grayBar,ScaleMode.StretchToFill,true);	
				
				
		// Upgrade buttons are active only while the squad has points to spend. Otherwise the else
		// branch at the end draws all six buttons in their gray form.
		if(squad.upgradePoints > 0){
			
			// CHECK UPGRADE BUTTONS
			int mouseOver = 0;
			// Filled from the mouse's vertical position in each stat block below, after converting
			// it to GUI coordinates.
			float y1;
			// The button is live only while the stat is below its cap. At the cap, the gray button
			// is drawn and no hover or click is checked.
			if(squad.Health < 180){
				// The horizontal hit test is strict on both sides, so x must be between 12 and 48
				// exclusive. That roughly covers the 36-pixel-wide button at x=12.
				if(Input.mousePosition.x > 12)
					if(Input.mousePosition.x < 48){
					// Input.mousePosition counts y upward from the bottom of the screen while GUI
					// rects count downward from the top, so the height is subtracted to compare
					// against GUI rows.
					y1 = Screen.height - Input.mousePosition.y;
					// A 30-pixel band, inclusive at both ends, that lines up with the Health
					// button drawn at y=310.
					if(y1 >= 319 && y1 <= 349){
						// Records the hover so the highlighted button image is drawn below instead
						// of the normal one.
						mouseOver = 1;
						// SHOW SIDE BAR
						GUI.DrawTexture( new Rect(56,150,269,80),toolTip_Window);		
						if(LANG==0)GUI.Label (new Rect(73, 160 , 538 , 164), "FITNESS PROGRAM ");
						if(LANG==0)GUI.Label (new Rect(73, 192 , 538 , 164), "Increase the squad member's health.");					
						
						// CHECK IF PLAYER CLICKED		
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){	
							// SaveOriginalXP is called before the squad is changed, on every
							// click, ahead of the point being spent.
							SaveOriginalXP();
							// Spends one point and raises Health by 10. undo_health counts these
							// clicks and undo_button is set to 1, so the shared undo fields keep
							// track of how many steps went to this stat.
							squad.upgradePoints--;
							squad.Health += 10;							
							undo_health++;
							// The click is read from Event.current, so it acts only on the
							// left-button MouseDown event. Hover drawing, by contrast, happens on
							// every pass.
							undo_button = 1;
						}		
					}										
				}				

				// The normal or hover image is chosen after the hit test, using the mouseOver
				// value set above.
				if(mouseOver == 0)GUI.DrawTexture( new Rect(12,310,36,42),hangar_add,ScaleMode.StretchToFill,true);			
				else GUI.DrawTexture( new Rect(12,310,36,42),hangar_add_over,ScaleMode.StretchToFill,true);											
			}
			else GUI.DrawTexture( new Rect(12,310,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
				
			// INFO ARMOR
			if(squad.Armor < 230){	
				// mouseOver is reset for every stat so a hover over one button does not highlight
				// the next.
				mouseOver = 0;
				if(Input.mousePosition.x > 12)
					if(Input.mousePosition.x < 48){
					// Same flip from screen to GUI coordinates as for Health.
					y1 = Screen.height - Input.mousePosition.y;
					// Hit band for the Armor button drawn at y=349.
					if(y1 >= 358 && y1 <= 388){
						mouseOver = 1;
						// SHOW SIDE BAR
						GUI.DrawTexture( new Rect(56,190,269,80),toolTip_Window);		
						if(LANG==0)GUI.Label (new Rect(73, 200 , 538 , 164), "UPGRADED PERSONAL ARMOR ");
						if(LANG==0)GUI.Label (new Rect(73, 232 , 538 , 164), "Increase the squad member's armor.");					
						
						// CHECK IF PLAYER CLICKED		
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
							// An Armor click adds 10 and counts one step in undo_armor.
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.Armor += 10;							
							undo_armor++;
							undo_button = 1;
						}		
					}
				}
				
				if(mouseOver == 0)GUI.DrawTexture( new Rect(12,349,36,42),hangar_add,ScaleMode.StretchToFill,true);			
				else GUI.DrawTexture( new Rect(12,349,36,42),hangar_add_over,ScaleMode.StretchToFill,true);					
			}
			else GUI.DrawTexture( new Rect(12,349,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
			
			// INFO ACCURACY
			if(squad.Accuracy < 80){
				// Accuracy follows the same pattern, with a cap of 80 and a step of 5.
				mouseOver = 0;
	
				if(Input.mousePosition.x > 12)
					if(Input.mousePosition.x < 48){
					y1 = Screen.height - Input.mousePosition.y;
					// Hit band for the Accuracy button drawn at y=388.
					if(y1 >= 397 && y1 <= 427){
						mouseOver = 1;
						// SHOW SIDE BAR
						GUI.DrawTexture( new Rect(56,230,297,80),toolTip_Window);		
						if(LANG==0)GUI.Label (new Rect(73, 240 , 538 , 164), "FIRING RANGE TRAINING ");
						if(LANG==0)GUI.Label (new Rect(73, 272 , 538 , 164), "Increases the squad members' accuracy.");					
						
						// CHECK IF PLAYER CLICKED		
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){	
							// Each click adds 5, so from 60 it takes four clicks, and four points,
							// to reach the cap of 80.
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.Accuracy += 5;		
							undo_accuracy++;	
							undo_button = 1;
						}		
					}
				}
				
				if(mouseOver == 0)GUI.DrawTexture( new Rect(12,388,36,42),hangar_add,ScaleMode.StretchToFill,true);			
				else GUI.DrawTexture( new Rect(12,388,36,42),hangar_add_over,ScaleMode.StretchToFill,true);	
			}
			else GUI.DrawTexture( new Rect(12,388,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
			
			// INFO SHORT_RANGE
			if(squad.ShortRange < 10){
				// ShortRange uses a cap of 10 and goes up by one per click.
				mouseOver = 0;
				if(Input.mousePosition.x > 12)
					if(Input.mousePosition.x < 48){
					y1 = Screen.height - Input.mousePosition.y;
					// Hit band for the ShortRange button drawn at y=428. Its tooltip is taller to
					// fit four lines of text.
					if(y1 >= 436 && y1 <= 466){
						mouseOver = 1;
						// SHOW SIDE BAR
						GUI.DrawTexture( new Rect(56,270,269,100),toolTip_Window);		
						if(LANG==0)GUI.Label (new Rect(73, 280 , 538 , 164), "CLOSE COMBAT TRAINING ");
						if(LANG==0)GUI.Label (new Rect(73, 312 , 538 , 164), "Increases the squad's proficiency ");
						if(LANG==0)GUI.Label (new Rect(73, 324 , 538 , 164), "with short range weapons, dealing ");
						if(LANG==0)GUI.Label (new Rect(73, 336 , 538 , 164), "extra damage.");		
						
						// CHECK IF PLAYER CLICKED		
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){	
							// Each click spends one point for one ShortRange level and counts it
							// in undo_short_range_bonus.
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.ShortRange++;							
							undo_short_range_bonus++;
							undo_button = 1;
						}		
					}
				}
				
				if(mouseOver == 0)GUI.DrawTexture( new Rect(12,428,36,42),hangar_add,ScaleMode.StretchToFill,true);			
				else GUI.DrawTexture( new Rect(12,428,36,42),hangar_add_over,ScaleMode.StretchToFill,true);				
			}
			else GUI.DrawTexture( new Rect(12,428,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
			
			// INFO LONG_RANGE
			if(squad.LongRange < 10){
				// LongRange works the same way as ShortRange, with its own undo counter.
				mouseOver = 0;
				if(Input.mousePosition.x > 12)
					if(Input.mousePosition.x < 48){
					y1 = Screen.height - Input.mousePosition.y;
					// Hit band for the LongRange button drawn at y=469.
					if(y1 >= 475 && y1 <= 505){
						mouseOver = 1;
						// SHOW SIDE BAR
						GUI.DrawTexture( new Rect(56,310,269,100),toolTip_Window);		
						if(LANG==0)GUI.Label (new Rect(73, 320 , 538 , 164), "SHARPSHOOTER TRAINING ");
						if(LANG==0)GUI.Label (new Rect(73, 352 , 538 , 164), "Increases the squad's proficiency ");
						if(LANG==0)GUI.Label (new Rect(73, 364 , 538 , 164), "with long range weapons, dealing ");
						if(LANG==0)GUI.Label (new Rect(73, 376 , 538 , 164), "extra damage.");		
						
						// CHECK IF PLAYER CLICKED		
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){	
							// Each click spends one point for one LongRange level and counts it in
							// undo_long_range_bonus.
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.LongRange++;							
							undo_long_range_bonus++;
							undo_button = 1;
						}		
					}
				}
				
				if(mouseOver == 0)GUI.DrawTexture( new Rect(12,469,36,42),hangar_add,ScaleMode.StretchToFill,true);			
				else GUI.DrawTexture( new Rect(12,469,36,42),hangar_add_over,ScaleMode.StretchToFill,true);		
			}
			else GUI.DrawTexture( new Rect(12,469,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
			
			// INFO COVER
			if(squad.Cover < 100){
				// Cover has a cap of 100 and a step of 10.
				mouseOver = 0;
				if(Input.mousePosition.x > 12)
					if(Input.mousePosition.x < 48){
					y1 = Screen.height - Input.mousePosition.y;
					// Hit band for the Cover button drawn at y=509.
					if(y1 >= 514 && y1 <= 544){
						mouseOver = 1;
						// SHOW SIDE BAR
						GUI.DrawTexture( new Rect(56,350,250,87),toolTip_Window);		
						if(LANG==0)GUI.Label (new Rect(73, 360 , 538 , 164), "COVER TACTICS");
						if(LANG==0)GUI.Label (new Rect(73, 392 , 538 , 164), "Increases the squad's protection ");
						if(LANG==0)GUI.Label (new Rect(73, 404 , 538 , 164), "when in cover.");					
						
						// CHECK IF PLAYER CLICKED		
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
							// Each click adds 10 to Cover and counts one step in undo_cover_bonus.
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.Cover += 10;							
							undo_cover_bonus++;
							undo_button = 1;
						}		
					}
				}
				
				if(mouseOver == 0)GUI.DrawTexture( new Rect(12,509,36,42),hangar_add,ScaleMode.StretchToFill,true);			
				else GUI.DrawTexture( new Rect(12,509,36,42),hangar_add_over,ScaleMode.StretchToFill,true);			
			}
			else GUI.DrawTexture( new Rect(12,509,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
						
			// BLINK COMMAND POINTS
			time_to_Flash += 0.1f * Time.deltaTime;
			// Each call adds a tenth of Time.deltaTime. Once the total reaches 0.1 it resets and
			// showPoints toggles. At about 0.0167 seconds per frame, each call adds roughly
			// 0.00167, so it takes about 60 calls to flip.
			if(time_to_Flash >= 0.1f){
				time_to_Flash = 0;
				if(showPoints == 0) showPoints = 1;
				else showPoints = 0;
			}
			// The remaining-points line uses the larger font, and the font goes back to aFont12
			// right after so later GUI code keeps the smaller font.
			GUI.skin.font = aFont16;
			// The points label is drawn only on the visible half of the blink and only when LANG
			// is 0.
			if(showPoints == 1)
				if(LANG==0)GUI.Label (new Rect(22, 696 , 538 , 164), "Available Points : " + squad.upgradePoints.ToString());
			GUI.skin.font = aFont12;				
		}	
		else
		{
			// With no points left, all six plus buttons are drawn gray at the same rects as the
			// live ones, and no hover or click is checked.
			GUI.DrawTexture( new Rect(12,310,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
			GUI.DrawTexture( new Rect(12,349,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
			GUI.DrawTexture( new Rect(12,388,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
			GUI.DrawTexture( new Rect(12,428,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
			GUI.DrawTexture( new Rect(12,469,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
			GUI.DrawTexture( new Rect(12,509,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);			
		}
	}
}
