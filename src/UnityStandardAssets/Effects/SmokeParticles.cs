using UnityEngine;

namespace UnityStandardAssets.Effects
{
	public class SmokeParticles : MonoBehaviour
	{
		public AudioClip[] extinguishSounds;      // An array of sounds that are played when the smoke is created.


		/// <summary>
		/// Random.Range on ints excludes its maximum, so every clip can be picked. An empty array
		/// throws.
		/// </summary>
		private void Start ()
		{
			// Select a random index for the sound to be played and assign its value to the Audio Source's clip.
			GetComponent<AudioSource>().clip = extinguishSounds[UnityEngine.Random.Range (0, extinguishSounds.Length)];
			// Play the sound assigned above.
			GetComponent<AudioSource>().Play ();
			
		}
	}
}
