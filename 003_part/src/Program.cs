/*
 * Simulates 500 coin flips and prints the heads and tails counts.
 */
using System;

class Program
{
    static void Main()
    {
        Random ran = new Random();
        int Heads = 0;

        for (int i = 0; i < 500; i++)
        {
            // Next(2) returns 0 or 1, and 0 counts as heads.
            int ranNumber = ran.Next(2);
            if (ranNumber == 0)
            {
                Heads++;
            }
        }
        // Tails are derived as 500 minus heads, so the loop count must match.
        Console.WriteLine(String.Format("Heads = {0}, Tail = {1}", Heads, 500 - Heads));
    }
}
