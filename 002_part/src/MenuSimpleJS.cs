/*
 * Draws a button; each click tweens its rect to 1.3 times its current size.
 */
using UnityEngine;

[System.Serializable]
public class MenuSimpleJS : MonoBehaviour
{
	private LTRect bRect = new LTRect(0,0,100,50);

	public virtual void OnGUI()
	{
		if (GUI.Button(bRect.rect, "Scale"))
		{
			LeanTween.scale(bRect,new Vector2(bRect.rect.width,bRect.rect.height) * 1.3f,0.25f);
		}
	}
}
