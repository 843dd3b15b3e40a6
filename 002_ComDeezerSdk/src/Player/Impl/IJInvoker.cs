/*
 * Wraps a Java object of the class named in the Register attribute behind the IJ interface, so
 * managed code can call it, and lets Java call back into a managed IJ implementation. The
 * constructor checks the handle, then keeps a global reference to the object's runtime class. Each
 * property or method looks up its JNI method ID against that class once, caches it in a
 * per-instance field, and then calls the Java method on Handle. The static n_ methods run the
 * other way: they turn the incoming native this pointer into the managed IJ and forward the call.
 * Each Get...Handler builds and caches the delegate that wraps one of these n_ methods.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Impl {

	[global::Android.Runtime.Register ("com/deezer/sdk/player/impl/j", DoNotGenerateAcw=true)]
	internal class IJInvoker : global::Java.Lang.Object, IJ {

		/// <summary>
		/// Looked up once when the type is first used and shared by all instances; only Validate
		/// reads it, to test whether a handle is an instance of the expected Java class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/impl/j");

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which can be a subclass
		/// of the expected class; every method ID below is looked up against it, so it is set in
		/// the constructor before any member can run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer decides whether the wrapper
		/// takes over the caller's reference.
		/// </summary>
		public static IJ GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJ> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java class throws
		/// InvalidCastException before the base object is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.impl.j"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose call skips
		/// the delete instead of freeing the same reference twice; the base call then handles the
		/// object reference itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the object's class as a local reference and promotes it to a global one that
		/// outlives the current JNI call, then drops the local one so it no longer holds a
		/// local-reference slot.
		/// </summary>
		public IJInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the object's runtime class and this invoker type to the Java.Lang.Object base,
		/// which uses them when it makes JNI calls for this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IJInvoker); }
		}

		/// <summary>
		/// Cached delegate for n_GetId; it is null until GetGetIdHandler first runs, and after that
		/// the same instance is returned.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point for Java calling getId on a managed implementation. DoNotTransfer leaves the
		/// native reference owned by the caller, and the managed Id goes back as a Java int.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means getId has not been looked up yet; the ID is cached per instance because it
		/// comes from this instance's class_ref.
		/// </summary>
		IntPtr id_getId;
		public unsafe int Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getId);
			}
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPosition);
			return cb_getPosition;
		}

		static long n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Position;
		}
#pragma warning restore 0169

		IntPtr id_getPosition;
		/// <summary>
		/// The descriptor ()J means no arguments and a long result, so the full 64-bit value comes
		/// back from Java unchanged.
		/// </summary>
		public unsafe long Position {
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getPosition);
			}
		}

		static Delegate cb_getTrackDuration;
#pragma warning disable 0169
		static Delegate GetGetTrackDurationHandler ()
		{
			if (cb_getTrackDuration == null)
				cb_getTrackDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTrackDuration);
			return cb_getTrackDuration;
		}

		static long n_GetTrackDuration (IntPtr jnienv, IntPtr native__this)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrackDuration;
		}
#pragma warning restore 0169

		IntPtr id_getTrackDuration;
		/// <summary>
		/// Same pattern as Position, with its own cached ID for getTrackDuration; the two reads are
		/// separate JNI calls, so they are not taken at the same moment.
		/// </summary>
		public unsafe long TrackDuration {
			get {
				if (id_getTrackDuration == IntPtr.Zero)
					id_getTrackDuration = JNIEnv.GetMethodID (class_ref, "getTrackDuration", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTrackDuration);
			}
		}

		static Delegate cb_init_J;
#pragma warning disable 0169
		static Delegate GetInit_JHandler ()
		{
			if (cb_init_J == null)
				cb_init_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Init_J);
			return cb_init_J;
		}

		/// <summary>
		/// Java passes the long argument straight through as p0, so it needs no conversion or
		/// reference handling.
		/// </summary>
		static void n_Init_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		IntPtr id_init_J;
		/// <summary>
		/// The descriptor (J)V takes one long and returns nothing; for example, Init(1500) wraps
		/// 1500 in a JValue and Java receives the long 1500.
		/// </summary>
		public unsafe void Init (long p0)
		{
			if (id_init_J == IntPtr.Zero)
				id_init_J = JNIEnv.GetMethodID (class_ref, "init", "(J)V");
			JNIEnv.CallVoidMethod (Handle, id_init_J, new JValue (p0));
		}

		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		IntPtr id_pause;
		/// <summary>
		/// Pause, Play, Release and Stop share the ()V shape: no arguments, no result, and one
		/// cached ID each.
		/// </summary>
		public unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		static Delegate cb_play;
#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Play);
			return cb_play;
		}

		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}
#pragma warning restore 0169

		IntPtr id_play;
		public unsafe void Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			JNIEnv.CallVoidMethod (Handle, id_play);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		IntPtr id_release;
		public unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		static Delegate cb_seek_J;
#pragma warning disable 0169
		static Delegate GetSeek_JHandler ()
		{
			if (cb_seek_J == null)
				cb_seek_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Seek_J);
			return cb_seek_J;
		}

		static void n_Seek_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Seek (p0);
		}
#pragma warning restore 0169

		IntPtr id_seek_J;
		/// <summary>
		/// Seek and SetPlayerProgressInterval both use (J)V and pass the value as a Java long,
		/// exactly as Init does.
		/// </summary>
		public unsafe void Seek (long p0)
		{
			if (id_seek_J == IntPtr.Zero)
				id_seek_J = JNIEnv.GetMethodID (class_ref, "seek", "(J)V");
			JNIEnv.CallVoidMethod (Handle, id_seek_J, new JValue (p0));
		}

		static Delegate cb_setPlayerProgressInterval_J;
#pragma warning disable 0169
		static Delegate GetSetPlayerProgressInterval_JHandler ()
		{
			if (cb_setPlayerProgressInterval_J == null)
				cb_setPlayerProgressInterval_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPlayerProgressInterval_J);
			return cb_setPlayerProgressInterval_J;
		}

		static void n_SetPlayerProgressInterval_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayerProgressInterval (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPlayerProgressInterval_J;
		public unsafe void SetPlayerProgressInterval (long p0)
		{
			if (id_setPlayerProgressInterval_J == IntPtr.Zero)
				id_setPlayerProgressInterval_J = JNIEnv.GetMethodID (class_ref, "setPlayerProgressInterval", "(J)V");
			JNIEnv.CallVoidMethod (Handle, id_setPlayerProgressInterval_J, new JValue (p0));
		}

		static Delegate cb_setRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_;
#pragma warning disable 0169
		static Delegate GetSetRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_Handler ()
		{
			if (cb_setRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_ == null)
				cb_setRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_);
			return cb_setRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_;
		}

		/// <summary>
		/// The listener argument is also wrapped with DoNotTransfer, since the native reference
		/// belongs to the Java caller.
		/// </summary>
		static void n_SetRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IRealPlayerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IRealPlayerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRealPlayerListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_;
		/// <summary>
		/// The signature names the Java RealPlayerListener interface; the JValue built from p0
		/// carries the listener's Java handle into the call.
		/// </summary>
		public unsafe void SetRealPlayerListener (global::Com.Deezer.Sdk.Player.Event.IRealPlayerListener p0)
		{
			if (id_setRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_ == IntPtr.Zero)
				id_setRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_ = JNIEnv.GetMethodID (class_ref, "setRealPlayerListener", "(Lcom/deezer/sdk/player/event/RealPlayerListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_, new JValue (p0));
		}

		static Delegate cb_setTrackLength_J;
#pragma warning disable 0169
		static Delegate GetSetTrackLength_JHandler ()
		{
			if (cb_setTrackLength_J == null)
				cb_setTrackLength_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTrackLength_J);
			return cb_setTrackLength_J;
		}

		static void n_SetTrackLength_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTrackLength (p0);
		}
#pragma warning restore 0169

		IntPtr id_setTrackLength_J;
		/// <summary>
		/// SetTrackLength uses (J)V like Seek, and its ID is looked up on the first call.
		/// </summary>
		public unsafe void SetTrackLength (long p0)
		{
			if (id_setTrackLength_J == IntPtr.Zero)
				id_setTrackLength_J = JNIEnv.GetMethodID (class_ref, "setTrackLength", "(J)V");
			JNIEnv.CallVoidMethod (Handle, id_setTrackLength_J, new JValue (p0));
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			IJ __this = global::Java.Lang.Object.GetObject<IJ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		/// <summary>
		/// Stop follows Pause: a ()V call on Handle through an ID cached on first use.
		/// </summary>
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}
	}
}
