/*
 * Declares the C# side of a Java buffer-error listener and an invoker that lets C# call a Java
 * object implementing it. The invoker checks the handle type at construction and keeps a global
 * reference to the object's runtime class until disposed. Outgoing calls use a method ID resolved
 * on first use. Incoming Java calls arrive through the static
 * n_OnBufferError_Ljava_lang_Exception_D, which wraps the raw arguments and forwards them to the
 * interface method.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {

	/// <summary>
	/// <para>A client implementing this interface can receive Deezer Android Player SDK <c>com.deezer.sdk.player.event.OnBufferErrorListener</c> error events during playback.</para>
	/// </summary>
	/// <remarks>
	/// <format type="text/html"><a href="http://developers.deezer.com/android/sdk" target="_blank">[Android Lib JavaDoc: com.deezer.sdk.player.event.OnBufferErrorListener]</a></format>
	/// </remarks>
	partial interface IOnBufferErrorListener : IJavaObject {
	}
	
	[global::Android.Runtime.Register ("com/deezer/sdk/player/event/OnBufferErrorListener", DoNotGenerateAcw=true)]
	internal class IOnBufferErrorListenerInvoker : global::Java.Lang.Object, IOnBufferErrorListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/event/OnBufferErrorListener");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a concrete
		/// implementation and not the interface; released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IOnBufferErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnBufferErrorListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, and throws InvalidCastException
		/// naming the actual Java class when the interface is not implemented.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.event.OnBufferErrorListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a second Dispose skip the global-reference
			// release.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnBufferErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid past this call; the local copy is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnBufferErrorListenerInvoker); }
		}

		static Delegate cb_onBufferError_Ljava_lang_Exception_D;
#pragma warning disable 0169
		static Delegate GetOnBufferError_Ljava_lang_Exception_DHandler ()
		{
			// The delegate is built once and kept in a static field, so later calls return the
			// same instance.
			if (cb_onBufferError_Ljava_lang_Exception_D == null)
				cb_onBufferError_Ljava_lang_Exception_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_OnBufferError_Ljava_lang_Exception_D);
			return cb_onBufferError_Ljava_lang_Exception_D;
		}

		static void n_OnBufferError_Ljava_lang_Exception_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			// DoNotTransfer: Java still owns native__this and native_p0, so the wrappers do not
			// take over or delete those references.
			IOnBufferErrorListener __this = global::Java.Lang.Object.GetObject<IOnBufferErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBufferError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onBufferError_Ljava_lang_Exception_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnBufferErrorListener']/method[@name='onBufferError' and count(parameter)=2 and parameter[1][@type='java.lang.Exception'] and parameter[2][@type='double']]"
		public unsafe void OnBufferError (global::Java.Lang.Exception p0, double p1)
		{
			if (id_onBufferError_Ljava_lang_Exception_D == IntPtr.Zero)
				id_onBufferError_Ljava_lang_Exception_D = JNIEnv.GetMethodID (class_ref, "onBufferError", "(Ljava/lang/Exception;D)V");
			// The descriptor (Ljava/lang/Exception;D)V means an exception and a double are passed
			// and nothing is returned.
			JNIEnv.CallVoidMethod  (Handle, id_onBufferError_Ljava_lang_Exception_D, new JValue (p0), new JValue (p1));
		}

	}

}
