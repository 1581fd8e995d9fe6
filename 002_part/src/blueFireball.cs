/*
 * While the ParticleEmitter's maxSize exceeds 1, it shrinks both sizes by 1 per frame. On each of
 * those frames it sends TakeDamage 150 to every enemyShip-tagged collider within 150 units. Once
 * maxSize is 1 or less, it runs a short countdown and destroys the object.
 */
using UnityEngine;

[System.Serializable]
public class blueFireball : MonoBehaviour
{

    public float timer = 0;
    public int EndIt = 0;

    public float time_to_end = 0;

    public void  Update()
    {
        // EndIt is recomputed every frame, so only the current size decides whether the end
        // countdown advances.
        EndIt = 0;
        timer += 0.3f * Time.deltaTime;
        ParticleEmitter em = (ParticleEmitter)GetComponent(typeof(ParticleEmitter));
        // Damage repeats on every frame the emitter is still shrinking. A starting maxSize of 11
        // gives ten frames of damage, at sizes 11 down to 2.
        if (em.maxSize > 1)
        {
            if (em.maxSize - 1 > 0)
            {
                em.maxSize = em.maxSize - 1;
            }
            if (em.minSize - 1 > 0)
            {
                em.minSize = em.minSize - 1;
            }
            Collider[] hitColliders = Physics.OverlapSphere(transform.position, 150);
            if (hitColliders.Length > 0)
            {
                for (int j = 0; j < hitColliders.Length; j++)
                {
                    Collider hit = hitColliders[j];
                    if (hit.tag == "enemyShip")
                    {
                        hit.gameObject.SendMessage("TakeDamage", 150);
                    }
                }
            }
        }
        else
        {
            EndIt = 1;
        }

        if (EndIt == 1)
        {
            // time_to_end grows at 0.3 per second, so reaching 0.6 takes 2 seconds after shrinking
            // stops.
            time_to_end += 0.3f * Time.deltaTime;
            if (time_to_end >= 0.6f)
            {
                Destroy(gameObject);
            }
        }
    }
}
