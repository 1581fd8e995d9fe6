/*
 * Swaps the intact renderers for the damaged object when Exploded runs, and clears the tag.
 */
using UnityEngine;

[System.Serializable]
public class AAguns : MonoBehaviour {

	public Renderer good1;
	public Renderer good2;
	public Renderer good3;
	public bool check = false;
	public GameObject AA_Damaged;
	public GameObject Mscript;
	
	public virtual void Exploded () {
		good1.enabled = false;
		good2.enabled = false;
		if (good3)
		good3.enabled = false;
		AA_Damaged.active = true;
		gameObject.tag = "Untagged";
		// check makes DestroyPlasma go out only on the first call.
		if (check == false)
		{
			check = true;
			Mscript.SendMessage("DestroyPlasma");
		}
	}

}
