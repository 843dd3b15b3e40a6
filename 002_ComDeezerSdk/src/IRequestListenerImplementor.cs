/*
 * Turns Java request-listener callbacks into C# delegate calls. The constructor has the runtime
 * create an instance of the registered mono Java class and takes ownership of the returned local
 * reference, so Java holds a peer it can call back into. Each of the five callback methods reads
 * its own handler field into a local and returns silently if that is null. Otherwise it invokes
 * the handler with the stored sender and a new event-args object that wraps both Java arguments
 * unchanged. __IsEmpty tells a caller whether every handler has been cleared.
 */
using Android.Runtime;

namespace Com.Deezer.Sdk {
	[global::Android.Runtime.RegisterAttribute ("mono/com/deezer/sdk/RequestListenerImplementor")]
	sealed class IRequestListenerImplementor : Java.Lang.Object, global::Com.Deezer.Sdk.IRequestListener {
		/// <summary>
		/// Passed as the sender of every handler call; it is set once at construction and never
		/// checked for null.
		/// </summary>
		object sender;
		public System.EventHandler<DeezerCompleteEventArgs> OnDeezerCompleteHandler;
		public System.EventHandler<DeezerExceptionErrorEventArgs> OnDeezerExceptionErrorHandler;
		public System.EventHandler<IOExceptionEventArgs> OnIOExceptionHandler;
		public System.EventHandler<MalformedURLExceptionEventArgs> OnMalformedURLExceptionHandler;
		public System.EventHandler<OAuthExceptionErrorEventArgs> OnOAuthExceptionErrorHandler;

		public IRequestListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/deezer/sdk/RequestListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		public void OnDeezerComplete (string p0, Java.Lang.Object p1)
		{
			// Reading the field once makes the null check and the call use the same delegate, even
			// if the field is reassigned in between.
			var cb = OnDeezerCompleteHandler;
			if (cb != null)
				cb (sender, new DeezerCompleteEventArgs (p0, p1));
		}

		public void OnDeezerExceptionError (global::Com.Deezer.Sdk.DeezerError p0, Java.Lang.Object p1)
		{
			var cb = OnDeezerExceptionErrorHandler;
			if (cb != null)
				cb (sender, new DeezerExceptionErrorEventArgs (p0, p1));
		}

		public void OnIOException (Java.IO.IOException p0, Java.Lang.Object p1)
		{
			var cb = OnIOExceptionHandler;
			if (cb != null)
				cb (sender, new IOExceptionEventArgs (p0, p1));
		}

		public void OnMalformedURLException (Java.Net.MalformedURLException p0, Java.Lang.Object p1)
		{
			var cb = OnMalformedURLExceptionHandler;
			if (cb != null)
				cb (sender, new MalformedURLExceptionEventArgs (p0, p1));
		}

		public void OnOAuthExceptionError (global::Com.Deezer.Sdk.OAuthException p0, Java.Lang.Object p1)
		{
			var cb = OnOAuthExceptionErrorHandler;
			if (cb != null)
				cb (sender, new OAuthExceptionErrorEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null; one attached handler on any
		/// callback makes it false.
		/// </summary>
		internal static bool __IsEmpty (IRequestListenerImplementor value)
		{
			return
				value.OnDeezerCompleteHandler == null &&
				value.OnDeezerExceptionErrorHandler == null &&
				value.OnIOExceptionHandler == null &&
				value.OnMalformedURLExceptionHandler == null &&
				value.OnOAuthExceptionErrorHandler == null ? true : false;
		}

	}
}
