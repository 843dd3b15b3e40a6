/*
 * Checks that location fixes called into the Java side of a .NET ILocationListener reach its
 * managed OnLocationChanged, in order.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Location;
using Android.Locations;
using Android.Runtime;
using Xunit;

namespace Bindings.Tests {

	public class LocationTests {

		class Recorder : Java.Lang.Object, ILocationListener {
			public readonly List<(double, double)> Fixes = new List<(double, double)> ();
			public void OnLocationChanged (Location p0) => Fixes.Add ((p0.Latitude, p0.Longitude));
		}

		// The location hardware's part: Java calls onLocationChanged on the listener it was handed.
		static void HandFix (ILocationListener listener, double latitude, double longitude)
		{
			var fix = new Location ("gps") { Latitude = latitude, Longitude = longitude };
			// Calls the Java interface method by JNI on the listener's Java handle, so the call
			// takes the same path as one from Java rather than a direct managed call; the
			// descriptor means one Location argument and a void return.
			IntPtr listenerClass = JNIEnv.FindClass ("com/google/android/gms/location/LocationListener");
			IntPtr onLocationChanged = JNIEnv.GetMethodID (listenerClass, "onLocationChanged", "(Landroid/location/Location;)V");
			JNIEnv.CallVoidMethod (listener.Handle, onLocationChanged, new JValue (fix));
		}

		[Fact]
		public void FixesHandedToTheJavaSideReachTheDotNetListenerInOrder ()
		{
			var listener = new Recorder ();
			HandFix (listener, 48.8584, 2.2945);
			HandFix (listener, -33.8568, 151.2153);
			Assert.Equal (new [] { (48.8584, 2.2945), (-33.8568, 151.2153) }, listener.Fixes);
		}
	}
}
