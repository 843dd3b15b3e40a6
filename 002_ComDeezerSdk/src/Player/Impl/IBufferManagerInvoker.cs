/*
 * Lets managed code use a Java object that implements the buffer-manager interface when no managed
 * class stands behind that object. Construction checks the handle against the interface and then
 * holds the object's own class as a global reference. Each property and method looks up its method
 * ID against that class on first use, keeps it per instance and calls the Java method virtually
 * through Handle. In the other direction, the static n_ methods are the callbacks Java uses to
 * reach a managed implementation: each finds the managed IBufferManager behind the Java object and
 * forwards the call. Dispose releases the global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Impl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']"
	[Register ("com/deezer/sdk/player/impl/BufferManager", DoNotGenerateAcw=true)]
	internal class IBufferManagerInvoker : global::Java.Lang.Object, global::Com.Deezer.Sdk.Player.Impl.IBufferManager {

		/// <summary>
		/// Loaded once when the type is first used and read only by Validate; it refers to the
		/// interface, not to the wrapped object's own class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/impl/BufferManager");

		/// <summary>
		/// Resolves handle to a managed IBufferManager through the runtime's peer lookup; transfer
		/// says who owns the reference afterwards.
		/// </summary>
		public static global::Com.Deezer.Sdk.Player.Impl.IBufferManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.IBufferManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface is rejected with InvalidCastException before any wrapper state
		/// exists. The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                            JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.impl.BufferManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference taken in the constructor and zeroes the field, so a
		/// second Dispose skips the deletion instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, not to the interface. The method IDs
		/// below are looked up against it, which is why they are instance fields rather than static
		/// ones.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// GetObjectClass returns a local reference that would not outlive the current JNI frame.
		/// It is promoted to a global reference for the invoker's lifetime, and the local one is
		/// freed at once.
		/// </summary>
		public IBufferManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Unlike a class wrapper, the members here never switch to a non-virtual call; they always
		/// dispatch through Handle to the Java object's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBufferManagerInvoker); }
		}

		/// <summary>
		/// Built on the first request and then cached; the Register attribute on BufferState names
		/// GetGetBufferStateHandler as the source of this delegate.
		/// </summary>
		static Delegate cb_getBufferState;
		#pragma warning disable 0169
		static Delegate GetGetBufferStateHandler ()
		{
			if (cb_getBufferState == null)
				cb_getBufferState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBufferState);
			return cb_getBufferState;
		}

		/// <summary>
		/// Java-to-managed path. It finds the managed implementation for native__this without
		/// taking over that reference, reads BufferState, and hands the result back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetBufferState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Deezer.Sdk.Player.Impl.IBufferManager __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.IBufferManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BufferState);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of BufferState, then reused by this instance only.
		/// </summary>
		IntPtr id_getBufferState;
		public unsafe global::Com.Deezer.Sdk.Player.Event.BufferState BufferState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='getBufferState' and count(parameter)=0]"
			[Register ("getBufferState", "()Lcom/deezer/sdk/player/event/BufferState;", "GetGetBufferStateHandler")]
			get {
				if (id_getBufferState == IntPtr.Zero)
					id_getBufferState = JNIEnv.GetMethodID (class_ref, "getBufferState", "()Lcom/deezer/sdk/player/event/BufferState;");
				// With TransferLocalRef, the returned BufferState wrapper owns the local reference
				// produced by CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.BufferState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBufferState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrackLength;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, long&gt; has to match n_GetTrackLength
		/// exactly: the JNI environment, the Java this, then the long result.
		/// </summary>
		static Delegate GetGetTrackLengthHandler ()
		{
			if (cb_getTrackLength == null)
				cb_getTrackLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTrackLength);
			return cb_getTrackLength;
		}

		/// <summary>
		/// A long needs no handle conversion, so the value goes back to Java unchanged; ()J in the
		/// signature is the Java long.
		/// </summary>
		static long n_GetTrackLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Deezer.Sdk.Player.Impl.IBufferManager __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.IBufferManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrackLength;
		}
		#pragma warning restore 0169

		IntPtr id_getTrackLength;
		public unsafe long TrackLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='getTrackLength' and count(parameter)=0]"
			[Register ("getTrackLength", "()J", "GetGetTrackLengthHandler")]
			get {
				if (id_getTrackLength == IntPtr.Zero)
					id_getTrackLength = JNIEnv.GetMethodID (class_ref, "getTrackLength", "()J");
				// Returns the Java long as is; no object handle is created or released.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTrackLength);
			}
		}

		static Delegate cb_setBufferProgressInterval_D;
		#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, double&gt; mirrors the (D)V signature: environment, Java this,
		/// then the double argument, with no result.
		/// </summary>
		static Delegate GetSetBufferProgressInterval_DHandler ()
		{
			if (cb_setBufferProgressInterval_D == null)
				cb_setBufferProgressInterval_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetBufferProgressInterval_D);
			return cb_setBufferProgressInterval_D;
		}

		/// <summary>
		/// The double arrives unboxed from Java and is passed straight to the managed
		/// implementation.
		/// </summary>
		static void n_SetBufferProgressInterval_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Deezer.Sdk.Player.Impl.IBufferManager __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.IBufferManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBufferProgressInterval (p0);
		}
		#pragma warning restore 0169

		IntPtr id_setBufferProgressInterval_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='setBufferProgressInterval' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setBufferProgressInterval", "(D)V", "GetSetBufferProgressInterval_DHandler")]
		public unsafe void SetBufferProgressInterval (double p0)
		{
			if (id_setBufferProgressInterval_D == IntPtr.Zero)
				id_setBufferProgressInterval_D = JNIEnv.GetMethodID (class_ref, "setBufferProgressInterval", "(D)V");
			// The interval is wrapped in a JValue as a JNI double to match the (D)V signature.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBufferProgressInterval_D, new JValue (p0));
		}

		static Delegate cb_setOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_;
		#pragma warning disable 0169
		static Delegate GetSetOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_Handler ()
		{
			if (cb_setOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ == null)
				cb_setOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_);
			return cb_setOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_;
		}

		/// <summary>
		/// Both the target and the listener are resolved with DoNotTransfer, so the managed
		/// wrappers take over neither Java reference.
		/// </summary>
		static void n_SetOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Deezer.Sdk.Player.Impl.IBufferManager __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.IBufferManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnBufferErrorListener (p0);
		}
		#pragma warning restore 0169

		IntPtr id_setOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='setOnBufferErrorListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferErrorListener']]"
		[Register ("setOnBufferErrorListener", "(Lcom/deezer/sdk/player/event/OnBufferErrorListener;)V", "GetSetOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_Handler")]
		public unsafe void SetOnBufferErrorListener (global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener p0)
		{
			// Looked up by name and full JNI signature against the object's class; if the name or
			// the signature does not match, this lookup fails.
			if (id_setOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ == IntPtr.Zero)
				id_setOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_ = JNIEnv.GetMethodID (class_ref, "setOnBufferErrorListener", "(Lcom/deezer/sdk/player/event/OnBufferErrorListener;)V");
			// The listener goes to Java as a JValue that carries its object handle.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_, new JValue (p0));
		}

		static Delegate cb_setOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_;
		#pragma warning disable 0169
		static Delegate GetSetOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_Handler ()
		{
			if (cb_setOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ == null)
				cb_setOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_);
			return cb_setOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_;
		}

		/// <summary>
		/// Resolves the target and the listener the same way as the error-listener callback, here
		/// for a progress listener.
		/// </summary>
		static void n_SetOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Deezer.Sdk.Player.Impl.IBufferManager __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.IBufferManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnBufferProgressListener (p0);
		}
		#pragma warning restore 0169

		IntPtr id_setOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='setOnBufferProgressListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferProgressListener']]"
		[Register ("setOnBufferProgressListener", "(Lcom/deezer/sdk/player/event/OnBufferProgressListener;)V", "GetSetOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_Handler")]
		public unsafe void SetOnBufferProgressListener (global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener p0)
		{
			if (id_setOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ == IntPtr.Zero)
				id_setOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_ = JNIEnv.GetMethodID (class_ref, "setOnBufferProgressListener", "(Lcom/deezer/sdk/player/event/OnBufferProgressListener;)V");
			// Sends the progress listener's handle to the Java setter; like the other setters, it
			// returns nothing.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_, new JValue (p0));
		}

		static Delegate cb_setOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_;
		#pragma warning disable 0169
		static Delegate GetSetOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_Handler ()
		{
			if (cb_setOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ == null)
				cb_setOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_);
			return cb_setOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_;
		}

		/// <summary>
		/// Forwards a state-change listener registration from Java to the managed implementation,
		/// again without taking over either reference.
		/// </summary>
		static void n_SetOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Deezer.Sdk.Player.Impl.IBufferManager __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.IBufferManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnBufferStateChangeListener (p0);
		}
		#pragma warning restore 0169

		IntPtr id_setOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='setOnBufferStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferStateChangeListener']]"
		[Register ("setOnBufferStateChangeListener", "(Lcom/deezer/sdk/player/event/OnBufferStateChangeListener;)V", "GetSetOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_Handler")]
		public unsafe void SetOnBufferStateChangeListener (global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener p0)
		{
			if (id_setOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ == IntPtr.Zero)
				id_setOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnBufferStateChangeListener", "(Lcom/deezer/sdk/player/event/OnBufferStateChangeListener;)V");
			// Same call pattern as the other listener setters, with the state-change listener's
			// signature.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_, new JValue (p0));
		}

		static Delegate cb_startBuffering;
		#pragma warning disable 0169
		static Delegate GetStartBufferingHandler ()
		{
			if (cb_startBuffering == null)
				cb_startBuffering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartBuffering);
			return cb_startBuffering;
		}

		/// <summary>
		/// Java-to-managed forwarder with no arguments and no result; the stop-buffering callback
		/// below has the same shape.
		/// </summary>
		static void n_StartBuffering (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Deezer.Sdk.Player.Impl.IBufferManager __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.IBufferManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartBuffering ();
		}
		#pragma warning restore 0169

		IntPtr id_startBuffering;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='startBuffering' and count(parameter)=0]"
		[Register ("startBuffering", "()V", "GetStartBufferingHandler")]
		public unsafe void StartBuffering ()
		{
			// The method ID is cached per instance on the first call, like the others in this
			// type.
			if (id_startBuffering == IntPtr.Zero)
				id_startBuffering = JNIEnv.GetMethodID (class_ref, "startBuffering", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startBuffering);
		}

		static Delegate cb_stopBuffering;
		#pragma warning disable 0169
		static Delegate GetStopBufferingHandler ()
		{
			if (cb_stopBuffering == null)
				cb_stopBuffering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopBuffering);
			return cb_stopBuffering;
		}

		static void n_StopBuffering (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Deezer.Sdk.Player.Impl.IBufferManager __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.IBufferManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopBuffering ();
		}
		#pragma warning restore 0169

		IntPtr id_stopBuffering;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='stopBuffering' and count(parameter)=0]"
		[Register ("stopBuffering", "()V", "GetStopBufferingHandler")]
		public unsafe void StopBuffering ()
		{
			// Like StartBuffering, this sends no arguments and gets nothing back, looking up its
			// ID on the first call.
			if (id_stopBuffering == IntPtr.Zero)
				id_stopBuffering = JNIEnv.GetMethodID (class_ref, "stopBuffering", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopBuffering);
		}

	}
}
