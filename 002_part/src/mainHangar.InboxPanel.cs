/*
 * Fills the hangar's inbox listbox with message subjects chosen by currentTREE_level, and stores
 * the active squad's upgrade points for later use. Render_Inbox only does work when GUI_Inbox is
 * inactive: it shows the window container and the inbox, hides window1, finds the object named
 * "Listbox" and clears and refills it, then turns GUI_Inbox off and on again. Each level's list is
 * the previous level's list with one or two newer subjects added at the top, so the lists only
 * grow. SaveOriginalXP copies upgradePoints from the tsquad component of the active squad prefab
 * into Original_XP, guarded by undo_button. Both methods work through fields shared across the
 * mainHangar partial class.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

	//[[1]]:rendering GUI controls
	public virtual void Render_Inbox(){
		// This guard makes the method act once per opening: it sets GUI_Inbox.active to true
		// below, so later calls return at once until something deactivates GUI_Inbox again, which
		// makes it harmless to call every frame.
		if(!GUI_Inbox.active){
			//----- show GUI window: "Inbox"
			GUI_WINDOWS.active = true;
			GUI_Inbox.active   = true;
			// window1 is hidden so it does not show at the same time as the inbox.
			window1.active     = false;
			
			// Assigned only inside the level branches; a level with no matching branch never uses
			// it.
			GameObject myObject;

			//fill listbox
			if(currentTREE_level==0){
				// GameObject.Find searches only active objects by name, so this runs after
				// GUI_Inbox has been activated above; if nothing named "Listbox" is found it
				// returns null and the SendMessage calls below throw.
				myObject = GameObject.Find("Listbox");
				// Only LANG 0 has subjects here; for any other LANG value the listbox keeps
				// whatever options it already held, but the inbox is still shown and toggled.
				if (LANG == 0){
					// Clearing first keeps repeated openings from piling up duplicate subjects.
					// SendMessage calls the named method on every script attached to the listbox
					// object.
					myObject.SendMessage("DeleteOptions");
					// Level 0 lists two subjects; "Welcome" is added last at every level, so the
					// oldest message is always at the bottom.
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				// Turning GUI_Inbox off and back on after the options are in place makes its
				// components run their disable and enable callbacks again, now with the new list.
				GUI_Inbox.active = true;
			}
			else if(currentTREE_level==1){
				// Level 1 puts two new subjects above the two from level 0, giving four.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					// At every level the newest subjects are added first, so the list reads newest
					// to oldest.
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==2){
				// Level 2 adds one subject above the four from level 1: 4 + 1 = 5 options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==3){
				// Level 3 adds one more at the top, giving six options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==4){
				// Level 4 adds one at the top, giving seven options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==5){
				// Level 5 adds two subjects above the seven from level 4, so the list grows to
				// nine.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "Need your help *urgent*");
					myObject.SendMessage("AddOption"		, "Betrayed");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==6){
				// Level 6 adds one at the top, giving ten options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "Need your help again");
					myObject.SendMessage("AddOption"		, "Need your help *urgent*");
					myObject.SendMessage("AddOption"		, "Betrayed");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==7){
				// Level 7 adds two at the top, giving twelve options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "The struggle goes on");
					myObject.SendMessage("AddOption"		, "Thank you again!");
					myObject.SendMessage("AddOption"		, "Need your help again");
					myObject.SendMessage("AddOption"		, "Need your help *urgent*");
					myObject.SendMessage("AddOption"		, "Betrayed");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==8){
				// Level 8 adds one at the top, giving thirteen options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "Our men need your help");
					myObject.SendMessage("AddOption"		, "The struggle goes on");
					myObject.SendMessage("AddOption"		, "Thank you again!");
					myObject.SendMessage("AddOption"		, "Need your help again");
					myObject.SendMessage("AddOption"		, "Need your help *urgent*");
					myObject.SendMessage("AddOption"		, "Betrayed");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==9){
				// Level 9 adds two subjects, giving fifteen options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "Need your skills again *urgent*");
					myObject.SendMessage("AddOption"		, "The General sends his regards");
					myObject.SendMessage("AddOption"		, "Our men need your help");
					myObject.SendMessage("AddOption"		, "The struggle goes on");
					myObject.SendMessage("AddOption"		, "Thank you again!");
					myObject.SendMessage("AddOption"		, "Need your help again");
					myObject.SendMessage("AddOption"		, "Need your help *urgent*");
					myObject.SendMessage("AddOption"		, "Betrayed");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==10){
				// Level 10 adds two subjects above the fifteen from level 9, giving seventeen.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "Rescue mission");
					myObject.SendMessage("AddOption"		, "I'm in debt to you");
					myObject.SendMessage("AddOption"		, "Need your skills again *urgent*");
					myObject.SendMessage("AddOption"		, "The General sends his regards");
					myObject.SendMessage("AddOption"		, "Our men need your help");
					myObject.SendMessage("AddOption"		, "The struggle goes on");
					myObject.SendMessage("AddOption"		, "Thank you again!");
					myObject.SendMessage("AddOption"		, "Need your help again");
					myObject.SendMessage("AddOption"		, "Need your help *urgent*");
					myObject.SendMessage("AddOption"		, "Betrayed");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==11){
				// Level 11 adds one at the top, giving eighteen options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "Enemy on the run");
					myObject.SendMessage("AddOption"		, "Rescue mission");
					myObject.SendMessage("AddOption"		, "I'm in debt to you");
					myObject.SendMessage("AddOption"		, "Need your skills again *urgent*");
					myObject.SendMessage("AddOption"		, "The General sends his regards");
					myObject.SendMessage("AddOption"		, "Our men need your help");
					myObject.SendMessage("AddOption"		, "The struggle goes on");
					myObject.SendMessage("AddOption"		, "Thank you again!");
					myObject.SendMessage("AddOption"		, "Need your help again");
					myObject.SendMessage("AddOption"		, "Need your help *urgent*");
					myObject.SendMessage("AddOption"		, "Betrayed");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==12){
				// Level 12 adds one at the top, giving nineteen options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					myObject.SendMessage("AddOption"		, "Black Talons unstoppable?");
					myObject.SendMessage("AddOption"		, "Enemy on the run");
					myObject.SendMessage("AddOption"		, "Rescue mission");
					myObject.SendMessage("AddOption"		, "I'm in debt to you");
					myObject.SendMessage("AddOption"		, "Need your skills again *urgent*");
					myObject.SendMessage("AddOption"		, "The General sends his regards");
					myObject.SendMessage("AddOption"		, "Our men need your help");
					myObject.SendMessage("AddOption"		, "The struggle goes on");
					myObject.SendMessage("AddOption"		, "Thank you again!");
					myObject.SendMessage("AddOption"		, "Need your help again");
					myObject.SendMessage("AddOption"		, "Need your help *urgent*");
					myObject.SendMessage("AddOption"		, "Betrayed");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
			else if(currentTREE_level==13){
				// Level 13 is the last branch and lists twenty subjects. A currentTREE_level above
				// 13 or below 0 matches no branch, so the inbox is shown but the listbox is
				// neither cleared nor refilled and keeps its previous options.
				myObject 		=  GameObject.Find("Listbox");

				if (LANG == 0){
					myObject.SendMessage("DeleteOptions");
					// Every subject from the earlier levels still follows in the same order, so a
					// new subject needs adding to this branch and every branch below it to stay
					// consistent.
					myObject.SendMessage("AddOption"		, "Final blow!");
					myObject.SendMessage("AddOption"		, "Black Talons unstoppable?");
					myObject.SendMessage("AddOption"		, "Enemy on the run");
					myObject.SendMessage("AddOption"		, "Rescue mission");
					myObject.SendMessage("AddOption"		, "I'm in debt to you");
					myObject.SendMessage("AddOption"		, "Need your skills again *urgent*");
					myObject.SendMessage("AddOption"		, "The General sends his regards");
					myObject.SendMessage("AddOption"		, "Our men need your help");
					myObject.SendMessage("AddOption"		, "The struggle goes on");
					myObject.SendMessage("AddOption"		, "Thank you again!");
					myObject.SendMessage("AddOption"		, "Need your help again");
					myObject.SendMessage("AddOption"		, "Need your help *urgent*");
					myObject.SendMessage("AddOption"		, "Betrayed");
					myObject.SendMessage("AddOption"		, "USF are coming!");
					myObject.SendMessage("AddOption"		, "Good news");
					myObject.SendMessage("AddOption"		, "The 7th thanks you");
					myObject.SendMessage("AddOption"		, "RE / AWARD NOTIFICATION; FINAL NOTICE");
					myObject.SendMessage("AddOption"		, "Congratulations");
					myObject.SendMessage("AddOption"		, "Surrender at once");
					myObject.SendMessage("AddOption"		, "Welcome");
				}
				//send message to enable LABEL objects
				GUI_Inbox.active = false;
				GUI_Inbox.active = true;

			}
		} 
	}

	//must be called before entering the HANGAR so when the player leaves
	//the Hangar we can locate the first upgrades in that list.
	public virtual void SaveOriginalXP(){
		// The snapshot is only taken when undo_button is 0; any other value leaves Original_XP at
		// whatever it held before.
		if(undo_button==0){
			// activeSquad_id must be a valid index into mySquadPrefabs, or the lookup throws. If
			// the prefab has no tsquad component, GetComponent returns null and reading
			// upgradePoints on the next line throws.
			tsquad myComponents = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
			// Stores the active squad's current upgradePoints as Original_XP, the baseline that
			// the comment above says is needed once the player leaves the hangar.
			Original_XP = myComponents.upgradePoints;
		}
	}
}
