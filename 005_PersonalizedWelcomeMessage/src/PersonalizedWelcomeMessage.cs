/*
 * Asks for a first name on the console, reads one line, then prints a welcome using it.
 */
using System;

namespace PersonalizedWelcomeMessage
{
    class PersonalizedWelcomeMessage
    {
        static void Main()
        {
            Console.WriteLine("Please, enter your first name, followed by \"Enter\":");
            // If input has ended, ReadLine returns null and the greeting prints "Welcome, !".
            string firstName = Console.ReadLine();
            Console.WriteLine($"Welcome, {firstName}!");
        }     
    }
}
