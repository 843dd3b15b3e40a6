using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='RealPlayerListener']"
	[Register ("com/deezer/sdk/player/event/RealPlayerListener", "", "Com.Deezer.Sdk.Player.Event.IRealPlayerListenerInvoker")]
	public interface IRealPlayerListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='RealPlayerListener']/method[@name='onRealPlayerError' and count(parameter)=2 and parameter[1][@type='java.lang.Exception'] and parameter[2][@type='long']]"
		[Register ("onRealPlayerError", "(Ljava/lang/Exception;J)V", "GetOnRealPlayerError_Ljava_lang_Exception_JHandler:Com.Deezer.Sdk.Player.Event.IRealPlayerListenerInvoker, Pelvedor.Deezer.Android")]
		void OnRealPlayerError (Java.Lang.Exception p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.event']/interface[@name='RealPlayerListener']/method[@name='onRealPlayerProgressUpdate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onRealPlayerProgressUpdate", "(J)V", "GetOnRealPlayerProgressUpdate_JHandler:Com.Deezer.Sdk.Player.Event.IRealPlayerListenerInvoker, Pelvedor.Deezer.Android")]
		void OnRealPlayerProgressUpdate (long p0);

	}
}
