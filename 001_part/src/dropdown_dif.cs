using UnityEngine;

/// <summary>
/// Shows the saved difficulty on the hangar's difficulty dropdown: mainHangar sends SetDif after
/// a briefing is drawn. Game_Difficulty 0, 1 and 2 (easy, medium, hard) are the dropdown's items.
/// </summary>
public class dropdown_dif : MonoBehaviour
{
	public void SetDif()
	{
		gameObject.GetComponent<dfDropdown>().SelectedIndex = PlayerPrefs.GetInt("Game_Difficulty");
	}
}
