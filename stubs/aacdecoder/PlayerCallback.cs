// Stand-in for the Java library com.ellevio.aacdecoder, which can't be had here: the callback
// interface that a player reports to.
namespace com.ellevio.aacdecoder {
	public interface PlayerCallback {
		void playerStarted ();
		void playerPCMFeedBuffer (bool isPlaying, int audioBufferSizeMs, int audioBufferCapacityMs);
		void playerStopped (int perf);
		void playerException (java.lang.Throwable t);
		void playerMetadata (string key, string value);
		void playerAudioTrackCreated (android.media.AudioTrack track);
	}
}
