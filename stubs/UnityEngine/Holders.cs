// Stand-in for the Unity engine's simple holders and services (the engine can't be had here): Renderer, Material,
// Light, AudioSource, AudioClip, Resources, Debug, Handheld. They keep what the scripts set; nothing is rendered
// or played.
namespace UnityEngine
{
	public class Material : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Renderer : Component
	{
		public Material material;
		public bool enabled = true;

		// Set by the engine each frame: in front of Camera.main and inside the screen. A new renderer starts invisible.
		public bool isVisible { get; internal set; }
	}

	public class Light : Behaviour
	{
		public Color color = Color.white;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip clip)
		{
		}
	}

	public static class Resources
	{
		// The prefab registered by Engine.Prefab under that name (case-insensitive), or null.
		public static Object Load(string path)
		{
			return Engine.FindPrefab(path);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			if (Engine.log != null)
				Engine.log(message == null ? "Null" : message.ToString());
		}
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
		}
	}
}
