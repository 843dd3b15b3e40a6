/*
 * Exposes a Java player object to managed code: PlayAsync and Stop forward over JNI, and both are
 * virtual so managed subclasses can override them. Each outbound call looks up its Java method ID
 * once, caches it in a static field, and then picks a virtual or non-virtual JNI call by comparing
 * the runtime type with ThresholdType. In the other direction, when Java calls playAsync or stop
 * on an object backed by a managed subclass, the runtime binds the native method through the
 * handler named in the Register attribute. The n_ method then converts the JNI arguments before
 * calling the override.
 */
using System;
using Android.Runtime;

namespace Com.Ellevio.Aacdecoder
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.ellevio.aacdecoder']/class[@name='AACPlayer']"
    [global::Android.Runtime.RegisterAttribute("com/ellevio/aacdecoder/AACPlayer", DoNotGenerateAcw=true)]
    public class AACPlayer : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached global class reference that FindClass fills on the first class_ref access; it is
        /// IntPtr.Zero until then and is shared by every instance.
        /// </summary>
        internal static global::System.IntPtr java_class_handle;
        internal static global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/ellevio/aacdecoder/AACPlayer", ref java_class_handle);
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AACPlayer); }
        }

        /// <summary>
        /// This is the only constructor: it wraps an existing Java instance rather than creating
        /// one, and transfer states whether this wrapper takes over the given reference.
        /// </summary>
        protected AACPlayer (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static Delegate cb_playAsync_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on the first request and reuses it afterwards; CreateDelegate wraps
        /// n_PlayAsync so managed exceptions are handed back to Java instead of escaping across
        /// JNI.
        /// </summary>
        static Delegate GetPlayAsync_Ljava_lang_String_Handler ()
        {
            if (cb_playAsync_Ljava_lang_String_ == null)
                cb_playAsync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlayAsync_Ljava_lang_String_);
            return cb_playAsync_Ljava_lang_String_;
        }

        static void n_PlayAsync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Ellevio.Aacdecoder.AACPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Ellevio.Aacdecoder.AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is a local reference owned by the Java caller, so DoNotTransfer copies it
            // without deleting it.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PlayAsync (p0);
        }
#pragma warning restore 0169

        static global::System.IntPtr id_playAsync_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.ellevio.aacdecoder']/class[@name='AACPlayer']/method[@name='playAsync' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("playAsync", "(Ljava/lang/String;)V", "GetPlayAsync_Ljava_lang_String_Handler")]
        public virtual void PlayAsync (string p0)
        {
            if (id_playAsync_Ljava_lang_String_ == IntPtr.Zero)
                id_playAsync_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "playAsync", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Equal types mean there is no managed subclass, so a normal virtual call is made.
                // For a subclass, the non-virtual call runs the Java class's own implementation
                // instead of dispatching back into the managed override and recursing.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_playAsync_Ljava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_playAsync_Ljava_lang_String_, new JValue (native_p0));
            } finally {
                // Runs even if the call throws, releasing the temporary Java string from the
                // limited local-reference table.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_stop;
#pragma warning disable 0169
        static Delegate GetStopHandler ()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
            return cb_stop;
        }

        static void n_Stop (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Ellevio.Aacdecoder.AACPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Ellevio.Aacdecoder.AACPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Stop ();
        }
#pragma warning restore 0169

        static global::System.IntPtr id_stop;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.ellevio.aacdecoder']/class[@name='AACPlayer']/method[@name='stop' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("stop", "()V", "GetStopHandler")]
        public virtual void Stop ()
        {
            if (id_stop == IntPtr.Zero)
                id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_stop);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_stop);
        }
    }
}
