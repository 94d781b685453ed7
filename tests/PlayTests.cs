using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

public class PlayTests
{
    // Plays the built game as a player does: the answers typed one a line, then each text that must be shown,
    // in order; the last is the ending, after which nothing more is printed. The game's delays are real.
    [Theory]
    [InlineData("Easter Egg", " {You have won the game and found the easter egg! well done...}")]
    [InlineData("No", "Game Over.")]
    [InlineData("Yes\nyes\nLeft\nIndy\nyes\nkey\nMystery\n1\n2",
        " [Unknown] Ah, thats a good name Indy!",
        " {Its locked? Maybe you should look for a key... type the mystery word below} ",
        " {Its locked? Maybe you should look for a key... type the mystery word below} ",
        " You won. But at what cost? Does a human life really equate to any amount of money?")]
    [InlineData("Yes\nyes\nLeft\nIndy\nyes\nMystery\n2\n2\nno\nYes",
        " You have won, but at what cost? I mean, does 1.4 million dollars equate to a human life?...")]
    [InlineData("yes\nYes\nright\n1\nrun", " *A dart flies into his neck and his body collapses onto the ground*", "Game Over.")]
    [InlineData("yes\nYes\nright\n2\n2\nno\nOne",
        " Youve won. But at what cost? I mean, is 1.4 million dollars worth a human life?...")]
    public async Task Play(string answers, params string[] shown)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var game = Process.Start(start);
        // Reading starts before any input is written, so the game never blocks on a full output
        // pipe while the test waits for it to exit.
        var output = game.StandardOutput.ReadToEndAsync();
        // Standard input stays open: a question the answers do not reach waits, and the bound below ends it.
        game.StandardInput.Write(answers + "\n");
        game.StandardInput.Flush();
        if (!game.WaitForExit(TimeSpan.FromMinutes(3)))
        {
            // Passing true also ends child processes of the dotnet host.
            game.Kill(true);
            Assert.Fail("The game did not end within three minutes.");
        }

        var text = await output;
        var at = 0;
        foreach (var line in shown)
        {
            // Each text must end a line, start after the previous match, and match ordinally.
            at = text.IndexOf(line + "\n", at, StringComparison.Ordinal);
            Assert.True(at >= 0, $"Not shown in order: \"{line}\"\n{text}");
            at += line.Length + 1;
        }

        Assert.Equal(text.Length, at);
        // Program.End exits with zero, so another code means the game stopped some other way.
        Assert.Equal(0, game.ExitCode);
    }
}
