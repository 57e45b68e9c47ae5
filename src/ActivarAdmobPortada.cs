/*
 * Shows the cover-screen AdMob banner as soon as this object wakes.
 */
using UnityEngine;

public class ActivarAdmobPortada : MonoBehaviour
{
	void Awake ()
	{
		AdmobScriptPortada.AdmobPortada.ShowBanner ();
	}
}
