/*
 * Holds a game-wide counter that Initialize resets to zero at game start.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
namespace Sobaya
{
	internal static class GameManager
	{
		static int genkaiPoint;

		public static void Initialize(){
			genkaiPoint = 0;
		}
	}
}
