/*
 * Rolls a die 1000 times, echoing each roll, then clears the console, prints how often each face
 * from 1 to 6 appeared and waits for a key.
 */
using System;

namespace opgave_35
{
    class Program
    {
        static void Main(string[] args)
        {
            Random eyeCountRandomizer = new Random();
            int throwCounter = 0;
            int[] eyeCounters = new int[6];

            do
            {
                // The upper bound of Next is exclusive, so rolls range from 1 to 6.
                int rolledEyeCount = eyeCountRandomizer.Next(1, 7);
                throwCounter++;
                Console.WriteLine("Terning viste: {0}", rolledEyeCount);
                // Face n is counted at index n-1; for example, a roll of 6 increments
                // eyeCounters[5].
                eyeCounters[rolledEyeCount - 1]++;
            }
            while (throwCounter < 1000);

            Console.Clear();
            Console.WriteLine("***********************");
            Console.WriteLine("Så mange 1-6'ere har du");
            Console.WriteLine("");

            for(int i = 0; i < eyeCounters.Length; i++)
            {
                Console.WriteLine("{0} -> {1} Øjne", (i + 1), eyeCounters[i]);
            }

            Console.ReadKey();
        }
    }
}
