// Stand-in for the Java library com.deezer.sdk, which can't be had here: the session store. It keeps
// each Context's session in memory, as the device's stored preferences would.
using System.Runtime.CompilerServices;

namespace com.deezer.sdk {
	public class SessionStore {
		sealed record Saved (string Token, long Expires);

		/// <summary>
		/// Sessions are keyed by the Context object and live only in memory, so another Context or
		/// a new process restores nothing, unlike the library, which writes them to shared
		/// preferences.
		/// </summary>
		static readonly ConditionalWeakTable<android.content.Context, Saved> sessions = new ConditionalWeakTable<android.content.Context, Saved> ();

		public SessionStore () { }

		public bool save (DeezerConnect connection, android.content.Context context)
		{
			if (context == null)
				throw new java.lang.NullPointerException ("context");
			if (connection == null || !connection.isSessionValid ())
				return false;
			sessions.AddOrUpdate (context, new Saved (connection.getAccessToken (), connection.getAccessExpires ()));
			return true;
		}

		public bool restore (DeezerConnect connection, android.content.Context context)
		{
			if (connection == null || context == null)
				throw new java.lang.NullPointerException (connection == null ? "connection" : "context");
			if (!sessions.TryGetValue (context, out var saved))
				return false;
			connection.setAccessToken (context, saved.Token);
			connection.setAccessExpires (saved.Expires);
			return connection.isSessionValid ();
		}

		public bool clear (android.content.Context context)
		{
			if (context == null)
				throw new java.lang.NullPointerException ("context");
			sessions.Remove (context);
			return true;
		}
	}
}
