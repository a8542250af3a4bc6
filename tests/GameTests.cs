/*
 * Checks the game from outside by feeding the host a list of commands and matching what it prints.
 * Play starts a new host process for each call, so saved values, ad state and time scale start
 * fresh. It writes every command, ends the input and reads all output. FinishLevels builds the
 * command list for playing from the menu up to a given level. Most assertions match whole runs of
 * printed lines, so they also fix the order in which a frame's events print.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

/// <summary>
/// Each test starts the built host as a fresh program, plays the game through its commands on
/// standard input and reads what it prints.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Returns everything the host printed for one session.
    /// </summary>
    static string Play(params string[] commands)
    {
        // Runs the Host.dll that sits next to the test assembly. Input has no byte order mark, so
        // the first command's first word still matches.
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Host.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardInputEncoding = new UTF8Encoding(false),
            StandardOutputEncoding = Encoding.UTF8,
        };
        using Process host = Process.Start(start);
        // Each command ends with a newline, so the last one is read as a full line too.
        host.StandardInput.Write(string.Join("\n", commands) + "\n");
        // Closing the input makes the host's ReadLine return null and end Main; otherwise
        // ReadToEnd would wait forever.
        host.StandardInput.Close();
        // Reading all output before WaitForExit keeps the host from blocking on a full output
        // pipe.
        string output = host.StandardOutput.ReadToEnd();
        host.WaitForExit();
        return output;
    }

    /// <summary>From the menu, plays "Bölüm1" to "BölümN" the way a player does and finishes the last, watching the ad where a gated level asks for it.</summary>
    static List<string> FinishLevels(int last)
    {
        // Level 1 is entered from the map. For example, FinishLevels(3) gives PlayNow, Bölüm1,
        // then touch and NextLevel twice, then a last touch, which leaves the player in a finished
        // Bölüm3.
        List<string> commands = new List<string> { "tap OnClick PlayNow", "tap LevelKilitSistemi Bölüm1" };
        for (int level = 1; level < last; level++)
        {
            commands.Add("touch PLAYER OyunSonuPoint");
            commands.Add("tap LevelKilitSistemi NextLevel");
            // After levels 3, 13 and 23 the next level asks for an ad, and WatchAd2 lets play go
            // on.
            if (level == 3 || level == 13 || level == 23) commands.Add("tap LevelKilitSistemi WatchAd2");
        }
        commands.Add("touch PLAYER OyunSonuPoint");
        return commands;
    }

    /// <summary>The watch-ad prompt shown and closed, shown again, NoConnection without a network and closed, then the prompt and the ad.</summary>
    const string PromptClosedNoConnectionThenAd = "izleyecekmisin shown\nizleyecekmisin hidden\nizleyecekmisin shown\nizleyecekmisin hidden\nNoConnection shown\nNoConnection hidden\n" +
        "izleyecekmisin shown\nPleaseWait shown\nad shown rewarded video ca-app-pub-0000000000000000/0000000000\nreward\n";

    /// <summary>
    /// The lock sprite name repeated; Locked(29) after one open sprite gives all 30 map entries.
    /// </summary>
    static string Locked(int count) => string.Join(" ", Enumerable.Repeat("kilit1texture", count));

    [Fact]
    public void MainMenuOpensTheMapAndCreditsAndExits()
    {
        // The final look prints nothing, because the host stops reading once Exit has quit.
        string output = Play("tap OnClick PlayNow", "tap OnClick backButton", "tap OnClick Credits", "tap OnClick backButton", "tap OnClick Exit", "look");
        Assert.Equal("scene Menü\nscene Bölümler\nad loaded rewarded video ca-app-pub-0000000000000000/0000000000\nscene Menü\nscene Credits\nscene Menü\nquit\n", output);
    }

    [Fact]
    public void MoreGamesAndPrivacyPolicyOpenTheirPages()
    {
        // EndsWith skips the menu's own scene line printed by the first frame.
        string output = Play("tap OnClick MoreGames", "tap OnClick PrivacyPolicy");
        Assert.EndsWith("open https://play.google.com/store/apps/developer?id=ExampleStudio\nopen https://docs.google.com/document/d/e/EXAMPLE_DOCUMENT_ID/pub\n", output);
    }

    [Fact]
    public void MapShowsOpenSpritesForOpenedLevelsAndLocksTheRest()
    {
        List<string> commands = FinishLevels(1);
        // Inserted just after PlayNow, so it reports the map before any level is finished.
        commands.Insert(1, "look");
        commands.AddRange(new[] { "tap PauseOnClick mainmenu", "tap OnClick PlayNow", "look" });
        string output = Play(commands.ToArray());
        Assert.Contains("scene: Bölümler\npanels shown: \nlevels: acik1texture " + Locked(29) + "\n", output);
        Assert.Contains("scene: Bölümler\npanels shown: \nlevels: acik1texture acik2texture " + Locked(28) + "\n", output);
    }

    [Fact]
    public void MapPlaysAnOpenLevelThroughTheLoadingScreenAndOnlyLogsALockedOne()
    {
        // Bölüm2 is still locked, so its tap only logs; Bölüm1 then goes through the loading
        // screen within one command.
        string output = Play("tap OnClick PlayNow", "tap LevelKilitSistemi Bölüm2", "tap LevelKilitSistemi Bölüm1", "look");
        Assert.Contains("log Level Açık Değil!\nscene LoadingScene\ndraw _background at 0,0 1080x1920\nscene Bölüm1\n", output);
        Assert.Contains("scene: Bölüm1\n", output);
    }

    [Fact]
    public void RewardedAdOnTheMapUnlocksAnOpenGatedLevel()
    {
        List<string> commands = FinishLevels(3);
        // On the map: the prompt for gated Bölüm4 is shown and declined, then reopened. WatchAd
        // without a network shows NoConnection, which TryAgain closes. With the network back, the
        // prompt opens again and the ad plays.
        commands.AddRange(new[] { "tap PauseOnClick mainmenu", "tap OnClick PlayNow", "tap LevelKilitSistemi Bölüm4", "tap LevelKilitSistemi DontWatchAd",
            "tap LevelKilitSistemi Bölüm4", "net off", "tap LevelKilitSistemi WatchAd", "tap LevelKilitSistemi TryAgain",
            "net on", "tap LevelKilitSistemi Bölüm4", "tap LevelKilitSistemi WatchAd", "look" });
        string output = Play(commands.ToArray());
        Assert.Contains("scene Bölümler\nad loaded rewarded video ca-app-pub-0000000000000000/0000000000\n" +
            PromptClosedNoConnectionThenAd, output);
        Assert.Contains("ad loaded rewarded video ca-app-pub-0000000000000000/0000000000\nscene Bölüm4\n", output);
        Assert.Contains("scene: Bölüm4\n", output);
        Assert.Contains(" unlock4=1\n", output);

        // Closed before its end: shown once, not again on later frames, and nothing unlocked.
        string closedEarly = Play("tap OnClick PlayNow", "ad skip", "tap LevelKilitSistemi WatchAd", "look", "look");
        // The two looks run two more frames, and still only one line reports a shown ad.
        Assert.Single(closedEarly.Split('\n'), line => line.StartsWith("ad shown"));
        Assert.EndsWith("saved: \n", closedEarly);
    }

    [Fact]
    public void RewardedAdInALevelUnlocksTheNextGatedLevel()
    {
        List<string> commands = FinishLevels(3);
        // The same gate passed from inside Bölüm3 through NextLevel and the panels' "2" actions.
        commands.AddRange(new[] { "tap LevelKilitSistemi NextLevel", "tap LevelKilitSistemi DontWatchAd2", "tap LevelKilitSistemi NextLevel",
            "net off", "tap LevelKilitSistemi WatchAd2", "tap LevelKilitSistemi TryAgain2", "net on", "tap LevelKilitSistemi NextLevel", "tap LevelKilitSistemi WatchAd2", "look" });
        string output = Play(commands.ToArray());
        Assert.Contains(PromptClosedNoConnectionThenAd, output);
        Assert.Contains("scene: Bölüm4\n", output);
        Assert.Contains(" unlock4=1\n", output);
    }

    [Fact]
    public void FinishingALevelShowsTheAdFreezesTimeAndOpensTheNext()
    {
        List<string> commands = FinishLevels(1);
        commands.Add("look");
        string output = Play(commands.ToArray());
        // Finishing shows the panel, logs and shows the interstitial in that order.
        Assert.Contains("LevelCompleted shown\nlog ÇARPTi!!!\nad shown interstitial YOUR_INTERSTITIAL_AD_UNIT_ID\n", output);
        Assert.EndsWith("scene: Bölüm1\npanels shown: LevelCompleted\nlevels: acik1texture " + Locked(29) + "\ntimeScale: 1E-09\nsaved: Bölüm2=1\n", output);
    }

    [Fact]
    public void FinishingTheLastLevelLoadsTheCredits()
    {
        // Passes all three ad gates and finishes Bölüm30.
        string output = Play(FinishLevels(30).ToArray());
        Assert.EndsWith("ad loaded interstitial YOUR_INTERSTITIAL_AD_UNIT_ID\nscene Credits\n", output);
    }

    [Fact]
    public void NextLevelLoadsTheFollowingLevelThroughTheLoadingScreen()
    {
        List<string> commands = FinishLevels(1);
        commands.Add("tap LevelKilitSistemi NextLevel");
        string output = Play(commands.ToArray());
        Assert.Contains("scene LoadingScene\ndraw _background at 0,0 1080x1920\nscene Bölüm2\n", output);
    }

    [Fact]
    public void FailingShowsTheAdIgnoresEscapeAndTryAgainReloadsTheLevel()
    {
        // Escape while failed opens no pause menu, so LevelFailed is the only panel shown.
        string output = Play("tap OnClick PlayNow", "tap LevelKilitSistemi Bölüm1", "touch PLAYER Yer", "key Escape", "look", "tap yertemas TryAgain", "look");
        Assert.Contains("log ÇARPTi!!!\nad shown interstitial YOUR_INTERSTITIAL_AD_UNIT_ID\nad loaded interstitial YOUR_INTERSTITIAL_AD_UNIT_ID\nLevelFailed shown\n" +
            "scene: Bölüm1\npanels shown: LevelFailed\n", output);
        Assert.Contains("timeScale: 1E-09\nsaved: \nscene LoadingScene\ndraw _background at 0,0 1080x1920\nscene Bölüm1\n", output);
        Assert.EndsWith("timeScale: 1\nsaved: OyunDonuk=1\n", output);
    }

    [Fact]
    public void PauseButtonEscapeAndMainMenu()
    {
        // Pauses with the button and resumes, toggles with Escape twice, toggles with the button
        // twice, then pauses and leaves for the menu.
        string output = Play("tap OnClick PlayNow", "tap LevelKilitSistemi Bölüm1", "tap PauseOnClick PauseButton", "look", "tap PauseOnClick resume", "look",
            "key Escape", "look", "key Escape", "look",
            "tap PauseOnClick PauseButton", "tap PauseOnClick PauseButton", "look", "tap PauseOnClick PauseButton", "tap PauseOnClick mainmenu", "look");
        string paused = "scene: Bölüm1\npanels shown: PauseMenu\nlevels: acik1texture " + Locked(29) + "\ntimeScale: 1E-09\nsaved: OyunDonuk=1\n";
        string playing = "scene: Bölüm1\npanels shown: \nlevels: acik1texture " + Locked(29) + "\ntimeScale: 1\nsaved: OyunDonuk=1\n";
        // No hide line follows the last PauseMenu shown, because the scene is replaced, and the
        // menu runs at time scale 1 again.
        Assert.EndsWith("PauseMenu shown\n" + paused + "PauseMenu hidden\n" + playing + "PauseMenu shown\n" + paused + "PauseMenu hidden\n" + playing +
            "PauseMenu shown\nPauseMenu hidden\n" + playing + "PauseMenu shown\nscene Menü\nscene: Menü\npanels shown: \ntimeScale: 1\nsaved: OyunDonuk=1\n", output);
    }
}
