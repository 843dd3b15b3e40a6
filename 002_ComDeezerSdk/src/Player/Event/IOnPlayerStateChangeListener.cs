using System;
using Android.Runtime;
using Com.Deezer.Sdk.Player.Event;

namespace Com.Deezer.Sdk.Player.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnPlayerStateChangeListener']"
	[Register ("com/deezer/sdk/player/event/OnPlayerStateChangeListener", "", "Com.Deezer.Sdk.Player.Event.IOnPlayerStateChangeListenerInvoker")]
	public interface IOnPlayerStateChangeListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnPlayerStateChangeListener']/method[@name='onPlayerStateChange' and count(parameter)=2 and parameter[1][@type='com.deezer.sdk.player.event.PlayerState'] and parameter[2][@type='long']]"
		[Register ("onPlayerStateChange", "(Lcom/deezer/sdk/player/event/PlayerState;J)V", "GetOnPlayerStateChange_Lcom_deezer_sdk_player_event_PlayerState_JHandler:Com.Deezer.Sdk.Player.Event.IOnPlayerStateChangeListenerInvoker, Pelvedor.Deezer.Android")]
		void OnPlayerStateChange (PlayerState p0, long p1);

	}
}
