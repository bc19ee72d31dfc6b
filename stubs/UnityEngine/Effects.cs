// Stand-in for the Unity engine's particle systems, lights and audio: the settings the effects
// scripts change, with no rendering or sound.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool enableEmission = true;
        public float startSize = 1;
        public float startSpeed = 1;
        public float startLifetime = 1;
        public bool isPlaying;

        /// <summary>Removes the particles alive; this stand-in makes none, so there is nothing to remove.</summary>
        public void Clear()
        {
        }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Light : Behaviour
    {
        public float intensity = 1;
    }

    public class AudioClip : Object
    {
        /// <summary>Host hook: a clip stands for a sound asset by its name.</summary>
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Behaviour
    {
        public bool mute;
        public AudioClip clip;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }
}
