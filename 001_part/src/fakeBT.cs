/*
 * Forwards both the press and the release of a control to painel: direccao 0 sends inc_button, 1
 * sends sub_button, and any other value sends nothing.
 */
using UnityEngine;

public class fakeBT : MonoBehaviour
{
    public GameObject UIROOT;
	public GameObject painel;
	public int direccao;
	
	// Use this for initialization
	public void Start ()
	{
	    if(UIROOT == null)
		{
	    	UIROOT = GameObject.FindWithTag("MainCamera");    
		}
	}
	
    /// <summary>
    /// Only the press plays the click sound.
    /// </summary>
    public void OnMouseDown(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		if(direccao == 0)
		{
			painel.SendMessage("inc_button");
		}
		else if(direccao == 1)
		{
			painel.SendMessage("sub_button");
		}
    }
	
	/// <summary>
	/// The release sends the same message as the press, so painel receives it twice per full click.
	/// </summary>
	public void OnMouseUp(dfControl control, dfMouseEventArgs mouseEvent)
    {
		if(direccao == 0)
		{
			painel.SendMessage("inc_button");
		}
		else if(direccao == 1)
		{
			painel.SendMessage("sub_button");
		}
    }
}
