/*
 * Destroys its object after 0.6 seconds of accumulated frame time.
 */
using UnityEngine;

[System.Serializable]
public class FlareL : MonoBehaviour
{

    public float timeL;

    public void  Update()
    {
        timeL += Time.deltaTime;
        if (timeL >= 0.6f)
        {
            Destroy(gameObject);
        }
    }
}
