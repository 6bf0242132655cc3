/*
 * A plain latitude and longitude pair, returned by IClimaLocationManager.GetLocation and used to
 * build the weather request URL.
 */
namespace PincheClima {
	public class ClimaLocation
	{
		double latitude;

		public double Latitude {
			get { return latitude; }
			set { latitude = value; }
		}

		double longitude;

		public double Longitude {
			get { return longitude; }
			set { longitude = value; }
		}

		public ClimaLocation ()
		{
		}
	}
}
