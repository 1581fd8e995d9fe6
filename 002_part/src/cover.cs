/*
 * Places six marine pose objects at six anchor points around a cover spot. Start finds the
 * mainFrame on the MainCamera-tagged object and may copy its six targets in as the poses.
 * show_guys later activates each pose that is set and moves it to its anchor, but only when the
 * mainFrame's selection and GUI state allow it.
 */
using System;
using UnityEngine;

[Serializable]
public class cover : MonoBehaviour
{
	public GameObject p1;

	public GameObject p2;

	public GameObject p3;

	public GameObject p4;

	public GameObject p5;

	public GameObject p6;

	public GameObject MarinePose_Aim1;

	public GameObject MarinePose_Aim2;

	public GameObject MarinePose_Crouched;

	public GameObject MarinePose_Crouched_Aim1;

	public GameObject MarinePose_Crouched_Aim2;

	public GameObject MarinePose_Hidden;

	public GameObject LINK_TO_COVER;

	public int sabotage;

	public int showing;

	public mainFrame main_gui;

	public int occupied;

	public int noGo;

	/// <summary>
	/// setTarget1 through setTarget6 each replace one pose, in the order Aim1, Aim2, Crouched,
	/// Crouched_Aim1, Crouched_Aim2, Hidden.
	/// </summary>
	public virtual void setTarget1(GameObject t1)
	{
		MarinePose_Aim1 = t1;
	}

	public virtual void setTarget2(GameObject t1)
	{
		MarinePose_Aim2 = t1;
	}

	public virtual void setTarget3(GameObject t1)
	{
		MarinePose_Crouched = t1;
	}

	public virtual void setTarget4(GameObject t1)
	{
		MarinePose_Crouched_Aim1 = t1;
	}

	public virtual void setTarget5(GameObject t1)
	{
		MarinePose_Crouched_Aim2 = t1;
	}

	public virtual void setTarget6(GameObject t1)
	{
		MarinePose_Hidden = t1;
	}

	public virtual void Start()
	{
		main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
		// Only Aim1 is tested. If it was assigned before Start, the other five keep what they
		// already hold, even null.
		if (MarinePose_Aim1 == null)
		{
			MarinePose_Aim1 = main_gui.target1;
			MarinePose_Aim2 = main_gui.target2;
			MarinePose_Crouched = main_gui.target3;
			MarinePose_Crouched_Aim1 = main_gui.target4;
			MarinePose_Crouched_Aim2 = main_gui.target5;
			MarinePose_Hidden = main_gui.target6;
		}
		return;
	}

	public virtual void show_guys()
	{
		noGo = 0;
		// Blocked when there is no multiple selection and the unit type is 100 or above, for
		// example Unit_Type 100 with multiple_selections 0.
		if (((main_gui.multiple_selections == 0) && main_gui.Unit_Type >= 100)) noGo = 1;
		if (noGo == 0)
		{
			if (((((showing == 0) && main_gui.GUI_ENABLED == 0) && main_gui.RenderGUI)))
			{
				showing = 1;
				// Each pose is optional. The anchors are not paired in order: Aim1 goes to p4,
				// Aim2 to p5, the crouched poses to p1 through p3, and Hidden to p6.
				if (((bool)MarinePose_Aim1))
				{
					MarinePose_Aim1.SetActiveRecursively(true);
					MarinePose_Aim1.transform.position = p4.transform.position;
				}
				if (((bool)MarinePose_Aim2))
				{
					MarinePose_Aim2.SetActiveRecursively(true);
					MarinePose_Aim2.transform.position = p5.transform.position;
				}
				if (((bool)MarinePose_Crouched))
				{
					MarinePose_Crouched.SetActiveRecursively(true);
					MarinePose_Crouched.transform.position = p1.transform.position;
				}
				if (((bool)MarinePose_Crouched_Aim1))
				{
					MarinePose_Crouched_Aim1.SetActiveRecursively(true);
					MarinePose_Crouched_Aim1.transform.position = p2.transform.position;
				}
				if (((bool)MarinePose_Crouched_Aim2))
				{
					MarinePose_Crouched_Aim2.SetActiveRecursively(true);
					MarinePose_Crouched_Aim2.transform.position = p3.transform.position;
				}
				if (((bool)MarinePose_Hidden))
				{
					MarinePose_Hidden.SetActiveRecursively(true);
					MarinePose_Hidden.transform.position = p6.transform.position;
				}
			}
			// showing is cleared before returning, so the next call can show the poses again.
			showing = 0;
		}
		return;
	}

	public virtual void Main()
	{
	}
}
