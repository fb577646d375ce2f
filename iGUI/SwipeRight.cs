/*
 * Accepts a gesture when the shared x velocity is below -400 and below -5 times the absolute y
 * velocity.
 */
using UnityEngine;

namespace iGUI
{
	public class SwipeRight : GestureRecognitor
	{
		public SwipeRight()
		{
		}
		
		public override bool validateGesture()
		{
			// For example, x = -600 and y = 100 pass, since -600 < -500.
			return GestureManager.velocityVector.x < -400 && GestureManager.velocityVector.x < Mathf.Abs(GestureManager.velocityVector.y) * -5;
		}
	}
}
