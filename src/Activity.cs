/*
 * Hosts the game as the Android launcher screen: it builds SobayaGame, shows the game's view and
 * starts its loop. It keeps the status and navigation bars hidden by reapplying immersive flags on
 * resume, on regaining focus and on every system UI visibility change.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Microsoft.Xna.Framework;
using Android.Content.PM;

namespace Sobaya
{
	/// <summary>
	/// Listing these configuration changes makes Android hand them to the running activity instead
	/// of recreating it, so rotation or keyboard changes do not restart the game.
	/// </summary>
	[Activity (Label = "限界そばや", MainLauncher = true, Icon="@drawable/icon", Theme="@style/Theme.Splash", 
	           AlwaysRetainTaskState=true,
	           LaunchMode = LaunchMode.SingleInstance,
	           ScreenOrientation = ScreenOrientation.SensorLandscape,
	           ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Keyboard | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class Activity : AndroidGameActivity, View.IOnSystemUiVisibilityChangeListener
	{

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SobayaGame game = new SobayaGame();

			// The game publishes its drawing surface as a View service, and that view becomes the
			// whole screen.
			SetContentView(game.Services.GetService(typeof(View)) as View);
			game.Run();

			this.Window.DecorView.SetOnSystemUiVisibilityChangeListener (this);
		}

		public void HideSystemUi() {
			View decorView = this.Window.DecorView;
			// Starting from the current flags keeps any that are already set.
			var uiOptions  = (int)decorView.SystemUiVisibility;

			uiOptions |= (int)SystemUiFlags.LowProfile;
			uiOptions |= (int)SystemUiFlags.ImmersiveSticky;
			uiOptions |= (int)SystemUiFlags.HideNavigation;

			uiOptions |= (int)SystemUiFlags.Fullscreen;
			decorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;
		}

		protected override void OnResume() {
			base.OnResume ();
			HideSystemUi ();
		}

		public override void OnWindowFocusChanged(bool hasFocus)
		{
			base.OnWindowFocusChanged (hasFocus);
			if (hasFocus)
				HideSystemUi ();
		}

		public void OnSystemUiVisibilityChange([GeneratedEnum] StatusBarVisibility visibility) {
			HideSystemUi ();
		}
	}
}
