/*
 * Asks for a favorite number on the console and prints it doubled.
 */
using System;

class Program
{
    static void Main(string[] args)
    {
        String name = "jmorrow";
        Console.WriteLine(String.Format("{0} would like to know your",name)+"favorite number.Please enter it:");

        // Non-numeric input makes Int32.Parse throw a FormatException.
        int num = Int32.Parse(Console.ReadLine());
        Console.WriteLine("Your favorite number times two is"+(num*2));
    }
}
