/*
 * Counts down every frame and, once the count reaches zero, restores the resolution and window
 * mode saved under OldX, OldY and Old_window in PlayerPrefs. It then shows aJanela through its
 * setVisible receiver and hides WindowC. Every frame it also sends oTextW a sentence with the
 * whole seconds left.
 */
using System;

[Serializable]
public class Change_Resolution : UnityEngine.MonoBehaviour
{
	public float conta_tempo;

	public UnityEngine.GameObject aJanela;

	public UnityEngine.GameObject WindowC;

	public UnityEngine.GameObject oTextW;

	public string oTexto;

	public int oTempoLeft;

	public Change_Resolution()
	{
		this.conta_tempo = 16f;
		this.oTexto = string.Empty;
	}

	public virtual void Start_CountDown()
	{
		this.conta_tempo = 15f;
	}

	public virtual void Update()
	{
		this.conta_tempo -= UnityEngine.Time.deltaTime;
		// Zero or below triggers the revert, including a negative overshoot left by a long frame.
		if (!(this.conta_tempo > 0))
		{
			int oldX = UnityEngine.PlayerPrefs.GetInt("OldX");
			int oldY = UnityEngine.PlayerPrefs.GetInt("OldY");
			int oldWindow = UnityEngine.PlayerPrefs.GetInt("Old_window");
			bool fullscreen = true;
			// PlayerPrefs.GetInt gives 0 for a missing key, so an unsaved Old_window means
			// windowed mode.
			if (oldWindow == 0)
			{
				fullscreen = false;
			}
			else
			{
				fullscreen = true;
			}
			UnityEngine.Screen.SetResolution(oldX, oldY, fullscreen);
			// Restarting at 10 means the revert runs again ten seconds later if this component is
			// still updating.
			this.conta_tempo = 10f;
			this.aJanela.SendMessage("setVisible");
			this.WindowC.active = false;
		}
		// The cast truncates, so 14.7 seconds shows as 14.
		this.oTempoLeft = (int)this.conta_tempo;
		this.oTexto = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Reverting to previous display settings in ", this.oTempoLeft), " seconds.");
		this.oTextW.SendMessage("goText", this.oTexto);
		this.oTextW.active = false;
		this.oTextW.active = true;
	}

	public virtual void Main()
	{
	}
}
