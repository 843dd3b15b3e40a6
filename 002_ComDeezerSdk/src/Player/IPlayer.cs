using System;
using Android.Runtime;
using Com.Deezer.Sdk.Player.Event;

namespace Com.Deezer.Sdk.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']"
	[Register ("com/deezer/sdk/player/Player", "", "Com.Deezer.Sdk.Player.IPlayerInvoker")]
	public interface IPlayer : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='isAllowedToSeek' and count(parameter)=0]"
		bool IsAllowedToSeek {
			// The Register attribute ties this getter to the Java method isAllowedToSeek with JNI
			// signature "()Z", a boolean taking no arguments. The name and signature must match
			// the Java declaration exactly, because the runtime looks the method up by that pair.
			// A mismatch is not caught at build time and only fails when the getter is first
			// called. The third string names the connector method and the invoker type,
			// Com.Deezer.Sdk.Player.IPlayerInvoker in the Pelvedor.Deezer.Android assembly.
			// Renaming that type, its handler method or the assembly breaks this binding the same
			// way. This value can be read before calling Seek, so callers can check whether
			// seeking is permitted instead of relying on the Java side to refuse.
			[Register ("isAllowedToSeek", "()Z", "GetIsAllowedToSeekHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='getPlayerState' and count(parameter)=0]"
		PlayerState PlayerState {
			// The signature "()Lcom/deezer/sdk/player/event/PlayerState;" returns a Java object,
			// not a primitive. The bound PlayerState type must therefore stay registered against
			// that exact Java class path so the returned reference can be wrapped. If the class
			// path and the registration drift apart, the wrapper cannot be built for the returned
			// object. The same PlayerState type is passed to
			// IOnPlayerStateChangeListener.OnPlayerStateChange. Keeping both bindings on one
			// managed type lets a value polled here be compared directly with one delivered
			// through the listener.
			[Register ("getPlayerState", "()Lcom/deezer/sdk/player/event/PlayerState;", "GetGetPlayerStateHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='getPosition' and count(parameter)=0]"
		long Position {
			// "()J" maps the Java long to a C# long, so the full 64-bit range passes through
			// unchanged and is never narrowed. The unit is whatever the Java side uses, and
			// nothing here converts it. Keep Seek, TrackDuration and the values from
			// OnPlayerProgress in that same unit when combining them. For example, if Position
			// returns 30000 and TrackDuration returns 120000, the fraction played is 30000 /
			// 120000 = 0.25. Convert to double before dividing, because long division of these two
			// values would truncate the result to 0.
			[Register ("getPosition", "()J", "GetGetPositionHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='getTrackDuration' and count(parameter)=0]"
		long TrackDuration {
			// This is also bound with "()J", so the result is a 64-bit long with no narrowing. The
			// handler name GetGetTrackDurationHandler keeps the doubled "Get". That is the
			// connector naming pattern for a Java getter whose name already begins with "get", as
			// with getTrackDuration. Renaming it here without renaming the invoker's method breaks
			// the binding. When dividing Position by this value, check for zero first, because a
			// zero duration would make the division fail or produce an invalid result.
			[Register ("getTrackDuration", "()J", "GetGetTrackDurationHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='addOnBufferErrorListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferErrorListener']]"
		[Register ("addOnBufferErrorListener", "(Lcom/deezer/sdk/player/event/OnBufferErrorListener;)V", "GetAddOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void AddOnBufferErrorListener (IOnBufferErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='addOnBufferProgressListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferProgressListener']]"
		[Register ("addOnBufferProgressListener", "(Lcom/deezer/sdk/player/event/OnBufferProgressListener;)V", "GetAddOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void AddOnBufferProgressListener (IOnBufferProgressListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='addOnBufferStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferStateChangeListener']]"
		[Register ("addOnBufferStateChangeListener", "(Lcom/deezer/sdk/player/event/OnBufferStateChangeListener;)V", "GetAddOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void AddOnBufferStateChangeListener (IOnBufferStateChangeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='addOnPlayerErrorListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnPlayerErrorListener']]"
		[Register ("addOnPlayerErrorListener", "(Lcom/deezer/sdk/player/event/OnPlayerErrorListener;)V", "GetAddOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void AddOnPlayerErrorListener (IOnPlayerErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='addOnPlayerProgressListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnPlayerProgressListener']]"
		[Register ("addOnPlayerProgressListener", "(Lcom/deezer/sdk/player/event/OnPlayerProgressListener;)V", "GetAddOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void AddOnPlayerProgressListener (IOnPlayerProgressListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='addOnPlayerStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnPlayerStateChangeListener']]"
		[Register ("addOnPlayerStateChangeListener", "(Lcom/deezer/sdk/player/event/OnPlayerStateChangeListener;)V", "GetAddOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void AddOnPlayerStateChangeListener (IOnPlayerStateChangeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='init' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("init", "(JLjava/lang/String;)V", "GetInit_JLjava_lang_String_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void Init (long p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "GetPlayHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void Play ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='removeOnBufferErrorListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferErrorListener']]"
		[Register ("removeOnBufferErrorListener", "(Lcom/deezer/sdk/player/event/OnBufferErrorListener;)V", "GetRemoveOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void RemoveOnBufferErrorListener (IOnBufferErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='removeOnBufferProgressListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferProgressListener']]"
		[Register ("removeOnBufferProgressListener", "(Lcom/deezer/sdk/player/event/OnBufferProgressListener;)V", "GetRemoveOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void RemoveOnBufferProgressListener (IOnBufferProgressListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='removeOnBufferStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferStateChangeListener']]"
		[Register ("removeOnBufferStateChangeListener", "(Lcom/deezer/sdk/player/event/OnBufferStateChangeListener;)V", "GetRemoveOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void RemoveOnBufferStateChangeListener (IOnBufferStateChangeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='removeOnPlayerErrorListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnPlayerErrorListener']]"
		[Register ("removeOnPlayerErrorListener", "(Lcom/deezer/sdk/player/event/OnPlayerErrorListener;)V", "GetRemoveOnPlayerErrorListener_Lcom_deezer_sdk_player_event_OnPlayerErrorListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void RemoveOnPlayerErrorListener (IOnPlayerErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='removeOnPlayerProgressListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnPlayerProgressListener']]"
		[Register ("removeOnPlayerProgressListener", "(Lcom/deezer/sdk/player/event/OnPlayerProgressListener;)V", "GetRemoveOnPlayerProgressListener_Lcom_deezer_sdk_player_event_OnPlayerProgressListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void RemoveOnPlayerProgressListener (IOnPlayerProgressListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='removeOnPlayerStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnPlayerStateChangeListener']]"
		[Register ("removeOnPlayerStateChangeListener", "(Lcom/deezer/sdk/player/event/OnPlayerStateChangeListener;)V", "GetRemoveOnPlayerStateChangeListener_Lcom_deezer_sdk_player_event_OnPlayerStateChangeListener_Handler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void RemoveOnPlayerStateChangeListener (IOnPlayerStateChangeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='seek' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seek", "(J)V", "GetSeek_JHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void Seek (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='setPlayerProgressInterval' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setPlayerProgressInterval", "(J)V", "GetSetPlayerProgressInterval_JHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void SetPlayerProgressInterval (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player']/interface[@name='Player']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Com.Deezer.Sdk.Player.IPlayerInvoker, Pelvedor.Deezer.Android")]
		void Stop ();

	}
}
