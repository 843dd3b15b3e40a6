/*
 * Plays tracks through the bound player and checks that its listener callbacks, states and
 * exceptions reach .NET. Each test gets a signed-in connection, a stream token from Track, and a
 * player from Player, which registers one Listener for all six event kinds. A fake NetworkChecker,
 * whose Available flag and stored listener let a test switch the network, is handed to each
 * factory. Players are released in finally because only one may be live at a time across
 * factories, so a leaked player would make later CreatePlayer calls throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using Android.App;
using Android.Content;
using Com.Deezer.Sdk;
using Com.Deezer.Sdk.Player;
using Com.Deezer.Sdk.Player.Event;
using Com.Deezer.Sdk.Player.Impl;
using Com.Deezer.Sdk.Player.Networkcheck;
using Xunit;

namespace Bindings.Tests {

	public class PlayerTests {

		class Listener : Java.Lang.Object, IOnPlayerStateChangeListener, IOnPlayerProgressListener, IOnPlayerErrorListener,
				IOnBufferStateChangeListener, IOnBufferProgressListener, IOnBufferErrorListener {
			/// <summary>
			/// Progress arrives while the test thread sleeps in WaitFor, so additions and reads
			/// share a lock, and Events hands out a copy.
			/// </summary>
			readonly List<string> events = new List<string> ();

			void Add (string e) { lock (events) events.Add (e); }
			public string[] Events { get { lock (events) return events.ToArray (); } }
			/// <summary>
			/// The prefix "buffer" matches buffer state changes, buffer progress and buffer errors
			/// alike.
			/// </summary>
			public string[] Take (string prefix) => Events.Where (e => e.StartsWith (prefix)).ToArray ();

			public void OnPlayerStateChange (PlayerState p0, long p1) => Add ("state " + p0.Name () + " " + p1);
			public void OnPlayerProgress (long p0) => Add ("progress " + p0);
			public void OnPlayerError (Java.Lang.Exception p0, long p1) => Add ("error " + p0.GetType ().Name + " " + p0.Message);
			public void OnBufferStateChange (BufferState p0, double p1) => Add ("buffer " + p0.Name () + " " + p1);
			public void OnBufferProgress (double p0) => Add ("buffer " + p0);
			public void OnBufferError (Java.Lang.Exception p0, double p1) => Add ("buffer error");
		}

		class NetworkChecker : Java.Lang.Object, IA {
			public bool Available = true;
			public int Checks;
			public INetworkStateListener Listener;
			public void CheckNetworkState (Context p0) => Checks++;
			public bool IsNetworkAvailable => Available;
			public void SetNetworkStateListener (INetworkStateListener p0) => Listener = p0;
		}

		readonly Application application = new Application ();
		readonly IDeezerConnect connect = ConnectionTests.SignedIn (new Activity ());
		readonly NetworkChecker checker = new NetworkChecker ();

		(long Id, string Token) Track (int id)
		{
			// Asks the API for the track synchronously and returns its id and stream_token in the
			// form Init takes them.
			using var json = JsonDocument.Parse (connect.RequestSync (new DeezerRequest ("track/" + id)));
			return (json.RootElement.GetProperty ("id").GetInt64 (), json.RootElement.GetProperty ("stream_token").GetString ());
		}

		static void WaitFor (Func<bool> condition)
		{
			// Polls up to 200 times, 20 ms apart (about 4 s), then asserts once more, so a timeout
			// fails the test.
			for (int i = 0; i < 200 && !condition (); i++)
				Thread.Sleep (20);
			Assert.True (condition ());
		}

		IPlayer Player (Listener listener, out DefaultPlayerFactory factory)
		{
			factory = new DefaultPlayerFactory (application, connect, checker);
			var player = factory.CreatePlayer ();
			player.AddOnPlayerStateChangeListener (listener);
			player.AddOnPlayerProgressListener (listener);
			player.AddOnPlayerErrorListener (listener);
			player.AddOnBufferStateChangeListener (listener);
			player.AddOnBufferProgressListener (listener);
			player.AddOnBufferErrorListener (listener);
			return player;
		}

		[Fact]
		public void ATrackPlaysSeeksPausesAndStopsReportingToDotNet ()
		{
			var listener = new Listener ();
			var player = Player (listener, out _);
			try {
				// The factory asked the checker for the network state once, when it was built.
				Assert.Equal (1, checker.Checks);
				var (id, token) = Track (3001);
				player.Init (id, token);
				Assert.Equal (new [] { "state INITIALIZING 0", "state READY 0" }, listener.Events);
				Assert.Equal (215_000, player.TrackDuration);
				Assert.True (player.IsAllowedToSeek);

				player.SetPlayerProgressInterval (30);
				player.Play ();
				// Play returns only after the whole buffer run, from STARTED at 0 through the
				// quarters to STOPPED at 100, has been reported.
				Assert.Equal (new [] { "buffer STARTED 0", "buffer 25", "buffer 50", "buffer 75", "buffer 100", "buffer STOPPED 100" }, listener.Take ("buffer"));
				Assert.Same (PlayerState.Playing, player.PlayerState);
				WaitFor (() => listener.Take ("progress").Length >= 2);
				Assert.True (player.Position > 0);

				player.Seek (100_000);
				Assert.Equal ("state PLAYING 100000", listener.Events.Last ());
				player.Pause ();
				long paused = player.Position;
				// The position keeps running between Seek and Pause, so it is at or a little past
				// 100000; the test allows 10 s of drift.
				Assert.InRange (paused, 100_000, 110_000);
				Assert.Same (PlayerState.Paused, player.PlayerState);
				// Waiting two progress intervals shows that a paused position does not move.
				Thread.Sleep (60);
				Assert.Equal (paused, player.Position);

				player.Stop ();
				Assert.Equal ("state STOPPED 0", listener.Events.Last ());
				Assert.False (player.IsAllowedToSeek);
			} finally {
				player.Release ();
			}
			Assert.Equal ("state RELEASED 0", listener.Events.Last ());
		}

		[Fact]
		public void WrongAndReusedTokensThrowTheBoundExceptions ()
		{
			var player = Player (new Listener (), out _);
			try {
				var (id, token) = Track (3002);
				// A token other than the one Track gave is rejected. The right token then succeeds
				// once, and reusing it throws StreamTokenAlreadyDecodedException, a subclass, so
				// catching InvalidStreamTokenException also catches it.
				Assert.Throws<InvalidStreamTokenException> (() => player.Init (id, "st-3001-7c1e9a"));
				player.Init (id, token);
				var reused = Assert.Throws<StreamTokenAlreadyDecodedException> (() => player.Init (id, token));
				Assert.IsAssignableFrom<InvalidStreamTokenException> (reused);
			} finally {
				player.Release ();
			}
		}

		[Fact]
		public void OnlyOnePlayerIsLiveAtATime ()
		{
			var factory = new DefaultPlayerFactory (application, connect, checker);
			var first = factory.CreatePlayer ();
			// The limit spans factories: a second factory cannot create a player while the first
			// factory's player is live.
			Assert.Throws<TooManyPlayersExceptions> (() => new DefaultPlayerFactory (application, connect, checker).CreatePlayer ());
			first.Release ();
			factory.CreatePlayer ().Release ();
		}

		[Fact]
		public void WithoutNetworkPlayReportsAnErrorInsteadOfPlaying ()
		{
			var listener = new Listener ();
			var player = Player (listener, out var factory);
			try {
				var (id, token) = Track (3004);
				player.Init (id, token);
				checker.Available = false;
				player.Play ();
				// Without network, Play reports an IOException through the error listener instead
				// of throwing, and the player stays Ready.
				Assert.Equal (new [] { "error IOException no network" }, listener.Take ("error"));
				Assert.Same (PlayerState.Ready, player.PlayerState);

				checker.Available = true;
				player.Play ();
				Assert.Same (PlayerState.Playing, player.PlayerState);
				// A network loss heard through the checker's listener pauses the playing player
				// and reports a second error.
				checker.Listener.NetworkStateChanged (false);
				Assert.Same (PlayerState.Paused, player.PlayerState);
				Assert.Equal (2, listener.Take ("error").Length);

				var networkListener = checker.Listener;
				factory.UnregisterConnectionStateListener ();
				Assert.Null (checker.Listener);
				// After unregistering, the old listener no longer reaches the factory. The factory
				// still counts the network as lost even though the checker now says available, so
				// Play errors a third time.
				networkListener.NetworkStateChanged (true);
				player.Play ();
				Assert.Equal (3, listener.Take ("error").Length);
			} finally {
				player.Release ();
			}
		}

		[Fact]
		public void ARemovedListenerHearsNothingMore ()
		{
			var kept = new Listener ();
			var removed = new Listener ();
			var player = new DefaultPlayerFactory (application, connect, checker).CreatePlayer ();
			player.AddOnPlayerStateChangeListener (kept);
			player.AddOnPlayerStateChangeListener (removed);
			player.RemoveOnPlayerStateChangeListener (removed);
			player.Release ();
			// With no Init, the kept listener hears only the release.
			Assert.Equal (new [] { "state RELEASED 0" }, kept.Events);
			Assert.Empty (removed.Events);
		}
	}
}
