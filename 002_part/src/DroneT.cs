/*
 * While ShootingDrone is 1, adds frame time to a counter. Once the counter reaches
 * weapon_random_delay, it looks through objects tagged Red within 35 units and checks each one for
 * a clear line of sight with a raycast. For a visible target, it spawns a projectile aimed near it
 * and sends weapon_damage straight to it. Incoming damage goes through TakeDamage variants that
 * scale the amount, and at zero health the object explodes once and is destroyed.
 */
using UnityEngine;
[System.Serializable]
public class DroneT : MonoBehaviour
{
    public int blowup;
    public GameObject Explode;
    public int Health = 300;
    public int ShootingDrone;
    public AudioClip weapon_sound;
    public Transform weapon_shoot_position;
    public float weapon_delay_counter = 1.0f;
    public float weapon_random_delay = 0.3f;
    public float weapon_delay = 2.0f;
    public int weapon_damage = 10;
    public GameObject weapon_shot;
    public GameObject myTarget;
    public virtual void Start()
    {
        // GetFloat returns 0 when the key has never been set, which mutes this source; this volume
        // is reused for every shot sound.
        float vol = PlayerPrefs.GetFloat("VoiceVolume");
        this.audio.volume = vol;
    }

    public virtual void UnSelect()
    {
    }

    public virtual void SelectQuad_ID()
    {
    }

    public virtual void Supression_Turret()
    {
    }

    public virtual void Supression()
    {
    }

    public virtual bool ShootRayPlayer(Vector3 origem, Vector3 alvo)
    {
        bool objeto = true;
        RaycastHit hit;
        hit = new RaycastHit();
        Vector3 direcao;
        direcao = (alvo - origem);
        // The ray stops at the target, so colliders beyond it are not counted.
        RaycastHit[] Objetovet = Physics.RaycastAll(origem, direcao, direcao.magnitude);
        int flagver = 0;
        // The result is true only if no Untagged collider lies on the segment; tagged colliders,
        // including the target's own, never block.
        foreach (RaycastHit hit1 in Objetovet)
        {
            if ((flagver == 0) && (hit1.collider.tag == "Untagged"))
            {
                flagver = 1;
                objeto = false;
            }
        }

        return objeto;
    }

    public virtual void FireWeapon()
    {
        // Update can call this for several targets in one pass, but the counter reset below means
        // only the first of them passes this check, so there is one shot per delay.
        if (weapon_delay_counter >= weapon_random_delay)
        {
            weapon_delay_counter = 0;
            weapon_random_delay = 0.3f;
            GameObject shot = (GameObject)Instantiate(weapon_shot, new Vector3(0, 0, 0), Quaternion.identity);
            shot.transform.position = weapon_shoot_position.position;
            Vector3 alvo = myTarget.transform.position;
            int randomvalue;
            // Random.Range with ints excludes 100, so 51 of the 100 values take the minus side;
            // either way the aim point ends up 0.7 off on both x and z.
            randomvalue = Random.Range(0, 100);
            if (randomvalue > 50)
            {
                alvo.x = (alvo.x + 0.7f);
            }
            else
            {
                alvo.x = (alvo.x - 0.7f);
            }

            randomvalue = Random.Range(0, 100);
            if (randomvalue > 50)
            {
                alvo.z = (alvo.z + 0.7f);
            }
            else
            {
                alvo.z = (alvo.z - 0.7f);
            }

            AudioSource.PlayClipAtPoint(weapon_sound, transform.position, this.audio.volume);
            shot.SendMessage("Target", alvo);
            // Damage is dealt here regardless of where the projectile lands.
            myTarget.SendMessage("TakeDamage", weapon_damage);
        }
    }

    public virtual void Update()
    {
        bool myflag = true;
        if (ShootingDrone == 1)
        {
            weapon_delay_counter = (weapon_delay_counter + Time.deltaTime);
            if (weapon_delay_counter >= weapon_random_delay)
            {
                GameObject[] BlueTeam;
                BlueTeam = null;
                BlueTeam = GameObject.FindGameObjectsWithTag("Red");
                foreach (GameObject curr1 in BlueTeam)
                {
                    float distanceTemp = Vector3.Distance(transform.position, curr1.transform.position);
                    if (distanceTemp < 35)
                    {
                        Vector3 alvo = curr1.transform.position;
                        alvo.y = curr1.transform.position.y;
                        bool flag_valor = ShootRayPlayer(weapon_shoot_position.position, alvo);
                        if (flag_valor == myflag)
                        {
                            // Later visible targets in the same pass still overwrite myTarget,
                            // even though FireWeapon no longer shoots.
                            myTarget = curr1;
                            FireWeapon();
                        }
                    }
                }
            }
        }
    }

    public virtual void Select()
    {
    }

    public virtual void EnemyPosition()
    {
    }

    public virtual void TakeDamage_Mini(float damage)
    {
        float force = (damage * 1.2f);
        TakeDamage(force);
    }

    public virtual void TakeDamage_RPG(float damage)
    {
        // Halves the damage: a hit of 40 removes 20 health.
        float force = (damage / 2);
        TakeDamage(force);
    }

    public virtual void TakeDamagePlasma(float damage)
    {
        TakeDamage((damage / 50));
    }

    public virtual void EnergyWeapon()
    {
    }

    public virtual void TakeDamageLaser(float damage)
    {
        TakeDamage(damage);
    }

    public virtual void TakeDamage(float damage)
    {
        if (Health >= 0)
        {
            Health = (int)(Health - damage);
        }

        if ((Health <= 0) && (blowup == 0))
        {
            // Set before Destroy, which runs at the end of the frame, so further hits this frame
            // do not spawn another explosion.
            blowup = 1;
            Instantiate(Explode, transform.position, Quaternion.identity);
            Destroy(transform.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
