/*
 * Gives managed code access to the Java class com/ellevio/aacdecoder/MultiPlayer, which derives
 * from AACPlayer and offers the same three constructors as MP3Player. Each constructor leaves
 * early if a handle is already set. For a managed subclass it creates the Java peer from GetType()
 * and a signature. Otherwise it resolves the matching Java constructor ID through class_ref, keeps
 * it in a static field for later calls, and creates the object with it. The handle is stored
 * between the start and finish of creation.
 */
using System;
using Android.Runtime;

namespace Com.Ellevio.Aacdecoder
{
    /// <summary>
    /// The Java name in the attribute must match the Java class, since class_ref looks up that same
    /// string.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/ellevio/aacdecoder/MultiPlayer", DoNotGenerateAcw=true)]
    public class MultiPlayer : global::Com.Ellevio.Aacdecoder.AACPlayer
    {
        /// <summary>
        /// Starts as zero and is filled by the first FindClass call; "new" hides the AACPlayer
        /// field so each class caches its own reference.
        /// </summary>
        internal static new global::System.IntPtr java_class_handle;
        internal static new global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/ellevio/aacdecoder/MultiPlayer", ref java_class_handle);
            }
        }
        
        /// <summary>
        /// The threshold values let the base object choose between calling the exact MultiPlayer
        /// methods and the overrides of a managed subclass.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (MultiPlayer); }
        }
        

        /// <summary>
        /// Wraps an existing Java MultiPlayer reference without creating a new Java object.
        /// </summary>
        protected MultiPlayer (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        /// <summary>
        /// Zero until first needed, then holds the ID of the Java constructor with signature ()V.
        /// </summary>
        static global::System.IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ellevio.aacdecoder']/class[@name='MultiPlayer']/constructor[@name='MultiPlayer' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public MultiPlayer () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be present here only if the base constructor set one, and in
            // that case no second Java object is made.
            if (Handle != global::System.IntPtr.Zero)
                return;
            
            // For a managed subclass the Java peer of that subclass must be created, so the lookup
            // goes by the runtime type instead of this class's cached constructor ID.
            if (GetType () != typeof (MultiPlayer)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                // Completes the creation started above, with the same signature, once Handle
                // refers to the new object.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }
            
            // The ID is fetched once per process for this class and reused by every later direct
            // construction.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }
        
        /// <summary>
        /// Filled on first use with the ID of the Java constructor that takes a PlayerCallback.
        /// </summary>
        static global::System.IntPtr id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ellevio.aacdecoder']/class[@name='MultiPlayer']/constructor[@name='MultiPlayer' and count(parameter)=1 and parameter[1][@type='com.ellevio.aacdecoder.PlayerCallback']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/ellevio/aacdecoder/PlayerCallback;)V", "")]
        public MultiPlayer (global::Com.Ellevio.Aacdecoder.IPlayerCallback p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;
            
            // p0 is wrapped in a JValue for both the start and the finish call, and the two must
            // match the one-parameter signature.
            if (GetType () != typeof (MultiPlayer)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/ellevio/aacdecoder/PlayerCallback;)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/ellevio/aacdecoder/PlayerCallback;)V", new JValue (p0));
                return;
            }
            
            if (id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_ == IntPtr.Zero)
                id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ellevio/aacdecoder/PlayerCallback;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_, new JValue (p0));
        }
        
        /// <summary>
        /// Filled on first use with the ID of the Java constructor that takes a PlayerCallback and
        /// two ints.
        /// </summary>
        static global::System.IntPtr id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ellevio.aacdecoder']/class[@name='MultiPlayer']/constructor[@name='MultiPlayer' and count(parameter)=3 and parameter[1][@type='com.ellevio.aacdecoder.PlayerCallback'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/ellevio/aacdecoder/PlayerCallback;II)V", "")]
        public MultiPlayer (global::Com.Ellevio.Aacdecoder.IPlayerCallback p0, int p1, int p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;
            
            // The same three values p0, p1 and p2 go to both steps in the order the II signature
            // expects, so the start and finish calls stay consistent.
            if (GetType () != typeof (MultiPlayer)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/ellevio/aacdecoder/PlayerCallback;II)V", new JValue (p0), new JValue (p1), new JValue (p2)),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/ellevio/aacdecoder/PlayerCallback;II)V", new JValue (p0), new JValue (p1), new JValue (p2));
                return;
            }
            
            // Zero means this constructor has not yet run directly for MultiPlayer, so the ID is
            // resolved now against class_ref.
            if (id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II == IntPtr.Zero)
                id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ellevio/aacdecoder/PlayerCallback;II)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II, new JValue (p0), new JValue (p1), new JValue (p2)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II, new JValue (p0), new JValue (p1), new JValue (p2));
        }
        
    }
}
