/*
 * Builds the weather screen as a vertical stack of icon, date, temperature, condition, spinner,
 * message and share buttons. Text and images are bound by property name to a Forecast set as
 * BindingContext. Each time the page appears it calls ReloadWeather, which hides the content and
 * shows the spinner while WeatherService fetches a forecast. It then swaps in the new forecast and
 * shows everything again. Share taps are recorded in analytics and passed, with the page itself,
 * to an ISocialShare implementation resolved through DependencyService.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using Segment;

namespace PincheClima {
	public interface ISocialShare {
		void ShareOnTwitter (HomePage home);
		void ShareOnFacebook (HomePage home);
	}

	public class ClimaLabel : Label {
		int size;

		public ClimaLabel (int size) {
			Size = size;
		}

		public int Size {
			get { return size; }
			set { size = value; }
		}
	}

	public static class PincheClimaColors {
		public static Color WeatherWhite {
			get {
				return Color.White;
			}
		}

		public static Color MexicanPink {
			get {
				return Color.FromRgb (174, 33, 101);
			}
		}
	}

	public class HomePage : ContentPage  {


		Image logoImage;
		Image footerImage;

		Label currentDateLabel;
		Label temperatureLabel;
		Label conditionLabel;
		Label messageLabel;
		ActivityIndicator activity;

		Image twitterImage;
		Image facebookImage;

		public HomePage ()
		{
			// This is the background before any BindingContext exists; the binding then replaces
			// it with Forecast.Background, which picks the night image by the clock.
			this.BackgroundImage = "back.png";
			this.SetBinding (Page.BackgroundImageProperty, "Background");
			var colorSchema = PincheClimaColors.WeatherWhite;

			// Resolved once at construction; both tap handlers below capture this same instance.
			ISocialShare socialShare = DependencyService.Get<ISocialShare> ();

			logoImage = new Image () {
				Source = ImageSource.FromFile ("logo_opacidad.png"),
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = 100

			};
			// Once a Forecast is set, this binding replaces the placeholder logo with WeatherIcon,
			// so the top image shows the weather icon.
			logoImage.SetBinding (Image.SourceProperty, "WeatherIcon");

			footerImage = new Image () {
				Source = ImageSource.FromFile ("logo_opacidad.png"),
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = 40,
				VerticalOptions = LayoutOptions.End
			};

			twitterImage = new Image () {
				Source = ImageSource.FromFile ("twitter_logoblanco.png"),
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = 40
			};

			var twitterTap = new TapGestureRecognizer ();
			twitterTap.Tapped += (s, e) => {
				Analytics.Client.Track ("anonymous_user", "Tap Share on Twitter");
				socialShare.ShareOnTwitter (this);
			};
			twitterImage.GestureRecognizers.Add (twitterTap);

			facebookImage = new Image () {
				Source = ImageSource.FromFile ("facebook_logoblanco.png"),
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = 40
			};

			var facebookTap = new TapGestureRecognizer ();
			facebookTap.Tapped += (s, e) => {
				Analytics.Client.Track ("anonymous_user", "Tap Share on Facebook");
				socialShare.ShareOnFacebook (this);
			};
			facebookImage.GestureRecognizers.Add (facebookTap);
			
		

			var socialLayout = new StackLayout () {
				HorizontalOptions = LayoutOptions.Center,
				Orientation = StackOrientation.Horizontal,
				Children = {
					facebookImage,
					twitterImage
				},
				Spacing = 25,
				Padding = new Thickness (0, 0, 0, 20)
			};

			currentDateLabel = new ClimaLabel (20) {
				HorizontalOptions = LayoutOptions.Center,
				TextColor = colorSchema
			};
			currentDateLabel.SetBinding (Label.TextProperty, "CurrentDate");

			temperatureLabel = new ClimaLabel (75) {
				HorizontalOptions = LayoutOptions.Center,
				TextColor = colorSchema
			};
			temperatureLabel.SetBinding (Label.TextProperty, "CurrentTemperature");

			conditionLabel = new ClimaLabel (20) {
				HorizontalOptions = LayoutOptions.Center,
				TextColor = colorSchema
			};
			conditionLabel.SetBinding (Label.TextProperty, "Condition");

			messageLabel = new ClimaLabel (45) {
				HorizontalOptions = LayoutOptions.Center,
				TextColor = colorSchema
			};
			messageLabel.SetBinding (Label.TextProperty, "Message");

			activity = new ActivityIndicator () {
				VerticalOptions = LayoutOptions.Center,
				Color = Color.Pink,
				IsEnabled = true
			};

			// Children are listed in top-to-bottom display order, with the spinner between the
			// condition and the message.
			var layout = new StackLayout () {
				VerticalOptions = LayoutOptions.Start,
				Padding = new Thickness (10, 15, 10, 0),
				Spacing = 8,
				Children = {
					logoImage,
					currentDateLabel,
					temperatureLabel,
					conditionLabel,
					activity,
					messageLabel,
					socialLayout,
					footerImage
				}
			};

			this.Content = layout;


			// Runs on every appearance, not just the first, so returning to the page fetches the
			// location and weather again.
			Appearing += async (sender, eventargs) => {
				await ReloadWeather ();
			};
		}

		public async Task ReloadWeather ()
		{
			// Hiding the content during the fetch keeps the bound labels from showing the previous
			// forecast or empty text.
			activity.IsVisible = true;
			activity.IsRunning = true;

			logoImage.IsVisible = false;
			footerImage.IsVisible = false;
			currentDateLabel.IsVisible = false;
			temperatureLabel.IsVisible = false;
			conditionLabel.IsVisible = false;
			messageLabel.IsVisible = false;
			twitterImage.IsVisible = false;
			facebookImage.IsVisible = false;


			// GetCurrentForecast turns failures into a placeholder Forecast instead of throwing,
			// so there is still something to bind.
			var forecast = await WeatherService.GetCurrentForecast ();

			// Assigning the context re-evaluates every binding above, including the computed date,
			// night background and icon.
			this.BindingContext = forecast;

			activity.IsVisible = false;
			activity.IsRunning = false;

			logoImage.IsVisible = true;
			footerImage.IsVisible = true;
			currentDateLabel.IsVisible = true;
			temperatureLabel.IsVisible = true;
			conditionLabel.IsVisible = true;
			messageLabel.IsVisible = true;
			twitterImage.IsVisible = true;
			facebookImage.IsVisible = true;

		}

	}
}
