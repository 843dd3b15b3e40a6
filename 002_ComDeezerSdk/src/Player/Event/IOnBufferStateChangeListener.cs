/*
 * Declares a Java buffer-state-change listener interface for C# and an invoker wrapping Java
 * implementations of it. After Validate confirms the handle, the constructor keeps a global
 * reference to the object's runtime class. OnBufferStateChange resolves its method ID against that
 * class on the first call, then invokes the Java method with a BufferState and a double. In the
 * other direction, the static n_OnBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D
 * wraps the raw receiver and enum handles without taking ownership and calls the interface method.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {

	/// <summary>
	/// <para>A client implementing this interface can receive <c>com.deezer.sdk.player.event.OnBufferStateChangeListener</c> events indicating the playback state.</para>
	/// </summary>
	/// <remarks>
	/// <format type="text/html"><a href="http://developers.deezer.com/android/sdk" target="_blank">[Android Lib JavaDoc: com.deezer.sdk.player.event.OnBufferStateChangeListener]</a></format>
	/// </remarks>
	partial interface IOnBufferStateChangeListener : IJavaObject {
	}
	
	[global::Android.Runtime.Register ("com/deezer/sdk/player/event/OnBufferStateChangeListener", DoNotGenerateAcw=true)]
	internal class IOnBufferStateChangeListenerInvoker : global::Java.Lang.Object, IOnBufferStateChangeListener {

		/// <summary>
		/// Interface class reference loaded during type initialization; Validate tests every
		/// incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/event/OnBufferStateChangeListener");

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a handle, with transfer deciding whether the wrapper
		/// takes over the reference.
		/// </summary>
		public static IOnBufferStateChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnBufferStateChangeListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Any Java class implementing the interface passes this check; anything else raises
			// InvalidCastException carrying the actual class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.event.OnBufferStateChangeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnBufferStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global reference that is held for the
			// object's lifetime and freed in Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnBufferStateChangeListenerInvoker); }
		}

		static Delegate cb_onBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D;
#pragma warning disable 0169
		static Delegate GetOnBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_DHandler ()
		{
			// Created once and cached; the Action receives the JNI environment, the receiver, the
			// BufferState handle and the double.
			if (cb_onBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D == null)
				cb_onBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_OnBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D);
			return cb_onBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D;
		}

		static void n_OnBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			IOnBufferStateChangeListener __this = global::Java.Lang.Object.GetObject<IOnBufferStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum value arrives as a raw handle and is wrapped as BufferState without
			// ownership, since Java still owns that reference.
			global::Com.Deezer.Sdk.Player.Event.BufferState p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.BufferState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBufferStateChange (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnBufferStateChangeListener']/method[@name='onBufferStateChange' and count(parameter)=2 and parameter[1][@type='com.deezer.sdk.player.event.BufferState'] and parameter[2][@type='double']]"
		public unsafe void OnBufferStateChange (global::Com.Deezer.Sdk.Player.Event.BufferState p0, double p1)
		{
			if (id_onBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D == IntPtr.Zero)
				id_onBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D = JNIEnv.GetMethodID (class_ref, "onBufferStateChange", "(Lcom/deezer/sdk/player/event/BufferState;D)V");
			// Descriptor (Lcom/deezer/sdk/player/event/BufferState;D)V: a BufferState and a double
			// go in, and nothing is returned.
			JNIEnv.CallVoidMethod  (Handle, id_onBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_D, new JValue (p0), new JValue (p1));
		}

	}

}
