/*
 * Tracks the active and previous scene, switches between the scene singletons and forwards each
 * frame's Update and Draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Sobaya.Scene
{
	enum SceneType
	{
		Title,
		Game1,
		Game2
	}

	static class SceneManager
	{
		/// <summary>
		/// 現在のシーン
		/// </summary>
		public static IScene CurrentScene
		{
			get;
			private set;
		}

		/// <summary>
		/// 前回のシーン
		/// </summary>
		public static IScene LastScene
		{
			get;
			private set;
		}

		public static void ChangeScene(SceneType type )
		{
			LastScene = CurrentScene;

			switch (type)
			{
			case SceneType.Title:
				CurrentScene = TitleScene.Instance;
				break;
			case SceneType.Game1:
				CurrentScene = Game1Scene.Instance;
				break;
			}


			// Initialize runs on every switch, so re-entering a scene resets its state.
			CurrentScene.Initialize();
		}

		public static void Update( GameTime gameTime )
		{
			// CurrentScene is null until the first ChangeScene, so that call must come before any
			// Update or Draw.
			CurrentScene.Update (gameTime);		
		}

		public static void Draw( SpriteBatch spriteBatch )
		{
			CurrentScene.Draw (spriteBatch);
		}
	}
}
