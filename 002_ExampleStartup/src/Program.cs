/*
 * Runs the decimal squaring prompt once, then waits for Enter before exiting.
 */
using System;

namespace Example_Startup
{
    class Program
    {
        static void Main(string[] args)
        {
            Startup startup = new Startup();
            startup.SquareDouble();
            Console.ReadLine();
        }
    }
}
