/*
 * Draws part of a hangar screen with Unity's immediate-mode GUI and switches the inbox view on and
 * off. TipWindow runs once per GUI pass. It advances a blink timer, draws a fixed panel in the
 * lower-right corner, and picks restriction lines from the pair currentTREE_level and
 * current_level. It also writes the shared field NoMECH_inMission to record whether mechs are
 * barred. render_cursor reapplies a custom mouse cursor unless noCursor is set, and openInbox and
 * closeInbox flip the ShowInbox flag and the blur effect together.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{

/// <summary>
/// Must be called during an OnGUI pass, because GUI.DrawTexture and GUI.Label only work there. Each
/// call redraws the whole panel, and only tipTime, tipShow and NoMECH_inMission carry over between
/// calls. All restriction labels share one x position, Screen.width - 514, and two rows:
/// Screen.height - 117 for the first line and Screen.height - 95 for the second.
/// </summary>
public void TipWindow (  ){	
	
	// Compared with tipShow below; since it is true, that test reduces to tipShow itself.
	bool mytemp = true;
	
	
// tipTime counts seconds since the last toggle, and the check below flips tipShow each time it
// reaches 0.3, so the heading is on for about 0.3 s and off for about 0.3 s. Resetting to 0 drops
// any excess: 0.25 + 0.1 = 0.35 restarts at 0, not at 0.05.
tipTime = (tipTime + Time.deltaTime);
GUI.skin.font = BFont16;
// Set to 1 by a case that already drew the engineers line, so the catch-all list near the end does
// not draw it a second time.
int eng_REQ = 0;

// Set to 1 by any case that draws at least one restriction line; while it stays 0, the method ends
// by drawing the Unavailable line.
int demo_temppp = 0;
if(tipTime < 0.3f == false)
{
	tipTime = 0;
	if((bool)(!(bool)(tipShow)))
	{
		tipShow = true;
	}
	else
	{
		tipShow = false;
	}
}
// Panel background: x is Screen.width - 545, so with its 286 px width the right edge sits 259 px
// in from the screen's right side; the top is 170 px above the bottom. The texture is stretched to
// 286 by 166 with alpha blending on.
GUI.DrawTexture(new Rect((float)(Screen.width - 566 + 21), (float)(Screen.height - 170), 286f, 166f), tipWindow, ScaleMode.StretchToFill, true);
// The heading is drawn only in the visible half of the blink cycle, between setRed and setWhite,
// so the labels after it use the other color again. Only LANG 0 has heading text.
if((bool)(tipShow) == mytemp)
{
	setRed();
	if((int)(LANG) == 0)
	{
		// Heading at Screen.width - 429, which is 116 px right of the panel's left edge and 15 px
		// below its top.
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 + 21 - 1), (float)(Screen.height - 170 + 15), 208f, 164f), new string(((string)("INTEL")).ToCharArray()));
	}
	setWhite();
}
// Dispatches on currentTREE_level first and current_level second. A pair that matches no inner
// case draws nothing here and leaves NoMECH_inMission at whatever value it held before, since only
// matched cases write it.
if((int)(currentTREE_level) == 0)
{
	if((int)(current_level) == 0)
	{
		// Only the labels and demo_temppp are inside the LANG 0 test; NoMECH_inMission is set
		// after it. With any other LANG this case still bars mechs, but demo_temppp stays 0, so
		// the panel shows Unavailable instead.
		if((int)(LANG) == 0)
		{
			GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
			GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 95), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
			demo_temppp = 1;
		}
		NoMECH_inMission = 1;
	}
	else if((int)(current_level) == 6)
	{
		if((int)(LANG) == 0)
		{
			GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are advisable.")).ToCharArray()));
			GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 95), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
			demo_temppp = 1;
		}
		NoMECH_inMission = 1;
	}
}
else if((int)(currentTREE_level) == 2)
{
	// From here on the cases draw their labels with no LANG test, so the English text appears for
	// every LANG value.
	if((int)(current_level) == 3)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
		eng_REQ = 1;
	}
}
else if((int)(currentTREE_level) == 1)
{
	// Cases that draw Unavailable still count as drawn through demo_temppp, and they clear the
	// mechs ban.
	if((int)(current_level) == 2)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 101)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 95), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
		NoMECH_inMission = 1;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 113)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 150)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 115 || (int)(current_level) == 114 || (int)(current_level) == 117)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 3)
{
	if((int)(current_level) == 4)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 104)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
		NoMECH_inMission = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 107)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 124)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 151)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 4)
{
	if((int)(current_level) == 5)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 100)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
		NoMECH_inMission = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 111)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 115 || (int)(current_level) == 114 || (int)(current_level) == 117)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 152)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 5)
{
	if((int)(current_level) == 7)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 95), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
		NoMECH_inMission = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 5)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 95), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
		NoMECH_inMission = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 102)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
		NoMECH_inMission = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 109)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 115 || (int)(current_level) == 114 || (int)(current_level) == 117)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 121)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 153)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 6)
{
	if((int)(current_level) == 8)
	{
		if((int)(LANG) == 0)
		{
			GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
			GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 95), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
			eng_REQ = 1;
			demo_temppp = 1;
		}
		// Set outside the LANG test, the same layout as the tree 0 cases and tree 9 level 11.
		NoMECH_inMission = 1;
	}
	else if((int)(current_level) == 105)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
		NoMECH_inMission = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 112)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 7)
{
	if((int)(current_level) == 9)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 114)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 122)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 8)
{
	if((int)(current_level) == 10)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 103)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
		NoMECH_inMission = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 108)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 125)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 154)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 9)
{
	if((int)(current_level) == 11)
	{
		if((int)(LANG) == 0)
		{
			GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
			GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 95), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
			eng_REQ = 1;
			demo_temppp = 1;
		}
		NoMECH_inMission = 1;
	}
	else if((int)(current_level) == 106)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 95), 508f, 164f), new string(((string)("- Mechs cannot be used.")).ToCharArray()));
		NoMECH_inMission = 1;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 116)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 155)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 10)
{
	if((int)(current_level) == 12)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 110)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 118)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 120)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 156)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		NoMECH_inMission = 0;
		eng_REQ = 1;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 11)
{
	if((int)(current_level) == 13)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
	else if((int)(current_level) == 123)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 12)
{
	if((int)(current_level) == 14)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
}
else if((int)(currentTREE_level) == 13)
{
	if((int)(current_level) == 15)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
		NoMECH_inMission = 0;
		demo_temppp = 1;
	}
}
// Catch-all for levels that need engineers whatever their tree; it fires only when no matched case
// set eng_REQ. Example: current_level 107 with currentTREE_level 5 matches no case under tree 5,
// so this draws the engineers line and sets demo_temppp, which stops the Unavailable fallback.
if((int)(eng_REQ) == 0)
{
	// Every case above that matches one of these levels also sets eng_REQ, so this list only draws
	// when the tree level paired with the level had no matching case.
	if((int)(current_level) == 101 || (int)(current_level) == 106 || (int)(current_level) == 107 || (int)(current_level) == 110 || (int)(current_level) == 111 || (int)(current_level) == 114 || (int)(current_level) == 115 || (int)(current_level) == 117 || (int)(current_level) == 120 || (int)(current_level) == 122 || (int)(current_level) == 124 || (int)(current_level) == 150 || (int)(current_level) == 156)
	{
		GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Engineers are required.")).ToCharArray()));
		demo_temppp = 1;
	}
}
// Fallback when nothing else was drawn, for example currentTREE_level 0 with current_level 3, or
// any unmatched pair whose level is not in the catch-all list.
if((int)(demo_temppp) == 0)
{
	GUI.Label(new Rect((float)(Screen.width - 162 - 287 - 86 + 21), (float)(Screen.height - 117), 508f, 164f), new string(((string)("- Unavailable.")).ToCharArray()));
}
}


/// <summary>
/// Applies mouse_cursor with the hotSpot and cursorMode fields on every call while noCursor is 0. A
/// nonzero noCursor leaves whatever cursor is already set, because nothing here resets it.
/// </summary>
public void render_cursor (){
if((int)(noCursor) == 0)
{
	Cursor.SetCursor(mouse_cursor,hotSpot, cursorMode);
}
}


/// <summary>
/// Opens the inbox, the mirror of closeInbox: the blur goes on, and the next GUI pass
/// (Render_Inbox) shows the inbox windows and fills the list.
/// </summary>
public void openInbox (){
ShowInbox = 1;
blur_Effect.enabled = true;
}

/// <summary>
/// Clears ShowInbox and turns the blur off, undoing openInbox. It also switches objects directly:
/// window1 is activated, and GUI_Inbox and GUI_WINDOWS are deactivated.
/// </summary>
public void closeInbox (){
ShowInbox = 0;
blur_Effect.enabled = false;
window1.active = true;
GUI_Inbox.active = false;
GUI_WINDOWS.active = false;
}



}
