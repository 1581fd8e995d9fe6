using UnityEngine;

/// <summary>
/// The text of the Daikon Forge button or label on this object, as the other scripts send it by
/// name: setText (Label_loc, label_ingame, label_loc_hangar, InitEffects on the key buttons,
/// mouse_clickUpdateName, the hangar briefing), set_nText (Buttons_loc, the load window's detail
/// panel), goText (the mail and briefing text box, the mission title, the resolution countdown) and
/// setTextScale (Label_scale, Label_scale_hangar, Label_scale_i).
/// </summary>
public class label_text : MonoBehaviour
{
	public void setText(string texto)
	{
		dfButton botao = gameObject.GetComponent<dfButton>();
		if(botao)
			botao.text = texto;
		else
			gameObject.GetComponent<dfLabel>().Text = texto;
	}

	public void set_nText(string texto)
	{
		setText(texto);
	}

	public void goText(string texto)
	{
		setText(texto);
	}

	public void setTextScale(float escala)
	{
		gameObject.GetComponent<dfLabel>().TextScale = escala;
	}

	/// <summary>
	/// A rebinding button (ScrollKeys, ZoomIn, ZoomOut, red_key) sends the name of the key it has
	/// just taken to the tab, back and other key buttons. A button that still shows that key has
	/// lost it, so its label turns red; the rebinding buttons paint their label white again when
	/// they take a key.
	/// </summary>
	public void Check_newKey(string tecla)
	{
		dfButton botao = gameObject.GetComponent<dfButton>();
		if(botao.text == tecla)
			botao.textColor = Color.red;
	}
}
