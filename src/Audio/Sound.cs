/*
 * Loads the single sound effect from content and exposes it to the scenes.
 */
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

namespace Sobaya.Audio
{
	static class Sound
	{
		public static SoundEffect XD
		{
			get;
			private set;
		}

		public static void Load(ContentManager Content)
		{
			XD = Content.Load<SoundEffect>("XD");
		}
	}
}
