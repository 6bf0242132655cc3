// Stand-in of the Android platform assembly's JNI runtime (Android.Runtime, Java.Interop):
// the members the binding and the app call, over the in-process Java object world of JavaWorld.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
		TransferGlobalRef,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	// One JNI argument or result: the 'l' slot holds object handles, the others primitives.
	public struct JValue {
		readonly long value;

		public JValue (IntPtr handle) { value = (long) handle; }
		public JValue (IJavaObject value) { this.value = value == null ? 0 : (long) value.Handle; }
		public JValue (long value) { this.value = value; }
		public JValue (int value) { this.value = value; }
		public JValue (bool value) { this.value = value ? 1 : 0; }

		public IntPtr l => (IntPtr) value;
		public long j => value;
		public int i => (int) value;
		public bool z => value != 0;
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// The delegate comes back unwrapped, so an exception is not caught and raised into Java as
		/// it is by Mono.Android's wrapper.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class ResourceIdManager {
		/// <summary>
		/// Does nothing here, whereas Mono.Android refreshes the app's resource id values.
		/// </summary>
		public static void UpdateIdValues ()
		{
		}
	}

	// java.util collections: ToLocalJniHandle copies a .NET collection into a new Java one,
	// FromJniHandle reads a Java one back into a .NET collection.
	public static class JavaCollection<T> {
		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : JavaWorld.NewList (items.Select (i => JavaWorld.ToJava (i)));
		}

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaList<T>.FromJniHandle (handle, transfer);
		}
	}

	public static class JavaList<T> {
		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return JavaCollection<T>.ToLocalJniHandle (items);
		}

		/// <summary>
		/// Returns a copied .NET list rather than a live JavaList over the Java object as
		/// Mono.Android does, so later changes on either side are not seen on the other.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return ((List<IntPtr>) JavaWorld.Get (handle).Value).Select (h => (T) JavaWorld.FromJava (h, typeof (T))).ToList ();
		}
	}

	public static class JavaDictionary<K, V> {
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return JavaWorld.NewMap (items.Select (p => new KeyValuePair<IntPtr, IntPtr> (JavaWorld.ToJava (p.Key), JavaWorld.ToJava (p.Value))));
		}

		/// <summary>
		/// Likewise returns a copy rather than a live JavaDictionary.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var map = (List<KeyValuePair<IntPtr, IntPtr>>) JavaWorld.Get (handle).Value;
			return map.ToDictionary (p => (K) JavaWorld.FromJava (p.Key, typeof (K)), p => (V) JavaWorld.FromJava (p.Value, typeof (V)));
		}
	}
}

namespace Java.Interop {
	public static class TypeManager {
		internal static readonly Dictionary<string, List<Converter<string, Type>>> Packages = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++) {
				if (!Packages.TryGetValue (packages [i], out var list))
					Packages [packages [i]] = list = new List<Converter<string, Type>> ();
				list.Add (lookups [i]);
			}
		}

		// The tables are not all in ordinal order, so every entry is looked at.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			string entry = mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal));
			return entry?.Substring (prefix.Length).Replace ('/', '+');
		}
	}
}
