// Stand-in for the Java library com.ellevio.aacdecoder, which can't be had here: the player.
// Decoding and audio output are plain stand-ins: a stream is read frame by frame and measured
// from its frame headers, not decoded; its AudioTrack plays nothing; nothing waits for real time.
using System;
using System.IO;
using System.Threading;

namespace com.ellevio.aacdecoder {
	public class AACPlayer {
		const int DefaultAudioBufferCapacityMs = 1500;
		const int DefaultDecodeBufferCapacityMs = 700;

		readonly PlayerCallback playerCallback;
		readonly int audioBufferCapacityMs;
		readonly int decodeBufferCapacityMs;
		volatile bool stopped;

		public AACPlayer () : this (null) { }

		public AACPlayer (PlayerCallback playerCallback)
			: this (playerCallback, DefaultAudioBufferCapacityMs, DefaultDecodeBufferCapacityMs) { }

		public AACPlayer (PlayerCallback playerCallback, int audioBufferCapacityMs, int decodeBufferCapacityMs)
		{
			this.playerCallback = playerCallback;
			this.audioBufferCapacityMs = audioBufferCapacityMs;
			this.decodeBufferCapacityMs = decodeBufferCapacityMs;
		}

		// The stream formats this player reads: ADTS AAC here; MP3Player and MultiPlayer override.
		internal virtual bool readsAdts => true;
		internal virtual bool readsMp3 => false;

		public void playAsync (string url)
		{
			stopped = false;
			new Thread (() => play (url)) { IsBackground = true, Name = GetType ().Name }.Start ();
		}

		public void stop ()
		{
			stopped = true;
		}

		void play (string url)
		{
			try {
				using var stream = open (url);
				var frames = new FrameReader (stream, readsAdts, readsMp3);
				double frameMs = frames.next ();
				if (frameMs < 0)
					throw new java.io.IOException ("No valid " + (readsAdts ? readsMp3 ? "ADTS or MP3" : "ADTS" : "MP3") + " frame in " + url);

				playerCallback?.playerStarted ();
				playerCallback?.playerAudioTrackCreated (new android.media.AudioTrack ());
				double measuredMs = 0;
				bool isPlaying = false;
				while (frameMs >= 0 && !stopped) {
					measuredMs += frameMs;
					frameMs = frames.next ();
					int bufferedMs = (int) Math.Min (measuredMs, audioBufferCapacityMs);
					isPlaying |= bufferedMs >= decodeBufferCapacityMs || frameMs < 0;
					playerCallback?.playerPCMFeedBuffer (isPlaying, bufferedMs, audioBufferCapacityMs);
				}
				// perf: the share of the stream read, in percent: 100 when it was read to its last
				// frame, else (stopped early) the bytes read so far over the stream's length.
				int perf = frameMs < 0 ? 100 : (int) (stream.Position * 100 / stream.Length);
				playerCallback?.playerStopped (perf);
			} catch (java.lang.Throwable t) {
				playerCallback?.playerException (t);
			}
		}

		// A file path or a file: URL; the stand-in has no network.
		static Stream open (string url)
		{
			if (url == null)
				throw new java.lang.NullPointerException ("url is null");
			string path = url;
			if (url.StartsWith ("file:", StringComparison.OrdinalIgnoreCase)) {
				path = url.Substring (5);
				if (path.StartsWith ("//")) {   // file://host/path
					int slash = path.IndexOf ('/', 2);
					path = slash < 0 ? "" : path.Substring (slash);
				}
				path = Uri.UnescapeDataString (path);
			} else if (url.IndexOf (':') > 1) {
				throw new java.io.IOException ("Can't open " + url + ": the stand-in reads local files only");
			}
			try {
				return File.OpenRead (path);
			} catch (System.Exception e) when (e is System.IO.FileNotFoundException || e is DirectoryNotFoundException || e is ArgumentException) {
				throw new java.io.FileNotFoundException (path + " (No such file or directory)");
			} catch (UnauthorizedAccessException) {
				throw new java.io.FileNotFoundException (path + " (Permission denied)");
			} catch (System.IO.IOException e) {
				throw new java.io.IOException (e.Message);
			}
		}
	}
}
