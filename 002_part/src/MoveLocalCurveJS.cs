/*
 * Demo that moves a logo along a local-space path while spinning a cube. Start finds both objects
 * and calls cycleThroughExamples, which runs the current example, advances the index and schedules
 * itself again after 3.05 seconds. Each time the index is zero, it flips useEstimatedTime and sets
 * Time.timeScale to 0 or 1, so alternate rounds run with the game clock paused.
 */
using UnityEngine;

[System.Serializable]
public class MoveLocalCurveJS : MonoBehaviour
{
	public AnimationCurve customAnimationCurve;
	public Transform pt1;
	public Transform pt2;
	public Transform pt3;
	public Transform pt4;
	public Transform pt5;
	private Transform containingSphere;
	private int exampleIter;
	private System.Action[] exampleFunctions;
	private bool useEstimatedTime = true;
	private GameObject ltLogo;

	public MoveLocalCurveJS()
	{
		exampleFunctions = new System.Action[]{new System.Action(moveOnACurveExample)};
	}

	public virtual void Awake()
	{
		LeanTween.init(400);
	}

	public virtual void Start()
	{
		ltLogo = GameObject.Find("LeanTweenLogo");
		// Find returns null if no object has this exact name, and reading transform then throws.
		containingSphere = GameObject.Find("ContaingCube").transform;
		cycleThroughExamples();
	}

	public virtual void OnGUI()
	{
		GUI.Label(new Rect(0.03f * Screen.width,0.03f * Screen.height,0.5f * Screen.width,0.3f * Screen.height), "useEstimatedTime:" + useEstimatedTime);
	}

	public virtual void Update()
	{
		Vector3 angles = containingSphere.transform.eulerAngles;
		angles.y = containingSphere.transform.eulerAngles.y + Time.deltaTime * 100;
		containingSphere.transform.eulerAngles = angles;
	}

	public virtual void cycleThroughExamples()
	{
		if (exampleIter == 0)
		{
			useEstimatedTime = !useEstimatedTime;
			float timeScale;
			if (useEstimatedTime)
			{
				timeScale = 0;
			}
			else
			{
				timeScale = 1;
			}
			Time.timeScale = timeScale;
		}
		exampleFunctions[exampleIter]();
		exampleIter = exampleIter + 1 < exampleFunctions.Length ? exampleIter + 1 : 0;
		LeanTween.delayedCall(3.05f,new System.Action(cycleThroughExamples),new object[]{"useEstimatedTime",useEstimatedTime});
	}

	public virtual void moveOnACurveExample()
	{
		Debug.Log("moveOnACurveExample");
		// Eight points that start and end at the logo's local position, so each run brings the
		// logo back to where it began.
		Vector3[] points = new Vector3[]{ltLogo.transform.localPosition, pt1.position, pt2.position, pt3.position, pt3.position, pt4.position, pt5.position, ltLogo.transform.localPosition};
		LeanTween.moveLocal(ltLogo,points,3,new object[]{"ease",LeanTweenType.easeInQuad,"useEstimatedTime",useEstimatedTime,"orientToPath",true});
	}
}
