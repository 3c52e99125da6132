/*
 * Runs a console vending machine for a 0.60 item: it reads coin letters, adds each coin's value to
 * a running total, and stops once the total reaches 0.60 or the user exits, then refunds the money
 * or dispenses the newspaper with change.
 */
using System;

class Program
{
    static void Main()
    {
        // Decimal keeps sums such as 0.05 + 0.05 + 0.5 exactly equal to 0.60, so the loop test and
        // change calculation see no binary rounding drift.
        decimal total = 0;
        string choice = "";
        // A final quarter can overshoot, e.g. 0.50 + 0.25 = 0.75, which ends the loop and leaves
        // change to pay.
        while (total < .60M && choice != "e")
        {
            Console.WriteLine("Please insert a coin, using \"n\" for Nickel, \"d\" for Dime, and \"q\" for Quarter, or exit using \"e\".");
            choice = Console.ReadLine();
            switch (choice)
            {
                case "d":
                case "D":
                    total += .1M;
                    break;
                case "n":
                case "N":
                    total += .05M;
                    break;
                case "q":
                case "Q":
                    total += .25M;
                    break;
                case "e":
                case "E":
                case null:
                    // Folds "E" and end of input into "e" because the loop condition and the refund
                    // check below compare only against lowercase "e".
                    choice = "e";
                    break;
                default:
                    Console.WriteLine("Sorry, that's an invalid answer.");
                    break;
            }
            Console.Write(String.Format("Your total so far is {0:C}.\n", total));
        }
        if (choice == "e")
        {
            Console.WriteLine(String.Format("Here are your {0:C} back.", total));
        }
        else
        {
            Console.WriteLine("Here is your newspaper.");
            // Exact payment gets no change line; the 0.75 example pays 0.75 - 0.60 = 0.15.
            if (total > .60M)
            {
                Console.WriteLine(String.Format("Here is your change: {0:C}.", total - .60M));
            }
        }
    }
}
