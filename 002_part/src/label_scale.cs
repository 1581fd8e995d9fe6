/*
 * At startup, reads LANG from the menu_Load component on the object tagged tCamera and sends the
 * matching scale factor to setTextScale on this object. found makes this happen once. Every scale
 * defaults to 0.7 and can be changed in the inspector.
 */
using System;

[Serializable]
public class Label_scale : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject myCamera;

	public menu_Load lingua;

	public int LANG;

	public int found;

	public float french_scale;

	public float german_scale;

	public float italian_scale;

	public float spanish_scale;

	public Label_scale()
	{
		this.french_scale = 0.7f;
		this.german_scale = 0.7f;
		this.italian_scale = 0.7f;
		this.spanish_scale = 0.7f;
	}

	public virtual void Start()
	{
		if (this.found == 0)
		{
			if (this.myCamera == null)
			{
				// This lookup expects an object tagged tCamera with a menu_Load component.
				this.myCamera = UnityEngine.GameObject.FindWithTag("tCamera");
				this.lingua = (menu_Load)this.myCamera.GetComponent(typeof(menu_Load));
			}
			if (this.lingua)
			{
				this.LANG = this.lingua.LANG;
				this.found = 1;
				if (this.LANG == 1)
				{
					this.gameObject.SendMessage("setTextScale", this.french_scale);
				}
				else
				{
					if (this.LANG == 2)
					{
						this.gameObject.SendMessage("setTextScale", this.italian_scale);
					}
					else
					{
						// Language 3 has no scale field and returns without a message, so its text
						// keeps whatever scale it already has.
						if (this.LANG == 3)
						{
							return;
						}
						if (this.LANG == 4)
						{
							this.gameObject.SendMessage("setTextScale", this.german_scale);
						}
						else
						{
							// Values outside 1 to 5 also send nothing.
							if (this.LANG == 5)
							{
								this.gameObject.SendMessage("setTextScale", this.spanish_scale);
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
