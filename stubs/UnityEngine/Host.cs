// Stand-in for the Unity engine: the host side, the stand-in's own. No scene files exist, so the
// program that starts the game builds each scene's objects, then runs frames here: Awake, Start,
// FixedUpdate once per physics step, the tapped object's OnMouseDown, Update, LateUpdate, due
// Invokes, then destruction. A trigger contact is SendMessage ("OnTriggerEnter2D", otherCollider).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal static readonly List<GameObject> scene = new List<GameObject> ();
		static readonly List<(MonoBehaviour behaviour, string method, double due)> invokes = new List<(MonoBehaviour, string, double)> ();
		static readonly List<(Object target, double due)> destructions = new List<(Object, double)> ();
		internal static double time;
		internal static bool mouseDown;
		static bool click;
		static GameObject tapped;

		/// <summary>
		/// Runs the given number of frames, each with the given number of physics steps: none when
		/// frames come faster than the physics rate, several when they come slower.
		/// </summary>
		public static void Frame (int count = 1, int physicsSteps = 1)
		{
			for (int i = 0; i < count; i++) {
				RunFrame (physicsSteps);
			}
		}

		/// <summary>
		/// Holds the left mouse button down for the next frame; a tapped object gets OnMouseDown in
		/// that frame, after FixedUpdate and before Update.
		/// </summary>
		public static void Click (GameObject tapped = null)
		{
			click = true;
			Host.tapped = tapped;
		}

		/// <summary>A prefab: an object kept out of the scene, only copied by Instantiate.</summary>
		public static GameObject Prefab (string name)
		{
			return new GameObject (name, false);
		}

		/// <summary>
		/// Fills each public field of the component still left empty with a blank placeholder, as
		/// a scene file would: an inactive object, an object holding the component type, a sprite
		/// or a one-second clip. Fields holding scripts and arrays are left to the caller.
		/// </summary>
		public static void Wire (Component component)
		{
			foreach (FieldInfo f in component.GetType ().GetFields ()) {
				Type t = f.FieldType;
				if (f.IsStatic || f.GetValue (component) != null || typeof (MonoBehaviour).IsAssignableFrom (t)) {
					continue;
				}
				GameObject go = null;
				if (t == typeof (GameObject) || typeof (Component).IsAssignableFrom (t)) {
					go = new GameObject (f.Name);
					go.transform.parent = component.transform;
					go.SetActive (t != typeof (GameObject));
				}
				if (t == typeof (GameObject)) {
					f.SetValue (component, go);
				} else if (t == typeof (Transform)) {
					f.SetValue (component, go.transform);
				} else if (typeof (Component).IsAssignableFrom (t)) {
					f.SetValue (component, typeof (GameObject).GetMethod ("AddComponent").MakeGenericMethod (t).Invoke (go, null));
				} else if (t == typeof (Sprite)) {
					f.SetValue (component, new Sprite { name = f.Name });
				} else if (t == typeof (AudioClip)) {
					f.SetValue (component, AudioClip.Create (f.Name, 44100, 1, 44100, false));
				}
			}
		}

		/// <summary>Destroys every object, kept ones too, and drops pending calls.</summary>
		public static void Reset ()
		{
			foreach (GameObject go in scene.ToArray ()) {
				DestroyNow (go);
			}
			invokes.Clear ();
			destructions.Clear ();
			click = false;
			tapped = null;
		}

		static void RunFrame (int physicsSteps)
		{
			mouseDown = click;
			click = false;
			time += Time.deltaTime;
			foreach (MonoBehaviour b in Behaviours ()) {
				Awaken (b);
			}
			foreach (MonoBehaviour b in Behaviours ()) {
				if (Live (b) && b.awoken && !b.started) {
					b.started = true;
					Call (b, "Start");
				}
			}
			foreach (string method in Enumerable.Repeat ("FixedUpdate", physicsSteps).Concat (new [] { "Update", "LateUpdate" })) {
				if (method == "Update" && tapped) {
					tapped.SendMessage ("OnMouseDown");
				}
				foreach (MonoBehaviour b in Behaviours ()) {
					if (Live (b) && b.started) {
						Call (b, method);
					}
				}
			}
			foreach (var pending in invokes.FindAll (p => Due (p.due))) {
				invokes.Remove (pending);
				if (pending.behaviour) {
					Call (pending.behaviour, pending.method);
				}
			}
			foreach (var pending in destructions.FindAll (d => Due (d.due))) {
				destructions.Remove (pending);
				DestroyNow (pending.target);
			}
			mouseDown = false;
			tapped = null;
		}

		static bool Due (double due)
		{
			return due <= time + 0.0001;
		}

		static List<MonoBehaviour> Behaviours ()
		{
			List<MonoBehaviour> all = new List<MonoBehaviour> ();
			foreach (GameObject go in scene.ToArray ()) {
				foreach (Component c in go.components) {
					if (c is MonoBehaviour b) {
						all.Add (b);
					}
				}
			}
			return all;
		}

		static bool Live (MonoBehaviour b)
		{
			return b && b.gameObject.activeInHierarchy;
		}

		static void Awaken (MonoBehaviour b)
		{
			if (Live (b) && !b.awoken) {
				b.awoken = true;
				Call (b, "Awake");
			}
		}

		static void Call (MonoBehaviour b, string method)
		{
			MethodInfo m = b.GetType ().GetMethod (method, Methods, null, Type.EmptyTypes, null);
			m?.Invoke (b, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		internal static void Schedule (MonoBehaviour b, string method, float delay)
		{
			invokes.Add ((b, method, time + delay));
		}

		internal static void Destroy (Object target, float delay)
		{
			destructions.Add ((target, time + delay));
		}

		internal static void LoadLevel ()
		{
			foreach (GameObject go in scene.ToArray ()) {
				if (go.transform.parent == null && !go.kept) {
					Destroy (go, 0);
				}
			}
		}

		static void DestroyNow (Object target)
		{
			target.destroyed = true;
			if (target is GameObject go) {
				scene.Remove (go);
				go.transform.parent = null;
				foreach (Component c in go.components) {
					c.destroyed = true;
				}
				foreach (Transform child in go.transform.children.ToArray ()) {
					DestroyNow (child.gameObject);
				}
			} else if (target is Component c) {
				c.gameObject.components.Remove (c);
			}
		}

		// Copies the object with its components, their fields and its children into the scene;
		// references inside the copied tree point at the copies. The copy is woken at once.
		internal static GameObject Instantiate (GameObject original, Vector3 position)
		{
			Dictionary<Object, Object> copies = new Dictionary<Object, Object> ();
			GameObject copy = Copy (original, position - original.transform.position, copies);
			copy.name = original.name + "(Clone)";
			foreach (Object c in copies.Values) {
				if (c is MonoBehaviour b) {
					for (Type t = b.GetType (); t != typeof (MonoBehaviour); t = t.BaseType) {
						foreach (FieldInfo f in t.GetFields (Methods | BindingFlags.DeclaredOnly)) {
							if (f.GetValue (b) is Object o && copies.ContainsKey (o)) {
								f.SetValue (b, copies [o]);
							}
						}
					}
				}
			}
			foreach (Object c in copies.Values) {
				if (c is MonoBehaviour b) {
					Awaken (b);
				}
			}
			return copy;
		}

		static GameObject Copy (GameObject original, Vector3 offset, Dictionary<Object, Object> copies)
		{
			GameObject copy = new GameObject (original.name);
			copy.tag = original.tag;
			copy.layer = original.layer;
			copy.SetActive (original.activeSelf);
			copy.transform.position = original.transform.position + offset;
			copies [original] = copy;
			copies [original.transform] = copy.transform;
			foreach (Component c in original.components.GetRange (1, original.components.Count - 1)) {
				Component clone = (Component)c.Copy ();
				clone.gameObject = copy;
				if (clone is MonoBehaviour b) {
					b.awoken = b.started = false;
				}
				copy.components.Add (clone);
				copies [c] = clone;
			}
			foreach (Transform child in original.transform.children) {
				Copy (child.gameObject, offset, copies).transform.parent = copy.transform;
			}
			return copy;
		}
	}
}
