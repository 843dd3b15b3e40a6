/*
 * Exposes a Java enum with three constants to C#. Each constant property resolves its static field
 * ID on first use and caches it in a static field. It then reads the Java value and wraps it with
 * GetObject, taking ownership of the returned local reference. Setters convert the value to a
 * local JNI handle, store it, and delete that handle. ValueOf and Values call the Java enum's
 * static methods, also resolving and caching method IDs on the first call, and every lookup goes
 * through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='BufferState']"
	[global::Android.Runtime.Register ("com/deezer/sdk/player/event/BufferState", DoNotGenerateAcw=true)]
	public sealed class BufferState : global::Java.Lang.Enum {

		/// <summary>
		/// Zero means not yet resolved; the Paused getter and setter both fill it on first use and
		/// share it afterwards.
		/// </summary>
		static IntPtr PAUSED_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='BufferState']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Com.Deezer.Sdk.Player.Event.BufferState Paused {
			get {
				if (PAUSED_jfieldId == IntPtr.Zero)
					PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSED", "Lcom/deezer/sdk/player/event/BufferState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAUSED_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.BufferState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PAUSED_jfieldId == IntPtr.Zero)
					PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSED", "Lcom/deezer/sdk/player/event/BufferState;");
				// This temporary local reference is deleted right after the field is stored, so
				// repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PAUSED_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Filled on first access to Started; it uses the same descriptor as the other constants
		/// because all three hold a BufferState.
		/// </summary>
		static IntPtr STARTED_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='BufferState']/field[@name='STARTED']"
		[Register ("STARTED")]
		public static global::Com.Deezer.Sdk.Player.Event.BufferState Started {
			get {
				if (STARTED_jfieldId == IntPtr.Zero)
					STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED", "Lcom/deezer/sdk/player/event/BufferState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STARTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.BufferState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (STARTED_jfieldId == IntPtr.Zero)
					STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED", "Lcom/deezer/sdk/player/event/BufferState;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, STARTED_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached ID for STOPPED; the descriptor Lcom/deezer/sdk/player/event/BufferState; is the
		/// JNI form of this enum type.
		/// </summary>
		static IntPtr STOPPED_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='BufferState']/field[@name='STOPPED']"
		[Register ("STOPPED")]
		public static global::Com.Deezer.Sdk.Player.Event.BufferState Stopped {
			get {
				if (STOPPED_jfieldId == IntPtr.Zero)
					STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lcom/deezer/sdk/player/event/BufferState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STOPPED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.BufferState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (STOPPED_jfieldId == IntPtr.Zero)
					STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lcom/deezer/sdk/player/event/BufferState;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, STOPPED_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by name and keeps the result in java_class_handle through the
		/// ref argument; every field and method lookup here depends on it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/deezer/sdk/player/event/BufferState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BufferState); }
		}

		/// <summary>
		/// Wraps an existing Java enum object; because it is internal, callers obtain values
		/// through the static properties, ValueOf or Values.
		/// </summary>
		internal BufferState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='BufferState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/deezer/sdk/player/event/BufferState;", "")]
		public static unsafe global::Com.Deezer.Sdk.Player.Event.BufferState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/deezer/sdk/player/event/BufferState;");
			// Converts the name to a Java string; once the static call has returned and been
			// wrapped, this local reference is deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Deezer.Sdk.Player.Event.BufferState __ret = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Event.BufferState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/class[@name='BufferState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/deezer/sdk/player/event/BufferState;", "")]
		public static unsafe global::Com.Deezer.Sdk.Player.Event.BufferState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/deezer/sdk/player/event/BufferState;");
			// The Java array returned by values() becomes a managed array of wrappers, and
			// ownership of the array's local reference goes to GetArray.
			return (global::Com.Deezer.Sdk.Player.Event.BufferState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Deezer.Sdk.Player.Event.BufferState));
		}

	}
}
