// Stand-in for the Java library com.deezer.sdk, which can't be had here: the connection. Its
// sign-in is a plain stand-in of the service's (a session is granted at once, no network).
using System;
using System.Threading;
using com.deezer.sdk.network;

namespace com.deezer.sdk {
	/// <summary>
	/// Keeps a session's access token, expiry and radio token behind one lock. Sign-in fills them
	/// at once with fresh random tokens and a one-hour expiry, then reports them to the listener in
	/// a bundle. Requests go to ApiStandIn, which answers from local data rather than from the
	/// Deezer web API; requestAsync makes that call on a new background thread and passes each
	/// failure to the listener callback for its exception type.
	/// </summary>
	public interface DeezerConnect {
		long getAccessExpires ();
		void setAccessExpires (long expires);
		string getAccessToken ();
		bool isSessionValid ();
		string getAppId ();
		string getRadioToken ();
		void authorize (android.app.Activity activity, string[] permissions, DialogListener listener);
		void dialog (android.app.Activity activity, string[] permissions, DialogListener listener);
		void logout (android.app.Activity activity);
		void requestAsync (DeezerRequest request, RequestListener listener);
		string requestSync (DeezerRequest request);
		void setAccessExpiresIn (string seconds);
		void setAccessToken (android.content.Context context, string token);
	}

	public class DeezerConnectImpl : DeezerConnect {
		const long GrantedSeconds = 3600;

		readonly object gate = new object ();
		readonly string appId;
		string accessToken, radioToken;
		long accessExpires;

		public DeezerConnectImpl (android.content.Context context, string appId)
		{
			this.appId = appId;
		}

		static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		public string getAppId () => appId;

		public long getAccessExpires () { lock (gate) return accessExpires; }

		public void setAccessExpires (long expires) { lock (gate) accessExpires = expires; }

		public string getAccessToken () { lock (gate) return accessToken; }

		public void setAccessToken (android.content.Context context, string token) { lock (gate) accessToken = token; }

		public string getRadioToken () { lock (gate) return radioToken; }

		public void setAccessExpiresIn (string seconds)
		{
			if (!long.TryParse (seconds, out long s))
				throw new java.lang.IllegalArgumentException ("Not a number of seconds: " + seconds);
			setAccessExpires (Now + s * 1000);
		}

		public bool isSessionValid ()
		{
			lock (gate)
				return !string.IsNullOrEmpty (accessToken) && (accessExpires == 0 || accessExpires > Now);
		}

		public void logout (android.app.Activity activity)
		{
			lock (gate) {
				accessToken = radioToken = null;
				accessExpires = 0;
			}
		}

		public void authorize (android.app.Activity activity, string[] permissions, DialogListener listener) => SignIn (permissions, listener);

		public void dialog (android.app.Activity activity, string[] permissions, DialogListener listener) => SignIn (permissions, listener);

		void SignIn (string[] permissions, DialogListener listener)
		{
			if (listener == null)
				throw new java.lang.NullPointerException ("listener");
			if (string.IsNullOrEmpty (appId)) {
				listener.onDeezerError (new DeezerError ("No application id"));
				return;
			}
			if (permissions == null || permissions.Length == 0) {
				listener.onError (new DialogError ("No permissions asked for"));
				return;
			}
			string token = "token-" + Guid.NewGuid ().ToString ("N");
			lock (gate) {
				accessToken = token;
				accessExpires = Now + GrantedSeconds * 1000;
				radioToken = "radio-" + Guid.NewGuid ().ToString ("N");
			}
			var values = new android.os.Bundle ();
			values.putString ("access_token", token);
			values.putString ("expires", GrantedSeconds.ToString ());
			values.putString ("permissions", string.Join (",", permissions));
			listener.onComplete (values);
		}

		public string requestSync (DeezerRequest request)
		{
			if (request == null)
				throw new java.lang.NullPointerException ("request");
			return ApiStandIn.Answer (request.getPath (), this);
		}

		public void requestAsync (DeezerRequest request, RequestListener listener)
		{
			if (request == null || listener == null)
				throw new java.lang.NullPointerException (request == null ? "request" : "listener");
			new Thread (() => Answer (request, listener)) { IsBackground = true }.Start ();
		}

		void Answer (DeezerRequest request, RequestListener listener)
		{
			string json;
			try {
				json = requestSync (request);
			} catch (OAuthException e) {
				listener.onOAuthException (e, request);
				return;
			} catch (DeezerError e) {
				listener.onDeezerError (e, request);
				return;
			} catch (java.net.MalformedURLException e) {
				listener.onMalformedURLException (e, request);
				return;
			} catch (java.io.IOException e) {
				listener.onIOException (e, request);
				return;
			}
			listener.onComplete (json, request);
		}
	}
}
