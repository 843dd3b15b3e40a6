// Stand-in for Mono.Android's bound java.* classes (Java.Lang.Object, Throwable, Exception, Enum,
// Java.IO.IOException, Java.Net.MalformedURLException): the members the bindings call, running on
// the in-process VM in VM.cs.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable {

		IntPtr handle;

		public IntPtr Handle => handle;

		public Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		/// <summary>
		/// The handle is kept as given and transfer is ignored, unlike Mono.Android, which takes a
		/// global reference and releases a transferred local one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			VM.AddPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			VM.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) VM.GetObject (handle, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public override string ToString () => VM.JavaToString (handle) ?? base.ToString ();
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {

		IntPtr handle;

		public IntPtr Handle => handle;

		/// <summary>
		/// Throwable has only this handle constructor here; Mono.Android's also has public ones,
		/// such as one taking a message.
		/// </summary>
		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			VM.AddPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");
		protected virtual Type ThresholdType => typeof (Throwable);

		public override string Message => VM.JavaMessage (handle) ?? base.Message;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			VM.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}

		public override string ToString () => VM.JavaToString (handle) ?? base.ToString ();
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Exception");
		protected override Type ThresholdType => typeof (Exception);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {

		internal static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Enum");

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Enum);

		public string Name ()
			=> JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "name", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Java.IO {
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		protected IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("java/io/IOException");
		protected override Type ThresholdType => typeof (IOException);
	}
}

namespace Java.Net {
	[Register ("java/net/MalformedURLException", DoNotGenerateAcw = true)]
	public class MalformedURLException : Java.IO.IOException {
		protected MalformedURLException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected override IntPtr ThresholdClass => JNIEnv.FindClass ("java/net/MalformedURLException");
		protected override Type ThresholdType => typeof (MalformedURLException);
	}
}
