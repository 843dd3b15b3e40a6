using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Net;

namespace Com.Deezer.Sdk
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='RequestListener']"
    [global::Android.Runtime.Register("com/deezer/sdk/RequestListener", "", "Com.Deezer.Sdk.IRequestListenerInvoker")]
    public partial interface IRequestListener : IJavaObject
    {


        // Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='RequestListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
        [Register("onComplete", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetOnDeezerComplete_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Deezer.Sdk.IRequestListenerInvoker, Pelvedor.Deezer.Android")]
        void OnDeezerComplete(string p0, global::Java.Lang.Object p1);


        // Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='RequestListener']/method[@name='onDeezerError' and count(parameter)=2 and parameter[1][@type='com.deezer.sdk.DeezerError'] and parameter[2][@type='java.lang.Object']]"
        [Register("onDeezerError", "(Lcom/deezer/sdk/DeezerError;Ljava/lang/Object;)V", "GetOnDeezerExceptionError_Lcom_deezer_sdk_DeezerError_Ljava_lang_Object_Handler:Com.Deezer.Sdk.IRequestListenerInvoker, Pelvedor.Deezer.Android")]
        void OnDeezerExceptionError(DeezerError p0, global::Java.Lang.Object p1);


        // Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='RequestListener']/method[@name='onIOException' and count(parameter)=2 and parameter[1][@type='java.io.IOException'] and parameter[2][@type='java.lang.Object']]"
        [Register("onIOException", "(Ljava/io/IOException;Ljava/lang/Object;)V", "GetOnIOException_Ljava_io_IOException_Ljava_lang_Object_Handler:Com.Deezer.Sdk.IRequestListenerInvoker, Pelvedor.Deezer.Android")]
        void OnIOException(IOException p0, global::Java.Lang.Object p1);


        // Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='RequestListener']/method[@name='onMalformedURLException' and count(parameter)=2 and parameter[1][@type='java.net.MalformedURLException'] and parameter[2][@type='java.lang.Object']]"
        [Register("onMalformedURLException", "(Ljava/net/MalformedURLException;Ljava/lang/Object;)V", "GetOnMalformedURLException_Ljava_net_MalformedURLException_Ljava_lang_Object_Handler:Com.Deezer.Sdk.IRequestListenerInvoker, Pelvedor.Deezer.Android")]
        void OnMalformedURLException(MalformedURLException p0, global::Java.Lang.Object p1);


        // Metadata.xml XPath method reference: path="/api/package[@name='com.deezer.sdk']/interface[@name='RequestListener']/method[@name='onOAuthException' and count(parameter)=2 and parameter[1][@type='com.deezer.sdk.OAuthException'] and parameter[2][@type='java.lang.Object']]"
        [Register("onOAuthException", "(Lcom/deezer/sdk/OAuthException;Ljava/lang/Object;)V", "GetOnOAuthExceptionError_Lcom_deezer_sdk_OAuthException_Ljava_lang_Object_Handler:Com.Deezer.Sdk.IRequestListenerInvoker, Pelvedor.Deezer.Android")]
        void OnOAuthExceptionError(OAuthException p0, global::Java.Lang.Object p1);

    }
}
