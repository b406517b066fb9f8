/*
 * Loads the program's assembly, runs its entry point with empty input and captured console output,
 * then checks the printed heading and that the result line follows the iteration count.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace EulerNumberTaylorExpansion.Tests {
    public class ProgramTests {
        [Fact]
        public void RunPrintsHeadingAndExp() {
            var Output = new StringWriter();
            // Empty input makes any console read reach end of input at once instead of waiting.
            Console.SetIn(new StringReader(""));
            Console.SetOut(Output);

            Assembly.Load("EulerNumberTaylorExpansion").EntryPoint.Invoke(null, new object[] { new string[0] });

            string Text = Output.ToString();
            Assert.Contains("Calculate exp(3.7) using Taylor's Expansion", Text);
            Assert.Contains("Answer calculated in 29 iterations." + Environment.NewLine + "exp(3.7) = 40.447", Text);
        }
    }
}
