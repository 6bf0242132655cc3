// Stand-in of the JNI environment: each call goes to the in-process Java world (JavaWorld.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	public static class JNIEnv {
		public static IntPtr FindClass (string classname)
		{
			return JavaWorld.FindClass (classname).Handle;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		/// <summary>
		/// Ids depend only on name and signature here: the class is ignored and an unknown member
		/// still gets an id, whereas JNI raises NoSuchMethodError or NoSuchFieldError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaWorld.MemberId (name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JavaWorld.MemberId (name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => JavaWorld.MemberId (name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => JavaWorld.MemberId (name, signature);

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			return JavaWorld.Get (jobject).Fields.GetValueOrDefault (JavaWorld.Member (jfieldID).name).l;
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			JavaWorld.Get (jobject).Fields [JavaWorld.Member (jfieldID).name] = new JValue (val);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return JavaWorld.ClassOf (jclass).StaticFields.GetValueOrDefault (JavaWorld.Member (jfieldID).name).l;
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val)
		{
			JavaWorld.ClassOf (jclass).StaticFields [JavaWorld.Member (jfieldID).name] = new JValue (val);
		}

		// The Java peer of a managed (sub)class; its constructor runs in FinishCreateInstance.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaWorld.NewObject (JavaWorld.ClassFor (type));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return JavaWorld.NewObject (JavaWorld.ClassOf (jclass));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			JavaWorld.Construct (instance, JavaWorld.Get (instance).Class, jniCtorSignature, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			JavaWorld.Construct (instance, JavaWorld.ClassOf (jclass), JavaWorld.Member (constructorId).signature, constructorParameters);
		}

		static JValue Call (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms, bool isStatic = false)
		{
			var (name, signature) = JavaWorld.Member (jmethod);
			var start = isStatic ? JavaWorld.ClassOf (jobject) : jclass == IntPtr.Zero ? JavaWorld.Get (jobject).Class : JavaWorld.ClassOf (jclass);
			return JavaWorld.Invoke (jobject, start, name, signature, parms, isStatic);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, IntPtr.Zero, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, IntPtr.Zero, jmethod, parms).l;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, IntPtr.Zero, jmethod, parms).i;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, IntPtr.Zero, jmethod, parms).z;

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jclass, jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jclass, jmethod, parms).l;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jclass, jmethod, parms).i;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jclass, jmethod, parms).z;

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jclass, IntPtr.Zero, jmethod, parms, true).l;
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jclass, IntPtr.Zero, jmethod, parms, true);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jclass, IntPtr.Zero, jmethod, parms, true).z;

		/// <summary>
		/// The ownership argument is ignored, so no reference is released, unlike in Mono.Android.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => JavaWorld.GetString (value);
		public static IntPtr NewString (string text) => JavaWorld.NewString (text);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		/// <summary>
		/// References are not tracked. Deleting one does nothing, and NewGlobalRef returns the same
		/// handle, whereas JNI makes a new global reference that must be deleted.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaWorld.Get (jobject).Class.Handle;
		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => JavaWorld.Get (jobject).Class.IsAssignableTo (JavaWorld.ClassOf (jclass));
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaWorld.Get (jobject).Class.Name.Replace ('/', '.');

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var items = ((IntPtr[]) JavaWorld.Get (array_ptr).Value).Select (h => JavaWorld.FromJava (h, element_type)).ToArray ();
			var result = Array.CreateInstance (element_type, items.Length);
			Array.Copy (items, result, items.Length);
			return result;
		}
	}
}
