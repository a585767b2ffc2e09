// Stand-in for the Unity engine's Time (the engine can't be had here): the scaled clock that Engine.Frame advances.
namespace UnityEngine
{
	public static class Time
	{
		// Kept in double so that many small frame steps add up without drift; time is its float reading.
		internal static double now;

		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}
}
