/*
 * Prints a heading, then approximates e^3.7 by adding the Taylor series terms x^n/n! one at a time
 * until the double-precision sum stops changing, and prints the result to three decimals.
 */
using System;

namespace EulerNumberTaylorExpansion {
    class Program {
        static void Main(string[] args) {
            // Output heading
            Console.WriteLine("\nCSC 340 Scientific Computing\n" +
                "Calculate exp(3.7) using Taylor's Expansion\nJordan T. Sample\n" + DateTime.Now.ToLongDateString() + "\n" + DateTime.Now.ToLongTimeString() + "\n\n");

            // Main program code - call indepedent methods to execute the code

            Console.WriteLine("exp(3.7) = " + CalculateExp(3.7).ToString("##.###"));
            Console.Read();
        }

        private static double CalculateExp(double x) {
            double RunningAnswer = 0.0, PreviousAnswer = 0.0, n = 0.0;

            while (true) {
                // Each term recomputes the power and factorial from scratch; for n=0 the term is
                // 1/1, since Pow(x,0) is 1 and Factorial(0) returns 1.
                RunningAnswer += (Math.Pow(x, n) / Factorial(n));

                // Stop when adding another term no longer changes the sum.
                if (RunningAnswer == PreviousAnswer) {
                    break;
                }

                PreviousAnswer = RunningAnswer;
                n += 1.0;
            }
            // n is the index of the last term added, the one that left the sum unchanged.
            Console.WriteLine("Answer calculated in " + n.ToString() + " iterations.");
            return RunningAnswer;
        }

        private static double Factorial(double x) {
            double RunningAnswer = 1.0, n = 1.0;
            // For x below 1, including 0, the loop never runs and the result stays 1.
            while (n <= x) {
                RunningAnswer *= n;
                n += 1.0;
            }
            return RunningAnswer;
        }
    }
}
