// Stand-in for the Unity engine's physics, without a simulation: colliders, bodies with a velocity
// that an explosion changes, and the sphere query. The host tells a car when it enters a trigger.
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode
    {
        Impulse
    }

    public class Collider : Component
    {
        public Rigidbody attachedRigidbody => GetComponent<Rigidbody>();
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
        public Vector3 velocity;

        /// <summary>
        /// Pushes a body inside the radius away from the explosion, less with distance, the centre
        /// taken upwardsModifier below the explosion; an impulse on a body of mass 1.
        /// </summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode)
        {
            float distance = (transform.position - explosionPosition).magnitude;
            if (isKinematic || distance > explosionRadius)
                return;
            var direction = (transform.position - (explosionPosition - Vector3.up * upwardsModifier)).normalized;
            velocity += direction * (explosionForce * (1 - distance / explosionRadius));
        }
    }

    public static class Physics
    {
        /// <summary>The colliders of shown objects within the radius of the position.</summary>
        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            return Engine.Live.Where(o => o.activeInHierarchy)
                .SelectMany(o => o.components.OfType<Collider>())
                .Where(c => (c.transform.position - position).magnitude <= radius)
                .ToArray();
        }
    }
}
