/*
 * Declares a Java player-error listener interface for C# and an invoker that wraps Java
 * implementations of it. The invoker rejects handles of other types in Validate and holds a global
 * reference to the object's runtime class until disposed. It calls onPlayerError through a method
 * ID looked up on first use. Calls from Java enter through the static
 * n_OnPlayerError_Ljava_lang_Exception_J, which wraps the receiver and exception handles without
 * taking ownership and forwards them with the long argument.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {

	/// <summary>
	/// <para>A client implementing this interface can receive errors from <c>com.deezer.sdk.player.event.OnPlayerErrorListener</c></para>
	/// </summary>
	/// <remarks>
	/// <format type="text/html"><a href="http://developers.deezer.com/android/sdk" target="_blank">[Android Lib JavaDoc: com.deezer.sdk.player.event.OnPlayerErrorListener]</a></format>
	/// </remarks>
	partial interface IOnPlayerErrorListener : IJavaObject {
	}
	
	[global::Android.Runtime.Register ("com/deezer/sdk/player/event/OnPlayerErrorListener", DoNotGenerateAcw=true)]
	internal class IOnPlayerErrorListenerInvoker : global::Java.Lang.Object, IOnPlayerErrorListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/event/OnPlayerErrorListener");

		IntPtr class_ref;

		/// <summary>
		/// Maps a handle to its managed wrapper, with transfer deciding whether the wrapper takes
		/// over the reference.
		/// </summary>
		public static IOnPlayerErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPlayerErrorListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.event.OnPlayerErrorListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference taken in the constructor; the zero check and reset keep a
		/// repeated Dispose from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnPlayerErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the runtime class as a local reference; the global copy
			// outlives this call, and the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnPlayerErrorListenerInvoker); }
		}

		static Delegate cb_onPlayerError_Ljava_lang_Exception_J;
#pragma warning disable 0169
		static Delegate GetOnPlayerError_Ljava_lang_Exception_JHandler ()
		{
			// Cached on first request; the Action takes a long as its last parameter to match the
			// Java long argument.
			if (cb_onPlayerError_Ljava_lang_Exception_J == null)
				cb_onPlayerError_Ljava_lang_Exception_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_OnPlayerError_Ljava_lang_Exception_J);
			return cb_onPlayerError_Ljava_lang_Exception_J;
		}

		static void n_OnPlayerError_Ljava_lang_Exception_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			IOnPlayerErrorListener __this = global::Java.Lang.Object.GetObject<IOnPlayerErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnPlayerError call resolves it against class_ref.
		/// </summary>
		IntPtr id_onPlayerError_Ljava_lang_Exception_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnPlayerErrorListener']/method[@name='onPlayerError' and count(parameter)=2 and parameter[1][@type='java.lang.Exception'] and parameter[2][@type='long']]"
		public unsafe void OnPlayerError (global::Java.Lang.Exception p0, long p1)
		{
			if (id_onPlayerError_Ljava_lang_Exception_J == IntPtr.Zero)
				id_onPlayerError_Ljava_lang_Exception_J = JNIEnv.GetMethodID (class_ref, "onPlayerError", "(Ljava/lang/Exception;J)V");
			// Descriptor (Ljava/lang/Exception;J)V: J is the JNI code for long, so p1 is passed as
			// a 64-bit integer.
			JNIEnv.CallVoidMethod  (Handle, id_onPlayerError_Ljava_lang_Exception_J, new JValue (p0), new JValue (p1));
		}

	}

}
