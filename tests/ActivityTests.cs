using Android.Views;
using Xunit;

namespace Sobaya.Tests
{
	public class ActivityTests
	{
		/// <summary>
		/// A bit outside Hidden, so the asserts show hiding adds its flags instead of replacing the
		/// value.
		/// </summary>
		const StatusBarVisibility LayoutStable = (StatusBarVisibility)256;
		const StatusBarVisibility Hidden = (StatusBarVisibility)(SystemUiFlags.LowProfile | SystemUiFlags.ImmersiveSticky | SystemUiFlags.HideNavigation | SystemUiFlags.Fullscreen);

		class ResumedActivity : Activity
		{
			public void Resume ()
			{
				OnResume ();
			}
		}

		[Fact]
		public void ResumeFocusAndVisibilityChangesHideTheBarsAndKeepOtherFlags ()
		{
			ResumedActivity activity = new ResumedActivity ();
			View decorView = activity.Window.DecorView;
			decorView.SystemUiVisibility = LayoutStable;
			activity.Resume ();
			Assert.Equal (Hidden | LayoutStable, decorView.SystemUiVisibility);

			// Cleared first, so the next assert shows that losing focus sets nothing.
			decorView.SystemUiVisibility = 0;
			activity.OnWindowFocusChanged (false);
			Assert.Equal ((StatusBarVisibility)0, decorView.SystemUiVisibility);
			activity.OnWindowFocusChanged (true);
			Assert.Equal (Hidden, decorView.SystemUiVisibility);

			decorView.SetOnSystemUiVisibilityChangeListener (activity);
			decorView.SystemUiVisibility = LayoutStable;
			Assert.Equal (Hidden | LayoutStable, decorView.SystemUiVisibility);
		}
	}
}
