/*
 * Holds the program's version string, which FormVersion compares with the latest.
 */
namespace DataClass
{
    public class MyModule
    {
        public static string softversion;
    }
}
