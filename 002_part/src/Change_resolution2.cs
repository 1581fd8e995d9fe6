/*
 * Counts down each frame and, at zero or below, restores the resolution and window mode stored in
 * PlayerPrefs. It then activates aJanela and deactivates WindowC. Every frame it logs the counter
 * before and after the decrement, and it sends oTextW a sentence with the whole seconds left.
 */
using System;

[Serializable]
public class Change_Resolution2 : UnityEngine.MonoBehaviour
{
	public float conta_tempo;

	public UnityEngine.GameObject aJanela;

	public UnityEngine.GameObject WindowC;

	public UnityEngine.GameObject oTextW;

	public string oTexto;

	public int oTempoLeft;

	public Change_Resolution2()
	{
		this.conta_tempo = 16f;
		this.oTexto = string.Empty;
	}

	public virtual void Start_CountDown()
	{
		// Start_CountDown sets 15, one second less than the constructor's 16.
		this.conta_tempo = 15f;
	}

	public virtual void Update()
	{
		UnityEngine.Debug.Log(this.conta_tempo);
		// The counter drops by the frame time in seconds.
		this.conta_tempo -= UnityEngine.Time.deltaTime;
		UnityEngine.Debug.Log(this.conta_tempo);
		if (!(this.conta_tempo > 0))
		{
			int oldX = UnityEngine.PlayerPrefs.GetInt("OldX");
			int oldY = UnityEngine.PlayerPrefs.GetInt("OldY");
			int oldWindow = UnityEngine.PlayerPrefs.GetInt("Old_window");
			bool fullscreen = true;
			// A missing Old_window key reads as 0 and so selects windowed mode; any nonzero value
			// selects fullscreen.
			if (oldWindow == 0)
			{
				fullscreen = false;
			}
			else
			{
				fullscreen = true;
			}
			UnityEngine.Screen.SetResolution(oldX, oldY, fullscreen);
			// The revert repeats ten seconds later for as long as this component keeps updating.
			this.conta_tempo = 10f;
			this.aJanela.active = true;
			this.WindowC.active = false;
		}
		// The cast truncates, so 9.6 seconds shows as 9.
		this.oTempoLeft = (int)this.conta_tempo;
		this.oTexto = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Reverting to previous display settings in ", this.oTempoLeft), " seconds.");
		this.oTextW.SendMessage("goText", this.oTexto);
		// Switching oTextW off and on fires OnDisable and then OnEnable on its components, right
		// after the new text is sent.
		this.oTextW.active = false;
		this.oTextW.active = true;
	}

	public virtual void Main()
	{
	}
}
