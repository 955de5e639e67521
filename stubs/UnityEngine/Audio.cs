// Stand-in for Unity's engine API: AudioClip and AudioSource. They hold what is playing and play no sound.
using System;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }

		public float volume { get; set; } = 1;

		public bool loop { get; set; }

		// True from Play until Stop (clips have no length here).
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}
}
