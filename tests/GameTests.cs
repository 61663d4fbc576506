using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Sobaya.Scene;
using Xunit;

namespace Sobaya.Tests
{
	/// <summary>
	/// One game for every test: each scene keeps the textures of the first game. Its 1280x720 back
	/// buffer makes every test check the scaling from the 800x480 space too. It runs in a window:
	/// under Xvfb a full screen keeps drawing 800x480, and the first frame is lost when the window
	/// takes its size.
	/// </summary>
	public class SharedGame
	{
		public readonly SobayaGame Game = new SobayaGame ();
		public readonly Color[] StartFrame = new Color[1280 * 720];

		public SharedGame ()
		{
			GraphicsDeviceManager graphics = (GraphicsDeviceManager)Game.Services.GetService (typeof (IGraphicsDeviceManager));
			graphics.PreferredBackBufferWidth = 1280;
			graphics.PreferredBackBufferHeight = 720;
			graphics.IsFullScreen = false;
			Game.RunOneFrame ();
			Game.RunOneFrame ();
			Game.GraphicsDevice.GetBackBufferData (StartFrame);
		}
	}

	public class GameTests : IClassFixture<SharedGame>
	{
		static readonly Color Orange = new Color (255, 180, 100);
		readonly SharedGame shared;

		public GameTests (SharedGame shared)
		{
			this.shared = shared;
		}

		/// <summary>
		/// Presses fingers at window points for one frame, then lets them go.
		/// </summary>
		void Tap (params Vector2[] points)
		{
			for (int id = 0; id < points.Length; id++)
				MouseTouch.AddEvent (id, TouchLocationState.Pressed, points [id]);
			shared.Game.RunOneFrame ();
			for (int id = 0; id < points.Length; id++)
				MouseTouch.AddEvent (id, TouchLocationState.Released, points [id]);
			shared.Game.RunOneFrame ();
		}

		Color[] Frames (int count)
		{
			for (int i = 0; i < count; i++)
				shared.Game.RunOneFrame ();
			Color[] data = new Color[1280 * 720];
			shared.Game.GraphicsDevice.GetBackBufferData (data);
			return data;
		}

		/// <summary>
		/// Blue tells the parts apart: 255 on a picture, grown and faded in, 100 on the background.
		/// </summary>
		static byte Blue (Color[] data, int x, int y)
		{
			return data [y * 1280 + x].B;
		}

		[Fact]
		public void StartLoadsContentAndDrawsTheTitleOverTheWholeScreen ()
		{
			Assert.All (shared.StartFrame, c => Assert.Equal (Color.White, c));
		}

		[Fact]
		public void TitleStartsTheGameOnlyFromTheButton ()
		{
			SceneManager.ChangeScene (SceneType.Title);
			// (400, 380) in the window is (250, 253) in the 800x480 space, off the button.
			Tap (new Vector2 (400, 380));
			Assert.Same (TitleScene.Instance, SceneManager.CurrentScene);
			// (490, 520) in the window is (306, 347), on the button.
			Tap (new Vector2 (490, 520));
			Assert.Same (Game1Scene.Instance, SceneManager.CurrentScene);
			Assert.All (Frames (1), c => Assert.Equal (Orange, c));
		}

		[Fact]
		public void GameSceneStartsOnTheFirstTapThenGrowsAPictureAtEachLaterTap ()
		{
			SceneManager.ChangeScene (SceneType.Game1);
			Tap (new Vector2 (640, 360));
			Assert.All (Frames (1), c => Assert.Equal (Orange, c));

			// (320, 240) in the window is (200, 160); the full picture there is 160x166 pixels.
			Tap (new Vector2 (320, 240));
			Assert.Equal (100, Blue (Frames (0), 400, 320));
			Color[] grown = Frames (60);
			Assert.InRange (Blue (grown, 322, 242), 250, 255);
			Assert.InRange (Blue (grown, 476, 402), 250, 255);
			Assert.Equal (100, Blue (grown, 318, 238));
			Assert.Equal (100, Blue (grown, 484, 410));
		}

		[Fact]
		public void TwoFingersInOneFrameGiveTwoPictures ()
		{
			SceneManager.ChangeScene (SceneType.Game1);
			Tap (new Vector2 (10, 10));
			Tap (new Vector2 (100, 100), new Vector2 (800, 400));
			Color[] grown = Frames (60);
			Assert.InRange (Blue (grown, 150, 150), 250, 255);
			Assert.InRange (Blue (grown, 850, 450), 250, 255);
			Assert.Equal (100, Blue (grown, 500, 300));
		}
	}
}
