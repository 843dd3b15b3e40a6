/*
 * Delivers Java buffer-state-change callbacks to a C# handler. BufferStateChangeEventArgs stores
 * the BufferState and the double as received. The implementor creates its registered Java peer and
 * keeps the sender. On each callback it builds new event args and invokes Handler only when one is
 * attached.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {
	public class BufferStateChangeEventArgs : EventArgs {
		BufferState p0;
		double p1;

		public BufferStateChangeEventArgs (BufferState p0, double p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public BufferState P0 {
			get { return p0; }
		}
		public double P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/com/deezer/sdk/player/event/OnBufferStateChangeListenerImplementor")]
	sealed class IOnBufferStateChangeListenerImplementor : Java.Lang.Object, global::Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListener {
		object sender;
		public System.EventHandler<BufferStateChangeEventArgs> Handler;

		public IOnBufferStateChangeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/deezer/sdk/player/event/OnBufferStateChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		public void OnBufferStateChange (global::Com.Deezer.Sdk.Player.Event.BufferState p0, double p1)
		{
			var cb = Handler;
			if (cb != null)
				cb (sender, new BufferStateChangeEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true when Handler is null, so a caller can tell that no subscriber remains.
		/// </summary>
		internal static bool __IsEmpty (IOnBufferStateChangeListenerImplementor value)
		{
			return
				value.Handler == null ? true : false;
		}

	}
}
