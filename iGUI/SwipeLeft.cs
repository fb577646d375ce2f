/*
 * Accepts a gesture when the shared x velocity is above 400 and above five times the absolute y
 * velocity.
 */
using UnityEngine;

namespace iGUI
{
	public class SwipeLeft : GestureRecognitor
	{
		public SwipeLeft()
		{
		}
		
		public override bool validateGesture()
		{
			return GestureManager.velocityVector.x > 400 && GestureManager.velocityVector.x > Mathf.Abs(GestureManager.velocityVector.y) * 5;
		}
		
	}
}
