/*
 * Declares a Java buffer-progress listener interface for C# and an invoker that wraps Java
 * implementations of it. The invoker validates the handle, keeps a global reference to the
 * object's runtime class, and resolves the onBufferProgress method ID on the first call.
 * Java-originated calls arrive through the static n_OnBufferProgress_D, which finds the managed
 * object for the Java receiver and passes the double through unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {

	/// <summary>
	/// <para>A client implementing this interface can receive <c>com.deezer.sdk.player.event.OnBufferProgressListener</c> events during playback.</para>
	/// </summary>
	/// <remarks>
	/// <format type="text/html"><a href="http://developers.deezer.com/android/sdk" target="_blank">[Android Lib JavaDoc: com.deezer.sdk.player.event.OnBufferProgressListener]</a></format>
	/// </remarks>
	partial interface IOnBufferProgressListener : IJavaObject {
	}
	
	[global::Android.Runtime.Register ("com/deezer/sdk/player/event/OnBufferProgressListener", DoNotGenerateAcw=true)]
	internal class IOnBufferProgressListenerInvoker : global::Java.Lang.Object, IOnBufferProgressListener {

		/// <summary>
		/// Looked up once per type and used only to check handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/event/OnBufferProgressListener");

		IntPtr class_ref;

		public static IOnBufferProgressListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnBufferProgressListener> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it implements the interface, so it can go straight to
		/// the base constructor; otherwise throws InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.event.OnBufferProgressListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Released before base disposal and then zeroed, so a repeated Dispose does not delete
			// it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnBufferProgressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnBufferProgressListenerInvoker); }
		}

		static Delegate cb_onBufferProgress_D;
#pragma warning disable 0169
		static Delegate GetOnBufferProgress_DHandler ()
		{
			// Built lazily and cached statically; the Action type, with two IntPtr values and a
			// double, matches the native callback's parameters.
			if (cb_onBufferProgress_D == null)
				cb_onBufferProgress_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_OnBufferProgress_D);
			return cb_onBufferProgress_D;
		}

		static void n_OnBufferProgress_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			IOnBufferProgressListener __this = global::Java.Lang.Object.GetObject<IOnBufferProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBufferProgress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, resolved against this object's class_ref rather than the interface
		/// class.
		/// </summary>
		IntPtr id_onBufferProgress_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnBufferProgressListener']/method[@name='onBufferProgress' and count(parameter)=1 and parameter[1][@type='double']]"
		public unsafe void OnBufferProgress (double p0)
		{
			if (id_onBufferProgress_D == IntPtr.Zero)
				id_onBufferProgress_D = JNIEnv.GetMethodID (class_ref, "onBufferProgress", "(D)V");
			// Descriptor (D)V: a single double argument and no return value.
			JNIEnv.CallVoidMethod  (Handle, id_onBufferProgress_D, new JValue (p0));
		}

	}

}
