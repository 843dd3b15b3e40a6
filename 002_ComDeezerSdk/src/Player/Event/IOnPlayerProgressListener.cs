using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnPlayerProgressListener']"
	[Register ("com/deezer/sdk/player/event/OnPlayerProgressListener", "", "Com.Deezer.Sdk.Player.Event.IOnPlayerProgressListenerInvoker")]
	public interface IOnPlayerProgressListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnPlayerProgressListener']/method[@name='onPlayerProgress' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onPlayerProgress", "(J)V", "GetOnPlayerProgress_JHandler:Com.Deezer.Sdk.Player.Event.IOnPlayerProgressListenerInvoker, Pelvedor.Deezer.Android")]
		void OnPlayerProgress (long p0);

	}
}
