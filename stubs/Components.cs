// Stand-in for the Unity engine's components (UnityEngine), not Unity: renderers, animations and
// audio that record what they are told to do. Only the members the game calls.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		public string sortingLayerName = "";
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Animation : Behaviour
	{
		public string played;
		public bool isPlaying;
		public bool Play(string animation) { played = animation; isPlaying = true; return true; }
		public void Stop() { isPlaying = false; }
	}

	public class Animator : Behaviour
	{
		public string played;
		public void Play(string stateName) { played = stateName; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip, lastOneShot;
		public bool mute, loop, isPlaying;
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip) { lastOneShot = clip; }
	}

	public class ParticleSystem : Component { }

	public class ParticleEmitter : Component
	{
		public bool emit = true;
	}

	public class Canvas : Behaviour { }
}
