// Stand-in for the Java library com.deezer.sdk, which can't be had here: its listeners and errors.
namespace com.deezer.sdk {
	/// <summary>
	/// Declares the sign-in dialog and request callback interfaces and their errors; OAuthException
	/// derives from DeezerError.
	/// </summary>
	public interface DialogListener {
		void onCancel ();
		void onComplete (android.os.Bundle values);
		void onDeezerError (DeezerError error);
		void onError (DialogError error);
		void onOAuthException (OAuthException error);
	}

	public interface RequestListener {
		void onComplete (string response, object requestId);
		void onDeezerError (DeezerError error, object requestId);
		void onIOException (java.io.IOException error, object requestId);
		void onMalformedURLException (java.net.MalformedURLException error, object requestId);
		void onOAuthException (OAuthException error, object requestId);
	}

	public class DeezerError : java.lang.Exception {
		public DeezerError () { }
		public DeezerError (string message) : base (message) { }
	}

	public class OAuthException : DeezerError {
		public OAuthException () { }
		public OAuthException (string message) : base (message) { }
	}

	public class DialogError : java.lang.Exception {
		public DialogError (string message) : base (message) { }
	}
}
