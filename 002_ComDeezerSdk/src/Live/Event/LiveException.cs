/*
 * Exposes a Java exception class to C#; its only constructor wraps an existing Java reference
 * under the given ownership rule.
 */
using System;
using Android.Runtime;

namespace Com.Deezer.Sdk.Live.Event {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.deezer.sdk.live.event']/class[@name='LiveException']"
	[global::Android.Runtime.Register ("com/deezer/sdk/live/event/LiveException", DoNotGenerateAcw=true)]
	public class LiveException : global::Java.Lang.Exception {

		protected LiveException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
