// Stands in for the Small Basic library: its text window, played by the console.
using System;

namespace Microsoft.SmallBasic.Library
{
    public static class TextWindow
    {
        public static Primitive Title
        {
            set
            {
                Console.Title = value.text;
            }
        }

        public static void WriteLine(Primitive data)
        {
            Console.WriteLine(data.text);
        }

        /// <summary>
        /// One typed line. The end of input stands for the window being closed: the program ends.
        /// </summary>
        public static Primitive Read()
        {
            string line = Console.ReadLine();
            if (line == null)
            {
                Environment.Exit(0);
            }
            return line;
        }

        /// <summary>
        /// A typed line that reads as a number, returned as a number; other lines are passed over.
        /// </summary>
        public static Primitive ReadNumber()
        {
            while (true)
            {
                if (Read().TryGetNumber(out decimal number))
                {
                    return Primitive.FromNumber(number);
                }
            }
        }
    }
}
