/*
 * Keeps one game's player names and integer scores in two parallel arrays, plus a timestamp, and
 * fills them either from console input or from arrays the caller passes in. Both constructors size
 * the arrays to the player count, set the time to now, then fill the names (and, in the array
 * form, the scores). Adding players grows both arrays together. Text output and the highest and
 * lowest score lookups all read the same index in both arrays.
 */
using System;

class Game
{
    /// <summary>
    /// The player count equals names.Length and scores.Length, and AddAPlayer raises all three
    /// together.
    /// </summary>
    private int players;
    private int[] scores;
    private string[] names;
    private DateTime time;

    public void SetPlayersName()
    {
        for (int i = 0; i < names.Length; i++)
        {
            Console.WriteLine("Please, enter the name of player " + (i + 1));
            names[i] = Console.ReadLine();
        }
    }

    public void SetScore()
    {
        for (int i = 0; i < scores.Length; i++)
        {
            Console.WriteLine("Please, enter the score of " + names[i] + " (player " + (i + 1) + ")");
            // int.Parse throws FormatException on non-numeric text, and the scores already read
            // stay stored.
            scores[i] = int.Parse(Console.ReadLine());
        }
    }

    public void SetScore(int[] scoresP)
    {
        // The loop runs over scoresP, so a source longer than scores throws
        // IndexOutOfRangeException, and a shorter one leaves the later scores unchanged.
        for (int i = 0; i < scoresP.Length; i++)
        {
            scores[i] = scoresP[i];
        }
    }

    public void SetTime(int year, int month, int day, int hour, int min, int sec)
    {
        time = new DateTime(year, month, day, hour, min, sec);
    }

    public Game(int playersP)
    {
        players = playersP;
        scores = new int[players];
        names = new string[players];
        time = DateTime.Now;
        SetPlayersName();
    }

    public void AddAPlayer()
    {
        players++;
        // Array.Resize keeps the existing entries, so the new player's score starts at 0.
        Array.Resize(ref scores, players);
        Array.Resize(ref names, players);
        Console.WriteLine("Please, enter the name of the new player.");
        names[players - 1] = Console.ReadLine();
    }

    public override string ToString()
    {
        // The time is turned into text in the current culture's default format.
        string toDisplay = "--------------------------\n" + time + "\n";
        for (int i = 0; i < players; i++)
        {
            toDisplay += (i + 1) + "\t";
            toDisplay += names[i] + "\t";
            toDisplay += scores[i] + "\n";
        }
        toDisplay += "--------------------------\n";

        return toDisplay;
    }

    public void SetPlayersName(string[] namesP)
    {
        for (int i = 0; i < names.Length; i++)
        {
            names[i] = namesP[i];
        }
    }

    public Game(int playersP, string[] namesP, int[] scoresP)
    {
        players = playersP;
        scores = new int[players];
        names = new string[players];
        time = DateTime.Now;
        SetPlayersName(namesP);
        SetScore(scoresP);
    }

    public string GreaterScore()
    {
        // Seeding from scores[0] needs at least one player, and the strict < keeps the first index
        // on a tie; for example, {3, 9, 9} returns the name at index 1.
        int maxValue = scores[0];
        int maxValueIndex= 0;
        for (int i = 1; i < scores.Length; ++i)
        {
            if (maxValue < scores[i])
            {
                maxValue = scores[i];
                maxValueIndex = i;
            }
        }

        return names[maxValueIndex];
    }

    public string LowerScore()
    {
        int minValue = scores[0];
        int minValueIndex = 0;
        for (int i = 1; i < scores.Length; ++i)
        {
            if (minValue > scores[i])
            {
                minValue = scores[i];
                minValueIndex = i;
            }
        }

        return names[minValueIndex];
    }

    public void AddPlayers(int additionalPlayers)
    {
        // A zero or negative count adds nobody.
        for (int i = 1; i <= additionalPlayers; i++)
            AddAPlayer();
    }

    public int GetPlayers()
    {
        return players;
    }

    public string[] GetNames()
    {
        // This returns the internal array itself, so a caller's writes change this game's names.
        return names;
    }
}
