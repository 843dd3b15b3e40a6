// Stand-in for the Java library com.deezer.sdk, which can't be had here: the player's interfaces,
// its errors and the network checker it is given.
using com.deezer.sdk.player.@event;

namespace com.deezer.sdk.player {
	/// <summary>
	/// Declares the player with add and remove pairs for six listener kinds, its factory, its
	/// errors and the interface a, which DefaultPlayerFactory takes as its checker;
	/// StreamTokenAlreadyDecodedException derives from InvalidStreamTokenException.
	/// </summary>
	public interface Player {
		bool isAllowedToSeek ();
		PlayerState getPlayerState ();
		long getPosition ();
		long getTrackDuration ();
		void addOnBufferErrorListener (OnBufferErrorListener listener);
		void addOnBufferProgressListener (OnBufferProgressListener listener);
		void addOnBufferStateChangeListener (OnBufferStateChangeListener listener);
		void addOnPlayerErrorListener (OnPlayerErrorListener listener);
		void addOnPlayerProgressListener (OnPlayerProgressListener listener);
		void addOnPlayerStateChangeListener (OnPlayerStateChangeListener listener);
		void removeOnBufferErrorListener (OnBufferErrorListener listener);
		void removeOnBufferProgressListener (OnBufferProgressListener listener);
		void removeOnBufferStateChangeListener (OnBufferStateChangeListener listener);
		void removeOnPlayerErrorListener (OnPlayerErrorListener listener);
		void removeOnPlayerProgressListener (OnPlayerProgressListener listener);
		void removeOnPlayerStateChangeListener (OnPlayerStateChangeListener listener);
		void init (long trackId, string token);
		void play ();
		void pause ();
		void release ();
		void seek (long position);
		void setPlayerProgressInterval (long interval);
		void stop ();
	}

	public interface PlayerFactory {
		Player createPlayer ();
	}

	public class NotAllowedToPlayThatSongException : java.lang.Exception {
		public NotAllowedToPlayThatSongException () { }
	}

	public class StreamLimitationException : java.lang.Exception {
		public StreamLimitationException () { }
	}

	public class InvalidStreamTokenException : java.lang.Exception {
		public InvalidStreamTokenException () { }
	}

	public class StreamTokenAlreadyDecodedException : InvalidStreamTokenException {
		public StreamTokenAlreadyDecodedException () { }
	}

	public class TooManyPlayersExceptions : java.lang.Exception {
		public TooManyPlayersExceptions () { }
	}
}

namespace com.deezer.sdk.player.networkcheck {
	public interface a {
		void checkNetworkState (android.content.Context context);
		bool isNetworkAvailable ();
		void setNetworkStateListener (NetworkStateListener listener);
	}

	public interface NetworkStateListener {
		void networkStateChanged (bool available);
	}
}
