/*
 * Binds a Java interface from the networkcheck package with three members: a state check that
 * takes an Android Context, a boolean availability property, and a setter for an
 * INetworkStateListener. That listener's NetworkStateChanged callback carries a single bool.
 * Together the two types give a polled path through IsNetworkAvailable and a callback path through
 * the listener.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Networkcheck {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.networkcheck']/interface[@name='a']"
	[Register ("com/deezer/sdk/player/networkcheck/a", "", "Com.Deezer.Sdk.Player.Networkcheck.IAInvoker")]
	public interface IA : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.networkcheck']/interface[@name='a']/method[@name='checkNetworkState' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("checkNetworkState", "(Landroid/content/Context;)V", "GetCheckNetworkState_Landroid_content_Context_Handler:Com.Deezer.Sdk.Player.Networkcheck.IAInvoker, Pelvedor.Deezer.Android")]
		void CheckNetworkState (Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.networkcheck']/interface[@name='a']/method[@name='isNetworkAvailable' and count(parameter)=0]"
		bool IsNetworkAvailable {
			// Although it is read as a C# property, each access calls the Java method
			// isNetworkAvailable with signature ()Z, so the value is fetched across JNI on every
			// read.
			[Register ("isNetworkAvailable", "()Z", "GetIsNetworkAvailableHandler:Com.Deezer.Sdk.Player.Networkcheck.IAInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.networkcheck']/interface[@name='a']/method[@name='setNetworkStateListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.networkcheck.NetworkStateListener']]"
		[Register ("setNetworkStateListener", "(Lcom/deezer/sdk/player/networkcheck/NetworkStateListener;)V", "GetSetNetworkStateListener_Lcom_deezer_sdk_player_networkcheck_NetworkStateListener_Handler:Com.Deezer.Sdk.Player.Networkcheck.IAInvoker, Pelvedor.Deezer.Android")]
		void SetNetworkStateListener (INetworkStateListener p0);

	}
}
