/*
 * Wraps a Java request object created from one string; IDeezerConnect's RequestSync and
 * RequestAsync take it as their request argument.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.deezer.sdk']/class[@name='DeezerRequest']"
	[global::Android.Runtime.Register ("com/deezer/sdk/DeezerRequest", DoNotGenerateAcw=true)]
	public class DeezerRequest : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/DeezerRequest", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeezerRequest); }
		}

		protected DeezerRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.deezer.sdk']/class[@name='DeezerRequest']/constructor[@name='DeezerRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public DeezerRequest (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime activates this wrapper for an existing
			// Java object, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// For a managed subclass, CreateInstance builds that subclass's own Java
				// counterpart instead of the plain Java class, so Java calls can reach the
				// subclass's overrides.
				if (GetType () != typeof (DeezerRequest)) {
					SetHandle (JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string on every path, including the early return for
				// subclasses, since finally still runs.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
