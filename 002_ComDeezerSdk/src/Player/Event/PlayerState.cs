/*
 * Exposes the constants of a Java enum of player states as managed properties, plus its valueOf
 * and values methods. Every member goes through the lazily found class reference in class_ref.
 * Each constant getter caches its static field ID on first use, then reads the field again on
 * every call, so no PlayerState object is kept in managed statics. Outside this assembly, these
 * members are the only way to get a PlayerState, since the constructor is internal.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']"
	[global::Android.Runtime.Register ("com/deezer/sdk/player/event/PlayerState", DoNotGenerateAcw=true)]
	public sealed class PlayerState : global::Java.Lang.Enum {

		/// <summary>
		/// Zero until Started is first read. After that the field ID, which stays valid while the
		/// class is loaded, is reused.
		/// </summary>
		static IntPtr STARTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/field[@name='STARTED']"
		[Register ("STARTED")]
		public static global::Com.Deezer.Sdk.Player.Event.PlayerState Started {
			get {
				// Example: the first read of Started finds the ID zero, looks up STARTED with the
				// enum's own type signature and stores it. A second read skips straight to
				// GetStaticObjectField.
				if (STARTED_jfieldId == IntPtr.Zero)
					STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED", "Lcom/deezer/sdk/player/event/PlayerState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STARTED_jfieldId);
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands it to
				// GetObject, which takes over releasing it, so a read leaves no reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy pattern as STARTED_jfieldId. Each constant has its own slot, so looking up one
		/// name never affects another.
		/// </summary>
		static IntPtr INITIALIZING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/field[@name='INITIALIZING']"
		[Register ("INITIALIZING")]
		public static global::Com.Deezer.Sdk.Player.Event.PlayerState Initializing {
			get {
				if (INITIALIZING_jfieldId == IntPtr.Zero)
					INITIALIZING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIALIZING", "Lcom/deezer/sdk/player/event/PlayerState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INITIALIZING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr READY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/field[@name='READY']"
		[Register ("READY")]
		public static global::Com.Deezer.Sdk.Player.Event.PlayerState Ready {
			get {
				if (READY_jfieldId == IntPtr.Zero)
					READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READY", "Lcom/deezer/sdk/player/event/PlayerState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PLAYING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/field[@name='PLAYING']"
		[Register ("PLAYING")]
		public static global::Com.Deezer.Sdk.Player.Event.PlayerState Playing {
			get {
				if (PLAYING_jfieldId == IntPtr.Zero)
					PLAYING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYING", "Lcom/deezer/sdk/player/event/PlayerState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAYING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PAUSED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Com.Deezer.Sdk.Player.Event.PlayerState Paused {
			get {
				if (PAUSED_jfieldId == IntPtr.Zero)
					PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSED", "Lcom/deezer/sdk/player/event/PlayerState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAUSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PLAYBACK_COMPLETED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/field[@name='PLAYBACK_COMPLETED']"
		[Register ("PLAYBACK_COMPLETED")]
		public static global::Com.Deezer.Sdk.Player.Event.PlayerState PlaybackCompleted {
			get {
				if (PLAYBACK_COMPLETED_jfieldId == IntPtr.Zero)
					PLAYBACK_COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYBACK_COMPLETED", "Lcom/deezer/sdk/player/event/PlayerState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAYBACK_COMPLETED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STOPPED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/field[@name='STOPPED']"
		[Register ("STOPPED")]
		public static global::Com.Deezer.Sdk.Player.Event.PlayerState Stopped {
			get {
				if (STOPPED_jfieldId == IntPtr.Zero)
					STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lcom/deezer/sdk/player/event/PlayerState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STOPPED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RELEASED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/field[@name='RELEASED']"
		[Register ("RELEASED")]
		public static global::Com.Deezer.Sdk.Player.Event.PlayerState Released {
			get {
				if (RELEASED_jfieldId == IntPtr.Zero)
					RELEASED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RELEASED", "Lcom/deezer/sdk/player/event/PlayerState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RELEASED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Backing store for class_ref: zero until the first member access, then the handle
		/// FindClass found, so the class name lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared new to hide an inherited member of the same name, so every member here resolves
		/// fields and methods against this enum's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/deezer/sdk/player/event/PlayerState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Shares the static class reference, so PlayerState instances hold no per-object class
		/// reference to release.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlayerState); }
		}

		/// <summary>
		/// Only wraps an existing Java reference. transfer says whether this peer takes ownership
		/// of it.
		/// </summary>
		internal PlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/deezer/sdk/player/event/PlayerState;", "")]
		public static unsafe global::Com.Deezer.Sdk.Player.Event.PlayerState ValueOf (string p0)
		{
			// Cached statically, since valueOf is a static method of one fixed class, unlike the
			// per-instance IDs in the listener invokers.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/deezer/sdk/player/event/PlayerState;");
			// The name becomes a Java string local reference that must be deleted after the call.
			// GetObject takes ownership of the returned enum reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Deezer.Sdk.Player.Event.PlayerState __ret = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.PlayerState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call returns, because Java reads the string during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='PlayerState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/deezer/sdk/player/event/PlayerState;", "")]
		public static unsafe global::Com.Deezer.Sdk.Player.Event.PlayerState[] Values ()
		{
			// TransferLocalRef lets GetArray release the Java array reference once the managed
			// array is built. The cast is needed because GetArray returns a plain Array.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/deezer/sdk/player/event/PlayerState;");
			return (global::Com.Deezer.Sdk.Player.Event.PlayerState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Deezer.Sdk.Player.Event.PlayerState));
		}

	}
}
