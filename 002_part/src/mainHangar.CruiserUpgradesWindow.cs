/*
 * Draws the cruiser upgrade screen with Unity's immediate-mode GUI: a clickable list of up to five
 * upgrade slots on the left, a detail panel with price and BUY button for the selected upgrade,
 * and a CLOSE button. It is meant to run on each GUI event, so drawing, hover checks and click
 * handling all happen in the same pass. State is shared through fields of mainHangar.
 * myCruiserUpgrades supplies the slot contents, and idC keeps the selection between calls.
 * WINDOW_ENG_BUY and PERFORM_UP hand a chosen purchase on to other code, and ShowCruiser hides the
 * screen. NoCLICK_GUI, when nonzero, turns off hover highlights and clicks while the screen stays
 * visible.
 */
using UnityEngine;
using System;

public partial class mainHangar : MonoBehaviour {

/// <summary>
/// Must be called from an OnGUI context, because it reads Event.current and calls GUI drawing
/// functions. Hit tests use raw mouse coordinates against fixed pixel rectangles, so the layout
/// assumes no GUI matrix scaling.
/// </summary>
public  virtual void Show_CruiserUpgrades (  ) 
{
		// Hover flag for whichever button is being drawn. It is 1 when the highlighted texture was
		// drawn, so the plain texture is skipped; it is reset to 0 before the CLOSE button.
		int i = 0;

		GUI.skin.font = aFont16;

		// Vertical offset of the next visible list entry. It grows only for slots that hold an
		// upgrade, so empty slots leave no gaps.
		int row = 0;
		int selected = 0;

		// Five slots are read; an entry of -1 (any negative value) means the slot is empty and is
		// skipped. Example: with slots {0, -1, 3, -1, -1}, entry 0 is at y 178 and entry 3 at y
		// 208.
		for( int k = 0; k < 5; k ++ )
		{
		    // Each id selects the row label and, once clicked, the detail panel below. Ids 0 to 7
		    // have labels.
		    int id = myCruiserUpgrades[k];

		    if( id >= 0 )
		    {
		    selected = 0;

		    // The hover band runs from x 41 to 279 and spans 28 pixels in height per row.
		    if( Input.mousePosition.x > 40 )
		    if( Input.mousePosition.x < 280 )
		    { float iH;

		    // Input.mousePosition has its origin at the bottom-left, while GUI rectangles start at
		    // the top-left, so y is flipped. Example: with Screen.height 768 and mouse y 590, iH
		    // is 178, which is the first row.
		    iH = Screen.height-Input.mousePosition.y;

		    if( iH >= 178 + row )
		    if( iH <= 178 + row + 28 )
		    {
		            // The white bar starts 4 pixels above the label row, so it sits behind the
		            // text baseline.
		            if( NoCLICK_GUI == 0 )
		            GUI.DrawTexture( new Rect( 40, 178 + row - 4, 227, 28 ),
		            whiteBarTexture, ScaleMode.StretchToFill, true );
		            
		            // Remembered only for this row, to switch the label to black so it stays
		            // readable on the white bar.
		            selected = 1;

		        // Checking for MouseDown makes the selection change only on the click event, not
		        // on every layout or repaint pass. idC stays set after this call and drives the
		        // detail panel until CLOSE resets it.
		        if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
		        if( NoCLICK_GUI == 0 )
		        {
		              idC = id;
		        }
		    }}

		    // When clicks are blocked, every row is drawn white, since no highlight bar is shown.
		    if( NoCLICK_GUI == 0 )
		    {
		        if( selected == 1 )
		        GUI.color = Color.black;
		        else
		        GUI.color = Color.white;
		    }
		    else
		    {
		        GUI.color = Color.white;
		    }


		 // Labels are drawn only when LANG is 0; for other values the rows keep their spacing and
		 // hover areas but show no text.
		 if( LANG == 0 )
		  {
		    if( id == 0 )
		    GUI.Label( new Rect(50,178+row,300,200), "Mech Bay" );
		    else if( id == 1 )
		    GUI.Label( new Rect(50,178+row,300,200), "Mech Bay" );
		    else if( id == 2 )
		    GUI.Label( new Rect(50,178+row,300,200), "Mech Bay" );
		    else if( id == 3 )
		    GUI.Label( new Rect(50,178+row,300,200), "Barracks" );
		    else if( id == 4 )
		    GUI.Label( new Rect(50,178+row,300,200), "Barracks" );
		    else if( id == 5 )
		    GUI.Label( new Rect(50,178+row,300,200), "Gunships" );
		    else if( id == 6 )
		    GUI.Label( new Rect(50,178+row,300,200), "Dropship Weight" );
		    else if( id == 7 )
		    GUI.Label( new Rect(50,178+row,300,200), "Dropship Speed" );
		 }

		    GUI.color = Color.white;

		    // Advances by 30 while the hover band is 28 high, so neighbouring rows never both
		    // match one mouse position.
		    row += 30;
		    }
		}

		// This panel is drawn after the list, so a row clicked in this pass already shows its
		// details in the same pass.
		if( idC >= 0 )
		{
		    // The panel spans x 279 to 541 and y 178 to 410. All detail text and the BUY button
		    // below are placed relative to x 373.
		    GUI.DrawTexture( new Rect( 373-94,178, 262, 232 ),
		        tooltipWindowF, ScaleMode.StretchToFill, true );

		    // Ids 0 and 1 show the same mech bay text and price; they differ only in the
		    // PERFORM_UP value sent on purchase.
		    if( idC == 0 )
		    {
		        if( LANG == 0 )
		          {
		          GUI.skin.font = BFont18;
		          setTitleColor();
		          GUI.Label( new Rect ( 373-81,170+33,300,200 ), "Mech Bay" );

		          GUI.skin.font = BFont16;
		          setWhite();
		          GUI.Label( new Rect ( 373-82,170+58,300,200 ), "Upgrading the mech bay " );
		          GUI.Label( new Rect ( 373-82,170+71,300,200 ), "allows it to hold more" );
		          GUI.Label( new Rect ( 373-82,170+84,300,200 ), "mechs." );
		          GUI.Label( new Rect ( 373-82,170+97,300,200 ), "This upgrade will give " );
		          GUI.Label( new Rect ( 373-82,170+110,300,200 ), "the ship space for " );
		          // The offered capacity is the next step after the current one: level 0 offers 4
		          // and level 1 offers 8. Other levels print no offer line.
		          if( UPGRADE_MECH == 0 )
		          GUI.Label( new Rect ( 373-82,170+123,300,200 ), "4 Mechs." );
		          else if( UPGRADE_MECH == 1 )
		          GUI.Label( new Rect ( 373-82,170+123,300,200 ), "8 Mechs." );

		          // Current capacity by level: 0 gives 2, 1 gives 4 and 2 gives 8. Any other value
		          // shows 0.
		          int mech_max = 0;

		          if( UPGRADE_MECH == 0 ) mech_max = 2;
		          else if( UPGRADE_MECH == 1 ) mech_max = 4;
		          else if( UPGRADE_MECH == 2 ) mech_max = 8;

		          setGrey();
		          GUI.Label( new Rect ( 373-82,170+170,300,200 ), "Current space: " + mech_max + " Mechs" );
		          setWhite();

		          GUI.Label( new Rect ( 373-82,170+200,300,200 ), "Upgrade Cost:" );

		          // The price is coloured green when affordable and red otherwise; the same
		          // threshold gates the BUY button below.
		          if( PlayerCredits >= 40000 )
		          setGreen();
		          else
		          setRed();

		          GUI.Label( new Rect ( 373-82+129,170+200,300,200 ), "40000" );
		          setWhite();

		          }

		        // The button is hit-tested and clickable only when the player can afford it.
		        // Otherwise only the plain texture is drawn, because i is still 0.
		        if( PlayerCredits >= 40000 )
		        {
		          i = 0;
		          // The hit area is x 353 to 504 and iH 375 to 452, matching the 153 by 77 button
		          // drawn at (352, 375).
		          if( Input.mousePosition.x > 373-21 )
		          if( Input.mousePosition.x < 373+132 ) 
		          {float iH;
		              iH = Screen.height-Input.mousePosition.y;
		              if( iH >= 375 )
		              if( iH <= (375+77) ) 
		              { GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton_over );
		               i = 1;
		               // A left click only raises WINDOW_ENG_BUY and records which upgrade was
		               // picked in PERFORM_UP. PlayerCredits is not changed here.
		               if( Event.current.type == EventType.MouseDown )
		       if( Event.current.button == 0 )
		       if( NoCLICK_GUI == 0 )
		               {
		                    
		                    mouse_clicked( );

		                    // PERFORM_UP values map from the list ids as follows: 0 to 1, 1 to 2,
		                    // 3 to 3, 5 to 4, 6 to 5 and 7 to 6.
		                    WINDOW_ENG_BUY = 1;
		                    PERFORM_UP = 1;
		               }}
		          }
		        }
		        // Drawn only when the hover texture was not, so exactly one button image is shown.
		        if( i == 0 )
		        GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton );

		        // Gray BUY text marks a button that cannot be clicked because credits are short.
		        if( PlayerCredits >= 40000 )
		        setWhite();
		        else
		        GUI.color = Color.gray;

		        GUI.skin.font = aFont12;
		        if( LANG == 0 )
		        GUI.Label( new Rect ( 373+116-21-4,170+227,538,164 ), "BUY" );
		        setWhite();

		    }
		    else if( idC == 1 )
		    {
		        if( LANG == 0 )
		          {
		          GUI.skin.font = BFont18;
		          setTitleColor();
		          GUI.Label( new Rect ( 373-81,170+33,300,200 ), "Mech Bay" );

		          GUI.skin.font = BFont16;
		          setWhite();
		          GUI.Label( new Rect ( 373-82,170+58,300,200 ), "Upgrading the mech bay" );
		          GUI.Label( new Rect ( 373-82,170+71,300,200 ), "allows it to hold more" );
		          GUI.Label( new Rect ( 373-82,170+84,300,200 ), "mechs." );
		          GUI.Label( new Rect ( 373-82,170+97,300,200 ), "This upgrade will give" );
		          GUI.Label( new Rect ( 373-82,170+110,300,200 ), "the ship space for" );
		          // Uses the same capacity table as id 0, so both mech bay entries describe the
		          // player's current UPGRADE_MECH level.
		          if( UPGRADE_MECH == 0 )
		          GUI.Label( new Rect ( 373-82,170+123,300,200 ), "4 Mechs." );
		          else if( UPGRADE_MECH == 1 )
		          GUI.Label( new Rect ( 373-82,170+123,300,200 ), "8 Mechs." );

		          int mech_max = 0;

		          if( UPGRADE_MECH == 0 ) mech_max = 2;
		          else if( UPGRADE_MECH == 1 ) mech_max = 4;
		          else if( UPGRADE_MECH == 2 ) mech_max = 8;

		          GUI.Label( new Rect ( 373-82,170+170,300,200 ), "Current space: " + mech_max + " Mechs" );

		          GUI.Label( new Rect ( 373-82,170+200,300,200 ), "Upgrade Cost:" );

		          if( PlayerCredits >= 40000 )
		          setGreen();
		          else
		          setRed();

		          GUI.Label( new Rect ( 373-82+129,170+200,300,200 ), "40000" );
		          setWhite();

		          }

		        if( PlayerCredits >= 40000 )
		        {
		          i = 0;
		          if( Input.mousePosition.x > 373-21 )
		          if( Input.mousePosition.x < 373+132 ) 
		          {float iH;
		          iH = Screen.height-Input.mousePosition.y;
		          if( iH >= 375 )
		          if( iH <= (375+77) ) 
		          { GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton_over );
		               i = 1;
		               if( Event.current.type == EventType.MouseDown )
		       if( Event.current.button == 0 )
		       if( NoCLICK_GUI == 0 )
		               {
		                    mouse_clicked( );

		                    WINDOW_ENG_BUY = 1;
		                    PERFORM_UP = 2;
		               }}
		          }
		        }
		        if( i == 0 )
		        GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton );

		        if( PlayerCredits >= 40000 )
		        setWhite();
		        else
		        GUI.color = Color.gray;

		        if( LANG == 0 )
		        GUI.Label( new Rect ( 373+116-21-4,170+227+1,538,164 ), "BUY" );
		        setWhite();

		    }
		    else if( idC == 2 )
		    {
		       
		    }
		    else if( idC == 3 )
		    {
		        // Barracks costs 55000, and every threshold in this branch uses that value, not
		        // 40000.
		        if( LANG == 0 )
		          {
		          GUI.skin.font = BFont18;
		          setTitleColor();
		          GUI.Label( new Rect ( 373-81,170+33,300,200 ), "Barracks" );

		          GUI.skin.font = BFont16;
		          setWhite();
		          GUI.Label( new Rect ( 373-82,170+58,300,200 ), "Upgrading the barracks " );
		          GUI.Label( new Rect ( 373-82,170+71,300,200 ), "allows it to hold more " );
		          GUI.Label( new Rect ( 373-82,170+84,300,200 ), "soldiers." );
		          GUI.Label( new Rect ( 373-82,170+97,300,200 ), "This upgrade will allow " );
		          GUI.Label( new Rect ( 373-82,170+110,300,200 ), "the ship to carry 8 " );
		          GUI.Label( new Rect ( 373-82,170+123,300,200 ), "squads of each type." );

		          setGrey();
		          // The current capacity is fixed text, not read from any field.
		          GUI.Label( new Rect ( 373-82,170+170,300,200 ), "Current: 4 Squads/Type" );
		          setWhite();
		          GUI.Label( new Rect ( 373-82,170+200,300,200 ), "Upgrade Cost:" );

		          if( PlayerCredits >= 55000 )
		          setGreen();
		          else
		          setRed();

		          GUI.Label( new Rect ( 373-82+129,170+200,300,200 ), "55000" );
		          setWhite();
		          }

		        if( PlayerCredits >= 55000 )
		        {
		          i = 0;
		          if( Input.mousePosition.x > 373-21 )
		          if( Input.mousePosition.x < 373+132 ) 
		          {float iH;
		              iH = Screen.height-Input.mousePosition.y;
		              if( iH >= 375 )
		              if( iH <= (375+77) ) 
		              { GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton_over );
		               i = 1;
		               if( Event.current.type == EventType.MouseDown )
		       if( Event.current.button == 0 )
		       if( NoCLICK_GUI == 0 )
		               {
		                    
		                    mouse_clicked( );

		                    WINDOW_ENG_BUY = 1;
		                    PERFORM_UP = 3;
		               }}
		          }
		        }
		        if( i == 0 )
		        GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton );

		        if( PlayerCredits >= 55000 )
		        setWhite();
		        else
		        GUI.color = Color.gray;

		        if( LANG == 0 )
		        GUI.Label( new Rect ( 373+116-21-4,170+227+1,538,164 ), "BUY" );
		        setWhite();
		    }
		    else if( idC == 4 )
		    {
		        // This branch draws only descriptive text and the fixed current-capacity line; it
		        // has no price or BUY button, so PERFORM_UP cannot be set from it.
		        if( LANG == 0 )
		          {
		          GUI.skin.font = BFont18;
		          setTitleColor();
		          GUI.Label( new Rect ( 373-81,170+33,300,200 ), "Barracks" );

		          GUI.skin.font = BFont16;
		          setWhite();
		          GUI.Label( new Rect ( 373-82,170+58,300,200 ), "Upgrading the barracks " );
		          GUI.Label( new Rect ( 373-82,170+71,300,200 ), "allows it to hold more " );
		          GUI.Label( new Rect ( 373-82,170+84,300,200 ), "soldiers. " );
		          GUI.Label( new Rect ( 373-82,170+97,300,200 ), "This upgrade will allow" );
		          GUI.Label( new Rect ( 373-82,170+110,300,200 ), "the ship to carry 8 " );
		          GUI.Label( new Rect ( 373-82,170+123,300,200 ), "squads of each type. " );

		          GUI.Label( new Rect ( 373-82,170+200,300,200 ), "Current: 4 Squads/Type" );
		          }
		    }
		    else if( idC == 5 )
		    {
		        // Gunships show no current-level line, only the description, the price and the
		        // button, which sends PERFORM_UP 4.
		        if( LANG == 0 )
		          {
		          GUI.skin.font = BFont18;
		          setTitleColor();
		          GUI.Label( new Rect ( 373-81,170+33,300,200 ), "Gunships" );

		          GUI.skin.font = BFont16;
		          setWhite();
		          GUI.Label( new Rect ( 373-82,170+58,300,200 ), "Buying a Gunship allows " );
		          GUI.Label( new Rect ( 373-82,170+71,300,200 ), "us to provide aerial " );
		          GUI.Label( new Rect ( 373-82,170+84,300,200 ), "support for our ground " );
		          GUI.Label( new Rect ( 373-82,170+97,300,200 ), "forces. " );

		          GUI.Label( new Rect ( 373-82,170+200,300,200 ), "Upgrade Cost:" );

		          if( PlayerCredits >= 40000 )
		          setGreen();
		          else
		          setRed();

		          GUI.Label( new Rect ( 373-82+129,170+200,300,200 ), "40000" );
		          setWhite();

		          }

		        if( PlayerCredits >= 40000 )
		        {
		          i = 0;
		          if( Input.mousePosition.x > 373-21 )
		          if( Input.mousePosition.x < 373+132 ) 
		          {float iH;
		              iH = Screen.height-Input.mousePosition.y;
		              if( iH >= 375 )
		              if( iH <= (375+77) ) 
		              { GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton_over );
		               i = 1;
		               if( Event.current.type == EventType.MouseDown )
		       if( Event.current.button == 0 )
		       if( NoCLICK_GUI == 0 )
		               {
		                    
		                    mouse_clicked( );

		                    WINDOW_ENG_BUY = 1;
		                    PERFORM_UP = 4;
		               }}
		          }
		        }
		        if( i == 0 )
		        GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton );

		        if( PlayerCredits >= 40000 )
		        setWhite();
		        else
		        GUI.color = Color.gray;

		        if( LANG == 0 )
		        GUI.Label( new Rect ( 373+116-21-4,170+227+1,538,164 ), "BUY" );
		        setWhite();
		    }
		    else if( idC == 6 )
		    {
		        // The layout matches the other purchasable entries at price 40000, and the button
		        // sends PERFORM_UP 5.
		        if( LANG == 0 )
		          {
		          GUI.skin.font = BFont18;
		          setTitleColor();
		          GUI.Label( new Rect ( 373-81,170+33,300,200 ), "Dropship Weight" );

		          GUI.skin.font = BFont16;
		          setWhite();
		          GUI.Label( new Rect ( 373-82,170+58,300,200 ), "The dropship will be " );
		          GUI.Label( new Rect ( 373-82,170+71,300,200 ), "refitted with lighter " );
		          GUI.Label( new Rect ( 373-82,170+84,300,200 ), "alloys, allowing it to " );
		          GUI.Label( new Rect ( 373-82,170+97,300,200 ), "carry more weight in " );
		          GUI.Label( new Rect ( 373-82,170+110,300,200 ), "the initial descent." );

		          GUI.Label( new Rect ( 373-82,170+200,300,200 ), "Upgrade Cost:" );

		          if( PlayerCredits >= 40000 )
		          setGreen();
		          else
		          setRed();

		          GUI.Label( new Rect ( 373-82+129,170+200,300,200 ), "40000" );
		          setWhite();
		          }

		        if( PlayerCredits >= 40000 )
		        {
		          i = 0;
		          if( Input.mousePosition.x > 373-21 )
		          if( Input.mousePosition.x < 373+132 ) 
		          {float iH;
		              iH = Screen.height-Input.mousePosition.y;
		              if( iH >= 375 )
		              if( iH <= (375+77) ) 
		              { GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton_over );
		               i = 1;
		               if( Event.current.type == EventType.MouseDown )
		       if( Event.current.button == 0 )
		       if( NoCLICK_GUI == 0 )
		               {
		                    
		                    mouse_clicked( );

		                    WINDOW_ENG_BUY = 1;
		                    PERFORM_UP = 5;
		               }}
		          }
		        }
		        if( i == 0 )
		        GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton );

		        if( PlayerCredits >= 40000 )
		        setWhite();
		        else
		        GUI.color = Color.gray;

		        if( LANG == 0 )
		        GUI.Label( new Rect ( 373+116-21-4,170+227+1,538,164 ), "BUY" );
		        setWhite();

		    }
		    else if( idC == 7 )
		    {
		        // The layout matches the other purchasable entries at price 40000, and the button
		        // sends PERFORM_UP 6.
		        if( LANG == 0 )
		          {
		          GUI.skin.font = BFont18;
		          setTitleColor();
		          GUI.Label( new Rect ( 373-81,170+33,300,200 ), "Dropship Speed" );

		          GUI.skin.font = BFont16;
		          setWhite();
		          GUI.Label( new Rect ( 373-82,170+58,300,200 ), "The dropship will be " );
		          GUI.Label( new Rect ( 373-82,170+71,300,200 ), "refitted with powerful " );
		          GUI.Label( new Rect ( 373-82,170+84,300,200 ), "engines, enabling it to " );
		          GUI.Label( new Rect ( 373-82,170+97,300,200 ), "deliver reinforcements " );
		          GUI.Label( new Rect ( 373-82,170+110,300,200 ), "faster." );

		          GUI.Label( new Rect ( 373-82,170+200,300,200 ), "Upgrade Cost:" );

		          if( PlayerCredits >= 40000 )
		          setGreen();
		          else
		          setRed();

		          GUI.Label( new Rect ( 373-82+129,170+200,300,200 ), "40000" );
		          setWhite();
		          }

		        if( PlayerCredits >= 40000 )
		        {
		          i = 0;
		          if( Input.mousePosition.x > 373-21 )
		          if( Input.mousePosition.x < 373+132 ) 
		          {float iH;
		              iH = Screen.height-Input.mousePosition.y;
		              if( iH >= 375 )
		              if( iH <= (375+77) ) 
		              { GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton_over );
		               i = 1;
		               if( Event.current.type == EventType.MouseDown )
		       if( Event.current.button == 0 )
		       if( NoCLICK_GUI == 0 )
		               {
		                    
		                    mouse_clicked( );

		                    WINDOW_ENG_BUY = 1;
		                    PERFORM_UP = 6;
		               }}
		          }
		        }
		        if( i == 0 )
		        GUI.DrawTexture( new Rect( 373-21, 375, 153, 77 ), topButton );

		        if( PlayerCredits >= 40000 )
		        setWhite();
		        else
		        GUI.color = Color.gray;

		        if( LANG == 0 )
		        GUI.Label( new Rect ( 373+116-21-4,170+227+1,538,164 ), "BUY" );
		        setWhite();
		    }
		}

		// The message appears only when all five slots are -1. A slot holding some other negative
		// value hides it even though that slot is not listed.
		if( myCruiserUpgrades[0] == -1 )
		if( myCruiserUpgrades[1] == -1 )
		if( myCruiserUpgrades[2] == -1 )
		if( myCruiserUpgrades[3] == -1 )
		if( myCruiserUpgrades[4] == -1 )
		{
		    GUI.skin.font = BFont16;
		    if( LANG == 0 )
		    GUI.Label( new Rect ( 17+45,170+17+1,538,164 ), "No Upgrades Available" );
		    GUI.skin.font = BFont16;

		    // sent_to_Steam makes the setLevel message go out at most once, even though this check
		    // repeats on every GUI pass. The call is skipped while steamStats is unset.
		    if( steamStats && sent_to_Steam == 0 )
		    {
		        sent_to_Steam = 1;
		        steamStats.SendMessage( "setLevel", 31 );
		    }
		}

		// The CLOSE button always draws, whatever the list or selection state.
		GUI.skin.font = aFont12;
		    i = 0;
		    // The hit area is x 73 to 224. 0+536-77-56+56+150 works out to 609, so the vertical
		    // range is 609 to 686, matching the button drawn at (72, 609).
		    if( Input.mousePosition.x > 0+65+7 )
		    if( Input.mousePosition.x < 0+65+153+7 ) 
		    {float iH;
		  iH = Screen.height-Input.mousePosition.y;
		  // Unlike the BUY buttons, the NoCLICK_GUI check here also suppresses the hover texture,
		  // not just the click.
		  if( iH >= 0+536-77-56+56+150 ) 
		  if( iH <= 0+536-56+56+150 )
		  if( NoCLICK_GUI == 0 )
		  { GUI.DrawTexture( new Rect( 0+72, 536-77-56+56+150, 153, 77 ), topButton_over );
		   i = 1;
		   if( Event.current.type == EventType.MouseDown )
		   if( Event.current.button == 0 )
		   {
		   	mouse_clicked( );
		   	// Clearing ShowCruiser hides the screen. The other code that reads this flag decides
		   	// whether this method keeps being called.
		   	ShowCruiser = 0;

		   	// Resetting idC clears the selection, so reopening the screen starts with no detail
		   	// panel.
		   	idC = -1;
		   }}
		    }
		    if( i == 0 )
		    GUI.DrawTexture( new Rect( 0+72, 536-77-56+56+150, 153, 77 ), topButton );

		GUI.skin.font = aFont12;

		// The label sits at x 167 and y 631, inside the 153 by 77 button at (72, 609).
		if( LANG == 0 )
		GUI.Label( new Rect ( 0+72+95,536-77-56+56+150+22,538,164 ), "CLOSE" );
}

}
