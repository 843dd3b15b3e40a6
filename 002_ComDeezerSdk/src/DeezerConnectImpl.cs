using System;
using Android.Runtime;

namespace Com.Deezer.Sdk {

	[global::Android.Runtime.Register ("com/deezer/sdk/DeezerConnectImpl", DoNotGenerateAcw=true)]
	public class DeezerConnectImpl : global::Java.Lang.Object, IDeezerConnect {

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

		protected DeezerConnectImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public DeezerConnectImpl (global::Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () != typeof (DeezerConnectImpl)) {
					SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getAccessExpires;
#pragma warning disable 0169
		static Delegate GetGetAccessExpiresHandler ()
		{
			if (cb_getAccessExpires == null)
				cb_getAccessExpires = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAccessExpires);
			return cb_getAccessExpires;
		}

		static long n_GetAccessExpires (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static void n_SetAccessExpires_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AccessExpires = value;
		}
#pragma warning restore 0169

		static IntPtr id_getAccessExpires;
		static IntPtr id_setAccessExpires_J;
		public virtual unsafe long AccessExpires {
			[Register ("getAccessExpires", "()J", "GetGetAccessExpiresHandler")]
			get {
				if (id_getAccessExpires == IntPtr.Zero)
					id_getAccessExpires = JNIEnv.GetMethodID (class_ref, "getAccessExpires", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getAccessExpires);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_getAccessExpires);
			}
			[Register ("setAccessExpires", "(J)V", "GetSetAccessExpires_JHandler")]
			set {
				if (id_setAccessExpires_J == IntPtr.Zero)
					id_setAccessExpires_J = JNIEnv.GetMethodID (class_ref, "setAccessExpires", "(J)V");
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAccessExpires_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAccessExpires_J, __args);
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

		static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AccessToken);
		}
#pragma warning restore 0169

		static IntPtr id_getAccessToken;
		public virtual unsafe string AccessToken {
			[Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
			get {
				if (id_getAccessToken == IntPtr.Zero)
					id_getAccessToken = JNIEnv.GetMethodID (class_ref, "getAccessToken", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSessionValid;
		}
#pragma warning restore 0169

		static IntPtr id_isSessionValid;
		public virtual unsafe bool IsSessionValid {
			[Register ("isSessionValid", "()Z", "GetIsSessionValidHandler")]
			get {
				if (id_isSessionValid == IntPtr.Zero)
					id_isSessionValid = JNIEnv.GetMethodID (class_ref, "isSessionValid", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSessionValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSessionValid);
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
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppId);
		}
#pragma warning restore 0169

		static IntPtr id_getAppId;
		public virtual unsafe string AppId {
			[Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get {
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetMethodID (class_ref, "getAppId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAppId), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RadioToken);
		}
#pragma warning restore 0169

		static IntPtr id_getRadioToken;
		public virtual unsafe string RadioToken {
			[Register ("getRadioToken", "()Ljava/lang/String;", "GetGetRadioTokenHandler")]
			get {
				if (id_getRadioToken == IntPtr.Zero)
					id_getRadioToken = JNIEnv.GetMethodID (class_ref, "getRadioToken", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRadioToken), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRadioToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
#pragma warning disable 0169
		static Delegate GetAuthorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_Handler ()
		{
			if (cb_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == null)
				cb_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_);
			return cb_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		}

		static void n_Authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Com.Deezer.Sdk.IDialogListener p2 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.IDialogListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Authorize (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		[Register ("authorize", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V", "GetAuthorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_Handler")]
		public virtual unsafe void Authorize (global::Android.App.Activity p0, string[] p1, global::Com.Deezer.Sdk.IDialogListener p2)
		{
			if (id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == IntPtr.Zero)
				id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNIEnv.GetMethodID (class_ref, "authorize", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_authorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
#pragma warning disable 0169
		static Delegate GetDialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_Handler ()
		{
			if (cb_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == null)
				cb_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_);
			return cb_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		}

		static void n_Dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Com.Deezer.Sdk.IDialogListener p2 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.IDialogListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Dialog (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_;
		[Register ("dialog", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V", "GetDialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_Handler")]
		public virtual unsafe void Dialog (global::Android.App.Activity p0, string[] p1, global::Com.Deezer.Sdk.IDialogListener p2)
		{
			if (id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ == IntPtr.Zero)
				id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_ = JNIEnv.GetMethodID (class_ref, "dialog", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_dialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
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
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Logout (p0);
		}
#pragma warning restore 0169

		static IntPtr id_logout_Landroid_app_Activity_;
		[Register ("logout", "(Landroid/app/Activity;)V", "GetLogout_Landroid_app_Activity_Handler")]
		public virtual unsafe void Logout (global::Android.App.Activity p0)
		{
			if (id_logout_Landroid_app_Activity_ == IntPtr.Zero)
				id_logout_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "logout", "(Landroid/app/Activity;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_logout_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_logout_Landroid_app_Activity_, __args);
		}

		static Delegate cb_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_;
#pragma warning disable 0169
		static Delegate GetRequestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_Handler ()
		{
			if (cb_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ == null)
				cb_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_);
			return cb_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_;
		}

		static void n_RequestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.DeezerRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.IRequestListener p1 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.IRequestListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestAsync (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_;
		[Register ("requestAsync", "(Lcom/deezer/sdk/DeezerRequest;Lcom/deezer/sdk/RequestListener;)V", "GetRequestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_Handler")]
		public virtual unsafe void RequestAsync (global::Com.Deezer.Sdk.DeezerRequest p0, global::Com.Deezer.Sdk.IRequestListener p1)
		{
			if (id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ == IntPtr.Zero)
				id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_ = JNIEnv.GetMethodID (class_ref, "requestAsync", "(Lcom/deezer/sdk/DeezerRequest;Lcom/deezer/sdk/RequestListener;)V");
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_requestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_, __args);
		}

		static Delegate cb_requestSync_Lcom_deezer_sdk_DeezerRequest_;
#pragma warning disable 0169
		static Delegate GetRequestSync_Lcom_deezer_sdk_DeezerRequest_Handler ()
		{
			if (cb_requestSync_Lcom_deezer_sdk_DeezerRequest_ == null)
				cb_requestSync_Lcom_deezer_sdk_DeezerRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestSync_Lcom_deezer_sdk_DeezerRequest_);
			return cb_requestSync_Lcom_deezer_sdk_DeezerRequest_;
		}

		static IntPtr n_RequestSync_Lcom_deezer_sdk_DeezerRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Deezer.Sdk.DeezerRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestSync (p0));
		}
#pragma warning restore 0169

		static IntPtr id_requestSync_Lcom_deezer_sdk_DeezerRequest_;
		[Register ("requestSync", "(Lcom/deezer/sdk/DeezerRequest;)Ljava/lang/String;", "GetRequestSync_Lcom_deezer_sdk_DeezerRequest_Handler")]
		public virtual unsafe string RequestSync (global::Com.Deezer.Sdk.DeezerRequest p0)
		{
			if (id_requestSync_Lcom_deezer_sdk_DeezerRequest_ == IntPtr.Zero)
				id_requestSync_Lcom_deezer_sdk_DeezerRequest_ = JNIEnv.GetMethodID (class_ref, "requestSync", "(Lcom/deezer/sdk/DeezerRequest;)Ljava/lang/String;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_requestSync_Lcom_deezer_sdk_DeezerRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_requestSync_Lcom_deezer_sdk_DeezerRequest_, __args), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessExpiresIn (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAccessExpiresIn_Ljava_lang_String_;
		[Register ("setAccessExpiresIn", "(Ljava/lang/String;)V", "GetSetAccessExpiresIn_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAccessExpiresIn (string p0)
		{
			if (id_setAccessExpiresIn_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessExpiresIn_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessExpiresIn", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAccessExpiresIn_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAccessExpiresIn_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setAccessToken_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAccessToken_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_setAccessToken_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_setAccessToken_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAccessToken_Landroid_content_Context_Ljava_lang_String_);
			return cb_setAccessToken_Landroid_content_Context_Ljava_lang_String_;
		}

		static void n_SetAccessToken_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Deezer.Sdk.DeezerConnectImpl __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.DeezerConnectImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessToken (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setAccessToken_Landroid_content_Context_Ljava_lang_String_;
		[Register ("setAccessToken", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSetAccessToken_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAccessToken (global::Android.Content.Context p0, string p1)
		{
			if (id_setAccessToken_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_setAccessToken_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessToken", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAccessToken_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAccessToken_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
