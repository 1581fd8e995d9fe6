/*
 * Quits the application when the attached control is clicked; the click details are ignored.
 */
using UnityEngine;

public class EXITEvents : MonoBehaviour 
{
	public EXITEvents()
	{
	}

	// Analysis disable once UnusedParameter
	public void OnClick( dfControl control, dfMouseEventArgs mouseEvent )
	{
		Application.Quit();
	}
}
