/*
 * Each method sets the RGB channels of Unity's immediate-mode GUI tint to a fixed or offset
 * preset, one channel at a time, leaving alpha as it was. The tint stays in effect for later GUI
 * draw calls until another of these methods or other code changes GUI.color.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	public virtual void setTitleColor()
	{
		float num = 0.831f;
		// Color is a struct and GUI.color returns a copy, so the edited copy must be written back
		// or the change is lost.
		Color color = GUI.color;
		color.r = num;
		GUI.color = color;
		float num2 = 0.478f;
		Color color2 = GUI.color;
		color2.g = num2;
		GUI.color = color2;
		float num3 = 0f;
		Color color3 = GUI.color;
		color3.b = num3;
		GUI.color = color3;
	}

	public virtual void setWhite()
	{
		// The int 1 converts implicitly to 1f, giving full white.
		int num = 1;
		Color color = GUI.color;
		color.r = num;
		GUI.color = color;
		int num2 = 1;
		Color color2 = GUI.color;
		color2.g = num2;
		GUI.color = color2;
		int num3 = 1;
		Color color3 = GUI.color;
		color3.b = num3;
		GUI.color = color3;
	}

	public virtual void setGrey()
	{
		float num = 0.7f;
		Color color = GUI.color;
		color.r = num;
		GUI.color = color;
		float num2 = 0.7f;
		Color color2 = GUI.color;
		color2.g = num2;
		GUI.color = color2;
		float num3 = 0.7f;
		Color color3 = GUI.color;
		color3.b = num3;
		GUI.color = color3;
	}

	public virtual void setBlueish()
	{
		float num = 0.7f;
		Color color = GUI.color;
		color.r = num;
		GUI.color = color;
		int num2 = 1;
		Color color2 = GUI.color;
		color2.g = num2;
		GUI.color = color2;
		int num3 = 1;
		Color color3 = GUI.color;
		color3.b = num3;
		GUI.color = color3;
	}

	public virtual void SetBlue()
	{
		float num = 0.491f;
		Color color = GUI.color;
		color.r = num;
		GUI.color = color;
		float num2 = 0.608f;
		Color color2 = GUI.color;
		color2.g = num2;
		GUI.color = color2;
		float num3 = 0.918f;
		Color color3 = GUI.color;
		color3.b = num3;
		GUI.color = color3;
	}

	public virtual void SetCRed()
	{
		// With XR, XG and XB all at 0 the tint is (0.331, 0.378, 0.878).
		float num = 0.331f + XR;
		Color color = GUI.color;
		color.r = num;
		GUI.color = color;
		float num2 = 0.378f + XG;
		Color color2 = GUI.color;
		color2.g = num2;
		GUI.color = color2;
		float num3 = 0.878f + XB;
		Color color3 = GUI.color;
		color3.b = num3;
		GUI.color = color3;
	}
}
