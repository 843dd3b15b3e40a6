/*
 * Gives managed code access to the Java class com/ellevio/aacdecoder/MP3Player, as a subclass of
 * AACPlayer that holds its Java object through a JNI handle. Each public constructor takes one of
 * two routes. When the object is a managed subclass, the runtime builds the Java peer from the
 * managed type and a JNI signature. When the object is exactly MP3Player, the Java constructor ID
 * is looked up once, cached in a static field and called on the class reference from class_ref. In
 * both routes the handle is set before creation is finished.
 */
using System;
using Android.Runtime;

namespace Com.Ellevio.Aacdecoder
{
    /// <summary>
    /// The attribute ties this type to its Java name, and DoNotGenerateAcw means no Java callable
    /// wrapper is produced for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/ellevio/aacdecoder/MP3Player", DoNotGenerateAcw=true)]
    public class MP3Player : global::Com.Ellevio.Aacdecoder.AACPlayer
    {
        /// <summary>
        /// Holds the Java class reference; FindClass fills it on first use through the ref
        /// argument, and "new" keeps it apart from the one AACPlayer holds.
        /// </summary>
        internal static new global::System.IntPtr java_class_handle;
        internal static new global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/ellevio/aacdecoder/MP3Player", ref java_class_handle);
            }
        }
        
        /// <summary>
        /// Returning this class's own reference and type lets the base object tell a call made on
        /// exactly MP3Player from one made on a managed subclass.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (MP3Player); }
        }
        

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; the transfer value
        /// decides whether this wrapper takes over the given reference.
        /// </summary>
        protected MP3Player (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        /// <summary>
        /// Method ID of the no-argument Java constructor, zero until the first direct MP3Player
        /// construction looks it up.
        /// </summary>
        static global::System.IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ellevio.aacdecoder']/class[@name='MP3Player']/constructor[@name='MP3Player' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public MP3Player () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given a zero handle, so a nonzero Handle here means a Java
            // peer already exists and nothing more is created.
            if (Handle != global::System.IntPtr.Zero)
                return;
            
            // A managed subclass needs a Java object of its own peer type rather than a plain
            // MP3Player, so creation goes by GetType() and the signature instead of the cached ID.
            if (GetType () != typeof (MP3Player)) {
                // TransferLocalRef hands the new local reference to this wrapper, which then owns
                // it.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                // Finishing only after SetHandle means the Java constructor runs while the wrapper
                // already holds the handle.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }
            
            // The first direct construction pays for GetMethodID, and later ones reuse the stored
            // ID.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }
        
        /// <summary>
        /// Cached ID of the constructor that takes a PlayerCallback, filled on first use in the
        /// same way as id_ctor.
        /// </summary>
        static global::System.IntPtr id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ellevio.aacdecoder']/class[@name='MP3Player']/constructor[@name='MP3Player' and count(parameter)=1 and parameter[1][@type='com.ellevio.aacdecoder.PlayerCallback']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/ellevio/aacdecoder/PlayerCallback;)V", "")]
        public MP3Player (global::Com.Ellevio.Aacdecoder.IPlayerCallback p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;
            
            // Same subclass check as the no-argument constructor; p0 is passed to both steps as a
            // JValue so the Java constructor receives the callback.
            if (GetType () != typeof (MP3Player)) {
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
        /// Cached ID of the constructor that takes a PlayerCallback and two ints.
        /// </summary>
        static global::System.IntPtr id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.ellevio.aacdecoder']/class[@name='MP3Player']/constructor[@name='MP3Player' and count(parameter)=3 and parameter[1][@type='com.ellevio.aacdecoder.PlayerCallback'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/ellevio/aacdecoder/PlayerCallback;II)V", "")]
        public MP3Player (global::Com.Ellevio.Aacdecoder.IPlayerCallback p0, int p1, int p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;
            
            // The arguments go as JValues in the order p0, p1, p2, matching the signature
            // (Lcom/ellevio/aacdecoder/PlayerCallback;II)V, and both steps must get the same
            // values.
            if (GetType () != typeof (MP3Player)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/ellevio/aacdecoder/PlayerCallback;II)V", new JValue (p0), new JValue (p1), new JValue (p2)),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/ellevio/aacdecoder/PlayerCallback;II)V", new JValue (p0), new JValue (p1), new JValue (p2));
                return;
            }
            
            if (id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II == IntPtr.Zero)
                id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ellevio/aacdecoder/PlayerCallback;II)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II, new JValue (p0), new JValue (p1), new JValue (p2)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_ellevio_aacdecoder_PlayerCallback_II, new JValue (p0), new JValue (p1), new JValue (p2));
        }
        
    }
}
