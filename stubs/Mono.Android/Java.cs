// Stand-in of the Java types the binding and the app use: Java.Lang.Object is a managed peer of
// an object in the Java world (JavaWorld.cs).
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {
		IntPtr handle;

		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaWorld.Bind (value, this);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual System.Type ThresholdType => typeof (Object);

		/// <summary>
		/// Only Dispose (true) runs and Handle stays set, whereas in Mono.Android disposing also
		/// releases the Java reference and clears Handle.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaWorld.GetObject (handle, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public override string ToString ()
		{
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handle), "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Java exceptions are .NET exceptions with a Java peer.
	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject {
		public Throwable (string message) : base (message)
		{
			Handle = JavaWorld.NewObject (JavaWorld.ClassFor (GetType ()), message);
			JavaWorld.Bind (Handle, this);
		}

		public IntPtr Handle { get; }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable {
		public Exception (string message) : base (message)
		{
		}
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		void Run ();
	}
}
