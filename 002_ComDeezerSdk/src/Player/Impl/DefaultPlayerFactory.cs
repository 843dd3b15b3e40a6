/*
 * Wraps a Java player-factory class so that managed code can construct it, ask it for an IPlayer
 * and unregister its connection-state listener, with every call crossing JNI. Outgoing calls look
 * up the Java class and method IDs once, keep them in static fields and then call through Handle.
 * Incoming calls from Java arrive in the static n_ methods, which find the managed peer and
 * forward to the virtual members. An instance needs a Java handle, set by one of the constructors,
 * before any member call.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Impl
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.deezer.sdk.player.impl']/class[@name='DefaultPlayerFactory']"
	[global::Android.Runtime.Register ("com/deezer/sdk/player/impl/DefaultPlayerFactory", DoNotGenerateAcw=true)]
	public partial class DefaultPlayerFactory : global::Java.Lang.Object, IPlayerFactory {

		/// <summary>
		/// Filled in by the first read of class_ref and reused after that; zero means the class has
		/// not been looked up yet.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/deezer/sdk/player/impl/DefaultPlayerFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the member calls tell this exact type apart from a
		/// managed subclass; see CreatePlayer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultPlayerFactory); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one; transfer says
		/// whether the wrapper takes over javaReference.
		/// </summary>
		protected DefaultPlayerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The callback delegate and the JNI method ID are each created on first need and then kept
		/// in static fields for the rest of the process.
		/// </summary>
		static Delegate cb_createPlayer;
		static IntPtr id_createPlayer;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreatePlayer, so the runtime calls it to get the
		/// callback Java uses to reach a managed override of createPlayer.
		/// </summary>
		static Delegate GetCreatePlayerHandler ()
		{
			if (cb_createPlayer == null)
				cb_createPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreatePlayer);
			return cb_createPlayer;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the caller's reference alone, and
		/// ToLocalJniHandle turns the returned managed player into a local reference that Java can
		/// receive.
		/// </summary>
		static IntPtr n_CreatePlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Deezer.Sdk.Player.Impl.DefaultPlayerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.DefaultPlayerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePlayer ());
		}
		#pragma warning restore 0169

		static Delegate cb_unregisterConnectionStateListener;
		#pragma warning disable 0169
		static Delegate GetUnregisterConnectionStateListenerHandler ()
		{
			if (cb_unregisterConnectionStateListener == null)
				cb_unregisterConnectionStateListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterConnectionStateListener);
			return cb_unregisterConnectionStateListener;
		}

		/// <summary>
		/// Same forwarding path as n_CreatePlayer, but with no value to hand back.
		/// </summary>
		static void n_UnregisterConnectionStateListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Deezer.Sdk.Player.Impl.DefaultPlayerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.Impl.DefaultPlayerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterConnectionStateListener ();
		}
		#pragma warning restore 0169

		static IntPtr id_unregisterConnectionStateListener;

		static IntPtr id_ctor_Landroid_app_Application_Lcom_deezer_sdk_DeezerConnect_Lcom_deezer_sdk_player_networkcheck_a_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.deezer.sdk.player.impl']/class[@name='DefaultPlayerFactory']/constructor[@name='DefaultPlayerFactory' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='com.deezer.sdk.DeezerConnect'] and parameter[3][@type='com.deezer.sdk.player.networkcheck.a']]"
		[Register (".ctor", "(Landroid/app/Application;Lcom/deezer/sdk/DeezerConnect;Lcom/deezer/sdk/player/networkcheck/a;)V", "")]
		public DefaultPlayerFactory (global::Android.App.Application p0, IDeezerConnect p1, global::Com.Deezer.Sdk.Player.Networkcheck.IA p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, so a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass gets a Java instance of its own type from CreateInstance, so that
			// calls made on the Java side reach the subclass's overrides.
			if (GetType () != typeof (DefaultPlayerFactory)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Application;Lcom/deezer/sdk/DeezerConnect;Lcom/deezer/sdk/player/networkcheck/a;)V", 
				new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}
			
			// The constructor ID is looked up once and reused by every later instance.
			if (id_ctor_Landroid_app_Application_Lcom_deezer_sdk_DeezerConnect_Lcom_deezer_sdk_player_networkcheck_a_ == IntPtr.Zero)
				id_ctor_Landroid_app_Application_Lcom_deezer_sdk_DeezerConnect_Lcom_deezer_sdk_player_networkcheck_a_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Application;Lcom/deezer/sdk/DeezerConnect;Lcom/deezer/sdk/player/networkcheck/a;)V");
			// TransferLocalRef lets the wrapper take over the local reference that NewObject
			// returns.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Application_Lcom_deezer_sdk_DeezerConnect_Lcom_deezer_sdk_player_networkcheck_a_, 
				new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/class[@name='DefaultPlayerFactory']/method[@name='createPlayer' and count(parameter)=0]"
		[Register ("createPlayer", "()Lcom/deezer/sdk/player/Player;", "GetCreatePlayerHandler")]
		public unsafe virtual IPlayer CreatePlayer ()
		{
			if (id_createPlayer == IntPtr.Zero)
				id_createPlayer = JNIEnv.GetMethodID (class_ref, "createPlayer", "()Lcom/deezer/sdk/player/Player;");
			// An instance of exactly this class is called virtually. A managed subclass is called
			// non-virtually on this Java class, so a subclass override that calls
			// base.CreatePlayer reaches the Java code instead of coming back to itself through
			// Java dispatch.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPlayer> (JNIEnv.CallObjectMethod (Handle, id_createPlayer), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPlayer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_createPlayer), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/class[@name='DefaultPlayerFactory']/method[@name='unregisterConnectionStateListener' and count(parameter)=0]"
		[Register ("unregisterConnectionStateListener", "()V", "GetUnregisterConnectionStateListenerHandler")]
		public unsafe virtual void UnregisterConnectionStateListener ()
		{
			// Makes the same virtual or non-virtual choice as CreatePlayer, for a method with no
			// result.
			if (id_unregisterConnectionStateListener == IntPtr.Zero)
				id_unregisterConnectionStateListener = JNIEnv.GetMethodID (class_ref, "unregisterConnectionStateListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unregisterConnectionStateListener);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_unregisterConnectionStateListener);
		}

	}
}
