/*
 * Adds a HighlightableObject on Awake and forwards key presses to it each frame: Tab or Q switch
 * it, Z turns it off.
 */
using UnityEngine;

[System.Serializable]
public class JSHighlightingController : MonoBehaviour {
	protected HighlightableObject ho;
	public JSHighlightingController () {
	}
	public virtual  void Awake () {
		ho = ( (HighlightableObject)( gameObject.AddComponent ( typeof(HighlightableObject) ) ) );
	}
	public virtual  void Update () {
		if ( Input.GetKeyDown ( KeyCode.Tab ) ) {
			ho.ConstantSwitch ();
		} else if ( Input.GetKeyDown ( KeyCode.Q ) ) {
			ho.ConstantSwitchImmediate ();
		}
		// Not chained to the Tab/Q check, so Z can act in the same frame.
		if ( Input.GetKeyDown ( KeyCode.Z ) ) {
			ho.Off ();
		}
	}
	public virtual  void Main () {
	}
}
