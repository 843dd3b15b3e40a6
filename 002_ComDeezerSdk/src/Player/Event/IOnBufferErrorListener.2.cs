using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnBufferErrorListener']"
	[Register ("com/deezer/sdk/player/event/OnBufferErrorListener", "", "Com.Deezer.Sdk.Player.Event.IOnBufferErrorListenerInvoker")]
	public partial interface IOnBufferErrorListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='OnBufferErrorListener']/method[@name='onBufferError' and count(parameter)=2 and parameter[1][@type='java.lang.Exception'] and parameter[2][@type='double']]"
		[Register ("onBufferError", "(Ljava/lang/Exception;D)V", "GetOnBufferError_Ljava_lang_Exception_DHandler:Com.Deezer.Sdk.Player.Event.IOnBufferErrorListenerInvoker, Pelvedor.Deezer.Android")]
		void OnBufferError (Java.Lang.Exception p0, double p1);

	}
}
