// Stand-in for the Java library com.deezer.sdk, which can't be had here: the track player. The audio
// output is a plain stand-in: buffering is at once and the position runs with the wall clock.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using com.deezer.sdk.network;
using com.deezer.sdk.player.@event;

namespace com.deezer.sdk.player.impl {
	public class DefaultPlayer : Player {
		static readonly HashSet<string> decodedTokens = new HashSet<string> ();

		readonly object gate = new object ();
		readonly List<OnBufferErrorListener> bufferErrorListeners = new List<OnBufferErrorListener> ();
		readonly List<OnBufferProgressListener> bufferProgressListeners = new List<OnBufferProgressListener> ();
		readonly List<OnBufferStateChangeListener> bufferStateListeners = new List<OnBufferStateChangeListener> ();
		readonly List<OnPlayerErrorListener> errorListeners = new List<OnPlayerErrorListener> ();
		readonly List<OnPlayerProgressListener> progressListeners = new List<OnPlayerProgressListener> ();
		readonly List<OnPlayerStateChangeListener> stateListeners = new List<OnPlayerStateChangeListener> ();
		readonly Stopwatch clock = new Stopwatch ();
		PlayerState state = PlayerState.STARTED;
		long duration, basePosition, progressInterval = 1000;
		int generation;

		internal DefaultPlayer (DefaultPlayerFactory factory)
		{
			Factory = factory;
		}

		internal DefaultPlayerFactory Factory { get; }

		public bool isAllowedToSeek () { lock (gate) return CanSeek; }

		public PlayerState getPlayerState () { lock (gate) return state; }

		public long getPosition () { lock (gate) return Position; }

		public long getTrackDuration () { lock (gate) return duration; }

		public void addOnBufferErrorListener (OnBufferErrorListener listener) => Add (bufferErrorListeners, listener);
		public void addOnBufferProgressListener (OnBufferProgressListener listener) => Add (bufferProgressListeners, listener);
		public void addOnBufferStateChangeListener (OnBufferStateChangeListener listener) => Add (bufferStateListeners, listener);
		public void addOnPlayerErrorListener (OnPlayerErrorListener listener) => Add (errorListeners, listener);
		public void addOnPlayerProgressListener (OnPlayerProgressListener listener) => Add (progressListeners, listener);
		public void addOnPlayerStateChangeListener (OnPlayerStateChangeListener listener) => Add (stateListeners, listener);
		public void removeOnBufferErrorListener (OnBufferErrorListener listener) => Remove (bufferErrorListeners, listener);
		public void removeOnBufferProgressListener (OnBufferProgressListener listener) => Remove (bufferProgressListeners, listener);
		public void removeOnBufferStateChangeListener (OnBufferStateChangeListener listener) => Remove (bufferStateListeners, listener);
		public void removeOnPlayerErrorListener (OnPlayerErrorListener listener) => Remove (errorListeners, listener);
		public void removeOnPlayerProgressListener (OnPlayerProgressListener listener) => Remove (progressListeners, listener);
		public void removeOnPlayerStateChangeListener (OnPlayerStateChangeListener listener) => Remove (stateListeners, listener);

		public void init (long trackId, string token)
		{
			// The track is looked up in the local API data rather than fetched from the Deezer web
			// API, so a track missing from that data fails as an invalid stream token.
			var track = ApiStandIn.Find ("track", trackId.ToString ());
			lock (gate) {
				if (state == PlayerState.RELEASED)
					throw new java.lang.IllegalStateException ("Player is released");
				if (track == null || token == null || (string) track ["stream_token"] != token)
					throw new InvalidStreamTokenException ();
				lock (decodedTokens) {
					if (!decodedTokens.Add (token))
						throw new StreamTokenAlreadyDecodedException ();
				}
				generation++;
				state = PlayerState.INITIALIZING;
				duration = (long) track ["duration"] * 1000;
				basePosition = 0;
			}
			ReportState (PlayerState.INITIALIZING, 0);
			lock (gate)
				state = PlayerState.READY;
			ReportState (PlayerState.READY, 0);
		}

		public void play ()
		{
			lock (gate) {
				CheckLoaded ();
				if (state == PlayerState.PLAYING)
					return;
			}
			// The real player streams the track's audio over the network. Here the network is
			// checked only once, through the factory, before the buffer events fire, and a later
			// loss reaches the player only through LoseNetwork.
			if (!Factory.IsNetworkAvailable ()) {
				ReportError (new java.io.IOException ("no network"));
				return;
			}
			foreach (var l in Snapshot (bufferStateListeners))
				l.onBufferStateChange (BufferState.STARTED, 0);
			foreach (double percent in new [] { 25.0, 50, 75, 100 })
				foreach (var l in Snapshot (bufferProgressListeners))
					l.onBufferProgress (percent);
			foreach (var l in Snapshot (bufferStateListeners))
				l.onBufferStateChange (BufferState.STOPPED, 100);
			long position;
			int run;
			lock (gate) {
				CheckLoaded ();
				if (state == PlayerState.PLAYING)
					return;
				if (state == PlayerState.STOPPED || state == PlayerState.PLAYBACK_COMPLETED)
					basePosition = 0;
				state = PlayerState.PLAYING;
				position = basePosition;
				run = StartClock ();
			}
			ReportState (PlayerState.PLAYING, position);
			StartTicking (run);
		}

		public void pause ()
		{
			lock (gate)
				CheckLoaded ();
			Halt ();
		}

		public void stop ()
		{
			lock (gate) {
				CheckLoaded ();
				if (state == PlayerState.STOPPED)
					return;
				state = PlayerState.STOPPED;
				basePosition = 0;
				generation++;
			}
			ReportState (PlayerState.STOPPED, 0);
		}

		public void seek (long position)
		{
			PlayerState current;
			int run = 0;
			lock (gate) {
				if (!CanSeek)
					throw new java.lang.IllegalStateException ("Cannot seek when " + state);
				basePosition = Math.Clamp (position, 0, duration);
				position = basePosition;
				current = state;
				if (state == PlayerState.PLAYING)
					run = StartClock ();
			}
			ReportState (current, position);
			if (run != 0)
				StartTicking (run);
		}

		public void release ()
		{
			long position;
			lock (gate) {
				if (state == PlayerState.RELEASED)
					throw new java.lang.IllegalStateException ("Player is released");
				basePosition = position = Position;
				state = PlayerState.RELEASED;
				generation++;
			}
			DefaultPlayerFactory.Released (this);
			ReportState (PlayerState.RELEASED, position);
		}

		public void setPlayerProgressInterval (long interval)
		{
			if (interval <= 0)
				throw new java.lang.IllegalArgumentException ("Interval must be positive: " + interval);
			lock (gate)
				progressInterval = interval;
		}

		// The network went away: playback stops where it is and the error listeners hear of it.
		internal void LoseNetwork ()
		{
			if (Halt ())
				ReportError (new java.io.IOException ("no network"));
		}

		bool CanSeek => state == PlayerState.READY || state == PlayerState.PLAYING || state == PlayerState.PAUSED;

		long Position => state == PlayerState.PLAYING ? Math.Min (duration, basePosition + clock.ElapsedMilliseconds) : basePosition;

		void CheckLoaded ()
		{
			if (state == PlayerState.STARTED || state == PlayerState.INITIALIZING || state == PlayerState.RELEASED)
				throw new java.lang.IllegalStateException ("Player is " + state);
		}

		// Under the lock: a new run of the clock from basePosition.
		int StartClock ()
		{
			clock.Restart ();
			return ++generation;
		}

		void StartTicking (int run) => new Thread (() => Tick (run)) { IsBackground = true }.Start ();

		bool Halt ()
		{
			long position;
			lock (gate) {
				if (state != PlayerState.PLAYING)
					return false;
				basePosition = position = Position;
				state = PlayerState.PAUSED;
				generation++;
			}
			ReportState (PlayerState.PAUSED, position);
			return true;
		}

		// Progress at each interval while this run plays; PLAYBACK_COMPLETED at the end of the track.
		void Tick (int run)
		{
			while (true) {
				long position;
				bool completed;
				lock (gate) {
					long wait = Math.Min (progressInterval, duration - Position);
					if (run == generation && wait > 0)
						Monitor.Wait (gate, TimeSpan.FromMilliseconds (wait));
					if (run != generation)
						return;
					position = Position;
					completed = position >= duration;
					if (completed) {
						state = PlayerState.PLAYBACK_COMPLETED;
						basePosition = duration;
						generation++;
					}
				}
				if (completed) {
					ReportState (PlayerState.PLAYBACK_COMPLETED, position);
					return;
				}
				foreach (var l in Snapshot (progressListeners))
					l.onPlayerProgress (position);
			}
		}

		void ReportState (PlayerState reported, long position)
		{
			foreach (var l in Snapshot (stateListeners))
				l.onPlayerStateChange (reported, position);
		}

		void ReportError (java.lang.Exception error)
		{
			long position = getPosition ();
			foreach (var l in Snapshot (errorListeners))
				l.onPlayerError (error, position);
		}

		void Add<T> (List<T> list, T listener)
		{
			lock (gate)
				list.Add (listener);
		}

		void Remove<T> (List<T> list, T listener)
		{
			lock (gate)
				list.Remove (listener);
		}

		T[] Snapshot<T> (List<T> list)
		{
			lock (gate)
				return list.ToArray ();
		}
	}
}
