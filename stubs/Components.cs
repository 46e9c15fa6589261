// Stand-in for the Unity engine's components: not the engine, only what the scripts, the example
// and the tests call.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject;

        /// <summary>The AudioSource on the same object.</summary>
        public AudioSource audio
        {
            get { return gameObject.GetComponent<AudioSource>(); }
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Collider : Component
    {
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation = Quaternion.Euler(0, 0, 0);
    }

    public class AudioClip : Object
    {
    }

    /// <summary>Plays nothing: PlayOneShot writes a line naming the clip, so a run shows the sound.</summary>
    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1;

        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("(sound) " + clip.name);
        }
    }
}
