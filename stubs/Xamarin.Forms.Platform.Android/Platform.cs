// Stand-in of the Xamarin.Forms Android renderer (a renderer: not rebuilt). Forms.Init sets up the
// platform services and registers the renderers; AndroidActivity.SetPage shows a page, each Label
// drawn by its registered renderer as a TextView that keeps the label's text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.Widget;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms {
	public static class Forms {
		public static Android.Content.Context Context { get; private set; }

		public static void Init (Android.App.Activity activity, Android.OS.Bundle bundle)
		{
			Context = activity;
			Device.PlatformServices = new AndroidPlatformServices ();
			Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });
		}
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute {
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target)
		{
		}
	}
}

namespace Xamarin.Forms.Platform.Android {
	// Plain platform services: platform "Android", main-thread work run inline, the loaded assemblies.
	class AndroidPlatformServices : IPlatformServices {
		public bool IsInvokeRequired => false;
		public string RuntimePlatform => Device.Android;
		public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
		/// <summary>
		/// Runs the action at once on the calling thread in this stub, unlike Xamarin.Forms on
		/// Android, which posts it to the main looper.
		/// </summary>
		public void BeginInvokeOnMainThread (Action action) => action ();
		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();
		public string GetHash (string input) => GetMD5Hash (input);
		public string GetMD5Hash (string input) => string.Concat (System.Security.Cryptography.MD5.HashData (System.Text.Encoding.UTF8.GetBytes (input)).Select (b => b.ToString ("x2")));
		/// <summary>
		/// Gives 14 for every named size here, unlike Xamarin.Forms, which sizes each NamedSize
		/// differently.
		/// </summary>
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => 14;
		public Color GetNamedColor (string name) => Color.Default;
		public void OpenUriAction (Uri uri) { }
		public void QuitApplication () { }
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest ();
		public Ticker CreateTicker () => throw new NotSupportedException ();
		public Task<System.IO.Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException ();
		public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotSupportedException ();
		public void StartTimer (TimeSpan interval, Func<bool> callback) => throw new NotSupportedException ();
	}

	public class AndroidActivity : global::Android.App.Activity {
		static readonly ConditionalWeakTable<Label, LabelRenderer> renderers = new ConditionalWeakTable<Label, LabelRenderer> ();

		public Page Page { get; private set; }

		public static LabelRenderer GetRenderer (Label label)
		{
			return renderers.TryGetValue (label, out var renderer) ? renderer : null;
		}

		// Makes the page this activity's content and sends it Appearing, as a shown page gets.
		public void SetPage (Page page)
		{
			Page = page;
			var root = new global::Android.Views.View ();
			// Only Labels get a renderer and a native view here; Xamarin.Forms renders every
			// visual element of the page.
			foreach (var label in Descendants (page).OfType<Label> ()) {
				var type = Registrar.Registered.GetHandlerType (label.GetType ()) ?? typeof (LabelRenderer);
				var renderer = (LabelRenderer) Activator.CreateInstance (type);
				renderer.SetElement (label);
				renderers.AddOrUpdate (label, renderer);
				root.AddView (renderer.Control);
			}
			SetContentView (root);
			page.SendAppearing ();
		}

		public static IEnumerable<Element> Descendants (Element element)
		{
			yield return element;
			foreach (var child in ((IElementController) element).LogicalChildren)
				foreach (var e in Descendants (child))
					yield return e;
		}
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public class LabelRenderer {
		public TextView Control { get; private set; }
		public Label Element { get; private set; }

		internal void SetElement (Label label)
		{
			var old = Element;
			Element = label;
			OnElementChanged (new ElementChangedEventArgs<Label> (old, label));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<Label> e)
		{
			Control ??= new TextView (Forms.Context);
			// Only Text is mirrored here; the Xamarin.Forms label renderer also applies the
			// label's colour, font and alignment.
			Control.Text = e.NewElement.Text;
			e.NewElement.PropertyChanged += (sender, args) => {
				if (args.PropertyName == Label.TextProperty.PropertyName)
					Control.Text = Element.Text;
			};
		}
	}
}
