/*
 * Lets managed code call a Java object that implements the progress listener interface, and lets
 * Java call a managed implementation of it. The constructor checks the handle against the
 * interface class, then pins the object's own runtime class as a global reference. ThresholdClass
 * and the lookup in OnPlayerProgress both use that reference, and Dispose releases it. The static
 * n_ callback goes the other way: it finds the managed peer behind a Java reference and forwards
 * the long argument to it.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {

	[global::Android.Runtime.Register ("com/deezer/sdk/player/event/OnPlayerProgressListener", DoNotGenerateAcw=true)]
	internal class IOnPlayerProgressListenerInvoker : global::Java.Lang.Object, IOnPlayerProgressListener {

		/// <summary>
		/// Interface class, looked up once per type and kept. Validate compares every incoming
		/// handle against it, and Dispose does not release it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/event/OnPlayerProgressListener");

		IntPtr class_ref;

		public static IOnPlayerProgressListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPlayerProgressListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base-constructor argument, so a handle of the wrong type throws
			// InvalidCastException before the base constructor sees it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.event.OnPlayerProgressListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnPlayerProgressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnPlayerProgressListenerInvoker); }
		}

		static Delegate cb_onPlayerProgress_J;
#pragma warning disable 0169
		static Delegate GetOnPlayerProgress_JHandler ()
		{
			if (cb_onPlayerProgress_J == null)
				cb_onPlayerProgress_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnPlayerProgress_J);
			return cb_onPlayerProgress_J;
		}

		static void n_OnPlayerProgress_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The caller's JNI reference is only borrowed, so DoNotTransfer leaves it alone while
			// the managed peer is found.
			IOnPlayerProgressListener __this = global::Java.Lang.Object.GetObject<IOnPlayerProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerProgress_J;
		public unsafe void OnPlayerProgress (long p0)
		{
			// The method ID is looked up against this object's concrete class on the first call
			// only, then reused.
			if (id_onPlayerProgress_J == IntPtr.Zero)
				id_onPlayerProgress_J = JNIEnv.GetMethodID (class_ref, "onPlayerProgress", "(J)V");
			JNIEnv.CallVoidMethod (Handle, id_onPlayerProgress_J, new JValue (p0));
		}
	}
}
