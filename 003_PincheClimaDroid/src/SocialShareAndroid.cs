/*
 * Shares a screenshot of the weather screen with a social app on Android and is registered with
 * the Xamarin.Forms DependencyService. Each share first draws the current activity's root view
 * into a JPEG in the public Pictures directory. It then builds a send intent carrying that image
 * and a hashtag, asks the package manager which activities accept it, and launches the first one
 * whose activity name matches the target. The activity comes from MainActivity.GetWeatherActivity,
 * so MainActivity must already have been created. A failure, or finding no matching app, is
 * reported with a short toast.
 */
using System;
using Android.Content;
using Android.Content.PM;
using System.Collections.Generic;
using Xamarin.Forms;
using System.IO;
using Android.Graphics;
using Android.OS;
using Java.IO;
using Android.Net;
using Environment = Android.OS.Environment;
using Android.Widget;
using Android.App;

[assembly: Dependency (typeof (PincheClima.Droid.SocialShareAndroid))]
namespace PincheClima.Droid
{
	public class SocialShareAndroid : ISocialShare
	{
		/// <summary>
		/// The name is fixed, so every share overwrites the same file, because FileMode.Create
		/// truncates any earlier screenshot.
		/// </summary>
		readonly string ScreenshotFilename = "pincheclimascreenshot.jpg";

		public SocialShareAndroid() {

		}

		public void ShareOnTwitter(HomePage home) {
			// The image must be written before its file URI is attached. If the capture fails,
			// nothing is sent.
			if (!this.CreateWeatherScreenshot ()) {
				Toast.MakeText(Xamarin.Forms.Forms.Context, "Imposible Compartir en Twitter", ToastLength.Short).Show();
				return;
			}
			string path = this.SnapshotPath ();

			Intent sharingIntent = new Intent(Intent.ActionSend);
			sharingIntent.SetType("image/jpeg");

			sharingIntent.PutExtra(Intent.ExtraText, "#pincheclima");
			// This calls SnapshotPath again and gets the same path the capture wrote to, because
			// the path depends only on the fixed file name.
			sharingIntent.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(new Java.IO.File(path)));

			var pm = MainActivity.GetWeatherActivity().PackageManager;
			// Lists every installed activity that accepts a send of image/jpeg. The flags value of
			// 0 applies no extra filtering.
			IList<ResolveInfo> resInfos = pm.QueryIntentActivities(sharingIntent, 0);

			bool postedOnTwitter = false;
			foreach (ResolveInfo resInfo in resInfos) {
				// The match is a case-sensitive substring test on the activity class name. The
				// break below means only the first match, in the returned order, is used.
				if (resInfo.ActivityInfo.Name.Contains("twitter")) {
					postedOnTwitter = true;
					var activityInfo = resInfo.ActivityInfo;
					ComponentName name = new ComponentName (activityInfo.ApplicationInfo.PackageName, activityInfo.Name);
					sharingIntent.AddCategory (Intent.CategoryLauncher);
					// Setting the component makes the intent explicit, so it goes straight to that
					// activity without a chooser.
					sharingIntent.SetComponent (name);

					try {
						MainActivity.GetWeatherActivity().StartActivityForResult(sharingIntent, 0);
					}
					catch (Exception) {
						Toast.MakeText(Xamarin.Forms.Forms.Context, "Imposible Compartir en Twitter", ToastLength.Short).Show();
						return;
					}
					break;
				}
			}

			if (!postedOnTwitter) {
				Toast.MakeText(Xamarin.Forms.Forms.Context, "Instala la aplicación de Twitter para compartir", ToastLength.Short).Show();
			}
		}
		public void ShareOnFacebook(HomePage home) {
			if (!this.CreateWeatherScreenshot ()) {
				Toast.MakeText(Xamarin.Forms.Forms.Context, "Imposible Compartir en Facebook", ToastLength.Short).Show();
				return;
			}
			string path = this.SnapshotPath ();

			Intent sharingIntent = new Intent(Intent.ActionSend);
			sharingIntent.SetType("image/jpeg");

			sharingIntent.PutExtra(Intent.ExtraText, "#pincheclima");
			sharingIntent.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(new Java.IO.File(path)));

			var pm = MainActivity.GetWeatherActivity().PackageManager;
			IList<ResolveInfo> resInfos = pm.QueryIntentActivities(sharingIntent, 0);

			bool postedOnFacebook = false;
			foreach (ResolveInfo resInfo in resInfos) {
				// Activities whose names contain Pages or messenger are skipped, so only the other
				// activities whose names contain facebook qualify.
				if (resInfo.ActivityInfo.Name.Contains("facebook") && !resInfo.ActivityInfo.Name.Contains("Pages") && !resInfo.ActivityInfo.Name.Contains("messenger")) {
					postedOnFacebook = true;
					var activityInfo = resInfo.ActivityInfo;
					ComponentName name = new ComponentName (activityInfo.ApplicationInfo.PackageName, activityInfo.Name);
					sharingIntent.AddCategory (Intent.CategoryLauncher);
					sharingIntent.SetComponent (name);

					try {
						MainActivity.GetWeatherActivity().StartActivityForResult(sharingIntent, 0);
					}
					catch (Exception) {
						Toast.MakeText(Xamarin.Forms.Forms.Context, "Imposible Compartir en Facebook", ToastLength.Short).Show();
						return;
					}
					break;
				}
			}

			if (!postedOnFacebook) {
				Toast.MakeText(Xamarin.Forms.Forms.Context, "Instala la aplicación de Facebook para compartir", ToastLength.Short).Show();
			}
		}

		private bool CreateWeatherScreenshot() {
			// RootView of the content view is the top of the window's view tree, so the bitmap
			// takes that view's current width and height.
			Android.Views.View rootView = MainActivity.GetWeatherActivity().FindViewById(Android.Resource.Id.Content).RootView;
			Bitmap bitmap = Bitmap.CreateBitmap(rootView.Width, rootView.Height, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas(bitmap);
			rootView.Draw(canvas);

			Stream stream = null;
			try {
				string path = this.SnapshotPath();
				stream = new FileStream(path, FileMode.Create);
				// 100 is the highest JPEG quality setting.
				bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
			} catch (System.IO.IOException) {
				return false;
			} catch (UnauthorizedAccessException) {
				return false;
			} finally {
				// Errors while closing the stream are ignored, so a file that was written still
				// counts as a success.
				try {
					if (stream != null) {
						stream.Close();
					}
				} catch (Exception) {
				}
			}
			return true;
		}

		private string SnapshotPath() {
			return System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath, this.ScreenshotFilename);
		}
	}
}
