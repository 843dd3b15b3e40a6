/*
 * Tests the Deezer binding's request paths: synchronous calls that return JSON text or throw bound
 * exceptions, and asynchronous calls routed to listener callbacks. Each test either takes a
 * signed-in connection from ConnectionTests.SignedIn or builds a DeezerConnectImpl that has not
 * signed in. The Async helper wraps RequestAsync, blocks until the recorder's event is set, and
 * returns a label naming the callback that fired.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Threading;
using Android.App;
using Com.Deezer.Sdk;
using Xunit;

namespace Bindings.Tests {

	public class RequestTests {

		/// <summary>
		/// Records which callback ran as a short label, plus the request object passed to it, then
		/// releases the waiting test.
		/// </summary>
		class RequestRecorder : Java.Lang.Object, IRequestListener {
			public string Outcome;
			public Java.Lang.Object Request;
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();

			void Record (string outcome, Java.Lang.Object request)
			{
				Outcome = outcome;
				Request = request;
				// Set runs last, so a thread woken by Wait already sees Outcome and Request
				// written.
				Done.Set ();
			}

			public void OnDeezerComplete (string p0, Java.Lang.Object p1) => Record ("complete " + p0, p1);
			public void OnDeezerExceptionError (DeezerError p0, Java.Lang.Object p1) => Record ("deezer error", p1);
			public void OnIOException (Java.IO.IOException p0, Java.Lang.Object p1) => Record ("io", p1);
			public void OnMalformedURLException (Java.Net.MalformedURLException p0, Java.Lang.Object p1) => Record ("malformed url", p1);
			public void OnOAuthExceptionError (OAuthException p0, Java.Lang.Object p1) => Record ("oauth", p1);
		}

		readonly Activity activity = new Activity ();

		static string Async (IDeezerConnect connect, string path)
		{
			var request = new DeezerRequest (path);
			var listener = new RequestRecorder ();
			connect.RequestAsync (request, listener);
			// Bounds the wait at ten seconds so a missing callback fails the test instead of
			// hanging it.
			Assert.True (listener.Done.Wait (TimeSpan.FromSeconds (10)), "no callback for " + path);
			// The listener must receive the same request object that was sent, not a copy.
			Assert.Same (request, listener.Request);
			return listener.Outcome;
		}

		[Fact]
		public void RequestSyncReturnsTheResourceAsJson ()
		{
			var connect = ConnectionTests.SignedIn (activity);
			using var track = JsonDocument.Parse (connect.RequestSync (new DeezerRequest ("track/3001")));
			Assert.Equal (3001, track.RootElement.GetProperty ("id").GetInt64 ());
			Assert.Equal ("st-3001-7c1e9a", track.RootElement.GetProperty ("stream_token").GetString ());
			using var user = JsonDocument.Parse (connect.RequestSync (new DeezerRequest ("user/me")));
			Assert.Equal (9001, user.RootElement.GetProperty ("id").GetInt64 ());
		}

		[Fact]
		public void RequestAsyncReachesOnDeezerComplete ()
		{
			var connect = ConnectionTests.SignedIn (activity);
			// The label is "complete " followed by the response body, which here begins with a
			// JSON object brace.
			Assert.StartsWith ("complete {", Async (connect, "album/201"));
		}

		[Fact]
		public void EachErrorReachesItsOwnCallback ()
		{
			var connect = ConnectionTests.SignedIn (activity);
			Assert.Equal ("deezer error", Async (connect, "track/999999"));
			Assert.Equal ("deezer error", Async (connect, "concert/1"));
			Assert.Equal ("malformed url", Async (connect, "track/3001 and more"));
			// A new DeezerConnectImpl has not signed in, so "user/me" is expected to reach the
			// OAuth callback.
			Assert.Equal ("oauth", Async (new DeezerConnectImpl (activity, "test-app"), "user/me"));

			var saved = com.deezer.sdk.network.ApiStandIn.DataPath;
			// DataPath is pointed at a file that does not exist, and the test expects the IO
			// callback; finally restores the saved path for later tests.
			com.deezer.sdk.network.ApiStandIn.DataPath = Path.Combine (Path.GetTempPath (), "no-such-api-data.json");
			try {
				Assert.Equal ("io", Async (connect, "track/3001"));
			} finally {
				com.deezer.sdk.network.ApiStandIn.DataPath = saved;
			}
		}

		[Fact]
		public void RequestSyncThrowsTheBoundExceptions ()
		{
			IDeezerConnect signedOut = new DeezerConnectImpl (activity, "test-app");
			var oauth = Assert.Throws<OAuthException> (() => signedOut.RequestSync (new DeezerRequest ("user/me")));
			// The OAuth exception must also be catchable as a DeezerError.
			Assert.IsAssignableFrom<DeezerError> (oauth);
			Assert.Throws<DeezerError> (() => signedOut.RequestSync (new DeezerRequest ("artist/0")));
			Assert.Throws<Java.Net.MalformedURLException> (() => signedOut.RequestSync (new DeezerRequest ("")));
		}
	}
}
