/*
 * Builds one shared home page lazily and returns it, initializing Segment analytics on every call.
 */
using Xamarin.Forms;
using Segment;

namespace PincheClima {
	public class App {

		static HomePage Home;

		public App ()
		{
		}

		public static Page GetMainPage ()
		{
			Analytics.Initialize ("YOUR_SEGMENT_WRITE_KEY");
			if (Home == null) {
				Home = new HomePage ();
			}
			return Home;
		}
	}
}
