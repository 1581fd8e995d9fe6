/*
 * Fans out six upgrade and damage-type commands to up to five mine objects. Each public method
 * forwards a message with its own name to mine1 through mine5 in that order. A GameObject counts
 * as false when it is unassigned or destroyed, so empty or removed slots are skipped.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class mines_M : MonoBehaviour
{
	/// <summary>
	/// Fixed slots set in the inspector; any of them may be left empty.
	/// </summary>
	public GameObject mine1;
	public GameObject mine2;
	public GameObject mine3;
	public GameObject mine4;
	public GameObject mine5;

	public virtual void Extra_Damage_Radius()
	{
		// SendMessage by default logs an error when no component on the mine handles the message,
		// so every mine needs a matching method.
		if (mine1)
		{
			mine1.SendMessage("Extra_Damage_Radius");
		}
		if (mine2)
		{
			mine2.SendMessage("Extra_Damage_Radius");
		}
		if (mine3)
		{
			mine3.SendMessage("Extra_Damage_Radius");
		}
		if (mine4)
		{
			mine4.SendMessage("Extra_Damage_Radius");
		}
		if (mine5)
		{
			mine5.SendMessage("Extra_Damage_Radius");
		}
	}

	/// <summary>
	/// Forwards Extra_Load to every mine still present.
	/// </summary>
	public virtual void Extra_Load()
	{
		if (mine1)
		{
			mine1.SendMessage("Extra_Load");
		}
		if (mine2)
		{
			mine2.SendMessage("Extra_Load");
		}
		if (mine3)
		{
			mine3.SendMessage("Extra_Load");
		}
		if (mine4)
		{
			mine4.SendMessage("Extra_Load");
		}
		if (mine5)
		{
			mine5.SendMessage("Extra_Load");
		}
	}

	/// <summary>
	/// Same fan-out pattern, sending Simple_Damage_Infantry.
	/// </summary>
	public virtual void Simple_Damage_Infantry()
	{
		if (mine1)
		{
			mine1.SendMessage("Simple_Damage_Infantry");
		}
		if (mine2)
		{
			mine2.SendMessage("Simple_Damage_Infantry");
		}
		if (mine3)
		{
			mine3.SendMessage("Simple_Damage_Infantry");
		}
		if (mine4)
		{
			mine4.SendMessage("Simple_Damage_Infantry");
		}
		if (mine5)
		{
			mine5.SendMessage("Simple_Damage_Infantry");
		}
	}

	/// <summary>
	/// Same fan-out pattern, sending Simple_Damage_Mechs.
	/// </summary>
	public virtual void Simple_Damage_Mechs()
	{
		if (mine1)
		{
			mine1.SendMessage("Simple_Damage_Mechs");
		}
		if (mine2)
		{
			mine2.SendMessage("Simple_Damage_Mechs");
		}
		if (mine3)
		{
			mine3.SendMessage("Simple_Damage_Mechs");
		}
		if (mine4)
		{
			mine4.SendMessage("Simple_Damage_Mechs");
		}
		if (mine5)
		{
			mine5.SendMessage("Simple_Damage_Mechs");
		}
	}

	/// <summary>
	/// Same fan-out pattern, sending Shredder_damage_Infantry.
	/// </summary>
	public virtual void Shredder_damage_Infantry()
	{
		if (mine1)
		{
			mine1.SendMessage("Shredder_damage_Infantry");
		}
		if (mine2)
		{
			mine2.SendMessage("Shredder_damage_Infantry");
		}
		if (mine3)
		{
			mine3.SendMessage("Shredder_damage_Infantry");
		}
		if (mine4)
		{
			mine4.SendMessage("Shredder_damage_Infantry");
		}
		if (mine5)
		{
			mine5.SendMessage("Shredder_damage_Infantry");
		}
	}

	/// <summary>
	/// Same fan-out pattern, sending Plasma_damage_Mechs.
	/// </summary>
	public virtual void Plasma_damage_Mechs()
	{
		if (mine1)
		{
			mine1.SendMessage("Plasma_damage_Mechs");
		}
		if (mine2)
		{
			mine2.SendMessage("Plasma_damage_Mechs");
		}
		if (mine3)
		{
			mine3.SendMessage("Plasma_damage_Mechs");
		}
		if (mine4)
		{
			mine4.SendMessage("Plasma_damage_Mechs");
		}
		if (mine5)
		{
			mine5.SendMessage("Plasma_damage_Mechs");
		}
	}

	public virtual void Main()
	{
	}
}
