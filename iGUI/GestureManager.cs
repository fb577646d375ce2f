using UnityEngine;

namespace iGUI
{
	public class GestureManager
	{
		// The caller sets it to the swipe's velocity; the recognisers read it.
		public static Vector2 velocityVector;
	}
}
