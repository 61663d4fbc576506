// Stand-in for MonoGame's AndroidGameActivity, on the Android stand-in's Activity. The desktop
// package fills no TouchPanel, so the mouse's left button stands in for one finger on the touch
// screen; MonoGame offers no public way in, so TouchPanel.AddEvent and Game.Instance are reached
// through reflection.
using System.Reflection;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace Microsoft.Xna.Framework
{
	public class AndroidGameActivity : Android.App.Activity
	{
		public override void SetContentView (Android.Views.View view)
		{
			base.SetContentView (view);
			Game game = (Game)typeof (Game).GetProperty ("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue (null);
			game.Components.Add (new MouseTouch (game));
		}
	}

	public class MouseTouch : GameComponent
	{
		static readonly MethodInfo addEvent = typeof (TouchPanel).GetMethod ("AddEvent", BindingFlags.NonPublic | BindingFlags.Static,
			new[] { typeof (int), typeof (TouchLocationState), typeof (Vector2) });

		bool wasPressed;

		public MouseTouch (Game game) : base (game)
		{
		}

		/// <summary>
		/// Hands one touch to TouchPanel, with its position in window pixels.
		/// </summary>
		public static void AddEvent (int id, TouchLocationState state, Vector2 position)
		{
			addEvent.Invoke (null, new object[] { id, state, position });
		}

		public override void Update (GameTime gameTime)
		{
			MouseState mouse = Mouse.GetState ();
			bool pressed = mouse.LeftButton == ButtonState.Pressed;
			if (pressed)
				AddEvent (0, wasPressed ? TouchLocationState.Moved : TouchLocationState.Pressed, mouse.Position.ToVector2 ());
			else if (wasPressed)
				AddEvent (0, TouchLocationState.Released, mouse.Position.ToVector2 ());
			wasPressed = pressed;
		}
	}
}
