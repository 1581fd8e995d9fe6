/*
 * Draws the localized text of four command tooltips: short-range attack, crouch, stand and move.
 * Each method is an immediate-mode Unity GUI routine, so it has effect only when called during an
 * OnGUI pass, and it redraws everything on every such call. The language comes from main_gui.LANG,
 * read as 0 to 5; any other value draws nothing. All four share one layout: a title row, up to
 * three body rows and a shortcut row, placed by fixed offsets from the bottom of the screen and
 * horizontally by xpos minus the ofx field. Colour is switched with setTitleColor and setWhite
 * between rows, and some branches first paint main_gui.tooltip_window as a background.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{
    /// <summary>
    /// Draws the short-range attack tooltip with the R shortcut, anchored horizontally at xpos. No
    /// branch here calls DrawTexture, so the text lands on whatever was drawn earlier in the same
    /// GUI pass.
    /// </summary>
    public virtual void ToolTip4_1(int xpos)
    {
        // main_gui is dereferenced on every condition, so it must be assigned before the first
        // OnGUI call that reaches this method, or a NullReferenceException is thrown. The six
        // branches differ only in their strings, so any layout change has to be repeated in each
        // of them.
        if (this.main_gui.LANG == 0)
        {
            // The heading is drawn after setTitleColor and the body after setWhite; the same
            // bracket is repeated around the shortcut row. Every branch ends on setWhite, so the
            // colour state left for later drawing is the same whichever language ran.
            this.setTitleColor();
            // Every row uses x = xpos + 8 - ofx, and y counts up from the bottom of the screen.
            // With xpos 400, ofx 0 and a 768-pixel-high screen, this heading's rect starts at
            // (408, 616) and is 538 by 164.
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "SHORT RANGE ATTACK");
            this.setWhite();
            // The body is split by hand into separate strings on rows 15 pixels apart (offsets
            // 130, 115 and, where used, 100). Rewording a translation therefore means re-splitting
            // it across these rows.
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "The unit will engage the enemy at close ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "range.");
            this.setTitleColor();
            // The shortcut row sits 80 pixels above the bottom, 20 below the third body row. The
            // key letter is display text only; nothing in this method reads input.
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Shortcut : R");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 1)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "ATTAQUE À COURTE PORTÉE");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "L'unité attaquera l'ennemi à courte");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "distance.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Raccourci : R");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 2)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "ATTACCO A DISTANZA RAVVICINATA");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "L'unità attacca il nemico a distanza");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "ravvicinata.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Scorciatoia : R");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 3)
        {
            // This branch puts its whole description on the first body row.
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "АТАКА НА МАЛОЙ ДИСТАНЦИИ");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "Будет атаковать врагов с близкого расстояния.");
            // The second row is drawn with string.Empty, which keeps the call sequence identical
            // to the other branches.
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), string.Empty);
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Короткий путь : R");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 4)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "KURZSTRECKENANGRIFF");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "Die Einheit greift den Gegner auf kurze ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "Distanz an.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Abkürzung : R");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 5)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "ATAQUE DE CORTO ALCANCE");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "La unidad entablará combate de corto ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "alcance con el enemigo.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Atajo : R");
            this.setWhite();
        }
    }

    /// <summary>
    /// Draws the crouch tooltip with the C shortcut, using three body rows in each branch. Unlike
    /// ToolTip4_1, some branches paint main_gui.tooltip_window before any text. Because
    /// immediate-mode GUI draws in call order, the labels appear on top of it.
    /// </summary>
    public virtual void ToolTip5(int xpos)
    {
        if (this.main_gui.LANG == 0)
        {
            // The panel is anchored to the right edge of the screen, not to xpos: x = Screen.width
            // - 0x19a - 0x15 and y = Screen.height - 0x9b - 7. On a 1024x768 screen that gives a
            // 325 by 111 panel at (593, 606), reaching down to y 717. It spans the title row at
            // 616 through the shortcut row at 688.
            GUI.DrawTexture(new Rect((float) ((Screen.width - 0x19a) - 0x15), (float) ((Screen.height - 0x9b) - 7), 325f, 111f), this.main_gui.tooltip_window);
            this.setTitleColor();
            // The heading rect is 546 wide, 8 more than the body rows. Its position follows the
            // same formula as every other row.
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "CROUCH");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "The squad will change its stance to crouch.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "Squad moves slower but has a small accuracy ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "and armor bonus.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Shortcut : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 1)
        {
            // No DrawTexture call precedes the text in this branch, so only the labels are drawn.
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "ACCROUPI");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "La section se tient accroupie.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "Déplacements ralentis, précision et");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "blindage légèrement améliorés.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Raccourci : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 2)
        {
            // The panel rect is the same as in the 0 branch: 325 wide, right-anchored.
            GUI.DrawTexture(new Rect((float) ((Screen.width - 0x19a) - 0x15), (float) ((Screen.height - 0x9b) - 7), 325f, 111f), this.main_gui.tooltip_window);
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "ACCOVACCIATI");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "La squadra si porta in posizione accovacciata.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "In questo modo si muove più lentamente, ma  ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "ha dei bonus corazza e precisione limitati.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Scorciatoia : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 3)
        {
            // This branch also draws the text without a panel.
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "ПРИГНУТЬСЯ");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "Отряд будет двигаться, пригнувшись.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "Скорость перемещения снижается, но отряд ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "получает небольшой бонус к точности и броне.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Короткий путь : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 4)
        {
            // The panel is widened to 355 while its x, y and height stay the same, so it grows
            // only to the right. On a 1024-wide screen it ends at x 948 instead of 918.
            GUI.DrawTexture(new Rect((float) ((Screen.width - 0x19a) - 0x15), (float) ((Screen.height - 0x9b) - 7), 355f, 111f), this.main_gui.tooltip_window);
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "DUCKEN");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "Gruppe verändert ihre Stellung zu geduckt.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "Gruppe bewegt sich langsamer, aber erhält ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "einen geringen Genauigkeits- und Rüstungsbonus.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Abkürzung : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 5)
        {
            // The panel is widened further to 360, ending at x 953 on a 1024-wide screen; the left
            // edge stays at Screen.width - 431.
            GUI.DrawTexture(new Rect((float) ((Screen.width - 0x19a) - 0x15), (float) ((Screen.height - 0x9b) - 7), 360f, 111f), this.main_gui.tooltip_window);
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "AGACHARSE");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "La unidad se agachará.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "La unidad se moverá más lento, pero ganará una");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "pequeña bonificación a la precisión y a la armadura.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Atajo : C");
            this.setWhite();
        }
    }

    /// <summary>
    /// Draws the stand tooltip. It shows the same C shortcut text as ToolTip5, so which of the two
    /// appears is decided by the caller, not here.
    /// </summary>
    public virtual void ToolTip5_55(int xpos)
    {
        // The branch order and layout rules are the same as in ToolTip5. The branches that paint a
        // background differ from ToolTip5's, so each method has to be checked on its own.
        if (this.main_gui.LANG == 0)
        {
            this.setTitleColor();
            // Headings keep the 546 width used in ToolTip5.
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "STAND");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "The squad will change its stance to stand.");
            // This branch uses only two body rows; the other branches in this method add a third
            // at offset 100.
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "Squad moves faster but has no bonus.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Shortcut : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 1)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "DEBOUT");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "La section se met debout.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "Déplacements plus rapides, mais aucun");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "bonus.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Raccourci : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 2)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "IN PIEDI");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "La squadra si alza in piedi.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "In questo modo si muove più rapidamente, ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "ma senza bonus.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Scorciatoia : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 3)
        {
            // Here only the 3, 4 and 5 branches paint a panel, all 325 wide. In the 1024x768
            // example the panel spans x 593 to 918 and y 606 to 717.
            GUI.DrawTexture(new Rect((float) ((Screen.width - 0x19a) - 0x15), (float) ((Screen.height - 0x9b) - 7), 325f, 111f), this.main_gui.tooltip_window);
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "ВСТАТЬ");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "Отряд будет двигаться, выпрямившись во весь рост.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "Скорость перемещения повышается, но отряд не");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "получает бонусов. ");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Короткий путь : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 4)
        {
            GUI.DrawTexture(new Rect((float) ((Screen.width - 0x19a) - 0x15), (float) ((Screen.height - 0x9b) - 7), 325f, 111f), this.main_gui.tooltip_window);
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "STEHEN");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "Gruppe verändert ihre Stellung zu stehend.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "Gruppe bewegt sich schneller, aber erhält ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "keine Boni.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Abkürzung : C");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 5)
        {
            GUI.DrawTexture(new Rect((float) ((Screen.width - 0x19a) - 0x15), (float) ((Screen.height - 0x9b) - 7), 325f, 111f), this.main_gui.tooltip_window);
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 546f, 164f), "LEVANTARSE");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "La unidad se levantará.");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "La unidad se moverá más rápido, pero no ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "ganará ninguna bonificación.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Atajo : C");
            this.setWhite();
        }
    }

    /// <summary>
    /// Draws the move tooltip with the M shortcut. Every branch uses three body rows and draws no
    /// background texture.
    /// </summary>
    public virtual void ToolTip6(int xpos)
    {
        // As in the other methods, main_gui must be non-null here. LANG is compared against 0 to 5
        // in order.
        if (this.main_gui.LANG == 0)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "MOVE");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "The unit will move to the selected ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "destination, but will stop to attack ");
            // The third body row at Screen.height - 100 is the lowest description row. With a
            // 768-pixel-high screen it lands at 668, leaving 20 pixels before the shortcut row at
            // 688.
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "enemy units in range.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Shortcut : M");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 1)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "DÉPLACEMENT");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "L'unité se rendra à l'endroit indiqué, mais");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "s'arrêtera pour attaquer les ennemis à");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "portée.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Raccourci : M");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 2)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "MOVIMENTO");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "L'unità si muove verso la destinazione ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "selezionata, fermandosi ad attaccare ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "le unità nemiche a portata.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Scorciatoia : M");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 3)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "ДВИЖЕНИЕ");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "Боец отправится к выбранной точке, ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "но остановится для атаки, если в радиусе");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "поражения будут враги.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Короткий путь : M");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 4)
        {
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "BEWEGEN");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "Gruppe bewegt sich zum Zielort, aber ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "bleibt stehen um Gegner in Reichweite ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "anzugreifen.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Abkürzung : M");
            this.setWhite();
        }
        else if (this.main_gui.LANG == 5)
        {
            // There is no else after this branch, so a LANG value below 0 or above 5 leaves this
            // tooltip blank rather than falling back to the 0 branch.
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 152), 538f, 164f), "MOVER");
            this.setWhite();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 130), 538f, 164f), "La unidad se moverá hasta el lugar ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 115), 538f, 164f), "seleccionado, pero se parará si hay ");
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 100), 538f, 164f), "enemigos al alcance.");
            this.setTitleColor();
            GUI.Label(new Rect((float) ((xpos + 8) - this.ofx), (float) (Screen.height - 80), 538f, 164f), "Atajo : M");
            this.setWhite();
        }
    }
}
