// Stand-in for FOWEffect, the fog-of-war camera image effect that mainFrame.StartCameraCinematic.cs switches on and
// off through `enabled`. It draws nothing.
using UnityEngine;

public class FOWEffect : MonoBehaviour
{
}
