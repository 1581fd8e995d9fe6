using UnityEngine;

/// <summary>
/// The hangar inbox's message list ("Listbox"): mainHangar clears it with DeleteOptions and adds
/// the message titles one by one with AddOption. The item the player picks goes as Selected_Item
/// to UIROOT (the hangar's camera; in the menu, the tCamera object for the survival factions).
/// </summary>
public class listbox_options : MonoBehaviour
{
	public GameObject UIROOT;

	public void Start()
	{
		if (UIROOT == null)
		{
			UIROOT = GameObject.FindWithTag("MainCamera");
		}
	}

	public void OnSelectedIndexChanged(dfControl control, int index)
	{
		UIROOT.SendMessage("Selected_Item", gameObject.GetComponent<dfListbox>().Items[index]);
	}

	public void AddOption(string opcao)
	{
		gameObject.GetComponent<dfListbox>().AddItem(opcao);
	}

	public void DeleteOptions()
	{
		gameObject.GetComponent<dfListbox>().Items = new string[0];
	}
}
