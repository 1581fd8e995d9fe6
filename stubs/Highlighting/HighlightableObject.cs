// Stand-in for HighlightableObject, the outline-highlighting renderer effect of the highlighting
// package, as CameraTargeting.cs, JSHighlightingController.cs and Mesh_Ray.cs call it. It keeps the
// highlight state (constant on/off, flashing on/off) and draws nothing.
using UnityEngine;

public class HighlightableObject : MonoBehaviour
{
    public bool constantly { get; private set; }    // constant highlight on
    public bool flashing { get; private set; }      // flashing on (wins over constant)
    public float flashingFrequency = 2f;            // flashes per second

    public void ConstantSwitch() { constantly = !constantly; }
    public void ConstantSwitchImmediate() { constantly = !constantly; }
    public void Off() { constantly = false; flashing = false; }
    public void FlashingOn(float freq) { flashingFrequency = freq; flashing = true; }
    public void FlashingOff() { flashing = false; }
}
