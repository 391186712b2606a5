/*
 * Reads numbers from the console, squares them and prints each result, in single-input,
 * three-input and until-blank variants. Main creates a Startup instance, runs only its
 * SquareDouble and then waits for one more line. The double-based methods here share Square, so a
 * parse failure there throws out of whichever caller is running.
 */
using System;

namespace Startup
{
    class Program
    {
        static void Main(string[] args)
        {
            Startup startup = new Startup();
            startup.SquareDouble();
            Console.ReadLine();
        }

        public void SquareInt()
        {
            Console.Write("Input Data = ");
            string inputText = Console.ReadLine();
            // int.Parse throws on text that isn't a whole number, on values outside int range, and
            // on null once input has ended.
            int inputNumber = int.Parse(inputText);
            // Squared as long, so inputs above 46340 in magnitude don't wrap to a wrong value.
            long outputNumber = (long)inputNumber * inputNumber;
            string outputText = outputNumber.ToString();
            Console.WriteLine("Output Data = " + outputText);
        }

        public void SquareDouble()
        {
            Console.Write("Input Data = ");
            string inputText = Console.ReadLine();
            // Parsing follows the current culture's decimal separator; a square beyond double's
            // range, such as 1e200 squared, becomes positive infinity instead of throwing.
            double inputNumber = double.Parse(inputText);
            double outputNumber = inputNumber * inputNumber;
            string outputText = outputNumber.ToString();
            Console.WriteLine("Output Data = " + outputText);
        }

        public void SquareDouble2()
        {
            Console.Write("Input Data = ");
            string inputText = Console.ReadLine();
            string outputText = Square(inputText);
            Console.WriteLine("Output Data = " + outputText);
        }

        // Private method
        string Square(string inputText)
        {
            double inputNumber = double.Parse(inputText);
            double outputNumber = inputNumber * inputNumber;
            string outputText = outputNumber.ToString();
            return outputText;
        }

        public void Square3Count()
        {
            Console.WriteLine("---- Start");
            int count = 0;
            // Passes with count 0, 1 and 2, so exactly three inputs are read unless one fails to
            // parse.
            while (count < 3)
            {
                Console.Write("Input Data = ");
                string inputText = Console.ReadLine();
                string outputText = Square(inputText);
                Console.WriteLine("Output Data = " + outputText);
                count++;
            }
            Console.WriteLine("---- End");
        }

        public void SquareRepeat()
        {
            Console.WriteLine("---- Start");
            Console.Write("Input Data = ");
            string inputText;
            // Reads and tests in one step: an empty line or end of input, where ReadLine gives
            // null, ends the loop before Square is called.
            while (!string.IsNullOrEmpty(inputText = Console.ReadLine()))
            {
                string outputText = Square(inputText);
                Console.WriteLine("Output Data = " + outputText);
                Console.Write("Input Data = ");
            }
            Console.WriteLine("---- End");
        }
    }
}
