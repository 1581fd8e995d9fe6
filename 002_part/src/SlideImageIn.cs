/*
 * Slides a texture from just off the left edge to screen center over one second with ease-out;
 * OnGUI draws it at the tweened rect.
 */
using UnityEngine;

[System.Serializable]
public class SlideImageIn : MonoBehaviour
{
	public Texture2D grumpy;
	private LTRect grumpyRect;

	public virtual void Start()
	{
		grumpyRect = new LTRect(0 - grumpy.width,0.5f * Screen.height - grumpy.height / 2.0f,grumpy.width,grumpy.height);
		LeanTween.move(grumpyRect,new Vector2(0.5f * Screen.width - grumpy.width / 2.0f,grumpyRect.rect.y),1,new object[]{"ease",new System.Func<float,float,float,float>(LeanTween.easeOutQuad)});
	}

	public virtual void OnGUI()
	{
		GUI.DrawTexture(grumpyRect.rect,grumpy);
	}
}
