// Replacement of the analytics client (not served by the registry): called members only.
// Initialize makes the client; Track writes one line per event to standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using Segment.Model;

namespace Segment {
	public static class Analytics {
		public static Client Client { get; private set; }

		public static void Initialize (string writeKey)
		{
			Client = new Client (writeKey);
		}
	}

	public class Client {
		public string WriteKey { get; }

		public Client (string writeKey)
		{
			WriteKey = writeKey;
		}

		public void Track (string userId, string eventName)
		{
			Track (userId, eventName, null);
		}

		public void Track (string userId, string eventName, Properties properties)
		{
			var props = properties == null ? "" : " " + string.Join (", ", properties.Select (p => p.Key + "=" + p.Value));
			Console.WriteLine ("analytics: " + userId + " \"" + eventName + "\"" + props);
		}
	}
}

namespace Segment.Model {
	public class Properties : Dictionary<string, object> {
	}
}
