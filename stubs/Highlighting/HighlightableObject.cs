// Stand-in for HighlightableObject, the outline-highlighting renderer effect of the highlighting
// package, as CameraTargeting.cs, JSHighlightingController.cs and Mesh_Ray.cs call it. It keeps the
// highlight state (constant on/off with a fade, flashing on/off) and draws nothing.
using UnityEngine;

public class HighlightableObject : MonoBehaviour
{
    const float transitionDuration = 0.1f;          // time a constant highlight takes to fade in or out

    public Color constantColor = Color.yellow;      // colour of the constant highlight
    public Color flashingColorMin = new Color(0f, 1f, 1f, 0f);
    public Color flashingColorMax = new Color(0f, 1f, 1f, 1f);
    public float flashingFrequency = 2f;            // flashes per second

    public bool constantly { get; private set; }    // constant highlight wanted
    public bool flashing { get; private set; }      // flashing wanted (wins over constant)
    public float transitionValue { get; private set; } // constant highlight strength, 0..1

    // The colour the outline would be drawn in this frame (alpha 0: nothing shown).
    public Color currentColor
    {
        get
        {
            if (flashing)
            {
                float f = 0.5f * (1f + Mathf.Sin(Time.realtimeSinceStartup * flashingFrequency * 2f * Mathf.PI));
                Color a = flashingColorMin, b = flashingColorMax;
                return new Color(a.r + (b.r - a.r) * f, a.g + (b.g - a.g) * f, a.b + (b.b - a.b) * f, a.a + (b.a - a.a) * f);
            }
            Color c = constantColor;
            c.a *= transitionValue;
            return c;
        }
    }

    public void ConstantSwitch() { constantly = !constantly; }
    public void ConstantSwitchImmediate() { constantly = !constantly; transitionValue = constantly ? 1f : 0f; }

    public void Off() { constantly = false; flashing = false; transitionValue = 0f; }

    public void FlashingOn(float freq) { flashingFrequency = freq; flashing = true; }
    public void FlashingOff() { flashing = false; }

    void Update()
    {
        float step = transitionDuration > 0f ? Time.deltaTime / transitionDuration : 1f;
        transitionValue = Mathf.Clamp01(transitionValue + (constantly ? step : -step));
    }
}
