/*
 * Launches the app in portrait, hosts the Xamarin.Forms home page and reloads its weather each
 * time the activity resumes. The current activity is kept in a static field so other Android code,
 * such as the sharing service, can reach it through GetWeatherActivity.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Graphics;
using Android.Content;
using Java.IO;
using Android.Net;

namespace PincheClima.Droid
{
	[Activity (Label = "PincheClima", MainLauncher = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize)]
	public class MainActivity : AndroidActivity
	{
		static HomePage home;
		private static Activity WeatherActivity;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			RequestedOrientation = ScreenOrientation.Portrait;
			WeatherActivity = this;

			// Forms must be initialized before the shared App builds its main page and before
			// SetPage shows it.
			Xamarin.Forms.Forms.Init(this, bundle);
			home = App.GetMainPage () as HomePage;
			SetPage (home);
		}

		protected override async void OnResume ()
		{
			base.OnResume ();

			WeatherActivity = this;
			await home.ReloadWeather ();
		}

		public static Activity GetWeatherActivity() {
			return WeatherActivity;
		}
	}
}
