/*
 * Takes one touch-panel snapshot per frame in Update and answers later queries against it,
 * counting only touches that just went down.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;
using System.Collections.Generic;
using System;
using Microsoft.Xna.Framework.Graphics;

namespace Sobaya.Input
{
	static class InputManager
	{
		private static TouchCollection touchCollection;

		public static void Update()
		{
			touchCollection = TouchPanel.GetState ();
		}

		public static bool WasTouched(Rectangle rect)
		{
			// Returns true at the first newly pressed touch inside rect, so touches that are held
			// or released are ignored.
			foreach (TouchLocation touch in touchCollection) {
				if(touch.State == TouchLocationState.Pressed){
					if(rect.Contains( touch.Position ))
						return true;
				}
			}
			return false;
		}

		public static List<Vector2> TouchedPoint(){
			// A new list is built on each call, and it is empty when no touch began this frame.
			List<Vector2> list = new List<Vector2> ();
			foreach (TouchLocation touch in touchCollection) {
				if(touch.State == TouchLocationState.Pressed){
					list.Add(new Vector2(touch.Position.X, touch.Position.Y));
				}
			}

			return list;
		}

	}
}
