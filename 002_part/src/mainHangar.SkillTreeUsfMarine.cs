/*
 * Draws the USF Marine skill tree in Unity's immediate-mode GUI, with every position given as a
 * fixed pixel rectangle. The method draws a title, then the skill icons with their connecting
 * arrows and name labels. For each icon it tests the mouse against the icon's square. A hit draws
 * a highlight over the icon and shows that skill's description in one shared tooltip spot under
 * the title. No two icon squares overlap, so at most one description appears per pass.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    public virtual void USF_Marine()
    {
        // GUI.skin is shared, so a font set here stays in effect for every later GUI call until it
        // is changed again.
        GUI.skin.font = this.aFont16;
        GUI.Label(new Rect(450f, 237f, 248f, 164f), "USF Marine");
        // Every label after the title, tooltips included, uses this smaller font until the reset
        // at the end.
        GUI.skin.font = this.aFont8;
        // The first row is at y 445: an entry arrow, then Charge, an arrow, then Toughness.
        GUI.DrawTexture(new Rect(324f, 461f, 20f, 28f), this.smallArrow, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(348f, 445f, 60f, 60f), this.skill_Charge, ScaleMode.StretchToFill, true);
        GUI.Label(new Rect(357f, 504f, 208f, 164f), "Charge");
        // The x test is strict on both sides, so the hit area is 348 < x < 408. The edge pixels of
        // the 60-pixel icon do not count.
        if (!(Input.mousePosition.x <= 348) && !(Input.mousePosition.x >= 408))
        {
            // Input.mousePosition counts y up from the bottom of the screen, but GUI rectangles
            // count down from the top. Subtracting from Screen.height puts both in GUI space. For
            // example, with a 768-pixel-high screen and the mouse at (380, 300), mouseY is 468,
            // which falls inside Charge's square.
            var mouseY = Screen.height - Input.mousePosition.y;
            // Unlike x, the y test includes its bounds: 445 ≤ mouseY ≤ 505.
            if (!(mouseY < 445) && !(mouseY > 505))
            {
                // The highlight texture is drawn after the icon and covers the same rectangle, so
                // it sits on top of the icon.
                GUI.DrawTexture(new Rect(348f, 445f, 60f, 60f), this.mouseOver_skill, ScaleMode.StretchToFill, true);
                // The tooltip label sits between setTitleColor and setWhite, so whatever the first
                // call sets is undone before the next icon draws.
                setTitleColor();
                // Every tooltip shares the rectangle at (449, 264), just under the title. The
                // label is 208 pixels wide, so longer descriptions wrap there.
                GUI.Label(new Rect(449f, 264f, 208f, 164f), "Squad gains charge ability");
                setWhite();
            }
        }
        GUI.DrawTexture(new Rect(413f, 461f, 20f, 28f), this.smallArrow, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(436f, 445f, 60f, 60f), this.skill_Toughness, ScaleMode.StretchToFill, true);
        GUI.Label(new Rect(431f, 504f, 208f, 164f), "Toughness");
        // Same hover test as for Charge, shifted to Toughness's square at x 436.
        if (!(Input.mousePosition.x <= 436) && !(Input.mousePosition.x >= 496))
        {
            var mouseY = Screen.height - Input.mousePosition.y;
            if (!(mouseY < 445) && !(mouseY > 505))
            {
                GUI.DrawTexture(new Rect(436f, 445f, 60f, 60f), this.mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                GUI.Label(new Rect(449f, 264f, 208f, 164f), "+10% Armor");
                setWhite();
            }
        }
        // This tall double arrow, spanning y 373 to 578, splits the path into an upper row at y
        // 361 and a lower row at y 529.
        GUI.DrawTexture(new Rect(502f, 373f, 50f, 205f), this.doubleArrow, ScaleMode.StretchToFill, true);
        // The matching arrow at x 801 joins the two rows again before the final Detonation icon.
        GUI.DrawTexture(new Rect(801f, 373f, 50f, 205f), this.doubleArrow2, ScaleMode.StretchToFill, true);
        // Upper row: three icons at x 556, 645 and 733, 60 pixels wide, with small arrows at x 622
        // and 709 between them.
        GUI.DrawTexture(new Rect(556f, 361f, 60f, 60f), this.skill_Steel_Resolve, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(622f, 378f, 20f, 28f), this.smallArrow, ScaleMode.StretchToFill, true);
        // Two-word names are split into two labels 13 pixels apart, so each word stays under the
        // icon.
        GUI.Label(new Rect(569f, 420f, 208f, 164f), "Steel");
        GUI.Label(new Rect(561f, 433f, 208f, 164f), "Resolve");
        if (!(Input.mousePosition.x <= 556) && !(Input.mousePosition.x >= 616))
        {
            var mouseY = Screen.height - Input.mousePosition.y;
            if (!(mouseY < 361) && !(mouseY > 421))
            {
                GUI.DrawTexture(new Rect(556f, 361f, 60f, 60f), this.mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                GUI.Label(new Rect(449f, 264f, 208f, 164f), "+15% Armor during charge");
                setWhite();
            }
        }
        GUI.DrawTexture(new Rect(645f, 361f, 60f, 60f), this.skill_Indoctrination, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(709f, 378f, 20f, 28f), this.smallArrow, ScaleMode.StretchToFill, true);
        GUI.Label(new Rect(632f, 420f, 208f, 164f), "Indoctrination");
        if (!(Input.mousePosition.x <= 645) && !(Input.mousePosition.x >= 705))
        {
            var mouseY = Screen.height - Input.mousePosition.y;
            if (!(mouseY < 361) && !(mouseY > 421))
            {
                GUI.DrawTexture(new Rect(645f, 361f, 60f, 60f), this.mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                GUI.Label(new Rect(449f, 264f, 208f, 164f), "Increase duration for 5 seconds");
                setWhite();
            }
        }
        GUI.DrawTexture(new Rect(733f, 361f, 60f, 60f), this.skill_Personal_Shields, ScaleMode.StretchToFill, true);
        GUI.Label(new Rect(736f, 420f, 208f, 164f), "Personal");
        GUI.Label(new Rect(739f, 433f, 208f, 164f), "Shields");
        if (!(Input.mousePosition.x <= 733) && !(Input.mousePosition.x >= 793))
        {
            var mouseY = Screen.height - Input.mousePosition.y;
            if (!(mouseY < 361) && !(mouseY > 421))
            {
                GUI.DrawTexture(new Rect(733f, 361f, 60f, 60f), this.mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                GUI.Label(new Rect(449f, 264f, 208f, 164f), "+15% Armor during charge");
                setWhite();
            }
        }
        // Lower row: the same x positions as the upper row, moved down 168 pixels. The hover
        // ranges change only in y.
        GUI.DrawTexture(new Rect(556f, 529f, 60f, 60f), this.skill_Elite_Training, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(622f, 546f, 20f, 28f), this.smallArrow, ScaleMode.StretchToFill, true);
        GUI.Label(new Rect(571f, 588f, 208f, 164f), "Elite");
        GUI.Label(new Rect(560f, 601f, 208f, 164f), "Training");
        if (!(Input.mousePosition.x <= 556) && !(Input.mousePosition.x >= 616))
        {
            var mouseY = Screen.height - Input.mousePosition.y;
            if (!(mouseY < 529) && !(mouseY > 589))
            {
                GUI.DrawTexture(new Rect(556f, 529f, 60f, 60f), this.mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                GUI.Label(new Rect(449f, 264f, 208f, 164f), "+30% vs Infantry");
                setWhite();
            }
        }
        GUI.DrawTexture(new Rect(645f, 529f, 60f, 60f), this.skill_Charged_Rounds, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(709f, 546f, 20f, 28f), this.smallArrow, ScaleMode.StretchToFill, true);
        GUI.Label(new Rect(650f, 588f, 208f, 164f), "Charged");
        GUI.Label(new Rect(657f, 601f, 208f, 164f), "Shells");
        if (!(Input.mousePosition.x <= 645) && !(Input.mousePosition.x >= 705))
        {
            var mouseY = Screen.height - Input.mousePosition.y;
            if (!(mouseY < 529) && !(mouseY > 589))
            {
                GUI.DrawTexture(new Rect(645f, 529f, 60f, 60f), this.mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                GUI.Label(new Rect(449f, 264f, 208f, 164f), "+20% vs Armored");
                setWhite();
            }
        }
        GUI.DrawTexture(new Rect(733f, 529f, 60f, 60f), this.skill_fury, ScaleMode.StretchToFill, true);
        GUI.Label(new Rect(746f, 588f, 208f, 164f), "Fury");
        if (!(Input.mousePosition.x <= 733) && !(Input.mousePosition.x >= 793))
        {
            var mouseY = Screen.height - Input.mousePosition.y;
            if (!(mouseY < 529) && !(mouseY > 589))
            {
                GUI.DrawTexture(new Rect(733f, 529f, 60f, 60f), this.mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                GUI.Label(new Rect(449f, 264f, 208f, 164f), "Infantrys caught in the charge are stunned");
                setWhite();
            }
        }
        // Detonation stands alone at the end, after the two rows have joined.
        GUI.DrawTexture(new Rect(855f, 447f, 60f, 60f), this.skill_Detonator, ScaleMode.StretchToFill, true);
        GUI.Label(new Rect(853f, 506f, 208f, 164f), "Detonation");
        // Its hit area is 855 < x < 915 and 447 ≤ mouseY ≤ 507.
        if (!(Input.mousePosition.x <= 855) && !(Input.mousePosition.x >= 915))
        {
            var mouseY = Screen.height - Input.mousePosition.y;
            if (!(mouseY < 447) && !(mouseY > 507))
            {
                GUI.DrawTexture(new Rect(855f, 447f, 60f, 60f), this.mouseOver_skill, ScaleMode.StretchToFill, true);
                setTitleColor();
                GUI.Label(new Rect(449f, 264f, 208f, 164f), "Detonates a ring of fire at end of charge");
                setWhite();
            }
        }
        // Sets the shared skin to the 12-point font, so GUI code that runs after this method draws
        // with it.
        GUI.skin.font = this.aFont12;
    }
}
