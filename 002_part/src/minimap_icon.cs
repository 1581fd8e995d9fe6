using UnityEngine;

/// <summary>
/// The icon of a unit, building or objective marker on the minimap. Its owner shows and hides it
/// with visible and invisible (an enemy in or out of sight, a flashing objective) and paints it in
/// its faction's colour with SetColor.
/// </summary>
public class minimap_icon : MonoBehaviour
{
	public void visible()
	{
		renderer.enabled = true;
	}

	public void invisible()
	{
		renderer.enabled = false;
	}

	public void SetColor(Color cor)
	{
		renderer.material.color = cor;
	}
}
