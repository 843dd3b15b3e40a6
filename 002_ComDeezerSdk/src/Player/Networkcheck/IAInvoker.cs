/*
 * Wraps a Java object of the class named in the Register attribute behind the IA interface, and
 * lets Java call a managed IA implementation. The constructor checks the handle against the class
 * found when the type loads and keeps a global reference to the object's runtime class. Each
 * member looks up its method ID against that class once and then calls through Handle. The members
 * pass an Android Context, read a boolean property and register a listener.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Networkcheck {

	[global::Android.Runtime.Register ("com/deezer/sdk/player/networkcheck/a", DoNotGenerateAcw=true)]
	internal class IAInvoker : global::Java.Lang.Object, IA {

		/// <summary>
		/// Looked up once per type and shared by all instances; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/networkcheck/a");

		IntPtr class_ref;

		public static IA GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IA> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the handle's actual class, when the handle is not an
		/// instance of the expected one; this runs before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.networkcheck.a"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from deleting the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class from a local to a global reference so it stays usable across
		/// later calls, then frees the local one.
		/// </summary>
		public IAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAInvoker); }
		}

		static Delegate cb_checkNetworkState_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetCheckNetworkState_Landroid_content_Context_Handler ()
		{
			if (cb_checkNetworkState_Landroid_content_Context_ == null)
				cb_checkNetworkState_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckNetworkState_Landroid_content_Context_);
			return cb_checkNetworkState_Landroid_content_Context_;
		}

		/// <summary>
		/// Java supplies the Context as a native reference that it still owns, so DoNotTransfer is
		/// used when wrapping it as a managed Context.
		/// </summary>
		static void n_CheckNetworkState_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IA __this = global::Java.Lang.Object.GetObject<IA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckNetworkState (p0);
		}
#pragma warning restore 0169

		IntPtr id_checkNetworkState_Landroid_content_Context_;
		/// <summary>
		/// The descriptor (Landroid/content/Context;)V takes one Context and returns nothing; the
		/// JValue carries the Context's Java handle.
		/// </summary>
		public unsafe void CheckNetworkState (global::Android.Content.Context p0)
		{
			if (id_checkNetworkState_Landroid_content_Context_ == IntPtr.Zero)
				id_checkNetworkState_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "checkNetworkState", "(Landroid/content/Context;)V");
			JNIEnv.CallVoidMethod (Handle, id_checkNetworkState_Landroid_content_Context_, new JValue (p0));
		}

		static Delegate cb_isNetworkAvailable;
#pragma warning disable 0169
		static Delegate GetIsNetworkAvailableHandler ()
		{
			if (cb_isNetworkAvailable == null)
				cb_isNetworkAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkAvailable);
			return cb_isNetworkAvailable;
		}

		/// <summary>
		/// Java reads the boolean through this callback, which forwards to the managed property
		/// getter.
		/// </summary>
		static bool n_IsNetworkAvailable (IntPtr jnienv, IntPtr native__this)
		{
			IA __this = global::Java.Lang.Object.GetObject<IA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNetworkAvailable;
		}
#pragma warning restore 0169

		IntPtr id_isNetworkAvailable;
		/// <summary>
		/// The descriptor is ()Z; each read makes a fresh JNI call, so the value can change between
		/// reads.
		/// </summary>
		public unsafe bool IsNetworkAvailable {
			get {
				if (id_isNetworkAvailable == IntPtr.Zero)
					id_isNetworkAvailable = JNIEnv.GetMethodID (class_ref, "isNetworkAvailable", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isNetworkAvailable);
			}
		}

		static Delegate cb_setNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_;
#pragma warning disable 0169
		static Delegate GetSetNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_Handler ()
		{
			if (cb_setNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_ == null)
				cb_setNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_);
			return cb_setNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_;
		}

		/// <summary>
		/// The listener reference is wrapped without taking ownership, since the Java caller keeps
		/// it.
		/// </summary>
		static void n_SetNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IA __this = global::Java.Lang.Object.GetObject<IA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.Player.Networkcheck.INetworkStateListener p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Networkcheck.INetworkStateListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNetworkStateListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_;
		/// <summary>
		/// The method ID is cached on first use like the others; the Java side receives the
		/// listener's Java handle.
		/// </summary>
		public unsafe void SetNetworkStateListener (global::Com.Deezer.Sdk.Player.Networkcheck.INetworkStateListener p0)
		{
			if (id_setNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_ == IntPtr.Zero)
				id_setNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_ = JNIEnv.GetMethodID (class_ref, "setNetworkStateListener", "(Lcom/deezer/sdk/player/networkcheck/NetworkStateListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_, new JValue (p0));
		}
	}
}
