/*
 * A destructible egg with hit points: the typed damage methods scale each hit and pass it to
 * TakeDamage, which at zero health shows an explosion object, hides the egg, plays one of five
 * sounds and spawns blood if a prefab is set. After death, Update fades ten fragment objects over
 * about three seconds and then destroys the explosion and the egg. Separately, at most every 0.1 s
 * it shows or hides the egg's renderer depending on how near it is to Blue-tagged objects and to
 * the main camera.
 */
using UnityEngine;

[System.Serializable]
public class egg : MonoBehaviour
{
    public int Health;
    public GameObject theKiller;
    public GameObject bloodPrefab;
    public GameObject eggExplode;
    public GameObject eggy;
    public GameObject eggP1;
    public GameObject eggP2;
    public GameObject eggP3;
    public GameObject eggP4;
    public GameObject eggP5;
    public GameObject eggP6;
    public GameObject eggP7;
    public GameObject eggP8;
    public GameObject eggP9;
    public GameObject eggP10;


    public AudioClip eggSound1;
    public AudioClip eggSound2;
    public AudioClip eggSound3;
    public AudioClip eggSound4;
    public AudioClip eggSound5;


    /// <summary>
    /// Distance in whole units to the nearest Blue object from the last scan; it is reset to 1000
    /// before each scan, so it stays 1000 when none is found.
    /// </summary>
    public int minDistancia;
    public float cDistance_camera;
    /// <summary>
    /// Set to 1 on death so that later hits are ignored.
    /// </summary>
    public int morto;
    /// <summary>
    /// Set to 1 on death to start the fragment fade in Update.
    /// </summary>
    public int muda_alpha;
    public GameObject[] InfoBody;
    public egg()
    {
        Health = 200;
        minDistancia = 1000;
    }

    public virtual void Start()
    {
        // Cached so CheckDistance_Camera can toggle this object's renderer.
        eggy = gameObject;
    }

    public virtual void move_here(Vector3 posicao)
    {
        
    }
    
    public virtual void move_creature()
    {
        
    }
    
    public virtual void showInfo()
    {
        
    }
    
    public virtual void Killer(GameObject myKiller)
    {
        theKiller = myKiller;
    }
    
    public virtual void TakeDamage_RPG_CH(float damage)
    {
        // Most typed hits deal 1.2 times their damage: 50 becomes 60, taking Health from 200 to
        // 140.
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamage_RPG_APCH(float damage)
    {
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamage_AP(float damage)
    {
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamage_CH(float damage)
    {
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamage_APCH(float damage)
    {
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamage_RPG_AP(float damage)
    {
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }

    public virtual void TakeDamage_Mini_APCH(float damage)
    {
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamage_Mini_CH(float damage)
    {
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamage_Mini_AP(float damage)
    {
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamage_Mini(float damage)
    {
        float dd = damage * 1.2f;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamage_RPG(float damage)
    {
        // RPG and laser hits are halved instead, so 50 becomes 25.
        float dd = damage / 2;
        TakeDamage(dd);
    }
    
    public virtual void TakeDamageLaser(float damage)
    {
        float dd = damage / 2;
        TakeDamage(dd);
    }
    

    public virtual void TakeDamage(float damage)
    {
        if (morto == 0)
        {
            // The result is truncated to int: Health 200 minus 12.5 gives 187.5, stored as 187.
            Health = (int)(Health - damage);
            if (Health <= 0)
            {
                morto = 1;
                eggExplode.active = true;
                gameObject.renderer.enabled = false;
                // Draws 0 to 99; since the first matching branch wins, 0-19 play sound 1, 20-40
                // sound 2, 41-60 sound 3, 61-80 sound 4 and 81-99 sound 5.
                int xxx = Random.Range(0, 100);
                if (xxx < 20)
                    audio.PlayOneShot(eggSound1);
                else if (xxx >= 20 && xxx <= 40)
                    audio.PlayOneShot(eggSound2);
                else if (xxx >= 40 && xxx <= 60)
                    audio.PlayOneShot(eggSound3);
                else if (xxx >= 60 && xxx <= 80)
                    audio.PlayOneShot(eggSound4);
                else if (xxx >= 80 && xxx <= 100)
                    audio.PlayOneShot(eggSound5);

                // Untagged so that lookups by its old tag no longer find it.
                gameObject.tag = ("Untagged");
                if (bloodPrefab)
                {
                    GameObject goop = (GameObject) Instantiate(bloodPrefab, transform.position, Quaternion.identity);
                }
                muda_alpha = 1;
            }
        }
    }

    public virtual void Update()
    {
        if (muda_alpha == 1 && eggExplode)
        {
            // Alpha is read from the first fragment only and the same colour is written to all
            // ten, so every fragment fades in step.
            Color aaa = eggP1.renderer.material.GetColor("_Color");
            if (aaa.a >= 0)
            {
                // Drops by a third per second, so an alpha of 1 reaches 0 after about three
                // seconds; on the frame after it goes negative, both objects are destroyed.
                aaa.a = aaa.a - Time.deltaTime /3;
                eggP1.renderer.material.SetColor("_Color", aaa);
                eggP2.renderer.material.SetColor("_Color", aaa);
                eggP3.renderer.material.SetColor("_Color", aaa);
                eggP4.renderer.material.SetColor("_Color", aaa);
                eggP5.renderer.material.SetColor("_Color", aaa);
                eggP6.renderer.material.SetColor("_Color", aaa);
                eggP7.renderer.material.SetColor("_Color", aaa);
                eggP8.renderer.material.SetColor("_Color", aaa);
                eggP9.renderer.material.SetColor("_Color", aaa);
                eggP10.renderer.material.SetColor("_Color", aaa);

            }
            else
            {
                Destroy(eggExplode);
                Destroy(gameObject);
            }
        }
        CheckDistance_Camera();
    }
    
    public virtual void CheckDistance_Camera()
    {
        // Throttles the scan over all Blue-tagged objects to once per 0.1 s.
        cDistance_camera = cDistance_camera + Time.deltaTime;
        bool resultado = true;
        if (cDistance_camera >= 0.1f)
        {
            minDistancia = 1000;
            InfoBody = GameObject.FindGameObjectsWithTag("Blue");
            float aaa;
            float bbb;
            for (int i = 0; i < InfoBody.Length; i++)
            {
                // Objects on layer 20 are left out of the nearest-distance search.
                if (InfoBody[i].layer != 20)
                {
                    aaa = Vector3.Distance(transform.position, InfoBody[i].transform.position);
                    if (aaa < minDistancia)
                        minDistancia = (int)aaa;
                }
            }
            cDistance_camera = 0;
            // Shown only when some Blue object is within 70 units and the camera is within 120; an
            // egg with Health 0 or less is never shown again.
            if (minDistancia < 70 )
            {
                bbb = Vector3.Distance(transform.position, Camera.main.transform.position);
                if (bbb <= 120)
                {
                    if (Health > 0 && eggy)
                        eggy.renderer.enabled = true;
                }
                else
                {
                    if (eggy.renderer.enabled == resultado && eggy)
                        eggy.renderer.enabled = false;
                }
            }
            else
            {
                if (eggy)
                    eggy.renderer.enabled = false;
            }
        }
    }
}
