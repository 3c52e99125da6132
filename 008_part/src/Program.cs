/*
 * Builds five shoes with both constructors and the setter, then prints their descriptions.
 */
using System;

class Program
{
    static void Main()
    {
        Shoe s1 = new Shoe("W", 5.5, "Black");
        Shoe s2 = new Shoe("C", 12, "Black");
        // Out-of-range size -3 is stored as -1.
        Shoe s3 = new Shoe(-3);
        s3.SetType("C");
        Shoe s4 = new Shoe(5);
        Shoe s5 = new Shoe("W", 5, "Blue");
        
        Console.Write(s1 +
            "\n" + s2 +
            "\n" + s3 +
            "\n" + s4 +
            "\n" + s5 + "\n");
    }
}
