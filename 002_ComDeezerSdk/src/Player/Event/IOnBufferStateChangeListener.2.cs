using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnBufferStateChangeListener']"
	[Register ("com/deezer/sdk/player/event/OnBufferStateChangeListener", "", "Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListenerInvoker")]
	public partial interface IOnBufferStateChangeListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnBufferStateChangeListener']/method[@name='onBufferStateChange' and count(parameter)=2 and parameter[1][@type='com.deezer.sdk.player.event.BufferState'] and parameter[2][@type='double']]"
		[Register ("onBufferStateChange", "(Lcom/deezer/sdk/player/event/BufferState;D)V", "GetOnBufferStateChange_Lcom_deezer_sdk_player_event_BufferState_DHandler:Com.Deezer.Sdk.Player.Event.IOnBufferStateChangeListenerInvoker, Pelvedor.Deezer.Android")]
		void OnBufferStateChange (BufferState p0, double p1);

	}
}
