/*
 * Draws one immediate-mode GUI pass of a hangar squad page. It puts a weapon panel against the
 * right screen edge, the active squad's stats as text and segmented bars on the left, and six add
 * buttons that spend upgrade points. Every stat comes from the tsquad component on the active
 * entry of mySquadPrefabs. Clicks change that component's fields directly and count each change in
 * the undo_ fields. Hover and click detection use hard-coded pixel bands that line up with the
 * drawn button rectangles, so moving a button means changing both.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
	
	/// <summary>
	/// Must run inside an OnGUI pass, because it uses GUI drawing and Event.current. Drawing and
	/// click handling happen in the same call, so the MouseDown test further down only acts on the
	/// event that carries the click. It is virtual, so a subclass can replace the whole page.
	/// </summary>
	public virtual void	North_4RPG_2Flames()
	{
		// Called first, so anything it draws sits underneath everything drawn later in this
		// method; in immediate-mode GUI, later draws paint over earlier ones.
		ShowEquipment_NorthStar();
		
		// Weapon 1
		
		GUI.DrawTexture( new Rect(  Screen.width-152, 187, 152 , 100 ), weaponConfig, ScaleMode.StretchToFill, true, 0 );
		
		// Anchored to the right edge: the offset works out to Screen.width-115. On a 1024-wide
		// screen the icon starts at x 909, inside the 152-wide panel that starts at x 872.
		GUI.DrawTexture( new Rect(  Screen.width-(111+28-24), 208 , 90 , 25 ), RocketL_icon, ScaleMode.StretchToFill, true, 0 );
		
		// Weapon 2
		
		GUI.DrawTexture( new Rect(  Screen.width-152, 313, 152 , 100 ), weaponConfig, ScaleMode.StretchToFill, true, 0 );
		
		// Uses the same x as the first icon, Screen.width-115. Only the y, size and texture
		// differ, which places it on the second panel drawn at y 313.
		GUI.DrawTexture( new Rect(  Screen.width-(111+4) , 330 , 84 , 38 ), flameT, ScaleMode.StretchToFill, true, 0 );
		
		setTitleColor();
		
		// Each caption is gated on LANG == 0 by itself. For any other LANG value these lines draw
		// nothing, and this method supplies no other text in their place.
		if (LANG == 0)						GUI.Label( new Rect( Screen.width-(138+2) , 240 , 208 , 164 ), "Rocket Launcher"  );
		if (LANG == 0)						GUI.Label( new Rect( Screen.width-(138+2) , 365 , 208 , 164 ), "Hellgun" );
		
		setWhite();
		
		// The damage figures are literal strings rather than values read from weapon data, so
		// changing weapon numbers elsewhere does not change this text.
		if (LANG == 0)						GUI.Label( new Rect( Screen.width-(138+2), 255 , 208 , 164 ), "Damage : 30/60"  );
		if (LANG == 0)						GUI.Label( new Rect( Screen.width-(138+2), 380 , 208 , 164 ), "Damage : 85/15"  );
		
		setTitleColor();
		
		// The multiplier labels "4x" and "2x" are not gated on LANG, so they show for every LANG
		// value. The second label's x is shifted by the field X through Screen.width-(138-X),
		// while the first uses a fixed Screen.width-138.
		GUI.Label( new Rect( Screen.width-138 , 211 , 208 , 164 ), "4x");
		
		GUI.Label( new Rect( Screen.width-(138-X) , 337 , 208 , 164 ), "2x");
		
		
		// STATS
		
		
		GUI.skin.font = aFont16;

		// This component is the single source for every value on the page and also the object the
		// add buttons change. activeSquad_id must be a valid index into mySquadPrefabs, and that
		// prefab must carry a tsquad component, because its fields are read unguarded below.
		tsquad MyPrefab = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string tmpName = MyPrefab.Name;
		
		// Squad
		
		setWhite();
		
		// Both ids are zero-based, so one is added for display. For example, activeSquad_id 0 with
		// numSquads_id 2 reads "Infantry Squads: 1/3".
		int activeSquad = activeSquad_id + 1;
		int numSquads = numSquads_id + 1;
		
		if (LANG == 0)						GUI.Label( new Rect( 17 , 234 , 408 , 164 ), "Infantry Squads: " + (activeSquad) + "/" +(numSquads));
		
		setTitleColor();
		
		// The name comes from the prefab's Name field and is shown after a fixed "CAPTAIN "
		// prefix.
		if (LANG == 0)						GUI.Label( new Rect( 15 , 259 , 208 , 164 ), "CAPTAIN " + tmpName );
		
		if (LANG == 0)						GUI.Label( new Rect( 15 , 289 , 208 , 164 ), "NORTHSTAR SQUAD"  );
		
		// GUI.skin.font is shared skin state. After this assignment, Northstar_Info and every
		// label that follows use the smaller font until the font is assigned again.
		GUI.skin.font = aFont12;

		Northstar_Info();
		
		// Stats
		
		setTitleColor();
		
		// All stat captions and their "value/max" texts sit inside this one LANG check. For other
		// LANG values both disappear, while the bars drawn further down still appear.
		if (LANG == 0)
		{
			GUI.Label( new Rect( 174 , 321 , 208 , 164 ), "Health");
			GUI.Label( new Rect( 174 , 359 , 208 , 164 ), "Armor");
			GUI.Label( new Rect( 174 , 398 , 208 , 164 ), "Accuracy");
			GUI.Label( new Rect( 142 , 436 , 118 , 164 ), "Short Range");
			GUI.Label( new Rect( 163 , 450 , 118 , 164 ), "Bonus");
			GUI.Label( new Rect( 142 , 477 , 118 , 164 ), "Long Range");
			GUI.Label( new Rect( 163 , 491 , 118 , 164 ), "Bonus");
			GUI.Label( new Rect( 140 , 521 , 118 , 164 ), "Cover Bonus");
		
			
			GUI.Label( new Rect( 18 , 563 , 208 , 164 ), "Experience : ");
			GUI.Label( new Rect( 18 , 591 , 208 , 164 ), "Total Kills : ");
			GUI.Label( new Rect( 18 , 619 , 208 , 164 ), "Number Missions : ");
			GUI.Label( new Rect( 18 , 647 , 208 , 164 ), "Command Points : ");
			
			setWhite();
		
			// The denominators are fixed text and match the caps the add buttons enforce further
			// down: 230 for health and armor, 80 for accuracy, 10 for each range bonus and 100 for
			// cover. Armor is drawn before Health here, but the rectangles, not the call order,
			// decide where each appears.
			GUI.Label( new Rect( 80 , 373 , 208 , 164 ), MyPrefab.Armor.ToString() +  "/" + "230");
			GUI.Label( new Rect( 80 , 333 , 208 , 164 ), MyPrefab.Health.ToString() +  "/" + "230");
			GUI.Label( new Rect( 87 , 412 , 208 , 164 ), MyPrefab.Accuracy.ToString() +  "/" + "80");
			GUI.Label( new Rect( 68 , 453 , 208 , 164 ), MyPrefab.ShortRange.ToString() +  "/" + "10");
			GUI.Label( new Rect( 68 , 494 , 208 , 164 ), MyPrefab.LongRange.ToString() +  "/" + "10");
			GUI.Label( new Rect( 63 , 535 , 208 , 164 ), MyPrefab.Cover.ToString() +  "/" + "100");
			
		}
		// This value is outside the LANG block, so it shows even when its caption does not. The
		// denominator is the first threshold above the current value. For example, 2500 falls in
		// the 2000–4000 branch and reads "2500/4000", while 12000 or more prints the raw number
		// alone.
		if (MyPrefab.Experience < 1000) 
		{
			GUI.Label( new Rect( 107 , 563 , 208 , 164 ), MyPrefab.Experience.ToString() +  "/" + "1000");
		} else if (MyPrefab.Experience >= 1000 && MyPrefab.Experience < 2000) 
		{
			GUI.Label( new Rect( 107 , 563 , 208 , 164 ), MyPrefab.Experience.ToString() +  "/" + "2000");
		} else if (MyPrefab.Experience >= 2000 && MyPrefab.Experience < 4000) 
		{
			GUI.Label( new Rect( 107 , 563 , 208 , 164 ), MyPrefab.Experience.ToString() +  "/" + "4000");
		} else if (MyPrefab.Experience >= 4000 && MyPrefab.Experience < 8000) 
		{
			GUI.Label( new Rect( 107 , 563 , 208 , 164 ), MyPrefab.Experience.ToString() +  "/" + "8000");
		} else if (MyPrefab.Experience >= 8000 && MyPrefab.Experience < 12000) 
		{
			GUI.Label( new Rect( 107 , 563 , 208 , 164 ), MyPrefab.Experience.ToString() +  "/" + "12000");
		} else
		{
			GUI.Label( new Rect( 107 , 563 , 208 , 164 ), MyPrefab.Experience.ToString());
		}
		
		// Kills and missions are also drawn outside the LANG block, as bare numbers next to their
		// captions.
		GUI.Label( new Rect( 97 , 591 , 208 , 164 ), MyPrefab.TotalKills.ToString() );
		GUI.Label( new Rect( 141 , 619 , 208 , 164 ), MyPrefab.NumberMissions.ToString() );
		

		// The number shown beside the "Command Points" caption is read from usePrice.
		GUI.Label( new Rect( 151 , 647 , 208 , 164 ), MyPrefab.usePrice.ToString() );

		// Green Bars
		
		GUI.DrawTexture( new Rect(  51 , 324, 6 , 14 ), greenBar,ScaleMode.StretchToFill, true, 0 );
		// The health row has 17 cells spaced 7 px apart, from x 51 to 163. The first nine (51–107)
		// are drawn green unconditionally, and the remaining eight depend on health.
		GUI.DrawTexture( new Rect(  58 , 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  65 , 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  72 , 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  79 , 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  86 , 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  93 , 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect( 100, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect( 107, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		
		// Each of the eight cells lights at its own threshold: 160, 170 and so on up to 230.
		// Health 185 passes 160, 170 and 180, giving 12 green cells and 5 gray; anything below 160
		// shows only the nine fixed cells. Cells fill left to right only because the thresholds
		// rise with x.
		if (MyPrefab.Health >= 160) 
			GUI.DrawTexture( new Rect( 114, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 114, 324 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Health >= 170) 
			GUI.DrawTexture( new Rect( 121, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 121, 324 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Health >= 180) 
			GUI.DrawTexture( new Rect( 128, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 128, 324 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Health >= 190) 
			GUI.DrawTexture( new Rect( 135, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 135, 324 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Health >= 200) 
			GUI.DrawTexture( new Rect( 142, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 142, 324 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Health >= 210) 
			GUI.DrawTexture( new Rect( 149, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 149, 324 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Health >= 220) 
			GUI.DrawTexture( new Rect( 156, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 156, 324 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Health >= 230) 
			GUI.DrawTexture( new Rect( 163, 324 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 163, 324 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		
		
		
		// Green Bars
		
		GUI.DrawTexture( new Rect(  51 , 363, 6 , 14 ), greenBar,ScaleMode.StretchToFill, true, 0 );
		// The armor row uses the same 17-cell layout, nine fixed cells and 160–230 thresholds as
		// health, one row lower at y 363.
		GUI.DrawTexture( new Rect(  58 , 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  65 , 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  72 , 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  79 , 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  86 , 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  93 , 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect( 100, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect( 107, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		
		// Armor 200 passes 160 through 200, lighting 9 + 5 = 14 cells; armor 230 lights all 17.
		if (MyPrefab.Armor >= 160) 
			GUI.DrawTexture( new Rect( 114, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 114, 363 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Armor >= 170) 
			GUI.DrawTexture( new Rect( 121, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 121, 363 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Armor >= 180) 
			GUI.DrawTexture( new Rect( 128, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 128, 363 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Armor >= 190) 
			GUI.DrawTexture( new Rect( 135, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 135, 363 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Armor >= 200) 
			GUI.DrawTexture( new Rect( 142, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 142, 363 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Armor >= 210) 
			GUI.DrawTexture( new Rect( 149, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 149, 363 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Armor >= 220) 
			GUI.DrawTexture( new Rect( 156, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 156, 363 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Armor >= 230) 
			GUI.DrawTexture( new Rect( 163, 363 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 163, 363 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		
		// Green Bars
		
		GUI.DrawTexture( new Rect(  51 , 402, 6 , 14 ), greenBar,ScaleMode.StretchToFill, true, 0 );
		// The accuracy row keeps ten fixed green cells (x 51–114) and only seven conditional ones,
		// from x 121 to 163.
		GUI.DrawTexture( new Rect(  58 , 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  65 , 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  72 , 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  79 , 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  86 , 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect(  93 , 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect( 100, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect( 107, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		GUI.DrawTexture( new Rect( 114, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		
		// The first conditional cell uses a strict "> 50", while the rest use ">=" in steps of 5
		// up to 80. Accuracy 50 therefore leaves all seven gray, and 62 lights three of them (>50,
		// >=55, >=60), for 13 green cells out of 17.
		if (MyPrefab.Accuracy > 50) 
			GUI.DrawTexture( new Rect( 121, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 121, 402 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Accuracy >= 55) 
			GUI.DrawTexture( new Rect( 128, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 128, 402 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Accuracy >= 60) 
			GUI.DrawTexture( new Rect( 135, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 135, 402 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Accuracy >= 65) 
			GUI.DrawTexture( new Rect( 142, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 142, 402 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Accuracy >= 70) 
			GUI.DrawTexture( new Rect( 149, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 149, 402 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Accuracy >= 75) 
			GUI.DrawTexture( new Rect( 156, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 156, 402 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Accuracy >= 80) 
			GUI.DrawTexture( new Rect( 163, 402 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 163, 402 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		// Green Bars
		
		if (MyPrefab.ShortRange >= 1) 
			GUI.DrawTexture( new Rect( 51, 443 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 51, 443 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		// The short range row has ten cells at x 51–114 with no fixed part. Cell k is green when
		// ShortRange >= k, so a value of 4 lights x 51–72 and leaves six gray, and 0 or less
		// leaves the whole row gray.
		if (MyPrefab.ShortRange >= 2) 
			GUI.DrawTexture( new Rect( 58, 443  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 58, 443  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.ShortRange >= 3) 
			GUI.DrawTexture( new Rect( 65, 443  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 65, 443  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.ShortRange >= 4) 
			GUI.DrawTexture( new Rect( 72, 443  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 72, 443  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.ShortRange >= 5) 
			GUI.DrawTexture( new Rect( 79, 443  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 79, 443  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.ShortRange >= 6) 
			GUI.DrawTexture( new Rect( 86, 443 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 86, 443 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.ShortRange >= 7) 
			GUI.DrawTexture( new Rect( 93, 443  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 93, 443  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.ShortRange >= 8) 
			GUI.DrawTexture( new Rect( 100, 443, 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 100, 443, 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.ShortRange >= 9) 
			GUI.DrawTexture( new Rect( 107, 443  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 107, 443  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.ShortRange >= 10) 
			GUI.DrawTexture( new Rect( 114, 443  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 114, 443  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
	
		
	
		// Green Bars
		
		if (MyPrefab.LongRange >= 1) 
			GUI.DrawTexture( new Rect( 51 , 483, 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 51 , 483, 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		// Long range uses the same one-cell-per-point mapping as short range, at y 483.
		if (MyPrefab.LongRange >= 2) 
			GUI.DrawTexture( new Rect( 58, 483  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 58, 483  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.LongRange >= 3) 
			GUI.DrawTexture( new Rect( 65, 483  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 65, 483  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.LongRange >= 4) 
			GUI.DrawTexture( new Rect( 72, 483  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 72, 483  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.LongRange >= 5) 
			GUI.DrawTexture( new Rect( 79, 483  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 79, 483  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.LongRange >= 6) 
			GUI.DrawTexture( new Rect( 86, 483 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 86, 483 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.LongRange >= 7) 
			GUI.DrawTexture( new Rect( 93, 483  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 93, 483  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.LongRange >= 8) 
			GUI.DrawTexture( new Rect( 100, 483, 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 100, 483, 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.LongRange >= 9) 
			GUI.DrawTexture( new Rect( 107, 483  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 107, 483  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.LongRange >= 10) 
			GUI.DrawTexture( new Rect( 114, 483  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 114, 483  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		
		// Cover
		
		if (MyPrefab.Cover >= 10) 
			GUI.DrawTexture( new Rect( 51 , 523, 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 51 , 523, 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		// In the cover row, cell k is green when Cover >= 10k, so cover 35 lights three cells. The
		// steps of 10 match the +10 that each cover click adds.
		if (MyPrefab.Cover >= 20) 
			GUI.DrawTexture( new Rect( 58, 523  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 58, 523  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Cover >= 30) 
			GUI.DrawTexture( new Rect( 65, 523  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 65, 523  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Cover >= 40) 
			GUI.DrawTexture( new Rect( 72, 523  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 72, 523  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Cover >= 50) 
			GUI.DrawTexture( new Rect( 79, 523  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 79, 523  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Cover >= 60) 
			GUI.DrawTexture( new Rect( 86, 523 , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 86, 523 , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Cover >= 70) 
			GUI.DrawTexture( new Rect( 93, 523  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 93, 523  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Cover >= 80) 
			GUI.DrawTexture( new Rect( 100, 523, 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 100, 523, 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Cover >= 90) 
			GUI.DrawTexture( new Rect( 107, 523  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 107, 523  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		if (MyPrefab.Cover >= 100) 
			GUI.DrawTexture( new Rect( 114, 523  , 6 , 14 ), greenBar, ScaleMode.StretchToFill, true, 0 );
		else
			GUI.DrawTexture( new Rect( 114, 523  , 6 , 14 ), grayBar, ScaleMode.StretchToFill, true, 0 );
		
		
		// Add new training point button
		
		if (MyPrefab.upgradePoints > 0)
		{
			
			// setgray records whether the mouse is over the current row's button, which switches
			// that button to its hover texture. Each later row sets it back to 0 first; without
			// that reset, hovering one row would make every following row draw as hovered.
			int setgray = 0;
			
			// Declared once and assigned from the mouse position before each use, so no value
			// carries over between rows.
			float mY;
			
			//HEALTH
			if (MyPrefab.Health < 230)
			{
				// The button is live only while the stat is below its cap, which is tested before
				// anything is added. At or above the cap, the row skips hover and click and draws
				// hangar_add_BW. For hover, the mouse x must lie strictly between 12 and 48, the
				// button's horizontal span (12 + 36).
				if (Input.mousePosition.x > 12) if (Input.mousePosition.x < 48)
				{
					// Input.mousePosition counts y from the bottom of the screen, while GUI
					// rectangles count from the top, so y is flipped here. With Screen.height 768
					// and mouse y 434, mY is 334, which falls inside the health band 319–349
					// within the button drawn at y 310–352.
					mY = Screen.height - Input.mousePosition.y;
					
					// The six vertical bands (319–349, 358–388, 397–427, 436–466, 475–505,
					// 514–544) do not overlap, so one click can land on at most one row, even
					// though the rows after a click are still processed in the same pass.
					if (mY >= 319) if (mY <= 349)
					{
						// While the mouse is inside the band, the tooltip is drawn at once, with
						// no delay, and the button below switches to its hover texture.
						setgray = 1;
						GUI.DrawTexture( new Rect( 56 , 150 , 269, 80 ), toolTip_Window );
						if (LANG == 0)
      					{
							GUI.Label( new Rect( 73 , 160 , 538 , 164 ), "FITNESS PROGRAM ");
							GUI.Label( new Rect( 73 , 192 , 538 , 164 ), "Increase the squad member's health.");
						}
						// Position comes from Input, but the click itself comes from
						// Event.current: a MouseDown with button 0, the left button. Both must
						// agree in the same pass for a point to be spent.
						if (Event.current.type == EventType.MouseDown && Event.current.button ==0 )
						{
							// SaveOriginalXP runs on every click before the point is spent and the
							// stat is changed.
							SaveOriginalXP();
							// The outer test only guaranteed that upgradePoints was above zero
							// when this block began. Each click spends exactly one point.
							MyPrefab.upgradePoints = MyPrefab.upgradePoints - 1;
							MyPrefab.Health = MyPrefab.Health + 10;
							// The undo counters count clicks, not stat units: two health clicks
							// leave undo_health at 2 and add 20 health. undo_button is set to 1 on
							// any click.
							undo_health =  undo_health + 1;
							undo_button = 1;
						}
					}
				}
				// Drawn after the hover test, so the button uses this pass's setgray: hangar_add
				// normally and hangar_add_over while hovered. It uses the same rectangle as the
				// hangar_add_BW fallback, so the three textures swap in place.
				if (setgray == 0) GUI.DrawTexture( new Rect( 12 , 310 , 36 , 42 ), hangar_add, ScaleMode.StretchToFill, true, 0 ); else GUI.DrawTexture( new Rect( 12 , 310 , 36 , 42 ), hangar_add_over, ScaleMode.StretchToFill, true, 0 );
			
			} else GUI.DrawTexture( new Rect( 12 , 310 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
			
			// ARMOR
			if (MyPrefab.Armor < 230)
			{
				// Reset so that hovering the health row does not leave the armor button drawn as
				// hovered.
				setgray = 0;
				if (Input.mousePosition.x > 12) if (Input.mousePosition.x < 48)
				{
					mY = Screen.height - Input.mousePosition.y;
					
					if (mY >= 358) if (mY <= 388)
					{
						setgray = 1;
						GUI.DrawTexture( new Rect( 56 , 190 , 269, 80 ), toolTip_Window );
						if (LANG == 0)
      					{
							GUI.Label( new Rect( 73 , 200 , 538 , 164 ), "UPGRADED PERSONAL ARMOR ");
							GUI.Label( new Rect( 73 , 232 , 538 , 164 ), "Increase the squad member's armor.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button ==0 )
						{
							SaveOriginalXP();
							MyPrefab.upgradePoints = MyPrefab.upgradePoints - 1;
							// Armor also rises by 10 per click under a 230 cap, so going from 160
							// to 230 takes seven clicks.
							MyPrefab.Armor = MyPrefab.Armor + 10;
							undo_armor =  undo_armor + 1;
							undo_button = 1;
						}
					}
				}
				if (setgray == 0) GUI.DrawTexture( new Rect( 12 , 349 , 36 , 42 ), hangar_add, ScaleMode.StretchToFill, true, 0 ); else GUI.DrawTexture( new Rect( 12 , 349 , 36 , 42 ), hangar_add_over, ScaleMode.StretchToFill, true, 0 );
			
			} else GUI.DrawTexture( new Rect( 12 , 349 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
			
			// The accuracy button stays live below 80 and adds 5 per click, so going from 50 to 80
			// takes six clicks.
			if (MyPrefab.Accuracy < 80)
			{
				setgray = 0;
				if (Input.mousePosition.x > 12) if (Input.mousePosition.x < 48)
				{
					mY = Screen.height - Input.mousePosition.y;
					
					if (mY >= 397) if (mY <= 427)
					{
						setgray = 1;
						GUI.DrawTexture( new Rect( 56 , 230 , 297 , 80 ), toolTip_Window );
						if (LANG == 0)
      					{
							GUI.Label( new Rect( 73 , 240 , 538 , 164 ), "FIRING RANGE TRAINING ");
							GUI.Label( new Rect( 73 , 272 , 538 , 164 ), "Increases the squad members' accuracy.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button ==0 )
						{
							SaveOriginalXP();
							MyPrefab.upgradePoints = MyPrefab.upgradePoints - 1;
							// Accuracy's step of 5 matches the spacing of the accuracy bar
							// thresholds, so each click lights one more conditional cell.
							MyPrefab.Accuracy = MyPrefab.Accuracy + 5;
							undo_accuracy =  undo_accuracy + 1;
							undo_button = 1;
						}
					}
				}
				if (setgray == 0) GUI.DrawTexture( new Rect( 12 , 388 , 36 , 42 ), hangar_add, ScaleMode.StretchToFill, true, 0 ); else GUI.DrawTexture( new Rect( 12 , 388 , 36 , 42 ), hangar_add_over, ScaleMode.StretchToFill, true, 0 );
			
			} else GUI.DrawTexture( new Rect( 12 , 388 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
			
			
			// The short range cap of 10 matches the bar's ten cells, and each click adds 1,
			// lighting exactly one more cell.
			if (MyPrefab.ShortRange < 10)
			{
				setgray = 0;
				if (Input.mousePosition.x > 12) if (Input.mousePosition.x < 48)
				{
					mY = Screen.height - Input.mousePosition.y;
					
					if (mY >= 436) if (mY <= 466)
					{
						setgray = 1;
						// This tooltip window is taller than the earlier ones (100 instead of 80)
						// so that its four text lines fit.
						GUI.DrawTexture( new Rect( 56 , 270 , 269, 100 ), toolTip_Window );
						if (LANG == 0)
      					{
							GUI.Label( new Rect( 73 , 280 , 538 , 164 ), "CLOSE COMBAT TRAINING ");
							GUI.Label( new Rect( 73 , 312 , 538 , 164 ), "Increases the squad's proficiency ");
							GUI.Label( new Rect( 73 , 324 , 538 , 164 ), "with short range weapons, dealing ");
							GUI.Label( new Rect( 73 , 336 , 538 , 164 ), "extra damage.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button ==0 )
						{
							SaveOriginalXP();
							MyPrefab.upgradePoints = MyPrefab.upgradePoints - 1;
							MyPrefab.ShortRange = MyPrefab.ShortRange + 1;
							undo_short_range_bonus =  undo_short_range_bonus + 1;
							undo_button = 1;
						}
					}
				}
				if (setgray == 0) GUI.DrawTexture( new Rect( 12 , 428 , 36 , 42 ), hangar_add, ScaleMode.StretchToFill, true, 0 ); else GUI.DrawTexture( new Rect( 12 , 428 , 36 , 42 ), hangar_add_over, ScaleMode.StretchToFill, true, 0 );
			
			} else GUI.DrawTexture( new Rect( 12 , 428 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
		
			
			// Long range works like short range: capped at 10, +1 per click, one cell per click.
			if (MyPrefab.LongRange < 10)
			{
				setgray = 0;
				if (Input.mousePosition.x > 12) if (Input.mousePosition.x < 48)
				{
					mY = Screen.height - Input.mousePosition.y;
					
					if (mY >= 475) if (mY <= 505)
					{
						setgray = 1;
						GUI.DrawTexture( new Rect( 56 , 310 , 269, 100 ), toolTip_Window );
						if (LANG == 0)
      					{
							GUI.Label( new Rect( 73 , 320 , 538 , 164 ), "SHARPSHOOTER TRAINING ");
							GUI.Label( new Rect( 73 , 352 , 538 , 164 ), "Increases the squad's proficiency ");
							GUI.Label( new Rect( 73 , 364 , 538 , 164 ), "with long range weapons, dealing ");
							GUI.Label( new Rect( 73 , 376 , 538 , 164 ), "extra damage.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button ==0 )
						{
							SaveOriginalXP();
							MyPrefab.upgradePoints = MyPrefab.upgradePoints - 1;
							MyPrefab.LongRange = MyPrefab.LongRange + 1;
							undo_long_range_bonus =  undo_long_range_bonus + 1;
							undo_button = 1;
						}
					}
				}
				if (setgray == 0) GUI.DrawTexture( new Rect( 12 , 469 , 36 , 42 ), hangar_add, ScaleMode.StretchToFill, true, 0 ); else GUI.DrawTexture( new Rect( 12 , 469 , 36 , 42 ), hangar_add_over, ScaleMode.StretchToFill, true, 0 );
			
			} else GUI.DrawTexture( new Rect( 12 , 469 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
		
			
			// The cover cap of 100 matches the last bar threshold, and each click adds 10,
			// lighting one more cell.
			if (MyPrefab.Cover < 100)
			{
				setgray = 0;
				if (Input.mousePosition.x > 12) if (Input.mousePosition.x < 48)
				{
					mY = Screen.height - Input.mousePosition.y;
					
					if (mY >= 514) if (mY <= 544)
					{
						setgray = 1;
						GUI.DrawTexture( new Rect( 56 , 350 , 250, 87 ), toolTip_Window );
						if (LANG == 0)
      					{
							GUI.Label( new Rect( 73 , 360 , 538 , 164 ), "COVER TACTICS");
							GUI.Label( new Rect( 73 , 392 , 538 , 164 ), "Increases the squad's protection ");
							GUI.Label( new Rect( 73 , 404 , 538 , 164 ), "when in cover.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button ==0 )
						{
							SaveOriginalXP();
							MyPrefab.upgradePoints = MyPrefab.upgradePoints - 1;
							MyPrefab.Cover = MyPrefab.Cover + 10;
							undo_cover_bonus =  undo_cover_bonus + 1;
							undo_button = 1;
						}
					}
				}
				if (setgray == 0) GUI.DrawTexture( new Rect( 12 , 509 , 36 , 42 ), hangar_add, ScaleMode.StretchToFill, true, 0 ); else GUI.DrawTexture( new Rect( 12 , 509 , 36 , 42 ), hangar_add_over, ScaleMode.StretchToFill, true, 0 );
			
			} else GUI.DrawTexture( new Rect( 12 , 509 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
		
			// Blink timer. Each call adds 0.1 × Time.deltaTime, so reaching 0.1 takes one second
			// of summed deltaTime. At 60 calls per second with deltaTime 1/60, the label toggles
			// about once a second. More calls per frame add more often and speed up the blinking.
			time_to_Flash = time_to_Flash + (0.1f * Time.deltaTime);
		
			if (time_to_Flash >= 0.1f)
			{
		
				// Reset to 0 instead of subtracting 0.1, so any overshoot past the threshold is
				// dropped.
				time_to_Flash = 0;
				
				// Flips showPoints between 0 and 1, which makes the points label appear and
				// disappear on alternate intervals.
				if (showPoints == 0) showPoints = 1; else showPoints = 0;
			}
			
			GUI.skin.font = aFont16;
			
			// Shown only while showPoints is 1 and LANG is 0. It reads upgradePoints after any
			// click handled earlier in this pass, so the count already reflects a point just
			// spent.
			if (showPoints == 1) if (LANG == 0)GUI.Label( new Rect( 22 , 696 , 538, 164 ), "Available Points : " + MyPrefab.upgradePoints.ToString() );
		
			// Restores the small font so anything drawn after this method starts from aFont12, as
			// the stat section did.
			GUI.skin.font = aFont12;
		} else {
			
			
			// With no points, all six buttons draw hangar_add_BW at their usual rectangles, with
			// no hover or click handling, whatever the caps. The blink timer does not advance on
			// this branch, so time_to_Flash and showPoints keep their last values until points are
			// available again.
			GUI.DrawTexture( new Rect( 12 , 310 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
			GUI.DrawTexture( new Rect( 12 , 349 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
			GUI.DrawTexture( new Rect( 12 , 388 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
			
			GUI.DrawTexture( new Rect( 12 , 428 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
			GUI.DrawTexture( new Rect( 12 , 469 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
			GUI.DrawTexture( new Rect( 12 , 509 , 36 , 42 ), hangar_add_BW, ScaleMode.StretchToFill, true, 0 );
			
		}
		
		
	}

}
