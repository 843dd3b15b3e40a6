/*
 * Relays location updates from a Java listener object to a .NET event: the constructor creates the
 * Java peer and stores the sender, and each update raises Handler with that sender and the
 * location wrapped in LocationEventArgs.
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
	[Register ("mono/com/google/android/gms/location/LocationListenerImplementor")]
	internal sealed class ILocationListenerImplementor : Java.Lang.Object, ILocationListener {

		object sender;
		public ILocationListenerImplementor (object sender)
			: base (JNIEnv.CreateInstance ("mono/com/google/android/gms/location/LocationListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		public EventHandler<LocationEventArgs> Handler;

		public void OnLocationChanged (Android.Locations.Location p0)
		{
			// Reading Handler once into a local keeps the null check and the call on the same
			// delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new LocationEventArgs (p0));
		}
		internal static bool __IsEmpty (ILocationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
