// Stand-in for Mono.Android's Java.Interop.TypeManager: the members that each binding assembly's
// __TypeRegistrations calls.
using System;

namespace Java.Interop {

	public static class TypeManager {

		// Both binding assemblies register no packages, so there is nothing to keep.
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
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
	}
}
