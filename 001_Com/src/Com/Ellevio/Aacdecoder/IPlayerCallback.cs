/*
 * Declares the .NET side of a Java player callback interface, so managed code can implement it and
 * Java code can call into it through JNI. Each method's Register attribute binds it to a Java
 * method name, a JNI signature and a connector that finds the handler on the invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Ellevio.Aacdecoder {
	/// <summary>
	/// The third argument names the invoker class that wraps Java objects implementing this
	/// interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/ellevio/aacdecoder/PlayerCallback", "", "Com.Ellevio.Aacdecoder.IPlayerCallbackInvoker")]
	public interface IPlayerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The JNI signature (Landroid/media/AudioTrack;)V means one android.media.AudioTrack
		/// argument and a void return. It must stay in step with the C# parameters.
		/// </summary>
		[global::Android.Runtime.Register ("playerAudioTrackCreated", "(Landroid/media/AudioTrack;)V", "GetPlayerAudioTrackCreated_Landroid_media_AudioTrack_Handler:Com.Ellevio.Aacdecoder.IPlayerCallbackInvoker, AACAudioPlayerLibrary")]
		void PlayerAudioTrackCreated (global::Android.Media.AudioTrack p0);

		[global::Android.Runtime.Register ("playerException", "(Ljava/lang/Throwable;)V", "GetPlayerException_Ljava_lang_Throwable_Handler:Com.Ellevio.Aacdecoder.IPlayerCallbackInvoker, AACAudioPlayerLibrary")]
		void PlayerException (global::Java.Lang.Throwable p0);

		[global::Android.Runtime.Register ("playerMetadata", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPlayerMetadata_Ljava_lang_String_Ljava_lang_String_Handler:Com.Ellevio.Aacdecoder.IPlayerCallbackInvoker, AACAudioPlayerLibrary")]
		void PlayerMetadata (string p0, string p1);

		/// <summary>
		/// (ZII)V means a boolean and then two ints, which map to p0, p1 and p2 in that order.
		/// </summary>
		[global::Android.Runtime.Register ("playerPCMFeedBuffer", "(ZII)V", "GetPlayerPCMFeedBuffer_ZIIHandler:Com.Ellevio.Aacdecoder.IPlayerCallbackInvoker, AACAudioPlayerLibrary")]
		void PlayerPCMFeedBuffer (bool p0, int p1, int p2);

		[global::Android.Runtime.Register ("playerStarted", "()V", "GetPlayerStartedHandler:Com.Ellevio.Aacdecoder.IPlayerCallbackInvoker, AACAudioPlayerLibrary")]
		void PlayerStarted ();

		/// <summary>
		/// (I)V means a single int argument and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("playerStopped", "(I)V", "GetPlayerStopped_IHandler:Com.Ellevio.Aacdecoder.IPlayerCallbackInvoker, AACAudioPlayerLibrary")]
		void PlayerStopped (int p0);

	}
}
