using System;
using Android.Runtime;
using Com.Deezer.Sdk.Player.Event;

namespace Com.Deezer.Sdk.Player.Impl {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']"
	[Register ("com/deezer/sdk/player/impl/j", "", "Com.Deezer.Sdk.Player.Impl.IJInvoker")]
	public interface IJ : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='getId' and count(parameter)=0]"
		int Id {
			// "()I" maps to a 32-bit int, unlike the long-typed Position and TrackDuration on this
			// interface. Widening or narrowing the C# type alone would no longer match the JNI
			// signature. The call would then fail at runtime rather than at build time.
			[Register ("getId", "()I", "GetGetIdHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='getPosition' and count(parameter)=0]"
		long Position {
			// This uses the same "()J" signature and Java name as IPlayer.Position. The two still
			// route through different invokers, IJInvoker here and IPlayerInvoker there. Each
			// handler string must therefore name its own invoker type, and copying one attribute
			// to the other would bind to the wrong connector.
			[Register ("getPosition", "()J", "GetGetPositionHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='getTrackDuration' and count(parameter)=0]"
		long TrackDuration {
			// "()J" returns a 64-bit long and is separate from SetTrackLength. Nothing in this
			// binding ties the value read here to the value passed to SetTrackLength, so do not
			// assume that one equals the other.
			[Register ("getTrackDuration", "()J", "GetGetTrackDurationHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='init' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("init", "(J)V", "GetInit_JHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")]
		void Init (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")]
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "GetPlayHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")]
		void Play ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='seek' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seek", "(J)V", "GetSeek_JHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")]
		void Seek (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='setPlayerProgressInterval' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setPlayerProgressInterval", "(J)V", "GetSetPlayerProgressInterval_JHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")]
		void SetPlayerProgressInterval (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='setRealPlayerListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.RealPlayerListener']]"
		[Register ("setRealPlayerListener", "(Lcom/deezer/sdk/player/event/RealPlayerListener;)V", "GetSetRealPlayerListener_Lcom_deezer_sdk_player_event_RealPlayerListener_Handler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")]
		void SetRealPlayerListener (IRealPlayerListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='setTrackLength' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setTrackLength", "(J)V", "GetSetTrackLength_JHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")]
		void SetTrackLength (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='j']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Com.Deezer.Sdk.Player.Impl.IJInvoker, Pelvedor.Deezer.Android")]
		void Stop ();

	}
}
