/*
 * Exposes a Java exception class, derived from DeezerError, to C#. Both public constructors pass a
 * zero handle to the base and then create the Java object themselves. A managed subclass gets an
 * instance of its own registered Java type. The exact type calls the Java constructor found
 * through class_ref, using a method ID that is looked up once and cached in a static field. The
 * string constructor first converts its argument to a Java string and deletes that local reference
 * on every path.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.deezer.sdk']/class[@name='OAuthException']"
	[global::Android.Runtime.Register ("com/deezer/sdk/OAuthException", DoNotGenerateAcw=true)]
	public class OAuthException : global::Com.Deezer.Sdk.DeezerError {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks the Java class up by name, passing java_class_handle by reference so the result
		/// can be kept there between calls; ThresholdClass returns it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/deezer/sdk/OAuthException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OAuthException); }
		}

		protected OAuthException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.deezer.sdk']/class[@name='OAuthException']/constructor[@name='OAuthException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OAuthException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present, so an existing Java object is not
			// replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass needs a Java object of its own registered type, so construction goes
				// through GetType() and not through class_ref.
				if (GetType () != typeof (OAuthException)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Zero means the no-argument constructor ID has not been resolved yet; once found,
				// it is reused by later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.deezer.sdk']/class[@name='OAuthException']/constructor[@name='OAuthException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public OAuthException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () != typeof (OAuthException)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Runs on the subclass path, the direct path and on exceptions, so the Java copy
				// of p0 is always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
