/*
 * Declares the managed form of the Java type com/deezer/sdk/DeezerConnect so C# code can call it
 * through JNI. Each Register attribute pairs a member with a Java method name, its JNI signature
 * and a connector string naming a handler on IDeezerConnectInvoker, which the runtime uses to
 * route calls. The members cover session state (token, expiry, validity, app id and radio token),
 * flows that take an Activity and report to an IDialogListener, and API requests.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
namespace Com.Deezer.Sdk
{
	[global::Android.Runtime.Register ("com/deezer/sdk/DeezerConnect", "", "Com.Deezer.Sdk.IDeezerConnectInvoker")]
	public partial interface IDeezerConnect : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Maps to getAccessExpires and setAccessExpires; the signatures ()J and (J)V mean the
		/// value crosses JNI as a 64-bit Java long in both directions.
		/// </summary>
		long AccessExpires {
			[global::Android.Runtime.Register ("getAccessExpires", "()J", "GetGetAccessExpiresHandler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
			get;
			[global::Android.Runtime.Register ("setAccessExpires", "(J)V", "GetSetAccessExpires_JHandler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
			set;
		}

		/// <summary>
		/// Read-only here: the token is written through SetAccessToken, which also takes a Context.
		/// </summary>
		string AccessToken {
			[global::Android.Runtime.Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
			get;
		}

		bool IsSessionValid {
			[global::Android.Runtime.Register ("isSessionValid", "()Z", "GetIsSessionValidHandler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
			get;
		}

		string AppId
		{
			[global::Android.Runtime.Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
			get;
		}

		string RadioToken
		{
			[global::Android.Runtime.Register ("getRadioToken", "()Ljava/lang/String;", "GetGetRadioTokenHandler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
			get;
		}


		/// <summary>
		/// Authorize and Dialog share one JNI signature, an Activity, a Java String array and a
		/// DialogListener with a void return, so their outcome reaches the caller only through the
		/// listener callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("authorize", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V", "GetAuthorize_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_Handler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
		void Authorize (global::Android.App.Activity p0, string[] p1, global::Com.Deezer.Sdk.IDialogListener p2);


		[global::Android.Runtime.Register ("dialog", "(Landroid/app/Activity;[Ljava/lang/String;Lcom/deezer/sdk/DialogListener;)V", "GetDialog_Landroid_app_Activity_arrayLjava_lang_String_Lcom_deezer_sdk_DialogListener_Handler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
		void Dialog (global::Android.App.Activity p0, string[] p1, global::Com.Deezer.Sdk.IDialogListener p2);


		[global::Android.Runtime.Register ("logout", "(Landroid/app/Activity;)V", "GetLogout_Landroid_app_Activity_Handler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
		void Logout (global::Android.App.Activity p0);


		[global::Android.Runtime.Register ("requestAsync", "(Lcom/deezer/sdk/DeezerRequest;Lcom/deezer/sdk/RequestListener;)V", "GetRequestAsync_Lcom_deezer_sdk_DeezerRequest_Lcom_deezer_sdk_RequestListener_Handler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
		void RequestAsync (global::Com.Deezer.Sdk.DeezerRequest p0, global::Com.Deezer.Sdk.IRequestListener p1);


		/// <summary>
		/// Unlike RequestAsync, which returns void and reports to an IRequestListener, this returns
		/// the result directly as a Java String converted to a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("requestSync", "(Lcom/deezer/sdk/DeezerRequest;)Ljava/lang/String;", "GetRequestSync_Lcom_deezer_sdk_DeezerRequest_Handler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
		String RequestSync (global::Com.Deezer.Sdk.DeezerRequest p0);


		/// <summary>
		/// Takes the expiry as a string, while the AccessExpires property setter takes a long.
		/// </summary>
		[global::Android.Runtime.Register ("setAccessExpiresIn", "(Ljava/lang/String;)V", "GetSetAccessExpiresIn_Ljava_lang_String_Handler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
		void SetAccessExpiresIn (string p0);


		[global::Android.Runtime.Register ("setAccessToken", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSetAccessToken_Landroid_content_Context_Ljava_lang_String_Handler:Com.Deezer.Sdk.IDeezerConnectInvoker, Pelvedor.Deezer.Android")]
		void SetAccessToken (global::Android.Content.Context p0, string p1);

	}
}
