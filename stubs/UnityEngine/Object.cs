// Stand-in for the Unity engine: objects, components and scripts. It is not the engine; it holds
// only what the game's scripts call, and Host runs them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		// A destroyed object counts as null, as in the engine.
		public static implicit operator bool (Object o)
		{
			return !ReferenceEquals (o, null) && !o.destroyed;
		}

		public static bool operator == (Object a, Object b)
		{
			if (!a || !b) {
				return !a && !b;
			}
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			// Rotation is ignored here and in the generic overload, and a Component original
			// throws InvalidCastException in this stub; Unity applies the rotation and clones the
			// component's whole object.
			return Host.Instantiate ((GameObject)original, position);
		}

		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)(Object)Host.Instantiate ((GameObject)(Object)original, position);
		}

		public static void Destroy (Object obj, float t = 0)
		{
			if (obj) {
				Host.Destroy (obj, t);
			}
		}

		public static void DestroyObject (Object obj)
		{
			Destroy (obj);
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}

		internal Object Copy ()
		{
			return (Object)MemberwiseClone ();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept;
		public string tag = "Untagged";
		public int layer;

		public GameObject (string name) : this (name, true)
		{
		}

		internal GameObject (string name, bool inScene)
		{
			this.name = name;
			components.Add (new Transform { gameObject = this });
			if (inScene) {
				Host.scene.Add (this);
			}
		}

		public Transform transform {
			get { return (Transform)components [0]; }
		}

		public bool activeSelf { get; private set; } = true;

		internal bool activeInHierarchy {
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			// In this stub only the flag changes; Unity also calls OnEnable or OnDisable on the
			// object's scripts.
			activeSelf = value;
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in components) {
				if (!c.destroyed && c is T found) {
					return found;
				}
			}
			return default (T);
		}

		public T AddComponent<T> () where T : Component
		{
			T c = (T)Activator.CreateInstance (typeof (T), true);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		// Calls the named method, public or private, on every script of an active object; a
		// method with no parameter is called without the value.
		public void SendMessage (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			if (activeInHierarchy) {
				foreach (Component c in components.ToArray ()) {
					MethodInfo m = c is MonoBehaviour && !c.destroyed ? c.GetType ().GetMethod (methodName, Host.Methods) : null;
					if (m != null) {
						received = true;
						m.Invoke (c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 0 ? null : new [] { value }, null);
					}
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.Log ("SendMessage " + methodName + " has no receiver on " + name);
			}
		}

		public static GameObject Find (string name)
		{
			return Host.scene.Find (go => go.name == name && go.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}

		// As in the engine, a destroyed object can no longer be used.
		public void SendMessage (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			if (destroyed) {
				throw new MissingReferenceException ("The " + GetType ().Name + " of " + gameObject.name + " has been destroyed");
			}
			gameObject.SendMessage (methodName, value, options);
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform> ();
		Transform parentTransform;

		/// <summary>
		/// In this stub the position does not move with the parent, unlike Unity, where it is in
		/// world space and follows the parent.
		/// </summary>
		public Vector3 position { get; set; }

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove (this);
				parentTransform = value;
				value?.children.Add (this);
			}
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken;
		internal bool started;

		public void Invoke (string methodName, float time)
		{
			Host.Schedule (this, methodName, time);
		}
	}

	public class MissingReferenceException : Exception
	{
		public MissingReferenceException (string message) : base (message)
		{
		}
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}
}
