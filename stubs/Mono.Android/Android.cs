// Stand-in for Mono.Android's small types (Android.OS, Android.Util, Android.Graphics, Android.Runtime,
// Android.Content.PM, Android.Media): see README.md. No sound is played; a player keeps its state.
using Android.Content;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
	}
}

namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
	}

	public enum ComplexUnitType
	{
		Px = 0,
		Pt = 3,
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color(int argb) => this.argb = argb;

		public int ToArgb() => argb;

		public static Color DarkGray => new Color(unchecked((int)0xFFA9A9A9));
		public static Color DarkGreen => new Color(unchecked((int)0xFF006400));
		public static Color DarkRed => new Color(unchecked((int)0xFF8B0000));
		public static Color LightGray => new Color(unchecked((int)0xFFD3D3D3));
		public static Color White => new Color(unchecked((int)0xFFFFFFFF));
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		/// <summary>The app's ids are final here: nothing to update.</summary>
		public static void UpdateIdValues()
		{
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Landscape = 0,
	}
}

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object
	{
		internal string Name;
		Context context;

		public bool Looping { get; set; }
		public bool IsPlaying { get; internal set; }

		/// <summary>A player for the raw resource <paramref name="resid"/>, known to the context's screen.</summary>
		public static MediaPlayer Create(Context context, int resid)
		{
			var player = new MediaPlayer { Name = context.Resources.EntryName(resid, "raw"), context = context };
			context.Players.Add(player);
			return player;
		}

		public void Start() => IsPlaying = true;
		/// <summary>
		/// Start after Stop plays again in this stub; Android's player needs preparing again first.
		/// </summary>
		public void Stop() => IsPlaying = false;
		public void Reset() => IsPlaying = false;

		/// <summary>Frees the player: its context's screen holds it no more.</summary>
		public void Release()
		{
			IsPlaying = false;
			context?.Players.Remove(this);
		}
	}
}
