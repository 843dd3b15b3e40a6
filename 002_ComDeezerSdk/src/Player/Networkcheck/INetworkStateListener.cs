using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Networkcheck {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.networkcheck']/interface[@name='NetworkStateListener']"
	[Register ("com/deezer/sdk/player/networkcheck/NetworkStateListener", "", "Com.Deezer.Sdk.Player.Networkcheck.INetworkStateListenerInvoker")]
	public interface INetworkStateListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.networkcheck']/interface[@name='NetworkStateListener']/method[@name='networkStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("networkStateChanged", "(Z)V", "GetNetworkStateChanged_ZHandler:Com.Deezer.Sdk.Player.Networkcheck.INetworkStateListenerInvoker, Pelvedor.Deezer.Android")]
		void NetworkStateChanged (bool p0);

	}
}
