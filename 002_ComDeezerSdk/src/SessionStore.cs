/*
 * Binds the Java class com/deezer/sdk/SessionStore and exposes its clear, restore and save
 * methods, each taking an Android Context (restore and save also take an IDeezerConnect) and
 * returning a boolean. Calls go two ways: a managed call looks up and caches the Java method id,
 * packs the arguments into a JValue array and invokes Java through JNIEnv. A Java call into an
 * overriding managed subclass enters through the handler named in the Register attribute, whose
 * cached delegate points at an n_ method that wraps the raw handles and calls the virtual method.
 * Method ids and delegates live in static fields filled on first use.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Deezer.Sdk
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is generated for this binding itself; it
	/// wraps the existing Java class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/deezer/sdk/SessionStore", DoNotGenerateAcw=true)]
	public class SessionStore : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/SessionStore", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionStore); }
		}

		protected SessionStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public SessionStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same constructor pattern as the exception wrappers: return if a base already set the
			// handle, build the Java object for a managed subclass type through CreateInstance,
			// otherwise call the cached ()V constructor id and take ownership of the local
			// reference.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (SessionStore)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_clear_Landroid_content_Context_;

		/// <summary>
		/// The runtime calls this when it registers the Java clear method for a managed subclass;
		/// the delegate around n_Clear_ is created once and cached in the field above.
		/// </summary>
		static Delegate GetClear_Landroid_content_Context_Handler ()
		{
			if (cb_clear_Landroid_content_Context_ == null)
				cb_clear_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Clear_Landroid_content_Context_);
			return cb_clear_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point from Java: the JNI handles for the receiver and the argument become managed
		/// objects with DoNotTransfer, since those references belong to the Java caller, and the
		/// result of the virtual Clear is passed back as the Java boolean.
		/// </summary>
		static bool n_Clear_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<SessionStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Clear (p0);
			return __ret;
		}

		static IntPtr id_clear_Landroid_content_Context_;

		[Register ("clear", "(Landroid/content/Context;)Z", "GetClear_Landroid_content_Context_Handler")]
		public virtual bool Clear (global::Android.Content.Context p0)
		{
			// The method id is resolved against class_ref on the first call and reused; the Java
			// signature takes a Context and returns a boolean (Z).
			if (id_clear_Landroid_content_Context_ == IntPtr.Zero)
				id_clear_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "clear", "(Landroid/content/Context;)Z");

			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);

			// When the object is exactly SessionStore, a virtual JNI call is used. For a managed
			// subclass the call is made nonvirtually on ThresholdClass, so an override that calls
			// base.Clear reaches the Java implementation instead of being dispatched back to the
			// override and recursing.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_clear_Landroid_content_Context_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_clear_Landroid_content_Context_, __args);
		}

		static Delegate cb_restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_;

		static Delegate GetRestore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_Handler ()
		{
			if (cb_restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ == null)
				cb_restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_);
			return cb_restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_;
		}

		/// <summary>
		/// Same bridge as for clear, with two arguments: the first handle is wrapped as
		/// IDeezerConnect and the second as Context, matching the restore(DeezerConnect, Context)
		/// signature.
		/// </summary>
		static bool n_Restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<SessionStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.IDeezerConnect> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Restore (p0, p1);
			return __ret;
		}

		static IntPtr id_restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_;

		[Register ("restore", "(Lcom/deezer/sdk/DeezerConnect;Landroid/content/Context;)Z", "GetRestore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_Handler")]
		public virtual bool Restore (global::Com.Deezer.Sdk.IDeezerConnect p0, global::Android.Content.Context p1)
		{
			if (id_restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ == IntPtr.Zero)
				id_restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "restore", "(Lcom/deezer/sdk/DeezerConnect;Landroid/content/Context;)Z");

			// Argument order in __args must follow the JNI signature, DeezerConnect first and
			// Context second.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_restore_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_, __args);
		}

		static Delegate cb_save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_;

		static Delegate GetSave_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_Handler ()
		{
			if (cb_save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ == null)
				cb_save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_);
			return cb_save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_;
		}

		static bool n_Save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<SessionStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.IDeezerConnect> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Save (p0, p1);
			return __ret;
		}

		static IntPtr id_save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_;

		[Register ("save", "(Lcom/deezer/sdk/DeezerConnect;Landroid/content/Context;)Z", "GetSave_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_Handler")]
		public virtual bool Save (global::Com.Deezer.Sdk.IDeezerConnect p0, global::Android.Content.Context p1)
		{
			if (id_save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ == IntPtr.Zero)
				id_save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "save", "(Lcom/deezer/sdk/DeezerConnect;Landroid/content/Context;)Z");

			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// Same threshold check as Clear and Restore, choosing virtual or nonvirtual dispatch
			// by whether this is a subclass instance.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_save_Lcom_deezer_sdk_DeezerConnect_Landroid_content_Context_, __args);
		}
	}
}
