/*
 * Console routines that read a number typed by the user and print its square after an "Input Data
 * = " prompt. The later variants pass the raw text to the private Square helper for parsing and
 * formatting, and differ only in how many lines they read: one, exactly three, or until an empty
 * line.
 */
using System;

namespace Example_Startup
{
    class Startup
    {
        // 程序说明： 输入整数  输出平方
        public void SquareInt()
        {
            Console.Write("Input Data = ");
            string inputText = Console.ReadLine();
            // int.Parse throws on text that is not a whole number or lies outside the int range.
            int inputData = int.Parse(inputText);
            // Squared as long, so inputs above 46340 in magnitude don't wrap around.
            long outputData = (long)inputData * inputData;
            string outputText = outputData.ToString();
            Console.WriteLine("Output Data = " + outputText);
        }
        // 程序说明： 输入小数  输出平方
        public void SquareDouble()
        {
            Console.Write("Input Data = ");
            string inputText = Console.ReadLine();
            // double.Parse follows the current culture, so the decimal separator it accepts
            // depends on the system locale; "1.5" squares to 2.25.
            double inputData = double.Parse(inputText);
            // Inputs above about 1.3e154 in magnitude square to positive infinity instead of
            // throwing.
            double outputData = inputData * inputData;
            string outputText = outputData.ToString();
            Console.WriteLine("Output Data = " + outputText);
        }
        public void SquareDouble2()
        {
            Console.Write("Input Data = ");
            string inputText = Console.ReadLine();
            string outputText = Square(inputText);
            Console.WriteLine("Output Data = " + outputText);
        }
        /// <summary>
        /// Parse errors are not caught here, so they surface in whichever caller passed the text.
        /// </summary>
        private string Square(string inputText)
        {
            double inputData = double.Parse(inputText);
            double outputData = inputData * inputData;
            string outputText = outputData.ToString();
            return outputText;
        }
        public void Square3Count()
        {
            Console.WriteLine("---- Start");
            int n = 0;
            // n counts completed reads, so the body runs for n = 0, 1, 2 and stops at 3.
            while (n < 3)
            {
                Console.Write("Input Data = ");
                string inputText = Console.ReadLine();
                string outputText = Square(inputText);
                Console.WriteLine("Output Data = " + outputText);
                n++;
            }
            Console.WriteLine("---- End");
        }
        public void SquareRepeat()
        {
            Console.WriteLine("---- Start");
            Console.Write("Input Data = ");
            string inputText;
            // An empty line, or the end of input (null), ends the loop before it reaches parsing.
            while(!string.IsNullOrEmpty(inputText = Console.ReadLine()))
            {
                string outputText = Square(inputText);
                Console.WriteLine("Output Data = " + outputText);
                // The prompt is printed again here because the loop condition reads the next line.
                Console.Write("Input Data = ");
            }
            Console.WriteLine("---- End");
        }
    }
}
