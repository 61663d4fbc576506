/*
 * Sets up a fixed 800 by 480 virtual screen that is scaled to the device, then loads assets and
 * enters the title scene. Each frame it refreshes the touch snapshot, updates the active scene and
 * draws it through one scaled sprite batch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;
using Sobaya.Input;
using Sobaya.Scene;
using Sobaya.Graphics;
using Sobaya.Audio;


namespace Sobaya
{
	public class SobayaGame : Game
	{
		public const int WindowWidth = 800;
		public const int WindowHeight = 480;

		GraphicsDeviceManager graphics;
		SpriteBatch spriteBatch;
		Matrix globalTransformation;
		Vector2 baseScreenSize = new Vector2(WindowWidth, WindowHeight);

		public SobayaGame ()
		{
			graphics = new GraphicsDeviceManager(this);
			Content.RootDirectory = "Content";
			graphics.IsFullScreen = true;
			graphics.SupportedOrientations = DisplayOrientation.LandscapeLeft | DisplayOrientation.LandscapeRight;
		}

		protected override void Initialize ()
		{
			GameManager.Initialize ();
			// Base initialization goes on to call LoadContent, so the counter is reset before any
			// asset or scene is set up.
			base.Initialize ();
		}

		protected override void LoadContent ()
		{
			spriteBatch = new SpriteBatch (GraphicsDevice);
			
			// Assets must be loaded before ChangeScene, because building the title scene singleton
			// reads these static properties.
			Image.Load(Content);
			Sound.Load (Content);

			SceneManager.ChangeScene (SceneType.Title);

			float ratioX = GraphicsDevice.PresentationParameters.BackBufferWidth / baseScreenSize.X;
			// Scale is set per axis: for example, a 1920 by 1080 back buffer gives 2.4 by 2.25, so
			// the image stretches to fill the screen.
			float ratioY = GraphicsDevice.PresentationParameters.BackBufferHeight / baseScreenSize.Y;
			Vector3 screenScalefactor = new Vector3 (ratioX, ratioY, 1.0f);
			globalTransformation = Matrix.CreateScale (screenScalefactor);
		}

		protected override void UnloadContent ()
		{
		}

		protected override void Update (GameTime gameTime)
		{
			// Reporting touches in the 800 by 480 space lets scenes test them against the same
			// rectangles they draw with.
			TouchPanel.DisplayWidth = WindowWidth;
			TouchPanel.DisplayHeight = WindowHeight;
			InputManager.Update ();
			SceneManager.Update (gameTime);
			base.Update (gameTime);
		}

		protected override void Draw (GameTime gameTime)
		{
			GraphicsDevice.Clear (new Color(255,180,100));

			spriteBatch.Begin (SpriteSortMode.Deferred,
			                   BlendState.NonPremultiplied,null,null,null,null, globalTransformation);

			SceneManager.Draw (spriteBatch);

			spriteBatch.End ();

			base.Draw (gameTime);
		}
	}
}
