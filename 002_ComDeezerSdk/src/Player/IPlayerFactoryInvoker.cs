/*
 * Lets managed code ask a Java player factory for a new player, and lets Java ask a managed
 * factory for one. CreatePlayer calls the Java method through an ID cached against the object's
 * class and wraps the returned reference as IPlayer. n_CreatePlayer does the reverse, turning the
 * managed result into a local JNI handle for Java.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player {

	[global::Android.Runtime.Register ("com/deezer/sdk/player/PlayerFactory", DoNotGenerateAcw=true)]
	internal class IPlayerFactoryInvoker : global::Java.Lang.Object, IPlayerFactory {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/deezer/sdk/player/PlayerFactory");

		IntPtr class_ref;

		public static IPlayerFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPlayerFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.deezer.sdk.player.PlayerFactory"));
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
		/// If the handle is not a factory, Validate throws before the base constructor runs.
		/// Otherwise the object's class is pinned as a global reference until Dispose.
		/// </summary>
		public IPlayerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPlayerFactoryInvoker); }
		}

		static Delegate cb_createPlayer;
#pragma warning disable 0169
		static Delegate GetCreatePlayerHandler ()
		{
			if (cb_createPlayer == null)
				cb_createPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreatePlayer);
			return cb_createPlayer;
		}

		static IntPtr n_CreatePlayer (IntPtr jnienv, IntPtr native__this)
		{
			IPlayerFactory __this = global::Java.Lang.Object.GetObject<IPlayerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A native method hands its result back to Java as a local reference. The managed
			// player is therefore converted with ToLocalJniHandle rather than returning its own
			// handle, which the managed peer still owns.
			return JNIEnv.ToLocalJniHandle (__this.CreatePlayer ());
		}
#pragma warning restore 0169

		IntPtr id_createPlayer;
		public unsafe global::Com.Deezer.Sdk.Player.IPlayer CreatePlayer ()
		{
			if (id_createPlayer == IntPtr.Zero)
				id_createPlayer = JNIEnv.GetMethodID (class_ref, "createPlayer", "()Lcom/deezer/sdk/player/Player;");
			// TransferLocalRef gives the returned local reference to the new IPlayer wrapper, so
			// nothing is left to delete here.
			return global::Java.Lang.Object.GetObject<global::Com.Deezer.Sdk.Player.IPlayer> (JNIEnv.CallObjectMethod (Handle, id_createPlayer), JniHandleOwnership.TransferLocalRef);
		}
	}
}
