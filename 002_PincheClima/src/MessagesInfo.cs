/*
 * Holds message lists from the forecast JSON; GetMessage picks a random neutral one for display.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PincheClima {

	public class MessagesInfo {
		
		[JsonProperty ("neutral")]
		public List<string> Neutral {
			get;
			set;
		}

		[JsonProperty ("male")]
		public List<string> Male {
			get;
			set;
		}

		[JsonProperty ("female")]
		public List<string> Female {
			get;
			set;
		}

		/// <summary>
		/// Shared across instances, so repeated calls draw from one sequence instead of reseeding.
		/// </summary>
		public static Random rnd = new Random ();

		public string GetMessage() {
			if (Neutral != null && Neutral.Count > 0) {
				var index = rnd.Next (Neutral.Count);
				return Neutral [index];
			}

			// Used when the neutral list is missing or empty.
			return "Tú que sabes hacer señas, hazme una con la mano";
		}
	}
}
