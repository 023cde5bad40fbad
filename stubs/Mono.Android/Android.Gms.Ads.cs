// Stand-in for Google's ads binding (Android.Gms.Ads): see README.md. No network: the banner keeps its state.
using Android.Content;
using Android.Views;

namespace Android.Gms.Ads
{
	public class AdView : View
	{
		string state = "not requested";

		public AdView(Context context) : base(context)
		{
		}

		public void LoadAd(AdRequest request) => state = "requested";
		public void Pause() => state = "paused";
		public void Destroy() => state = "destroyed";

		internal override string Describe() => base.Describe() + " (banner " + state + ")";
	}

	public class AdRequest : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public abstract class AdListener : Java.Lang.Object
	{
	}
}
