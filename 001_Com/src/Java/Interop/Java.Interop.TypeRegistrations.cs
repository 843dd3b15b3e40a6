/*
 * Registers Java package mappings with TypeManager and resolves a Java type name to a managed
 * Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// Both arrays are empty, so no packages are registered.
			TypeManager.RegisterPackages (
				new string[]{
				},
				new Converter<string, Type> [] {
				});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// When no mapping exists, null is returned before Type.GetType is tried.
			if (t == null) return null;
			return Type.GetType (t);
		}
	}
}
