/*
 * Labels a load-slot button from values that arrive one message at a time: Game_Hour,
 * Game_Seconds, Game_Credits, Game_Day and Game_Month only store their values. Game_Year stores
 * the year and writes the label, so it must come last for each slot. SlotEmpty instead disables
 * the button and shows an empty-slot label.
 */
using UnityEngine;

public class slot_load : MonoBehaviour
{
	public int creditos;
	public int dia;
	public int mes;
	public int ano;
	
	public int hoursv;
	public int secondsv;
	
	/// <summary>
	/// Values 0 through 5 each have a label in both methods; any other value leaves the button text
	/// as it was.
	/// </summary>
	public int LANG; // 0 - English, 1 - French, 2 - Italian, 3 - Russian, 4 - german
	
	
	/// <summary>
	/// Disables the button through DisableButton first, then picks the empty label by LANG.
	/// </summary>
	public void SlotEmpty()
	{
		dfButton fireButton = gameObject.GetComponent<dfButton>();
		fireButton.DisableButton();
		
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
	
	public void Game_Hour(int horas)
	{
		hoursv = horas;
	}
	
	public void Game_Seconds(int segundos)
	{
		secondsv = segundos;	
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
	
	/// <summary>
	/// The label reads from mes, dia, ano and creditos as they stand, so values not yet sent show
	/// their previous contents, 0 at first.
	/// </summary>
	public void Game_Year(int anos)
	{
		dfButton fireButton = gameObject.GetComponent<dfButton>();
		ano = anos;
		string test_v = " ("+hoursv.ToString() + ":"+secondsv.ToString()+") ";
		
		if(LANG == 0)
		{
			// Month comes before day, each separated by a slash, and credits follow after fixed
			// spacing; creditos 500 ends the label with "Credits: $500".
			fireButton.text = "Saved Date : "+mes.ToString()+"/"+dia.ToString()+"/"+ano.ToString()+"                Credits: $"+creditos.ToString();
		}
		else if(LANG == 1)
		{
			// The French and Spanish labels use wider spacing before the credits than the others.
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
