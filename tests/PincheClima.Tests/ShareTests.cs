/*
 * Taps a share logo on a launched app and checks what followed. That is either the one Intent in
 * Activity.Started with the saved screenshot, or the Toast asking to install the app, plus the tap
 * in the log. TapOnDevice puts the installed activities in DEVICE_ACTIVITIES as comma-separated
 * package/activity pairs before launching.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Widget;
using Xunit;

namespace PincheClima.Tests {
	// Sharing from the shown page: the device taps the logo and reports what it led to.
	public class ShareTests : DeviceTests {
		static async Task<string> TapOnDevice (string installed, string logo)
		{
			Environment.SetEnvironmentVariable ("DEVICE_ACTIVITIES", installed);
			var activity = await LaunchWithServer ();
			DeviceHost.Tap (activity, logo);
			// Toasts are joined by newlines, so one toast compares as its own text and no toast as
			// an empty string.
			return string.Join ("\n", Toast.Shown);
		}

		[Fact]
		public async Task ShareOnTwitterSendsTheScreenshotToTheInstalledApp ()
		{
			await TapOnDevice ("com.example.notes/com.example.notes.ShareActivity,com.twitter.android/com.twitter.composer.ComposerActivity", "twitter_logoblanco.png");
			var intent = Assert.Single (Activity.Started);
			// The screenshot is expected in this test's own DEVICE_STORAGE folder, and the
			// Intent's stream must point at that file.
			string screenshot = Path.Combine (Environment.GetEnvironmentVariable ("DEVICE_STORAGE"), "Pictures", "pincheclimascreenshot.jpg");
			Assert.True (File.Exists (screenshot));
			Assert.Equal (("com.twitter.android", "com.twitter.composer.ComposerActivity"), (intent.Component.PackageName, intent.Component.ClassName));
			Assert.Equal ((Intent.ActionSend, "image/jpeg"), (intent.Action, intent.Type));
			Assert.Equal (new [] { Intent.CategoryLauncher }, intent.Categories);
			Assert.Equal ("#pincheclima", intent.Extras [Intent.ExtraText]);
			Assert.Equal ("file://" + screenshot, intent.Extras [Intent.ExtraStream].ToString ());
			Assert.Contains ("\"Tap Share on Twitter\"", Output.ToString ());
		}

		[Fact]
		public async Task ShareOnTwitterWithNoTwitterAppShowsTheToast ()
		{
			Assert.Equal ("Instala la aplicación de Twitter para compartir", await TapOnDevice (null, "twitter_logoblanco.png"));
			Assert.Empty (Activity.Started);
		}

		[Fact]
		public async Task ShareOnFacebookSkipsPagesAndMessenger ()
		{
			// The Pages and Messenger share activities alone must not count as the app; the second
			// tap adds com.facebook.katana, which does.
			const string others = "com.facebook.pages.app/com.facebook.Pages.ShareActivity,com.facebook.orca/com.facebook.messenger.ShareActivity";
			Assert.Equal ("Instala la aplicación de Facebook para compartir", await TapOnDevice (others, "facebook_logoblanco.png"));
			Assert.Empty (Activity.Started);
			// Report runs between the two launches, and the checks after it expect only the second
			// tap's toasts and started activities.
			DeviceHost.Report ();
			Assert.Empty (await TapOnDevice (others + ",com.facebook.katana/com.facebook.composer.ShareActivity", "facebook_logoblanco.png"));
			Assert.Equal ("com.facebook.composer.ShareActivity", Assert.Single (Activity.Started).Component.ClassName);
			Assert.Contains ("\"Tap Share on Facebook\"", Output.ToString ());
		}
	}
}
