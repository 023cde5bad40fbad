// Stand-in for Mono.Android's Android.App: see README.md.
// SetContentView inflates the app's Resources/layout/<name>.axml into views of the named classes.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Icon { get; set; }
		public bool MainLauncher { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : Context
	{
		static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";

		internal View Content;

		/// <summary>
		/// Empty here. Android's Activity.onCreate does its own setup, and a subclass that skips
		/// calling it fails with SuperNotCalledException.
		/// </summary>
		protected internal virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnResume()
		{
		}

		protected internal virtual void OnPause()
		{
		}

		protected internal virtual void OnDestroy()
		{
		}

		/// <summary>The device shows no title bar: every feature asked for is granted.</summary>
		public bool RequestWindowFeature(WindowFeatures featureId) => true;

		public void SetContentView(int layoutResID) =>
			Content = Inflate(XDocument.Load(Path.Combine(Resources.Folder, "layout", Resources.EntryName(layoutResID, "layout") + ".axml")).Root);

		public T FindViewById<T>(int id) where T : View => (T)Find(Content, id);

		static View Find(View view, int id) =>
			view == null || view.Id == id ? view : (view as ViewGroup)?.Children.Select(child => Find(child, id)).FirstOrDefault(found => found != null);

		View Inflate(XElement element)
		{
			// Only these six tags inflate here. Android's inflater creates any View class named by
			// its full name.
			View view = element.Name.LocalName switch
			{
				"RelativeLayout" => new RelativeLayout(this),
				"TextView" => new TextView(this),
				"Button" => new Button(this),
				"ImageView" => new ImageView(this),
				"ImageButton" => new ImageButton(this),
				"com.google.android.gms.ads.AdView" => new AdView(this),
				var name => throw new InvalidOperationException("Error inflating class " + name),
			};
			if (element.Attribute(Android + "id") is XAttribute id)
				view.Id = Resources.Identifier(id.Value.Replace("@+id/", ""), "id");
			if (element.Attribute(Android + "text") is XAttribute text && view is TextView textView)
				textView.Text = text.Value;
			view.LayoutParameters = new RelativeLayout.LayoutParams(Dimension(element, "layout_width"), Dimension(element, "layout_height"));
			foreach (var child in element.Elements().Select(Inflate))
				((ViewGroup)view).AddView(child, child.LayoutParameters);
			return view;
		}

		static int Dimension(XElement element, string name) => (string)element.Attribute(Android + name) switch
		{
			"match_parent" => -1,
			"wrap_content" => -2,
			var value => throw new InvalidOperationException($"{name}=\"{value}\": the stand-in reads match_parent and wrap_content"),
		};
	}
}
