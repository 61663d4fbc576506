/*
 * Contract each scene implements so SceneManager can reset, update and draw it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Sobaya.Scene
{
	public interface IScene
	{
		void Initialize();
		void Update(GameTime gameTime);
		void Draw(SpriteBatch spriteBatch);
	}
}
