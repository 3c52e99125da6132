using System;
class Program
{
  private static void Main()
  {
    int age;
    bool success;
    do
    {
      Console.Write("Please, enter your age.\n");
      string input = Console.ReadLine();
      // End of input leaves without a price; a non-number or a negative age asks again.
      if (input == null)
      {
        return;
      }
      success = int.TryParse(input, out age) && age >= 0;
    }
    while (!success);
    if (age < 13 || age > 64)
    {
      Console.WriteLine($"It is free for you");
    }
    else if (age < 17)
    {
      // Reaching here means age is 13 to 16, since the first test took all under-13s.
      Console.WriteLine($"It is {5:C}.");
    }
    else
    {
      // The "C" format uses the current culture's currency symbol.
      Console.WriteLine($"It is {12:C}.");
    }
  }
}
