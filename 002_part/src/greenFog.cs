/*
 * Alternates a hazard between rising and sinking. Every 100 seconds of counted time it flips goUp,
 * sends Hazard_Up or Hazard_Down to mainMission, and turns the two alarm objects on or off. Every
 * counted frame it moves its transform one unit per second toward y 7 or y -26. Colliders tagged
 * Blue inside its trigger are sent 101 damage.
 */
using System;
using UnityEngine;

[Serializable]
public class greenFog : MonoBehaviour
{
	public int goUp;

	public float timeTogoUp;

	public MonoBehaviour mainMission;

	public GameObject AlarmSound;

	public GameObject AlarmVoice;

	public GameObject AlarmVoice2;

	public mainFrame main_gui;

	public greenFog() //constructor
	{
	}

	public void _Start() //function
	{
		main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
	}

	public void _Update() //function
	{
		bool cc = true;
		// Both the timer and the movement only advance while the main camera's mainFrame reports
		// GUI_ENABLED 0 and RenderGUI true.
		if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == cc)
		{
			timeTogoUp += Time.deltaTime;
			if (timeTogoUp >= 100.0f)
			{
				timeTogoUp = 0;
				if (goUp == 0)
				{
					goUp = 1;
					mainMission.SendMessage("Hazard_Up");
					AlarmSound.active = true;
					AlarmVoice.active = true;
				}
				else
				{
					goUp = 0;
					mainMission.SendMessage("Hazard_Down");
					AlarmSound.active = false;
					AlarmVoice.active = false;
				}
			}
			if (goUp == 0)
			{
				// The bound is checked before the move, so the last step can pass the limit by one
				// frame's deltaTime; for example, y -25.99 with deltaTime 0.02 ends at -26.01.
				if (transform.position.y >= -26.0f)
				{
					float newY = transform.position.y - Time.deltaTime;
					Vector3 currentPosition = transform.position;
					currentPosition.y = newY;
					transform.position = currentPosition;
				}
			}
			else if (goUp == 1)
			{
				if (transform.position.y <= 7.0f)
				{
					float newY = transform.position.y + Time.deltaTime;
					Vector3 currentPosition = transform.position;
					currentPosition.y = newY;
					transform.position = currentPosition;
				}
			}
		}
	}

	public void _OnTriggerStay(Collider other) //function
	{
		if (other.tag == "Blue")
		{
			other.SendMessage("TakeDamage", 101);
		}
	}

	public void Main() //function
	{
	}

	public void Start()
	{
		_Start();
	}

	public void Update()
	{
		_Update();
	}

	public void OnTriggerStay(Collider other)
	{
		_OnTriggerStay(other);
	}
}
