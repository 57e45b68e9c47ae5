/*
 * Event data holding the message from a failed ad load.
 */
using System;

namespace GoogleMobileAds.Api {
	public class AdFailedToLoadEventArgs: EventArgs {
		public string Message {
			get;set;
		}
	}
}
