/*
 * Fetches the current forecast. It gets the device location through DependencyService, requests
 * BaseUrl followed by latitude and longitude, and deserializes the response's "current" object
 * into a Forecast. Success and failure are both reported to Segment analytics. Exceptions become a
 * placeholder forecast instead of propagating to the page.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;
using Segment;
using Segment.Model;

namespace PincheClima {

	public interface IClimaLocationManager {
		Task<ClimaLocation> GetLocation ();
	}

	
	public class WeatherService {

		/// <summary>
		/// Read once at type initialization; if the environment variable is unset, the built-in
		/// default is used.
		/// </summary>
		public static readonly string BaseUrl = Environment.GetEnvironmentVariable ("WEATHER_BASE_URL") ?? "https://weather-api.example/weather/";

		/// <summary>
		/// One client is reused across all requests.
		/// </summary>
		static readonly HttpClient client = new HttpClient ();
	
		public static async Task<Forecast> GetCurrentForecast ()
		{
			try {
				var locationManager = DependencyService.Get<IClimaLocationManager> ();
				var cl = await locationManager.GetLocation ();

            	// Invariant culture keeps a dot as the decimal separator, as in 19.43/-99.13,
            	// whatever the device locale.
            	var response = await client.GetStringAsync (BaseUrl + cl.Latitude.ToString (CultureInfo.InvariantCulture) + "/" + cl.Longitude.ToString (CultureInfo.InvariantCulture));

            	var obj = JObject.Parse (response);

				JToken current = obj ["current"];
				Analytics.Client.Track ("anonymous_user", "Got Weather Info", 
					new Properties (){
						{ "latitude", cl.Latitude },
						{ "longitude", cl.Longitude }
					}
				);

				// Only the JsonProperty-named fields are mapped; a missing "current" leaves the
				// token null, so ToString throws and the catch handles it.
				return JsonConvert.DeserializeObject<Forecast> (current.ToString ());
			} catch (Exception ex) {
				Analytics.Client.Track ("anonymous_user", "Failed Weather", 
					new Properties (){
						{ "exception", ex.Message }
					}
				);
				// Its Celsius text is not numeric, so CurrentTemperature shows ":(" without a
				// unit.
				return new Forecast () {
					Condition = "Nublado en mi corazón",
					Temperature = new TemperatureInfo () {
						Celsius = ":(",
						Farenheit = ":("
					},
					
					Messages = new MessagesInfo() {
						Neutral = new System.Collections.Generic.List<string> () {
							"Error: Para eso me gustaba el pinche clima"
						}
					},

					Icon = "tstorms"
				};
			}

		}
	}
}
