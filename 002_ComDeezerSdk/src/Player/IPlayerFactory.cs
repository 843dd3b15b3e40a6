using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='PlayerFactory']"
	[Register ("com/deezer/sdk/player/PlayerFactory", "", "Com.Deezer.Sdk.Player.IPlayerFactoryInvoker")]
	public interface IPlayerFactory : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='PlayerFactory']/method[@name='createPlayer' and count(parameter)=0]"
		[Register ("createPlayer", "()Lcom/deezer/sdk/player/Player;", "GetCreatePlayerHandler:Com.Deezer.Sdk.Player.IPlayerFactoryInvoker, Pelvedor.Deezer.Android")]
		IPlayer CreatePlayer ();

	}
}
