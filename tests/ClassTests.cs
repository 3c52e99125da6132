/*
 * Unit tests that call Shoe and Game directly. A theory table pins US-to-UK shoe conversions for
 * each type, including -1 for sizes out of range and for an unknown type. Two facts check how Game
 * breaks ties and how it builds itself from console input.
 */
using System;
using System.IO;
using Xunit;

public class ClassTests
{
    [Theory]
    [InlineData("C", 2, 1)]
    [InlineData("C", 13, 12)]
    [InlineData("C", 1, 13)]
    [InlineData("C", 1.5, 13.5)]
    [InlineData("C", 13.5, -1)]
    [InlineData("W", 5.5, 3)]
    [InlineData("W", 11, 8.5)]
    [InlineData("W", 5, -1)]
    [InlineData("M", 5, 4)]
    [InlineData("M", 16, 15)]
    [InlineData("ERROR", 8, -1)]
    public void UStoUKConverterBranches(string type, double us, double uk)
    {
        Assert.Equal(uk, Shoe.UStoUKConverter(type, us));
    }

    [Fact]
    public void TiedScoresKeepTheFirstPlayer()
    {
        // Paul and Sylvie tie at 9, and Claude and Bob tie at 3, so the expected names show that
        // the earlier player wins each tie.
        var game = new Game(4, new[] { "Claude", "Paul", "Bob", "Sylvie" }, new[] { 3, 9, 3, 9 });

        Assert.Equal("Paul", game.GreaterScore());
        Assert.Equal("Claude", game.LowerScore());
    }

    [Fact]
    public void GameReadsNamesAndScoresFromConsole()
    {
        TextReader consoleIn = Console.In;
        try
        {
            // The five lines are read in order: two names, two scores, then the added player's
            // name, whose score prints as 0.
            Console.SetIn(new StringReader("Ann\nBen\n5\n7\nCid\n"));
            var game = new Game(2);
            game.SetScore();
            game.AddAPlayer();
            game.SetTime(2020, 1, 2, 3, 4, 5);

            Assert.Equal(new[] { "Ann", "Ben", "Cid" }, game.GetNames());
            Assert.Equal(
                "--------------------------\n" + new DateTime(2020, 1, 2, 3, 4, 5) + "\n" +
                "1\tAnn\t5\n2\tBen\t7\n3\tCid\t0\n--------------------------\n",
                game.ToString());
        }
        finally
        {
            Console.SetIn(consoleIn);
        }
    }
}
