/*
 * Cycles the renderer's main texture through eleven frames, tex1 to tex11, moving on one frame
 * every tenth of a second and looping.
 */
using UnityEngine;

[System.Serializable]
public class AnimatedShield : MonoBehaviour {

	public Texture2D tex1;
	public Texture2D tex2;
	public Texture2D tex3;
	public Texture2D tex4;
	public Texture2D tex5;
	public Texture2D tex6;
	public Texture2D tex7;
	public Texture2D tex8;
	public Texture2D tex9;
	public Texture2D tex10;
	public Texture2D tex11;
	/// <summary>
	/// Seconds since the last frame change, set back to 0 at each step.
	/// </summary>
	public float mudaTempo;
	public int tex_id;

	
	// Update is called once per frame
	public virtual void Update () {
		mudaTempo += Time.deltaTime;
		// After 0.10 s the timer is set to 0 rather than reduced, so any time beyond 0.10 s is
		// dropped.
		if (mudaTempo >= 0.10f)
		{
			mudaTempo = 0;
			tex_id += 1;
			// tex_id runs 0 to 10 and wraps to 0 after 10, so tex1 follows tex11.
			if (tex_id > 10)
			tex_id = 0;
			if (tex_id == 0)
			renderer.material.mainTexture = tex1;
			if (tex_id == 1)
			renderer.material.mainTexture = tex2;
			if (tex_id == 2)
			renderer.material.mainTexture = tex3;
			if (tex_id == 3)
			renderer.material.mainTexture = tex4;
			if (tex_id == 4)
			renderer.material.mainTexture = tex5;
			if (tex_id == 5)
			renderer.material.mainTexture = tex6;
			if (tex_id == 6)
			renderer.material.mainTexture = tex7;
			if (tex_id == 7)
			renderer.material.mainTexture = tex8;
			if (tex_id == 8)
			renderer.material.mainTexture = tex9;
			if (tex_id == 9)
			renderer.material.mainTexture = tex10;
			if (tex_id == 10)
			renderer.material.mainTexture = tex11;
		}
	}
}
