/*
 * Tests with xUnit how Log_QL sends messages to its output handlers. The constructor points each
 * static handler at one shared list, and each test logs through LogAll and then checks what
 * reached the list. Log_QL's level and handlers are static, so each test relies on the constructor
 * to set them again first.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class LogTests
{
    readonly List<string> got = new List<string>();

    public LogTests()
    {
        // Resets the level, since a test may have left it at LT_None.
        Log_QL.LogType = QL_Log_Type.LT_Debug;
        Log_QL.OnOutput_Debug = m => got.Add("D " + m);
        Log_QL.OnOutput_Warning = m => got.Add("W " + m);
        Log_QL.OnOutput_Error = m => got.Add("E " + m);
    }

    void LogAll()
    {
        Log_QL.Debug(42);
        Log_QL.Warn("careful");
        Log_QL.Error(new InvalidOperationException("bad"));
        // The first test expects this to reach the error handler as "E x".
        Log_QL.Assert("x");
    }

    [Fact]
    public void EachLevelReachesOnlyItsOwnHandler()
    {
        LogAll();
        Assert.Equal(new[] { "D 42", "W careful", "E " + new InvalidOperationException("bad"), "E x" }, got);
    }

    [Fact]
    public void OnlyNoneSilencesOutput()
    {
        Log_QL.LogType = QL_Log_Type.LT_None;
        LogAll();
        Assert.Empty(got);
        // LT_All must let all four calls through, so the count goes from 0 to 4.
        Log_QL.LogType = QL_Log_Type.LT_All;
        LogAll();
        Assert.Equal(4, got.Count);
    }

    [Fact]
    public void NullHandlerGoesNowhere()
    {
        Log_QL.OnOutput_Debug = null;
        Log_QL.Debug("y");
        Assert.Empty(got);
    }

    [Fact]
    public void NullMessageThrowsEvenWhenSilenced()
    {
        Log_QL.LogType = QL_Log_Type.LT_None;
        Assert.Throws<NullReferenceException>(() => Log_QL.Debug(null));
    }
}
