// The device: the host's part and no more. It starts the app's launcher activity, waits for the
// page to load, prints the screen, then reads commands ("tap FILE") from standard input.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

public static class DeviceHost {
	const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

	// Starts the activity marked MainLauncher: OnCreate, then OnResume.
	public static AndroidActivity Launch ()
	{
		var type = typeof (PincheClima.Droid.MainActivity).Assembly.GetTypes ()
			.First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
		var activity = (AndroidActivity) Activator.CreateInstance (type);
		typeof (Activity).GetMethod ("OnCreate", Instance).Invoke (activity, new object [] { null });
		typeof (Activity).GetMethod ("OnResume", Instance).Invoke (activity, null);
		WaitForLoad (activity);
		return activity;
	}

	// Waits until no ActivityIndicator runs, and stays so for a second (the page may load twice).
	public static void WaitForLoad (AndroidActivity activity)
	{
		var deadline = DateTime.UtcNow.AddSeconds (90);
		int idle = 0;
		while (idle < 20 && DateTime.UtcNow < deadline) {
			bool running = AndroidActivity.Descendants (activity.Page).OfType<ActivityIndicator> ().Any (a => a.IsRunning);
			idle = running ? 0 : idle + 1;
			Thread.Sleep (50);
		}
	}

	// Taps the visible Image showing FILE through its TapGestureRecognizer.
	public static void Tap (AndroidActivity activity, string file)
	{
		var image = AndroidActivity.Descendants (activity.Page).OfType<Image> ()
			.FirstOrDefault (i => IsVisible (i) && (i.Source as FileImageSource)?.File == file);
		if (image == null)
			throw new ArgumentException ("No visible image shows " + file);
		foreach (var tap in image.GestureRecognizers.OfType<TapGestureRecognizer> ())
			tap.SendTapped (image);
	}

	static bool IsVisible (Element e)
	{
		return !(e is VisualElement v && !v.IsVisible) && (e.Parent == null || IsVisible (e.Parent));
	}

	static string Drawable (AndroidActivity activity, string file)
	{
		string dir = Path.Combine (Path.GetDirectoryName (activity.GetType ().Assembly.Location), "Resources", "drawable");
		return file + (File.Exists (Path.Combine (dir, Path.GetFileNameWithoutExtension (file) + ".png")) ? "" : " (missing)");
	}

	public static string Screen (AndroidActivity activity)
	{
		var screen = new StringBuilder ("screen:\n");
		screen.AppendLine ("  background: " + Drawable (activity, (activity.Page.BackgroundImageSource as FileImageSource)?.File));
		foreach (var e in AndroidActivity.Descendants (activity.Page).Where (IsVisible)) {
			if (e is Image image)
				screen.AppendLine ("  image: " + Drawable (activity, (image.Source as FileImageSource)?.File));
			else if (e is Label label) {
				var view = AndroidActivity.GetRenderer (label)?.Control;
				screen.AppendLine ("  label: \"" + label.Text + "\" [" + (view?.Typeface?.ToString () ?? "default") + ", " + view?.TextSize + "]");
			}
		}
		return screen.ToString ();
	}

	// What a tap led to: the toasts shown and the activities started since the last report.
	public static string Report ()
	{
		var report = new StringBuilder ();
		foreach (var toast in Toast.Shown)
			report.AppendLine ("toast: " + toast);
		foreach (var intent in Activity.Started)
			report.AppendLine ("started: " + intent);
		Toast.Shown.Clear ();
		Activity.Started.Clear ();
		return report.ToString ();
	}
}

public static class Program {
	public static void Main ()
	{
		var activity = DeviceHost.Launch ();
		Console.Write (DeviceHost.Screen (activity));
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] command = line.Trim ().Split (' ', 2);
			if (command [0] == "tap" && command.Length == 2) {
				try {
					DeviceHost.Tap (activity, command [1].Trim ());
				} catch (ArgumentException e) {
					Console.WriteLine (e.Message);
					continue;
				}
				Console.Write (DeviceHost.Report ());
				Console.Write (DeviceHost.Screen (activity));
			} else if (command [0] != "")
				Console.WriteLine ("unknown command: " + line + " (try: tap FILE)");
		}
	}
}
