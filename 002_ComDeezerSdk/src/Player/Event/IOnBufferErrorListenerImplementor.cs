/*
 * Lets C# handlers receive Java buffer-error callbacks. BufferErrorEventArgs carries the exception
 * and the double exactly as received. The implementor creates its registered Java peer in the
 * constructor, then forwards each OnBufferError to Handler with the stored sender when Handler is
 * not null.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {
	public class BufferErrorEventArgs : EventArgs {
		Java.Lang.Exception p0;
		double p1;

		public BufferErrorEventArgs (Java.Lang.Exception p0, double p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public Java.Lang.Exception P0 {
			get { return p0; }
		}
		public double P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/com/deezer/sdk/player/event/OnBufferErrorListenerImplementor")]
	sealed class IOnBufferErrorListenerImplementor : Java.Lang.Object, global::Com.Deezer.Sdk.Player.Event.IOnBufferErrorListener {
		object sender;
		public System.EventHandler<BufferErrorEventArgs> Handler;

		public IOnBufferErrorListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/deezer/sdk/player/event/OnBufferErrorListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		public void OnBufferError (global::Java.Lang.Exception p0, double p1)
		{
			var cb = Handler;
			if (cb != null)
				cb (sender, new BufferErrorEventArgs (p0, p1));
		}

		/// <summary>
		/// True when Handler is null, meaning no C# subscriber would receive a callback.
		/// </summary>
		internal static bool __IsEmpty (IOnBufferErrorListenerImplementor value)
		{
			return
				value.Handler == null ? true : false;
		}

	}
}
