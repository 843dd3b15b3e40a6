using System;
using System.Text;
using System.IO;
using Android.Runtime;
using System.CodeDom.Compiler;

namespace Com.Deezer.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='DialogListener']"
	[Register ("com/deezer/sdk/DialogListener", DoNotGenerateAcw=true)]
	[GeneratedCode ("generator", "1.0.0.0")]
	internal partial class IDialogListenerInvoker : Java.Lang.Object, IDialogListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/DialogListener");
		IntPtr class_ref;
		public static new IDialogListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDialogListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.DialogListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDialogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IDialogListenerInvoker); }
		}

		static Delegate cb_onCancel;
#pragma warning disable 0169
		static Delegate GetOnCancelHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancel);
			return cb_onCancel;
		}

		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			Com.Deezer.Sdk.IDialogListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel ();
		}
#pragma warning restore 0169

		IntPtr id_onCancel;
		public void OnCancel ()
		{
			if (id_onCancel == IntPtr.Zero)
				id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCancel);
		}

		static Delegate cb_onComplete_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnComplete_Landroid_os_Bundle_Handler ()
		{
			if (cb_onComplete_Landroid_os_Bundle_ == null)
				cb_onComplete_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnComplete_Landroid_os_Bundle_);
			return cb_onComplete_Landroid_os_Bundle_;
		}

		static void n_OnComplete_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Deezer.Sdk.IDialogListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle p0 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0);
		}
#pragma warning restore 0169

		IntPtr id_onComplete_Landroid_os_Bundle_;
		public void OnComplete (Android.OS.Bundle p0)
		{
			if (id_onComplete_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onComplete_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Landroid/os/Bundle;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onComplete_Landroid_os_Bundle_, new JValue (p0));
		}

		static Delegate cb_onDeezerError_Lcom_deezer_sdk_DeezerError_;
#pragma warning disable 0169
		static Delegate GetOnDeezerError_Lcom_deezer_sdk_DeezerError_Handler ()
		{
			if (cb_onDeezerError_Lcom_deezer_sdk_DeezerError_ == null)
				cb_onDeezerError_Lcom_deezer_sdk_DeezerError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeezerError_Lcom_deezer_sdk_DeezerError_);
			return cb_onDeezerError_Lcom_deezer_sdk_DeezerError_;
		}

		static void n_OnDeezerError_Lcom_deezer_sdk_DeezerError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Deezer.Sdk.IDialogListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Deezer.Sdk.DeezerError p0 = Java.Lang.Object.GetObject<Com.Deezer.Sdk.DeezerError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDeezerError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDeezerError_Lcom_deezer_sdk_DeezerError_;
		public void OnDeezerError (Com.Deezer.Sdk.DeezerError p0)
		{
			if (id_onDeezerError_Lcom_deezer_sdk_DeezerError_ == IntPtr.Zero)
				id_onDeezerError_Lcom_deezer_sdk_DeezerError_ = JNIEnv.GetMethodID (class_ref, "onDeezerError", "(Lcom/deezer/sdk/DeezerError;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onDeezerError_Lcom_deezer_sdk_DeezerError_, new JValue (p0));
		}

		static Delegate cb_onError_Lcom_deezer_sdk_DialogError_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_deezer_sdk_DialogError_Handler ()
		{
			if (cb_onError_Lcom_deezer_sdk_DialogError_ == null)
				cb_onError_Lcom_deezer_sdk_DialogError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_deezer_sdk_DialogError_);
			return cb_onError_Lcom_deezer_sdk_DialogError_;
		}

		static void n_OnError_Lcom_deezer_sdk_DialogError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Deezer.Sdk.IDialogListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Deezer.Sdk.DialogError p0 = Java.Lang.Object.GetObject<Com.Deezer.Sdk.DialogError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_deezer_sdk_DialogError_;
		public void OnError (Com.Deezer.Sdk.DialogError p0)
		{
			if (id_onError_Lcom_deezer_sdk_DialogError_ == IntPtr.Zero)
				id_onError_Lcom_deezer_sdk_DialogError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/deezer/sdk/DialogError;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_deezer_sdk_DialogError_, new JValue (p0));
		}

		static Delegate cb_onOAuthException_Lcom_deezer_sdk_OAuthException_;
#pragma warning disable 0169
		static Delegate GetOnOAuthException_Lcom_deezer_sdk_OAuthException_Handler ()
		{
			if (cb_onOAuthException_Lcom_deezer_sdk_OAuthException_ == null)
				cb_onOAuthException_Lcom_deezer_sdk_OAuthException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOAuthException_Lcom_deezer_sdk_OAuthException_);
			return cb_onOAuthException_Lcom_deezer_sdk_OAuthException_;
		}

		static void n_OnOAuthException_Lcom_deezer_sdk_OAuthException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Deezer.Sdk.IDialogListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Deezer.Sdk.OAuthException p0 = Java.Lang.Object.GetObject<Com.Deezer.Sdk.OAuthException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOAuthException (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOAuthException_Lcom_deezer_sdk_OAuthException_;
		public void OnOAuthException (Com.Deezer.Sdk.OAuthException p0)
		{
			if (id_onOAuthException_Lcom_deezer_sdk_OAuthException_ == IntPtr.Zero)
				id_onOAuthException_Lcom_deezer_sdk_OAuthException_ = JNIEnv.GetMethodID (class_ref, "onOAuthException", "(Lcom/deezer/sdk/OAuthException;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onOAuthException_Lcom_deezer_sdk_OAuthException_, new JValue (p0));
		}

	}

	[Register ("mono/com/deezer/sdk/DialogListenerImplementor")]
	internal sealed partial class IDialogListenerImplementor : Java.Lang.Object, IDialogListener {
		public IDialogListenerImplementor (object sender)
			: base (
				JNIEnv.CreateInstance ("mono/com/deezer/sdk/DialogListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		object sender;

		public EventHandler OnCancelHandler;
		public EventHandler<CompleteEventArgs> OnCompleteHandler;
		public EventHandler<DeezerErrorEventArgs> OnDeezerErrorHandler;
		public EventHandler<ErrorEventArgs> OnErrorHandler;
		public EventHandler<OAuthExceptionEventArgs> OnOAuthExceptionHandler;

		public void OnCancel ()
		{
			var __h = OnCancelHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnComplete (Android.OS.Bundle p0)
		{
			var __h = OnCompleteHandler;
			if (__h != null)
				__h (sender, new CompleteEventArgs (p0));
		}

		public void OnDeezerError (Com.Deezer.Sdk.DeezerError p0)
		{
			var __h = OnDeezerErrorHandler;
			if (__h != null)
				__h (sender, new DeezerErrorEventArgs (p0));
		}

		public void OnError (Com.Deezer.Sdk.DialogError p0)
		{
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0));
		}

		public void OnOAuthException (Com.Deezer.Sdk.OAuthException p0)
		{
			var __h = OnOAuthExceptionHandler;
			if (__h != null)
				__h (sender, new OAuthExceptionEventArgs (p0));
		}

		internal static bool __IsEmpty (IDialogListenerImplementor value)
		{
			return value.OnCancelHandler == null && value.OnCompleteHandler == null && value.OnDeezerErrorHandler == null && value.OnErrorHandler == null && value.OnOAuthExceptionHandler == null;
		}
	}

	public partial class CompleteEventArgs : global::System.EventArgs {

		public CompleteEventArgs (Android.OS.Bundle p0)
		{
			this.p0 = p0;
		}

		Android.OS.Bundle p0;
		public Android.OS.Bundle P0 {
			get { return p0; }
		}
	}

	public partial class DeezerErrorEventArgs : global::System.EventArgs {

		public DeezerErrorEventArgs (Com.Deezer.Sdk.DeezerError p0)
		{
			this.p0 = p0;
		}

		Com.Deezer.Sdk.DeezerError p0;
		public Com.Deezer.Sdk.DeezerError P0 {
			get { return p0; }
		}
	}

	public partial class ErrorEventArgs : global::System.EventArgs {

		public ErrorEventArgs (Com.Deezer.Sdk.DialogError p0)
		{
			this.p0 = p0;
		}

		Com.Deezer.Sdk.DialogError p0;
		public Com.Deezer.Sdk.DialogError P0 {
			get { return p0; }
		}
	}

	public partial class OAuthExceptionEventArgs : global::System.EventArgs {

		public OAuthExceptionEventArgs (Com.Deezer.Sdk.OAuthException p0)
		{
			this.p0 = p0;
		}

		Com.Deezer.Sdk.OAuthException p0;
		public Com.Deezer.Sdk.OAuthException P0 {
			get { return p0; }
		}
	}
}

namespace Com.Deezer.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='RequestListener']"
	[Register ("com/deezer/sdk/RequestListener", DoNotGenerateAcw=true)]
	[GeneratedCode ("generator", "1.0.0.0")]
	internal partial class IRequestListenerInvoker : Java.Lang.Object, IRequestListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/RequestListener");
		IntPtr class_ref;
		public static new IRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRequestListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.RequestListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IRequestListenerInvoker); }
		}

		static Delegate cb_onComplete_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnDeezerComplete_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onComplete_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onComplete_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDeezerComplete_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onComplete_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_OnDeezerComplete_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Deezer.Sdk.IRequestListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDeezerComplete (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onComplete_Ljava_lang_String_Ljava_lang_Object_;
		public void OnDeezerComplete (string p0, Java.Lang.Object p1)
		{
			if (id_onComplete_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_onComplete_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onComplete_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onDeezerError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnDeezerExceptionError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_Handler ()
		{
			if (cb_onDeezerError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_ == null)
				cb_onDeezerError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDeezerExceptionError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_);
			return cb_onDeezerError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_;
		}

		static void n_OnDeezerExceptionError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Deezer.Sdk.IRequestListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Deezer.Sdk.DeezerError p0 = Java.Lang.Object.GetObject<Com.Deezer.Sdk.DeezerError> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDeezerExceptionError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDeezerError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_;
		public void OnDeezerExceptionError (Com.Deezer.Sdk.DeezerError p0, Java.Lang.Object p1)
		{
			if (id_onDeezerError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_ == IntPtr.Zero)
				id_onDeezerError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDeezerError", "(Lcom/deezer/sdk/DeezerError;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onDeezerError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onIOException_Ljava_io_IOException_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnIOException_Ljava_io_IOException_Ljava_lang_Object_Handler ()
		{
			if (cb_onIOException_Ljava_io_IOException_Ljava_lang_Object_ == null)
				cb_onIOException_Ljava_io_IOException_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnIOException_Ljava_io_IOException_Ljava_lang_Object_);
			return cb_onIOException_Ljava_io_IOException_Ljava_lang_Object_;
		}

		static void n_OnIOException_Ljava_io_IOException_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Deezer.Sdk.IRequestListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.IO.IOException p0 = Java.Lang.Object.GetObject<Java.IO.IOException> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnIOException (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onIOException_Ljava_io_IOException_Ljava_lang_Object_;
		public void OnIOException (Java.IO.IOException p0, Java.Lang.Object p1)
		{
			if (id_onIOException_Ljava_io_IOException_Ljava_lang_Object_ == IntPtr.Zero)
				id_onIOException_Ljava_io_IOException_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onIOException", "(Ljava/io/IOException;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onIOException_Ljava_io_IOException_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_Handler ()
		{
			if (cb_onMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_ == null)
				cb_onMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_);
			return cb_onMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_;
		}

		static void n_OnMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Deezer.Sdk.IRequestListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Net.MalformedURLException p0 = Java.Lang.Object.GetObject<Java.Net.MalformedURLException> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMalformedURLException (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_;
		public void OnMalformedURLException (Java.Net.MalformedURLException p0, Java.Lang.Object p1)
		{
			if (id_onMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_ == IntPtr.Zero)
				id_onMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onMalformedURLException", "(Ljava/net/MalformedURLException;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onOAuthException_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnOAuthExceptionError_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_Handler ()
		{
			if (cb_onOAuthException_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_ == null)
				cb_onOAuthException_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnOAuthExceptionError_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_);
			return cb_onOAuthException_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_;
		}

		static void n_OnOAuthExceptionError_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Deezer.Sdk.IRequestListener __this = Java.Lang.Object.GetObject<Com.Deezer.Sdk.IRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Deezer.Sdk.OAuthException p0 = Java.Lang.Object.GetObject<Com.Deezer.Sdk.OAuthException> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnOAuthExceptionError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onOAuthException_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_;
		public void OnOAuthExceptionError (Com.Deezer.Sdk.OAuthException p0, Java.Lang.Object p1)
		{
			if (id_onOAuthException_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_ == IntPtr.Zero)
				id_onOAuthException_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onOAuthException", "(Lcom/deezer/sdk/OAuthException;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onOAuthException_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}

	}

	public partial class DeezerCompleteEventArgs : global::System.EventArgs {

		public DeezerCompleteEventArgs (string p0, Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		Java.Lang.Object p1;
		public Java.Lang.Object P1 {
			get { return p1; }
		}
	}

	public partial class DeezerExceptionErrorEventArgs : global::System.EventArgs {

		public DeezerExceptionErrorEventArgs (Com.Deezer.Sdk.DeezerError p0, Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Deezer.Sdk.DeezerError p0;
		public Com.Deezer.Sdk.DeezerError P0 {
			get { return p0; }
		}

		Java.Lang.Object p1;
		public Java.Lang.Object P1 {
			get { return p1; }
		}
	}

	public partial class IOExceptionEventArgs : global::System.EventArgs {

		public IOExceptionEventArgs (Java.IO.IOException p0, Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Java.IO.IOException p0;
		public Java.IO.IOException P0 {
			get { return p0; }
		}

		Java.Lang.Object p1;
		public Java.Lang.Object P1 {
			get { return p1; }
		}
	}

	public partial class MalformedURLExceptionEventArgs : global::System.EventArgs {

		public MalformedURLExceptionEventArgs (Java.Net.MalformedURLException p0, Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Java.Net.MalformedURLException p0;
		public Java.Net.MalformedURLException P0 {
			get { return p0; }
		}

		Java.Lang.Object p1;
		public Java.Lang.Object P1 {
			get { return p1; }
		}
	}

	public partial class OAuthExceptionErrorEventArgs : global::System.EventArgs {

		public OAuthExceptionErrorEventArgs (Com.Deezer.Sdk.OAuthException p0, Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Com.Deezer.Sdk.OAuthException p0;
		public Com.Deezer.Sdk.OAuthException P0 {
			get { return p0; }
		}

		Java.Lang.Object p1;
		public Java.Lang.Object P1 {
			get { return p1; }
		}
	}
}
