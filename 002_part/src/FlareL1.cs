/*
 * Destroys its object after 0.1 seconds of accumulated frame time.
 */
using UnityEngine;

[System.Serializable]
public class FlareL1 : MonoBehaviour
{

    public float timeL;

    public void  Update()
    {
        timeL += Time.deltaTime;
        if (timeL >= 0.1f)
        {
            Destroy(gameObject);
        }
    }
}
