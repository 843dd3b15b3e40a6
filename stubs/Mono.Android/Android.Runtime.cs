// Stand-in for Mono.Android's Android.Runtime (JNIEnv, JValue, JniHandleOwnership, RegisterAttribute,
// IJavaObject, JNINativeWrapper), with Mono.Android's own signatures. JNIEnv runs on the small
// in-process Java VM in VM.cs instead of a device's Java VM.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// This enum has only two members; Mono.Android's JniHandleOwnership also has
	/// TransferGlobalRef.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		/// <summary>
		/// This stub's JValue has no constructors for sbyte, char, short or float, which
		/// Mono.Android's JValue has.
		/// </summary>
		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate as it is, unlike Mono.Android, which wraps it in a handler for
		/// exceptions thrown inside it.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}

	public static class JNIEnv {

		public static IntPtr FindClass (string classname) => VM.FindClass (classname);

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => VM.GetObjectClass (jobject);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => VM.IsInstanceOf (obj, clazz);
		public static string GetClassNameFromInstance (IntPtr jobject) => VM.ClassName (VM.GetObjectClass (jobject)).Replace ('/', '.');

		/// <summary>
		/// NewGlobalRef gives back the handle it is handed and both Delete calls do nothing, unlike
		/// Mono.Android, where a global reference is a new JNI handle and the Delete calls release
		/// references.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }

		public static IntPtr NewString (string text) => VM.NewRef (text);
		/// <summary>
		/// The ownership argument is ignored; in Mono.Android a handle passed with TransferLocalRef
		/// is deleted after the conversion.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) VM.Deref (value);
		public static IntPtr NewArray (string[] array) => VM.NewRef (array == null ? null : (string[]) array.Clone ());
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => VM.GetArray (array_ptr, element_type);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => VM.GetMethodID (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => VM.GetMethodID (jclass, name, sig, true);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => VM.GetStaticFieldID (jclass, name, sig);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => VM.GetStaticField (jclass, jfieldID);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => VM.SetStaticField (jclass, jfieldID, val);

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			IntPtr instance = StartCreateInstance (jclass, jmethod, parms);
			FinishCreateInstance (instance, jclass, jmethod, parms);
			return instance;
		}

		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue[] constructorParameters)
			=> CreateInstance (VM.FindClass (jniClassName), signature, constructorParameters);

		public static IntPtr CreateInstance (Type type, string signature, params JValue[] constructorParameters)
			=> CreateInstance (VM.FindClass (type), signature, constructorParameters);

		public static IntPtr CreateInstance (IntPtr jniClass, string signature, params JValue[] constructorParameters)
		{
			IntPtr instance = VM.AllocObject (jniClass);
			FinishCreateInstance (instance, signature, constructorParameters);
			return instance;
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => VM.AllocObject (jclass);
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => VM.AllocObject (VM.FindClass (type));

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
			=> VM.Construct (instance, VM.GetMethodID (VM.GetObjectClass (instance), "<init>", jniCtorSignature, false), constructorParameters);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
			=> VM.Construct (instance, constructorId, constructorParameters);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => VM.Call (jobject, IntPtr.Zero, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool) VM.Call (jobject, IntPtr.Zero, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int) VM.Call (jobject, IntPtr.Zero, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (long) VM.Call (jobject, IntPtr.Zero, jmethod, parms);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (double) VM.Call (jobject, IntPtr.Zero, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (IntPtr) VM.Call (jobject, IntPtr.Zero, jmethod, parms);

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => VM.Call (jobject, jclass, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) VM.Call (jobject, jclass, jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) VM.Call (jobject, jclass, jmethod, parms);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) VM.Call (IntPtr.Zero, jclass, jmethod, parms);
	}
}
