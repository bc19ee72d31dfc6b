/*
 * Makes a light flicker and wobble with Perlin noise until Extinguish stops it. A Light component
 * must be on the same object.
 */
using System;
using UnityEngine;

namespace UnityStandardAssets.Effects
{
	public class FireLight : MonoBehaviour
    {
        private bool m_Burning = true;


        private float m_Rnd;
        private Light m_Light;

        private void Start()
        {
            // This offset lies in 0 to 100, so that several fires sample different parts of the
            // noise and do not flicker in step.
            m_Rnd = UnityEngine.Random.value*100;
            m_Light = GetComponent<Light>();
        }


        private void Update()
        {
            if (m_Burning) {
                
                // PerlinNoise returns roughly 0 to 1, so the intensity stays near 0 to 2.
                m_Light.intensity = 2f * Mathf.PerlinNoise (m_Rnd + Time.time, m_Rnd + 1f + Time.time * 1f);
                var offsetScale = 1f;
                // Each axis is centred on zero by subtracting 0.5. The time factor of 2 makes the
                // wobble change twice as fast as the brightness.
                var x = Mathf.PerlinNoise (m_Rnd + Time.time * 2f, m_Rnd + 1f + Time.time * 2f) - .5f;
                var y = Mathf.PerlinNoise (m_Rnd + 2f + Time.time * 2f, m_Rnd + 3f + Time.time * 2f) - .5f;
                var z = Mathf.PerlinNoise (m_Rnd + 4f + Time.time * 2f, m_Rnd + 5f + Time.time * 2f) - .5f;
                // The light moves around one unit above its parent, by up to about half a unit on
                // each axis.
                transform.localPosition = Vector3.up + new Vector3 (x, y, z) * offsetScale;
            }
        }


        public void Extinguish()
        {
            m_Burning = false;
            // After this the light keeps the last position it was given.
            m_Light.enabled = false;
        }
    }
}
