/*
 * Wraps five Java exception classes from com/deezer/sdk/player so they can be created and caught
 * as managed exceptions. Every class repeats one pattern: a cached JNI class handle,
 * ThresholdClass and ThresholdType overrides that tell the runtime which Java class and managed
 * type this layer binds, a constructor that wraps an existing Java object, and a public
 * constructor that builds a new Java peer. StreamTokenAlreadyDecodedException derives from
 * InvalidStreamTokenException; the other four derive from Java.Lang.Exception.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player
{
	[global::Android.Runtime.RegisterAttribute ("com/deezer/sdk/player/NotAllowedToPlayThatSongException", DoNotGenerateAcw=true)]
	public class NotAllowedToPlayThatSongException : global::Java.Lang.Exception {

		/// <summary>
		/// Holds the JNI class reference; class_ref passes it by ref to JNIEnv.FindClass so the
		/// lookup result is kept across reads instead of being repeated.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/player/NotAllowedToPlayThatSongException", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotAllowedToPlayThatSongException); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; the transfer value says
		/// whether this wrapper takes over the JNI reference.
		/// </summary>
		protected NotAllowedToPlayThatSongException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method id of the no-argument Java constructor, looked up on the first direct
		/// construction and then reused.
		/// </summary>
		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public NotAllowedToPlayThatSongException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a base constructor has already set the handle, so one managed
			// object never gets a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, JNIEnv.CreateInstance builds the Java object from GetType()
			// with the ()V constructor instead of using this binding's own class.
			if (GetType () != typeof (NotAllowedToPlayThatSongException)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to this wrapper, which then owns it.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("com/deezer/sdk/player/StreamLimitationException", DoNotGenerateAcw=true)]
	public class StreamLimitationException : global::Java.Lang.Exception {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/player/StreamLimitationException", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamLimitationException); }
		}

		protected StreamLimitationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public StreamLimitationException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (StreamLimitationException)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("com/deezer/sdk/player/InvalidStreamTokenException", DoNotGenerateAcw=true)]
	public class InvalidStreamTokenException : global::Java.Lang.Exception {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/player/InvalidStreamTokenException", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InvalidStreamTokenException); }
		}

		protected InvalidStreamTokenException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public InvalidStreamTokenException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// For new StreamTokenAlreadyDecodedException(), this base constructor runs first with
			// GetType() being the derived type, so it creates the Java peer for that type through
			// CreateInstance; the derived constructor then finds Handle already set at its own
			// check and returns.
			if (GetType () != typeof (InvalidStreamTokenException)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("com/deezer/sdk/player/StreamTokenAlreadyDecodedException", DoNotGenerateAcw=true)]
	public class StreamTokenAlreadyDecodedException : global::Com.Deezer.Sdk.Player.InvalidStreamTokenException {

		/// <summary>
		/// Redeclared here, hiding the inherited static fields, so this binding resolves and caches
		/// its own Java class and constructor id apart from InvalidStreamTokenException.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/player/StreamTokenAlreadyDecodedException", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamTokenAlreadyDecodedException); }
		}

		protected StreamTokenAlreadyDecodedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public StreamTokenAlreadyDecodedException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The InvalidStreamTokenException constructor has run first and already set the handle
			// through its subclass branch, so this check returns here.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (StreamTokenAlreadyDecodedException)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("com/deezer/sdk/player/TooManyPlayersExceptions", DoNotGenerateAcw=true)]
	public class TooManyPlayersExceptions : global::Java.Lang.Exception {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/deezer/sdk/player/TooManyPlayersExceptions", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TooManyPlayersExceptions); }
		}

		protected TooManyPlayersExceptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public TooManyPlayersExceptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (TooManyPlayersExceptions)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
	}
}
