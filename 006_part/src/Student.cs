/*
 * Each new student gets section 'A' while the shared static count of free places is above zero,
 * using one place, or 'W' otherwise; the second constructor takes a requested section and prints a
 * notice.
 */
using System;

class Student
{
    // Attributes
    private string name;
    private char section;
    /// <summary>
    /// Shared by all instances and only ever decremented, so places are never given back and the
    /// fourth student created gets 'W'.
    /// </summary>
    private static int sectionA = 3;     // You assume that their is a maximum of three students for section A

    // Constructors
    public Student(string nameP)
    {
        name = nameP;
        if (sectionA > 0)    // record section A
        {
            section = 'A';
            sectionA--;
        }
        else
            section = 'W';
    }

    public Student(string nameP, char sectionP)
    {
        name = nameP;
        // Any other requested section still gets 'A' when a place is left.
        if (sectionP == 'A' || sectionP == 'a')
        {
            if (sectionA <= 0)
            {
                Console.WriteLine("Sorry {0}, the only section is full, you are on the waiting list", name);
                section = 'W'; // W = waiting list
            }
            else
            {
                section = 'A';
                sectionA--;
            }
        }
        else
        {
            Console.WriteLine("The only section for this class is A, so you will be assigned to this section.");
            if (sectionA > 0)
            {
                section = 'A';
                sectionA--;
            }
            else
                section = 'W';
        }

    }
}
