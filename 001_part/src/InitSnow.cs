/*
 * Sets snow settings as global shader properties, once in Start and again in every Update, so
 * values changed on this component while playing reach the shaders on the next frame. The
 * SetShaderParam overloads pick between writing a global property and writing one on a given
 * material, depending on force_global. Every call here passes true, so the renderer's material is
 * fetched but its own properties are left as they were.
 */
using UnityEngine;

public class InitSnow : MonoBehaviour {

	public float _snow_strength;
	public float _global_color_brightness_to_snow = 0.5f;
	public float _snow_slope_factor = 2f;
	public float _snow_edge_definition = 5f;
	public float _snow_height_treshold = -200f;
	public float _snow_height_transition = 1f;
	public Color _snow_color = Color.white;
	public float _snow_specular = 0.5f;
	public float _snow_gloss = 0.7f;
	public float _snow_deep_factor = 1.5f;

	/// <summary>
	/// Unity's implicit bool check makes this return early for a null or destroyed texture, so the
	/// previously bound texture stays in place.
	/// </summary>
	private void SetShaderParam (string name, Texture2D tex, Material mat, bool force_global = false) {

		if (!tex)
			return;
				
		if (force_global)
			Shader.SetGlobalTexture (name, tex);
		else
			mat.SetTexture (name, tex);				
	}

	private void SetShaderParam (string name, Matrix4x4 mtx, Material mat, bool force_global = false) {

		if (force_global)
			Shader.SetGlobalMatrix (name, mtx);
		else
			mat.SetMatrix (name, mtx);				
	}
	
	private void SetShaderParam (string name, Vector4 vec, Material mat, bool force_global = false) {

		if (force_global)
			Shader.SetGlobalVector (name, vec);
		else
			mat.SetVector (name, vec);				
	}

	private void SetShaderParam (string name, float val, Material mat, bool force_global = false) {

		if (force_global)
			Shader.SetGlobalFloat (name, val);
		else
			mat.SetFloat (name, val);				
	}
		
	/// <summary>
	/// Only this overload defaults the material to null, letting colours be set globally without
	/// one; the per-material branch still requires a material.
	/// </summary>
	private void SetShaderParam (string name, Color col, Material mat = null, bool force_global = false) {
		
		if (force_global)
			Shader.SetGlobalColor (name, col);
		else
			mat.SetColor (name, col);				
	}

	void Start () {

		Material mat = null;		
		mat = GetComponent<Renderer>().sharedMaterial;				
		// Names must match the shader's property names exactly; a mismatched name is set without
		// error but nothing reads it.
		SetShaderParam ("rtp_snow_strength", _snow_strength, mat, true);
		SetShaderParam ("rtp_global_color_brightness_to_snow", _global_color_brightness_to_snow, mat, true);
		SetShaderParam ("rtp_snow_slope_factor", _snow_slope_factor, mat, true);
		SetShaderParam ("rtp_snow_edge_definition", _snow_edge_definition, mat, true);
		SetShaderParam ("rtp_snow_height_treshold", _snow_height_treshold, mat, true);
		SetShaderParam ("rtp_snow_height_transition", _snow_height_transition, mat, true);
		SetShaderParam ("rtp_snow_color", _snow_color, mat, true);		
		SetShaderParam ("rtp_snow_specular", _snow_specular, mat, true);		
		SetShaderParam ("rtp_snow_gloss", _snow_gloss, mat, true);
		SetShaderParam ("rtp_snow_deep_factor", _snow_deep_factor, mat, true);
	}
	
	void Update () {

		// Re-sends all ten values each frame, so any other script writing these same global names
		// is overwritten here every frame.
		Material mat = null;		
		mat = GetComponent<Renderer>().sharedMaterial;				
		SetShaderParam ("rtp_snow_strength", _snow_strength, mat, true);
		SetShaderParam ("rtp_global_color_brightness_to_snow", _global_color_brightness_to_snow, mat, true);
		SetShaderParam ("rtp_snow_slope_factor", _snow_slope_factor, mat, true);
		SetShaderParam ("rtp_snow_edge_definition", _snow_edge_definition, mat, true);
		SetShaderParam ("rtp_snow_height_treshold", _snow_height_treshold, mat, true);
		SetShaderParam ("rtp_snow_height_transition", _snow_height_transition, mat, true);
		SetShaderParam ("rtp_snow_color", _snow_color, mat, true);		
		SetShaderParam ("rtp_snow_specular", _snow_specular, mat, true);		
		SetShaderParam ("rtp_snow_gloss", _snow_gloss, mat, true);		
		SetShaderParam ("rtp_snow_deep_factor", _snow_deep_factor, mat, true);
	}
}
