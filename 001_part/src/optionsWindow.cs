/*
 * On click, activates aJanela once; visivel is never cleared here, so later clicks do nothing.
 */
using UnityEngine;

[System.Serializable]
public class optionsWindow : MonoBehaviour
{
    public GameObject aJanela;
	public bool visivel = false;

    void OnClick()
    {
		if(!visivel)
		{
        	aJanela.SetActive(true);
			visivel = true;
		}
    }
}
