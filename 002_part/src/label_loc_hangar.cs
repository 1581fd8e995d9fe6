/*
 * At startup, reads LANG from the mainHangar component on the object tagged MainCamera and sends
 * the matching string to setText on this object. found makes this happen once, and a LANG outside
 * 1 to 5 sends nothing.
 */
using System;

[Serializable]
public class Label_loc_hangar : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject myCamera;

	public mainHangar lingua;

	public int LANG;

	/// <summary>
	/// Each text defaults to empty, so a language left blank in the inspector sends an empty
	/// string.
	/// </summary>
	public string French;

	public string Italian;

	public string Russian;

	public string German;

	public string Spanish;

	public int found;

	public Label_loc_hangar()
	{
		this.French = string.Empty;
		this.Italian = string.Empty;
		this.Russian = string.Empty;
		this.German = string.Empty;
		this.Spanish = string.Empty;
	}

	public virtual void Start()
	{
		if (this.found == 0)
		{
			if (this.myCamera == null)
			{
				// This lookup expects an object tagged MainCamera with a mainHangar component; a
				// camera set in the inspector skips both lookups.
				this.myCamera = UnityEngine.GameObject.FindWithTag("MainCamera");
				this.lingua = (mainHangar)this.myCamera.GetComponent(typeof(mainHangar));
			}
			// Unity's bool conversion is false for a missing or destroyed component, so without a
			// language source no text is sent.
			if (this.lingua)
			{
				this.LANG = this.lingua.LANG;
				this.found = 1;
				if (this.LANG == 1)
				{
					// SendMessage calls setText on every component of this object; if none has
					// that method, Unity logs an error.
					this.gameObject.SendMessage("setText", this.French);
				}
				else
				{
					if (this.LANG == 2)
					{
						this.gameObject.SendMessage("setText", this.Italian);
					}
					else
					{
						if (this.LANG == 3)
						{
							this.gameObject.SendMessage("setText", this.Russian);
						}
						else
						{
							if (this.LANG == 4)
							{
								this.gameObject.SendMessage("setText", this.German);
							}
							else
							{
								if (this.LANG == 5)
								{
									this.gameObject.SendMessage("setText", this.Spanish);
								}
							}
						}
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
