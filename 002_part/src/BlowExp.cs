/*
 * On start, sets any AudioSource's volume from the stored VoiceVolume preference. When the vdamage
 * preference is 1, it spawns my_projector altura units above this object, unless a
 * BigExplosion-tagged object is already within 2 units of that point. In that case this object is
 * destroyed at once instead. In every case it is also scheduled for removal after 5 seconds.
 */
using UnityEngine;

[System.Serializable]
public class BlowExp : MonoBehaviour
{
    public GameObject my_projector;
    public float altura=9;

    public void  Start()
    {
        if (GetComponent<AudioSource>())
        {
            float vo_volume;
            vo_volume = PlayerPrefs.GetFloat("VoiceVolume");
            GetComponent<AudioSource>().volume = vo_volume;
        }

        int val_dam = PlayerPrefs.GetInt("vdamage");

        if (val_dam == 1)
        {

            int conta=0;
            GameObject[] detec;
            detec = null;
            detec = GameObject.FindGameObjectsWithTag("BigExplosion");

            Vector3 myPosTT = transform.position;
            myPosTT.y = myPosTT.y + altura;
   
            foreach (GameObject go in detec)
            { float dis = Vector3.Distance (go.transform.position,myPosTT);
        	
                // conta only records that at least one match was found. The loop keeps scanning,
                // but further matches change nothing.
                if (dis < 2) {
        			
                    conta=1;
                }
            };

            if(conta == 0)
            {
                Vector3 newPos = transform.position;
                newPos.y = newPos.y + altura;

                GameObject instantiated_object = (GameObject)Instantiate(my_projector, newPos, Quaternion.identity);;
                
                int gx = 90;
                Vector3 sx = instantiated_object.transform.eulerAngles;
                // Setting X to 90 degrees turns the spawned object's forward axis straight down.
                sx.x = gx;
                instantiated_object.transform.eulerAngles = sx;
            }else{
                Destroy(gameObject);       
            }      
        }
        
        Destroy(gameObject, 5);
        
    }
}
