/*
 * Registers Java package mappings for the assembly, here with empty lists, and Lookup resolves a
 * Java type name to a loaded .NET Type, returning null when no mapping exists.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Provides the type registrations for the assembly.
	/// </summary>
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new string[] { }, new Converter<string, Type>[] { });
		}

		static Type Lookup (string[] mappings, string javaType) {
			var managedType = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType == null ? null : Type.GetType (managedType);
		}
	}

}
