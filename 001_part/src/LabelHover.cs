/*
 * Shows tooltipWindow while the mouse is over the control and hides it when the mouse leaves.
 * visivel tracks that state, so repeated hover or leave events change nothing.
 */
using UnityEngine;

public class LabelHover : MonoBehaviour
{
	public dfLabel tooltipWindow;
	public bool visivel = false;
	public void OnMouseHover( dfControl control, dfMouseEventArgs mouseEvent )
	{
		if(visivel == false)
		{
		
		tooltipWindow.IsVisible = true;
		visivel = true;
		}
	}

	public void OnMouseLeave( dfControl control, dfMouseEventArgs mouseEvent )
	{
		if(visivel == true)
		{
		visivel = false;
		tooltipWindow.IsVisible = false;
		}
		
	}

}
