/*
 * Drives the bound MP3Player and MultiPlayer over synthetic files and checks that their Java
 * callbacks reach a .NET IPlayerCallback. Each test builds its input with Stream in a temporary
 * folder that Dispose removes, starts PlayAsync, then blocks in Callback.Wait until PlayerStopped
 * or PlayerException sets Done. That wait is what makes the recorded calls and feeds complete
 * before the asserts read them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Media;
using Com.Ellevio.Aacdecoder;
using Xunit;

namespace Bindings.Tests {

	public class AacPlayerTests : IDisposable {

		class Callback : Java.Lang.Object, IPlayerCallback {
			public readonly List<string> Calls = new List<string> ();
			public readonly List<(bool Playing, int Buffered, int Capacity)> Feeds = new List<(bool, int, int)> ();
			public AudioTrack Track;
			public Java.Lang.Throwable Error;
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();

			public void PlayerStarted () => Calls.Add ("started");
			public void PlayerAudioTrackCreated (AudioTrack p0) { Track = p0; Calls.Add ("audio track"); }
			public void PlayerPCMFeedBuffer (bool p0, int p1, int p2) { Feeds.Add ((p0, p1, p2)); }
			public void PlayerMetadata (string p0, string p1) => Calls.Add ("metadata");
			public void PlayerStopped (int p0) { Calls.Add ("stopped " + p0); Done.Set (); }
			public void PlayerException (Java.Lang.Throwable p0) { Error = p0; Calls.Add ("exception"); Done.Set (); }

			/// <summary>
			/// Fails the test after 10 seconds rather than hanging when neither end callback
			/// arrives.
			/// </summary>
			public void Wait () => Assert.True (Done.Wait (TimeSpan.FromSeconds (10)), "the player did not finish");
		}

		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own folder.
		/// </summary>
		readonly string folder = Directory.CreateTempSubdirectory ("aac-tests").FullName;

		public void Dispose () => Directory.Delete (folder, true);

		// A stream of frames with valid headers and empty (zero) payloads.
		string Stream (string name, byte[] header, int frameLength, int frames)
		{
			var path = Path.Combine (folder, name);
			using var file = File.Create (path);
			for (int i = 0; i < frames; i++) {
				file.Write (header);
				// Pads each frame to frameLength with zero bytes after the header; frameLength
				// below the header length gives a negative array size and throws.
				file.Write (new byte [frameLength - header.Length]);
			}
			return path;
		}

		// MPEG-1 Layer III, 128 kbps, 44100 Hz: 417 bytes, 1152 samples (about 26 ms) a frame.
		static readonly byte[] Mp3Header = { 0xFF, 0xFB, 0x90, 0x00 };
		// ADTS AAC, 44100 Hz, one raw block, frame_length 7: 1024 samples (about 23 ms) a frame.
		static readonly byte[] AdtsHeader = { 0xFF, 0xF1, 0x50, 0x80, 0x00, 0xFF, 0xFC };

		[Fact]
		public void Mp3PlayerPlaysAStreamToTheEndReportingToDotNet ()
		{
			var callback = new Callback ();
			new MP3Player (callback).PlayAsync (Stream ("a.mp3", Mp3Header, 417, 40));
			callback.Wait ();

			Assert.Equal (new [] { "started", "audio track", "stopped 100" }, callback.Calls);
			Assert.NotNull (callback.Track);
			Assert.Equal (40, callback.Feeds.Count);
			Assert.True (callback.Feeds [^1].Playing);
			// The range brackets 40 frames × 1152 samples at 44100 Hz, about 1045 ms of audio.
			Assert.InRange (callback.Feeds [^1].Buffered, 1030, 1050);
		}

		[Fact]
		public void MultiPlayerPlaysAacWithTheCapacitiesItWasGiven ()
		{
			var callback = new Callback ();
			// MultiPlayer takes a URI string, so the path is turned into a file URI; the 400 given
			// here is checked as every feed's capacity.
			new MultiPlayer (callback, 400, 200).PlayAsync (new Uri (Stream ("a.aac", AdtsHeader, 7, 30)).AbsoluteUri);
			callback.Wait ();

			Assert.Equal (new [] { "started", "audio track", "stopped 100" }, callback.Calls);
			Assert.All (callback.Feeds, f => Assert.Equal (400, f.Capacity));
			// 30 frames × 1024 samples at 44100 Hz is about 697 ms, more than the capacity, so the
			// last feed shows the buffer full at 400.
			Assert.Equal (400, callback.Feeds [^1].Buffered);
			Assert.False (callback.Feeds [0].Playing);
			Assert.Contains (callback.Feeds, f => f.Playing && f.Buffered >= 200);
		}

		[Fact]
		public void StreamsThatCannotBePlayedReachPlayerException ()
		{
			var missing = new Callback ();
			new MP3Player (missing, 1500, 700).PlayAsync (Path.Combine (folder, "missing.mp3"));
			missing.Wait ();
			// A missing file fails before playback starts, so neither started nor stopped is
			// heard.
			Assert.Equal (new [] { "exception" }, missing.Calls);
			Assert.IsAssignableFrom<Java.IO.IOException> (missing.Error);

			var aacToMp3Player = new Callback ();
			// AAC frames handed to the MP3 player likewise end in PlayerException alone.
			new MP3Player (aacToMp3Player).PlayAsync (Stream ("b.aac", AdtsHeader, 7, 5));
			aacToMp3Player.Wait ();
			Assert.Equal (new [] { "exception" }, aacToMp3Player.Calls);
		}
	}
}
