/*
 * Moves this object once at startup by an offset chosen from the game language. Start finds the
 * object tagged MainCamera, reads LANG from its mainFrame component and adds the matching
 * inspector offsets. Languages 1 and 3 shift x only, while 2, 4 and 5 shift x and then y. Any
 * other LANG leaves the position unchanged.
 */
using System;

[Serializable]
public class Label_pos : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject myCamera;

	public mainFrame lingua;

	public int LANG;

	/// <summary>
	/// Stays 0 until a language has been read and applied; once it is 1, Start does nothing.
	/// </summary>
	public int found;

	/// <summary>
	/// Each offset is added to the current world position rather than assigned, so it is relative
	/// to the object's place in the scene.
	/// </summary>
	public float adjust_amount_french;

	public float adjust_amount_italian;

	/// <summary>
	/// Fields ending in 2 are y offsets; the rest are x offsets.
	/// </summary>
	public float adjust_amount_italian2;

	public float adjust_amount_russian;

	public float adjust_amount_german;

	public float adjust_amount_german2;

	public float adjust_amount_spanish;

	public float adjust_amount_spanish2;

	public Label_pos()
	{
	}

	public virtual void Start()
	{
		if (this.found == 0)
		{
			// If a camera is set in the inspector, both lookups are skipped, so lingua then has to
			// be set there as well or no offset is applied.
			if (this.myCamera == null)
			{
				// This lookup expects an object tagged MainCamera that carries a mainFrame
				// component.
				this.myCamera = UnityEngine.GameObject.FindWithTag("MainCamera");
				this.lingua = (mainFrame)this.myCamera.GetComponent(typeof(mainFrame));
			}
			// Unity's bool conversion is false for a missing or destroyed component, so without a
			// language source nothing moves.
			if (this.lingua)
			{
				this.LANG = this.lingua.LANG;
				this.found = 1;
				float frenchX;
				UnityEngine.Vector3 frenchPos;
				float italianX;
				UnityEngine.Vector3 italianPos;
				float italianY;
				UnityEngine.Vector3 italianPos2;
				float russianX;
				UnityEngine.Vector3 russianPos;
				float germanX;
				UnityEngine.Vector3 germanPos;
				float germanY;
				UnityEngine.Vector3 germanPos2;
				float spanishX;
				UnityEngine.Vector3 spanishPos;
				float spanishY;
				UnityEngine.Vector3 spanishPos2;
				if (this.LANG == 1)
				{
					// transform.position returns a copy of the Vector3, so x is changed in a local
					// copy and the whole vector is written back.
					frenchX = this.gameObject.transform.position.x + this.adjust_amount_french;
					frenchPos = this.gameObject.transform.position;
					float frenchXValue;
					frenchPos.x = (float)(frenchXValue = frenchX);
					UnityEngine.Vector3 frenchPosValue;
					this.gameObject.transform.position = (UnityEngine.Vector3)(frenchPosValue = frenchPos);
				}
				else
				{
					if (this.LANG == 2)
					{
						italianX = this.gameObject.transform.position.x + this.adjust_amount_italian;
						italianPos = this.gameObject.transform.position;
						float italianXValue;
						italianPos.x = (float)(italianXValue = italianX);
						UnityEngine.Vector3 italianPosValue;
						this.gameObject.transform.position = (UnityEngine.Vector3)(italianPosValue = italianPos);
						italianY = this.gameObject.transform.position.y + this.adjust_amount_italian2;
						italianPos2 = this.gameObject.transform.position;
						float italianYValue;
						italianPos2.y = (float)(italianYValue = italianY);
						UnityEngine.Vector3 italianPos2Value;
						this.gameObject.transform.position = (UnityEngine.Vector3)(italianPos2Value = italianPos2);
					}
					else
					{
						if (this.LANG == 3)
						{
							russianX = this.gameObject.transform.position.x + this.adjust_amount_russian;
							russianPos = this.gameObject.transform.position;
							float russianXValue;
							russianPos.x = (float)(russianXValue = russianX);
							UnityEngine.Vector3 russianPosValue;
							this.gameObject.transform.position = (UnityEngine.Vector3)(russianPosValue = russianPos);
						}
						else
						{
							if (this.LANG == 4)
							{
								germanX = this.gameObject.transform.position.x + this.adjust_amount_german;
								germanPos = this.gameObject.transform.position;
								float germanXValue;
								germanPos.x = (float)(germanXValue = germanX);
								UnityEngine.Vector3 germanPosValue;
								this.gameObject.transform.position = (UnityEngine.Vector3)(germanPosValue = germanPos);
								// The y step rereads the position after the x write, so both
								// offsets add up. From (0, 2, 5) with offsets 0.3 and -1, the
								// object ends at (0.3, 1, 5).
								germanY = this.gameObject.transform.position.y + this.adjust_amount_german2;
								germanPos2 = this.gameObject.transform.position;
								float germanYValue;
								germanPos2.y = (float)(germanYValue = germanY);
								UnityEngine.Vector3 germanPos2Value;
								this.gameObject.transform.position = (UnityEngine.Vector3)(germanPos2Value = germanPos2);
							}
							else
							{
								// LANG 5 is the last case handled; any other value falls through
								// without moving the object.
								if (this.LANG == 5)
								{
									spanishX = this.gameObject.transform.position.x + this.adjust_amount_spanish;
									spanishPos = this.gameObject.transform.position;
									float spanishXValue;
									spanishPos.x = (float)(spanishXValue = spanishX);
									UnityEngine.Vector3 spanishPosValue;
									this.gameObject.transform.position = (UnityEngine.Vector3)(spanishPosValue = spanishPos);
									spanishY = this.gameObject.transform.position.y + this.adjust_amount_spanish2;
									spanishPos2 = this.gameObject.transform.position;
									float spanishYValue;
									spanishPos2.y = (float)(spanishYValue = spanishY);
									UnityEngine.Vector3 spanishPos2Value;
									this.gameObject.transform.position = (UnityEngine.Vector3)(spanishPos2Value = spanishPos2);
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
