/// <summary>
/// Creates six students in order; Melinda, Marc and Christopher take section A's three places, so
/// Emily, Harley and Mike get 'W'.
/// </summary>
class Program
{
    static void Main()
    {
        Student melinda = new Student("Melinda");
        Student marc = new Student("Marc");
        Student christopher = new Student("Christopher");
        Student emily = new Student("Emily");
        Student harley = new Student("Harley");
        Student mike = new Student("Mike", 'A');
    }
}
