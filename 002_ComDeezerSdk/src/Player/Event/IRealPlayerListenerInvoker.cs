/*
 * Bridges the two-callback real-player listener interface between Java and managed code. Managed
 * callers go through OnRealPlayerError and OnRealPlayerProgressUpdate. Each resolves its own
 * method ID on first use against the class reference that the constructor pins and Dispose frees.
 * Java calls on a managed implementation enter through the static n_ methods, which look up the
 * managed peer and forward the arguments. The error path also wraps the Java exception reference
 * as a Java.Lang.Exception.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {

	[global::Android.Runtime.Register ("com/deezer/sdk/player/event/RealPlayerListener", DoNotGenerateAcw=true)]
	internal class IRealPlayerListenerInvoker : global::Java.Lang.Object, IRealPlayerListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/event/RealPlayerListener");

		IntPtr class_ref;

		public static IRealPlayerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRealPlayerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.event.RealPlayerListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a second Dispose from deleting the same global
		/// reference twice. base.Dispose still runs last to release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRealPlayerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRealPlayerListenerInvoker); }
		}

		/// <summary>
		/// Filled by its handler getter on first request and reused after that, so Java instances
		/// share one delegate.
		/// </summary>
		static Delegate cb_onRealPlayerError_Ljava_lang_Exception_J;
#pragma warning disable 0169
		static Delegate GetOnRealPlayerError_Ljava_lang_Exception_JHandler ()
		{
			if (cb_onRealPlayerError_Ljava_lang_Exception_J == null)
				cb_onRealPlayerError_Ljava_lang_Exception_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_OnRealPlayerError_Ljava_lang_Exception_J);
			return cb_onRealPlayerError_Ljava_lang_Exception_J;
		}

		static void n_OnRealPlayerError_Ljava_lang_Exception_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			IRealPlayerListener __this = global::Java.Lang.Object.GetObject<IRealPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership of the caller's reference. The second argument, a
			// long, is passed through unchanged.
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRealPlayerError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onRealPlayerError_Ljava_lang_Exception_J;
		public unsafe void OnRealPlayerError (global::Java.Lang.Exception p0, long p1)
		{
			if (id_onRealPlayerError_Ljava_lang_Exception_J == IntPtr.Zero)
				id_onRealPlayerError_Ljava_lang_Exception_J = JNIEnv.GetMethodID (class_ref, "onRealPlayerError", "(Ljava/lang/Exception;J)V");
			// Each argument goes in its own JValue in declaration order: the exception object,
			// then the long, matching the signature string.
			JNIEnv.CallVoidMethod (Handle, id_onRealPlayerError_Ljava_lang_Exception_J, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onRealPlayerProgressUpdate_J;
#pragma warning disable 0169
		static Delegate GetOnRealPlayerProgressUpdate_JHandler ()
		{
			if (cb_onRealPlayerProgressUpdate_J == null)
				cb_onRealPlayerProgressUpdate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnRealPlayerProgressUpdate_J);
			return cb_onRealPlayerProgressUpdate_J;
		}

		static void n_OnRealPlayerProgressUpdate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			IRealPlayerListener __this = global::Java.Lang.Object.GetObject<IRealPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRealPlayerProgressUpdate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, not per type, because it is looked up on this object's own class,
		/// which can differ between listener instances.
		/// </summary>
		IntPtr id_onRealPlayerProgressUpdate_J;
		public unsafe void OnRealPlayerProgressUpdate (long p0)
		{
			if (id_onRealPlayerProgressUpdate_J == IntPtr.Zero)
				id_onRealPlayerProgressUpdate_J = JNIEnv.GetMethodID (class_ref, "onRealPlayerProgressUpdate", "(J)V");
			JNIEnv.CallVoidMethod (Handle, id_onRealPlayerProgressUpdate_J, new JValue (p0));
		}
	}
}
