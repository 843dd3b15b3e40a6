using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Deezer.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='DialogListener']"
	[global::Android.Runtime.Register ("com/deezer/sdk/DialogListener", "", "Com.Deezer.Sdk.IDialogListenerInvoker")]
	public partial interface IDialogListener : IJavaObject {
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='DialogListener']/method[@name='onCancel' and count(parameter)=0]"
		[Register ("onCancel", "()V", "GetOnCancelHandler:Com.Deezer.Sdk.IDialogListenerInvoker, Pelvedor.Deezer.Android")]
		void OnCancel ();
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='DialogListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onComplete", "(Landroid/os/Bundle;)V", "GetOnComplete_Landroid_os_Bundle_Handler:Com.Deezer.Sdk.IDialogListenerInvoker, Pelvedor.Deezer.Android")]
		void OnComplete (global::Android.OS.Bundle p0);
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='DialogListener']/method[@name='onDeezerError' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.DeezerError']]"
		[Register ("onDeezerError", "(Lcom/deezer/sdk/DeezerError;)V", "GetOnDeezerError_Lcom_deezer_sdk_DeezerError_Handler:Com.Deezer.Sdk.IDialogListenerInvoker, Pelvedor.Deezer.Android")]
		void OnDeezerError (DeezerError p0);
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='DialogListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.DialogError']]"
		[Register ("onError", "(Lcom/deezer/sdk/DialogError;)V", "GetOnError_Lcom_deezer_sdk_DialogError_Handler:Com.Deezer.Sdk.IDialogListenerInvoker, Pelvedor.Deezer.Android")]
		void OnError (DialogError p0);
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='DialogListener']/method[@name='onOAuthException' and count(parameter)=1 and parameter[1][@type='com.deezer.sdk.OAuthException']]"
		[Register ("onOAuthException", "(Lcom/deezer/sdk/OAuthException;)V", "GetOnOAuthException_Lcom_deezer_sdk_OAuthException_Handler:Com.Deezer.Sdk.IDialogListenerInvoker, Pelvedor.Deezer.Android")]
		void OnOAuthException (OAuthException p0);
		
	}
}
