/*
 * Tests Logger's two paths: console output filtered by LogLevel while Enable is true, and
 * forwarding of every level with a stack trace to HandleLog while Enable is false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.tencent.pandora;
using Xunit;

public class LoggerTests
{
    [Fact]
    public void PrintsOnlyAdmittedLevelsWhileEnabled()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Logger.Enable = true;
        Logger.LogLevel = Logger.WARNING;
        Logger.Log("d"); Logger.LogInfo("i"); Logger.LogWarning("w"); Logger.LogError("e");
        Logger.Enable = false;
        Logger.LogError("off");
        // Debug and info fall below WARNING, and the disabled error prints nothing, so only two
        // prefixed lines remain.
        Assert.Equal("Warning: <b>[Pandora]</b> w\nError: <b>[Pandora]</b> e\n", output.ToString());
    }

    [Fact]
    public void ForwardsEveryLevelWhileDisabled()
    {
        var levels = new List<int>();
        Logger.Enable = false;
        Logger.HandleLog = (message, stack, level) =>
        {
            Assert.Contains(nameof(ForwardsEveryLevelWhileDisabled), stack);
            levels.Add(level);
        };
        Logger.Log("d"); Logger.LogInfo("i"); Logger.LogWarning("w"); Logger.LogError("e");
        // Logger's settings are static, so the handler is cleared to keep it out of other tests.
        Logger.HandleLog = null;
        Assert.Equal(new[] { Logger.DEBUG, Logger.INFO, Logger.WARNING, Logger.ERROR }, levels);
    }
}
