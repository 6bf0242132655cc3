/*
 * Implements the shared location interface on Android and is registered with the Xamarin.Forms
 * DependencyService, so shared code can ask for the device position and get it back as a
 * ClimaLocation.
 */
using System;
using Xamarin.Forms;
using Xamarin.Geolocation;
using System.Threading.Tasks;

[assembly: Dependency (typeof (PincheClima.Droid.AndroidLocationManager))]
namespace PincheClima.Droid
{
	public class AndroidLocationManager : IClimaLocationManager
	{
		public AndroidLocationManager() {
		}

		public async Task<ClimaLocation> GetLocation() {
			Geolocator geolocator = new Geolocator (Xamarin.Forms.Forms.Context) {
				DesiredAccuracy = 9000
			};

			// Awaits a single position fix with a 60000 timeout. Nothing here catches errors, so
			// any failure reaches the caller.
			var position = await geolocator.GetPositionAsync(60000);

			var location = new ClimaLocation();
			location.Latitude = position.Latitude;
			location.Longitude = position.Longitude;

			return location;
		}
	}
}
