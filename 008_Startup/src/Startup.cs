/*
 * Prompts for console input, squares it and prints the result, either once, three times or until a
 * blank line. Main calls SquareDouble from this class. The double-based routines pass the raw line
 * to Square, which parses, multiplies and formats it, so every caller prints text in the current
 * culture's format.
 */
using System;

namespace Startup
{
    class Startup
    {
        public void SquareInt()
        {
            Console.Write("Input Data = ");
            string inputText = Console.ReadLine();
            // Throws for non-integer text, values outside int range, or null at end of input.
            int inputNumber = int.Parse(inputText);
            // Squared as long, so squares beyond int range, e.g. of 50000, don't wrap.
            long outputNumber = (long)inputNumber * inputNumber;
            string outputText = outputNumber.ToString();
            Console.WriteLine("Output Data = " + outputText);
        }

        public void SquareDouble()
        {
            Console.Write("Input Data = ");
            string inputText = Console.ReadLine();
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
            // For example "2.5" gives 6.25; an unparsable line throws here, ending the calling
            // loop.
            double inputNumber = double.Parse(inputText);
            double outputNumber = inputNumber * inputNumber;
            string outputText = outputNumber.ToString();
            return outputText;
        }

        public void Square3Count()
        {
            Console.WriteLine("---- Start");
            int count = 0;
            // The counter starts at 0 and stops after the third pass, printing the end marker only
            // if no input failed.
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
            // Auto loop
            Console.Write("Input Data = ");
            string inputText;
            // The assignment inside the condition keeps the latest line; a blank line or closed
            // input stops the loop without squaring it, and the prompt is reprinted at the end of
            // each pass.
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
