/*
 * Builds three four-player games from one name list and fixed score sets, prints each one, and
 * then counts how many games each player topped.
 */
using System;

class Program
{
    static void Main()
    {
        Game[] games = new Game[4];

        string[] namesInitials = { "Claude", "Paul", "Bob", "Sylvie" };
        int[] scores1 = { 10, 3, 8, 7 };
        int[] scores2 = { 9, 5, 0, 2 };
        int[] scores3 = { 3, 9, 3, 8 };

        games[0] = new Game(4, namesInitials, scores1);
        games[1] = new Game(4, namesInitials, scores2);
        games[2] = new Game(4, namesInitials, scores3);

        for (int i = 0; i < 3; i++)
            Console.WriteLine(games[i]);

        int[] winners = new int[5];
        for (int i = 0; i < 3; i++)
        {
            // Traced through the data, scores1 gives Claude (10), scores2 gives Claude (9) and
            // scores3 gives Paul (9), so the tally is Claude 2, Paul 1, Bob 0 and Sylvie 0.
            switch (games[i].GreaterScore())
            {
                case "Claude": winners[0]++; break;
                case "Paul": winners[1]++; break;
                case "Bob": winners[2]++; break;
                case "Sylvie": winners[3]++; break;
            }
        }

        // Tally index i matches name i because the switch cases follow the order of namesInitials.
        for (int i = 0; i < games[0].GetPlayers(); i++)
            Console.Write(games[0].GetNames()[i] + " : " + winners[i] + "\n");
    }
}
