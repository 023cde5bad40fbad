// Stand-in for Mono.Android's Android.Widget: see README.md.
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		string text = "";

		public TextView(Context context) : base(context) => TextSize = 14 * context.Resources.DisplayMetrics.Density;

		public string Text { get => text; set => text = value ?? ""; }

		/// <summary>The text size in px.</summary>
		public float TextSize { get; private set; }

		/// <summary>
		/// Starts at 0 here, while Android takes the initial text color from the theme.
		/// </summary>
		public int CurrentTextColor { get; private set; }

		public void SetText(int resid) => Text = Context.GetString(resid);

		public void SetTextColor(Color color) => CurrentTextColor = color.ToArgb();

		/// <summary>Px as it is; Pt as 1/72 inch of a screen of 160 dpi times its density.</summary>
		public void SetTextSize(ComplexUnitType unit, float size) =>
			TextSize = unit == ComplexUnitType.Pt ? size * Context.Resources.DisplayMetrics.Density * 160 / 72 : size;

		internal override string Describe() => base.Describe() + (text.Trim() != "" ? " \"" + text.Replace('\n', ' ').Trim() + "\"" : "");
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context)
		{
		}
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context)
		{
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context)
		{
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context)
		{
		}

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height)
			{
			}
		}
	}
}
