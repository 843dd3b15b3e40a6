/*
 * Exposes a Java buffering component to C# as an interface. Each member forwards, through the
 * registered invoker type, to the Java method named in its Register attribute. Callers read the
 * current buffer state and track length, set how often progress is reported with a double
 * interval, set a listener for each of the three buffer event kinds, and drive buffering with
 * start and stop calls. The listener parameters are the IOnBufferErrorListener,
 * IOnBufferProgressListener and IOnBufferStateChangeListener bindings, so Java callbacks arrive as
 * the OnBufferError, OnBufferProgress and OnBufferStateChange calls those interfaces declare. No
 * order between these calls is enforced on the C# side.
 */
using System;
using Android.Runtime;
using Com.Deezer.Sdk.Player.Event;

namespace Com.Deezer.Sdk.Player.Impl {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']"
	[Register ("com/deezer/sdk/player/impl/BufferManager", "", "Com.Deezer.Sdk.Player.Impl.IBufferManagerInvoker")]
	public interface IBufferManager : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='getBufferState' and count(parameter)=0]"
		BufferState BufferState {
			// The getter is bound by the Java name getBufferState and the JNI signature returning
			// com/deezer/sdk/player/event/BufferState. The runtime resolves the method by that
			// exact pair when it is first used, so a change to either string fails only at run
			// time. The returned Java object appears as the C# BufferState type, the same type the
			// buffer state change callback receives.
			[Register ("getBufferState", "()Lcom/deezer/sdk/player/event/BufferState;", "GetGetBufferStateHandler:Com.Deezer.Sdk.Player.Impl.IBufferManagerInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='getTrackLength' and count(parameter)=0]"
		long TrackLength {
			// The JNI return code J is a Java long, a signed 64-bit value that maps onto C# long
			// without narrowing. The handler string must name GetGetTrackLengthHandler on
			// IBufferManagerInvoker in the Pelvedor.Deezer.Android assembly, or binding fails when
			// the getter is first called.
			[Register ("getTrackLength", "()J", "GetGetTrackLengthHandler:Com.Deezer.Sdk.Player.Impl.IBufferManagerInvoker, Pelvedor.Deezer.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='setBufferProgressInterval' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setBufferProgressInterval", "(D)V", "GetSetBufferProgressInterval_DHandler:Com.Deezer.Sdk.Player.Impl.IBufferManagerInvoker, Pelvedor.Deezer.Android")]
		void SetBufferProgressInterval (double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='setOnBufferErrorListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferErrorListener']]"
		[Register ("setOnBufferErrorListener", "(Lcom/deezer/sdk/player/event/OnBufferErrorListener;)V", "GetSetOnBufferErrorListener_Lcom_deezer_sdk_player_event_OnBufferErrorListener_Handler:Com.Deezer.Sdk.Player.Impl.IBufferManagerInvoker, Pelvedor.Deezer.Android")]
		void SetOnBufferErrorListener (IOnBufferErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='setOnBufferProgressListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferProgressListener']]"
		[Register ("setOnBufferProgressListener", "(Lcom/deezer/sdk/player/event/OnBufferProgressListener;)V", "GetSetOnBufferProgressListener_Lcom_deezer_sdk_player_event_OnBufferProgressListener_Handler:Com.Deezer.Sdk.Player.Impl.IBufferManagerInvoker, Pelvedor.Deezer.Android")]
		void SetOnBufferProgressListener (IOnBufferProgressListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='setOnBufferStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.player.event.OnBufferStateChangeListener']]"
		[Register ("setOnBufferStateChangeListener", "(Lcom/deezer/sdk/player/event/OnBufferStateChangeListener;)V", "GetSetOnBufferStateChangeListener_Lcom_deezer_sdk_player_event_OnBufferStateChangeListener_Handler:Com.Deezer.Sdk.Player.Impl.IBufferManagerInvoker, Pelvedor.Deezer.Android")]
		void SetOnBufferStateChangeListener (IOnBufferStateChangeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='startBuffering' and count(parameter)=0]"
		[Register ("startBuffering", "()V", "GetStartBufferingHandler:Com.Deezer.Sdk.Player.Impl.IBufferManagerInvoker, Pelvedor.Deezer.Android")]
		void StartBuffering ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk.player.impl']/interface[@name='BufferManager']/method[@name='stopBuffering' and count(parameter)=0]"
		[Register ("stopBuffering", "()V", "GetStopBufferingHandler:Com.Deezer.Sdk.Player.Impl.IBufferManagerInvoker, Pelvedor.Deezer.Android")]
		void StopBuffering ();

	}
}
