/*
 * Checks Forecast's display properties on hand-built objects and on JSON read by Newtonsoft,
 * without the app or a server. Expectations that depend on the hour use the same Forecast's
 * IsAtNight, so they hold by day or by night. The assembly attribute that follows runs every test
 * class one at a time, because the device tests change environment variables, Console.Out and a
 * shared port.
 */
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using PincheClima;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace PincheClima.Tests {
	// The rules of the shared code that the current-weather job shows.
	public class ForecastRulesTests {
		static Forecast WithIcon (string icon) => new Forecast { Icon = icon };

		[Theory]
		[InlineData ("21", "21° C")]
		[InlineData ("-3", "-3° C")]
		[InlineData (":(", ":(")]
		[InlineData ("21.5", "21.5")]
		public void CurrentTemperatureAddsTheUnitToAWholeNumberOnly (string celsius, string shown)
		{
			// Only a whole number gets the unit: "21" shows as "21° C" and "-3" as "-3° C", while
			// "21.5" and ":(" pass through unchanged.
			var forecast = new Forecast { Temperature = new TemperatureInfo { Celsius = celsius } };
			Assert.Equal (shown, forecast.CurrentTemperature);
		}

		[Fact]
		public void WeatherIconTakesTheNightFormAtNightAndNeverDoublesIt ()
		{
			var forecast = WithIcon ("clear");
			Assert.Equal (forecast.IsAtNight () ? "nt_clear" : "clear", forecast.WeatherIcon);
			// An icon that already starts with nt_ keeps its single prefix at any hour.
			Assert.Equal ("nt_clear", WithIcon ("nt_clear").WeatherIcon);
		}

		[Fact]
		public void BackgroundIsTheNightOneAtNight ()
		{
			var forecast = new Forecast ();
			Assert.Equal (forecast.IsAtNight () ? "back_night.png" : "back.png", forecast.Background);
		}

		[Fact]
		public void CurrentDateNamesTodayInMexicanSpanish ()
		{
			var today = System.DateTime.Today;
			string day = new CultureInfo ("es-MX").DateTimeFormat.GetDayName (today.DayOfWeek);
			// The date line uses es-MX day names whatever the current culture is.
			Assert.Equal ("Hoy " + day + " " + today.Day, new Forecast ().CurrentDate);
		}

		[Fact]
		public void MessageIsANeutralOneOrMessagesInfosOwnSentence ()
		{
			var neutral = new List<string> { "uno", "dos" };
			Assert.Contains (new Forecast { Messages = new MessagesInfo { Neutral = neutral } }.Message, neutral);
			string own = "Tú que sabes hacer señas, hazme una con la mano";
			// An empty neutral list and a missing one both fall back to the same sentence.
			Assert.Equal (own, new Forecast { Messages = new MessagesInfo { Neutral = new List<string> () } }.Message);
			Assert.Equal (own, new Forecast { Messages = new MessagesInfo () }.Message);
		}

		[Fact]
		public void TheServersJsonDeserializesIntoForecast ()
		{
			string json = @"{ ""temperature"": { ""celsius"": ""21"", ""farenheit"": ""70"" }, ""location"": { ""lat"": ""19.43"", ""long"": ""-99.13"" },
				""humidity"": 48.5, ""condition"": ""Soleado"", ""messages"": { ""neutral"": [ ""Qué calor"" ] }, ""icon"": ""clear"" }";
			var forecast = JsonConvert.DeserializeObject<Forecast> (json);
			Assert.Equal ("21° C", forecast.CurrentTemperature);
			Assert.Equal ("70", forecast.Temperature.Farenheit);
			Assert.Equal ("19.43", forecast.Location.Latitude);
			Assert.Equal ("-99.13", forecast.Location.Longitude);
			Assert.Equal (48.5, forecast.Humidity);
			Assert.Equal ("Soleado", forecast.Condition);
			Assert.Equal ("Qué calor", forecast.Message);
			Assert.Equal ("clear", forecast.Icon);
		}
	}
}
