// Stand-in for the Unity engine: vectors, randomness, time, input, application and log. Only what
// the game's scripts call; no rendering, sound or physics simulation.
using System;
using System.IO;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 left {
			get { return new Vector3 (-1, 0, 0); }
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		public static implicit operator Vector2 (Vector3 v)
		{
			return new Vector2 (v.x, v.y);
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity {
			get { return new Quaternion (); }
		}
	}

	public struct LayerMask
	{
		public int value;

		public static implicit operator int (LayerMask mask)
		{
			return mask.value;
		}

		public static implicit operator LayerMask (int value)
		{
			return new LayerMask { value = value };
		}
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random ();

		// The maximum is excluded.
		public static int Range (int min, int max)
		{
			return min < max ? generator.Next (min, max) : min;
		}

		// Both ends are included.
		public static float Range (float min, float max)
		{
			return min + (max - min) * (generator.Next (0, (1 << 24) + 1) / (float)(1 << 24));
		}
	}

	public static class Time
	{
		// Every frame that Host runs stands for this many seconds.
		public static float deltaTime {
			get { return 0.02f; }
		}
	}

	public static class Input
	{
		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && Host.mouseDown;
		}
	}

	public static class Application
	{
		// The setting PERSISTENT_DATA_PATH names the folder; without it, persistentData in the
		// working directory.
		public static string persistentDataPath {
			get {
				string path = Environment.GetEnvironmentVariable ("PERSISTENT_DATA_PATH");
				path = Path.GetFullPath (string.IsNullOrEmpty (path) ? "persistentData" : path);
				Directory.CreateDirectory (path);
				return path;
			}
		}

		public static string loadedLevelName { get; private set; }

		// No scene files exist: the name is recorded and every object not kept is destroyed at
		// the end of the frame; the host builds the next scene's objects.
		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
			Host.LoadLevel ();
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}
}
