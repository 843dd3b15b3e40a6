/*
 * Lets managed code call any Java object implementing the DeezerConnect interface, and lets Java
 * call managed IDeezerConnect implementations. Outbound, the constructor validates the handle and
 * keeps a global reference to the object's concrete class. Each property or method resolves its
 * method ID against that class on first use, caches it per instance and makes a virtual call.
 * Inbound, each Get...Handler gives the runtime a cached delegate, and its n_ method converts JNI
 * arguments to managed values, calls the member on the resolved IDeezerConnect and turns any
 * string result into a new Java string. Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk {

	[global::Android.Runtime.Register ("com/deezer/sdk/DeezerConnect", DoNotGenerateAcw=true)]
	internal class IDeezerConnectInvoker : global::Java.Lang.Object, IDeezerConnect {

		/// <summary>
		/// Resolved once at type initialization and used only by Validate to test handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/DeezerConnect");

		/// <summary>
		/// Per-instance global reference to the wrapped object's concrete class; every method ID
		/// below is looked up against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public static IDeezerConnect GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Delegates to the runtime, which finds or creates the managed IDeezerConnect peer for
			// the handle and applies transfer to that reference.
			return global::Java.Lang.Object.GetObject<IDeezerConnect> (handle, transfer);
		}

		/// <summary>
		/// Called in the base-constructor argument list, so the type check happens before the
		/// wrapper takes the handle. A Java object that does not implement DeezerConnect throws
		/// InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.DeezerConnect"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make a second Dispose a no-op for the class reference
			// instead of a double delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last and releases the wrapped object's own handle.
			base.Dispose (disposing);
		}

		public IDeezerConnectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference valid only for this native call, so it is
			// promoted to a global one and the local reference is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			// Returns the concrete class rather than the interface, so each wrapped object can
			// resolve different method IDs.
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDeezerConnectInvoker); }
		}

		static Delegate cb_getAccessExpires;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that the runtime binds to Java's getAccessExpires on the first
		/// request and returns the cached one afterwards; the Func's long return becomes the native
		/// method's result.
		/// </summary>
		static Delegate GetGetAccessExpiresHandler ()
		{
			if (cb_getAccessExpires == null)
				cb_getAccessExpires = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAccessExpires);
			return cb_getAccessExpires;
		}

		static long n_GetAccessExpires (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object behind the Java this; DoNotTransfer is used because the
			// caller still owns that reference.
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AccessExpires;
		}
#pragma warning restore 0169

		static Delegate cb_setAccessExpires_J;
#pragma warning disable 0169
		static Delegate GetSetAccessExpires_JHandler ()
		{
			if (cb_setAccessExpires_J == null)
				cb_setAccessExpires_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAccessExpires_J);
			return cb_setAccessExpires_J;
		}

		/// <summary>
		/// The long arrives as a plain value and goes straight into the managed setter.
		/// </summary>
		static void n_SetAccessExpires_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AccessExpires = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately, each looked up the first time that accessor
		/// runs. They are instance fields because they depend on this object's class.
		/// </summary>
		IntPtr id_getAccessExpires;
		IntPtr id_setAccessExpires_J;
		public unsafe long AccessExpires {
			get {
				if (id_getAccessExpires == IntPtr.Zero)
					id_getAccessExpires = JNIEnv.GetMethodID (class_ref, "getAccessExpires", "()J");
				// A virtual call, so the wrapped Java class's own getAccessExpires runs.
				return JNIEnv.CallLongMethod (Handle, id_getAccessExpires);
			}
			set {
				if (id_setAccessExpires_J == IntPtr.Zero)
					id_setAccessExpires_J = JNIEnv.GetMethodID (class_ref, "setAccessExpires", "(J)V");
				// A single params JValue carries the long, matching the (J)V signature.
				JNIEnv.CallVoidMethod (Handle, id_setAccessExpires_J, new JValue (value));
			}
		}

		static Delegate cb_getAccessToken;
#pragma warning disable 0169
		static Delegate GetGetAccessTokenHandler ()
		{
			if (cb_getAccessToken == null)
				cb_getAccessToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessToken);
			return cb_getAccessToken;
		}

		/// <summary>
		/// Java calls this when a managed IDeezerConnect implementation is asked for its access
		/// token.
		/// </summary>
		static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString returns a fresh local reference that becomes the JNI return value, handing
			// the managed string back to the Java caller.
			return JNIEnv.NewString (__this.AccessToken);
		}
#pragma warning restore 0169

		IntPtr id_getAccessToken;
		public unsafe string AccessToken {
			get {
				if (id_getAccessToken == IntPtr.Zero)
					id_getAccessToken = JNIEnv.GetMethodID (class_ref, "getAccessToken", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString free the returned local reference once the text
				// is copied.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isSessionValid;
#pragma warning disable 0169
		static Delegate GetIsSessionValidHandler ()
		{
			if (cb_isSessionValid == null)
				cb_isSessionValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSessionValid);
			return cb_isSessionValid;
		}

		static bool n_IsSessionValid (IntPtr jnienv, IntPtr native__this)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSessionValid;
		}
#pragma warning restore 0169

		IntPtr id_isSessionValid;
		public unsafe bool IsSessionValid {
			get {
				if (id_isSessionValid == IntPtr.Zero)
					id_isSessionValid = JNIEnv.GetMethodID (class_ref, "isSessionValid", "()Z");
				// Resolved and cached the same way as the other getters; the result is the Java
				// boolean as returned.
				return JNIEnv.CallBooleanMethod (Handle, id_isSessionValid);
			}
		}

		static Delegate cb_getAppId;
#pragma warning disable 0169
		static Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppId);
			return cb_getAppId;
		}

		static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string-returning path as n_GetAccessToken, for the managed AppId.
			return JNIEnv.NewString (__this.AppId);
		}
#pragma warning restore 0169

		IntPtr id_getAppId;
		public unsafe string AppId {
			get {
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetMethodID (class_ref, "getAppId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRadioToken;
#pragma warning disable 0169
		static Delegate GetGetRadioTokenHandler ()
		{
			if (cb_getRadioToken == null)
				cb_getRadioToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadioToken);
			return cb_getRadioToken;
		}

		static IntPtr n_GetRadioToken (IntPtr jnienv, IntPtr native__this)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with the other string getters, the managed value is copied into a new Java string
			// for the caller.
			return JNIEnv.NewString (__this.RadioToken);
		}
#pragma warning restore 0169

		IntPtr id_getRadioToken;
		public unsafe string RadioToken {
			get {
				if (id_getRadioToken == IntPtr.Zero)
					id_getRadioToken = JNIEnv.GetMethodID (class_ref, "getRadioToken", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRadioToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
#pragma warning disable 0169
		static Delegate GetAuthorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_Handler ()
		{
			// The five IntPtr arguments are the JNI environment, the Java this, and one handle per
			// Java parameter.
			if (cb_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == null)
				cb_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_);
			return cb_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		}

		static void n_Authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String[] into a new managed string[]; DoNotTransfer leaves
			// the caller's reference alive.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The listener is resolved to its managed IDialogListener peer before the managed
			// Authorize runs.
			global::Com.Deezer.Sdk.IDialogListener p2 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.IDialogListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Authorize (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		public unsafe void Authorize (global::Android.App.Activity p0, string[] p1, global::Com.Deezer.Sdk.IDialogListener p2)
		{
			if (id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V");
			// NewArray builds a temporary Java String[] from p1; its local reference is deleted
			// once the call returns.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The Activity and listener pass by their existing handles; only the array is a
			// temporary reference.
			JNIEnv.CallVoidMethod (Handle, id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
#pragma warning disable 0169
		static Delegate GetDialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_Handler ()
		{
			if (cb_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == null)
				cb_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_);
			return cb_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		}

		/// <summary>
		/// Mirrors the Authorize handler, converting the same three arguments but calling the
		/// managed Dialog.
		/// </summary>
		static void n_Dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Com.Deezer.Sdk.IDialogListener p2 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.IDialogListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Dialog (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		public unsafe void Dialog (global::Android.App.Activity p0, string[] p1, global::Com.Deezer.Sdk.IDialogListener p2)
		{
			if (id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == IntPtr.Zero)
				id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNIEnv.GetMethodID (class_ref, "dialog", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Same argument handling as Authorize: a temporary String[] for p1, deleted after the
			// call.
			JNIEnv.CallVoidMethod (Handle, id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_logout_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetLogout_Landroid_app_Activity_Handler ()
		{
			if (cb_logout_Landroid_app_Activity_ == null)
				cb_logout_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Logout_Landroid_app_Activity_);
			return cb_logout_Landroid_app_Activity_;
		}

		static void n_Logout_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity wrapper is looked up from the caller-owned handle without taking
			// ownership.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Logout (p0);
		}
#pragma warning restore 0169

		IntPtr id_logout_Landroid_app_Activity_;
		public unsafe void Logout (global::Android.App.Activity p0)
		{
			if (id_logout_Landroid_app_Activity_ == IntPtr.Zero)
				id_logout_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "logout", "(Landroid/app/Activity;)V");
			// The Activity goes by its existing handle, so nothing needs freeing.
			JNIEnv.CallVoidMethod (Handle, id_logout_Landroid_app_Activity_, new JValue (p0));
		}

		static Delegate cb_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_;
#pragma warning disable 0169
		/// <summary>
		/// The four IntPtr arguments are the JNI environment, the Java this, the request and the
		/// listener.
		/// </summary>
		static Delegate GetRequestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_Handler ()
		{
			if (cb_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ == null)
				cb_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_);
			return cb_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_;
		}

		static void n_RequestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are resolved to managed peers from caller-owned handles before the
			// managed call.
			global::Com.Deezer.Sdk.DeezerRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.IRequestListener p1 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.IRequestListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestAsync (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_;
		public unsafe void RequestAsync (global::Com.Deezer.Sdk.DeezerRequest p0, global::Com.Deezer.Sdk.IRequestListener p1)
		{
			if (id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ == IntPtr.Zero)
				id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ = JNIEnv.GetMethodID (class_ref, "requestAsync", "(Lcom/deezer/sdk/DeezerRequest;Lcom/deezer/sdk/RequestListener;)V");
			// Nothing is returned to this wrapper; the arguments pass by their existing handles.
			JNIEnv.CallVoidMethod (Handle, id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_requestSync_Lcom_deezer_sdk_DeezerRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Cached like the other handlers; the Func signature ends in IntPtr because the Java
		/// method returns a String reference.
		/// </summary>
		static Delegate GetRequestSync_Lcom_deezer_sdk_DeezerRequest_Handler ()
		{
			if (cb_requestSync_Lcom_deezer_sdk_DeezerRequest_ == null)
				cb_requestSync_Lcom_deezer_sdk_DeezerRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestSync_Lcom_deezer_sdk_DeezerRequest_);
			return cb_requestSync_Lcom_deezer_sdk_DeezerRequest_;
		}

		static IntPtr n_RequestSync_Lcom_deezer_sdk_DeezerRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.DeezerRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed method's string result is turned into a new Java string, which becomes
			// this native method's return value.
			return JNIEnv.NewString (__this.RequestSync (p0));
		}
#pragma warning restore 0169

		IntPtr id_requestSync_Lcom_deezer_sdk_DeezerRequest_;
		public unsafe string RequestSync (global::Com.Deezer.Sdk.DeezerRequest p0)
		{
			if (id_requestSync_Lcom_deezer_sdk_DeezerRequest_ == IntPtr.Zero)
				id_requestSync_Lcom_deezer_sdk_DeezerRequest_ = JNIEnv.GetMethodID (class_ref, "requestSync", "(Lcom/deezer/sdk/DeezerRequest;)Ljava/lang/String;");
			// The request passes by its handle; the returned local reference goes to GetString,
			// which copies the text and frees it.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_requestSync_Lcom_deezer_sdk_DeezerRequest_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setAccessExpiresIn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAccessExpiresIn_Ljava_lang_String_Handler ()
		{
			if (cb_setAccessExpiresIn_Ljava_lang_String_ == null)
				cb_setAccessExpiresIn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessExpiresIn_Ljava_lang_String_);
			return cb_setAccessExpiresIn_Ljava_lang_String_;
		}

		static void n_SetAccessExpiresIn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed implementation behind the Java this, as every n_ method here
			// does first.
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted from the caller-owned string without deleting it, then passed on
			// unchanged.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessExpiresIn (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAccessExpiresIn_Ljava_lang_String_;
		public unsafe void SetAccessExpiresIn (string p0)
		{
			if (id_setAccessExpiresIn_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessExpiresIn_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessExpiresIn", "(Ljava/lang/String;)V");
			// A temporary Java copy of p0, deleted right after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_setAccessExpiresIn_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setAccessToken_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java's setAccessToken; the two trailing IntPtr parameters are the
		/// Context and string handles.
		/// </summary>
		static Delegate GetSetAccessToken_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_setAccessToken_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_setAccessToken_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAccessToken_Landroid_content_Context_Ljava_lang_String_);
			return cb_setAccessToken_Landroid_content_Context_Ljava_lang_String_;
		}

		static void n_SetAccessToken_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IDeezerConnect __this = global::Java.Lang.Object.GetObject<IDeezerConnect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context and string are both converted from caller-owned references, so neither
			// is freed here.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessToken (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setAccessToken_Landroid_content_Context_Ljava_lang_String_;
		public unsafe void SetAccessToken (global::Android.Content.Context p0, string p1)
		{
			if (id_setAccessToken_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessToken_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessToken", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Only the string needs a temporary Java object; the Context passes by its handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_setAccessToken_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
