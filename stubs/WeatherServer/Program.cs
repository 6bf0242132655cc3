// Replacement of the weather server: GET /weather/{lat}/{long} answers {"current": {...}} in the
// shape the app's Forecast reads, for the station in stations.json nearest the point asked.
using System.Globalization;
using System.Text.Json.Nodes;

WeatherServerApp.Create (args).Run ();

public static class WeatherServerApp {
	public static WebApplication Create (string[] args)
	{
		var app = WebApplication.CreateBuilder (args).Build ();
		var stations = JsonNode.Parse (File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "stations.json"))).AsArray ();
		app.MapGet ("/weather/{lat}/{long}", (string lat, string @long) => {
			if (!double.TryParse (lat, NumberStyles.Float, CultureInfo.InvariantCulture, out double latitude)
				|| !double.TryParse (@long, NumberStyles.Float, CultureInfo.InvariantCulture, out double longitude))
				return Results.BadRequest (new { error = "latitude and longitude must be numbers" });
			var station = stations.MinBy (s => Distance (latitude, longitude, (double) s ["lat"], (double) s ["long"]));
			var current = station ["current"].DeepClone ();
			current ["location"] = new JsonObject {
				["lat"] = ((double) station ["lat"]).ToString (CultureInfo.InvariantCulture),
				["long"] = ((double) station ["long"]).ToString (CultureInfo.InvariantCulture),
			};
			return Results.Json (new JsonObject { ["current"] = current });
		});
		return app;
	}

	// Great-circle distance in kilometres.
	static double Distance (double lat1, double long1, double lat2, double long2)
	{
		double rad = Math.PI / 180;
		double a = Math.Pow (Math.Sin ((lat2 - lat1) * rad / 2), 2)
			+ Math.Cos (lat1 * rad) * Math.Cos (lat2 * rad) * Math.Pow (Math.Sin ((long2 - long1) * rad / 2), 2);
		return 2 * 6371 * Math.Asin (Math.Sqrt (a));
	}
}
