/*
 * Evaluates a cubic Bezier at even arc-length steps rather than raw parameter values. The
 * constructor samples 1/precision chords and stores their running lengths. point(t) has map turn a
 * length fraction into a curve parameter, then evaluates the polynomial.
 */
using UnityEngine;

[System.Serializable]
public class LTBezier
{
	public float length;
	private Vector3 a;
	private Vector3 aa;
	private Vector3 bb;
	private Vector3 cc;
	private float len;
	private float[] arcLengths;

	public LTBezier( Vector3 a, Vector3 b, Vector3 c, Vector3 d, float precision )
	{
		this.a = a;
		// Power-basis coefficients, so bezierPoint can use Horner's rule: B(t) = aa t³ + bb t² +
		// cc t + a.
		aa = -a + 3 * (b - c) + d;
		bb = 3 * (a + c) - 6 * b;
		cc = 3 * (b - a);
		len = 1 / precision;
		arcLengths = new float[(int)(len + 1)];
		arcLengths[0] = 0;
		Vector3 ol = a;
		Vector3 o;
		float sum = 0;
		for(int i = 1; i <= len; i++)
		{
			o = bezierPoint(i * precision);
			sum += (ol - o).magnitude;
			arcLengths[i] = sum;
			ol = o;
		}
		length = sum;
	}

	private float map( float u )
	{
		float targetLength = u * arcLengths[(int)len];
		int low = 0;
		int high = (int)len;
		int index = 0;
		while(low < high)
		{
			index = low + ((high - low) / 2 | 0);
			if(arcLengths[index] < targetLength)
				low = index + 1;
			else
				high = index;
		}
		if(arcLengths[index] > targetLength)
			index--;
		if(index < 0)
			index = 0;
		return (index + (targetLength - arcLengths[index]) / (arcLengths[index + 1] - arcLengths[index])) / len;
	}

	private Vector3 bezierPoint( float t )
	{
		return ((aa * t + bb) * t + cc) * t + a;
	}

	public virtual Vector3 point( float t )
	{
		return bezierPoint(map(t));
	}
}
