/*
 * Draws a mech's hover tooltip beside the mouse cursor: a background frame, a class line, an armor
 * line and one row for each of two weapon slots. The text and its per-language pixel offsets are
 * chosen by main_gui.LANG, and the frame and weapon icons are textures read from main_gui. The
 * single method reads this mech's mechType, weapon_left and weapon_right and calls setWhite and
 * setGrey between labels. Because it issues Unity immediate-mode GUI calls, it has to run inside
 * an OnGUI pass. Every rectangle is rebuilt from Input.mousePosition on each call, so the tooltip
 * follows the cursor, and nothing is kept between frames.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
public partial class A_Mech : MonoBehaviour
{
    /// <summary>
    /// Draws the tooltip in a fixed order: base frame, then the type-specific frame with its class
    /// and armor lines, then the left weapon row, the right weapon row and a closing setWhite. The
    /// order matters because immediate-mode GUI paints each call over the earlier ones, so text and
    /// icons have to come after the frame they sit on. The method is virtual, so a subclass can
    /// replace the whole layout. Callers invoke it on every GUI pass in which the tooltip should
    /// show, since nothing drawn here survives to the next frame.
    /// </summary>
    public virtual void showInfo()
    {
        // Guards the whole tooltip. When legs.renderer.active is not true, the method makes no GUI
        // call at all, and that includes the closing setWhite. Input.mousePosition counts y up
        // from the bottom of the screen, while GUI rectangles count down from the top, so every y
        // below is Screen.height minus the mouse y plus an offset. That places the content below
        // the cursor tip. Example: on a 768-pixel-high screen with the mouse at y 300, the flipped
        // y is 468.
        if (this.legs.renderer.active == true)
        {
            // Base frame, 123 by 131, placed 16 pixels right of and 16 pixels below the cursor.
            // With the mouse at (400, 300) on a 768-high screen, its rect is (416, 484, 123, 131).
            // It is drawn for any mechType. Types 1 to 6 then paint a wider frame over it with the
            // same top and height. Only a mechType outside 1..6 leaves this 123-wide frame as the
            // visible background, and in that case no class or armor text is drawn on it.
            GUI.DrawTexture(new Rect(Input.mousePosition.x + 16, Screen.height - Input.mousePosition.y + 16, 123f, 131f), main_gui.tooltip_window);
            // This if/else chain on mechType picks the frame width, the class text and the armor
            // text. Each of the six branches has the same shape: frame, setWhite, class label,
            // setGrey, armor label, setWhite. Any other value skips the chain entirely and goes
            // straight to the weapon rows, which do not depend on mechType.
            if (this.mechType == 1)
            {
                // Type 1 frame is 177 wide and starts 9 pixels right of the cursor, so it runs
                // from mouse x + 9 to mouse x + 186. That fully covers the base frame's span of +
                // 16 to + 139. With the mouse at x 400, the frame spans 409 to 586 and its top
                // matches the base frame at 484.
                GUI.DrawTexture(new Rect(Input.mousePosition.x + 9, Screen.height - Input.mousePosition.y + 16, 177f, 131f), main_gui.tooltip_window);
                // setWhite comes before the class text and setGrey before the armor text. Each
                // GUI.Label is therefore drawn after a different one of these calls. If labels are
                // reordered or added, keep each call directly ahead of the labels that depend on
                // it, because a label uses whatever GUI state the last call left.
                this.setWhite();
                // Each nested else holds the next LANG test, so at most one language label is
                // drawn; the nesting works like a switch on LANG. Values 0 to 6 are handled, and
                // the strings show English, French, Italian, Russian, German, Spanish and
                // Portuguese in that order. Any other value draws no class line, but the frame and
                // the setWhite/setGrey calls still run.
                if (main_gui.LANG == 0)
                {
                    // English class line for type 1. x = mouse x + 54 (12+16+26) and y = flipped
                    // mouse y + 26 (12+14). With the mouse at (400, 300) on a 768-high screen, the
                    // rect is (454, 494, 180, 32). Types 2 to 6 use a y offset of 12+16 = 28
                    // instead, so this type's class line sits two pixels higher than theirs.
                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26, Screen.height - Input.mousePosition.y + 12 + 14, 180f, 32f), "Class: Hydra ");
                }
                else
                {
                    if (main_gui.LANG == 1)
                    {
                        // French text for type 1, at nudge 22, which is mouse x + 50: four pixels
                        // left of the English line. The rect size stays 180 by 32 for every
                        // language; only the x offset changes.
                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 22, Screen.height - Input.mousePosition.y + 12 + 14, 180f, 32f), "Classe: Hydra ");
                    }
                    else
                    {
                        if (main_gui.LANG == 2)
                        {
                            // Italian uses the same "Classe: Hydra " string as French, but with
                            // nudge 24 instead of 22. Identical strings do not always share an
                            // offset here, so edit each branch on its own.
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24, Screen.height - Input.mousePosition.y + 12 + 14, 180f, 32f), "Classe: Hydra ");
                        }
                        else
                        {
                            if (main_gui.LANG == 3)
                            {
                                // Russian class line uses nudge 31, the largest in this branch,
                                // which puts it at mouse x + 59. The y offset of 26 matches every
                                // other language in type 1.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 31, Screen.height - Input.mousePosition.y + 12 + 14, 180f, 32f), "Класс: Гидра ");
                            }
                            else
                            {
                                if (main_gui.LANG == 4)
                                {
                                    // German "Klasse" line at nudge 24, the same x as Italian,
                                    // Spanish and Portuguese in this branch.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24, Screen.height - Input.mousePosition.y + 12 + 14, 180f, 32f), "Klasse: Hydra ");
                                }
                                else
                                {
                                    if (main_gui.LANG == 5)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24, Screen.height - Input.mousePosition.y + 12 + 14, 180f, 32f), "Classe: Hydra ");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 6)
                                        {
                                            // LANG 6 repeats the LANG 2 and LANG 5 string and
                                            // nudge exactly. LANG 1 has the same text but nudge
                                            // 22, so the four "Classe" branches are not
                                            // interchangeable.
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24, Screen.height - Input.mousePosition.y + 12 + 14, 180f, 32f), "Classe: Hydra ");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // setGrey is called before the armor line, which keeps the second line of the
                // header under a different call from the class line above it.
                this.setGrey();
                // The armor line sits at y offset 26+16 = 42, which is 16 below this type's class
                // line at 26. The language chain has the same nested shape as the class chain.
                if (main_gui.LANG == 0)
                {
                    // English medium armor at mouse x + 45 (12+16+17). With the mouse at (400,
                    // 300) on a 768-high screen, the rect is (445, 510, 180, 32). The leading
                    // space in " Medium Armor" belongs to the string, so the visible text starts
                    // one space width further right than the rect.
                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 17, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Medium Armor");
                }
                else
                {
                    if (main_gui.LANG == 1)
                    {
                        // French medium armor at nudge 12, giving mouse x + 40. Types 4 and 6 use
                        // 13 for the same string, one pixel further right.
                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 12, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Blindage Moyen");
                    }
                    else
                    {
                        if (main_gui.LANG == 2)
                        {
                            // Italian " Blindatura Media" gets the smallest nudge in this chain,
                            // 8, giving mouse x + 36.
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 8, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Blindatura Media");
                        }
                        else
                        {
                            if (main_gui.LANG == 3)
                            {
                                // Russian medium armor at nudge 20, giving mouse x + 48, three
                                // pixels right of English.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 20, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Средняя броня");
                            }
                            else
                            {
                                if (main_gui.LANG == 4)
                                {
                                    // German drops both the 16 base and the nudge and sits at
                                    // mouse x + 12, 33 pixels left of the English line. The longer
                                    // string therefore starts nearer the frame's left edge at
                                    // mouse x + 9.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Mittelschwer gepanzert");
                                }
                                else
                                {
                                    if (main_gui.LANG == 5)
                                    {
                                        // Spanish and Portuguese (next branch) both use nudge 10,
                                        // giving mouse x + 38. They differ only in the accent of "
                                        // Armadura Média".
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Media");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 6)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Média");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Each mechType branch ends with the same setWhite, so every handled type leaves
                // the same last call before the weapon rows. Each weapon row still opens with its
                // own setGrey.
                this.setWhite();
            }
            else
            {
                // Type 2 frame is 179 wide from mouse x + 8, right edge at + 187. This is the
                // widest frame; types 4 and 6 draw this same rect.
                if (this.mechType == 2)
                {
                    // With the mouse at x 400, this frame spans 408 to 587, one pixel further left
                    // and one further right than the type 1 frame.
                    GUI.DrawTexture(new Rect(Input.mousePosition.x + 8, Screen.height - Input.mousePosition.y + 16, 179f, 131f), main_gui.tooltip_window);
                    this.setWhite();
                    if (main_gui.LANG == 0)
                    {
                        // From type 2 onward the class line y offset is 12+16 = 28. English
                        // "Class: Crusader " uses nudge 18, the smallest English nudge of the six
                        // types, giving mouse x + 46. With the mouse at (400, 300) on a 768-high
                        // screen, the rect is (446, 496, 180, 32).
                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 18, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Class: Crusader ");
                    }
                    else
                    {
                        if (main_gui.LANG == 1)
                        {
                            // French, Italian, Spanish and Portuguese share nudge 14 for "Classe:
                            // Crusader ", except French here at 13. German "Klasse" also uses 13.
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 13, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Crusader ");
                        }
                        else
                        {
                            if (main_gui.LANG == 2)
                            {
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 14, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Crusader ");
                            }
                            else
                            {
                                if (main_gui.LANG == 3)
                                {
                                    // The Cyrillic name is a different word from the Latin
                                    // "Crusader" used by every other language. Its nudge of 27
                                    // gives mouse x + 55.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 27, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Класс: Рыцарь ");
                                }
                                else
                                {
                                    if (main_gui.LANG == 4)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 13, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Klasse: Crusader ");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 5)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 14, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Crusader ");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 6)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 14, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Crusader ");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The setGrey / armor / setWhite sequence repeats type 1's, because type 2
                    // also shows medium armor.
                    this.setGrey();
                    if (main_gui.LANG == 0)
                    {
                        // Type 2's armor strings and offsets match type 1 exactly, including
                        // French at nudge 12. The medium armor text appears in types 1, 2, 4 and
                        // 6, so a wording change has to be made in all four branches.
                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 17, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Medium Armor");
                    }
                    else
                    {
                        if (main_gui.LANG == 1)
                        {
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 12, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Blindage Moyen");
                        }
                        else
                        {
                            if (main_gui.LANG == 2)
                            {
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 8, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Blindatura Media");
                            }
                            else
                            {
                                if (main_gui.LANG == 3)
                                {
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 20, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Средняя броня");
                                }
                                else
                                {
                                    if (main_gui.LANG == 4)
                                    {
                                        // German armor again at the bare mouse x + 12, the same as
                                        // in every medium-armor branch.
                                        GUI.Label(new Rect(Input.mousePosition.x + 12, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Mittelschwer gepanzert");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 5)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Media");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 6)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Média");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    this.setWhite();
                }
                else
                {
                    // Type 3 frame is 163 wide from mouse x + 16, so its left edge matches the
                    // base frame and its right edge is at + 179. Type 5 draws this same rect.
                    if (this.mechType == 3)
                    {
                        GUI.DrawTexture(new Rect(Input.mousePosition.x + 16, Screen.height - Input.mousePosition.y + 16, 163f, 131f), main_gui.tooltip_window);
                        this.setWhite();
                        if (main_gui.LANG == 0)
                        {
                            // English Titan class line at mouse x + 58 and y + 28. With the mouse
                            // at (400, 300) on a 768-high screen, the rect is (458, 496, 180, 32).
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 30, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Class: Titan ");
                        }
                        else
                        {
                            if (main_gui.LANG == 1)
                            {
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 27, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Titan ");
                            }
                            else
                            {
                                if (main_gui.LANG == 2)
                                {
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Titan ");
                                }
                                else
                                {
                                    if (main_gui.LANG == 3)
                                    {
                                        // Russian Titan line uses nudge 32, giving mouse x + 60,
                                        // the furthest right of this type's class lines.
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 32, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Класс: Титан ");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 4)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Klasse: Titan ");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 5)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Titan ");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 6)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Titan ");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The heavy armor line follows, again preceded by setGrey.
                        this.setGrey();
                        if (main_gui.LANG == 0)
                        {
                            // Heavy armor strings have no leading space, unlike the medium armor
                            // strings. English "Heavy Armor" uses nudge 25, giving mouse x + 53,
                            // at the same y offset of 42 as the other armor lines.
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 25, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Heavy Armor");
                        }
                        else
                        {
                            if (main_gui.LANG == 1)
                            {
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 19, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Blindage Lourd");
                            }
                            else
                            {
                                if (main_gui.LANG == 2)
                                {
                                    // Italian "Blindatura Pesante" has the smallest nudge here, 3,
                                    // giving mouse x + 31, the leftmost heavy-armor position apart
                                    // from the German one below.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 3, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Blindatura Pesante");
                                }
                                else
                                {
                                    if (main_gui.LANG == 3)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Тяжелая броня");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 4)
                                        {
                                            // German heavy armor is written as a flat + 35 instead
                                            // of the 12+16 base plus a nudge. That equals 12+16+7,
                                            // so it sits 18 pixels left of English.
                                            GUI.Label(new Rect(Input.mousePosition.x + 35, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Schwer gepanzert");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 5)
                                            {
                                                // Spanish and Portuguese share "Armadura Pesada" at
                                                // nudge 10, giving mouse x + 38.
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Armadura Pesada");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 6)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Armadura Pesada");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        this.setWhite();
                    }
                    else
                    {
                        // Type 4 uses the 179-wide frame from mouse x + 8, the same rect as types
                        // 2 and 6.
                        if (this.mechType == 4)
                        {
                            GUI.DrawTexture(new Rect(Input.mousePosition.x + 8, Screen.height - Input.mousePosition.y + 16, 179f, 131f), main_gui.tooltip_window);
                            this.setWhite();
                            if (main_gui.LANG == 0)
                            {
                                // English Raptor line at nudge 24, giving mouse x + 52 and y + 28.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Class: Raptor ");
                            }
                            else
                            {
                                if (main_gui.LANG == 1)
                                {
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 20, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Raptor ");
                                }
                                else
                                {
                                    if (main_gui.LANG == 2)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 20, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Raptor ");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 3)
                                        {
                                            // Russian Raptor line at nudge 27, giving mouse x +
                                            // 55. All the Latin-script translations here share
                                            // nudge 20.
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 27, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Класс: Раптор ");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 4)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 20, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Klasse: Raptor ");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 5)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 20, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Raptor ");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 6)
                                                    {
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 20, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Raptor ");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            this.setGrey();
                            if (main_gui.LANG == 0)
                            {
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 17, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Medium Armor");
                            }
                            else
                            {
                                if (main_gui.LANG == 1)
                                {
                                    // French medium armor in this type uses nudge 13, one pixel
                                    // right of the 12 used by types 1 and 2. Every other language
                                    // matches those branches.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 13, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Blindage Moyen");
                                }
                                else
                                {
                                    if (main_gui.LANG == 2)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 8, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Blindatura Media");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 3)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 20, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Средняя броня");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 4)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Mittelschwer gepanzert");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 5)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Media");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 6)
                                                    {
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Média");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            this.setWhite();
                        }
                        else
                        {
                            // Type 5 uses the 163-wide frame starting at mouse x + 16, the same
                            // rect as type 3.
                            if (this.mechType == 5)
                            {
                                GUI.DrawTexture(new Rect(Input.mousePosition.x + 16, Screen.height - Input.mousePosition.y + 16, 163f, 131f), main_gui.tooltip_window);
                                this.setWhite();
                                if (main_gui.LANG == 0)
                                {
                                    // English Nova line at nudge 29, giving mouse x + 57. Italian
                                    // at 27 and Russian at 34 differ from the shared 26 of French,
                                    // German, Spanish and Portuguese.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 29, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Class: Nova ");
                                }
                                else
                                {
                                    if (main_gui.LANG == 1)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Nova ");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 2)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 27, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Nova ");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 3)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 34, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Класс: Нова ");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 4)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Klasse: Nova ");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 5)
                                                    {
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Nova ");
                                                    }
                                                    else
                                                    {
                                                        if (main_gui.LANG == 6)
                                                        {
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Nova ");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                this.setGrey();
                                // Type 5 is the only type showing light armor. Its strings are
                                // laid out on their own and do not copy the medium-armor offsets.
                                if (main_gui.LANG == 0)
                                {
                                    // The English offset is written as 12+16+19+9, which is mouse
                                    // x + 56. With the mouse at (400, 300) on a 768-high screen,
                                    // the rect is (456, 510, 180, 32).
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 19 + 9, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Light Armor");
                                }
                                else
                                {
                                    if (main_gui.LANG == 1)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 19, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Blindage Léger");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 2)
                                        {
                                            // Italian "Blindatura Leggera" at nudge 4, giving
                                            // mouse x + 32.
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 4, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Blindatura Leggera");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 3)
                                            {
                                                // Russian light armor at nudge 30, giving mouse x +
                                                // 58, two pixels right of English.
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 30, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Легкая броня");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 4)
                                                {
                                                    // German drops the 16 base and uses 12+27, giving
                                                    // mouse x + 39.
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 27, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), "Leicht gepanzert");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 5)
                                                    {
                                                        // Spanish and Portuguese share " Armadura Leve" with
                                                        // a leading space and nudge 12, giving mouse x + 40.
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 12, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Leve");
                                                    }
                                                    else
                                                    {
                                                        if (main_gui.LANG == 6)
                                                        {
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 12, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Leve");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                this.setWhite();
                            }
                            else
                            {
                                // Type 6 is the last handled value. Any mechType below 1 or above
                                // 6 matches none of these branches and leaves only the 123-wide
                                // base frame with no header text.
                                if (this.mechType == 6)
                                {
                                    GUI.DrawTexture(new Rect(Input.mousePosition.x + 8, Screen.height - Input.mousePosition.y + 16, 179f, 131f), main_gui.tooltip_window);
                                    this.setWhite();
                                    if (main_gui.LANG == 0)
                                    {
                                        // Only type 6's class line adds this.xxa1 to x, and it
                                        // does so for every language. The armor line below does
                                        // not add it, so a change in xxa1 moves the class text
                                        // alone. With xxa1 at 0 and the mouse at x 400, the
                                        // English line starts at 454 (400+12+16+26).
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 26 + this.xxa1, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Class: Beast ");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 1)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24 + this.xxa1, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Beast ");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 2)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24 + this.xxa1, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Beast ");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 3)
                                                {
                                                    // Russian class line for this type at nudge 32 plus
                                                    // xxa1.
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 32 + this.xxa1, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Класс: Зверь ");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 4)
                                                    {
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24 + this.xxa1, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Klasse: Beast ");
                                                    }
                                                    else
                                                    {
                                                        if (main_gui.LANG == 5)
                                                        {
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24 + this.xxa1, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Beast ");
                                                        }
                                                        else
                                                        {
                                                            if (main_gui.LANG == 6)
                                                            {
                                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 24 + this.xxa1, Screen.height - Input.mousePosition.y + 12 + 16, 180f, 32f), "Classe: Beast ");
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    this.setGrey();
                                    // Type 6's armor chain matches type 4's, including French at
                                    // nudge 13.
                                    if (main_gui.LANG == 0)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 17, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Medium Armor");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 1)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 13, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Blindage Moyen");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 2)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 8, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Blindatura Media");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 3)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 20, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Средняя броня");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 4)
                                                    {
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Mittelschwer gepanzert");
                                                    }
                                                    else
                                                    {
                                                        if (main_gui.LANG == 5)
                                                        {
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Media");
                                                        }
                                                        else
                                                        {
                                                            if (main_gui.LANG == 6)
                                                            {
                                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 10, Screen.height - Input.mousePosition.y + 26 + 16, 180f, 32f), " Armadura Média");
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    this.setWhite();
                                }
                            }
                        }
                    }
                }
            }
            // The left weapon row is chosen by weapon_left alone, independent of mechType, so
            // weapon rows still appear when mechType is unhandled. Each branch calls setGrey,
            // draws the name (one label, or two stacked labels), calls setWhite, then draws the
            // icon to the right of the text. A weapon_left outside 1..6 draws nothing in this row.
            if (this.weapon_left == 1)
            {
                this.setGrey();
                if (main_gui.LANG == 0)
                {
                    // Single-line left names sit near y offset 72 (26+36+10). English Heavy Cannon
                    // is at mouse x + 26 (12+16-2). With the mouse at (400, 300) on a 768-high
                    // screen, the rect is (426, 540, 180, 32).
                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 2, Screen.height - Input.mousePosition.y + 26 + 36 + 10, 180f, 32f), "Heavy Cannon");
                }
                else
                {
                    if (main_gui.LANG == 1)
                    {
                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 10, 180f, 32f), "Canon lourd");
                    }
                    else
                    {
                        if (main_gui.LANG == 2)
                        {
                            // Italian splits the name into two labels at y offsets 66 (26+33+7)
                            // and 78 (26+45+7), 12 pixels apart, so the two words stack within the
                            // row. The 66/78 pair is reused for most split names in this slot;
                            // Plasma uses 69/81 and its Spanish and Portuguese versions use 67/79.
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Cannone ");
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Pesante");
                        }
                        else
                        {
                            if (main_gui.LANG == 3)
                            {
                                // Russian, Spanish and Portuguese keep this name on one line at y
                                // offset 70 (26+33+11), two pixels above English, with the same -2
                                // nudge.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 2, Screen.height - Input.mousePosition.y + 26 + 33 + 11, 180f, 32f), "Тяжелая пушка");
                            }
                            else
                            {
                                if (main_gui.LANG == 4)
                                {
                                    // German uses the same 66/78 two-line layout as Italian. The
                                    // trailing space in "Schweres " adds no visible offset,
                                    // because the label is left-aligned in its rect.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Schweres ");
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Geschütz");
                                }
                                else
                                {
                                    if (main_gui.LANG == 5)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 2, Screen.height - Input.mousePosition.y + 26 + 33 + 11, 180f, 32f), "Cañón Pesado ");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 6)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 2, Screen.height - Input.mousePosition.y + 26 + 33 + 11, 180f, 32f), "Canhão pesado ");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // setWhite before the icon, so the icon texture is drawn after the same call that
                // ends each text group.
                this.setWhite();
                // Heavy cannon icon, 32 by 14, at mouse x + 131 (118+10+3) and y + 76 (66+10).
                // StretchToFill scales the texture to exactly this rect, and the final true turns
                // on alpha blending.
                GUI.DrawTexture(new Rect(Input.mousePosition.x + 118 + 10 + 3, Screen.height - Input.mousePosition.y + 66 + 10, 32f, 14f), main_gui.HP_Balistic_icon, ScaleMode.StretchToFill, true);
            }
            else
            {
                if (this.weapon_left == 2)
                {
                    this.setGrey();
                    if (main_gui.LANG == 0)
                    {
                        // Light laser single-line names use y offset 71 (26+33+12), one pixel
                        // above the Heavy Cannon baseline. English starts at mouse x + 26.
                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 2, Screen.height - Input.mousePosition.y + 26 + 33 + 12, 180f, 32f), "Light Laser");
                    }
                    else
                    {
                        if (main_gui.LANG == 1)
                        {
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 12, 180f, 32f), "Laser léger");
                        }
                        else
                        {
                            if (main_gui.LANG == 2)
                            {
                                // Italian again splits into two labels at 66 and 78, the same pair
                                // as the Italian heavy cannon.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Laser");
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Leggero");
                            }
                            else
                            {
                                if (main_gui.LANG == 3)
                                {
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 12, 180f, 32f), "Малый лазер");
                                }
                                else
                                {
                                    if (main_gui.LANG == 4)
                                    {
                                        // German "Leichter Laser" uses nudge -7, giving mouse x +
                                        // 21. Spanish and Portuguese use -5, giving + 23.
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 7, Screen.height - Input.mousePosition.y + 26 + 33 + 12, 180f, 32f), "Leichter Laser");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 5)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 5, Screen.height - Input.mousePosition.y + 26 + 33 + 12, 180f, 32f), "Láser ligero ");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 6)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 5, Screen.height - Input.mousePosition.y + 26 + 33 + 12, 180f, 32f), "Laser ligeiro ");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    this.setWhite();
                    // Light laser icon, 32 by 14, at mouse x + 126, five pixels left of the heavy
                    // cannon icon, at the same y + 76.
                    GUI.DrawTexture(new Rect(Input.mousePosition.x + 118 + 8, Screen.height - Input.mousePosition.y + 66 + 10, 32f, 14f), main_gui.LightLaser_icon, ScaleMode.StretchToFill, true);
                }
                else
                {
                    if (this.weapon_left == 3)
                    {
                        this.setGrey();
                        if (main_gui.LANG == 0)
                        {
                            // English "Chaingun" at nudge +7, giving mouse x + 35, with y offset
                            // 71 (26+35+10).
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 7, Screen.height - Input.mousePosition.y + 26 + 35 + 10, 180f, 32f), "Chaingun");
                        }
                        else
                        {
                            if (main_gui.LANG == 1)
                            {
                                // French, Italian, Spanish and Portuguese split the chaingun name
                                // into two labels at y offsets 66 and 78.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Canon");
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Automatique");
                            }
                            else
                            {
                                if (main_gui.LANG == 2)
                                {
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Cannone ");
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Automatico");
                                }
                                else
                                {
                                    if (main_gui.LANG == 3)
                                    {
                                        // Russian single-line chaingun at y offset 69 (26+33+10)
                                        // and mouse x + 25. The right slot places this same entry
                                        // at 102, 33 lower rather than 30.
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 3, Screen.height - Input.mousePosition.y + 26 + 33 + 10, 180f, 32f), "Автомат. пушка");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 4)
                                        {
                                            // German "Autokanone" on one line at y offset 70
                                            // (26+36+8).
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 8, 180f, 32f), "Autokanone");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 5)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Cañón ");
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Automático");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 6)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Canhão ");
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Automático");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        this.setWhite();
                        // Chaingun icon is 38 by 14 at mouse x + 119. For LANG 5 or 6 it moves one
                        // pixel down, to y + 77 instead of + 76. In this row only the chaingun and
                        // plasma icons change position by language.
                        if (main_gui.LANG == 5 || main_gui.LANG == 6)
                        {
                            GUI.DrawTexture(new Rect(Input.mousePosition.x + 112 + 7, Screen.height - Input.mousePosition.y + 66 + 11, 38f, 14f), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
                        }
                        else
                        {
                            GUI.DrawTexture(new Rect(Input.mousePosition.x + 112 + 7, Screen.height - Input.mousePosition.y + 66 + 10, 38f, 14f), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
                        }
                    }
                    else
                    {
                        if (this.weapon_left == 4)
                        {
                            this.setGrey();
                            if (main_gui.LANG == 0)
                            {
                                // English "Particle Beam" uses nudge -5, giving mouse x + 23, at y
                                // offset 72.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 5, Screen.height - Input.mousePosition.y + 26 + 36 + 10, 180f, 32f), "Particle Beam");
                            }
                            else
                            {
                                if (main_gui.LANG == 1)
                                {
                                    // French, Italian, Spanish and Portuguese split this name into
                                    // two labels at 66 and 78.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Canon à ");
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Particules");
                                }
                                else
                                {
                                    if (main_gui.LANG == 2)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Cannone ");
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Particellare");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 3)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 1, Screen.height - Input.mousePosition.y + 26 + 36 + 10, 180f, 32f), "Лучевая пушка");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 4)
                                            {
                                                // German "Partikelkanone" uses nudge -12, giving
                                                // mouse x + 16, the leftmost single-line weapon
                                                // label in this row apart from German plasma at +
                                                // 15.
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 12, Screen.height - Input.mousePosition.y + 26 + 36 + 10, 180f, 32f), "Partikelkanone");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 5)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Cañón de ");
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Partículas");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 6)
                                                    {
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Canhão de ");
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "Partículas");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            this.setWhite();
                            // Particle beam icon, 37 by 14, at mouse x + 129 and y + 77 (66+11):
                            // one pixel below the cannon and laser icons, for every language.
                            GUI.DrawTexture(new Rect(Input.mousePosition.x + 112 + 17, Screen.height - Input.mousePosition.y + 66 + 11, 37f, 14f), main_gui.Particle_Beam_icon, ScaleMode.StretchToFill, true);
                        }
                        else
                        {
                            if (this.weapon_left == 5)
                            {
                                this.setGrey();
                                if (main_gui.LANG == 0)
                                {
                                    // English "M12 Launcher" at mouse x + 28 and y offset 72.
                                    // French and Italian reuse that exact rect with their own
                                    // strings.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 10, 180f, 32f), "M12 Launcher");
                                }
                                else
                                {
                                    if (main_gui.LANG == 1)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 10, 180f, 32f), "Lance-missiles");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 2)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 10, 180f, 32f), "Lanciamissili");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 3)
                                            {
                                                // Only Russian splits the launcher name, at the
                                                // usual 66/78 pair.
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 7, 180f, 32f), "Пусковая ");
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 7, 180f, 32f), "установка");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 4)
                                                {
                                                    // German, Spanish and Portuguese launcher names sit
                                                    // at y offset 71. Their x values are mouse x + 19
                                                    // (nudge -9), + 34 (nudge +6) and + 23 (12+11).
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 9, Screen.height - Input.mousePosition.y + 26 + 33 + 12, 180f, 32f), "Raketenwerfer ");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 5)
                                                    {
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 6, Screen.height - Input.mousePosition.y + 26 + 33 + 12, 180f, 32f), "Lanza-misiles ");
                                                    }
                                                    else
                                                    {
                                                        if (main_gui.LANG == 6)
                                                        {
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 11, Screen.height - Input.mousePosition.y + 26 + 33 + 12, 180f, 32f), "Lança-Rockets");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                this.setWhite();
                                // Launcher icon, the narrowest at 13 by 14, drawn at mouse x + 132
                                // and y + 76 (63+13).
                                GUI.DrawTexture(new Rect(Input.mousePosition.x + 132, Screen.height - Input.mousePosition.y + 63 + 13, 13f, 14f), main_gui.M12_Launcher_icon, ScaleMode.StretchToFill, true);
                            }
                            else
                            {
                                if (this.weapon_left == 6)
                                {
                                    this.setGrey();
                                    if (main_gui.LANG == 0)
                                    {
                                        // English "Plasma HK1" at mouse x + 28, y offset 72.
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 10, 180f, 32f), "Plasma HK1");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 1)
                                        {
                                            // French, Italian and Russian split the plasma name at
                                            // y offsets 69 (26+33+10) and 81 (26+45+10), three
                                            // pixels lower than the 66/78 pair used by the other
                                            // split names.
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 10, 180f, 32f), "Canon à");
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 10, 180f, 32f), "Plasma");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 2)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 10, 180f, 32f), "Cannone ");
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 10, 180f, 32f), "al Plasma");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 3)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 10, 180f, 32f), "Плазменная  ");
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 10, 180f, 32f), "пушка");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 4)
                                                    {
                                                        // German "Plasmageschütz" stays on one line at nudge
                                                        // -13, giving mouse x + 15, and y offset 69.
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 13, Screen.height - Input.mousePosition.y + 26 + 33 + 10, 180f, 32f), "Plasmageschütz  ");
                                                    }
                                                    else
                                                    {
                                                        if (main_gui.LANG == 5)
                                                        {
                                                            // Spanish and Portuguese split at 67 and 79. The
                                                            // second word moves to mouse x + 30 (12+18), two
                                                            // pixels right of the first.
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 8, 180f, 32f), "Cañón de ");
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 18, Screen.height - Input.mousePosition.y + 26 + 45 + 8, 180f, 32f), "Plasma");
                                                        }
                                                        else
                                                        {
                                                            if (main_gui.LANG == 6)
                                                            {
                                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 8, 180f, 32f), "Canhão de ");
                                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 18, Screen.height - Input.mousePosition.y + 26 + 45 + 8, 180f, 32f), "Plasma");
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    this.setWhite();
                                    // The plasma icon's size and position depend on language.
                                    // German gets a 40 by 10 rect at mouse x + 129; every other
                                    // value, including an unhandled LANG, gets 50 by 12 at mouse x
                                    // + 118. Both sit at y + 77 (67+10).
                                    if (main_gui.LANG == 4)
                                    {
                                        GUI.DrawTexture(new Rect(Input.mousePosition.x + 118 + 11, Screen.height - Input.mousePosition.y + 67 + 10, 40f, 10f), main_gui.Plasma_HK1, ScaleMode.StretchToFill, true);
                                    }
                                    else
                                    {
                                        GUI.DrawTexture(new Rect(Input.mousePosition.x + 118, Screen.height - Input.mousePosition.y + 67 + 10, 50f, 12f), main_gui.Plasma_HK1, ScaleMode.StretchToFill, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The right weapon row repeats the left one's structure for weapon_right, placed about
            // 30 pixels lower. The exact gap differs per entry: English Heavy Cannon moves from 72
            // to 102, but Russian Chaingun moves from 69 to 102 and French Plasma from 69/81 to
            // 102/114. Compare entries one by one when changing either row. With the mouse at
            // (400, 300) on a 768-high screen, the English cannon label lands at y 570 against 540
            // on the left.
            if (this.weapon_right == 1)
            {
                this.setGrey();
                if (main_gui.LANG == 0)
                {
                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 2, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Heavy Cannon");
                }
                else
                {
                    if (main_gui.LANG == 1)
                    {
                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Canon lourd");
                    }
                    else
                    {
                        if (main_gui.LANG == 2)
                        {
                            // Italian two-line cannon in the right slot at y offsets 96 and 108
                            // (26+33+30+7, 26+45+30+7), exactly 30 below the left-slot pair.
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 7, 180f, 32f), "Cannone");
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 30 + 7, 180f, 32f), "Pesante");
                        }
                        else
                        {
                            if (main_gui.LANG == 3)
                            {
                                // Russian right-slot cannon is at mouse x + 27 (nudge -1) and y
                                // offset 100, one pixel right of its left-slot position.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 1, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 11, 180f, 32f), "Тяжелая пушка");
                            }
                            else
                            {
                                if (main_gui.LANG == 4)
                                {
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 7, 180f, 32f), "Schweres  ");
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 30 + 7, 180f, 32f), "Geschütz");
                                }
                                else
                                {
                                    if (main_gui.LANG == 5)
                                    {
                                        // Spanish and Portuguese right-slot cannon use y offset
                                        // 101 (26+33+30+12), 31 below their left-slot 70.
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 2, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Cañón Pesado  ");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 6)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 2, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Canhão pesado  ");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                this.setWhite();
                // Right heavy cannon icon at mouse x + 131 and y + 106, 30 below the left icon.
                GUI.DrawTexture(new Rect(Input.mousePosition.x + 118 + 10 + 3, Screen.height - Input.mousePosition.y + 66 + 30 + 10, 32f, 14f), main_gui.HP_Balistic_icon, ScaleMode.StretchToFill, true);
            }
            else
            {
                if (this.weapon_right == 2)
                {
                    this.setGrey();
                    if (main_gui.LANG == 0)
                    {
                        // Right light laser single-line names all sit at y offset 101. Italian
                        // splits at 96/108.
                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 2, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Light Laser");
                    }
                    else
                    {
                        if (main_gui.LANG == 1)
                        {
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Laser léger");
                        }
                        else
                        {
                            if (main_gui.LANG == 2)
                            {
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 7, 180f, 32f), "Laser");
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 30 + 7, 180f, 32f), "Leggero");
                            }
                            else
                            {
                                if (main_gui.LANG == 3)
                                {
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Малый лазер");
                                }
                                else
                                {
                                    if (main_gui.LANG == 4)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 7, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Leichter Laser");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 5)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 5, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Láser ligero ");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 6)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 5, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Laser ligeiro ");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    this.setWhite();
                    // Right light laser icon at mouse x + 126 and y + 106.
                    GUI.DrawTexture(new Rect(Input.mousePosition.x + 118 + 8, Screen.height - Input.mousePosition.y + 66 + 30 + 10, 32f, 14f), main_gui.LightLaser_icon, ScaleMode.StretchToFill, true);
                }
                else
                {
                    if (this.weapon_right == 3)
                    {
                        this.setGrey();
                        if (main_gui.LANG == 0)
                        {
                            // English right chaingun at mouse x + 35 and y offset 102
                            // (26+36+30+10), 31 below its left-slot 71.
                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 7, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Chaingun");
                        }
                        else
                        {
                            if (main_gui.LANG == 1)
                            {
                                // Right-slot split names for chaingun and particle beam use y
                                // offsets 95 (26+36+30+3) and 107 (26+36+42+3). Those are one
                                // pixel above the left pair shifted by 30, which would be 96/108.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 3, 180f, 32f), "Canon");
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 3, 180f, 32f), "Automatique");
                            }
                            else
                            {
                                if (main_gui.LANG == 2)
                                {
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 3, 180f, 32f), "Cannone ");
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 3, 180f, 32f), "Automatico");
                                }
                                else
                                {
                                    if (main_gui.LANG == 3)
                                    {
                                        // Russian right chaingun at y offset 102, compared with 69
                                        // in the left slot.
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 3, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Автомат. пушка");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 4)
                                        {
                                            // German right "Autokanone" at y offset 101
                                            // (26+36+36+3), 31 below its left-slot 70.
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 36 + 3, 180f, 32f), "Autokanone ");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 5)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 3, 180f, 32f), "Cañón  ");
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 3, 180f, 32f), "Automático");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 6)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 3, 180f, 32f), "Canhão  ");
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 3, 180f, 32f), "Automático");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        this.setWhite();
                        // Right chaingun icon at mouse x + 119. For LANG 5 or 6 it drops to y +
                        // 111 (66+30+15) instead of + 106. That is five pixels here, against one
                        // pixel for the same languages in the left slot.
                        if (main_gui.LANG == 5 || main_gui.LANG == 6)
                        {
                            GUI.DrawTexture(new Rect(Input.mousePosition.x + 112 + 7, Screen.height - Input.mousePosition.y + 66 + 30 + 15, 38f, 14f), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
                        }
                        else
                        {
                            GUI.DrawTexture(new Rect(Input.mousePosition.x + 112 + 7, Screen.height - Input.mousePosition.y + 66 + 30 + 10, 38f, 14f), main_gui.Minigun_icon, ScaleMode.StretchToFill, true);
                        }
                    }
                    else
                    {
                        if (this.weapon_right == 4)
                        {
                            this.setGrey();
                            if (main_gui.LANG == 0)
                            {
                                // English right particle beam at mouse x + 23 and y offset 102.
                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 5, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Particle Beam");
                            }
                            else
                            {
                                if (main_gui.LANG == 1)
                                {
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 3, 180f, 32f), "Canon à ");
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 3, 180f, 32f), "Particules");
                                }
                                else
                                {
                                    if (main_gui.LANG == 2)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 3, 180f, 32f), "Cannone ");
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 3, 180f, 32f), "Particellare");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 3)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 1, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Лучевая пушка ");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 4)
                                            {
                                                // German right "Partikelkanone" at y offset 101
                                                // (26+36+30+9), one pixel above English, with the
                                                // same -12 nudge.
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 12, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 9, 180f, 32f), "Partikelkanone");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 5)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 3, 180f, 32f), "Cañón de ");
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 3, 180f, 32f), "Partículas  ");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 6)
                                                    {
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 3, 180f, 32f), "Canhão de ");
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 3, 180f, 32f), "Partículas  ");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            this.setWhite();
                            // The right particle beam icon has three positions, where the left one
                            // had one. German is at y + 103 (63+30+10), Spanish and Portuguese at
                            // y + 109 (63+30+16), and every other LANG at y + 106 (66+30+10). The
                            // x is always mouse x + 129.
                            if (main_gui.LANG == 4)
                            {
                                GUI.DrawTexture(new Rect(Input.mousePosition.x + 112 + 17, Screen.height - Input.mousePosition.y + 63 + 30 + 10, 37f, 14f), main_gui.Particle_Beam_icon, ScaleMode.StretchToFill, true);
                            }
                            else
                            {
                                if (main_gui.LANG == 5 || main_gui.LANG == 6)
                                {
                                    GUI.DrawTexture(new Rect(Input.mousePosition.x + 112 + 17, Screen.height - Input.mousePosition.y + 63 + 30 + 16, 37f, 14f), main_gui.Particle_Beam_icon, ScaleMode.StretchToFill, true);
                                }
                                else
                                {
                                    GUI.DrawTexture(new Rect(Input.mousePosition.x + 112 + 17, Screen.height - Input.mousePosition.y + 66 + 30 + 10, 37f, 14f), main_gui.Particle_Beam_icon, ScaleMode.StretchToFill, true);
                                }
                            }
                        }
                        else
                        {
                            if (this.weapon_right == 5)
                            {
                                this.setGrey();
                                if (main_gui.LANG == 0)
                                {
                                    // English, French and Italian right launcher labels all use y
                                    // offset 102.
                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "M12 Launcher");
                                }
                                else
                                {
                                    if (main_gui.LANG == 1)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Lance-missiles");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 2)
                                        {
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Lanciamissili");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 3)
                                            {
                                                // Russian right launcher splits at 96 and 108,
                                                // exactly 30 below its left pair.
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 7, 180f, 32f), "Пусковая ");
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 45 + 30 + 7, 180f, 32f), "установка");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 4)
                                                {
                                                    // German, Spanish and Portuguese right launcher
                                                    // labels use y offset 101 (26+33+30+12), keeping
                                                    // their left-slot x values of + 19, + 34 and + 23.
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 9, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Raketenwerfer");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 5)
                                                    {
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 + 6, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Lanza-misiles");
                                                    }
                                                    else
                                                    {
                                                        if (main_gui.LANG == 6)
                                                        {
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 11, Screen.height - Input.mousePosition.y + 26 + 33 + 30 + 12, 180f, 32f), "Lança-Rockets");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                this.setWhite();
                                // Right launcher icon, 13 by 14, at mouse x + 132 and y + 106
                                // (63+30+13).
                                GUI.DrawTexture(new Rect(Input.mousePosition.x + 132, Screen.height - Input.mousePosition.y + 63 + 30 + 13, 13f, 14f), main_gui.M12_Launcher_icon, ScaleMode.StretchToFill, true);
                            }
                            else
                            {
                                if (this.weapon_right == 6)
                                {
                                    this.setGrey();
                                    if (main_gui.LANG == 0)
                                    {
                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Plasma HK1");
                                    }
                                    else
                                    {
                                        if (main_gui.LANG == 1)
                                        {
                                            // Right-slot plasma splits use y offsets 102 and 114
                                            // (26+36+30+10, 26+36+42+10). These are seven pixels
                                            // below the 95/107 pair of the other right-slot
                                            // splits, and 33 below the left-slot plasma pair of
                                            // 69/81.
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Canon à ");
                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 10, 180f, 32f), "Plasma");
                                        }
                                        else
                                        {
                                            if (main_gui.LANG == 2)
                                            {
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Cannone ");
                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 10, 180f, 32f), "al Plasma");
                                            }
                                            else
                                            {
                                                if (main_gui.LANG == 3)
                                                {
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Плазменная  ");
                                                    GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 10, 180f, 32f), "пушка");
                                                }
                                                else
                                                {
                                                    if (main_gui.LANG == 4)
                                                    {
                                                        // German right plasma stays on one line at mouse x +
                                                        // 15 and y offset 102.
                                                        GUI.Label(new Rect(Input.mousePosition.x + 12 + 16 - 13, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 10, 180f, 32f), "Plasmageschütz  ");
                                                    }
                                                    else
                                                    {
                                                        if (main_gui.LANG == 5)
                                                        {
                                                            // Spanish and Portuguese right plasma split at 100
                                                            // and 112, with the second word again at mouse x +
                                                            // 30.
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 8, 180f, 32f), "Cañón de ");
                                                            GUI.Label(new Rect(Input.mousePosition.x + 12 + 18, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 8, 180f, 32f), "Plasma");
                                                        }
                                                        else
                                                        {
                                                            if (main_gui.LANG == 6)
                                                            {
                                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 16, Screen.height - Input.mousePosition.y + 26 + 36 + 30 + 8, 180f, 32f), "Canhão de ");
                                                                GUI.Label(new Rect(Input.mousePosition.x + 12 + 18, Screen.height - Input.mousePosition.y + 26 + 36 + 42 + 8, 180f, 32f), "Plasma");
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    this.setWhite();
                                    // German right plasma icon is 40 by 10 at mouse x + 129, with
                                    // an extra + 2 giving y + 109. Other languages get 50 by 12 at
                                    // mouse x + 118 and y + 107. In the left slot both variants
                                    // share y + 77, so the extra two pixels apply only here.
                                    if (main_gui.LANG == 4)
                                    {
                                        GUI.DrawTexture(new Rect(Input.mousePosition.x + 118 + 11, Screen.height - Input.mousePosition.y + 67 + 30 + 10 + 2, 40f, 10f), main_gui.Plasma_HK1, ScaleMode.StretchToFill, true);
                                    }
                                    else
                                    {
                                        GUI.DrawTexture(new Rect(Input.mousePosition.x + 118, Screen.height - Input.mousePosition.y + 67 + 30 + 10, 50f, 12f), main_gui.Plasma_HK1, ScaleMode.StretchToFill, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // This setWhite runs after both weapon rows whatever values they hold. Every path that
            // passed the renderer check therefore ends on the same call, even when mechType,
            // weapon_left and weapon_right are all outside 1..6.
            this.setWhite();
        }
    }
}
