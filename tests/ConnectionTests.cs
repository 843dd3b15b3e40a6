/*
 * Signs in through the bound DeezerConnectImpl and SessionStore and checks that results come back
 * through .NET implementations of Java interfaces and .NET subclasses of Java classes.
 * DialogRecorder keeps the success bundle or a failure label. SignedIn, which PlayerTests also
 * uses, returns a connection already authorized with basic_access. xUnit makes a new instance, and
 * so a new Activity, for each test.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Deezer.Sdk;
using Xunit;

namespace Bindings.Tests {

	public class ConnectionTests {

		internal class DialogRecorder : Java.Lang.Object, IDialogListener {
			public Bundle Completed;
			public string Failure;
			public void OnCancel () => Failure = "cancel";
			public void OnComplete (Bundle p0) => Completed = p0;
			public void OnDeezerError (DeezerError p0) => Failure = "deezer error: " + p0.Message;
			public void OnError (DialogError p0) => Failure = "dialog error: " + p0.Message;
			public void OnOAuthException (OAuthException p0) => Failure = "oauth: " + p0.Message;
		}

		class CountingStore : SessionStore {
			public int Saves;
			public override bool Save (IDeezerConnect p0, Context p1)
			{
				Saves++;
				// Calling base sends the save on to the Java implementation; the later Restore
				// succeeds only if that save really happened.
				return base.Save (p0, p1);
			}
		}

		readonly Activity activity = new Activity ();

		internal static IDeezerConnect SignedIn (Activity activity)
		{
			IDeezerConnect connect = new DeezerConnectImpl (activity, "test-app");
			connect.Authorize (activity, new [] { "basic_access" }, new DialogRecorder ());
			return connect;
		}

		[Fact]
		public void AuthorizeGrantsASessionReportedToTheDotNetListener ()
		{
			IDeezerConnect connect = new DeezerConnectImpl (activity, "test-app");
			Assert.False (connect.IsSessionValid);
			var listener = new DialogRecorder ();
			connect.Authorize (activity, new [] { "basic_access", "offline_access" }, listener);

			Assert.Null (listener.Failure);
			Assert.True (connect.IsSessionValid);
			Assert.Equal (connect.AccessToken, listener.Completed.GetString ("access_token"));
			// Permissions come back joined by commas, in the order they were asked for.
			Assert.Equal ("basic_access,offline_access", listener.Completed.GetString ("permissions"));
			Assert.Equal ("test-app", connect.AppId);
			Assert.False (string.IsNullOrEmpty (connect.RadioToken));

			connect.Logout (activity);
			Assert.False (connect.IsSessionValid);
			Assert.Null (connect.AccessToken);
		}

		[Fact]
		public void RefusedSignInsReachTheFailureCallbacks ()
		{
			var noAppId = new DialogRecorder ();
			// An empty app id fails as a Deezer error, while an empty permission list below fails
			// as a dialog error and grants no session.
			new DeezerConnectImpl (activity, "").Authorize (activity, new [] { "basic_access" }, noAppId);
			Assert.StartsWith ("deezer error", noAppId.Failure);

			var noPermissions = new DialogRecorder ();
			IDeezerConnect connect = new DeezerConnectImpl (activity, "test-app");
			connect.Dialog (activity, new string [0], noPermissions);
			Assert.StartsWith ("dialog error", noPermissions.Failure);
			Assert.Null (noPermissions.Completed);
			Assert.False (connect.IsSessionValid);
		}

		[Fact]
		public void TokenAndExpiryDecideWhetherTheSessionIsValid ()
		{
			IDeezerConnect connect = new DeezerConnectImpl (activity, "test-app");
			connect.SetAccessToken (activity, "a-token");
			connect.SetAccessExpiresIn ("3600");
			Assert.True (connect.IsSessionValid);
			long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			// SetAccessExpiresIn takes seconds as a string, and AccessExpires is epoch
			// milliseconds: 3600 becomes the call time plus 3,600,000. now is read after the call,
			// so the upper bound is exact and the lower bound leaves 10 s of slack.
			Assert.InRange (connect.AccessExpires, now + 3590_000, now + 3600_000);

			// The setter stores the value as given, and an expiry 1000 ms in the past makes the
			// session invalid even though the token is still set.
			connect.AccessExpires = now - 1000;
			Assert.False (connect.IsSessionValid);
			Assert.Equal (now - 1000, connect.AccessExpires);
		}

		[Fact]
		public void SessionStoreSavesRestoresAndClearsPerContext ()
		{
			var connect = SignedIn (activity);
			var store = new SessionStore ();
			Assert.True (store.Save (connect, activity));

			IDeezerConnect restored = new DeezerConnectImpl (activity, "test-app");
			Assert.True (store.Restore (restored, activity));
			Assert.Equal (connect.AccessToken, restored.AccessToken);
			// Sessions are kept per context: another Activity has nothing to restore.
			Assert.False (store.Restore (new DeezerConnectImpl (activity, "test-app"), new Activity ()));

			// After Clear, the first Activity has nothing to restore either.
			Assert.True (store.Clear (activity));
			Assert.False (store.Restore (new DeezerConnectImpl (activity, "test-app"), activity));
		}

		[Fact]
		public void ADotNetSubclassOverrideRunsAndItsBaseCallReachesJava ()
		{
			var connect = SignedIn (activity);
			var store = new CountingStore ();
			Assert.True (store.Save (connect, activity));
			Assert.Equal (1, store.Saves);

			IDeezerConnect restored = new DeezerConnectImpl (activity, "test-app");
			Assert.True (store.Restore (restored, activity));
			Assert.Equal (connect.AccessToken, restored.AccessToken);
		}
	}
}
