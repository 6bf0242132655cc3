/*
 * Launches the app and checks its page, its drawn screen and its log. DeviceTests sets the weather
 * URL on a loopback port once per process. Before each test it sets the position, clears the
 * installed activities, gives a fresh storage folder and captures Console into Output.
 * LaunchWithServer runs the weather server only while DeviceHost.Launch runs. All of these are
 * process-wide settings, which is why the assembly turns test parallelization off.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using PincheClima.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace PincheClima.Tests {
	// The app on the device stand-in, with the weather server on a loopback port of its own.
	public abstract class DeviceTests : IDisposable {
		/// <summary>
		/// Chosen once per process; the static constructor writes it into WEATHER_BASE_URL, so the
		/// server and the app use the same port.
		/// </summary>
		protected static readonly int Port = FreePort ();
		readonly TextWriter console = Console.Out;
		protected readonly StringWriter Output = new StringWriter ();

		static DeviceTests ()
		{
			Environment.SetEnvironmentVariable ("WEATHER_BASE_URL", "http://127.0.0.1:" + Port + "/weather/");
		}

		protected DeviceTests ()
		{
			Console.SetOut (Output);
			Environment.SetEnvironmentVariable ("GEOLOCATOR_POSITION", "19.43,-99.13");
			Environment.SetEnvironmentVariable ("DEVICE_ACTIVITIES", null);
			// A new folder per test, so a screenshot saved by one test cannot satisfy another.
			Environment.SetEnvironmentVariable ("DEVICE_STORAGE", Path.Combine (Path.GetTempPath (), "pincheclima-tests-" + Guid.NewGuid ()));
			DeviceHost.Report ();
		}

		public void Dispose ()
		{
			Console.SetOut (console);
		}

		static int FreePort ()
		{
			// Port 0 lets the system pick a free loopback port, which is released again so the
			// server can bind it.
			var listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			int port = ((IPEndPoint) listener.LocalEndpoint).Port;
			listener.Stop ();
			return port;
		}

		protected static async Task<AndroidActivity> LaunchWithServer ()
		{
			var server = WeatherServerApp.Create (new [] { "--urls", "http://127.0.0.1:" + Port, "--Logging:LogLevel:Default=Warning" });
			await server.StartAsync ();
			try {
				// The server stops in finally, so the page reflects only what the app fetched
				// while Launch ran.
				return DeviceHost.Launch ();
			} finally {
				await server.StopAsync ();
			}
		}
	}

	public class WeatherTests : DeviceTests {
		[Theory]
		[InlineData ("en-US")]
		[InlineData ("es-ES")]
		public async Task LaunchShowsTheCurrentWeatherFromTheServer (string culture)
		{
			CultureInfo.CurrentCulture = new CultureInfo (culture);
			var activity = await LaunchWithServer ();
			Assert.IsType<MainActivity> (activity);
			Assert.Same (activity, Forms.Context);
			var page = Assert.IsType<HomePage> (activity.Page);
			string screen = DeviceHost.Screen (activity);
			var forecast = Assert.IsType<Forecast> (page.BindingContext);
			Assert.Contains ("label: \"" + forecast.CurrentDate + "\"", screen);
			Assert.Contains ("label: \"21° C\"", screen);
			Assert.Contains ("label: \"Medio nublado\"", screen);
			Assert.Contains ("image: " + forecast.WeatherIcon + "\n", screen);
			Assert.Contains ("background: " + forecast.Background + "\n", screen);
			Assert.Contains (forecast.Messages.Neutral, m => screen.Contains ("label: \"" + m + "\""));
			// Concatenation formats the doubles in the current culture, so under es-ES the
			// expected text reads latitude=19,43, longitude=-99,13.
			Assert.Contains ("\"Got Weather Info\" latitude=" + 19.43 + ", longitude=" + -99.13, Output.ToString ());
		}

		[Theory]
		[InlineData ("no fix")]
		[InlineData ("server down")]
		[InlineData ("not the expected JSON")]
		public void WithoutWeatherThePageShowsTheFallbackForecast (string failure)
		{
			using var listener = new HttpListener ();
			// Removing the position makes the geolocator fail; "server down" simply launches with
			// nothing listening on Port.
			if (failure == "no fix")
				Environment.SetEnvironmentVariable ("GEOLOCATOR_POSITION", null);
			if (failure == "not the expected JSON") {
				// The HttpListener takes the weather port and answers each request with HTML,
				// which the app cannot read as a forecast.
				listener.Prefixes.Add ("http://127.0.0.1:" + Port + "/");
				listener.Start ();
				Task.Run (async () => {
					while (listener.IsListening) {
						var context = await listener.GetContextAsync ();
						using var writer = new StreamWriter (context.Response.OutputStream);
						writer.Write ("<html>fuera de servicio</html>");
					}
				});
			}
			var activity = DeviceHost.Launch ();
			string screen = DeviceHost.Screen (activity);
			Assert.Contains ("label: \"Nublado en mi corazón\"", screen);
			Assert.Contains ("label: \":(\"", screen);
			Assert.Contains ("label: \"Error: Para eso me gustaba el pinche clima\"", screen);
			// Night or day is judged when the test runs, so the expected fallback icon follows it.
			Assert.Contains ("image: " + (new Forecast ().IsAtNight () ? "nt_tstorms" : "tstorms") + "\n", screen);
			Assert.Contains ("\"Failed Weather\"", Output.ToString ());
		}

		[Fact]
		public async Task EachClimaLabelIsDrawnInGothamAtItsSize ()
		{
			var activity = await LaunchWithServer ();
			var labels = AndroidActivity.Descendants (activity.Page).OfType<ClimaLabel> ().ToList ();
			Assert.Equal (new [] { 20, 75, 20, 45 }, labels.Select (l => l.Size));
			foreach (var label in labels) {
				var renderer = Assert.IsType<ClimaLabelRenderer> (AndroidActivity.GetRenderer (label));
				Assert.Equal ("GothamCond-Medium.ttf", renderer.Control.Typeface.ToString ());
				Assert.Equal (label.Size, renderer.Control.TextSize);
				Assert.Equal (label.Text, renderer.Control.Text);
			}
		}
	}
}
