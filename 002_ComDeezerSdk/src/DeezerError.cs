/*
 * Declares managed wrappers for two Java exception classes, DeezerError and DialogError, so
 * instances arriving from Java can be handled as Java.Lang.Exception subclasses. Each class caches
 * its own Java class reference, and neither has a constructor that creates a new Java object.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.deezer.sdk']/class[@name='DeezerError']"
	[global::Android.Runtime.Register ("com/deezer/sdk/DeezerError", DoNotGenerateAcw=true)]
	public class DeezerError : global::Java.Lang.Exception {

		/// <summary>
		/// Separate from DialogError's field of the same name; each class caches its own reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/DeezerError", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeezerError); }
		}

		/// <summary>
		/// Wraps an existing Java exception; transfer decides whether the wrapper owns the
		/// reference.
		/// </summary>
		protected DeezerError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.deezer.sdk']/class[@name='DialogError']"
	[global::Android.Runtime.Register ("com/deezer/sdk/DialogError", DoNotGenerateAcw=true)]
	public class DialogError : global::Java.Lang.Exception {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/DialogError", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DialogError); }
		}

		protected DialogError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
