/*
 * Relays GUI orders to the player's selected units: each Multi_ method searches the scene for
 * objects tagged "Player_Platoon", and for stop and move also "Blue", and sends a button message
 * to those flagged as selected. renderHealth draws a vertical health bar with a maximum height of
 * 41 pixels.
 */
using UnityEngine;

public partial class mainFrame : MonoBehaviour
{

	/* Functions from mainFrame */
	
	public virtual void renderHealth(int x, int y, float health, float maxhealth)
	{
		// Health of exactly 100 draws the full 41-pixel bar whatever maxhealth is.
		if (health == 100)
		GUI.DrawTexture(new Rect(Screen.width - x, Screen.height - y, 6, 41), greenBar);
		else
		{
			// Scales health to the 41-pixel height; for example health 50 of maxhealth 200 gives
			// 50*41/200 = 10.25.
			float currentHealth = (health * 41) / maxhealth;
				// Moves the top down by the missing height so the bar shrinks toward a fixed
				// bottom edge.
				GUI.DrawTexture(new Rect(Screen.width - x, (Screen.height - y)  + (41-currentHealth),6,currentHealth),greenBar);
		}
	}
	
	public virtual void Multi_Stop_Button()
	{
		bool select = true;
		GameObject[] GO = GameObject.FindGameObjectsWithTag("Player_Platoon");
		foreach (GameObject go in GO) 
		{
		   Platoon target = go.GetComponent<Platoon>();
		   if (target.UnitSelected==select)
		   {
				// SendMessage calls the method of that name on every component attached to the
				// platoon's object.
				target.SendMessage("Stop_Button");
		   }
		}
		GameObject[] rGO = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject rgo in rGO) 
		{
		   T_Mech rt = rgo.GetComponent<T_Mech>();
		   // Objects tagged "Blue" without a T_Mech component are skipped.
		   if(rt)
		   {
				if (rt.selected==select)
				{
					rt.SendMessage("Stop_Button");
				}
			}
		}
	}
	
	public virtual void Multi_DefenseStance_Button()
	{
		bool select = true;
		GameObject[] GO = GameObject.FindGameObjectsWithTag("Player_Platoon");
		foreach (GameObject go in GO) 
		{
		   Platoon target = go.GetComponent<Platoon>();
		   if (target.UnitSelected==select)
		   {
				target.SendMessage("DefenseStance_Button");
		   }
		}
	}
	
	public virtual void Multi_Move()
	{
		bool select = true;
		GameObject[] GO = GameObject.FindGameObjectsWithTag("Player_Platoon");
		foreach (GameObject go in GO) 
		{
		   Platoon target = go.GetComponent<Platoon>();
		   if (target.UnitSelected==select)
		   {
				target.SendMessage("AttackStance_Button");
		   }
		}
		// Move also reaches selected mechs, sending them the same attack-stance message as
		// platoons.
		GameObject[] rGO = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject rgo in rGO) 
		{
		   T_Mech rt = rgo.GetComponent<T_Mech>();
		   if(rt)
		   {
				if (rt.selected==select)
				{
					rt.SendMessage("AttackStance_Button");
				}
			}
		}
	}
	
	
	public virtual void Multi_SetRange()
	{
		bool select = true;
		GameObject[] GO = GameObject.FindGameObjectsWithTag("Player_Platoon");
		foreach (GameObject go in GO) 
		{
		   Platoon target = go.GetComponent<Platoon>();
		   if (target.UnitSelected==select)
		   {
				target.SendMessage("SetRange_Button");
		   }
		}
	}
	
	public virtual void Multi_Crouch()
	{
		bool select = true;
		GameObject[] GO = GameObject.FindGameObjectsWithTag("Player_Platoon");
		foreach (GameObject go in GO) 
		{
		   Platoon target = go.GetComponent<Platoon>();
		   if (target.UnitSelected==select)
		   {
				target.SendMessage("Crouch_Button");
		   }
		}
	}
	
	public virtual void clickOnFrame()
	{
		ClickOnFrame = true;
	}
}
