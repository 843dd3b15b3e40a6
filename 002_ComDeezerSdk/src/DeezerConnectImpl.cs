/*
 * Binds a sealed Java class that implements IDeezerConnect. Managed code can construct one, read
 * or set its session values (access token, expiry, app ID, radio token), and call its authorize,
 * dialog, logout and request methods. Every member resolves its Java method ID on first use into a
 * static field shared by all instances and builds a JValue array of arguments. Strings and string
 * arrays become temporary Java objects that are deleted after the call. Since the class is sealed,
 * no managed override can exist: the Register attributes name no handlers, and every call is a
 * plain virtual one.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk {

	[global::Android.Runtime.Register ("com/deezer/sdk/DeezerConnectImpl", DoNotGenerateAcw=true)]
	public sealed class DeezerConnectImpl : global::Java.Lang.Object, IDeezerConnect {

		/// <summary>
		/// Filled by FindClass on the first class_ref access and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/DeezerConnectImpl", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeezerConnectImpl); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance it already holds; transfer decides whether
		/// this wrapper owns the reference.
		/// </summary>
		internal DeezerConnectImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Starts with no handle, then creates the Java object through its (Context, String)
		/// constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public DeezerConnectImpl (global::Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime is activating this wrapper for an
			// object created from Java; in that case no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				// TransferLocalRef lets SetHandle take over the local reference that NewObject
				// returns, so only the string needs freeing below; the Context goes by its
				// existing handle.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not construction succeeds, releasing the temporary Java string.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getAccessExpires;
		static IntPtr id_setAccessExpires_J;
		/// <summary>
		/// The Java long (J) maps straight onto a C# long; neither accessor converts or checks the
		/// value.
		/// </summary>
		public unsafe long AccessExpires {
			[Register ("getAccessExpires", "()J", "")]
			get {
				if (id_getAccessExpires == IntPtr.Zero)
					id_getAccessExpires = JNIEnv.GetMethodID (class_ref, "getAccessExpires", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getAccessExpires);
			}
			[Register ("setAccessExpires", "(J)V", "")]
			set {
				if (id_setAccessExpires_J == IntPtr.Zero)
					id_setAccessExpires_J = JNIEnv.GetMethodID (class_ref, "setAccessExpires", "(J)V");
				// The setter passes its value in a one-element JValue array, matching the single J
				// parameter.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAccessExpires_J, __args);
			}
		}

		static IntPtr id_getAccessToken;
		public unsafe string AccessToken {
			[Register ("getAccessToken", "()Ljava/lang/String;", "")]
			get {
				if (id_getAccessToken == IntPtr.Zero)
					id_getAccessToken = JNIEnv.GetMethodID (class_ref, "getAccessToken", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString release the Java string's local reference after
				// copying it into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isSessionValid;
		public unsafe bool IsSessionValid {
			[Register ("isSessionValid", "()Z", "")]
			get {
				if (id_isSessionValid == IntPtr.Zero)
					id_isSessionValid = JNIEnv.GetMethodID (class_ref, "isSessionValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSessionValid);
			}
		}

		static IntPtr id_getAppId;
		public unsafe string AppId {
			[Register ("getAppId", "()Ljava/lang/String;", "")]
			get {
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetMethodID (class_ref, "getAppId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRadioToken;
		public unsafe string RadioToken {
			[Register ("getRadioToken", "()Ljava/lang/String;", "")]
			get {
				if (id_getRadioToken == IntPtr.Zero)
					id_getRadioToken = JNIEnv.GetMethodID (class_ref, "getRadioToken", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRadioToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		[Register ("authorize", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V", "")]
		public unsafe void Authorize (global::Android.App.Activity p0, string[] p1, global::Com.Deezer.Sdk.IDialogListener p2)
		{
			if (id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V");
			// NewArray copies p1 into a new Java String[] held as a local reference; the finally
			// block frees it even if authorize throws.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue[] __args = new JValue [3];
				// The Activity and listener are wrapper objects, so JValue carries their existing
				// handles and nothing extra needs deleting; the order follows the method
				// signature.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		[Register ("dialog", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V", "")]
		public unsafe void Dialog (global::Android.App.Activity p0, string[] p1, global::Com.Deezer.Sdk.IDialogListener p2)
		{
			// Same argument handling as Authorize; only the Java method name differs.
			if (id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == IntPtr.Zero)
				id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNIEnv.GetMethodID (class_ref, "dialog", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_logout_Landroid_app_Activity_;
		[Register ("logout", "(Landroid/app/Activity;)V", "")]
		public unsafe void Logout (global::Android.App.Activity p0)
		{
			if (id_logout_Landroid_app_Activity_ == IntPtr.Zero)
				id_logout_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "logout", "(Landroid/app/Activity;)V");
			// The Activity goes by its existing handle, so no temporary reference is made.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_logout_Landroid_app_Activity_, __args);
		}

		static IntPtr id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_;
		[Register ("requestAsync", "(Lcom/deezer/sdk/DeezerRequest;Lcom/deezer/sdk/RequestListener;)V", "")]
		public unsafe void RequestAsync (global::Com.Deezer.Sdk.DeezerRequest p0, global::Com.Deezer.Sdk.IRequestListener p1)
		{
			if (id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ == IntPtr.Zero)
				id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ = JNIEnv.GetMethodID (class_ref, "requestAsync", "(Lcom/deezer/sdk/DeezerRequest;Lcom/deezer/sdk/RequestListener;)V");
			// The request and listener both pass by their existing handles, and the Java method
			// returns nothing to this wrapper.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_, __args);
		}

		static IntPtr id_requestSync_Lcom_deezer_sdk_DeezerRequest_;
		[Register ("requestSync", "(Lcom/deezer/sdk/DeezerRequest;)Ljava/lang/String;", "")]
		public unsafe string RequestSync (global::Com.Deezer.Sdk.DeezerRequest p0)
		{
			if (id_requestSync_Lcom_deezer_sdk_DeezerRequest_ == IntPtr.Zero)
				id_requestSync_Lcom_deezer_sdk_DeezerRequest_ = JNIEnv.GetMethodID (class_ref, "requestSync", "(Lcom/deezer/sdk/DeezerRequest;)Ljava/lang/String;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// The returned Java string's local reference is handed to GetString, which copies and
			// releases it.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_requestSync_Lcom_deezer_sdk_DeezerRequest_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setAccessExpiresIn_Ljava_lang_String_;
		[Register ("setAccessExpiresIn", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAccessExpiresIn (string p0)
		{
			if (id_setAccessExpiresIn_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessExpiresIn_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessExpiresIn", "(Ljava/lang/String;)V");
			// Unlike the AccessExpires setter, which takes a long, this method hands a string to
			// Java as is.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setAccessExpiresIn_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setAccessToken_Landroid_content_Context_Ljava_lang_String_;
		[Register ("setAccessToken", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe void SetAccessToken (global::Android.Content.Context p0, string p1)
		{
			if (id_setAccessToken_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessToken_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessToken", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Only the string needs a temporary Java object; the Context passes by its handle, and
			// the string reference is freed in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_setAccessToken_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
