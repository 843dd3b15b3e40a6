/*
 * Lets managed code drive a Java player object, known only by its JNI handle, through the IPlayer
 * interface, and lets Java call back into managed IPlayer implementations. The constructor first
 * checks that the handle is an instance of the Java player interface. It then keeps a global
 * reference to the object's actual runtime class. Each outgoing member looks up its Java method ID
 * against that class on first use, caches it in an instance field, and invokes it on Handle. In
 * the other direction, static n_ methods receive a JNI environment and object handle, find the
 * managed IPlayer, convert arguments and forward the call; each n_ method is exposed through a
 * delegate that its handler getter builds once and caches statically.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player {

	/// <summary>
	/// Binds this class to the Java player interface name; DoNotGenerateAcw=true means no Java
	/// callable wrapper class is produced, so this type only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/deezer/sdk/player/Player", DoNotGenerateAcw=true)]
	internal class IPlayerInvoker : global::Java.Lang.Object, IPlayer {

		/// <summary>
		/// Resolved once per type through FindClass and shared by all instances; in this class only
		/// Validate reads it, for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/Player");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface; every
		/// method ID below is looked up against it. Each instance owns its reference, and Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle typed as IPlayer; transfer says whether
		/// ownership of the JNI reference passes to the peer or stays with the caller.
		/// </summary>
		public static IPlayer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPlayer> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because the constructor passes its result straight to
		/// base, so a wrong handle fails before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Any object whose class does not implement the Java player interface is rejected; the
			// message names the object's real Java class next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.Player"));
			// On success the same handle is returned unchanged, so the base constructor receives
			// exactly what the caller passed.
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns before the base class releases the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field marks the reference as released; it is never reset to any other
			// value after this point.
			this.class_ref = IntPtr.Zero;
			// The base call runs last, so Handle is still valid while the class reference is
			// released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base argument, so an incompatible handle throws
		/// InvalidCastException and no class reference is ever taken.
		/// </summary>
		public IPlayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference so it stays valid for the wrapper's
			// lifetime, across threads and later JNI frames.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global copy exists the local one is dropped, freeing its slot in the local
			// reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the runtime class captured in the constructor to the Java.Lang.Object base as
		/// this wrapper's threshold class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass; the base compares the managed type against this wrapper type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IPlayerInvoker); }
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for isAllowedToSeek. It is static, so all instances
		/// share it, and it stays null until the handler getter first runs.
		/// </summary>
		static Delegate cb_isAllowedToSeek;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first request only; later requests return the same
		/// instance from the static field.
		/// </summary>
		static Delegate GetIsAllowedToSeekHandler ()
		{
			if (cb_isAllowedToSeek == null)
				cb_isAllowedToSeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowedToSeek);
			return cb_isAllowedToSeek;
		}

		/// <summary>
		/// Entry point for Java calling isAllowedToSeek on a managed implementation. DoNotTransfer
		/// is used because the caller still owns the handle.
		/// </summary>
		static bool n_IsAllowedToSeek (IntPtr jnienv, IntPtr native__this)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool goes straight back to Java as the jboolean result.
			return __this.IsAllowedToSeek;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. Zero means it has not been looked up yet, so
		/// the first access pays for GetMethodID and later ones reuse it.
		/// </summary>
		IntPtr id_isAllowedToSeek;
		/// <summary>
		/// The JNI signature "()Z" declares no arguments and a boolean result, which matches
		/// CallBooleanMethod.
		/// </summary>
		public unsafe bool IsAllowedToSeek {
			get {
				if (id_isAllowedToSeek == IntPtr.Zero)
					id_isAllowedToSeek = JNIEnv.GetMethodID (class_ref, "isAllowedToSeek", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAllowedToSeek);
			}
		}

		/// <summary>
		/// Shared, lazily filled delegate for Java calls to getPlayerState that arrive at a managed
		/// IPlayer.
		/// </summary>
		static Delegate cb_getPlayerState;
#pragma warning disable 0169
		static Delegate GetGetPlayerStateHandler ()
		{
			if (cb_getPlayerState == null)
				cb_getPlayerState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerState);
			return cb_getPlayerState;
		}

		/// <summary>
		/// Unlike the primitive getters, this one must turn a managed object into a JNI handle
		/// before returning it to Java.
		/// </summary>
		static IntPtr n_GetPlayerState (IntPtr jnienv, IntPtr native__this)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the state object's peer,
			// returned as the method's object result.
			return JNIEnv.ToLocalJniHandle (__this.PlayerState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getPlayerState; it is resolved against class_ref on the first
		/// property read.
		/// </summary>
		IntPtr id_getPlayerState;
		public unsafe global::Com.Deezer.Sdk.Player.Event.PlayerState PlayerState {
			get {
				if (id_getPlayerState == IntPtr.Zero)
					id_getPlayerState = JNIEnv.GetMethodID (class_ref, "getPlayerState", "()Lcom/deezer/sdk/player/event/PlayerState;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to
				// GetObject, which takes it over so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (JNIEnv.CallObjectMethod (Handle, id_getPlayerState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for Java-originated getPosition calls; it is built on first demand
		/// and then reused.
		/// </summary>
		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Forwards getPosition from Java to the managed implementation and returns its long as a
		/// jlong unchanged.
		/// </summary>
		static long n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Position;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getPosition; zero until first use.
		/// </summary>
		IntPtr id_getPosition;
		/// <summary>
		/// "()J" means no arguments and a long result. The value is passed through as-is; this
		/// class does no unit conversion.
		/// </summary>
		public unsafe long Position {
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getPosition);
			}
		}

		/// <summary>
		/// Static delegate cache for getTrackDuration callbacks from Java.
		/// </summary>
		static Delegate cb_getTrackDuration;
#pragma warning disable 0169
		static Delegate GetGetTrackDurationHandler ()
		{
			if (cb_getTrackDuration == null)
				cb_getTrackDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTrackDuration);
			return cb_getTrackDuration;
		}

		/// <summary>
		/// Same pattern as n_GetPosition: look up the managed peer without taking ownership, then
		/// return its long.
		/// </summary>
		static long n_GetTrackDuration (IntPtr jnienv, IntPtr native__this)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrackDuration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getTrackDuration, filled on the first property read.
		/// </summary>
		IntPtr id_getTrackDuration;
		/// <summary>
		/// Reads the Java long through CallLongMethod; for example, a Java return of 180000 arrives
		/// here as 180000 with no scaling.
		/// </summary>
		public unsafe long TrackDuration {
			get {
				if (id_getTrackDuration == IntPtr.Zero)
					id_getTrackDuration = JNIEnv.GetMethodID (class_ref, "getTrackDuration", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTrackDuration);
			}
		}

		/// <summary>
		/// Static delegate cache for Java calls to addOnBufferErrorListener; the delegate takes an
		/// object handle and a listener handle and returns nothing.
		/// </summary>
		static Delegate cb_addOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_;
#pragma warning disable 0169
		static Delegate GetAddOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_Handler ()
		{
			if (cb_addOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ == null)
				cb_addOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_);
			return cb_addOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_;
		}

		/// <summary>
		/// Both the player and the listener handles are borrowed from Java, so each is wrapped with
		/// DoNotTransfer and neither is deleted here.
		/// </summary>
		static void n_AddOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle becomes its managed IOnBufferErrorListener peer before it
			// reaches the managed implementation.
			global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnBufferErrorListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addOnBufferErrorListener, looked up with the listener interface signature.
		/// </summary>
		IntPtr id_addOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_;
		public unsafe void AddOnBufferErrorListener (global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener p0)
		{
			if (id_addOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ == IntPtr.Zero)
				id_addOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ = JNIEnv.GetMethodID (class_ref, "addOnBufferErrorListener", "(Lcom/deezer/sdk/player/event/OnBufferErrorListener;)V");
			// JValue(p0) passes the listener's Java handle as the single object argument described
			// by the "(L...;)V" signature.
			JNIEnv.CallVoidMethod (Handle, id_addOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to addOnBufferProgressListener.
		/// </summary>
		static Delegate cb_addOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_;
#pragma warning disable 0169
		static Delegate GetAddOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_Handler ()
		{
			if (cb_addOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ == null)
				cb_addOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_);
			return cb_addOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_;
		}

		/// <summary>
		/// Converts the borrowed listener handle to IOnBufferProgressListener and forwards it.
		/// </summary>
		static void n_AddOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnBufferProgressListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_;
		/// <summary>
		/// Registers a buffer-progress listener on the Java object, resolving the method ID on the
		/// first call only.
		/// </summary>
		public unsafe void AddOnBufferProgressListener (global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener p0)
		{
			if (id_addOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ == IntPtr.Zero)
				id_addOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ = JNIEnv.GetMethodID (class_ref, "addOnBufferProgressListener", "(Lcom/deezer/sdk/player/event/OnBufferProgressListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_addOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to addOnBufferStateChangeListener.
		/// </summary>
		static Delegate cb_addOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_;
#pragma warning disable 0169
		static Delegate GetAddOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_Handler ()
		{
			if (cb_addOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ == null)
				cb_addOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_);
			return cb_addOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_;
		}

		/// <summary>
		/// Borrowed handles on both sides, as in the other add handlers, then a direct forward.
		/// </summary>
		static void n_AddOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnBufferStateChangeListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_;
		/// <summary>
		/// Passes a buffer-state listener to Java using the cached or newly resolved method ID.
		/// </summary>
		public unsafe void AddOnBufferStateChangeListener (global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener p0)
		{
			if (id_addOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ == IntPtr.Zero)
				id_addOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ = JNIEnv.GetMethodID (class_ref, "addOnBufferStateChangeListener", "(Lcom/deezer/sdk/player/event/OnBufferStateChangeListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_addOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to addOnPlayerErrorListener.
		/// </summary>
		static Delegate cb_addOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_;
#pragma warning disable 0169
		static Delegate GetAddOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_Handler ()
		{
			if (cb_addOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ == null)
				cb_addOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_);
			return cb_addOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_;
		}

		/// <summary>
		/// Wraps the incoming handle as IOnPlayerErrorListener without taking ownership, then
		/// forwards it.
		/// </summary>
		static void n_AddOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnPlayerErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnPlayerErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnPlayerErrorListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_;
		/// <summary>
		/// Adds a player-error listener on the Java side through CallVoidMethod.
		/// </summary>
		public unsafe void AddOnPlayerErrorListener (global::Com.Deezer.Sdk.Player.Event.IOnPlayerErrorListener p0)
		{
			if (id_addOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ == IntPtr.Zero)
				id_addOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ = JNIEnv.GetMethodID (class_ref, "addOnPlayerErrorListener", "(Lcom/deezer/sdk/player/event/OnPlayerErrorListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_addOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to addOnPlayerProgressListener.
		/// </summary>
		static Delegate cb_addOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_;
#pragma warning disable 0169
		static Delegate GetAddOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_Handler ()
		{
			if (cb_addOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ == null)
				cb_addOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_);
			return cb_addOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_;
		}

		/// <summary>
		/// Forwards a progress listener from Java to the managed implementation.
		/// </summary>
		static void n_AddOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnPlayerProgressListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnPlayerProgressListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnPlayerProgressListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_;
		/// <summary>
		/// The rate of the callbacks this listener receives is set separately, through
		/// SetPlayerProgressInterval, on the Java object.
		/// </summary>
		public unsafe void AddOnPlayerProgressListener (global::Com.Deezer.Sdk.Player.Event.IOnPlayerProgressListener p0)
		{
			if (id_addOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ == IntPtr.Zero)
				id_addOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ = JNIEnv.GetMethodID (class_ref, "addOnPlayerProgressListener", "(Lcom/deezer/sdk/player/event/OnPlayerProgressListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_addOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to addOnPlayerStateChangeListener.
		/// </summary>
		static Delegate cb_addOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_;
#pragma warning disable 0169
		static Delegate GetAddOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_Handler ()
		{
			if (cb_addOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ == null)
				cb_addOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_);
			return cb_addOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_;
		}

		/// <summary>
		/// Wraps the state-change listener handle without ownership and forwards it.
		/// </summary>
		static void n_AddOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnPlayerStateChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnPlayerStateChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOnPlayerStateChangeListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_;
		/// <summary>
		/// Registers a player state-change listener on the Java object.
		/// </summary>
		public unsafe void AddOnPlayerStateChangeListener (global::Com.Deezer.Sdk.Player.Event.IOnPlayerStateChangeListener p0)
		{
			if (id_addOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ == IntPtr.Zero)
				id_addOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ = JNIEnv.GetMethodID (class_ref, "addOnPlayerStateChangeListener", "(Lcom/deezer/sdk/player/event/OnPlayerStateChangeListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_addOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to init, whose native signature carries a long and
		/// a string handle.
		/// </summary>
		static Delegate cb_init_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInit_JLjava_lang_String_Handler ()
		{
			if (cb_init_JLjava_lang_String_ == null)
				cb_init_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_Init_JLjava_lang_String_);
			return cb_init_JLjava_lang_String_;
		}

		/// <summary>
		/// The long arrives as a plain value; only the string needs converting from a JNI handle.
		/// </summary>
		static void n_Init_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string's contents into a managed string
			// and leaves the caller's reference alone.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for init, resolved with the long-and-String signature.
		/// </summary>
		IntPtr id_init_JLjava_lang_String_;
		/// <summary>
		/// "(JLjava/lang/String;)V" takes a jlong then a java.lang.String. For example, Init(42,
		/// "abc") sends 42 and a newly created Java string holding "abc".
		/// </summary>
		public unsafe void Init (long p0, string p1)
		{
			if (id_init_JLjava_lang_String_ == IntPtr.Zero)
				id_init_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(JLjava/lang/String;)V");
			// NewString creates a local reference that this method owns, so this method must also
			// free it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_init_JLjava_lang_String_, new JValue (p0), new JValue (native_p1));
			// Deleting the local reference right after the call keeps repeated Init calls from
			// filling the local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static delegate cache for Java calls to pause on a managed implementation.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// With no arguments, the forward only needs the managed peer for the caller's handle.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for pause, looked up with the "()V" signature.
		/// </summary>
		IntPtr id_pause;
		public unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		/// <summary>
		/// Static delegate cache for Java calls to play.
		/// </summary>
		static Delegate cb_play;
#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Play);
			return cb_play;
		}

		/// <summary>
		/// Resolves the managed IPlayer without taking ownership and calls Play.
		/// </summary>
		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for play, resolved on the first call.
		/// </summary>
		IntPtr id_play;
		public unsafe void Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			JNIEnv.CallVoidMethod (Handle, id_play);
		}

		/// <summary>
		/// Static delegate cache for Java calls to release.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards release to the managed implementation.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		IntPtr id_release;
		/// <summary>
		/// Calls the Java release method. It does not dispose this wrapper or free class_ref; that
		/// only happens in Dispose.
		/// </summary>
		public unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		/// <summary>
		/// Static delegate cache for Java calls to removeOnBufferErrorListener.
		/// </summary>
		static Delegate cb_removeOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_Handler ()
		{
			if (cb_removeOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ == null)
				cb_removeOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_);
			return cb_removeOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_;
		}

		/// <summary>
		/// Mirrors the matching add handler: two borrowed handles, then a forward to the remove
		/// method.
		/// </summary>
		static void n_RemoveOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnBufferErrorListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_;
		/// <summary>
		/// Passes the listener's Java handle to the remove method; how it is matched is up to the
		/// Java implementation.
		/// </summary>
		public unsafe void RemoveOnBufferErrorListener (global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener p0)
		{
			if (id_removeOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ == IntPtr.Zero)
				id_removeOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ = JNIEnv.GetMethodID (class_ref, "removeOnBufferErrorListener", "(Lcom/deezer/sdk/player/event/OnBufferErrorListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to removeOnBufferProgressListener.
		/// </summary>
		static Delegate cb_removeOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_Handler ()
		{
			if (cb_removeOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ == null)
				cb_removeOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_);
			return cb_removeOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_;
		}

		/// <summary>
		/// Wraps the borrowed listener handle and forwards the removal.
		/// </summary>
		static void n_RemoveOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnBufferProgressListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_;
		/// <summary>
		/// Removes a buffer-progress listener, with the method ID cached after first use.
		/// </summary>
		public unsafe void RemoveOnBufferProgressListener (global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener p0)
		{
			if (id_removeOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ == IntPtr.Zero)
				id_removeOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ = JNIEnv.GetMethodID (class_ref, "removeOnBufferProgressListener", "(Lcom/deezer/sdk/player/event/OnBufferProgressListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to removeOnBufferStateChangeListener.
		/// </summary>
		static Delegate cb_removeOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_Handler ()
		{
			if (cb_removeOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ == null)
				cb_removeOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_);
			return cb_removeOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_;
		}

		/// <summary>
		/// Same borrowed-handle conversion as the add path, forwarding to the remove method.
		/// </summary>
		static void n_RemoveOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnBufferStateChangeListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_;
		/// <summary>
		/// Removes a buffer-state listener on the Java object.
		/// </summary>
		public unsafe void RemoveOnBufferStateChangeListener (global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener p0)
		{
			if (id_removeOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ == IntPtr.Zero)
				id_removeOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeOnBufferStateChangeListener", "(Lcom/deezer/sdk/player/event/OnBufferStateChangeListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to removeOnPlayerErrorListener.
		/// </summary>
		static Delegate cb_removeOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_Handler ()
		{
			if (cb_removeOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ == null)
				cb_removeOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_);
			return cb_removeOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_;
		}

		/// <summary>
		/// Converts the borrowed listener handle and forwards the removal.
		/// </summary>
		static void n_RemoveOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnPlayerErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnPlayerErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnPlayerErrorListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_;
		/// <summary>
		/// Removes a player-error listener on the Java object.
		/// </summary>
		public unsafe void RemoveOnPlayerErrorListener (global::Com.Deezer.Sdk.Player.Event.IOnPlayerErrorListener p0)
		{
			if (id_removeOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ == IntPtr.Zero)
				id_removeOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_ = JNIEnv.GetMethodID (class_ref, "removeOnPlayerErrorListener", "(Lcom/deezer/sdk/player/event/OnPlayerErrorListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to removeOnPlayerProgressListener.
		/// </summary>
		static Delegate cb_removeOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_Handler ()
		{
			if (cb_removeOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ == null)
				cb_removeOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_);
			return cb_removeOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_;
		}

		/// <summary>
		/// Forwards progress-listener removal from Java to the managed implementation.
		/// </summary>
		static void n_RemoveOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnPlayerProgressListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnPlayerProgressListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnPlayerProgressListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_;
		/// <summary>
		/// Removes a player-progress listener; the method ID is resolved against class_ref on the
		/// first call.
		/// </summary>
		public unsafe void RemoveOnPlayerProgressListener (global::Com.Deezer.Sdk.Player.Event.IOnPlayerProgressListener p0)
		{
			if (id_removeOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ == IntPtr.Zero)
				id_removeOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_ = JNIEnv.GetMethodID (class_ref, "removeOnPlayerProgressListener", "(Lcom/deezer/sdk/player/event/OnPlayerProgressListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to removeOnPlayerStateChangeListener.
		/// </summary>
		static Delegate cb_removeOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_Handler ()
		{
			if (cb_removeOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ == null)
				cb_removeOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_);
			return cb_removeOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_;
		}

		/// <summary>
		/// Converts the borrowed handle and forwards the state-change listener removal.
		/// </summary>
		static void n_RemoveOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnPlayerStateChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnPlayerStateChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnPlayerStateChangeListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_;
		/// <summary>
		/// Removes a player state-change listener on the Java object.
		/// </summary>
		public unsafe void RemoveOnPlayerStateChangeListener (global::Com.Deezer.Sdk.Player.Event.IOnPlayerStateChangeListener p0)
		{
			if (id_removeOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ == IntPtr.Zero)
				id_removeOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeOnPlayerStateChangeListener", "(Lcom/deezer/sdk/player/event/OnPlayerStateChangeListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to seek, whose only argument is a long.
		/// </summary>
		static Delegate cb_seek_J;
#pragma warning disable 0169
		static Delegate GetSeek_JHandler ()
		{
			if (cb_seek_J == null)
				cb_seek_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Seek_J);
			return cb_seek_J;
		}

		/// <summary>
		/// The long position arrives as a plain value and is forwarded without conversion.
		/// </summary>
		static void n_Seek_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Seek (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for seek, looked up with the "(J)V" signature.
		/// </summary>
		IntPtr id_seek_J;
		/// <summary>
		/// Seek(30000) passes 30000 as a jlong unchanged; the units and valid range are not checked
		/// here, and IsAllowedToSeek is not consulted first.
		/// </summary>
		public unsafe void Seek (long p0)
		{
			if (id_seek_J == IntPtr.Zero)
				id_seek_J = JNIEnv.GetMethodID (class_ref, "seek", "(J)V");
			JNIEnv.CallVoidMethod (Handle, id_seek_J, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to setPlayerProgressInterval.
		/// </summary>
		static Delegate cb_setPlayerProgressInterval_J;
#pragma warning disable 0169
		static Delegate GetSetPlayerProgressInterval_JHandler ()
		{
			if (cb_setPlayerProgressInterval_J == null)
				cb_setPlayerProgressInterval_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPlayerProgressInterval_J);
			return cb_setPlayerProgressInterval_J;
		}

		/// <summary>
		/// Forwards the interval value from Java unchanged.
		/// </summary>
		static void n_SetPlayerProgressInterval_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayerProgressInterval (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPlayerProgressInterval_J;
		/// <summary>
		/// Sends the interval as one jlong; this class does no range check or conversion.
		/// </summary>
		public unsafe void SetPlayerProgressInterval (long p0)
		{
			if (id_setPlayerProgressInterval_J == IntPtr.Zero)
				id_setPlayerProgressInterval_J = JNIEnv.GetMethodID (class_ref, "setPlayerProgressInterval", "(J)V");
			JNIEnv.CallVoidMethod (Handle, id_setPlayerProgressInterval_J, new JValue (p0));
		}

		/// <summary>
		/// Static delegate cache for Java calls to stop.
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Resolves the managed peer without ownership and calls Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			IPlayer __this = global::Java.Lang.Object.GetObject<IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		/// <summary>
		/// Invokes the Java stop method; this changes the player on the Java side and leaves the
		/// wrapper's cached IDs and class reference as they were.
		/// </summary>
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}
	}
}
