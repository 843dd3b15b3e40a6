/*
 * Wraps a Java object of the class named in the Register attribute behind the IK interface, with
 * the same handle check, global class reference and per-instance method-ID caching as the other
 * invokers. Its members differ in how they move strings and objects across JNI. Outgoing strings
 * become Java local references that are deleted after the call, and the wrapper takes over the
 * local references of returned objects and strings. The n_ callbacks convert Java arguments and
 * results for a managed IK implementation.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Impl {

	[global::Android.Runtime.Register ("com/deezer/sdk/player/impl/k", DoNotGenerateAcw=true)]
	internal class IKInvoker : global::Java.Lang.Object, IK {

		/// <summary>
		/// Looked up once per type; Validate uses it to reject handles of any other Java class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/impl/k");

		/// <summary>
		/// Global reference that keeps this instance's class alive for every GetMethodID lookup
		/// below; Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static IK GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IK> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.impl.k"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class arrives as a local reference, is kept as a global one, and the local one is
		/// freed at once.
		/// </summary>
		public IKInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IKInvoker); }
		}

		static Delegate cb_decodeStreamToken_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetDecodeStreamToken_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_decodeStreamToken_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_decodeStreamToken_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_DecodeStreamToken_Ljava_lang_String_Ljava_lang_String_I);
			return cb_decodeStreamToken_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings without taking ownership of the native
		/// references; the int passes through as it is.
		/// </summary>
		static void n_DecodeStreamToken_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			IK __this = global::Java.Lang.Object.GetObject<IK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DecodeStreamToken (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_decodeStreamToken_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// The descriptor (Ljava/lang/String;Ljava/lang/String;I)V takes two strings and an int.
		/// Each string is copied into a new Java string held as a local reference, used for the
		/// call and then deleted, so repeated calls do not build up local references.
		/// </summary>
		public unsafe void DecodeStreamToken (string p0, string p1, int p2)
		{
			if (id_decodeStreamToken_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_decodeStreamToken_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "decodeStreamToken", "(Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_decodeStreamToken_Ljava_lang_String_Ljava_lang_String_I, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_getStreamMode_I;
#pragma warning disable 0169
		static Delegate GetGetStreamMode_IHandler ()
		{
			if (cb_getStreamMode_I == null)
				cb_getStreamMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetStreamMode_I);
			return cb_getStreamMode_I;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed result into a local reference, which Java receives as
		/// the return value.
		/// </summary>
		static IntPtr n_GetStreamMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IK __this = global::Java.Lang.Object.GetObject<IK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStreamMode (p0));
		}
#pragma warning restore 0169

		IntPtr id_getStreamMode_I;
		/// <summary>
		/// The descriptor (I)Ljava/lang/Object; returns a plain Java object; TransferLocalRef gives
		/// the wrapper ownership of the returned local reference, so the caller does not delete it.
		/// </summary>
		public unsafe global::Java.Lang.Object GetStreamMode (int p0)
		{
			if (id_getStreamMode_I == IntPtr.Zero)
				id_getStreamMode_I = JNIEnv.GetMethodID (class_ref, "getStreamMode", "(I)Ljava/lang/Object;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getStreamMode_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getUrl_I;
#pragma warning disable 0169
		static Delegate GetGetUrl_IHandler ()
		{
			if (cb_getUrl_I == null)
				cb_getUrl_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetUrl_I);
			return cb_getUrl_I;
		}

		/// <summary>
		/// The managed string result is copied into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetUrl_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IK __this = global::Java.Lang.Object.GetObject<IK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetUrl (p0));
		}
#pragma warning restore 0169

		IntPtr id_getUrl_I;
		/// <summary>
		/// TransferLocalRef lets GetString take over the returned local reference while it copies
		/// the text into a managed string.
		/// </summary>
		public unsafe string GetUrl (int p0)
		{
			if (id_getUrl_I == IntPtr.Zero)
				id_getUrl_I = JNIEnv.GetMethodID (class_ref, "getUrl", "(I)Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUrl_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isPreviewUrl_I;
#pragma warning disable 0169
		static Delegate GetIsPreviewUrl_IHandler ()
		{
			if (cb_isPreviewUrl_I == null)
				cb_isPreviewUrl_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsPreviewUrl_I);
			return cb_isPreviewUrl_I;
		}

		static bool n_IsPreviewUrl_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IK __this = global::Java.Lang.Object.GetObject<IK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPreviewUrl (p0);
		}
#pragma warning restore 0169

		IntPtr id_isPreviewUrl_I;
		/// <summary>
		/// The descriptor (I)Z takes an int and returns a Java boolean, which arrives as a managed
		/// bool.
		/// </summary>
		public unsafe bool IsPreviewUrl (int p0)
		{
			if (id_isPreviewUrl_I == IntPtr.Zero)
				id_isPreviewUrl_I = JNIEnv.GetMethodID (class_ref, "isPreviewUrl", "(I)Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isPreviewUrl_I, new JValue (p0));
		}
	}
}
