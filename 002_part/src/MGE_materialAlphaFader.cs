/*
 * Each frame, lowers the material's _TintColor alpha from beginTintAlpha by fadeSpeed per second,
 * keeping myColor's red, green and blue.
 */
using UnityEngine;

[System.Serializable]
public class MGE_materialAlphaFader : MonoBehaviour
{

    public float fadeSpeed= 1;
    public float beginTintAlpha=0.5f;
    public Color myColor;
    public void  Start()
    {
        
    }
    
    public void  Update()
    {
        // The value is not clamped and keeps falling below 0. Starting from 0.5 at fadeSpeed 1, it
        // reaches 0 after 0.5 seconds.
        beginTintAlpha -= Time.deltaTime * fadeSpeed;
        GetComponent<Renderer>().material.SetColor("_TintColor",new Color(myColor.r,myColor.g,myColor.b,beginTintAlpha));
    }
}
