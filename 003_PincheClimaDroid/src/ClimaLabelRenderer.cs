/*
 * Registered as the Android renderer for ClimaLabel. It gives each label's native TextView a font
 * loaded from the app's assets and a text size taken from the label's Size property.
 */
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Graphics;
using PincheClima.Droid;
using PincheClima;
using Android.Widget;

[assembly: ExportRenderer (typeof(ClimaLabel), typeof(ClimaLabelRenderer))]
namespace PincheClima.Droid
{
	public class ClimaLabelRenderer : LabelRenderer
	{
		public ClimaLabelRenderer()
		{
		}
		protected override void OnElementChanged (ElementChangedEventArgs<global::Xamarin.Forms.Label> e)
		{            
			// This must run first, because the base call creates the native TextView that Control
			// returns.
			base.OnElementChanged(e);

			TextView view = Control;
			ClimaLabel label = (ClimaLabel) Element;

			Typeface tf = Typeface.CreateFromAsset(Forms.Context.Assets, "GothamCond-Medium.ttf");

			view.Typeface = tf;
			view.TextSize = label.Size;
		}
	}
}
