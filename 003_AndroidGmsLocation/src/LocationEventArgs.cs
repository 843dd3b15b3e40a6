/*
 * Carries one Android location as event data, exposed read-only through P0, for handlers raised
 * when a location update arrives.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Locations;

using Android.Gms.Location;
using Java.Interop;

namespace Android.Gms.Location {
	public class LocationEventArgs : EventArgs {
		public LocationEventArgs (Android.Locations.Location p0)
		{
			this.p0 = p0;
		}
	
		Android.Locations.Location p0;
		public Android.Locations.Location P0 {
			get { return p0; }
		}
	}
}
