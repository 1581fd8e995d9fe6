using UnityEngine;

/// <summary>
/// The hangar inbox's message list ("Listbox"): mainHangar clears it with DeleteOptions and adds
/// the message titles one by one with AddOption.
/// </summary>
public class listbox_options : MonoBehaviour
{
	public void AddOption(string opcao)
	{
		gameObject.GetComponent<dfListbox>().AddItem(opcao);
	}

	public void DeleteOptions()
	{
		gameObject.GetComponent<dfListbox>().Items = new string[0];
	}
}
