/*
 * Shows a randomly chosen full-screen loading image that fades in. setRandomImage restores normal
 * time scale and picks an image index from 1 to 4 and a message index from 1 to 6. Until it is
 * called, img_type stays -1 and OnGUI draws nothing.
 */
using System;

[Serializable]
public class Load_temp : UnityEngine.MonoBehaviour
{
	public UnityEngine.Texture2D load1;

	public UnityEngine.Texture2D load2;

	public UnityEngine.Texture2D load3;

	public UnityEngine.Texture2D load4;

	public int img_type;

	public int str_message;

	public UnityEngine.Font aFont16;

	/// <summary>
	/// Seconds accumulated since drawing began; the same value is used as the alpha.
	/// </summary>
	public float counter;

	public Load_temp()
	{
		this.img_type = -1;
		this.str_message = -1;
	}

	public virtual void setRandomImage()
	{
		UnityEngine.Time.timeScale = 1f;
		// With int bounds the maximum is excluded, so this yields 0 to 99 in four equal 25-wide
		// bands: 30 becomes 2 and 99 becomes 4.
		this.img_type = UnityEngine.Random.Range(0, 100);
		if (this.img_type < 25)
		{
			this.img_type = 1;
		}
		else
		{
			if (this.img_type >= 25 && this.img_type < 50)
			{
				this.img_type = 2;
			}
			else
			{
				if (this.img_type >= 50 && this.img_type < 75)
				{
					this.img_type = 3;
				}
				else
				{
					this.img_type = 4;
				}
			}
		}
		// Gives 0 to 119 in six 20-wide bands, so each index is equally likely; 105 becomes 6.
		this.str_message = UnityEngine.Random.Range(0, 120);
		if (this.str_message < 20)
		{
			this.str_message = 1;
		}
		else
		{
			if (this.str_message >= 20 && this.str_message < 40)
			{
				this.str_message = 2;
			}
			else
			{
				if (this.str_message >= 40 && this.str_message < 60)
				{
					this.str_message = 3;
				}
				else
				{
					if (this.str_message >= 60 && this.str_message < 80)
					{
						this.str_message = 4;
					}
					else
					{
						if (this.str_message >= 80 && this.str_message < 100)
						{
							this.str_message = 5;
						}
						else
						{
							this.str_message = 6;
						}
					}
				}
			}
		}
	}

	public virtual void OnGUI()
	{
		if (this.img_type != -1)
		{
			// OnGUI runs once per GUI event, so the counter grows on each of those calls.
			this.counter += UnityEngine.Time.deltaTime;
			float fade = this.counter;
			UnityEngine.Color color = UnityEngine.GUI.color;
			// A counter of 0.5 gives half opacity and 1 gives full opacity.
			float alpha = (float)(color.a = fade);
			UnityEngine.Color newColor;
			UnityEngine.GUI.color = (UnityEngine.Color)(newColor = color);
			if (this.img_type == 1)
			{
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, (float)UnityEngine.Screen.width, (float)UnityEngine.Screen.height), this.load1);
			}
			else
			{
				if (this.img_type == 2)
				{
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, (float)UnityEngine.Screen.width, (float)UnityEngine.Screen.height), this.load2);
				}
				else
				{
					if (this.img_type == 3)
					{
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, (float)UnityEngine.Screen.width, (float)UnityEngine.Screen.height), this.load3);
					}
					else
					{
						if (this.img_type == 4)
						{
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, (float)UnityEngine.Screen.width, (float)UnityEngine.Screen.height), this.load4);
						}
					}
				}
			}
			UnityEngine.GUI.skin.font = this.aFont16;
		}
		// Resetting to white stops later GUI drawing from being faded by the alpha set above.
		UnityEngine.GUI.color = UnityEngine.Color.white;
	}

	public virtual void Main()
	{
	}
}
