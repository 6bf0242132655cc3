// Stand-in of the device's GPS: the position comes from GEOLOCATOR_POSITION ("lat,long"). Without
// it the device has no fix, and the request fails at once as one that timed out.
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Xamarin.Geolocation {
	public class Geolocator {
		public Geolocator (Android.Content.Context context)
		{
		}

		public double DesiredAccuracy { get; set; }

		public Task<Position> GetPositionAsync (int timeout)
		{
			string[] parts = (Environment.GetEnvironmentVariable ("GEOLOCATOR_POSITION") ?? "").Split (',');
			if (parts.Length == 2
				&& double.TryParse (parts [0], NumberStyles.Float, CultureInfo.InvariantCulture, out double latitude)
				&& double.TryParse (parts [1], NumberStyles.Float, CultureInfo.InvariantCulture, out double longitude))
				return Task.FromResult (new Position { Latitude = latitude, Longitude = longitude });
			return Task.FromException<Position> (new TaskCanceledException ("No position fix within " + timeout + " ms"));
		}
	}

	public class Position {
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}
