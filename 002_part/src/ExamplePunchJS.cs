/*
 * Repeatedly rotates the object toward (-40,10,0) with a punch ease; each one-second tween's
 * onComplete starts the next.
 */
using UnityEngine;

[System.Serializable]
public class ExamplePunchJS : MonoBehaviour
{
	public AnimationCurve punchCurve;

	public virtual void Awake()
	{
		LeanTween.init(400);
	}

	public virtual void Start()
	{
		punchTest();
	}

	public virtual void punchTest()
	{
		LeanTween.rotate(gameObject,new Vector3(-40,10,0),1,new object[]{"onComplete",new System.Action(punchTest),"ease",LeanTweenType.punch});
	}
}
