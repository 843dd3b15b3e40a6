using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnPlayerErrorListener']"
	[Register ("com/deezer/sdk/player/event/OnPlayerErrorListener", "", "Com.Deezer.Sdk.Player.Event.IOnPlayerErrorListenerInvoker")]
	public partial interface IOnPlayerErrorListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnPlayerErrorListener']/method[@name='onPlayerError' and count(parameter)=2 and parameter[1][@type='java.lang.Exception'] and parameter[2][@type='long']]"
		[Register ("onPlayerError", "(Ljava/lang/Exception;J)V", "GetOnPlayerError_Ljava_lang_Exception_JHandler:Com.Deezer.Sdk.Player.Event.IOnPlayerErrorListenerInvoker, Pelvedor.Deezer.Android")]
		void OnPlayerError (Java.Lang.Exception p0, long p1);

	}
}
