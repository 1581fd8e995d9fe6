using UnityEngine;

/// <summary>
/// The scrolling panel of the mail and briefing text. mailContent sets its height for each text
/// with setAltura. The two fakeBT buttons beside it send inc_button (direccao 0) or sub_button
/// (direccao 1) when pressed and again when released: while one is held the panel scrolls down
/// (inc) or up (sub) by velocidade pixels a second.
/// </summary>
public class painel_scroll : MonoBehaviour
{
	public float velocidade = 200f;
	public int rolando = 0; // 1 scrolling down, -1 scrolling up, 0 still

	public void setAltura(int altura)
	{
		gameObject.GetComponent<dfControl>().Height = altura;
	}

	public void inc_button()
	{
		if(rolando == 1)
			rolando = 0;
		else
			rolando = 1;
	}

	public void sub_button()
	{
		if(rolando == -1)
			rolando = 0;
		else
			rolando = -1;
	}

	public void Update()
	{
		if(rolando != 0)
		{
			dfScrollPanel painel = gameObject.GetComponent<dfScrollPanel>();
			Vector2 pos = painel.ScrollPosition;
			pos.y += rolando * velocidade * Time.deltaTime;
			painel.ScrollPosition = pos;
		}
	}
}
