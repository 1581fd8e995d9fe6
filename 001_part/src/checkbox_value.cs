using UnityEngine;

/// <summary>
/// Shows a saved option on its checkbox: InitEffects sends the stored value as check_this, and 1
/// means checked.
/// </summary>
public class checkbox_value : MonoBehaviour
{
	public void check_this(int valor)
	{
		gameObject.GetComponent<dfCheckbox>().isChecked = (valor == 1);
	}
}
