using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player.Impl {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='k']"
	[Register ("com/deezer/sdk/player/impl/k", "", "Com.Deezer.Sdk.Player.Impl.IKInvoker")]
	public interface IK : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='k']/method[@name='decodeStreamToken' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("decodeStreamToken", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetDecodeStreamToken_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Deezer.Sdk.Player.Impl.IKInvoker, Pelvedor.Deezer.Android")]
		void DecodeStreamToken (string p0, string p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='k']/method[@name='getStreamMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStreamMode", "(I)Ljava/lang/Object;", "GetGetStreamMode_IHandler:Com.Deezer.Sdk.Player.Impl.IKInvoker, Pelvedor.Deezer.Android")]
		Java.Lang.Object GetStreamMode (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='k']/method[@name='getUrl' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getUrl", "(I)Ljava/lang/String;", "GetGetUrl_IHandler:Com.Deezer.Sdk.Player.Impl.IKInvoker, Pelvedor.Deezer.Android")]
		string GetUrl (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='k']/method[@name='isPreviewUrl' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPreviewUrl", "(I)Z", "GetIsPreviewUrl_IHandler:Com.Deezer.Sdk.Player.Impl.IKInvoker, Pelvedor.Deezer.Android")]
		bool IsPreviewUrl (int p0);

	}
}
