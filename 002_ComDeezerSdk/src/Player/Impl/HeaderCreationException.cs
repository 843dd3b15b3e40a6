/*
 * Wraps a Java exception class that is built from a cause Throwable. The constructor reuses a Java
 * object that is already attached, lets a managed subclass create a Java instance of its own type,
 * or else calls the Java constructor through a cached method ID.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Impl
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.deezer.sdk.player.impl']/class[@name='HeaderCreationException']"
	[global::Android.Runtime.Register ("com/deezer/sdk/player/impl/HeaderCreationException", DoNotGenerateAcw=true)]
	public partial class HeaderCreationException : global::Java.Lang.Exception {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/deezer/sdk/player/impl/HeaderCreationException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HeaderCreationException); }
		}

		/// <summary>
		/// Wraps an existing Java exception handle instead of constructing a new Java object;
		/// transfer decides ownership of that reference.
		/// </summary>
		protected HeaderCreationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_Throwable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.deezer.sdk.player.impl']/class[@name='HeaderCreationException']/constructor[@name='HeaderCreationException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public HeaderCreationException (global::Java.Lang.Throwable p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass needs a Java instance of its own type, which CreateInstance
			// builds from GetType() with the same signature.
			if (GetType () != typeof (HeaderCreationException)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/Throwable;)V", 
				new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}
			
			// The constructor ID is looked up on first use and kept in a static field for every
			// later instance.
			if (id_ctor_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Throwable;)V");
			// TransferLocalRef hands the local reference from NewObject over to this wrapper.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_Throwable_, 
				new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

	}
}
