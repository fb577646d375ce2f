/*
 * Checks the swipe thresholds and TypeHelper.findType's name lookup; Validates sets the shared
 * velocity before each call.
 */
using iGUI;
using UnityEngine;
using Xunit;

public class iGUITests
{
	static bool Validates(GestureRecognitor recognitor, float x, float y)
	{
		GestureManager.velocityVector = new Vector2(x, y);
		return recognitor.validateGesture();
	}

	[Fact]
	public void SwipesNeedSpeedOverFourHundredAndFiveTimesTheCrossAxis()
	{
		// Along its axis a swipe must exceed 400 and five times the cross axis: 5 × 100 = 500 is
		// under 600 and passes, 5 × 130 = 650 is not, and 400 itself fails.
		Assert.True(Validates(new SwipeLeft(), 600, 100));
		Assert.False(Validates(new SwipeLeft(), 600, 130));
		Assert.False(Validates(new SwipeLeft(), 400, 0));
		Assert.True(Validates(new SwipeRight(), -600, -100));
		Assert.False(Validates(new SwipeRight(), -600, 130));
		Assert.False(Validates(new SwipeRight(), -400, 0));
		Assert.True(Validates(new SwipeUp(), -100, -600));
		Assert.False(Validates(new SwipeUp(), 130, -600));
		Assert.False(Validates(new SwipeUp(), 0, -400));
	}

	[Fact]
	public void FindTypeTriesTheNameThenEachPrefix()
	{
		Assert.Equal(typeof(SwipeLeft), TypeHelper.findType("SwipeLeft"));
		Assert.Equal(typeof(Vector2), TypeHelper.findType("Vector2"));
		Assert.Equal(typeof(System.String), TypeHelper.findType("System.String"));
		Assert.Null(TypeHelper.findType("NoSuchTypeAnywhere"));
	}
}
