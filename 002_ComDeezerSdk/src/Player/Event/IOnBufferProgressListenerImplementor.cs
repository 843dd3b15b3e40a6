/*
 * Forwards Java buffer-progress callbacks to a C# handler. The implementor creates its registered
 * Java peer and stores the sender. On each OnBufferProgress it invokes Handler, if set, with a
 * BufferProgressEventArgs holding the double.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {
	public class BufferProgressEventArgs : EventArgs {
		double p0;

		public BufferProgressEventArgs (double p0)
		{
			this.p0 = p0;
		}

		public double P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/com/deezer/sdk/player/event/OnBufferProgressListenerImplementor")]
	sealed class IOnBufferProgressListenerImplementor : Java.Lang.Object, global::Com.Deezer.Sdk.Player.Event.IOnBufferProgressListener {
		object sender;
		public System.EventHandler<BufferProgressEventArgs> Handler;

		public IOnBufferProgressListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/deezer/sdk/player/event/OnBufferProgressListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		public void OnBufferProgress (double p0)
		{
			// Reading Handler once ensures the null check and the call use the same delegate.
			var cb = Handler;
			if (cb != null)
				cb (sender, new BufferProgressEventArgs (p0));
		}

		/// <summary>
		/// True only while no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnBufferProgressListenerImplementor value)
		{
			return
				value.Handler == null ? true : false;
		}

	}
}
