/*
 * Runs the play screen as a two-state machine: state 0 waits for a touch anywhere on screen, and
 * state 1 plays the sound and spawns a growing, fading-in Sobaya image at each new touch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using Sobaya.Graphics;
using Sobaya.Input;
using Sobaya.Audio;
using Microsoft.Xna.Framework.Input.Touch;

namespace Sobaya.Scene
{
	public sealed class Game1Scene : IScene
	{
		private int state;

		Rectangle Rect;
		Texture2D Sobaya;
		SoundEffect XD;

		/// <summary>
		/// Each entry holds a spawn position in X and Y, plus a factor in Z that starts at 1 and
		/// decays toward 0.
		/// </summary>
		List<Vector3> list;

		private static readonly Game1Scene singleton = new Game1Scene();

		public static IScene Instance
		{
			get { return singleton; }
		}

		private Game1Scene()
		{
			Rect = new Rectangle (0, 0, SobayaGame.WindowWidth, SobayaGame.WindowHeight);
			Sobaya = Image.Sobaya;
			XD = Sound.XD;
		}

		public void Initialize()
		{
			state = 0;
			list = new List<Vector3> ();
		}

		public void Update( GameTime gameTime )
		{
			switch (state)
			{
			case 0:
				if (InputManager.WasTouched (Rect))
					state = 1;
				break;
			case 1:
				for (int i = 0; i < list.Count; i++) {
					list [i] = new Vector3 (list [i].X, list [i].Y, list [i].Z*0.9f);
				}
				List<Vector2> p = InputManager.TouchedPoint (); 
				if (p.Count > 0){
					XD.Play ();
					for (int i = 0; i < p.Count; i++)
						list.Add (new Vector3 (p[i].X,p[i].Y,1));
				}
					
				break;


			}
		}

		public void Draw( SpriteBatch spriteBatch )
		{
			switch (state)
			{
			case 0:
				break;
			case 1:
				for (int i = 0; i < list.Count; i++) {
					// Z shrinks 10% per frame, and size and alpha scale with 1 − Z, so a new entry
					// is zero-sized and invisible; after 10 frames Z ≈ 0.35, giving about 65 by 72
					// pixels at 65% opacity.
					Rectangle r = new Rectangle ((int)list [i].X, (int)list [i].Y, (int)(100*(1.0f-list[i].Z)),(int)(111*(1.0f-list[i].Z)));
					Color c = new Color (255, 255, 255, 1.0f-list[i].Z);
					spriteBatch.Draw (Sobaya, r,c);
				}
				break;
			
			}
		}
	}
}
