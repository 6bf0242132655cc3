// Stand-in of the Android classes the app and the binding call: plain C# classes deriving from
// Java.Lang.Object, each with its Java name. What the device does is done here for real; the
// settings DEVICE_ACTIVITIES and DEVICE_STORAGE describe the device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android {
	/// <summary>
	/// Imitates the Android classes the app and the binding use, as plain managed classes carrying
	/// their Java names. Each Activity owns a 720 by 1280 decor view holding the content view that
	/// SetContentView fills. Started intents and shown toasts go to static lists instead of a
	/// screen.
	/// </summary>
	public static class Resource {
		public static class Id {
			public const int Content = 16908290;
		}
	}
}

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context {
		// The intents this device started, in order, for the device to print.
		public static readonly List<Android.Content.Intent> Started = new List<Android.Content.Intent> ();
		readonly Android.Views.View decor = new Android.Views.View { Width = 720, Height = 1280 };
		readonly Android.Views.View content = new Android.Views.View { Id = Android.Resource.Id.Content };

		public Activity ()
		{
			decor.AddView (content);
		}

		public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }

		/// <summary>
		/// Empty here, as is OnResume; on Android both base methods do the activity's own lifecycle
		/// work and must be called by overrides.
		/// </summary>
		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState)
		{
		}

		protected virtual void OnResume ()
		{
		}

		public void SetContentView (Android.Views.View view)
		{
			content.RemoveAllViews ();
			content.AddView (view);
		}

		public Android.Views.View FindViewById (int id)
		{
			return decor.FindViewById (id);
		}

		/// <summary>
		/// Only an explicit component listed in DEVICE_ACTIVITIES is accepted, and the intent is
		/// recorded rather than launched. Android would also resolve an intent without a component
		/// from its action and type, where this stub throws ActivityNotFoundException.
		/// </summary>
		public void StartActivityForResult (Android.Content.Intent intent, int requestCode)
		{
			var component = intent.Component;
			if (component == null || !Android.Content.PM.PackageManager.Installed ().Any (a => a.ApplicationInfo.PackageName == component.PackageName && a.Name == component.ClassName))
				throw new Android.Content.ActivityNotFoundException ("No Activity found to handle " + intent);
			Started.Add (intent);
		}
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		public Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The app's Assets folder, beside the app's dll.
		public Android.Content.Res.AssetManager Assets => new Android.Content.Res.AssetManager (Path.Combine (Path.GetDirectoryName (GetType ().Assembly.Location), "Assets"));

		public Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.PackageManager ();
	}

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : Java.Lang.Object {
		public const string ActionSend = "android.intent.action.SEND";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";

		public Intent (string action)
		{
			Action = action;
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Action { get; }
		public string Type { get; private set; }
		public ComponentName Component { get; private set; }
		public List<string> Categories { get; } = new List<string> ();
		public Dictionary<string, object> Extras { get; } = new Dictionary<string, object> ();

		public Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			Extras [name] = value;
			return this;
		}

		public Intent PutExtra (string name, Java.Lang.Object value)
		{
			Extras [name] = value;
			return this;
		}

		public Intent AddCategory (string category)
		{
			Categories.Add (category);
			return this;
		}

		public Intent SetComponent (ComponentName component)
		{
			Component = component;
			return this;
		}

		public override string ToString ()
		{
			return "Intent { act=" + Action + " cat=[" + string.Join (",", Categories) + "] typ=" + Type + " cmp=" + Component
				+ " extras={" + string.Join (", ", Extras.Select (e => e.Key + "=" + e.Value)) + "} }";
		}
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw=true)]
	public class ComponentName : Java.Lang.Object {
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; }
		public string ClassName { get; }

		public override string ToString ()
		{
			return PackageName + "/" + ClassName;
		}
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw=true)]
	public class ActivityNotFoundException : Java.Lang.Exception {
		public ActivityNotFoundException (string message) : base (message)
		{
		}
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw=true)]
	public abstract class BroadcastReceiver : Java.Lang.Object {
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract void OnReceive (Context context, Intent intent);
	}
}

namespace Android.Content.Res {
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw=true)]
	public class AssetManager : Java.Lang.Object {
		internal AssetManager (string root)
		{
			Root = root;
		}

		internal string Root { get; }
	}
}

namespace Android.Content.PM {
	public enum ScreenOrientation {
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}

	[Flags]
	public enum ConfigChanges {
		ScreenSize = 1024,
	}

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw=true)]
	public class PackageManager : Java.Lang.Object {
		// The activities installed on this device: DEVICE_ACTIVITIES, comma-separated package/activity.
		internal static IEnumerable<ActivityInfo> Installed ()
		{
			return (System.Environment.GetEnvironmentVariable ("DEVICE_ACTIVITIES") ?? "")
				.Split (new [] { ',' }, StringSplitOptions.RemoveEmptyEntries)
				.Select (a => a.Trim ().Split ('/'))
				.Select (p => new ActivityInfo { Name = p [1], ApplicationInfo = new ApplicationInfo { PackageName = p [0] } });
		}

		/// <summary>
		/// Ignores the intent and flags and lists every installed activity, while Android returns
		/// only the activities whose filters match the intent.
		/// </summary>
		public IList<ResolveInfo> QueryIntentActivities (Android.Content.Intent intent, int flags)
		{
			return Installed ().Select (a => new ResolveInfo { ActivityInfo = a }).ToList ();
		}
	}

	[Register ("android/content/pm/ResolveInfo", DoNotGenerateAcw=true)]
	public class ResolveInfo : Java.Lang.Object {
		public ActivityInfo ActivityInfo { get; set; }
	}

	[Register ("android/content/pm/ActivityInfo", DoNotGenerateAcw=true)]
	public class ActivityInfo : Java.Lang.Object {
		public string Name { get; set; }
		public ApplicationInfo ApplicationInfo { get; set; }
	}

	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw=true)]
	public class ApplicationInfo : Java.Lang.Object {
		public string PackageName { get; set; }
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public class Bundle : Java.Lang.Object {
		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw=true)]
	public abstract class AsyncTask : Java.Lang.Object {
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/os/Environment", DoNotGenerateAcw=true)]
	public class Environment : Java.Lang.Object {
		public static readonly string DirectoryPictures = "Pictures";

		// External storage lies under DEVICE_STORAGE, else under the temp folder.
		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			// Creates the folder on the way, which Android's method does not do.
			string root = System.Environment.GetEnvironmentVariable ("DEVICE_STORAGE") ?? Path.Combine (Path.GetTempPath (), "device-storage");
			var dir = Directory.CreateDirectory (Path.Combine (root, type));
			return new Java.IO.File (dir.FullName);
		}
	}
}

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public class Uri : Java.Lang.Object {
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static Uri Parse (string uriString)
		{
			return new Uri (uriString);
		}

		public static Uri FromFile (Java.IO.File file)
		{
			return new Uri ("file://" + file.AbsolutePath);
		}

		public override string ToString ()
		{
			return text;
		}
	}
}

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw=true)]
	public class File : Java.Lang.Object {
		public File (string path)
		{
			AbsolutePath = System.IO.Path.GetFullPath (path);
		}

		public string AbsolutePath { get; }
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		readonly List<View> children = new List<View> ();

		public int Id { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public View Parent { get; private set; }
		public View RootView => Parent == null ? this : Parent.RootView;
		public IReadOnlyList<View> Children => children;

		/// <summary>
		/// Copies the parent's width onto the child and accepts a child that already has a parent.
		/// Android throws IllegalStateException for such a child and sizes views only during
		/// layout.
		/// </summary>
		public void AddView (View child)
		{
			child.Parent = this;
			child.Width = Width;
			children.Add (child);
		}

		public void RemoveAllViews ()
		{
			children.Clear ();
		}

		public View FindViewById (int id)
		{
			return Id == id ? this : children.Select (c => c.FindViewById (id)).FirstOrDefault (v => v != null);
		}

		public virtual void Draw (Android.Graphics.Canvas canvas)
		{
			foreach (var child in children)
				child.Draw (canvas);
		}
	}
}

namespace Android.Widget {
	public enum ToastLength {
		Short,
		Long,
	}

	[Register ("android/widget/Toast", DoNotGenerateAcw=true)]
	public class Toast : Java.Lang.Object {
		// The toasts this device showed, in order, for the device to print.
		public static readonly List<string> Shown = new List<string> ();
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		/// <summary>
		/// Ignores the context and duration; Show records the text in Shown rather than displaying
		/// it.
		/// </summary>
		public static Toast MakeText (Android.Content.Context context, string text, ToastLength duration)
		{
			return new Toast (text);
		}

		public void Show ()
		{
			Shown.Add (text);
		}
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw=true)]
	public class TextView : Android.Views.View {
		public TextView (Android.Content.Context context)
		{
		}

		public string Text { get; set; }
		public Android.Graphics.Typeface Typeface { get; set; }
		public float TextSize { get; set; } = 14;
	}
}

namespace Android.Graphics {
	[Register ("android/graphics/Typeface", DoNotGenerateAcw=true)]
	public class Typeface : Java.Lang.Object {
		Typeface (string asset)
		{
			Asset = asset;
		}

		public string Asset { get; }

		// Fails as Android does when the asset is missing.
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path)
		{
			if (!File.Exists (Path.Combine (mgr.Root, path)))
				throw new Java.Lang.Exception ("java.lang.RuntimeException: Font asset not found " + path);
			return new Typeface (path);
		}

		public override string ToString ()
		{
			return Asset;
		}
	}

	// A plain bitmap: Compress writes its bytes as they are; there is no real encoder.
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public class Bitmap : Java.Lang.Object {
		readonly byte[] pixels;

		Bitmap (int width, int height)
		{
			pixels = new byte [width * height * 4];
		}

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			return new Bitmap (width, height);
		}

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			stream.Write (pixels, 0, pixels.Length);
			return true;
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw=true)]
		public sealed class Config : Java.Lang.Object {
			public static readonly Config Argb8888 = new Config ();
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw=true)]
		public sealed class CompressFormat : Java.Lang.Object {
			public static readonly CompressFormat Jpeg = new CompressFormat ();
		}
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw=true)]
	public class Canvas : Java.Lang.Object {
		/// <summary>
		/// Keeps no bitmap, unlike Android's Canvas, so nothing drawn reaches the bitmap's pixels.
		/// </summary>
		public Canvas (Bitmap bitmap)
		{
		}
	}
}

namespace Android.Webkit {
	[Register ("android/webkit/WebView", DoNotGenerateAcw=true)]
	public class WebView : Android.Views.View {
		public WebView (Android.Content.Context context)
		{
		}
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw=true)]
	public class WebViewClient : Java.Lang.Object {
	}
}

namespace Android.Hardware {
	public enum SensorStatus {
		Unreliable = 0,
		AccuracyLow = 1,
		AccuracyMedium = 2,
		AccuracyHigh = 3,
	}

	[Register ("android/hardware/Sensor", DoNotGenerateAcw=true)]
	public class Sensor : Java.Lang.Object {
		protected Sensor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/hardware/SensorEvent", DoNotGenerateAcw=true)]
	public class SensorEvent : Java.Lang.Object {
		protected SensorEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/hardware/SensorEventListener", "", "Android.Hardware.ISensorEventListenerInvoker")]
	public interface ISensorEventListener : IJavaObject {
		void OnAccuracyChanged (Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : Java.Lang.Object {
		public JSONObject ()
		{
		}

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw=true)]
	public class JSONArray : Java.Lang.Object {
		public JSONArray ()
		{
		}
	}
}
