using Microsoft.VisualBasic.CompilerServices;
using System;

namespace Sieve_of_Eratosthenes
{
    sealed class Module1
    {
        [STAThread]
        public static void Main()
        {
            Console.WriteLine("Enter Max Number To Be Primed Up To");
            // input star
            // int 
            int maxval = Conversions.ToInteger(Console.ReadLine());
            // int end
            // input finish
            // bool start
            var primes = new bool[maxval + 1];
            int counter = 1;
            // for loop start
            int index;
            for (index = 2; index < primes.Length; index++)
                primes[index] = true;
            // for loop finish
            // bool end
            double sqrt = Math.Sqrt(maxval);
            // for next and weird math stuff start
            double iterator, pow, times, incrementor;
            // Trial factors only need to reach the square root: any composite up to maxval has a
            // factor no larger than it. For maxval 30, sqrt is about 5.48, so factors 2 to 5 are
            // tried.
            for (iterator = 2d; iterator <= sqrt; iterator++) // 2^2 is 4 which is greater than 2
            {
                // A factor already cleared, such as 4, is skipped because its multiples were
                // cleared by its prime factor.
                if (primes[checked((int)Math.Round(iterator))])
                {
                    // Marking starts at the square because smaller multiples were cleared by
                    // smaller primes. For 5 with maxval 30, positions 25 and 30 are cleared.
                    pow = Math.Pow(iterator, 2d);
                    times = maxval;
                    // Counter is always 1 here, so the step equals the factor. The increments
                    // inside the loop do not change it.
                    incrementor = counter * iterator;
                    // for loop start
                    double position = pow;
                    // The step is always positive here, so only the position <= times branch is
                    // used.
                    while (incrementor >= 0d ? position <= times : position >= times)
                    {
                        primes[checked((int)Math.Round(position))] = false;
                        counter = checked(counter + 1);
                        position += incrementor;
                    }
                    // for loop finish
                    counter = 1;
                }
            }
            // for next and weird math stuff end
            // for loop start
            for (int i = 0; i < primes.Length; i++)
            {
                // if then statement start
                if (primes[i])
                {
                    // Each kept entry prints two lines: True, then its index.
                    Console.WriteLine(primes[i]);
                    Console.WriteLine(i);
                }
                // if then statement end
            }
            // for loop end
            Console.ReadLine();
        }
    }
}
