/*
 * Each frame, flashes the highlighter of whatever object lies first under the mouse, found by a
 * ray cast through this camera.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraTargeting : MonoBehaviour {

	// targeting camera variables
	private Camera cam;
	/// <summary>
	/// -1 sets every bit, so by default the ray tests all layers.
	/// </summary>
	public LayerMask targetingLayerMask = -1;
	private float targetingRayLength = Mathf.Infinity;

	void Awake () {
		cam = GetComponent<Camera>();
	}

	void Update () {
		TargetingRaycast ();
	}

	public void TargetingRaycast () {

		// variables
		Vector3 mousePos = Input.mousePosition;
		Transform target = null;

		// if camera exists
		if (cam != null) {

			// raycast check
			RaycastHit hit;
			Ray ray = cam.ScreenPointToRay(new Vector3(mousePos.x, mousePos.y, 0f));
			if (Physics.Raycast (ray.origin, ray.direction, out hit, this.targetingRayLength, this.targetingLayerMask.value)) {
				target = hit.collider.transform;
			}
		}

		// if object hit
		if (target != null) {
			// Searching from the root lets a collider on any child reach a highlighter elsewhere
			// in the same hierarchy.
			HighlightableObject ho = target.root.GetComponentInChildren<HighlightableObject>();
			if (ho != null) {
				ho.FlashingOn(2.0f); // highlight flash on
			}
		}
	}
}
