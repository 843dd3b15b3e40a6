// Stand-in for the Java library com.deezer.sdk, which can't be had here: the player's states and listeners.
namespace com.deezer.sdk.player.@event {
	/// <summary>
	/// Models two Java enums as sealed classes with fixed instances in declared order; values ()
	/// returns a copy of that array, so callers cannot change it, and valueOf leaves lookup to the
	/// base ValueOf.
	/// </summary>
	public sealed class BufferState : java.lang.Enum {
		public static readonly BufferState PAUSED = new BufferState ("PAUSED");
		public static readonly BufferState STARTED = new BufferState ("STARTED");
		public static readonly BufferState STOPPED = new BufferState ("STOPPED");
		static readonly BufferState[] all = { PAUSED, STARTED, STOPPED };

		BufferState (string name) : base (name) { }

		public static BufferState[] values () => (BufferState[]) all.Clone ();
		public static BufferState valueOf (string name) => ValueOf (all, name);
	}

	public sealed class PlayerState : java.lang.Enum {
		public static readonly PlayerState STARTED = new PlayerState ("STARTED");
		public static readonly PlayerState INITIALIZING = new PlayerState ("INITIALIZING");
		public static readonly PlayerState READY = new PlayerState ("READY");
		public static readonly PlayerState PLAYING = new PlayerState ("PLAYING");
		public static readonly PlayerState PAUSED = new PlayerState ("PAUSED");
		public static readonly PlayerState PLAYBACK_COMPLETED = new PlayerState ("PLAYBACK_COMPLETED");
		public static readonly PlayerState STOPPED = new PlayerState ("STOPPED");
		public static readonly PlayerState RELEASED = new PlayerState ("RELEASED");
		static readonly PlayerState[] all = { STARTED, INITIALIZING, READY, PLAYING, PAUSED, PLAYBACK_COMPLETED, STOPPED, RELEASED };

		PlayerState (string name) : base (name) { }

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
