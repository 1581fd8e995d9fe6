/*
 * Every four seconds, looks for any object tagged Blue within 6 units; on finding one, hands
 * GeneralM control via AllowUpdate and GiveControl, retags it Blue, sends General_Saved to
 * missao_script and destroys this object. OnGUI relies on main_gui, fetched in Start from the
 * MainCamera's mainFrame, to decide when to draw a marker over iconPos.
 */
using System;
using UnityEngine;

[Serializable]
public class general : MonoBehaviour
{
	public GameObject missao_script;

	public GameObject GeneralM;

	public float tempo_check;

	public Transform iconPos;

	public Texture2D IconTexture;

	public mainFrame main_gui;

	public general()
	{
	}

	public virtual void Start()
	{
		GameObject cameraObject = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame)cameraObject.GetComponent(typeof(mainFrame));
	}

	public virtual void Update()
	{
		tempo_check += Time.deltaTime;
		// Accumulated frame time throttles the tag search; resetting to 0 discards any overshoot
		// past 4 seconds.
		if (tempo_check >= 4f)
		{
			tempo_check = 0;
			GameObject[] blueObjects = null;
			blueObjects = GameObject.FindGameObjectsWithTag("Blue");
			float distance;
			int index = 0;
			GameObject[] blueUnits = blueObjects;
			for (int count = blueUnits.Length; index < count; index++)
			{
				distance = Vector3.Distance(transform.position, blueUnits[index].transform.position);
				if ((double)distance <= 6)
				{
					GeneralM.SendMessage("AllowUpdate");
					GeneralM.SendMessage("GiveControl");
					GeneralM.tag = "Blue";
					missao_script.SendMessage("General_Saved");
					GameObject.Destroy(gameObject);
				}
			}
		}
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
			if ((double)screenPos.z > (double)0)
			{
				GUI.depth = -3;
				// GUI space has y pointing down, so the screen y is flipped, and the 24-pixel icon
				// is centred on the point.
				GUI.DrawTexture(new Rect(screenPos.x - 12, (float)((Screen.height - screenPos.y) - 12), 24f, 24f), IconTexture);
				GUI.Label(new Rect(screenPos.x - 12 + 20, (float)((Screen.height - screenPos.y) - 12 - 8), 180f, 64f), "Save the Colonel !");
				GUI.depth = 4;
			}
		}
	}

	public virtual void Main()
	{
	}
}
