/*
 * Fades out a black full-screen overlay, then loads the end_game scene. OnGUI lowers counter, the
 * overlay alpha, toward zero. Update waits for 0.5 seconds and a zero counter, then sets locked so
 * the load runs once.
 */
using UnityEngine;

[System.Serializable]
public class to_end_Game : MonoBehaviour
{
	public int LANG;
	public float tmpTempo;
	public int locked;
	public int img_type = -1;
	public Texture2D blackTexture;
	public float counter = 1;
	public Font aFont16;
	public int str_message = -1;

	public void Start()
	{
		LANG = PlayerPrefs.GetInt("LANGUAGE");
		img_type = Random.Range(0, 100);
		// Random.Range(0,100) gives 0 to 99, so each of the four image types has 25% odds.
		if (img_type < 25)
		{
			img_type = 1;
		}
		else if (img_type >= 25 && img_type < 50)
		{
			img_type = 2;
		}
		else if (img_type >= 50 && img_type < 75)
		{
			img_type = 3;
		}
		else
		{
			img_type = 4;
		}
	}

	public void Update()
	{
		if (locked == 0)
		{
			tmpTempo = tmpTempo + Time.deltaTime;
			if (tmpTempo >= 0.5f && counter <= 0)
			{
				locked = 1;
				Application.LoadLevel("end_game");
			}
		}
	}

	public void OnGUI()
	{
		if (img_type != -1)
		{
			GUI.skin.font = aFont16;
			counter -= Time.deltaTime;
			if (counter <= 0)
			{
				counter = 0;
			}
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, counter);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
		}
	}
}
