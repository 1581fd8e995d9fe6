/*
 * Fills the save and load windows' twelve slot displays from the files MySaves/Slot1/hangar.txt to
 * MySaves/Slot12/hangar.txt and runs the hangar's per-frame input and audio logic. For each slot,
 * a missing file sends "SlotEmpty" to that slot's object. Otherwise the file is read into the
 * shared mydata array and six entries are sent as messages: 208 as Game_Credits, 211 as Game_Hour,
 * 212 as Game_Seconds, and 213 to 215 as Game_Day, Game_Month and Game_Year. Show_SaveWindow and
 * Show_LoadWindow switch windows and reset Active_Slot before refreshing their slots. Update
 * tracks mouse movement, plays a random voice line every ten seconds, handles Escape through a
 * chain of open screens and, once LetsStart is raised, hands the level and credits to the
 * Dropship_Cargo before loading "loadScene".
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
		/// <summary>
		/// Refreshes all twelve save slots in order and shows window_save only at the end. Unlike
		/// Show_SaveWindow, it leaves window1 to window4 and Active_Slot untouched. The field
		/// mydata is overwritten by each slot that has a file, so afterwards it holds the last
		/// existing slot's data, for example slot 9's if slots 10 to 12 are empty.
		/// </summary>
		public  void Update_SaveWindow (){
	      // The existence check is what keeps the indexing below from running on a slot that was
	      // never saved. An empty slot only gets the one "SlotEmpty" message and no
	      // deactivate/activate toggle.
	      if(!EasySave.fileExists("MySaves/Slot1/hangar.txt")){
		  slot1_save.SendMessage("SlotEmpty");	
	      }else{
   	             // Each file must hold at least 216 floats, because index 215 is read. A shorter
   	             // array makes the indexing throw IndexOutOfRangeException and stops the refresh
   	             // for this and every later slot.
   	             mydata = EasySave.loadFloatArray("MySaves/Slot1/hangar.txt");
                    // Only slot 1 is toggled off and on before its messages as well as after them.
                    // Deactivating and reactivating a GameObject re-runs OnDisable and OnEnable on
                    // its scripts.
                    slot1_save.active = false;
                    slot1_save.active = true;
    	                  // The messages go out in a fixed index mapping that must match the
    	                  // layout the hangar save writes: 208 credits, 213 day, 214 month, 215
    	                  // year, 211 hour, 212 seconds.
    	                  slot1_save.SendMessage("Game_Credits", mydata[208]);
	                  slot1_save.SendMessage("Game_Day", mydata[213]);
	                  slot1_save.SendMessage("Game_Month", mydata[214]);
	                  slot1_save.SendMessage("Game_Year", mydata[215]);	
	                  slot1_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot1_save.SendMessage("Game_Seconds", mydata[212]);	

                    // Toggling after the messages makes the slot's OnEnable run again with the
                    // values just sent, so the slot can redraw from them.
                    slot1_save.active = false;
                    slot1_save.active = true;
               }
	      // Slot 2 uses the same pattern as slot 1 but without the toggle before the messages.
	      if(!EasySave.fileExists("MySaves/Slot2/hangar.txt")){
		  slot2_save.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot2/hangar.txt");
	                  slot2_save.SendMessage("Game_Credits", mydata[208]);
	                  slot2_save.SendMessage("Game_Day", mydata[213]);
	                  slot2_save.SendMessage("Game_Month", mydata[214]);
	                  slot2_save.SendMessage("Game_Year", mydata[215]);
	                  slot2_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot2_save.SendMessage("Game_Seconds", mydata[212]);	

                    slot2_save.active = false;
                    slot2_save.active = true;
               }
	      // From slot 3 on, Game_Hour and Game_Seconds are sent before the credits and date. These
	      // are the same six values under the same message names, only in a different order.
	      if(!EasySave.fileExists("MySaves/Slot3/hangar.txt")){
		  slot3_save.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot3/hangar.txt");
	                  slot3_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot3_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot3_save.SendMessage("Game_Credits", mydata[208]);
	                  slot3_save.SendMessage("Game_Day", mydata[213]);
	                  slot3_save.SendMessage("Game_Month", mydata[214]);
	                  slot3_save.SendMessage("Game_Year", mydata[215]);

                    slot3_save.active = false;
                    slot3_save.active = true;
              }
	      // Slots 4 to 12 repeat slot 3's block with only the path and slot field changed. Adding
	      // or renumbering a slot means editing the matching block in Update_SaveWindow,
	      // Show_SaveWindow and Show_LoadWindow.
	      if(!EasySave.fileExists("MySaves/Slot4/hangar.txt")){
		  slot4_save.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot4/hangar.txt");
	                  slot4_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot4_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot4_save.SendMessage("Game_Credits", mydata[208]);
	                  slot4_save.SendMessage("Game_Day", mydata[213]);
	                  slot4_save.SendMessage("Game_Month", mydata[214]);
	                  slot4_save.SendMessage("Game_Year", mydata[215]);

                    slot4_save.active = false;
                    slot4_save.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot5/hangar.txt")){
		  slot5_save.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot5/hangar.txt");
	                  slot5_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot5_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot5_save.SendMessage("Game_Credits", mydata[208]);
	                  slot5_save.SendMessage("Game_Day", mydata[213]);
	                  slot5_save.SendMessage("Game_Month", mydata[214]);
	                  slot5_save.SendMessage("Game_Year", mydata[215]);

                    slot5_save.active = false;
                    slot5_save.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot6/hangar.txt")){
		  slot6_save.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot6/hangar.txt");
	                  slot6_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot6_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot6_save.SendMessage("Game_Credits", mydata[208]);
	                  slot6_save.SendMessage("Game_Day", mydata[213]);
	                  slot6_save.SendMessage("Game_Month", mydata[214]);
	                  slot6_save.SendMessage("Game_Year", mydata[215]);

                    slot6_save.active = false;
                    slot6_save.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot7/hangar.txt")){
		  slot7_save.SendMessage("SlotEmpty");	
	      }else{
  	             mydata = EasySave.loadFloatArray("MySaves/Slot7/hangar.txt");
	                  slot7_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot7_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot7_save.SendMessage("Game_Credits", mydata[208]);
	                  slot7_save.SendMessage("Game_Day", mydata[213]);
	                  slot7_save.SendMessage("Game_Month", mydata[214]);
	                  slot7_save.SendMessage("Game_Year", mydata[215]);

                    slot7_save.active = false;
                    slot7_save.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot8/hangar.txt")){
		  slot8_save.SendMessage("SlotEmpty");	
	      }else{
  	             mydata = EasySave.loadFloatArray("MySaves/Slot8/hangar.txt");
	                  slot8_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot8_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot8_save.SendMessage("Game_Credits", mydata[208]);
	                  slot8_save.SendMessage("Game_Day", mydata[213]);
	                  slot8_save.SendMessage("Game_Month", mydata[214]);
	                  slot8_save.SendMessage("Game_Year", mydata[215]);

                    slot8_save.active = false;
                    slot8_save.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot9/hangar.txt")){
		  slot9_save.SendMessage("SlotEmpty");	
	      }else{
 	             mydata = EasySave.loadFloatArray("MySaves/Slot9/hangar.txt");
	                  slot9_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot9_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot9_save.SendMessage("Game_Credits", mydata[208]);
	                  slot9_save.SendMessage("Game_Day", mydata[213]);
	                  slot9_save.SendMessage("Game_Month", mydata[214]);
	                  slot9_save.SendMessage("Game_Year", mydata[215]);

                    slot9_save.active = false;
                    slot9_save.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot10/hangar.txt")){
		  slot10_save.SendMessage("SlotEmpty");	
	      }else{
 	             mydata = EasySave.loadFloatArray("MySaves/Slot10/hangar.txt");
	                  slot10_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot10_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot10_save.SendMessage("Game_Credits", mydata[208]);
	                  slot10_save.SendMessage("Game_Day", mydata[213]);
	                  slot10_save.SendMessage("Game_Month", mydata[214]);
	                  slot10_save.SendMessage("Game_Year", mydata[215]);

                    slot10_save.active = false;
                    slot10_save.active = true;
             }
	      if(!EasySave.fileExists("MySaves/Slot11/hangar.txt")){
		  slot11_save.SendMessage("SlotEmpty");	
	      }else{
 	             mydata = EasySave.loadFloatArray("MySaves/Slot11/hangar.txt");
	                  slot11_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot11_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot11_save.SendMessage("Game_Credits", mydata[208]);
	                  slot11_save.SendMessage("Game_Day", mydata[213]);
	                  slot11_save.SendMessage("Game_Month", mydata[214]);
	                  slot11_save.SendMessage("Game_Year", mydata[215]);

                    slot11_save.active = false;
                    slot11_save.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot12/hangar.txt")){
		  slot12_save.SendMessage("SlotEmpty");	
	      }else{
  	             mydata = EasySave.loadFloatArray("MySaves/Slot12/hangar.txt");
	                  slot12_save.SendMessage("Game_Hour", mydata[211]);	
	                  slot12_save.SendMessage("Game_Seconds", mydata[212]);	
	                  slot12_save.SendMessage("Game_Credits", mydata[208]);
	                  slot12_save.SendMessage("Game_Day", mydata[213]);
	                  slot12_save.SendMessage("Game_Month", mydata[214]);
	                  slot12_save.SendMessage("Game_Year", mydata[215]);

                    slot12_save.active = false;
                    slot12_save.active = true;
	      }
	     // The save window becomes visible only after every slot has been filled, so it never
	     // shows half-refreshed slots.
	     window_save.active = true;
}
		/// <summary>
		/// Opens the save window. It hides window1 to window4, shows window_save, clears
		/// Active_Slot to -1 and then pushes each slot's data. No slot object is toggled off and on
		/// here, so any redraw has to come from the slot's own message handlers.
		/// </summary>
		public  void Show_SaveWindow (){
		     	window1.active = false;
			window2.active = false;
			window3.active = false;
			window4.active = false;
			window_save.active = true;
		     	// Resetting to -1 on every opening means a slot picked during an earlier visit to
		     	// a save or load window is not carried over.
		     	Active_Slot = -1;
		     	// Check for slot save txt
	      	        	if(!EasySave.fileExists("MySaves/Slot1/hangar.txt")){
			  	slot1_save.SendMessage("SlotEmpty");	
		        	}else{
   	                    	// This uses the same 216-float minimum and index layout as
   	                    	// Update_SaveWindow. A short file throws here and leaves the remaining
   	                    	// slots with whatever they last showed.
   	                    	mydata = EasySave.loadFloatArray("MySaves/Slot1/hangar.txt");
	                        	slot1_save.SendMessage("Game_Hour", mydata[211]);	
	                        	slot1_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot1_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot1_save.SendMessage("Game_Day", mydata[213]);
	                        	slot1_save.SendMessage("Game_Month", mydata[214]);
	                        	slot1_save.SendMessage("Game_Year", mydata[215]);
                	}
	      			// Slots 2 to 12 use the identical check, load and send block, changing only
	      			// the slot number in the path and the target field.
	      			if(!EasySave.fileExists("MySaves/Slot2/hangar.txt")){
		  		slot2_save.SendMessage("SlotEmpty");	
	      		}else{
   	                    	mydata = EasySave.loadFloatArray("MySaves/Slot2/hangar.txt");
	                        	slot2_save.SendMessage("Game_Hour", mydata[211]);	
	                        	slot2_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot2_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot2_save.SendMessage("Game_Day", mydata[213]);
	                        	slot2_save.SendMessage("Game_Month", mydata[214]);
	                        	slot2_save.SendMessage("Game_Year", mydata[215]);
               		}
	      			if(!EasySave.fileExists("MySaves/Slot3/hangar.txt")){
		  		slot3_save.SendMessage("SlotEmpty");	
	      			}else{
   	                    	mydata = EasySave.loadFloatArray("MySaves/Slot3/hangar.txt");
	                        	slot3_save.SendMessage("Game_Hour", mydata[211]);	
	                        	slot3_save.SendMessage("Game_Seconds", mydata[212]);	
	                       	slot3_save.SendMessage("Game_Credits", mydata[208]);
	                       	slot3_save.SendMessage("Game_Day", mydata[213]);
	                        	slot3_save.SendMessage("Game_Month", mydata[214]);
	                      	slot3_save.SendMessage("Game_Year", mydata[215]);
              	}
	      			if(!EasySave.fileExists("MySaves/Slot4/hangar.txt")){
		  	slot4_save.SendMessage("SlotEmpty");	
	      		}else{
   	                    	mydata = EasySave.loadFloatArray("MySaves/Slot4/hangar.txt");
	                       	slot4_save.SendMessage("Game_Hour", mydata[211]);	
	                       	slot4_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot4_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot4_save.SendMessage("Game_Day", mydata[213]);
	                        	slot4_save.SendMessage("Game_Month", mydata[214]);
	                        	slot4_save.SendMessage("Game_Year", mydata[215]);
               	}
	      			if(!EasySave.fileExists("MySaves/Slot5/hangar.txt")){
		  		slot5_save.SendMessage("SlotEmpty");	
	      			}else{
   	                    	mydata = EasySave.loadFloatArray("MySaves/Slot5/hangar.txt");
	                        	slot5_save.SendMessage("Game_Hour", mydata[211]);	
	                       	slot5_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot5_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot5_save.SendMessage("Game_Day", mydata[213]);
	                        	slot5_save.SendMessage("Game_Month", mydata[214]);
	                        	slot5_save.SendMessage("Game_Year", mydata[215]);
               		}
	      			if(!EasySave.fileExists("MySaves/Slot6/hangar.txt")){
		  		slot6_save.SendMessage("SlotEmpty");	
	      		}else{
   	                    	mydata = EasySave.loadFloatArray("MySaves/Slot6/hangar.txt");
	                       	slot6_save.SendMessage("Game_Hour", mydata[211]);	
	                        	slot6_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot6_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot6_save.SendMessage("Game_Day", mydata[213]);
	                        	slot6_save.SendMessage("Game_Month", mydata[214]);
	                        	slot6_save.SendMessage("Game_Year", mydata[215]);
              		}
	      			if(!EasySave.fileExists("MySaves/Slot7/hangar.txt")){
		  		slot7_save.SendMessage("SlotEmpty");	
	      		}else{
  	                    	mydata = EasySave.loadFloatArray("MySaves/Slot7/hangar.txt");
	                        	slot7_save.SendMessage("Game_Hour", mydata[211]);	
	                        	slot7_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot7_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot7_save.SendMessage("Game_Day", mydata[213]);
	                        	slot7_save.SendMessage("Game_Month", mydata[214]);
	                        	slot7_save.SendMessage("Game_Year", mydata[215]);
               		}
	      			if(!EasySave.fileExists("MySaves/Slot8/hangar.txt")){
		  		slot8_save.SendMessage("SlotEmpty");	
	      		}else{
  	                    	mydata = EasySave.loadFloatArray("MySaves/Slot8/hangar.txt");
	                       	slot8_save.SendMessage("Game_Hour", mydata[211]);	
	                        	slot8_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot8_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot8_save.SendMessage("Game_Day", mydata[213]);
	                        	slot8_save.SendMessage("Game_Month", mydata[214]);
	                        	slot8_save.SendMessage("Game_Year", mydata[215]);
              		}
	      			if(!EasySave.fileExists("MySaves/Slot9/hangar.txt")){
		  		slot9_save.SendMessage("SlotEmpty");	
	      			}else{
 	                    	mydata = EasySave.loadFloatArray("MySaves/Slot9/hangar.txt");
	                       	slot9_save.SendMessage("Game_Hour", mydata[211]);	
	                       	slot9_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot9_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot9_save.SendMessage("Game_Day", mydata[213]);
	                        	slot9_save.SendMessage("Game_Month", mydata[214]);
	                        	slot9_save.SendMessage("Game_Year", mydata[215]);
              		}
	      			if(!EasySave.fileExists("MySaves/Slot10/hangar.txt")){
		  		slot10_save.SendMessage("SlotEmpty");	
	      		}else{
 	                    	mydata = EasySave.loadFloatArray("MySaves/Slot10/hangar.txt");
	                       	slot10_save.SendMessage("Game_Hour", mydata[211]);	
	                        	slot10_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot10_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot10_save.SendMessage("Game_Day", mydata[213]);
	                        	slot10_save.SendMessage("Game_Month", mydata[214]);
	                        	slot10_save.SendMessage("Game_Year", mydata[215]);
             		}
	      			if(!EasySave.fileExists("MySaves/Slot11/hangar.txt")){
		  	slot11_save.SendMessage("SlotEmpty");	
	      		}else{
 	                    	mydata = EasySave.loadFloatArray("MySaves/Slot11/hangar.txt");
	                       	slot11_save.SendMessage("Game_Hour", mydata[211]);	
	                        	slot11_save.SendMessage("Game_Seconds", mydata[212]);	
	                       	slot11_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot11_save.SendMessage("Game_Day", mydata[213]);
	                        	slot11_save.SendMessage("Game_Month", mydata[214]);
	                        	slot11_save.SendMessage("Game_Year", mydata[215]);
			}
	      			if(!EasySave.fileExists("MySaves/Slot12/hangar.txt")){
		  		slot12_save.SendMessage("SlotEmpty");	
	      		}else{
  	                    	mydata = EasySave.loadFloatArray("MySaves/Slot12/hangar.txt");
	                       	slot12_save.SendMessage("Game_Hour", mydata[211]);	
	                      slot12_save.SendMessage("Game_Seconds", mydata[212]);	
	                        	slot12_save.SendMessage("Game_Credits", mydata[208]);
	                        	slot12_save.SendMessage("Game_Day", mydata[213]);
	                        	slot12_save.SendMessage("Game_Month", mydata[214]);
	                        slot12_save.SendMessage("Game_Year", mydata[215]);
	      			}
			
				
}
		/// <summary>
		/// Closes window4 and returns to window_save without re-reading any slot file, so the slots
		/// keep the data from their last refresh.
		/// </summary>
		public  void Hide_Save_Warning (){
			window4.active = false;
			window_save.active = true;
}
		/// <summary>
		/// Applies the volume to the attached AudioSource first, then stores the value read back
		/// from audio.volume rather than the raw argument under the PlayerPrefs key "MasterVolume".
		/// </summary>
		public  void SetMasterVolume (float value){
			audio.volume = value;
			PlayerPrefs.SetFloat("MasterVolume", audio.volume);
}
		/// <summary>
		/// Stores the raw value under "VoiceVolume" and copies it into sfx_volume. That field is
		/// the volume scale Update passes to every random-talk PlayOneShot, so a change takes
		/// effect on the next voice line.
		/// </summary>
		public  void SetVoiceVolume (float value){
			PlayerPrefs.SetFloat("VoiceVolume", value);
			sfx_volume = value;
}
		/// <summary>
		/// Opens the load window in the same way Show_SaveWindow opens the save window. It hides
		/// window1 to window4, shows window_load, clears Active_Slot to -1 and fills the twelve
		/// slotN_load objects from the same hangar.txt files the save slots read.
		/// </summary>
		public  void Show_LoadWindow (){
     	    window1.active = false;
			window2.active = false;
			window3.active = false;
			window4.active = false;
			window_load.active = true;
		    Active_Slot = -1;
		    
		     // Check for slot load txt
	      	        if(!EasySave.fileExists("MySaves/Slot1/hangar.txt")){
		slot1_load.SendMessage("SlotEmpty");	
	      	}else{
   	             // Each file needs at least 216 floats. After the six messages, the slot object is
   	             // toggled off and on so its OnEnable runs with the new values, which the save
   	             // window's Show_SaveWindow does not do.
   	             mydata = EasySave.loadFloatArray("MySaves/Slot1/hangar.txt");
	                  slot1_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot1_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot1_load.SendMessage("Game_Credits", mydata[208]);
	                  slot1_load.SendMessage("Game_Day", mydata[213]);
	                  slot1_load.SendMessage("Game_Month", mydata[214]);
	                  slot1_load.SendMessage("Game_Year", mydata[215]);

                    slot1_load.active = false;
                    slot1_load.active = true;
                }
	      // Slots 2 to 12 repeat this block exactly, differing only in the file path and the
	      // slotN_load field.
	      if(!EasySave.fileExists("MySaves/Slot2/hangar.txt")){
		slot2_load.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot2/hangar.txt");
	                  slot2_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot2_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot2_load.SendMessage("Game_Credits", mydata[208]);
	                  slot2_load.SendMessage("Game_Day", mydata[213]);
	                  slot2_load.SendMessage("Game_Month", mydata[214]);
	                  slot2_load.SendMessage("Game_Year", mydata[215]);

                    slot2_load.active = false;
                    slot2_load.active = true;
               }
	      if(!EasySave.fileExists("MySaves/Slot3/hangar.txt")){
		slot3_load.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot3/hangar.txt");
	                  slot3_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot3_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot3_load.SendMessage("Game_Credits", mydata[208]);
	                  slot3_load.SendMessage("Game_Day", mydata[213]);
	                  slot3_load.SendMessage("Game_Month", mydata[214]);
	                  slot3_load.SendMessage("Game_Year", mydata[215]);

                    slot3_load.active = false;
                    slot3_load.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot4/hangar.txt")){
		slot4_load.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot4/hangar.txt");
	                  slot4_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot4_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot4_load.SendMessage("Game_Credits", mydata[208]);
	                  slot4_load.SendMessage("Game_Day", mydata[213]);
	                  slot4_load.SendMessage("Game_Month", mydata[214]);
	                  slot4_load.SendMessage("Game_Year", mydata[215]);

                    slot4_load.active = false;
                    slot4_load.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot5/hangar.txt")){
		slot5_load.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot5/hangar.txt");
	                  slot5_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot5_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot5_load.SendMessage("Game_Credits", mydata[208]);
	                  slot5_load.SendMessage("Game_Day", mydata[213]);
	                  slot5_load.SendMessage("Game_Month", mydata[214]);
	                  slot5_load.SendMessage("Game_Year", mydata[215]);

                    slot5_load.active = false;
                    slot5_load.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot6/hangar.txt")){
		slot6_load.SendMessage("SlotEmpty");	
	      }else{
   	             mydata = EasySave.loadFloatArray("MySaves/Slot6/hangar.txt");
	                  slot6_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot6_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot6_load.SendMessage("Game_Credits", mydata[208]);
	                  slot6_load.SendMessage("Game_Day", mydata[213]);
	                  slot6_load.SendMessage("Game_Month", mydata[214]);
	                  slot6_load.SendMessage("Game_Year", mydata[215]);

                    slot6_load.active = false;
                    slot6_load.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot7/hangar.txt")){
		slot7_load.SendMessage("SlotEmpty");	
	      }else{
  	             mydata = EasySave.loadFloatArray("MySaves/Slot7/hangar.txt");
	                  slot7_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot7_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot7_load.SendMessage("Game_Credits", mydata[208]);
	                  slot7_load.SendMessage("Game_Day", mydata[213]);
	                  slot7_load.SendMessage("Game_Month", mydata[214]);
	                  slot7_load.SendMessage("Game_Year", mydata[215]);

                    slot7_load.active = false;
                    slot7_load.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot8/hangar.txt")){
		slot8_load.SendMessage("SlotEmpty");	
	      }else{
  	             mydata = EasySave.loadFloatArray("MySaves/Slot8/hangar.txt");
	                  slot8_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot8_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot8_load.SendMessage("Game_Credits", mydata[208]);
	                  slot8_load.SendMessage("Game_Day", mydata[213]);
	                  slot8_load.SendMessage("Game_Month", mydata[214]);
	                  slot8_load.SendMessage("Game_Year", mydata[215]);

                    slot8_load.active = false;
                    slot8_load.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot9/hangar.txt")){
		slot9_load.SendMessage("SlotEmpty");	
	      }else{
 	             mydata = EasySave.loadFloatArray("MySaves/Slot9/hangar.txt");
	                  slot9_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot9_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot9_load.SendMessage("Game_Credits", mydata[208]);
	                  slot9_load.SendMessage("Game_Day", mydata[213]);
	                  slot9_load.SendMessage("Game_Month", mydata[214]);
	                  slot9_load.SendMessage("Game_Year", mydata[215]);

                    slot9_load.active = false;
                    slot9_load.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot10/hangar.txt")){
		slot10_load.SendMessage("SlotEmpty");	
	      }else{
 	             mydata = EasySave.loadFloatArray("MySaves/Slot10/hangar.txt");
	                  slot10_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot10_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot10_load.SendMessage("Game_Credits", mydata[208]);
	                  slot10_load.SendMessage("Game_Day", mydata[213]);
	                  slot10_load.SendMessage("Game_Month", mydata[214]);
	                  slot10_load.SendMessage("Game_Year", mydata[215]);

                    slot10_load.active = false;
                    slot10_load.active = true;
             }
	      if(!EasySave.fileExists("MySaves/Slot11/hangar.txt")){
		slot11_load.SendMessage("SlotEmpty");	
	      }else{
 	             mydata = EasySave.loadFloatArray("MySaves/Slot11/hangar.txt");
	                  slot11_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot11_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot11_load.SendMessage("Game_Credits", mydata[208]);
	                  slot11_load.SendMessage("Game_Day", mydata[213]);
	                  slot11_load.SendMessage("Game_Month", mydata[214]);
	                  slot11_load.SendMessage("Game_Year", mydata[215]);

                    slot11_load.active = false;
                    slot11_load.active = true;
              }
	      if(!EasySave.fileExists("MySaves/Slot12/hangar.txt")){
		slot12_load.SendMessage("SlotEmpty");	
	      }else{
  	             mydata = EasySave.loadFloatArray("MySaves/Slot12/hangar.txt");
	                  slot12_load.SendMessage("Game_Hour", mydata[211]);	
	                  slot12_load.SendMessage("Game_Seconds", mydata[212]);	
	                  slot12_load.SendMessage("Game_Credits", mydata[208]);
	                  slot12_load.SendMessage("Game_Day", mydata[213]);
	                  slot12_load.SendMessage("Game_Month", mydata[214]);
	                  slot12_load.SendMessage("Game_Year", mydata[215]);

                    slot12_load.active = false;
                    slot12_load.active = true;
	      }
	
}
		/// <summary>
		/// Returns to window1 and hides every other window, including both slot windows.
		/// Active_Slot is not reset here; the Show methods reset it when a slot window is next
		/// opened.
		/// </summary>
		public  void ShowMoptions (){
		     	window1.active = true;
			window2.active = false;
			window3.active = false;
			window4.active = false;
			window_load.active = false;
			window_save.active = false;
}
		/// <summary>
		/// Runs once per frame. The new modifier hides an inherited member with the same name.
		/// </summary>
		public new void Update (){
		   // Because p is always true, the comparisons "window1.active == p" and
		   // "window2.active==p" below are plain checks that the window is active.
		   bool p = true;
		   // While guiLayer is 0, any change in the mouse's x or y since the last frame switches
		   // it to 1 and restarts guiTime at 0. Once guiLayer is non-zero, movement is no longer
		   // checked here.
		   if(guiLayer==0) {
 	        if(Input.mousePosition.x!=oldMouseposX) {
			guiLayer = 1;
			guiTime  = 0;
	     }
 	        if(Input.mousePosition.y!=oldMouseposY) {
			guiLayer = 1;
			guiTime  = 0;
	        } 
	     	
         }
   	     // The position is stored every frame, even when guiLayer is not 0, so the next check
   	     // always compares against the previous frame rather than against an older position.
   	     oldMouseposX = (int)Input.mousePosition.x;
   	     oldMouseposY = (int)Input.mousePosition.y;
	   
		// Random talk only runs while menuID is neither 6 nor 2; in those menus the timer stops
		// advancing and keeps its value. Time.deltaTime is scaled, so while Escape has set
		// timeScale to 0.000001 the timer also barely moves.
		if(menuID!=6 && menuID!=2){
     		   random_Talk_Time+=Time.deltaTime;
			// Reaching 10 seconds plays one line and restarts the count at 0, which gives at most
			// one voice line per ten scaled seconds.
			if(random_Talk_Time >=10){
			    random_Talk_Time = 0;
			   // Range with int arguments excludes the upper bound, so the result is 0 to 89. The
			   // branches split it into nine bands of ten, each with the same chance of one in
			   // nine. For example, 37 selects random_Talk4 and 85 falls to the final else for
			   // random_Talk9.
			   int sound_random = UnityEngine.Random.Range(0,90);
			   // random talk
		   	   	   if(sound_random<10){
		   	   	      	audio.PlayOneShot(random_Talk1,sfx_volume);
   		   	   }else if(sound_random>=10 && sound_random<20){
		       	        	audio.PlayOneShot(random_Talk2,sfx_volume);
   		   	   }else if(sound_random>=20 && sound_random<30){
		       	        	audio.PlayOneShot(random_Talk3,sfx_volume);
   		   	   }else if(sound_random>=30 && sound_random<40){
		       	        	audio.PlayOneShot(random_Talk4,sfx_volume);
   		   	   }else if(sound_random>=40 && sound_random<50){
		       	      	audio.PlayOneShot(random_Talk5,sfx_volume);
			   }else if(sound_random >=50 && sound_random<60){
		       	      	audio.PlayOneShot(random_Talk6,sfx_volume);
   		   	   }else if(sound_random >=60 && sound_random<70){
		      	      	audio.PlayOneShot(random_Talk7,sfx_volume);
   		   	   }else if(sound_random >=70 && sound_random<80){
		      	      	audio.PlayOneShot(random_Talk8,sfx_volume);
		   	   }else{ // >=80
		      	      	audio.PlayOneShot(random_Talk9,sfx_volume);
		   	   }
	       }
	   }

// KEYBOARD USAGE
	if(Input.GetKeyDown (KeyCode.Escape)){
		// Escape is handled by one branch per press, in priority order: an open briefing, then the
		// inbox, then opening the pause menu, then closing it from window1, then closing the
		// options in window2. A briefing and an inbox open at once therefore take two presses to
		// close.
		if(MissionBriefing==1){ 
			MissionBriefing = 0;
			BlackWhite.enabled = false;
			BriefingGUI.active = false;
			window1.active = true;
			GUI_WINDOWS.active = false;
		}else if(ShowInbox==1){
			ShowInbox = 0;
			blur_Effect.enabled = false;
			window1.active = true;
		   	GUI_Inbox.active = false;
			GUI_WINDOWS.active = false;
		
		}else if(CAN_DRAW_GUI==1){
		        CAN_DRAW_GUI = 0;
			GUI_WINDOWS.active = true;
			blur_Effect.enabled = true;
			Time.timeScale = 0.000001f;
	        }else if(window1.active == p){
		      	Time.timeScale = 1f;
			CAN_DRAW_GUI = 1;
			GUI_WINDOWS.active = false;
			// The blur is kept on when Expand_Squad_Skills is non-zero, so closing the menu does
			// not remove the blur that the expanded squad-skills view uses.
			if(Expand_Squad_Skills==0)
			    blur_Effect.enabled = false;
		}else if(window2.active==p){
				HideOptionsWindow();
		}
	
	}
		// This counter wraps back to 0 each time it reaches 0.01 scaled seconds.
		tempo_keyboard+=Time.deltaTime;
		if(tempo_keyboard>=0.01f){
		    tempo_keyboard = 0;
		 }

	// Launch_Mission raises LetsStart. The chosen mission, the campaign stage and the credits go to
	// the cargo object, where loadScene (LoadLevel) and lets_load (LetsLoad) read the mission.
	// Setting 2 makes the load run once.
	if(LetsStart==1){
		LetsStart = 2;
		// This requires a GameObject tagged "Platoon_Load" with a Dropship_Cargo component. If
		// none exists, FindWithTag returns null and the GetComponent call throws, so the scene
		// load below never happens.
		Dropship_Cargo launchCargo = (Dropship_Cargo)GameObject.FindWithTag("Platoon_Load").GetComponent(typeof(Dropship_Cargo));
		launchCargo.current_level = current_level;
		launchCargo.currentCredits = PlayerCredits;
		// SetCurrentLevel runs after the level and credits have been copied onto the cargo object
		// and before the scene change.
		SetCurrentLevel();
		Application.LoadLevel("loadScene");
	}

	// These two calls run on every frame, including the frame that starts loading "loadScene".
	checkPoliticalAchievements();
	Update_Mission_Time();
}
		/// <summary>
		/// Advances to the next squad only while activeSquad_id+1 &lt;= numSquads_id, so
		/// numSquads_id is treated as the highest valid index. For example, with numSquads_id 3 and
		/// activeSquad_id 3, nothing changes. mySquadPrefabs must hold at least numSquads_id+1
		/// entries.
		/// </summary>
		public  void NextSquad (){
		if(activeSquad_id+1<=numSquads_id){
			HideAll();
			activeSquad_id = activeSquad_id+1;
		        // squadID and photoID are taken from the new prefab's tsquad component before
		        // ShowSquad runs, so ShowSquad sees the updated values. HideAll runs first, while
		        // the index still points at the old squad.
		        tsquad tL = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
	  squadID = tL.Type;
		  photoID = tL.photoID_index;
	  ShowSquad();
	  Choice = 1;
	}
	// Undo variables are reset on every call, including when the index is already at the upper
	// bound and the squad does not change.
	Reser_Undo_Vars();
}
		/// <summary>
		/// Steps back one squad with a lower bound of 0, using the same HideAll, read, ShowSquad
		/// order as NextSquad. At index 0 only the undo reset runs.
		/// </summary>
		public  void PreviousSquad (){
		  if(activeSquad_id-1>=0){
			HideAll();
			activeSquad_id = activeSquad_id-1;
		        tsquad tL = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
	  squadID = tL.Type;
		  photoID = tL.photoID_index;
	  ShowSquad();
	  Choice = 1;
	  }  
	Reser_Undo_Vars();
}
		/// <summary>
		/// Sets GUI.color to a fixed green but copies the current alpha, so any transparency
		/// already applied to the GUI is kept.
		/// </summary>
		public  void setColorGreen (){
	  	Color humColor = new Color(0.331f,0.878f,0.3f,GUI.color.a);
		GUI.color=humColor;
}
}
