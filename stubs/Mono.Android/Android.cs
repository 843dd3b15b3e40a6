// Stand-in for Mono.Android's bound android.* classes: only the members the bindings, the tests and
// the example call. Their Java side is in JavaSide.cs.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context {
		public Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {
		public Application () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		/// <summary>
		/// Bundle has no public constructor in this stub, unlike Mono.Android's, so a Bundle only
		/// comes from the Java side.
		/// </summary>
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string GetString (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr id = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/os/Bundle"), "getString", "(Ljava/lang/String;)Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id, new JValue (native_key)), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Media {
	[Register ("android/media/AudioTrack", DoNotGenerateAcw = true)]
	public class AudioTrack : Java.Lang.Object {
		/// <summary>
		/// Likewise AudioTrack has none of the public constructors of Mono.Android's class.
		/// </summary>
		protected AudioTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Locations {
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object {
		static IntPtr class_ref => JNIEnv.FindClass ("android/location/Location");

		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Location (string provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_provider = JNIEnv.NewString (provider);
			SetHandle (JNIEnv.NewObject (class_ref, JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V"), new JValue (native_provider)), JniHandleOwnership.TransferLocalRef);
		}

		public double Latitude {
			get => JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getLatitude", "()D"));
			set => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setLatitude", "(D)V"), new JValue (value));
		}

		public double Longitude {
			get => JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getLongitude", "()D"));
			set => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setLongitude", "(D)V"), new JValue (value));
		}
	}
}

// Namespaces that the bindings import; nothing in them is called.
namespace Android.Views { class NamespaceMarker { } }
namespace Android.Widget { class NamespaceMarker { } }
namespace Android.Net { class NamespaceMarker { } }
