/*
 * Draws the attack mission's objective panel with Unity IMGUI: an icon, plus two localized lines
 * of text, the second of which reports the live numTurrets count. The method advances the shared
 * mission_time field itself, and reads main_gui.RenderGUI and main_gui.LANG on every call.
 */
using UnityEngine;

public partial class skirmish_Campaign : MonoBehaviour {
    /// <summary>
    /// Drawn every IMGUI pass after an 18-second delay, then only while main_gui.RenderGUI is true.
    /// mission_time grows by Time.deltaTime on the repaint event, once per frame.
    /// </summary>
    public virtual void Attack_GUI() {
        var c = true;
        // IMGUI calls this several times per frame (layout, input, repaint), so time is added only
        // on the repaint event to avoid counting a frame more than once.
        if (Event.current.type == EventType.Repaint) mission_time += Time.deltaTime;
        if (!(mission_time < 18.0f) && main_gui.RenderGUI == c) {
            // When animateOBJ is not 1, a static icon is drawn at a fixed 50x50 spot instead.
            if (animateOBJ == 1) AnimateIcon(); else GUI.DrawTexture(new Rect(68, 22, 50, 50), Objectives_Icon);
            float a = 9 - Mathf.Floor(timer / 60);
            float b = 60 - timer % 60;
            // LANG values 0 to 5 pick the text language; any other value draws only the icon, with
            // no text.
            if (main_gui.LANG == 0) {
                GUI.Label(new Rect(124, 34, 538, 164), "- Destroy the plasma cannons.");
                GUI.Label(new Rect(124, 48, 538, 164), "- " + numTurrets.ToString() + " Plasma cannons left.");
            }
            else if (main_gui.LANG == 1) {
                GUI.Label(new Rect(124, 34, 538, 164), "- Détruisez les canons à plasma.");
                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + numTurrets.ToString() + " canons à plasma.");
            }
            else if (main_gui.LANG == 2) {
                GUI.Label(new Rect(124, 34, 538, 164), "- Distruggi i cannoni al plasma.");
                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + numTurrets.ToString() + " cannoni al plasma.");
            }
            else if (main_gui.LANG == 3) {
                GUI.Label(new Rect(124, 34, 538, 164), "- Уничтожьте плазменные пушки.");
                GUI.Label(new Rect(124, 48, 538, 164), "- Еще " + numTurrets.ToString() + " плазменные пушки.");
            }
            else if (main_gui.LANG == 4) {
                GUI.Label(new Rect(124, 34, 538, 164), "- Plasmageschütze zerstören.");
                GUI.Label(new Rect(124, 48, 538, 164), "- " + numTurrets.ToString() + " Plasmageschütze verbleibend.");
            }
            else if (main_gui.LANG == 5) {
                GUI.Label(new Rect(124, 34, 538, 164), "- Destruye los cañones de plasma.");
                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + numTurrets.ToString() + " cañones de plasma.");
            }
        }
    }
}
