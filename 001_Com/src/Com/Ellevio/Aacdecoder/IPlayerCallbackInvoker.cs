/*
 * Lets managed code call a Java object known only as a PlayerCallback, and lets Java call managed
 * IPlayerCallback implementations. The constructor checks the handle's Java type and keeps a
 * global reference to the object's concrete class. Each outbound method looks up its method ID
 * against that class on first use, caches it per instance and makes a virtual call. Inbound, each
 * Get...Handler hands the runtime a cached delegate, and its n_ method converts the JNI arguments
 * (strings, AudioTrack, Throwable or primitives) before calling the managed implementation.
 * Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Ellevio.Aacdecoder {

	[global::Android.Runtime.Register ("com/ellevio/aacdecoder/PlayerCallback", DoNotGenerateAcw=true)]
	internal class IPlayerCallbackInvoker : global::Java.Lang.Object, IPlayerCallback {

		/// <summary>
		/// Resolved once when the type initializes and used only by Validate to test handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/ellevio/aacdecoder/PlayerCallback");

		/// <summary>
		/// Global reference to the wrapped object's own class, owned by this instance; it is
		/// IntPtr.Zero before construction finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IPlayerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Resolves the handle through the runtime to its managed IPlayerCallback peer,
			// applying transfer to the given reference.
			return global::Java.Lang.Object.GetObject<IPlayerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose Java object does not
		/// implement PlayerCallback is rejected before the wrapper stores it. The
		/// InvalidCastException names the object's real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ellevio.aacdecoder.PlayerCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below keep a repeated Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only for the current native call, so
			// it is promoted to a global one and the local reference is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			// Returns the concrete class, not the interface, so method lookups find the
			// implementation actually wrapped.
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPlayerCallbackInvoker); }
		}

		static Delegate cb_playerAudioTrackCreated_Landroid_media_AudioTrack_;
#pragma warning disable 0169
		static Delegate GetPlayerAudioTrackCreated_Landroid_media_AudioTrack_Handler ()
		{
			if (cb_playerAudioTrackCreated_Landroid_media_AudioTrack_ == null)
				cb_playerAudioTrackCreated_Landroid_media_AudioTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlayerAudioTrackCreated_Landroid_media_AudioTrack_);
			return cb_playerAudioTrackCreated_Landroid_media_AudioTrack_;
		}

		static void n_PlayerAudioTrackCreated_Landroid_media_AudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayerCallback __this = global::Java.Lang.Object.GetObject<IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles are local references owned by the Java caller; DoNotTransfer wraps them
			// without deleting them.
			global::Android.Media.AudioTrack p0 = global::Java.Lang.Object.GetObject<global::Android.Media.AudioTrack> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayerAudioTrackCreated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field rather than static because the ID is resolved against this
		/// object's class, and different implementing classes can give different IDs.
		/// </summary>
		IntPtr id_playerAudioTrackCreated_Landroid_media_AudioTrack_;
		public unsafe void PlayerAudioTrackCreated (global::Android.Media.AudioTrack p0)
		{
			if (id_playerAudioTrackCreated_Landroid_media_AudioTrack_ == IntPtr.Zero)
				id_playerAudioTrackCreated_Landroid_media_AudioTrack_ = JNIEnv.GetMethodID (class_ref, "playerAudioTrackCreated", "(Landroid/media/AudioTrack;)V");
			// A plain virtual call, so whichever Java class implements the interface supplies the
			// method body; the AudioTrack goes by its existing handle.
			JNIEnv.CallVoidMethod (Handle, id_playerAudioTrackCreated_Landroid_media_AudioTrack_, new JValue (p0));
		}

		static Delegate cb_playerException_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetPlayerException_Ljava_lang_Throwable_Handler ()
		{
			if (cb_playerException_Ljava_lang_Throwable_ == null)
				cb_playerException_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlayerException_Ljava_lang_Throwable_);
			return cb_playerException_Ljava_lang_Throwable_;
		}

		static void n_PlayerException_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayerCallback __this = global::Java.Lang.Object.GetObject<IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayerException (p0);
		}
#pragma warning restore 0169

		IntPtr id_playerException_Ljava_lang_Throwable_;
		public unsafe void PlayerException (global::Java.Lang.Throwable p0)
		{
			if (id_playerException_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_playerException_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "playerException", "(Ljava/lang/Throwable;)V");
			// The Throwable is passed by its existing handle; no temporary reference is created,
			// so nothing needs freeing afterwards.
			JNIEnv.CallVoidMethod (Handle, id_playerException_Ljava_lang_Throwable_, new JValue (p0));
		}

		static Delegate cb_playerMetadata_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPlayerMetadata_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_playerMetadata_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_playerMetadata_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PlayerMetadata_Ljava_lang_String_Ljava_lang_String_);
			return cb_playerMetadata_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_PlayerMetadata_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IPlayerCallback __this = global::Java.Lang.Object.GetObject<IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PlayerMetadata (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_playerMetadata_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void PlayerMetadata (string p0, string p1)
		{
			if (id_playerMetadata_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_playerMetadata_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "playerMetadata", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each string becomes a local reference that is deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_playerMetadata_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_playerPCMFeedBuffer_ZII;
#pragma warning disable 0169
		static Delegate GetPlayerPCMFeedBuffer_ZIIHandler ()
		{
			if (cb_playerPCMFeedBuffer_ZII == null)
				cb_playerPCMFeedBuffer_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_PlayerPCMFeedBuffer_ZII);
			return cb_playerPCMFeedBuffer_ZII;
		}

		static void n_PlayerPCMFeedBuffer_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
		{
			IPlayerCallback __this = global::Java.Lang.Object.GetObject<IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNI passes the boolean and ints as plain values, so they go to the managed method
			// unconverted.
			__this.PlayerPCMFeedBuffer (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_playerPCMFeedBuffer_ZII;
		public unsafe void PlayerPCMFeedBuffer (bool p0, int p1, int p2)
		{
			if (id_playerPCMFeedBuffer_ZII == IntPtr.Zero)
				id_playerPCMFeedBuffer_ZII = JNIEnv.GetMethodID (class_ref, "playerPCMFeedBuffer", "(ZII)V");
			// There is one JValue per parameter, in (ZII) order: the boolean first, then the two
			// ints.
			JNIEnv.CallVoidMethod (Handle, id_playerPCMFeedBuffer_ZII, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static Delegate cb_playerStarted;
#pragma warning disable 0169
		static Delegate GetPlayerStartedHandler ()
		{
			if (cb_playerStarted == null)
				cb_playerStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PlayerStarted);
			return cb_playerStarted;
		}

		static void n_PlayerStarted (IntPtr jnienv, IntPtr native__this)
		{
			IPlayerCallback __this = global::Java.Lang.Object.GetObject<IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayerStarted ();
		}
#pragma warning restore 0169

		IntPtr id_playerStarted;
		public unsafe void PlayerStarted ()
		{
			if (id_playerStarted == IntPtr.Zero)
				id_playerStarted = JNIEnv.GetMethodID (class_ref, "playerStarted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_playerStarted);
		}

		static Delegate cb_playerStopped_I;
#pragma warning disable 0169
		static Delegate GetPlayerStopped_IHandler ()
		{
			if (cb_playerStopped_I == null)
				cb_playerStopped_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_PlayerStopped_I);
			return cb_playerStopped_I;
		}

		static void n_PlayerStopped_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IPlayerCallback __this = global::Java.Lang.Object.GetObject<IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives as a plain value and needs no conversion.
			__this.PlayerStopped (p0);
		}
#pragma warning restore 0169

		IntPtr id_playerStopped_I;
		public unsafe void PlayerStopped (int p0)
		{
			if (id_playerStopped_I == IntPtr.Zero)
				id_playerStopped_I = JNIEnv.GetMethodID (class_ref, "playerStopped", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_playerStopped_I, new JValue (p0));
		}
	}
}
