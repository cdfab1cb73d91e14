/*
 * Runs Module1.Main end to end with 25 as redirected console input and compares all captured
 * output with a prompt followed by primes.
 */
using System;
using System.IO;
using Xunit;

namespace Sieve_of_Eratosthenes.Tests
{
    public class Module1Tests
    {
        [Fact]
        public void Main_PrintsTrueAndEachPrimeUpToTheMaximum()
        {
            // 25 is a square: the factor 5 equals the square root and clears position 25, the maximum.
            var output = new StringWriter();
            // Both streams must be redirected before Main runs, or it uses the real console.
            Console.SetIn(new StringReader("25" + Environment.NewLine));
            Console.SetOut(output);

            Module1.Main();

            var expected = "Enter Max Number To Be Primed Up To" + Environment.NewLine;
            // Each prime is expected after its own "True" line.
            foreach (int prime in new[] { 2, 3, 5, 7, 11, 13, 17, 19, 23 })
                expected += "True" + Environment.NewLine + prime + Environment.NewLine;
            Assert.Equal(expected, output.ToString());
        }
    }
}
