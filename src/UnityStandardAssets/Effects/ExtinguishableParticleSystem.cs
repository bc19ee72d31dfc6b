using UnityEngine;

namespace UnityStandardAssets.Effects
{
	public class ExtinguishableParticleSystem : MonoBehaviour {
        public float multiplier = 1;
        private ParticleSystem[] m_Systems;


        private void Start ()
        {
            // Collected once at Start, including this object's own system, so systems added later
            // are not extinguished.
            m_Systems = GetComponentsInChildren<ParticleSystem>();
        }


        public void Extinguish()
        {
            // turns off the particle system so that it doesn't create any more particles,
            foreach (var system in m_Systems)
            {
                system.enableEmission = false;
            }
        }
    }
}
