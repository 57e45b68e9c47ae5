using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's one message board. A component registers for a name, and each notification posted
/// under that name is sent to it by SendMessage, so the name must match a method of the observer.
/// The method may take the Notification or nothing; an observer without it is skipped.
/// </summary>
public class NotificationCenter
{
	private static NotificationCenter defaultCenter;
	private Dictionary<string, List<Component>> observadores = new Dictionary<string, List<Component>> ();

	public static NotificationCenter DefaultCenter ()
	{
		if (defaultCenter == null) {
			defaultCenter = new NotificationCenter ();
		}
		return defaultCenter;
	}

	public void AddObserver (Component observador, string nombre)
	{
		if (!observadores.ContainsKey (nombre)) {
			observadores [nombre] = new List<Component> ();
		}
		observadores [nombre].Add (observador);
	}

	public void PostNotification (Component emisor, string nombre)
	{
		PostNotification (emisor, nombre, null);
	}

	/// <summary>
	/// An observer whose object was destroyed since it registered, as when its scene was left,
	/// is dropped instead of called.
	/// </summary>
	public void PostNotification (Component emisor, string nombre, object data)
	{
		if (!observadores.ContainsKey (nombre)) {
			return;
		}
		Notification notificacion = new Notification (emisor, nombre, data);
		foreach (Component observador in observadores [nombre].ToArray ()) {
			if (observador == null) {
				observadores [nombre].Remove (observador);
			} else {
				observador.SendMessage (nombre, notificacion, SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
