/*
 * Fills the attached LineRenderer with segments points along a curve in the local Y–Z plane each
 * time New runs.
 */
using UnityEngine;

[System.Serializable]
public class GenerateRainbow : MonoBehaviour {
	public int segments;
	public float zSpacing;
	public float ySpacing;
	public bool curveTypeA;
	public GenerateRainbow () {
	}
	public virtual  void New () {
		bool ctA = true;
		LineRenderer arc = ( (LineRenderer)( GetComponent ( typeof(LineRenderer) ) ) );
		arc.SetVertexCount ( segments );
		float i = 0;
		while ( i < segments ) {
			// ctA is always true, so curveTypeA alone picks the shape; otherwise y is a parabola,
			// e.g. segments 6, i 3 gives 9/18 = 0.5·ySpacing.
			if ( curveTypeA == ctA ) {
				arc.SetPosition ( (int)i, new Vector3 ( 00, ( (i) * ( ySpacing ) ), ( ( (i) * ( (i) ) ) * ( zSpacing ) ) ) );
			} else {
				// quadratic
				arc.SetPosition ( (int)i, new Vector3 ( 00, ( ( ( (-i) * ( (i) - ( segments ) ) ) / ( ( 3 * ( segments ) ) ) ) * ( ySpacing ) ), ( (i) * ( zSpacing ) ) ) );
			}
			i += 1;
		}
	}
	public virtual  void Main () {
	}
}
