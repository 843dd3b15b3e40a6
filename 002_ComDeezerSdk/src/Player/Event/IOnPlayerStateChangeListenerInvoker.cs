/*
 * Wraps a Java object that implements the player state-change listener so managed code can invoke
 * it, and routes Java calls on a managed implementation back into C#. The constructor validates
 * the handle and keeps a global reference to the object's runtime class. OnPlayerStateChange uses
 * that reference to find its method ID once, and Dispose releases it. Both directions carry a
 * PlayerState enum object and a long.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {

	[global::Android.Runtime.Register ("com/deezer/sdk/player/event/OnPlayerStateChangeListener", DoNotGenerateAcw=true)]
	internal class IOnPlayerStateChangeListenerInvoker : global::Java.Lang.Object, IOnPlayerStateChangeListener {

		/// <summary>
		/// Fixed interface class used only by Validate and held for the life of the type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/event/OnPlayerStateChangeListener");

		IntPtr class_ref;

		public static IOnPlayerStateChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPlayerStateChangeListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.event.OnPlayerStateChangeListener"));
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
		/// Validate runs first, as a base-constructor argument. GetObjectClass returns a local
		/// reference that would be freed when the current JNI frame ends, so the constructor
		/// promotes it to a global one and deletes the local reference right away.
		/// </summary>
		public IOnPlayerStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnPlayerStateChangeListenerInvoker); }
		}

		static Delegate cb_onPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J;
#pragma warning disable 0169
		static Delegate GetOnPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_JHandler ()
		{
			if (cb_onPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J == null)
				cb_onPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_OnPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J);
			return cb_onPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J;
		}

		static void n_OnPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			IOnPlayerStateChangeListener __this = global::Java.Lang.Object.GetObject<IOnPlayerStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The state arrives as a raw JNI reference owned by the Java caller. DoNotTransfer
			// leaves that reference alone and yields a managed PlayerState peer for it.
			global::Com.Deezer.Sdk.Player.Event.PlayerState p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerStateChange (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J;
		public unsafe void OnPlayerStateChange (global::Com.Deezer.Sdk.Player.Event.PlayerState p0, long p1)
		{
			// The signature reads as one PlayerState object, then a long, returning void. It must
			// match the Java declaration exactly or the lookup fails.
			if (id_onPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J == IntPtr.Zero)
				id_onPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J = JNIEnv.GetMethodID (class_ref, "onPlayerStateChange", "(Lcom/deezer/sdk/player/event/PlayerState;J)V");
			JNIEnv.CallVoidMethod (Handle, id_onPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_J, new JValue (p0), new JValue (p1));
		}
	}
}
