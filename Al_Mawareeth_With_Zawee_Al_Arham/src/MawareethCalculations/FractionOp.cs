/*
 * Each text helper parses its string arguments into FractionNumber values, applies that type's
 * operator or method, and returns the result as text, so no state is kept between calls.
 * CalculateLCM works on plain longs instead, stepping through multiples of the larger number until
 * the smaller one divides it.
 */
namespace MawareethCalculations

{
    public class FractionOp
    {
        /// <summary>
        /// Both operands are parsed separately, and the returned text comes from FractionNumber's
        /// own ToString.
        /// </summary>
        public static string Add(string f1,string f2) {
            FractionNumber frac1 = new FractionNumber(f1);
            FractionNumber frac2 = new FractionNumber(f2);
            FractionNumber result = frac1 + frac2;
            return result.ToString();
        }
        public static string Subtract(string f1, string f2)
        {
            FractionNumber frac1 = new FractionNumber(f1);
            FractionNumber frac2 = new FractionNumber(f2);
            FractionNumber result = frac1 - frac2;
            return result.ToString();
        }
        public static string Multiply(string f1, string f2)
        {
            FractionNumber frac1 = new FractionNumber(f1);
            FractionNumber frac2 = new FractionNumber(f2);
            FractionNumber result = frac1 * frac2;
            return result.ToString();
        }
        public static string Divide(string f1, string f2)
        {
            FractionNumber frac1 = new FractionNumber(f1);
            FractionNumber frac2 = new FractionNumber(f2);
            FractionNumber result = frac1 / frac2;
            return result.ToString();
        }
        /// <summary>
        /// The return value of Simplify is not used, so the reduced form reaches the output only
        /// through frac itself.
        /// </summary>
        public static string Simplify(string fr)
        {
            FractionNumber frac = new FractionNumber(fr);
            frac.Simplify();
            return frac.ToString();
        }

        /// <summary>
        /// Returns 0 unless both inputs are positive.
        /// </summary>
        public static long CalculateLCM(long a, long b)
        {
            var lcm = 0L;
            if (a > 0 && b > 0)
            {

                lcm = 0;
                long q = 1;
                long w = 0;
                // Multiples of the larger value are tried in turn until one is divisible by the
                // smaller. For a=4, b=6 the b branch tries 6 (6%4=2) and then 12, returning 12.
                // The loop ends by q equal to the smaller value at the latest, because a*b is
                // divisible by both.
                if (a > b)
                {
                    while (w == 0)
                    {
                        lcm = a * q;
                        if (lcm % b == 0)
                        {
                            w = 1;
                        }
                        else
                        {
                            q += 1;
                        }
                    }
                }
                else
                {
                    // When a equals b neither loop runs, and the LCM is a itself.
                    if (b > a)
                    {
                        while (w == 0)
                        {
                            lcm = b * q;
                            if (lcm % a == 0)
                            {
                                w = 1;
                            }
                            else
                            {
                                q += 1;
                            }
                        }
                    }
                    else lcm = a;
                }
                return lcm;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The double is formatted with the current culture, so the decimal separator follows the
        /// machine's settings.
        /// </summary>
        public static string GetFloatEvaluation(string fr)
        {
            FractionNumber frac = new FractionNumber(fr);
            frac.Simplify();
            double res = frac.ToFloat();
            return res.ToString();
        }

        /// <summary>
        /// The dec argument is never read, so every input gives the same result.
        /// </summary>
        public static string ConvertDecimalPointToFraction(string dec)
        {
            return Resources2.StringTable.Lookup(54);
        }
        
    }
}
