/*
 * Checks the Ixderix logging: the ambient logger's default console logger, its level filter and
 * the rules for replacing it, then how the Unity logger routes each level. Each test swaps
 * Console.Out or Console.Error for a StringWriter and compares the captured text exactly.
 */
using System;
using System.IO;
using Ixderix.Common.Logging;
using Xunit;

// The tests share Console.Out, Console.Error, AmbientLogger.Current and GestureManager.velocityVector.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class IxderixLoggingTests
{
    [Fact]
    public void AmbientLoggerDefaultsToConsoleLoggerAndFiltersByLevel()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Holds only while nothing has assigned Current yet; this test replaces it further down
        // and leaves it replaced.
        var logger = Assert.IsType<ConsoleLogger>(AmbientLogger.Current);
        Assert.Equal(LogLevel.DEBUG, logger.DisplayLevel);
        AmbientLogger.Current.Log("shown", LogLevel.DEBUG);
        // A message prints when its level is at least as severe as DisplayLevel, so INFO is now
        // hidden and WARNING still shows.
        logger.DisplayLevel = LogLevel.WARNING;
        AmbientLogger.Current.Log("hidden", LogLevel.INFO);
        AmbientLogger.Current.Log("warned", LogLevel.WARNING);
        Assert.Equal("shown" + Environment.NewLine + "warned" + Environment.NewLine, output.ToString());

        var assigned = new ConsoleLogger(LogLevel.ERROR);
        AmbientLogger.Current = assigned;
        Assert.Same(assigned, AmbientLogger.Current);
        Assert.Throws<ArgumentNullException>(() => AmbientLogger.Current = null);
    }

    [Fact]
    public void UnityLoggerSendsEachLevelGroupToItsChannel()
    {
        var output = new StringWriter();
        var errors = new StringWriter();
        Console.SetOut(output);
        Console.SetError(errors);
        var logger = new UnityLogger(LogLevel.INFO);
        logger.Log("dropped", LogLevel.DEBUG);
        logger.Log("info", LogLevel.INFO);
        logger.Log("notice", LogLevel.NOTICE);
        logger.Log("warning", LogLevel.WARNING);
        foreach (var level in new[] { LogLevel.ERROR, LogLevel.CRITICAL, LogLevel.ALERT, LogLevel.EMERGENCY })
        {
            logger.Log(level.ToString(), level);
        }
        var nl = Environment.NewLine;
        // DEBUG falls below INFO and is dropped; INFO goes through Log, NOTICE and WARNING through
        // LogWarning, the rest through LogError to standard error.
        Assert.Equal("info" + nl + "Warning: notice" + nl + "Warning: warning" + nl, output.ToString());
        Assert.Equal("Error: ERROR" + nl + "Error: CRITICAL" + nl + "Error: ALERT" + nl + "Error: EMERGENCY" + nl, errors.ToString());
    }
}
