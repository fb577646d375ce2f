/*
 * Base class whose validateGesture each swipe recogniser overrides to judge velocity.
 */
namespace iGUI
{
	public abstract class GestureRecognitor
	{
		public abstract bool validateGesture();
	}
}
