/*
 * Flip-book animation that swaps the renderer's main texture through nine textures in a loop,
 * advancing one frame about every tenth of a second of game time.
 */
using UnityEngine;

[System.Serializable]
public class bridge_anim : MonoBehaviour
{

    public Texture2D br1;
    public Texture2D br2;
    public Texture2D br3;
    public Texture2D br4;
    public Texture2D br5;
    public Texture2D br6;
    public Texture2D br7;
    public Texture2D br8;
    public Texture2D br9;
    public float timeb;
    public int t_id;
    public bridge_anim()
    {
        // Starting at 1 makes the first texture shown br2, then br3 to br9, then br1, and back to
        // br2.
        t_id = 1;
    }

    public virtual void Update()
    {
        // timeb grows at a tenth of deltaTime, so the 0.01 threshold is reached after about 0.1 s,
        // for example after ten frames of 0.01 s.
        timeb = timeb + Time.deltaTime * 0.1f;
        
        if (timeb >= 0.01f)
        {
            timeb = 0;
            if (t_id == 0)
                renderer.material.mainTexture = br1;
            else if (t_id == 1)
                renderer.material.mainTexture = br2;
            else if (t_id == 2)
                renderer.material.mainTexture = br3;
            else if (t_id == 3)
                renderer.material.mainTexture = br4;
            else if (t_id == 4)
                renderer.material.mainTexture = br5;
            else if (t_id == 5)
                renderer.material.mainTexture = br6;
            else if (t_id == 6)
                renderer.material.mainTexture = br7;
            else if (t_id == 7)
                renderer.material.mainTexture = br8;
            else if (t_id == 8)
                renderer.material.mainTexture = br9;
            t_id = t_id + 1;
            // Wraps after br9 so that index 0, br1, comes next.
            if (t_id == 9)
                t_id = 0;
        }
    }
}
