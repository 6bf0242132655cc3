/*
 * Models one forecast that Newtonsoft.Json deserializes from the service's "current" object, plus
 * computed properties that HomePage binds to by name. The JSON-mapped members hold the raw data.
 * The computed ones format it for display using the device clock, so their values depend on when a
 * binding reads them.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Globalization;

namespace PincheClima {

	public class Forecast {

		[JsonProperty ("temperature")]
		public TemperatureInfo Temperature {
			get;
			set;
		}

		[JsonProperty ("location")]
		public LocationInfo Location {
			get;
			set;
		}

		[JsonProperty ("humidity")]
		public double Humidity {
			get;
			set;
		}

		[JsonProperty ("condition")]
		public string Condition {
			get;
			set;
		}

		[JsonProperty ("messages")]
		public MessagesInfo Messages {
			get;
			set;
		}

		[JsonProperty ("icon")]
		public string Icon {
			get;
			set;
		}

		public bool Fetching {
			get;
			set;
		}

		public string CurrentDate {
			get { 
				var now = System.DateTime.Today;
				var cultureInfo = new CultureInfo ("es-MX");
				string day = cultureInfo.DateTimeFormat.GetDayName (now.DayOfWeek);
				return string.Format ("Hoy {0} {1}", day, now.Day);
			}

		}

		public string Message {
			get {
				// Requires Messages to be set, or this throws; the fallback forecast in
				// WeatherService sets it.
				return Messages.GetMessage ();
			}
		}

		public string CurrentTemperature {
			get {
				var temp = Temperature.Celsius;
				int degrees;
				// Appends the unit only to whole-number text: "21" becomes "21° C", while "21.5"
				// or the fallback ":(" pass through unchanged.
				if (int.TryParse (temp, out degrees)) {
					return temp + "° C";
				}
				return temp;
			}
		}

		public string Background {
			get {
				if (IsAtNight ()) {
					return "back_night.png";
				}
				else {
					return "back.png";
				}
			}
		}

		public string WeatherIcon {
			get {
				if (IsAtNight ()) {
					// Icons that already contain "nt" are kept as they are; otherwise "sunny" at
					// night becomes "nt_sunny".
					if (Icon.Contains ("nt")) {
						return Icon;
					} else {
						return "nt_" + Icon;
					}
				} else {
					return Icon;
				}
			} 
		}

		public bool IsAtNight ()
		{
			var now = System.DateTime.Now;
			var time = now.TimeOfDay;

			// Night runs from 20:00 through 04:59 local time, so 19:59 and 05:00 both count as
			// day.
			if (time.Hours > 19 || time.Hours < 5) {
				return true;
			}
			return false;
		}
	}

	public class TemperatureInfo {
		[JsonProperty ("celsius")]
		public string Celsius {
			get;
			set;
		}

		[JsonProperty ("farenheit")]
		public string Farenheit {
			get;
			set;
		}
	}

	public class LocationInfo {
		[JsonProperty ("lat")]
		public string Latitude {
			get;
			set;
		}

		[JsonProperty ("long")]
		public string Longitude {
			get;
			set;
		}
	}
}
