// Stand-in for the Unity engine, which is not rebuilt: only the members the scripts call,
// so that they build and run; the start in Program.cs does the engine's part.
namespace UnityEngine
{
	public class MonoBehaviour
	{
		// Calls the script's own method, private or not, as the engine calls Start and Update.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class ParticleSystem
	{
		public bool enableEmission;
	}

	public class AudioSource
	{
		public float volume { get; set => field = System.Math.Clamp(value, 0f, 1f); }

		// Nothing to play here.
		public void Play() {}
	}

	// Set by the host each frame.
	public static class Time
	{
		public static float time;
		public static float deltaTime;
	}

	public static class Random
	{
		private static readonly System.Random random = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}
}
