/*
 * Gives a scene object hit points and routes each weapon-specific damage method into TakeDamage.
 * Once health reaches zero, TakeDamage spawns the Explode prefab a single time and destroys the
 * object. The selection and suppression methods have empty bodies.
 */
using UnityEngine;
[System.Serializable]
public class DroneProbe : MonoBehaviour
{
    public int blowup;
    public GameObject Explode;
    public int Health = 300;
    public int ShootingDrone;
    public Transform weapon_shoot_position;
    public float weapon_delay_counter = 1.0f;
    public float weapon_random_delay = 0.3f;
    public float weapon_delay = 2.0f;
    public int weapon_damage = 10;
    public GameObject weapon_shot;
    public GameObject myTarget;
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

    public virtual void Select()
    {
    }

    public virtual void EnemyPosition()
    {
    }

    public virtual void TakeDamage_Mini(float damage)
    {
        // Scales damage up by a fifth, so a hit of 10 removes 12 health.
        float force = (damage * 1.2f);
        TakeDamage(force);
    }

    public virtual void TakeDamage_RPG(float damage)
    {
        float force = (damage / 2);
        TakeDamage(force);
    }

    public virtual void TakeDamagePlasma(float damage)
    {
        // Divides by 50, so 100 becomes 2. Because TakeDamage truncates after subtracting, even 25
        // (0.5) drops 300 health to 299.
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
            // The cast truncates toward zero, so 300 - 2.5 leaves 297.
            Health = (int)(Health - damage);
        }

        if ((Health <= 0) && (blowup == 0))
        {
            // Setting the flag first stops a repeat call from spawning a second explosion before
            // Destroy takes effect at the end of the frame.
            blowup = 1;
            Instantiate(Explode, transform.position, Quaternion.identity);
            Destroy(transform.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
