extern alias GameServerStandIn;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// The program as the README starts it, in a process of its own with a new persistent folder, against the
// stand-in game server on the loopback address that Config.txt names: a new player registers as a guest,
// enters the game, creates a role and reaches the lobby, tapped through by the start's HeadlessPlayer.
// The program is headless; its output is its log.
[Collection("Game")]
public class StartTests
{
    [Fact]
    public void NewPlayerReachesTheLobby()
    {
        GameServerStandIn::GameServer.Start(new string[0]);
        ProcessStartInfo start = new ProcessStartInfo("dotnet", "Game.dll");
        start.WorkingDirectory = AppContext.BaseDirectory;
        start.RedirectStandardOutput = true;
        start.UseShellExecute = false;
        start.Environment["GAME_PERSISTENT_DATA"] = Path.Combine(Path.GetTempPath(), "StartTests-" + Guid.NewGuid().ToString("N"));

        List<string> log = new List<string>();
        ManualResetEvent inLobby = new ManualResetEvent(false);
        using (Process game = Process.Start(start))
        {
            game.OutputDataReceived += (sender, e) =>
            {
                if (e.Data == null) return;
                lock (log) log.Add(e.Data);
                if (e.Data.Contains("Loaded scene Lobby")) inLobby.Set();
            };
            game.BeginOutputReadLine();
            bool reached = inLobby.WaitOne(TimeSpan.FromSeconds(90));
            Thread.Sleep(2000);    // the lobby's Start and first frames
            game.Kill();
            Assert.True(reached, string.Join("\n", log));
        }

        string all = string.Join("\n", log);
        Assert.Matches("login back accountName = guest\\d+", all);
        Assert.True(all.IndexOf("Loaded scene CreatCharacter") < all.IndexOf("HeadlessPlayer taps startBtn"));
        Assert.Contains("USER_ENTER_LOBBY", all.Substring(all.IndexOf("HeadlessPlayer taps startBtn")));
        Assert.DoesNotContain("Exception:", all.Substring(all.IndexOf("Loaded scene Lobby")));
    }
}
