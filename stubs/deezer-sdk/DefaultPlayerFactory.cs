// Stand-in for the Java library com.deezer.sdk, which can't be had here: the player factory. One
// player of this library may be live at a time; the factory hears the network checker's state.
using com.deezer.sdk.player.networkcheck;

namespace com.deezer.sdk.player.impl {
	public class DefaultPlayerFactory : PlayerFactory {
		static readonly object slotGate = new object ();
		static DefaultPlayer live;

		readonly a checker;
		readonly FactoryNetworkListener listener;
		volatile bool networkUp = true;

		public DefaultPlayerFactory (android.app.Application application, DeezerConnect connection, a checker)
		{
			this.checker = checker;
			listener = new FactoryNetworkListener (this);
			if (checker != null) {
				checker.setNetworkStateListener (listener);
				checker.checkNetworkState (application);
			}
		}

		public Player createPlayer ()
		{
			lock (slotGate) {
				if (live != null)
					throw new TooManyPlayersExceptions ();
				return live = new DefaultPlayer (this);
			}
		}

		public void unregisterConnectionStateListener ()
		{
			listener.Detach ();
			checker?.setNetworkStateListener (null);
		}

		internal bool IsNetworkAvailable () => networkUp && (checker == null || checker.isNetworkAvailable ());

		internal void NetworkStateChanged (bool available)
		{
			networkUp = available;
			DefaultPlayer player;
			lock (slotGate)
				player = live?.Factory == this ? live : null;
			if (!available)
				player?.LoseNetwork ();
		}

		internal static void Released (DefaultPlayer player)
		{
			lock (slotGate) {
				if (live == player)
					live = null;
			}
		}
	}

	// The listener that a factory hands its network checker.
	public class FactoryNetworkListener : NetworkStateListener {
		volatile DefaultPlayerFactory factory;

		internal FactoryNetworkListener (DefaultPlayerFactory factory)
		{
			this.factory = factory;
		}

		internal void Detach () => factory = null;

		public void networkStateChanged (bool available) => factory?.NetworkStateChanged (available);
	}
}
