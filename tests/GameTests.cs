using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

/// <summary>
/// Each test starts the built host as a fresh program, plays the game through its commands on
/// standard input and reads what it prints.
/// </summary>
public class GameTests
{
    static string Play(params string[] commands)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Host.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardInputEncoding = new UTF8Encoding(false),
            StandardOutputEncoding = Encoding.UTF8,
        };
        using Process host = Process.Start(start);
        host.StandardInput.Write(string.Join("\n", commands) + "\n");
        host.StandardInput.Close();
        string output = host.StandardOutput.ReadToEnd();
        host.WaitForExit();
        return output;
    }

    [Fact]
    public void MainMenuOpensTheMapAndCreditsAndExits()
    {
        string output = Play("tap OnClick PlayNow", "tap OnClick backButton", "tap OnClick Credits", "tap OnClick backButton", "tap OnClick Exit", "look");
        Assert.Equal("scene Menü\nscene Bölümler\nad loaded rewarded video ca-app-pub-0000000000000000/0000000000\nscene Menü\nscene Credits\nscene Menü\nquit\n", output);
    }
}
