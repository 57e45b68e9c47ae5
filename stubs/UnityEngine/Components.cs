// Stand-in for the Unity engine: the components and assets the game's scripts use. They hold
// their values; nothing is drawn, played or simulated.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; private set; }

		public static AudioClip Create (string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, length = (float)lengthSamples / frequency };
		}
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position, float volume)
		{
		}
	}

	public class Sprite : Object
	{
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Animator : Component
	{
		public void SetFloat (string name, float value)
		{
		}

		public void SetBool (string name, bool value)
		{
		}
	}

	public class Camera : Component
	{
		// The camera of the active object tagged MainCamera.
		public static Camera main {
			get {
				GameObject go = Host.scene.Find (o => o.tag == "MainCamera" && o.activeInHierarchy && o.GetComponent<Camera> ());
				return go?.GetComponent<Camera> ();
			}
		}
	}

	public class Collider2D : Component
	{
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public static class Physics2D
	{
		// An active collider on a layer of the mask whose object lies within the radius.
		public static Collider2D OverlapCircle (Vector2 point, float radius, int layerMask)
		{
			foreach (GameObject go in Host.scene) {
				Vector3 p = go.transform.position;
				Collider2D c = go.GetComponent<Collider2D> ();
				if (c && go.activeInHierarchy && (layerMask & (1 << go.layer)) != 0
				    && (p.x - point.x) * (p.x - point.x) + (p.y - point.y) * (p.y - point.y) <= radius * radius) {
					return c;
				}
			}
			return null;
		}
	}
}

namespace UnityEngine.UI
{
	public class Slider : Component
	{
		float current;
		float maximum = 1;

		public float maxValue {
			get { return maximum; }
			set {
				maximum = value;
				this.value = current;
			}
		}

		// Kept within 0 and maxValue.
		public float value {
			get { return current; }
			set { current = System.Math.Clamp (value, 0, maximum); }
		}
	}
}

namespace UnityEngine.SceneManagement
{
	// Named by a script's using line only.
	public static class SceneManager
	{
	}
}
