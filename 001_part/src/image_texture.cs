using UnityEngine;

/// <summary>
/// The picture of a level or mission (the load window's LevelImage, the hangar's missionTexture):
/// menu_Load and mainHangar send the picture to show as set_aTexture.
/// </summary>
public class image_texture : MonoBehaviour
{
	public void set_aTexture(Texture2D imagem)
	{
		gameObject.GetComponent<dfTextureSprite>().Texture = imagem;
	}
}
