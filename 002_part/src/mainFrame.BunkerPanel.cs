/*
 * Draws the bottom-right information panel for the unit held inside a bunker, using Unity's
 * immediate-mode GUI, so it has to run during an OnGUI pass and is redrawn every time that pass
 * runs. A single method reads state shared across the partial class. Unit_T_Inside picks the
 * weapon icons, range-label format and _1x to _6x textures. Unit_Type_Inside picks the crew
 * portrait set, and H1 to H6 and numUnits decide which portrait slots appear. Accuracy, armor,
 * health and the range fields fill the text labels. Every rectangle is measured back from
 * Screen.width and Screen.height, so the panel stays pinned to the bottom-right corner at any
 * resolution. Layers are stacked in call order: background, stat block, portraits, then the squad
 * frame last.
 */
using UnityEngine;

public partial class mainFrame : MonoBehaviour
{
    /// <summary>
    /// Builds the whole panel in one pass and returns nothing; the only state changes it makes are
    /// whatever setGray, setTitleColor and setWhite do. The order is fixed: background and
    /// SquadInfo box, then one stat block chosen by Unit_T_Inside, then crew portraits chosen by
    /// Unit_Type_Inside, and finally the squad_selection_gui frame. GUI output stacks in call
    /// order, so the frame comes out above the portraits it encloses. If Unit_T_Inside matches none
    /// of the tested values, the stat area stays empty, but the background, portraits and frame
    /// still draw.
    /// </summary>
    public virtual void render_inside_bunker()
    {
        // Shared nudge for everything after the background plate: every later rect adds add_x and
        // add_y, so -13 and -7 shift that content 13 px left and 7 px up. The renderHealth calls
        // at the end subtract these two values from their offsets instead of adding them, so 259
        // becomes 272 and 180 becomes 187. When retuning either number, both kinds of use change
        // together, and the numbers they produce move in opposite directions.
        int add_x = -13;
        int add_y = -7;


        // Background plate, the one rect placed without add_x and add_y. On a 1920x1080 screen it
        // starts at x = 1920 - 316 - 14 = 1590 and y = 1080 - 195 + 2 = 887. It spans 301x141, so
        // it ends at x 1891 and y 1028, leaving 29 px to the right edge and 52 px to the bottom at
        // any resolution.
        GUI.DrawTexture(new Rect(Screen.width - 316 - 14, Screen.height - 195 +2, 301, 141), buildMarines_Background);
        // SquadInfo box, on the same 1920x1080 screen at x = 1920 - 188 - 13 = 1719 and y = 1080 -
        // 178 - 7 = 895, 106x84 in size, so it fits inside the plate drawn above. It is drawn
        // before any branch below, so the icons and labels land on top of it.
        GUI.DrawTexture(new Rect(Screen.width - 188 + add_x, Screen.height - 178 + add_y, 106, 84), SquadInfo);//Marine    


        // Stat-block selection is one else-if chain on Unit_T_Inside, tested top to bottom, and
        // the first branch whose value matches is the only one that runs. Each branch follows the
        // same recipe: setGray, one or two weapon icons in the row near Screen.height - 80,
        // setTitleColor, five labels in fixed cells, then setWhite and one or two _Nx textures in
        // the Screen.height - 58 row, in either order. Only the icons, the range text format and
        // the texture positions change from branch to branch.
        if (Unit_T_Inside == 23) //Marine Lieutenant Inside
        {
            // Weapon icons are drawn after setGray. The first icon slot starts at Screen.width -
            // 186 + add_x, which is 199 px from the right edge, and at Screen.height - 80 + add_y,
            // which is 87 px above the bottom. Here the mp8 icon fills 52x18 there and is
            // stretched to that size whatever its source proportions.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 52, 18), mp8_icon, ScaleMode.StretchToFill, true);

                // The five labels are drawn after setTitleColor and before setWhite in every
                // branch, so whatever setTitleColor changes applies to all of them.
                setTitleColor();
            // Accuracy cell: left column at Screen.width - 158, lowest label row at Screen.height
            // - 116. Appending the percent sign also turns the number into text, so an Accuracy of
            // 72 shows as 72%. Each label rect is 108x164, far larger than one line of text, so in
            // practice the top-left corner decides where the text appears, and the rects of
            // neighbouring cells overlap.
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            // Armor cell: right column at Screen.width - 80, middle row at Screen.height - 145.
            // Appending an empty string only converts the value to its default string form and
            // adds no characters.
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            // Health cell: left column on the same middle row as armor, so health and armor read
            // side by side, 78 px apart.
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            // Range row at Screen.height - 175 is the topmost of the three label rows.
            // Single-weapon branches such as this one print only longR1 and shortR1. Two-weapon
            // branches print two values joined by a slash in the same two cells.
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            // shortR1 sits in the right column directly above armor, mirroring longR1 above
            // health.
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            // Here setWhite comes before the _4x texture, so that texture is drawn under whatever
            // state setWhite sets rather than the state used for the labels.
            setWhite();
            // One _4x texture at Screen.width - 177 + add_x, 33x9, 9 px right of the icon's left
            // edge. Across this method the widths grow with the digit: _1x 12, _2x 17, _3x 24, _4x
            // 33, _5x 41, _6x 49. Swapping one texture for another therefore also needs its width
            // changed.
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }

        else if (Unit_T_Inside == 1 || Unit_T_Inside == 201)  //Marine Squad Inside
        {
            // Values 1 and 201 share this branch and draw exactly the same thing. It matches the
            // previous branch except for the texture at the end, which is _6x instead of _4x.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 52, 18), mp8_icon, ScaleMode.StretchToFill, true);

                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            setWhite();
            // _6x is 49 wide and starts at -186, the same x as the icon above it. Most one-icon
            // branches end with _6x, the previous branch's _4x being the exception. Every branch
            // that draws two of these textures pairs digits that add up to six: 3+3, 4+2, 2+4 or
            // 5+1.
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }

        else if (Unit_T_Inside == 5) //Marine AT4  Inside
        {
            // First two-weapon layout. The second icon slot starts at Screen.width - 97 + add_x,
            // 89 px right of the first slot, and holds MLaser_icon here at the same 52x18 size and
            // row as the mp8 icon.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 52, 18), mp8_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 97 + add_x, Screen.height - 80 + add_y, 52, 18), MLaser_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            // Two-weapon branches print both ranges in one label: a longR1 of 40 and a longR2 of
            // 25 come out as 40/25. The empty strings between the parts only force string
            // conversion and add nothing to the text.
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            // Two _3x textures, each 24x9, one under each icon. -177 is 9 px right of the first
            // slot's start and -83 is 14 px right of the second slot's start at -97.
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //MP8
            GUI.DrawTexture(new Rect(Screen.width - 83 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //AT4
        }
        else if (Unit_T_Inside == 6) //Marine MP20  Inside
        {
            // Same frame as the value-5 branch, but the second slot holds mp20_icon. It is 61 wide
            // instead of 52, so from the same -97 start it reaches 9 px further toward the right
            // edge.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 52, 18), mp8_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 97 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //MP8
            GUI.DrawTexture(new Rect(Screen.width - 83 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//MP20
        }
        else if (Unit_T_Inside == 8) //Marine MLaser & MP20 Inside
        {
            // mp20_icon now fills the first slot and MLaser_icon the second. The _3x textures stay
            // at -177 and -83, so they do not follow the wider icon's size.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true); 
            GUI.DrawTexture(new Rect(Screen.width - 97 + add_x, Screen.height - 80 + add_y, 52, 18), MLaser_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//MP20
            GUI.DrawTexture(new Rect(Screen.width - 83 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//MLaser
        }
        else if (Unit_T_Inside == 7) //Marine Shotgun
        {
            // shotgun_icon is 51x25, taller than the 18 px icons, so its rect starts at
            // Screen.height - 85 instead of -80 and at x -103 instead of -97. With add_y it spans
            // y -92 to -67, ending 2 px above the top of the texture row at -65.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 52, 18), mp8_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 103 + add_x, Screen.height - 85 + add_y, 51, 25), shotgun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 83 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 3) //Marine MLaser
        {
            // MLaser_icon alone in the first slot, 52x18. In this branch _6x is drawn before
            // setWhite, so it is drawn while the setTitleColor state is still active. The branches
            // for values 2, 4, 9, 10, 11, 16, 49, 50, 54 and 60 draw in the same order.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 52, 18), MLaser_icon, ScaleMode.StretchToFill, true);
            setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            // One-weapon branches like this print only longR1 and shortR1, with no slash form.
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            // Drawn before setWhite; setWhite after it runs last in the branch and affects only
            // what is drawn afterwards.
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 2) //Marine MP20
        {
            // mp20_icon alone in the first slot at 61x18, with single-value range labels.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 4) //Marine Shotgun
        {
            // Shotgun alone: the taller 51x25 icon takes the first slot, raised to -85 as in the
            // two-weapon shotgun branch for value 7.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 85 + add_y, 51, 25), shotgun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }

        else if (Unit_T_Inside == 12) //North MP20 & MLaser
        {
            // Draws the same icons as value 8, mp20 then MLaser, with the same _3x pair at -177
            // and -83. The two branches differ only in the value they test.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 97 + add_x, Screen.height - 80 + add_y, 52, 18), MLaser_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//MP20
            GUI.DrawTexture(new Rect(Screen.width - 83 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//MLaser
        }
        else if (Unit_T_Inside == 13) //North MP20 & Shotgun
        {
            // Pairs mp20_icon with the raised shotgun icon at -103, -85, the same placement the
            // value-7 branch uses for its second slot.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 103 + add_x, Screen.height - 85 + add_y, 51, 25), shotgun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //MP20
            GUI.DrawTexture(new Rect(Screen.width - 83 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//Shotgun 
        }
        else if (Unit_T_Inside == 14) //North MP20 & HMinigun
        {
            // First branch with HMinigun_icon, here at 56x20.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            // Subtracting 3 from y lifts HMinigun_icon: with add_y it spans Screen.height - 90 to
            // -70, while the mp20 icon beside it spans -87 to -69.
            GUI.DrawTexture(new Rect(Screen.width - 97 + add_x, Screen.height - 80 + add_y - 3, 56, 20), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            // _4x (33 wide) under the first icon and _2x (17 wide) from -78 under the second. -78
            // is 19 px right of the second slot's start at -97.
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true); //MP20
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true); //HMinigun
        }
        else if (Unit_T_Inside == 15) //North MP20 & HRPG
        {
            // HRPG_icon gets the same 56x20 size as HMinigun in the previous branch.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            // Adding 1 moves HRPG_icon 1 px down from the -80 row, whereas HMinigun in the
            // previous branch moves 3 px up. Their positions differ by 4 px, which matters when
            // one branch is copied into the other.
            GUI.DrawTexture(new Rect(Screen.width - 97 + add_x, Screen.height - 80 + add_y + 1, 56, 20), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true); //MP20
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 9) //Marine MP20
        {
            // Same draw list as the value-2 branch, including _6x drawn before setWhite.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 10) //North MLaser
        {
            // Same draw list as the value-3 branch. Value 10 is also the one value the lieutenant
            // portrait code tests outside its ranges, and only together with Unit_Type equal to
            // 76.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 52, 18), MLaser_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 11) //North Shotgun
        {
            // Same output as the value-4 branch: the raised shotgun icon alone, followed by _6x
            // before setWhite.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 25), shotgun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 20) //Santos MP20 & MLaser
        {
            // HAssault_icon, 51x20, fills the first slot. HLaser_icon, 65x17, starts at -88, 9 px
            // further right than the -97 slot used earlier, and at -81, 1 px higher than the usual
            // row.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 81 + add_y, 65, 17), HLaser_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            // _2x at -168 under the first icon and _4x at -78 under the second, the reverse of the
            // 4+2 split used by values 14 and 15.
            GUI.DrawTexture(new Rect(Screen.width - 168 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);//MLaser
        }
        else if (Unit_T_Inside == 21) //Santos MP20 & HMinigun
        {
            // Same layout as value 20, with HMinigun_icon in the second slot at the HLaser size
            // and position, 65x17 at -88, -81.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 168 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 22) //Santos MP20 & HRPG
        {
            // HRPG_icon here is 65x17 at y -78, 3 px lower than the HLaser and HMinigun icons in
            // the two branches above. The texture pair is the same 2+4 split.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 168 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 17) //Santos MP20 & MLaser
        {
            // Same icons and positions as value 20, but the branch ends with a 5+1 texture pair
            // instead of 2+4.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 81 + add_y, 65, 17), HLaser_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();

            // _5x (41 wide) at -179 sits 2 px left of the usual -177. _1x (12 wide) at -66 starts
            // 12 px right of the -78 used by the other second-slot textures.
            GUI.DrawTexture(new Rect(Screen.width - 179 + add_x, Screen.height - 58 + add_y, 41, 9), _5x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 66 + add_x, Screen.height - 58 + add_y, 12, 9), _1x, ScaleMode.StretchToFill, true);//MLaser
        }
        else if (Unit_T_Inside == 18) //Santos MP20 & HMinigun
        {
            // Value-21 icons, HAssault plus HMinigun, with the 5+1 texture pair from value 17.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 179 + add_x, Screen.height - 58 + add_y, 41, 9), _5x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 66 + add_x, Screen.height - 58 + add_y, 12, 9), _1x, ScaleMode.StretchToFill, true); //HMinigun
        }
        else if (Unit_T_Inside == 19) //Santos MP20 & HRPG
        {
            // Value-22 icons, HAssault plus HRPG on the -78 row, with the 5+1 texture pair.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 179 + add_x, Screen.height - 58 + add_y, 41, 9), _5x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 66 + add_x, Screen.height - 58 + add_y, 12, 9), _1x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 22) //Santos HMinigun
        {
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 16) //Santos
        {
            // HAssault_icon alone with single-value range labels; _6x is drawn before setWhite.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 30) //RC MP20 & HRPG
        {
            // staff is 80x18, the widest first-slot icon. It runs from -186 to -106, ending 18 px
            // short of HRPG_icon, which starts at -88.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 80, 18), staff, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            // -168 + 9 puts _2x at -159, 9 px right of where the other 2+4 branches place it. The
            // shift is kept as a separate added term.
            GUI.DrawTexture(new Rect(Screen.width - 168 + 9 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 31) //RC MP20 & RM1   **
        {
            // Here the first slot holds mp20_icon, which runs from -186 to -125.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            // staff as the second icon: -92 - 17 = -109, so it begins 16 px after mp20 ends and
            // its 80 px width reaches -29.
            GUI.DrawTexture(new Rect(Screen.width - 92 - 17 + add_x, Screen.height - 80 + add_y, 80, 18), staff, ScaleMode.StretchToFill, true);
            setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 32) //RC MP20 & HRPG **
        {
            // mp20_icon with HRPG_icon at -88, -78. It reuses the -159 and -78 texture positions
            // from value 30.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);

            setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 168 + 9 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 33) //RC RM1 & HRPG
        {
            // staff, then HRPG_icon.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 80, 18), staff, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
            setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            // Textures use added terms: -177 + 15 = -162 for _4x, and -78 + 8 = -70 for _2x on the
            // next line.
            GUI.DrawTexture(new Rect(Screen.width - 177 + 15 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + 8 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true); //HRPG
        }
        else if (Unit_T_Inside == 34) //RC MP20
        {
            // A single mp20_icon, yet the range labels use the two-value slash form. Each branch
            // fixes which form it prints; the form does not follow from how many icons it draws.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 35) //RC RM1
        {
            // staff alone in the first slot, with two-value range labels.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 80, 18), staff, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            // _6x shifted 11 px right to -175, under the wider staff icon.
            GUI.DrawTexture(new Rect(Screen.width - 186 + 11 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 36) //Leonis HMinigun & HRPG
        {
            // -88 - 99 places HMinigun_icon at -187, 1 px left of the usual first slot. HRPG_icon
            // starts at -92, between the -97 and -88 positions used elsewhere.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 88 - 99 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            // Both _3x textures sit 8 px right of the value-5 positions: -169 and -75. Values 37,
            // 38, 39, 57, 58, 62 and 63 use the same +8 pair.
            GUI.DrawTexture(new Rect(Screen.width - 177 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //HMinigun
            GUI.DrawTexture(new Rect(Screen.width - 83 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//HRPG
        }
        else if (Unit_T_Inside == 37) //Leonis HMinigun & Shield Pistol
        {
            // HMinigun_icon in the first slot at -187, as in value 36.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 88 - 99 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
            // shield_pistol is 49x25. Its y works out to -78 - 17 + 8 = -87, raised like the other
            // 25 px icons, so its bottom lands at -62 before add_y.
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 - 17 + 8 + add_y, 49, 25), shield_pistol, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //HMinigun
            GUI.DrawTexture(new Rect(Screen.width - 83 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 38) //Leonis MP20 & HMinigun
        {
            // HAssault_icon and HMinigun_icon at the value-21 positions, with the +8 _3x pair.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//MP20
            GUI.DrawTexture(new Rect(Screen.width - 83 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//HMinigun
        }

        else if (Unit_T_Inside == 39) //Leonis MP20 & HRPG
        {
            // HRPG_icon at x -92 rather than -88, matching value 36, while HAssault_icon keeps the
            // first slot.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 83 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);
        }

        else if (Unit_T_Inside == 40) //Leonis MP20
        {
            // HAssault_icon alone, with two-value range labels and _6x drawn after setWhite.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 51, 20), HAssault_icon, ScaleMode.StretchToFill, true);

                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 41) //Leonis Shield & Pistol
        {
            // x = -92 - 98 + 4 = -186 and y = -78 - 17 + 5 + 3 = -87. The shield_pistol lands in
            // the first slot at the same height as in value 37.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 92 - 98 + 4 + add_x, Screen.height - 78 - 17 + 5 + 3 + add_y, 49, 25), shield_pistol, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 42) //Leonis MP20 & Flamer
        {
            // mp20_icon in the first slot.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            // flamer is 44x20 at x -92 + 6 = -86 and y -78 - 17 + 17 = -78. The cancelling -17 and
            // +17 leave the plain -78 row.
            GUI.DrawTexture(new Rect(Screen.width - 92 + 6 + add_x, Screen.height - 78 - 17 + 17 + add_y, 44, 20), flamer, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            // -177 + 15 - 11 = -173 for _4x, and -78 + 8 - 4 = -74 for _2x on the next line, each
            // 4 px right of the plain 4+2 positions.
            GUI.DrawTexture(new Rect(Screen.width - 177 + 15 - 11 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + 8 - 4 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 43) //North MP20 & HRPG
        {
            // mp20_icon with HRPG_icon at -92, -78 and the plain 4+2 pair at -177 and -78.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true); //HRPG
        }
        else if (Unit_T_Inside == 44) //North Flamer & HRPG
        {
            // flamer moved into the first slot.
            setGray();


            // -92 + 6 - 82 = -168, so flamer starts 18 px right of the usual -186 first slot, at
            // the same -78 row as in value 42.
            GUI.DrawTexture(new Rect(Screen.width - 92 + 6 - 82 + add_x, Screen.height - 78 - 17 + 17 + add_y, 44, 20), flamer, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 168 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 45) //North MP20
        {
            // Draws both mp20_icon and HRPG_icon with the 2+4 pair; the draw list is identical to
            // value 47's.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 168 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 46) //North MP20
        {

            // mp20_icon alone with two-value range labels; _6x at -186 is drawn after setWhite.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);

                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }


        else if (Unit_T_Inside == 47) //North MP20 & HRPG
        {
            // Same draw list as value 45: mp20, HRPG at -92, -78, then _2x at -168 and _4x at -78.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 168 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }


        else if (Unit_T_Inside == 48) //North MP20 & HMinigun
        {
            // mp20_icon with HMinigun_icon at -88, -81 and the 2+4 pair. Value 51 draws the same.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 168 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }


        else if (Unit_T_Inside == 49) //North MP20 & HMinigun
        {
            // HMinigun_icon alone in the first slot at 65x17, y -81, with two-value range labels;
            // _6x comes before setWhite.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 50) //North HRPG
        {
            // mp20_icon alone with single-value range labels and _6x before setWhite, the same
            // draw list as values 2 and 9.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 51) //North MP20 & HMinigun
        {
            // Same draw list as value 48.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 88 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 168 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true); //MP20
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);//HMinigun
        }
        else if (Unit_T_Inside == 52) //North MP20 & AT4
        {
            // rpg_a is 60x11, the flattest icon. Its rect starts at -92 - 5 = -97 and -78, and the
            // branch ends with the plain 4+2 pair.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 - 5 + add_x, Screen.height - 78 + add_y, 60, 11), rpg_a, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 53) //North MP20 & AT4
        {
            // Same icons as value 52 but with the 2+4 pair, so the wider _4x texture sits under
            // the second icon.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 - 5 + add_x, Screen.height - 78 + add_y, 60, 11), rpg_a, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 168 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 54) //North MP20
        {
            // HMinigun_icon alone, the same draw list as value 49.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 55) //North
        {
            // mp20_icon alone with single-value range labels and _6x after setWhite.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }

        else if (Unit_T_Inside == 56) //North
        {
            // rpg_a in the first slot at -186, -78, with single-value range labels.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 78 + add_y, 60, 11), rpg_a, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }

        else if (Unit_T_Inside == 57) //Uber HMinigun & HRPG
        {
            // Same draw list as value 36: HMinigun at -187, HRPG at -92 and the +8 _3x pair.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 88 - 99 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //HMinigun
            GUI.DrawTexture(new Rect(Screen.width - 83 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //HRPG
        }
        else if (Unit_T_Inside == 58) //Uber HK21 & HRPG
        {
            // hk21 is 65x29, the tallest icon. From -80 it reaches -51 before add_y, reaching
            // below the top of the -58 texture row. The first _3x texture, drawn later over the
            // same area, comes out on top because GUI output stacks in call order.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 65, 29), hk21, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 + add_y, 65, 17), HRPG_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //HK21
            GUI.DrawTexture(new Rect(Screen.width - 83 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //HRPG
        }
        else if (Unit_T_Inside == 59) //Uber HK21 & HMinigun
        {
            // hk21 with HMinigun_icon at -92, -78, not the -88, -81 used for HMinigun elsewhere,
            // and the plain 4+2 pair.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 65, 29), hk21, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 78 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + add_x, Screen.height - 58 + add_y, 33, 9), _4x, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 78 + add_x, Screen.height - 58 + add_y, 17, 9), _2x, ScaleMode.StretchToFill, true);//HMinigun
        }
        else if (Unit_T_Inside == 60) //Uber HMinigun
        {
            // HMinigun_icon alone with _6x before setWhite, as in values 49 and 54.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
            setWhite();
        }
        else if (Unit_T_Inside == 61) //Uber HK21 & HRPG
        {
            // hk21 alone, with two-value range labels and _6x after setWhite.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 65, 29), hk21, ScaleMode.StretchToFill, true);

                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);//HK21
        }

        // This if starts a second chain instead of continuing the else-if above. No earlier branch
        // tests 62 to 65, so for those values exactly one stat block still draws; for every other
        // value this chain finds no match and draws nothing.
        if (Unit_T_Inside == 62) //Noctea HMinigun & GLauncher
        {
            // HMinigun_icon at -187, as in values 36 and 57, paired with GLauncher.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 88 - 99 + add_x, Screen.height - 81 + add_y, 65, 17), HMinigun_icon, ScaleMode.StretchToFill, true);
            // GLauncher is 59x25 at -92, -81. It stays at -81 despite its 25 px height, so it
            // spans -88 to -63 with add_y.
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 81 + add_y, 59, 25), GLauncher, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //HMinigun
            GUI.DrawTexture(new Rect(Screen.width - 83 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//GL
        }
        else if (Unit_T_Inside == 63) //Noctea MP20 & GLauncher
        {
            // mp20_icon with GLauncher and the +8 _3x pair.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(Screen.width - 92 + add_x, Screen.height - 81 + add_y, 59, 25), GLauncher, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 177 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true); //MP20
            GUI.DrawTexture(new Rect(Screen.width - 83 + 8 + add_x, Screen.height - 58 + add_y, 24, 9), _3x, ScaleMode.StretchToFill, true);//GL
        }
        else if (Unit_T_Inside == 64) //Noctea GLauncher
        {
            // GLauncher alone in the first slot, with two-value range labels.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 81 + add_y, 59, 25), GLauncher, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "" + "/" + longR2 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "" + "/" + shortR2 + "");
            setWhite();
            // _6x shifted 7 px right to -179.
            GUI.DrawTexture(new Rect(Screen.width - 186 + 7 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }
        else if (Unit_T_Inside == 65) //Noctea MP20
        {
            // mp20_icon alone, with single-value range labels and _6x after setWhite.
            setGray();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 80 + add_y, 61, 18), mp20_icon, ScaleMode.StretchToFill, true);
                setTitleColor();
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 145 + add_y, 108, 164), armor + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 145 + add_y, 108, 164), health + "");
            GUI.Label(new Rect(Screen.width - 158 + add_x, Screen.height - 175 + add_y, 108, 164), longR1 + "");
            GUI.Label(new Rect(Screen.width - 80 + add_x, Screen.height - 175 + add_y, 108, 164), shortR1 + "");
            setWhite();
            GUI.DrawTexture(new Rect(Screen.width - 186 + add_x, Screen.height - 58 + add_y, 49, 9), _6x, ScaleMode.StretchToFill, true);
        }



        //---------------------PORTRAITS CREW-----------------------------
        if (Unit_Type_Inside == 1) // INFANTARY
        {
            // Portrait grid: two columns at Screen.width - 306 and -249, and three rows at
            // Screen.height - 182, -136 and -88, each slot 45x45. A slot draws only while its H
            // value is above zero, so zero or negative H leaves both portrait and bar empty. This
            // infantry group uses at most four slots, H1 to H4, all with small_Portrait1.
            if (H1 > 0)
            {
                // Slot 1, top-left: with add_x and add_y it starts at Screen.width - 319 and
                // Screen.height - 189.
                GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Portrait1, ScaleMode.StretchToFill, true);
                // renderHealth gets offsets with add_x and add_y subtracted: 259 + 13 = 272 and
                // 180 + 7 = 187. It also gets this slot's own H1 and the shared health value that
                // the health label above prints.
                renderHealth(259 - add_x, 180 - add_y, H1, health);
            }
            if (H2 > 0)
            {
                // Slot 2, 46 px below slot 1; its bar offset of 134 is also 46 below 180.
                GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Portrait1, ScaleMode.StretchToFill, true);
                renderHealth(259 - add_x, 134 - add_y, H2, health);
            }
            if (H3 > 0)
            {
                // Slot 3 sits 48 px below slot 2, while its bar offset of 89 is 45 below 134, so
                // bar and portrait spacing differ by 3 px on this row.
                GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Portrait1, ScaleMode.StretchToFill, true);
                renderHealth(259 - add_x, 89 - add_y, H3, health);
            }
            if (H4 > 0)
            {
                // Slot 4 starts the second column, 57 px right of the first; its bar x offset of
                // 201 is 58 less than 259. Infantry never fills slots 5 and 6.
                GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Portrait1, ScaleMode.StretchToFill, true);
                renderHealth(201 - add_x, 180 - add_y, H4, health);
            }
        }

        else if (Unit_Type_Inside == 2) //LT
        {
            // Six slots for this type, H1 to H6, filling both columns. Each slot chooses its
            // portrait with the same ladder on Unit_T_Inside: 30–35 small_Elc, 36–41 small_Leonis,
            // 42–46 small_North, 47–50 small_Rgc, 51–56 small_Santos, 57–61 small_Uber, 62–65
            // small_Noctae, and anything else small_Portrait2.
            if (H1 > 0)
            {
                // Slot 1 has one extra case: when Unit_T_Inside is 10 and the separate Unit_Type
                // field is 76, it also uses small_Noctae. Slots 2 to 6 have no such case, so value
                // 10 falls through to small_Portrait2 there. Example: Unit_T_Inside 44 fails the
                // 30–35 and 36–41 tests and then picks small_North.
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
				else if (Unit_T_Inside == 10 && Unit_Type == 76)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Portrait2, ScaleMode.StretchToFill, true);
                // renderHealth runs after the portrait, whichever texture the ladder picked, with
                // the same 272 and 187 offsets as infantry slot 1.
                renderHealth(259 - add_x, 180 - add_y, H1, health);
            }
            // Slot 2 uses the same ladder with the rect moved to the -136 row, without the
            // Unit_Type case.
            if (H2 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Portrait2, ScaleMode.StretchToFill, true);
				
                renderHealth(259 - add_x, 134 - add_y, H2, health);
            }
            // Slot 3, bottom of the first column at the -88 row.
            if (H3 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Portrait2, ScaleMode.StretchToFill, true);
                renderHealth(259 - add_x, 89 - add_y, H3, health);
            }
            // Slot 4 opens the second column at -249; slots 4 to 6 mirror slots 1 to 3 row for
            // row.
            if (H4 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Portrait2, ScaleMode.StretchToFill, true);
                renderHealth(201 - add_x, 180 - add_y, H4, health);
            }
            // Slot 5, middle row of the second column; bar offsets 201 and 134.
            if (H5 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Portrait2, ScaleMode.StretchToFill, true);

                renderHealth(201 - add_x, 134 - add_y, H5, health);
            }
            // Slot 6, bottom of the second column; bar offsets 201 and 89.
            if (H6 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Portrait2, ScaleMode.StretchToFill, true);
                renderHealth(201 - add_x, 89 - add_y, H6, health);
            }
        }

        else if (Unit_Type_Inside == 3) //NHN
        {

            // Same six-slot grid and range ladder as the lieutenant group, with small_Portrait3 as
            // the fallback and no Unit_Type test. Here Unit_T_Inside 10 always gets
            // small_Portrait3.
            if (H1 > 0)
            {
                // The ranges do not overlap, so testing them in ascending order changes which test
                // succeeds first but never which texture is chosen.
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Portrait3, ScaleMode.StretchToFill, true);
                // Slot 1 bar, with the same 272 and 187 offsets after subtraction as in the other
                // groups.
                renderHealth(259 - add_x, 180 - add_y, H1, health);
            }
            if (H2 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Portrait3, ScaleMode.StretchToFill, true);
                renderHealth(259 - add_x, 134 - add_y, H2, health);
            }
            if (H3 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Portrait3, ScaleMode.StretchToFill, true);
                renderHealth(259 - add_x, 89 - add_y, H3, health);
            }
            if (H4 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Portrait3, ScaleMode.StretchToFill, true);

                renderHealth(201 - add_x, 180 - add_y, H4, health);
            }
            if (H5 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Portrait3, ScaleMode.StretchToFill, true);
                renderHealth(201 - add_x, 134 - add_y, H5, health);
            }
            if (H6 > 0)
            {
                if (Unit_T_Inside >= 30 && Unit_T_Inside <= 35)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Elc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 42 && Unit_T_Inside <= 46)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_North, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 47 && Unit_T_Inside <= 50)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Rgc, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 51 && Unit_T_Inside <= 56)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Santos, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 57 && Unit_T_Inside <= 61)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Uber, ScaleMode.StretchToFill, true);
                else if (Unit_T_Inside >= 62 && Unit_T_Inside <= 65)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Noctae, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Portrait3, ScaleMode.StretchToFill, true);
                renderHealth(201 - add_x, 89 - add_y, H6, health);
            }
        }
        else if (Unit_Type_Inside == 4) // Rebel Soldiers
        {
            // Rebel slots add a numUnits gate: slot k needs numUnits of at least k - 1. So
            // numUnits 2 allows slots 1 to 3 and hides slots 4 to 6 even when H4 to H6 are
            // positive. The first test, numUnits >= 0, hides slot 1 only for a negative count.
            if (H1 > 0 && numUnits >= 0)
            {
                // Only the 36–41 range gets its own portrait here; every other Unit_T_Inside value
                // uses small_Portrait4.
                if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 182 + add_y, 45, 45), small_Portrait4, ScaleMode.StretchToFill, true);
                renderHealth(259 - add_x, 180 - add_y, H1, health);
            }
            // Needs numUnits >= 1, so with numUnits 0 only slot 1 can show.
            if (H2 > 0 && numUnits >= 1)
            {
                if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 136 + add_y, 45, 45), small_Portrait4, ScaleMode.StretchToFill, true);
                renderHealth(259 - add_x, 134 - add_y, H2, health);
            }
            // Needs numUnits >= 2 for the last slot of the first column.
            if (H3 > 0 && numUnits >= 2)
            {
                if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 306 + add_x, Screen.height - 88 + add_y, 45, 45), small_Portrait4, ScaleMode.StretchToFill, true);
                renderHealth(259 - add_x, 89 - add_y, H3, health);
            }
            // numUnits >= 3 is the first gate that reaches the second column.
            if (H4 > 0 && numUnits >= 3)
            {
                if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 182 + add_y, 45, 45), small_Portrait4, ScaleMode.StretchToFill, true);

                renderHealth(201 - add_x, 180 - add_y, H4, health);
            }
            // Slot 5 needs numUnits >= 4 and H5 above zero.
            if (H5 > 0 && numUnits >= 4)
            {
                if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 136 + add_y, 45, 45), small_Portrait4, ScaleMode.StretchToFill, true);
                renderHealth(201 - add_x, 134 - add_y, H5, health);
            }
            // The last slot needs numUnits >= 5 and H6 above zero.
            if (H6 > 0 && numUnits >= 5)
            {
                if (Unit_T_Inside >= 36 && Unit_T_Inside <= 41)
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Leonis, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(Screen.width - 249 + add_x, Screen.height - 88 + add_y, 45, 45), small_Portrait4, ScaleMode.StretchToFill, true);
                // Bar offsets 201 and 89, matching slot 6 in the other groups.
                renderHealth(201 - add_x, 89 - add_y, H6, health);
            }
        }

        // SQUAD GUI DRAW --------------------------
        GUI.DrawTexture(new Rect(Screen.width - 314 + add_x, Screen.height - 190 + add_y, 123, 155), squad_selection_gui, ScaleMode.StretchToFill, true);
    }
}
