// The library's one short example: each part's real classes, used once.
using System;
using iGUI;

Ixderix.Common.Logging.AmbientLogger.Current.Log("Hello from AmbientLogger", Ixderix.Common.Logging.LogLevel.INFO);

// True turns on debug mode, which adds a coloured console line besides the stream's output.
new SyriRen.Logger(Console.Out, true).Log(SyriRen.LogLevel.WARNING, "Hello from SyriRen");

// The recognisers read this shared static, so it must be set before any validateGesture call.
GestureManager.velocityVector = new UnityEngine.Vector2(600, 100);
Console.WriteLine("Velocity (600, 100): SwipeLeft " + new SwipeLeft().validateGesture()
    + ", SwipeRight " + new SwipeRight().validateGesture() + ", SwipeUp " + new SwipeUp().validateGesture());

Console.WriteLine("TypeHelper.findType(\"SwipeUp\"): " + TypeHelper.findType("SwipeUp"));
