/*
 * Tells the linked icon object to go invisible, then destroys this object.
 */
using System;
using UnityEngine;
[System.Serializable]
public class hideIcon : MonoBehaviour
{
    public GameObject oIcon;
    public virtual void Hide_and_Destroy()
    {
        oIcon.SendMessage("invisible");
        Destroy(gameObject);
    }
}
