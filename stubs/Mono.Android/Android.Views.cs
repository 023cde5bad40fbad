// Stand-in for Mono.Android's Android.Views: see README.md. Views keep their state; the launcher shows it.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
	/// <summary>
	/// Gone (8), a member of Mono.Android's ViewStates, is not declared in this stub.
	/// </summary>
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
	}

	public enum TextAlignment
	{
		Center = 4,
	}

	public enum WindowFeatures
	{
		NoTitle = 1,
	}

	public class View : Java.Lang.Object
	{
		string background;

		public View(Context context) => Context = context;

		public Context Context { get; }
		/// <summary>
		/// Defaults to 0 here, while Android's default is View.NO_ID, which is -1.
		/// </summary>
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public TextAlignment TextAlignment { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public ViewGroup Parent { get; internal set; }

		public event EventHandler Click;

		public bool PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
			return Click != null;
		}

		/// <summary>
		/// Only the drawable's name is kept, whereas Android loads and draws the drawable.
		/// </summary>
		public void SetBackgroundResource(int resid) => background = Context.Resources.EntryName(resid, "drawable");

		/// <summary>Moves this view last among its parent's children, on top of the others.</summary>
		public void BringToFront()
		{
			Parent?.Children.Remove(this);
			Parent?.Children.Add(this);
		}

		/// <summary>One line of the screen: id name, background drawable name.</summary>
		internal virtual string Describe() =>
			(Id != 0 ? Context.Resources.EntryName(Id, "id") : GetType().Name) + (background != null ? " [" + background + "]" : "");
	}

	public class ViewGroup : View
	{
		internal readonly List<View> Children = new List<View>();

		public ViewGroup(Context context) : base(context)
		{
		}

		public void AddView(View child, LayoutParams @params)
		{
			if (child.Parent != null)
				throw new InvalidOperationException("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
			child.LayoutParameters = @params;
			child.Parent = this;
			Children.Add(child);
		}

		public void RemoveView(View view)
		{
			if (Children.Remove(view))
				view.Parent = null;
		}

		public class LayoutParams : Java.Lang.Object
		{
			public LayoutParams(int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams(int width, int height) : base(width, height)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins(int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}
}
