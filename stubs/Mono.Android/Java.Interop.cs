// Stand-in for Mono.Android's Java.Interop.TypeManager: the package lookups that each binding
// assembly's __TypeRegistrations.RegisterPackages hands in, asked first when the VM needs the
// managed type of a Java class.
using System;
using System.Collections.Generic;

namespace Java.Interop {

	public static class TypeManager {

		static readonly Dictionary<string, List<Converter<string, Type>>> packageLookup = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			if (packages == null)
				throw new ArgumentNullException (nameof (packages));
			if (lookups == null)
				throw new ArgumentNullException (nameof (lookups));
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("`packages` and `lookups` arrays must have same number of elements.");
			lock (packageLookup) {
				for (int i = 0; i < packages.Length; i++) {
					if (!packageLookup.TryGetValue (packages [i], out var list))
						packageLookup.Add (packages [i], list = new List<Converter<string, Type>> ());
					list.Add (lookups [i]);
				}
			}
		}

		// mappings: "java/Type:Managed.Type, Assembly" entries sorted by their Java name.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			int lo = 0, hi = mappings.Length - 1;
			while (lo <= hi) {
				int mid = (lo + hi) / 2;
				string entry = mappings [mid];
				int colon = entry.IndexOf (':');
				int c = string.CompareOrdinal (entry.Substring (0, colon), javaType);
				if (c == 0)
					return entry.Substring (colon + 1);
				if (c < 0)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			return null;
		}

		internal static Type LookupRegisteredPackage (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			string package = slash < 0 ? "" : javaType.Substring (0, slash);
			Converter<string, Type>[] lookups;
			lock (packageLookup) {
				if (!packageLookup.TryGetValue (package, out var list))
					return null;
				lookups = list.ToArray ();
			}
			foreach (var lookup in lookups) {
				var type = lookup (javaType);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
