// Stand-in for the Java library com.deezer.sdk, which can't be had here: the player's states and listeners.
namespace com.deezer.sdk.player.@event {
	public sealed class BufferState : java.lang.Enum {
		public static readonly BufferState PAUSED = new BufferState ("PAUSED", 0);
		public static readonly BufferState STARTED = new BufferState ("STARTED", 1);
		public static readonly BufferState STOPPED = new BufferState ("STOPPED", 2);
		static readonly BufferState[] all = { PAUSED, STARTED, STOPPED };

		BufferState (string name, int ordinal) : base (name, ordinal) { }

		public static BufferState[] values () => (BufferState[]) all.Clone ();
		public static BufferState valueOf (string name) => ValueOf (all, name);
	}

	public sealed class PlayerState : java.lang.Enum {
		public static readonly PlayerState STARTED = new PlayerState ("STARTED", 0);
		public static readonly PlayerState INITIALIZING = new PlayerState ("INITIALIZING", 1);
		public static readonly PlayerState READY = new PlayerState ("READY", 2);
		public static readonly PlayerState PLAYING = new PlayerState ("PLAYING", 3);
		public static readonly PlayerState PAUSED = new PlayerState ("PAUSED", 4);
		public static readonly PlayerState PLAYBACK_COMPLETED = new PlayerState ("PLAYBACK_COMPLETED", 5);
		public static readonly PlayerState STOPPED = new PlayerState ("STOPPED", 6);
		public static readonly PlayerState RELEASED = new PlayerState ("RELEASED", 7);
		static readonly PlayerState[] all = { STARTED, INITIALIZING, READY, PLAYING, PAUSED, PLAYBACK_COMPLETED, STOPPED, RELEASED };

		PlayerState (string name, int ordinal) : base (name, ordinal) { }

		public static PlayerState[] values () => (PlayerState[]) all.Clone ();
		public static PlayerState valueOf (string name) => ValueOf (all, name);
	}

	public interface OnBufferErrorListener {
		void onBufferError (java.lang.Exception error, double percent);
	}

	public interface OnBufferProgressListener {
		void onBufferProgress (double percent);
	}

	public interface OnBufferStateChangeListener {
		void onBufferStateChange (BufferState state, double percent);
	}

	public interface OnPlayerErrorListener {
		void onPlayerError (java.lang.Exception error, long position);
	}

	public interface OnPlayerProgressListener {
		void onPlayerProgress (long position);
	}

	public interface OnPlayerStateChangeListener {
		void onPlayerStateChange (PlayerState state, long position);
	}
}
