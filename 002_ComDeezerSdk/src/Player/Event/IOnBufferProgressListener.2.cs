using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnBufferProgressListener']"
	[Register ("com/deezer/sdk/player/event/OnBufferProgressListener", "", "Com.Deezer.Sdk.Player.Event.IOnBufferProgressListenerInvoker")]
	public partial interface IOnBufferProgressListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnBufferProgressListener']/method[@name='onBufferProgress' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("onBufferProgress", "(D)V", "GetOnBufferProgress_DHandler:Com.Deezer.Sdk.Player.Event.IOnBufferProgressListenerInvoker, Pelvedor.Deezer.Android")]
		void OnBufferProgress (double p0);

	}
}
