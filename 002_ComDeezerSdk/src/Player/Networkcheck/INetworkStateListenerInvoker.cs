/*
 * Wraps any Java object that implements the Java NetworkStateListener interface, so managed code
 * can call its networkStateChanged method, and routes Java calls of that method to a managed
 * implementation. As in the other invokers, the constructor checks the handle and keeps a global
 * reference to its class for method-ID lookup.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Networkcheck {

	[global::Android.Runtime.Register ("com/deezer/sdk/player/networkcheck/NetworkStateListener", DoNotGenerateAcw=true)]
	internal class INetworkStateListenerInvoker : global::Java.Lang.Object, INetworkStateListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/networkcheck/NetworkStateListener");

		IntPtr class_ref;

		public static INetworkStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkStateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf against the interface class accepts any Java class that implements it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.networkcheck.NetworkStateListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once; the zeroed field stops a second Dispose from freeing it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INetworkStateListenerInvoker); }
		}

		static Delegate cb_networkStateChanged_Z;
#pragma warning disable 0169
		static Delegate GetNetworkStateChanged_ZHandler ()
		{
			if (cb_networkStateChanged_Z == null)
				cb_networkStateChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_NetworkStateChanged_Z);
			return cb_networkStateChanged_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a managed bool and is forwarded unchanged.
		/// </summary>
		static void n_NetworkStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			INetworkStateListener __this = global::Java.Lang.Object.GetObject<INetworkStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NetworkStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_networkStateChanged_Z;
		/// <summary>
		/// The descriptor (Z)V takes one boolean and returns nothing; for example,
		/// NetworkStateChanged(true) sends a Java true.
		/// </summary>
		public unsafe void NetworkStateChanged (bool p0)
		{
			if (id_networkStateChanged_Z == IntPtr.Zero)
				id_networkStateChanged_Z = JNIEnv.GetMethodID (class_ref, "networkStateChanged", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_networkStateChanged_Z, new JValue (p0));
		}
	}
}
