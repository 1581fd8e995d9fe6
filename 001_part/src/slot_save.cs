/*
 * Labels a save-slot button from values sent one message at a time; Game_Year must arrive last
 * because it builds the time text and writes the label. Unlike the load slot, SlotEmpty changes
 * only the text and leaves the button usable. The hour and minute values appear only in the
 * English label.
 */
using UnityEngine;

public class slot_save : MonoBehaviour
{
	public int creditos;
	public int dia;
	public int mes;
	public int ano;
	/// <summary>
	/// as_horas is set by Game_Hour; os_minutos by Game_Seconds, whose parameter is stored as
	/// minutes.
	/// </summary>
	public int as_horas;
	public int os_minutos;
	public string otempo;
	
	/// <summary>
	/// Values 0 through 5 each have a label; any other value leaves the text unchanged.
	/// </summary>
	public int LANG; // 0 - English, 1 - French, 2 - Italian, 3 - Russian
	
	public void Game_Hour(int hora)
	{
		as_horas = hora;
	}
	
	public void Game_Seconds(int minu)
	{
		os_minutos = minu;	
	}
	
	public void SlotEmpty()
	{
		dfButton fireButton = gameObject.GetComponent<dfButton>();
		if(LANG == 0)
		{
			fireButton.text = "...Empty...";
		}
		else if(LANG == 1)
		{
			fireButton.text = "...Vide...";
		}
		else if(LANG == 2)
		{
			fireButton.text = "...Vuoto...";
		}
		else if(LANG == 3)
		{
			fireButton.text = "...пусто...";
		}
		else if(LANG == 4)
		{
			fireButton.text = "...Leer...";
		}
		else if(LANG == 5)
		{
			fireButton.text = "...Vacio...";
		}
	}
	
	public void Game_Credits(int cash)
	{
		dfButton fireButton = gameObject.GetComponent<dfButton>();
		creditos = cash;
	}
	
	public void Game_Day(int days)
	{
		dfButton fireButton = gameObject.GetComponent<dfButton>();
		dia = days;
	}
	
	public void Game_Month(int meses)
	{
		dfButton fireButton = gameObject.GetComponent<dfButton>();
		mes = meses;
	}
	
	public void Game_Year(int anos)
	{
		dfButton fireButton = gameObject.GetComponent<dfButton>();
		ano = anos;
        // ToString adds no padding, so as_horas 9 and os_minutos 5 give " ( 9:5 )".
        otempo = " ( "+as_horas.ToString()+":"+os_minutos.ToString()+" )";
		
		if(LANG == 0)
		{
			// Only the English label includes otempo, placed after the year.
			fireButton.text = "Saved Date : "+mes.ToString()+"/"+dia.ToString()+"/"+ano.ToString()+otempo+"                Credits: $"+creditos.ToString();
		}
		else if(LANG == 1)
		{
			fireButton.text = "Date : "+mes.ToString()+"/"+dia.ToString()+"/"+ano.ToString()+"                       Credits: $"+creditos.ToString();
		}
		else if(LANG == 2)
		{
			fireButton.text = "Data Salvata : "+mes.ToString()+"/"+dia.ToString()+"/"+ano.ToString()+"                Crediti: $"+creditos.ToString();
		}
		else if(LANG == 3)
		{
			fireButton.text = "Дата сохранения : "+mes.ToString()+"/"+dia.ToString()+"/"+ano.ToString()+"                Кредиты: $"+creditos.ToString();
		}
		else if(LANG == 4)
		{
			fireButton.text = "Speicherdatum : "+mes.ToString()+"/"+dia.ToString()+"/"+ano.ToString()+"                Credits: $"+creditos.ToString();
		}
		else if(LANG == 5)
		{
			fireButton.text = "Fecha : "+mes.ToString()+"/"+dia.ToString()+"/"+ano.ToString()+"                       Creditos: $"+creditos.ToString();
		}
	}
}
