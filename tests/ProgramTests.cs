/*
 * End-to-end tests that run each exercise program as a child process through Run, give it a fixed
 * input and check the exact text it prints. Every test goes through Run, so process, encoding and
 * locale setup live in one place. Programs that take no input get an empty string, and their input
 * is still closed at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

// Each program runs as its users start it: `dotnet <its dll>` with its standard input written
// and closed. The C locale makes amounts print as ¤ on any machine.
public class ProgramTests
{
    private static string Run(string program, string input)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program + ".dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.UTF8,
        };
        start.Environment["LC_ALL"] = "C.UTF-8";
        using var process = Process.Start(start);
        // Reading starts before any input is written, so a program that prints a lot before
        // reading cannot stall on a full output pipe while this side is stuck writing.
        var output = process.StandardOutput.ReadToEndAsync();
        process.StandardInput.Write(input);
        // Closing input gives the program end-of-file, which some tests rely on to stop a read
        // loop.
        process.StandardInput.Close();
        if (!process.WaitForExit(30000))
        {
            // Kill(true) ends the whole process tree, and the output gathered so far goes into the
            // exception message.
            process.Kill(true);
            throw new TimeoutException(program + " did not end; it printed: " + output.Result);
        }
        return output.Result;
    }

    [Fact]
    public void TicketAsksAgainUntilAValidAge()
    {
        // Both "abc" and "-4" are rejected, so the prompt appears three times before the price for
        // 30.
        string output = Run("001_part", "abc\n-4\n30\n");

        Assert.Equal(string.Concat(Enumerable.Repeat("Please, enter your age.\n", 3)) + "It is ¤12.00.\n", output);
    }

    [Fact]
    public void TicketEndsWithoutAPriceWhenInputEnds()
    {
        Assert.Equal("Please, enter your age.\nPlease, enter your age.\n", Run("001_part", "abc\n"));
    }

    /// <summary>
    /// The rows sit on each side of every boundary: free up to 12 and from 65, ¤5.00 for 13 to 16,
    /// and ¤12.00 for 17 to 64.
    /// </summary>
    [Theory]
    [InlineData(12, "It is free for you")]
    [InlineData(13, "It is ¤5.00.")]
    [InlineData(16, "It is ¤5.00.")]
    [InlineData(17, "It is ¤12.00.")]
    [InlineData(64, "It is ¤12.00.")]
    [InlineData(65, "It is free for you")]
    public void TicketPriceByAge(int age, string price)
    {
        Assert.EndsWith("\n" + price + "\n", Run("001_part", age + "\n"));
    }

    [Fact]
    public void FavouriteNumberIsDoubled()
    {
        Assert.EndsWith("Your favorite number times two is42\n", Run("002_part", "21\n"));
    }

    [Fact]
    public void CoinTossesAddUpTo500()
    {
        Match counts = Regex.Match(Run("003_part", ""), @"^Heads = (\d+), Tail = (\d+)\n$");

        Assert.True(counts.Success);
        Assert.Equal(500, int.Parse(counts.Groups[1].Value) + int.Parse(counts.Groups[2].Value));
    }

    [Fact]
    public void ScoreTablesAndWinTally()
    {
        string output = Run("004_part", "");

        Assert.Contains("1\tClaude\t10\n2\tPaul\t3\n3\tBob\t8\n4\tSylvie\t7\n", output);
        Assert.Contains("1\tClaude\t9\n2\tPaul\t5\n3\tBob\t0\n4\tSylvie\t2\n", output);
        Assert.Contains("1\tClaude\t3\n2\tPaul\t9\n3\tBob\t3\n4\tSylvie\t8\n", output);
        // Claude has the top score in the first two tables and Paul in the third, which gives the
        // tally 2, 1, 0, 0.
        Assert.EndsWith("\nClaude : 2\nPaul : 1\nBob : 0\nSylvie : 0\n", output);
    }

    [Fact]
    public void FirstNameIsWelcomed()
    {
        Assert.EndsWith("\nWelcome, Ada!\n", Run("005_PersonalizedWelcomeMessage", "Ada\nBob\n"));
    }

    [Fact]
    public void OnlyMikeIsToldTheSectionIsFull()
    {
        Assert.Equal("Sorry Mike, the only section is full, you are on the waiting list\n", Run("006_part", ""));
    }

    [Fact]
    public void NewspaperWithChangeAfterAnInvalidAnswer()
    {
        string output = Run("007_part", "x\nq\nq\nq\n");

        Assert.Contains("Sorry, that's an invalid answer.\nYour total so far is ¤0.00.\n", output);
        Assert.EndsWith("Your total so far is ¤0.75.\nHere is your newspaper.\nHere is your change: ¤0.15.\n", output);
    }

    [Theory]
    [InlineData("e\nq\n")]
    [InlineData("E\nq\n")]
    [InlineData("")]
    public void RefundOnExitOrEndOfInput(string exit)
    {
        Assert.EndsWith("Your total so far is ¤0.15.\nHere are your ¤0.15 back.\n", Run("007_part", "d\nn\n" + exit));
    }

    [Fact]
    public void NoChangeAtExactlySixtyCents()
    {
        // With q worth 0.25 and d worth 0.10, q q d reaches exactly 0.60, so the newspaper is
        // given with no change line and the last q is never needed.
        Assert.EndsWith("Your total so far is ¤0.60.\nHere is your newspaper.\n", Run("007_part", "q\nq\nd\nq\n"));
    }

    [Fact]
    public void ShoeSizesInUK()
    {
        Assert.Equal(
            "Shoes are for W, size 5.5 (3 in UK), in Black.\n" +
            "Shoes are for C, size 12 (11 in UK), in Black.\n" +
            "Shoes are for C, size -1 (-1 in UK), in .\n" +
            "Shoes are for , size 5 (-1 in UK), in .\n" +
            "Shoes are for W, size 5 (-1 in UK), in Blue.\n",
            Run("008_part", ""));
    }
}
