// Stand-in for the device's Java VM: a small in-process VM behind JNIEnv. Java objects are C#
// objects of the Java-side stub types (named as the Java classes) kept behind IntPtr handles, one
// handle an object. A managed object that extends java.lang.Object gets a PeerObject on the Java
// side, which shows Java-side code a DispatchProxy for each bound interface it implements; calls on
// it run the n_… methods that the [Register] connectors hand out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	static class VM {

		/// <summary>
		/// Connectors get this fixed value as their environment argument, not a thread's JNI
		/// environment pointer.
		/// </summary>
		internal static readonly IntPtr EnvHandle = new IntPtr (1);

		sealed class JClass {
			public string Name;
			public Type JavaType;     // the Java-side C# type, or the Java-side base of a managed class
			public Type ManagedType;  // set for a class that a managed type declares
		}

		sealed class Ref {
			public object Value;
			public JClass Class;
			public Dictionary<Type, object> Faces;
		}

		sealed class PeerObject { }

		sealed class Member {
			public JClass Class;
			public string Name;
			public string Signature;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, Ref> refs = new Dictionary<IntPtr, Ref> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> managedClasses = new Dictionary<Type, JClass> ();
		static readonly Dictionary<(JClass, string, string), IntPtr> memberIds = new Dictionary<(JClass, string, string), IntPtr> ();
		static readonly List<Member> members = new List<Member> ();
		static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type> ();
		static readonly Dictionary<(Type, string, string), MethodBase> methods = new Dictionary<(Type, string, string), MethodBase> ();
		static readonly Dictionary<(Type, string, string), Delegate> connectors = new Dictionary<(Type, string, string), Delegate> ();
		static Dictionary<string, Type> registered;
		static long nextHandle = 0x1000;

		static VM ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => OnAssemblyLoad (e.LoadedAssembly);
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				OnAssemblyLoad (assembly);
			LoadJavaLibraries ();
		}

		// The jars of an app: every assembly beside the app that builds on this runtime.
		static void LoadJavaLibraries ()
		{
			var loaded = new HashSet<string> (AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetName ().Name));
			foreach (var path in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				string name = Path.GetFileNameWithoutExtension (path);
				if (loaded.Contains (name) || !ReferencesRuntime (path))
					continue;
				try {
					Assembly.Load (AssemblyName.GetAssemblyName (path));
				} catch (FileNotFoundException) {
					Assembly.LoadFrom (path);
				}
			}
		}

		static bool ReferencesRuntime (string path)
		{
			try {
				using var stream = File.OpenRead (path);
				using var pe = new PEReader (stream);
				if (!pe.HasMetadata)
					return false;
				var md = pe.GetMetadataReader ();
				return md.AssemblyReferences.Any (r => md.GetString (md.GetAssemblyReference (r).Name) == "Mono.Android");
			} catch (BadImageFormatException) {
				return false;
			}
		}

		static bool IsJavaAssembly (Assembly assembly)
			=> assembly == typeof (VM).Assembly || assembly.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android");

		// What the Android runtime does as a binding assembly loads: its package registrations.
		static void OnAssemblyLoad (Assembly assembly)
		{
			if (assembly.IsDynamic || !IsJavaAssembly (assembly))
				return;
			lock (gate)
				registered = null;
			var registrations = assembly.GetType ("Java.Interop.__TypeRegistrations");
			registrations?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
		}

		// Handles

		internal static IntPtr NewRef (object value)
		{
			// Each object keeps one handle: NewRef returns the same handle every time it sees an
			// object, unlike JNI, where each returned reference is a new local reference. No entry
			// is ever removed, so nothing here frees an object as a Java VM's collector would.
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				if (handles.TryGetValue (value, out var handle))
					return handle;
			}
			var jclass = value is JClass ? null : GetJClass (JavaName (value.GetType ()));
			return Add (value, jclass);
		}

		static IntPtr Add (object value, JClass jclass)
		{
			lock (gate) {
				if (handles.TryGetValue (value, out var existing))
					return existing;
				var handle = new IntPtr (++nextHandle);
				refs [handle] = new Ref { Value = value, Class = jclass };
				handles [value] = handle;
				return handle;
			}
		}

		static Ref RefOf (IntPtr handle)
		{
			lock (gate) {
				if (refs.TryGetValue (handle, out var r))
					return r;
			}
			throw new ArgumentException ("Not a Java object handle: 0x" + handle.ToString ("x"));
		}

		internal static object Deref (IntPtr handle) => handle == IntPtr.Zero ? null : RefOf (handle).Value;

		// The Java-side value of a handle as a Java-side parameter of type wanted.
		static object ToJava (IntPtr handle, Type wanted)
		{
			if (handle == IntPtr.Zero)
				return null;
			var r = RefOf (handle);
			if (!(r.Value is PeerObject) || !wanted.IsInterface)
				return r.Value;
			lock (gate) {
				r.Faces ??= new Dictionary<Type, object> ();
				if (!r.Faces.TryGetValue (wanted, out var face)) {
					// Each interface gets its own proxy object, unlike a Java callable wrapper,
					// which is one object implementing every interface; two faces of one peer
					// share a handle but are not the same Java-side object.
					face = DispatchProxy.Create (wanted, typeof (PeerProxy));
					((PeerProxy) face).Handle = handle;
					r.Faces [wanted] = face;
					handles [face] = handle;
				}
				return face;
			}
		}

		// Peers

		internal static void AddPeer (IntPtr handle, IJavaObject peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				peers.TryAdd (handle, peer);
		}

		internal static void RemovePeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate) {
				if (peers.TryGetValue (handle, out var p) && p == peer)
					peers.Remove (handle);
			}
		}

		internal static object GetObject (IntPtr handle, Type wanted)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = RegisteredPeer (handle, wanted);
			if (peer != null)
				return peer;
			var r = RefOf (handle);
			Type type = null;
			for (var jt = r.Class?.JavaType ?? r.Value.GetType (); jt != null && type == null; jt = JavaBase (jt)) {
				var bound = ManagedTypeFor (JavaName (jt));
				if (bound != null && !bound.IsAbstract && wanted.IsAssignableFrom (bound))
					type = bound;
			}
			if (type == null && wanted.IsInterface) {
				var invoker = wanted.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				type = invoker == null ? null : wanted.Assembly.GetType (invoker, true);
			}
			type ??= wanted;
			var made = Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			// Another thread may have made and registered a peer for this handle meanwhile: that one stands.
			return RegisteredPeer (handle, wanted) ?? made;
		}

		static object RegisteredPeer (IntPtr handle, Type wanted)
		{
			lock (gate)
				return peers.TryGetValue (handle, out var peer) && wanted.IsInstanceOfType (peer) ? peer : null;
		}

		static Type JavaBase (Type javaType)
			=> javaType == typeof (object) ? null : javaType.BaseType == typeof (System.Exception) ? typeof (object) : javaType.BaseType ?? typeof (object);

		internal static Array GetArray (IntPtr handle, Type elementType)
		{
			if (!(Deref (handle) is Array source))
				return null;
			var result = Array.CreateInstance (elementType, source.Length);
			bool objects = typeof (IJavaObject).IsAssignableFrom (elementType);
			for (int i = 0; i < source.Length; i++) {
				var item = source.GetValue (i);
				result.SetValue (objects ? GetObject (NewRef (item), elementType) : item, i);
			}
			return result;
		}

		internal static string JavaToString (IntPtr handle)
		{
			var value = Deref (handle);
			return value == null || value is PeerObject ? null : value.ToString ();
		}

		internal static string JavaMessage (IntPtr handle) => (Deref (handle) as java.lang.Throwable)?.getMessage ();

		// Classes

		internal static IntPtr FindClass (string name) => NewRef (GetJClass (name));

		internal static IntPtr FindClass (Type type)
		{
			var own = type.GetCustomAttribute<RegisterAttribute> (false);
			if (own != null)
				return FindClass (own.Name);
			JClass jclass;
			lock (gate) {
				if (!managedClasses.TryGetValue (type, out jclass))
					managedClasses [type] = jclass = new JClass { Name = "managed/" + type.FullName.Replace ('.', '/'), ManagedType = type, JavaType = JavaBaseOfManaged (type) };
			}
			return NewRef (jclass);
		}

		internal static string ClassName (IntPtr jclass) => ((JClass) Deref (jclass)).Name;

		static JClass GetJClass (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var cached))
					return cached;
			}
			var jclass = new JClass { Name = name, JavaType = ResolveJavaType (name) };
			if (jclass.JavaType == null) {
				jclass.ManagedType = ManagedTypeFor (name);
				if (jclass.ManagedType == null)
					throw new TypeLoadException ("Java class not found: " + name);
				jclass.JavaType = JavaBaseOfManaged (jclass.ManagedType);
			}
			lock (gate) {
				if (!classes.TryAdd (name, jclass))
					jclass = classes [name];
			}
			return jclass;
		}

		// The Java-side class that a managed type extends: that of its nearest registered base.
		static Type JavaBaseOfManaged (Type type)
		{
			for (var b = type.BaseType; b != null; b = b.BaseType) {
				var reg = b.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null) {
					var javaType = ResolveJavaType (reg.Name);
					return javaType == typeof (object) ? null : javaType;
				}
			}
			return null;
		}

		static Type ResolveJavaType (string name)
		{
			if (name == "java/lang/Object")
				return typeof (object);
			if (name == "java/lang/String")
				return typeof (string);
			if (name.StartsWith ("["))
				return DescriptorType (name);
			lock (gate) {
				if (javaTypes.TryGetValue (name, out var cached))
					return cached;
			}
			string fullName = name.Replace ('/', '.').Replace ('$', '+');
			Type found = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => !a.IsDynamic && IsJavaAssembly (a))
				.Select (a => a.GetType (fullName))
				.FirstOrDefault (t => t != null);
			lock (gate)
				javaTypes [name] = found;
			return found;
		}

		internal static Type ManagedTypeFor (string javaName)
		{
			lock (gate) {
				if (registered == null) {
					registered = new Dictionary<string, Type> ();
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic && IsJavaAssembly (a)))
						foreach (var t in assembly.GetTypes ())
							if (t.IsClass && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute reg && !t.Name.EndsWith ("Invoker"))
								registered.TryAdd (reg.Name, t);
				}
				return registered.TryGetValue (javaName, out var type) ? type : null;
			}
		}

		internal static IntPtr GetObjectClass (IntPtr handle) => NewRef (RefOf (handle).Class);

		internal static bool IsInstanceOf (IntPtr handle, IntPtr jclass)
		{
			var r = RefOf (handle);
			var c = (JClass) Deref (jclass);
			if (c.ManagedType != null)
				return r.Class?.ManagedType != null && c.ManagedType.IsAssignableFrom (r.Class.ManagedType);
			if (r.Value is PeerObject)
				return c.JavaType == typeof (object) || r.Class.ManagedType.GetInterfaces ()
					.Select (i => i.GetCustomAttribute<RegisterAttribute> (false))
					.Any (reg => reg != null && ResolveJavaType (reg.Name) is Type t && c.JavaType.IsAssignableFrom (t));
			return c.JavaType != null && c.JavaType.IsInstanceOfType (r.Value);
		}

		// Members

		internal static IntPtr GetMethodID (IntPtr jclass, string name, string signature, bool isStatic)
		{
			var c = (JClass) Deref (jclass);
			// For a managed class no method is looked up, so an ID comes back for any name, unlike
			// JNI, which raises NoSuchMethodError for a method the class lacks.
			if (c.ManagedType == null)
				Resolve (c.JavaType, name, signature, isStatic);
			return MemberId (c, (isStatic ? "static " : "") + name, signature);
		}

		/// <summary>
		/// The ID is given out without checking that the field exists; JNI's GetStaticFieldID
		/// raises NoSuchFieldError.
		/// </summary>
		internal static IntPtr GetStaticFieldID (IntPtr jclass, string name, string signature)
			=> MemberId ((JClass) Deref (jclass), name, signature);

		static IntPtr MemberId (JClass c, string name, string signature)
		{
			lock (gate) {
				if (!memberIds.TryGetValue ((c, name, signature), out var id)) {
					members.Add (new Member { Class = c, Name = name.StartsWith ("static ") ? name.Substring (7) : name, Signature = signature });
					memberIds [(c, name, signature)] = id = new IntPtr (members.Count);
				}
				return id;
			}
		}

		static Member MemberOf (IntPtr id)
		{
			lock (gate)
				return members [(int) id - 1];
		}

		static MethodBase Resolve (Type type, string name, string signature, bool isStatic)
		{
			lock (gate) {
				if (methods.TryGetValue ((type, name, signature), out var cached))
					return cached;
			}
			var parameters = ParameterDescriptors (signature).Select (DescriptorType).ToArray ();
			bool Fits (MethodBase m) => m.GetParameters ().Select (p => p.ParameterType).SequenceEqual (parameters);
			MethodBase found;
			if (name == "<init>")
				found = type.GetConstructors ().FirstOrDefault (Fits);
			else
				found = type.GetMethods (BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance | BindingFlags.FlattenHierarchy))
					.Concat (type.IsInterface ? type.GetInterfaces ().SelectMany (i => i.GetMethods ()) : Enumerable.Empty<MethodInfo> ())
					.FirstOrDefault (m => m.Name == name && Fits (m));
			if (found == null)
				throw new MissingMethodException (JavaName (type) + "." + name + signature);
			lock (gate)
				methods [(type, name, signature)] = found;
			return found;
		}

		internal static IntPtr GetStaticField (IntPtr jclass, IntPtr fieldId)
		{
			var m = MemberOf (fieldId);
			var type = ((JClass) Deref (jclass)).JavaType;
			var field = type.GetField (m.Name, BindingFlags.Public | BindingFlags.Static);
			return NewRef (field != null ? field.GetValue (null) : type.GetProperty (m.Name, BindingFlags.Public | BindingFlags.Static).GetValue (null));
		}

		internal static void SetStaticField (IntPtr jclass, IntPtr fieldId, IntPtr value)
		{
			var m = MemberOf (fieldId);
			var field = ((JClass) Deref (jclass)).JavaType.GetField (m.Name, BindingFlags.Public | BindingFlags.Static);
			field.SetValue (null, ToJava (value, field.FieldType));
		}

		// Objects and calls

		internal static IntPtr AllocObject (IntPtr jclass)
		{
			var c = (JClass) Deref (jclass);
			object value = c.JavaType == null ? new PeerObject () : RuntimeHelpers.GetUninitializedObject (c.JavaType);
			return Add (value, c);
		}

		internal static void Construct (IntPtr instance, IntPtr ctorId, JValue[] args)
		{
			var r = RefOf (instance);
			// As with JNI's AllocObject, no constructor runs at allocation; for a managed class
			// Construct then returns without running one either, unlike JNI's NewObject, which
			// runs the Java constructor.
			if (r.Value is PeerObject)
				return;
			var m = MemberOf (ctorId);
			var ctor = (ConstructorInfo) Resolve (m.Class.JavaType, "<init>", m.Signature, false);
			Invoke (ctor, r.Value, m.Signature, args);
		}

		// jobject zero: a static call on jclass; jclass zero: a virtual call; both: a non-virtual call.
		internal static object Call (IntPtr jobject, IntPtr jclass, IntPtr methodId, JValue[] args)
		{
			var m = MemberOf (methodId);
			if (jobject == IntPtr.Zero)
				return Invoke (Resolve (m.Class.JavaType, m.Name, m.Signature, true), null, m.Signature, args);
			var r = RefOf (jobject);
			if (jclass == IntPtr.Zero && r.Class?.ManagedType != null) {
				var connector = FindConnector (r.Class.ManagedType, m.Name, m.Signature);
				if (connector != null) {
					var descriptors = ParameterDescriptors (m.Signature);
					var jniArgs = new object [descriptors.Count];
					for (int i = 0; i < jniArgs.Length; i++)
						jniArgs [i] = FromJValue (args [i], descriptors [i], null);
					return RunConnector (connector, jobject, jniArgs);
				}
			}
			var type = jclass == IntPtr.Zero ? r.Value.GetType () : ((JClass) Deref (jclass)).JavaType;
			return Invoke (Resolve (type, m.Name, m.Signature, false), r.Value, m.Signature, args);
		}

		static object Invoke (MethodBase method, object target, string signature, JValue[] args)
		{
			var descriptors = ParameterDescriptors (signature);
			var parameters = method.GetParameters ();
			var javaArgs = new object [descriptors.Count];
			for (int i = 0; i < javaArgs.Length; i++)
				javaArgs [i] = FromJValue (args [i], descriptors [i], parameters [i].ParameterType);
			object result;
			try {
				result = method.Invoke (target, javaArgs);
			} catch (TargetInvocationException e) when (e.InnerException is java.lang.Throwable thrown) {
				throw (System.Exception) GetObject (NewRef (thrown), typeof (Java.Lang.Throwable));
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			string ret = signature.Substring (signature.IndexOf (')') + 1);
			return ret == "V" ? null : ret [0] == 'L' || ret [0] == '[' ? NewRef (result) : result;
		}

		// wanted null: the JNI form (a handle) of a reference; else its Java-side value.
		static object FromJValue (JValue value, string descriptor, Type wanted)
		{
			switch (descriptor [0]) {
			case 'Z': return value.z;
			case 'B': return value.b;
			case 'C': return value.c;
			case 'S': return value.s;
			case 'I': return value.i;
			case 'J': return value.j;
			case 'F': return value.f;
			case 'D': return value.d;
			default: return wanted == null ? value.l : ToJava (value.l, wanted);
			}
		}

		// A call from Java-side code on the Java face of a managed object.
		internal static object CallFromJava (IntPtr handle, MethodInfo method, object[] args)
		{
			string signature = "(" + string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")" + Descriptor (method.ReturnType);
			var type = RefOf (handle).Class.ManagedType;
			var connector = FindConnector (type, method.Name, signature)
				?? throw new MissingMethodException (type.FullName + " has no [Register] for " + method.Name + signature);
			var jniArgs = args.Select (a => a != null && a.GetType ().IsPrimitive ? a : NewRef (a)).ToArray ();
			var result = RunConnector (connector, handle, jniArgs);
			return method.ReturnType == typeof (void) || method.ReturnType.IsPrimitive ? result : ToJava ((IntPtr) result, method.ReturnType);
		}

		static object RunConnector (Delegate connector, IntPtr handle, object[] jniArgs)
		{
			try {
				return connector.DynamicInvoke (new object [] { EnvHandle, handle }.Concat (jniArgs).ToArray ());
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// The delegate that the [Register (name, signature, connector)] of a managed type or its
		// interfaces hands out, as the Android runtime registers natives for a Java callable wrapper.
		static Delegate FindConnector (Type managedType, string name, string signature)
		{
			lock (gate) {
				if (connectors.TryGetValue ((managedType, name, signature), out var cached))
					return cached;
			}
			var declared = new List<MethodInfo> ();
			for (var t = managedType; t != null; t = t.BaseType)
				declared.AddRange (t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
			declared.AddRange (managedType.GetInterfaces ().SelectMany (i => i.GetMethods ()));
			Delegate found = null;
			foreach (var method in declared) {
				var reg = method.GetCustomAttribute<RegisterAttribute> (false);
				if (reg == null || reg.Name != name || reg.Signature != signature || string.IsNullOrEmpty (reg.Connector))
					continue;
				int colon = reg.Connector.IndexOf (':');
				var holder = colon < 0 ? method.DeclaringType : Type.GetType (reg.Connector.Substring (colon + 1), true);
				string getter = colon < 0 ? reg.Connector : reg.Connector.Substring (0, colon);
				found = (Delegate) holder.GetMethod (getter, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes).Invoke (null, null);
				break;
			}
			lock (gate)
				connectors [(managedType, name, signature)] = found;
			return found;
		}

		// Signatures

		static List<string> ParameterDescriptors (string signature)
		{
			var result = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				result.Add (signature.Substring (start, i - start));
			}
			return result;
		}

		static Type DescriptorType (string descriptor)
		{
			switch (descriptor [0]) {
			case 'V': return typeof (void);
			case 'Z': return typeof (bool);
			case 'B': return typeof (sbyte);
			case 'C': return typeof (char);
			case 'S': return typeof (short);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'F': return typeof (float);
			case 'D': return typeof (double);
			case '[': return DescriptorType (descriptor.Substring (1))?.MakeArrayType ();
			default: return ResolveJavaType (descriptor.Substring (1, descriptor.Length - 2));
			}
		}

		static string Descriptor (Type type)
		{
			if (type == typeof (void)) return "V";
			if (type == typeof (bool)) return "Z";
			if (type == typeof (sbyte)) return "B";
			if (type == typeof (char)) return "C";
			if (type == typeof (short)) return "S";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type == typeof (float)) return "F";
			if (type == typeof (double)) return "D";
			if (type.IsArray) return "[" + Descriptor (type.GetElementType ());
			return "L" + JavaName (type) + ";";
		}

		static string JavaName (Type type)
		{
			if (type == typeof (object)) return "java/lang/Object";
			if (type == typeof (string)) return "java/lang/String";
			if (type.IsArray) return Descriptor (type);
			return type.FullName.Replace ('.', '/').Replace ('+', '$');
		}
	}

	// The Java face of a managed object for one Java interface.
	class PeerProxy : DispatchProxy {
		internal IntPtr Handle;

		protected override object Invoke (MethodInfo targetMethod, object[] args) => VM.CallFromJava (Handle, targetMethod, args);
	}
}
