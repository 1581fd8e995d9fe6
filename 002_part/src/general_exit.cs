/*
 * Draws a marker and a dropship prompt over iconPos while the mainFrame found on the MainCamera in
 * Start reports GUI_ENABLED 0 and RenderGUI true; Update does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class general_exit : MonoBehaviour
{
	public Transform iconPos;

	public Texture2D IconTexture;

	public mainFrame main_gui;

	public general_exit()
	{
	}

	public virtual void Start()
	{
		GameObject cameraObject = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame)cameraObject.GetComponent(typeof(mainFrame));
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		bool renderEnabled;
		renderEnabled = true;
		if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == renderEnabled)
		{
			Vector3 screenPos;
			screenPos = new Vector3(0f, 0f, 0f);
			screenPos = Camera.main.WorldToScreenPoint(iconPos.position);
			// Points behind the camera have z at or below 0 and are not drawn.
			if ((double)screenPos.z > (double)0)
			{
				GUI.depth = -3;
				GUI.DrawTexture(new Rect(screenPos.x - 12, (float)((Screen.height - screenPos.y) - 12), 24f, 24f), IconTexture);
				GUI.Label(new Rect(screenPos.x - 12 + 20, (float)((Screen.height - screenPos.y) - 12 - 8), 280f, 64f), "Get the Colonel in the dropship !");
				GUI.depth = 4;
			}
		}
	}

	public virtual void Main()
	{
	}
}
