/*
 * Logs a console message each time the attached dropdown reports a new selected index; the index
 * itself is not used.
 */
using UnityEngine;

public class DropdownEvents : MonoBehaviour 
{
	public DropdownEvents()
	{
	}

	// Analysis disable once UnusedParameter
	public void OnSelectedIndexChanged( dfControl control, int value )
	{
		Debug.Log( "SelectedIndexChanged" );
	}
}
