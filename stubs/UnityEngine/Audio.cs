// Stand-in for the Unity engine: sound is printed, not played
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public AudioClip clip;

        public void PlayOneShot(AudioClip clip)
        {
            if (AudioListener.volume != 0)
            {
                Console.WriteLine("♪ " + clip.name);
            }
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }
}
