/*
 * Forwards a colour change to five mine objects: setGreen and setRed each send the message of the
 * same name to all five mines through SendMessage.
 */
using UnityEngine;

[System.Serializable]
public class mineManager : MonoBehaviour
{
    public GameObject mine1;
    public GameObject mine2;
    public GameObject mine3;
    public GameObject mine4;
    public GameObject mine5;
    public mineManager()
    {
    }

    public virtual void setGreen()
    {
        // All five mine references must be set before either method is called.
        mine1.SendMessage("setGreen");
        mine2.SendMessage("setGreen");
        mine3.SendMessage("setGreen");
        mine4.SendMessage("setGreen");
        mine5.SendMessage("setGreen");
    }
    
    public virtual void setRed()
    {
        mine1.SendMessage("setRed");
        mine2.SendMessage("setRed");
        mine3.SendMessage("setRed");
        mine4.SendMessage("setRed");
        mine5.SendMessage("setRed");
    }
}
