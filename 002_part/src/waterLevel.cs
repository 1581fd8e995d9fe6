/*
 * Runs a timed water hazard that moves Agua up and down at 0.3 units per second, loops an alarm,
 * and reports each phase to mainMission by SendMessage. Start must run first, since it fills
 * missao12 and main_gui for Update. The timer advances only while GUI_ENABLED is 0 and RenderGUI
 * is true. cpu_Fixed sets Done, which ends the cycle and drains the water. Anything tagged Blue
 * inside the trigger takes damage.
 */
using UnityEngine;

[System.Serializable]
public class waterLevel : MonoBehaviour
{
	public int goUp = 0;
	public float timeTogoUp = 0.0f;
	public MonoBehaviour mainMission;
	public AudioClip AlarmSound;
	public GameObject Agua;
	public int newWaterLevel = 0;
	public int getReady = 0;
	public int timeTostayUp = 0;
	public GameObject amissao_12;
	public industrial_forest2 missao12;
	public float acceleration = 1.0f;
	public mainFrame main_gui;
	public int Done = 0;

	public virtual void  Start (){
		missao12 = (industrial_forest2)(amissao_12.GetComponent(typeof(industrial_forest2)));
		GameObject GUI_ = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame)(GUI_.GetComponent(typeof(mainFrame)));
		missao12.waterLevel = 1;
	}
	
	public virtual void  cpu_Fixed (){
		mainMission.SendMessage("Hazard_GDown", newWaterLevel);
		mainMission.SendMessage("waterFixed");
		acceleration = 1000;
		getReady = 0;
		goUp = 1;
		Done = 1;		
		// The alarm starts only if the water is still at or above 11. Update stops it once the
		// water drains below that, and getReady was just cleared so that stop can happen.
		if (Agua.transform.position.y >= 11 && !audio.isPlaying) {
			audio.loop = true;
			audio.clip = AlarmSound;
			audio.Play();
		}
	}

	public virtual void  Update (){
		var debug = true;
		if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == debug) {
			if (Done == 1) {
			 	if (Agua.transform.position.y >= 11) {
					float Y = Agua.transform.position.y - (Time.deltaTime * 0.3f);				
					Vector3 Pos = Agua.transform.position;
					Pos.y = Y;	
					Agua.transform.position = Pos;
				} else {
					if (getReady==0) {
						audio.Stop();
						mainMission.SendMessage("waterStop");						
					}
				}					
			} else if (Done == 0) {
				timeTogoUp += (Time.deltaTime * acceleration);
				// The int cast truncates, so 89.9 is reported as 89.
				missao12.tempoWater = (int)timeTogoUp;
			
				// Between 90 and 100 the warning is resent every frame. With timeTostayUp at 100
				// that window moves to 190–200.
				if (timeTogoUp >= 90+timeTostayUp) {
					getReady = 1;
					if (!audio.isPlaying) {
						audio.loop = true;
						audio.clip = AlarmSound;
						audio.Play();
						
						int choice;
						choice = Random.Range(0,90);
						
						choice = 35;
						if (choice < 30)
							newWaterLevel = 17;
						else if (choice >= 30 && choice < 60)
							newWaterLevel = 20;
						else
							newWaterLevel = 24;							
					}
					if (goUp==0)
						mainMission.SendMessage("Hazard_GUp", newWaterLevel);
					else
						mainMission.SendMessage("Hazard_GDown", newWaterLevel);
					
					
				} 
				if (timeTogoUp >= 100+timeTostayUp) {
					timeTogoUp = 0;
					getReady = 0;
					// A rise sets timeTostayUp to 0, so the water falls after 100 s. A fall sets
					// it to 100, so the next rise waits 200 s.
					if (goUp==0) {
						goUp = 1;
						timeTostayUp = 0;
						mainMission.SendMessage("Hazard_Up", newWaterLevel);
					} else {
						goUp = 0;
						timeTostayUp = 100;
						mainMission.SendMessage("Hazard_Down", newWaterLevel);				
					}							
				}
				

				// The water moves toward its target. Once there, the alarm stops unless a warning
				// is active.
				if (goUp == 0) {
					if (Agua.transform.position.y >= 11) {
						float Y = Agua.transform.position.y - (Time.deltaTime * 0.3f);				
						Vector3 Pos = Agua.transform.position;
						Pos.y = Y;	
						Agua.transform.position = Pos;
					} else if (getReady==0) {
						audio.Stop();
					}										
				} else if (goUp == 1)
					if (Agua.transform.position.y <= newWaterLevel) {
						float Y = Agua.transform.position.y + (Time.deltaTime * 0.3f);				
						Vector3 Pos = Agua.transform.position;
						Pos.y = Y;	
						Agua.transform.position = Pos;
					} else if (getReady==0) {
						audio.Stop();
					}						
			}	
		}
	
	}

	/// <summary>
	/// This runs every physics step while the object overlaps, so the damage repeats.
	/// </summary>
	public virtual void  OnTriggerStay ( Collider other   ){
		if(other.tag == "Blue") {
					other.SendMessage("TakeDamage", 101);
		}
	}



	public virtual void Main (){}
}
