/*
 * Declares the managed form of the Java LocationListener interface and its invoker, which lets
 * managed code call onLocationChanged on a Java listener object. The interface's Register
 * attributes name the invoker type and the GetOnLocationChanged_Landroid_location_Location_Handler
 * connector. That connector supplies the delegate through which Java reaches a managed
 * implementation via n_OnLocationChanged_Landroid_location_Location_. The invoker checks handles
 * against the Java interface, keeps a global reference to each object's class, and caches the
 * method ID after its first lookup.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Location {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.location']/interface[@name='LocationListener']"
	[Register ("com/google/android/gms/location/LocationListener", "", "Android.Gms.Location.ILocationListenerInvoker")]
	public partial interface ILocationListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location']/interface[@name='LocationListener']/method[@name='onLocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Android.Gms.Location.ILocationListenerInvoker, AndroidGmsLocation")]
		void OnLocationChanged (global::Android.Locations.Location p0);
	}

	[global::Android.Runtime.Register ("com/google/android/gms/location/LocationListener", DoNotGenerateAcw=true)]
	internal class ILocationListenerInvoker : global::Java.Lang.Object, ILocationListener {

		/// <summary>
		/// Looked up once for the type; used only in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/location/LocationListener");

		IntPtr class_ref;

		public static ILocationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILocationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.location.LocationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the object's class as a global reference so later GetMethodID calls have a valid
		/// class, and frees the local reference right away.
		/// </summary>
		public ILocationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILocationListenerInvoker); }
		}

		static Delegate cb_onLocationChanged_Landroid_location_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every call after the first, so Java is handed one shared
		/// wrapper around the static callback.
		/// </summary>
		static Delegate GetOnLocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onLocationChanged_Landroid_location_Location_ == null)
				cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationChanged_Landroid_location_Location_);
			return cb_onLocationChanged_Landroid_location_Location_;
		}

		/// <summary>
		/// The Location argument is wrapped without taking ownership, since the Java caller still
		/// holds that reference.
		/// </summary>
		static void n_OnLocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILocationListener __this = global::Java.Lang.Object.GetObject<ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLocationChanged_Landroid_location_Location_;
		/// <summary>
		/// The descriptor (Landroid/location/Location;)V takes one Location and returns nothing;
		/// the JValue passes the Location's Java handle.
		/// </summary>
		public unsafe void OnLocationChanged (global::Android.Locations.Location p0)
		{
			if (id_onLocationChanged_Landroid_location_Location_ == IntPtr.Zero)
				id_onLocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onLocationChanged", "(Landroid/location/Location;)V");
			JNIEnv.CallVoidMethod (Handle, id_onLocationChanged_Landroid_location_Location_, new JValue (p0));
		}
	}
}
