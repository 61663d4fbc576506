// Stand-in for the Android platform (Mono for Android), which these machines cannot have: only
// the types and members that src/Activity.cs and src/Resource.Designer.cs use. Its Main is the
// host's part: it launches the activity as Android does.
using System;

namespace Android.App
{
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool AlwaysRetainTaskState { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	public class Activity
	{
		public Android.Views.Window Window { get; } = new Android.Views.Window ();

		protected virtual void OnCreate (Android.OS.Bundle bundle)
		{
		}

		protected virtual void OnResume ()
		{
		}

		public virtual void OnWindowFocusChanged (bool hasFocus)
		{
		}

		public virtual void SetContentView (Android.Views.View view)
		{
		}

		// The desktop's Game.Run returns only when the window closes, so OnResume and the focus
		// come then.
		static void Main ()
		{
			Activity activity = new Sobaya.Activity ();
			activity.OnCreate (null);
			activity.OnResume ();
			activity.OnWindowFocusChanged (true);
		}
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode
	{
		SingleInstance = 3
	}

	public enum ScreenOrientation
	{
		SensorLandscape = 6
	}

	[Flags]
	public enum ConfigChanges
	{
		Keyboard = 0x10,
		KeyboardHidden = 0x20,
		Orientation = 0x80,
		ScreenSize = 0x400
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public class GeneratedEnumAttribute : Attribute
	{
	}

	public static class ResourceIdManager
	{
		// The ids in Resource are fixed when the app is built; no library adds any to update.
		public static void UpdateIdValues ()
		{
		}
	}
}

namespace Android.Views
{
	[Flags]
	public enum SystemUiFlags
	{
		LowProfile = 1,
		HideNavigation = 2,
		Fullscreen = 4,
		ImmersiveSticky = 4096
	}

	[Flags]
	public enum StatusBarVisibility
	{
	}

	public class Window
	{
		public View DecorView { get; } = new View ();
	}

	public class View
	{
		public interface IOnSystemUiVisibilityChangeListener
		{
			void OnSystemUiVisibilityChange (StatusBarVisibility visibility);
		}

		IOnSystemUiVisibilityChangeListener listener;
		StatusBarVisibility systemUiVisibility;

		public StatusBarVisibility SystemUiVisibility
		{
			get { return systemUiVisibility; }
			set {
				if (value == systemUiVisibility)
					return;
				systemUiVisibility = value;
				listener?.OnSystemUiVisibilityChange (value);
			}
		}

		public void SetOnSystemUiVisibilityChangeListener (IOnSystemUiVisibilityChangeListener l)
		{
			listener = l;
		}
	}
}

namespace Android.Content
{
}

namespace Android.Widget
{
}

namespace Android.Graphics
{
}
