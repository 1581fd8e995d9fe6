using UnityEngine;

/// <summary>
/// The gamma image effect of a camera (the menu's fly-by cameras, the hangar and mission cameras).
/// The options slider (SliderEvents), InitEffects and the hangar and mission start send the
/// player's gamma as setGamma; the camera's picture is then drawn through gammaMaterial, whose
/// shader raises each colour to the power 1/_Gamma.
/// </summary>
public class gamma_effect : MonoBehaviour
{
	public Material gammaMaterial;

	public void setGamma(float valor)
	{
		gammaMaterial.SetFloat("_Gamma", valor);
	}

	public void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
		Graphics.Blit(source, destination, gammaMaterial);
	}
}
