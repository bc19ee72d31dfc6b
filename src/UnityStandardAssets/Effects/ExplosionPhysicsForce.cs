/*
 * Pushes nearby rigidbodies away from an explosion, scaled by the ParticleSystemMultiplier on the
 * same object. The work happens once, one frame after spawn.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace UnityStandardAssets.Effects
{
	public class ExplosionPhysicsForce : MonoBehaviour
	{
        public float explosionForce = 4f;

        private IEnumerator Start()
        {
            // wait one frame because some explosions instantiate debris which should then
            // be pushed by physics force
            yield return null;

            var multiplier = GetComponent<ParticleSystemMultiplier>().multiplier;
            // For example, a multiplier of 2 gives radius 20, force 8 and an upward modifier of 2.
            var r = 10 * multiplier;
            var cols = Physics.OverlapSphere(transform.position, r);
            // One rigidbody can own several colliders. The list keeps each body once, so it gets a
            // single impulse rather than one per collider.
            var rigidbodies = new List<Rigidbody>();
            foreach (var col in cols)
            {
                if (col.attachedRigidbody != null && !rigidbodies.Contains(col.attachedRigidbody))
                {
                    rigidbodies.Add(col.attachedRigidbody);
                }
            }
            foreach (var rb in rigidbodies)
            {
                rb.AddExplosionForce(explosionForce*multiplier, transform.position, r, 1*multiplier, ForceMode.Impulse);
            }
        }
    }
}
