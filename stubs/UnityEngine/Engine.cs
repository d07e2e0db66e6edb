// Stand-in for Unity's Random, Time, Resources and the asset types that Resources.Load returns.
// Resources.Load reads the game's Resources folder as copied beside the program.
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Random
	{
		static readonly System.Random rng = new System.Random();

		// The upper bound is exclusive; when it is not above the lower one, the lower one is returned.
		public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
	}

	public static class Time
	{
		// Seconds since the last frame; the host sets it before each Update.
		public static float deltaTime { get; set; }
	}

	public class Sprite : Object { }

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}

	public static class Resources
	{
		// A path without its extension, as in Unity; null when no such file exists.
		public static T Load<T>(string path) where T : Object
		{
			string full = Path.Combine(System.AppContext.BaseDirectory, "Resources", path);
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			string file = Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileName(full));
			if (file == null) return null;
			Object asset = typeof(T) == typeof(TextAsset) ? new TextAsset { text = File.ReadAllText(file) } : new Sprite();
			return asset as T;
		}
	}
}
