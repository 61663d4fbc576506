/*
 * Loads the title and Sobaya textures once from content into static properties, which the scene
 * singletons copy into their own fields when they are built.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Sobaya.Graphics
{
	static class Image
	{
		public static Texture2D Title
		{
			get;
			private set;
		}

		public static Texture2D Sobaya
		{
			get;
			private set;
		}

		/// <summary>
		/// ゲーム開始時に各プロジェクトのContentManagerから呼び出してください
		/// </summary>
		/// <param name="content">各プロジェクトのContentManager</param>
		public static void Load(ContentManager content)
		{
			Title = content.Load<Texture2D> ("Title");
			Sobaya = content.Load<Texture2D> ("Sobaya");
		}
	}
}
