/*
 * Shows the title image; when a touch begins on the start button, it plays the sound and switches
 * to the play scene.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace Sobaya.Scene
{
	public sealed class TitleScene : IScene
	{
		Texture2D Title;
		Microsoft.Xna.Framework.Audio.SoundEffect XD;

		Rectangle Button;

		private static readonly TitleScene singleton = new TitleScene();

		public static IScene Instance
		{
			get { return singleton; }
		}

		private TitleScene()
		{
			Title = Sobaya.Graphics.Image.Title;
			XD = Sobaya.Audio.Sound.XD;

			// In the 800 by 480 virtual coordinates, this button covers x 300 to 499 and y 340 to
			// 419.
			Button = new Rectangle (300, 340, 200, 80);
		}

		public void Initialize()
		{
		}

		public void Update( GameTime gameTime )
		{
			if (Input.InputManager.WasTouched (Button)) {
				XD.Play ();
				Console.WriteLine ("start");
				SceneManager.ChangeScene (SceneType.Game1);
			}
		}

		public void Draw( SpriteBatch spriteBatch )
		{
			spriteBatch.Draw(Title, Vector2.Zero,Color.White);
		}
	}
}
