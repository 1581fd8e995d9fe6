using UnityEngine;

/// <summary>
/// Shows a saved volume or gamma on its slider: InitEffects sends the stored value as setValue.
/// </summary>
public class slider_value : MonoBehaviour
{
	public void setValue(float valor)
	{
		gameObject.GetComponent<dfSlider>().Value = valor;
	}
}
