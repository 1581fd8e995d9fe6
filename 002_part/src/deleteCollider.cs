/*
 * Once Kill(mot) arms it, destroys mot after 0.3 seconds of frame time. While armed, it also sends
 * DisableDefensive to every Blue-tagged collider that stays in its trigger.
 */
using UnityEngine;

[System.Serializable]
public class deleteCollider : MonoBehaviour
{

    public GameObject mother;
    public int canKill;

    public float timeKill=0;

    /// <summary>
    /// Kill does not reset timeKill, so a later call keeps the time already counted.
    /// </summary>
    public void Kill(GameObject mot){
        mother=mot;
        canKill=1;

    }


    public void  Update()
    {
        if (canKill == 1)
        {
            timeKill += Time.deltaTime;
            if (timeKill >= 0.3f)
            {
                Destroy(mother);
            }                    
        }
    }



    public void OnTriggerStay(Collider other)
    {  
        if(canKill==1)
        {
            if (other.gameObject.tag == "Blue")
            {
                other.SendMessage("DisableDefensive");
            }           
        }
    }
}
