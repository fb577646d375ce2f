/*
 * Accepts a gesture when the shared y velocity is below -400 and below -5 times the absolute x
 * velocity.
 */
using UnityEngine;

namespace iGUI
{
	public class SwipeUp : GestureRecognitor
	{
		public SwipeUp()
		{
		}
		
		public override bool validateGesture()
		{
			return GestureManager.velocityVector.y < -400 && GestureManager.velocityVector.y < Mathf.Abs(GestureManager.velocityVector.x) * -5;
		}
	}
}
