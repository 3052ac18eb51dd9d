using System;

namespace MawareethCalculations
{
    public partial class FractionNumber
    {

        /// <summary>
        /// Magnitude of the numerator. The sign lives in sign, and the constructor and the
        /// operators below flip a negative cross product before building a result, so n is held as
        /// a non-negative count.
        /// </summary>
        long n;
        /// <summary>
        /// Denominator. It is 1 for integers and grows as the product of the operand denominators
        /// in each operation, until Simplify divides it back down by the common divisor.
        /// </summary>
        long d;
        /// <summary>
        /// Sign of the whole value. Every operator decides the result sign from the two operand
        /// signs and the sign of the cross product, never from n itself.
        /// </summary>
        Sign sign;
        public long Numerator { get { return n; } }
        public long Denominator { get { return d; } }
        public Sign Sign { get { return sign; } }
        /// <summary>
        /// Builds the integer fraction i/1 by splitting i into magnitude and sign. For example, -5
        /// becomes n = 5, d = 1 with sign Negative, and 0 becomes 0/1 with sign Positive.
        /// </summary>
        public FractionNumber(long i)
        {
            if (i < 0)
            {
                sign = Sign.Negative;
                n = i * (-1);
                d = 1;
            }
            else
            {
                sign = Sign.Positive;
                n = i;
                d = 1;
            }
        }
        /// <summary>
        /// Stores the three parts as given: n is the magnitude, d the denominator and s the sign.
        /// Callers reduce the result themselves with Simplify.
        /// </summary>
        public FractionNumber(long n, long d, Sign s)
        {
            this.n = n;
            this.d = d;
            this.sign = s;
        }
        /// <summary>
        /// Reads back what ToString writes: "n", "n/d" or "0", each with the negative prefix or a
        /// plain '-' in front. A whole number written with the current culture's decimal or group
        /// separators, such as an estate of "1,500.25", is read exactly as 150025/100 and reduced.
        /// Any other text throws FormatException.
        /// </summary>
        public FractionNumber(string text)
        {
            string s = text.Trim();
            sign = Sign.Positive;
            if (s.StartsWith("ÓÇÈ"))
            {
                sign = Sign.Negative;
                s = s.Substring(3);
            }
            else if (s.StartsWith("-"))
            {
                sign = Sign.Negative;
                s = s.Substring(1);
            }
            int slash = s.IndexOf('/');
            if (slash >= 0)
            {
                n = long.Parse(s.Substring(0, slash), System.Globalization.NumberStyles.None);
                d = long.Parse(s.Substring(slash + 1), System.Globalization.NumberStyles.None);
                if (d == 0)
                    throw new FormatException("A fraction's denominator cannot be 0.");
            }
            else
            {
                decimal value = decimal.Parse(s, System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture);
                d = 1;
                while (value != decimal.Truncate(value))
                {
                    value *= 10;
                    d *= 10;
                }
                n = (long)value;
                Simplify();
            }
        }
        /// <summary>
        /// Adds by cross-multiplying the magnitudes over the product of the denominators, then
        /// choosing the result sign from the four combinations of operand signs. Each branch
        /// reduces the result with Simplify before returning it.
        /// </summary>
        public static FractionNumber operator +(FractionNumber f1, FractionNumber f2)
        {
            FractionNumber r;
            // A zero operand makes the sum equal to the other operand, so no cross products are
            // formed and the other operand is reduced and returned.
            if (f1.n == 0)
            {
                r = f2;
                r.Simplify();
                return r;
            }
            if (f2.n == 0)
            {
                r = f1;
                r.Simplify();
                return r;
            }
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                // Both positive: for 1/2 + 1/3, num = 1*3 + 1*2 = 5 and den = 2*3 = 6, giving 5/6.
                long num = f1.n * f2.d + f2.n * f1.d;
                long den = f1.d * f2.d;
                r = new FractionNumber(num, den, Sign.Positive);
                r.Simplify();
                return r;
            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                // Positive plus negative is a difference of magnitudes and may fall below zero.
                // For 1/2 + (-1/3), num = 1*3 - 1*2 = 1 and den = 6, giving 1/6.
                long num = f1.n * f2.d - f2.n * f1.d;
                long den = f1.d * f2.d;

                // A negative difference means the negative operand had the larger magnitude. The
                // magnitude is flipped back to non-negative and the sign is set to Negative
                // instead.
                if (num < 0)
                {
                    r = new FractionNumber(num * -1, den, Sign.Negative);
                }
                else
                {
                    r = new FractionNumber(num, den, Sign.Positive);
                }
                r.Simplify();
                return r;
            }
            else if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
            {
                // Negative plus positive negates the first magnitude before adding. For -1/2 +
                // 1/3, num = -3 + 2 = -1, which the test below turns into magnitude 1 with sign
                // Negative, giving -1/6.
                long num = (f1.n * f2.d * -1 + f2.n * f1.d);
                long den = f1.d * f2.d;
                if (num < 0)
                {
                    r = new FractionNumber(num * -1, den, Sign.Negative);
                }
                else
                {
                    r = new FractionNumber(num, den, Sign.Positive);
                }

                r.Simplify();
                return r;
            }
            else
            {
                // Both negative: the magnitudes add as in the positive case and the result keeps
                // sign Negative, so -1/2 + -1/3 gives -5/6.
                long num = f1.n * f2.d + f2.n * f1.d;
                long den = f1.d * f2.d;
                r = new FractionNumber(num, den, Sign.Negative);
                r.Simplify();
                return r;
            }
        }
        /// <summary>
        /// Integer on the left. i is split into magnitude and sign and wrapped as |i|/1, then the
        /// same four sign cases as the fraction-with-fraction overload apply.
        /// </summary>
        public static FractionNumber operator +(long i, FractionNumber f2)
        {
            Sign s;
            long num;
            long den;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);


            // A zero integer returns the fraction operand, reduced. A zero fraction returns the
            // integer as its own i/1 value.
            if (f1.n == 0)
            {
                FractionNumber r = f2;
                r.Simplify();
                return r;
            }

            if (f2.n == 0)
            {
                FractionNumber r = f1;
                r.Simplify();
                return r;
            }
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                // For 2 + 1/3, the cross product is 2*3 + 1*1 = 7 over 1*3 = 3, giving 7/3.
                num = f1.n * f2.d + f2.n * f1.d;
                den = f1.d * f2.d;
                FractionNumber r = new FractionNumber(num, den, Sign.Positive);
                r.Simplify();
                return r;
            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                // For 1 + (-3/2), num = 1*2 - 3*1 = -1 over 2. The negative branch stores it as
                // -1/2.
                num = f1.n * f2.d - f2.n * f1.d;
                den = f1.d * f2.d;

                if (num < 0)
                {
                    FractionNumber r = new FractionNumber(num * -1, den, Sign.Negative);
                    r.Simplify();
                    return r;
                }
                else
                {
                    FractionNumber r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }
            else if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
            {
                // For -1 + 1/3, num = -1*3 + 1*1 = -2 over 3. The result is magnitude 2 with sign
                // Negative, giving -2/3.
                num = (f1.n * f2.d * -1 + f2.n * f1.d);
                den = f1.d * f2.d;
                if (num < 0)
                {
                    FractionNumber r = new FractionNumber(num * -1, den, Sign.Negative);
                    r.Simplify();
                    return r;
                }
                else
                {
                    FractionNumber r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }
            else
            {
                // For -2 + (-1/3), the magnitudes add to 2*3 + 1*1 = 7 over 3, and the result is
                // -7/3.
                num = f1.n * f2.d + f2.n * f1.d;
                den = f1.d * f2.d;
                FractionNumber r = new FractionNumber(num, den, Sign.Negative);
                r.Simplify();
                return r;
            }
        }
        /// <summary>
        /// Integer on the right. This mirrors the left-hand overload with the roles swapped: f1 is
        /// the fraction and the integer becomes f2 = |i|/1 with its own sign.
        /// </summary>
        public static FractionNumber operator +(FractionNumber f1, long i)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            long num;
            long den;
            if (f1.n == 0)
            {
                FractionNumber r = f2;
                r.Simplify();
                return r;
            }
            if (f2.n == 0)
            {
                FractionNumber r = f1;
                r.Simplify();
                return r;
            }
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                // For 1/2 + 3, num = 1*1 + 3*2 = 7 over 2, giving 7/2.
                num = f1.n * f2.d + f2.n * f1.d;
                den = f1.d * f2.d;
                FractionNumber r = new FractionNumber(num, den, Sign.Positive);
                r.Simplify();
                return r;
            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                // For 1/2 + (-1), num = 1*1 - 1*2 = -1 over 2, so the result is -1/2.
                num = f1.n * f2.d - f2.n * f1.d;
                den = f1.d * f2.d;

                if (num < 0)
                {
                    FractionNumber r = new FractionNumber(num * -1, den, Sign.Negative);
                    r.Simplify();
                    return r;
                }
                else
                {
                    FractionNumber r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }
            else if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
            {
                // For -1/2 + 1, num = -1*1 + 1*2 = 1, so the result is 1/2 with sign Positive.
                num = (f1.n * f2.d * -1 + f2.n * f1.d);
                den = f1.d * f2.d;
                if (num < 0)
                {
                    FractionNumber r = new FractionNumber(num * -1, den, Sign.Negative);
                    r.Simplify();
                    return r;
                }
                else
                {
                    FractionNumber r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }
            else
            {
                num = f1.n * f2.d + f2.n * f1.d;
                den = f1.d * f2.d;
                FractionNumber r = new FractionNumber(num, den, Sign.Negative);
                r.Simplify();
                return r;
            }
        }
        /// <summary>
        /// Subtracts with the same cross-multiplying scheme as addition, but the sign cases are
        /// swapped. Equal signs subtract the magnitudes, while opposite signs add them and keep the
        /// sign of f1.
        /// </summary>
        public static FractionNumber operator -(FractionNumber f1, FractionNumber f2)
        {
            FractionNumber r;
            long num;
            long den;
            // Zero minus f2 is f2 negated through the long-times-fraction operator with -1, which
            // flips its sign. So 0 - 1/3 gives -1/3.
            if (f1.n == 0)
            {
                r = -1 * f2;
                r.Simplify();
                return r;
            }
            if (f2.n == 0)
            {
                r = f1;
                r.Simplify();
                return r;
            }
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {

                // For 1/3 - 1/2, num = 1*2 - 1*3 = -1 over 6, and the negative branch gives -1/6.
                // Equal operands give a zero numerator: 1/2 - 1/2 leaves 0/4, which Simplify does
                // not alter and ToString prints as 0.
                num = f1.n * f2.d - f2.n * f1.d;
                den = f1.d * f2.d;

                if (num < 0)
                {
                    r = new FractionNumber(num * -1, den, Sign.Negative);

                    r.Simplify();
                    return r;
                }
                else
                {
                    r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                // Positive minus negative adds the magnitudes: 1/2 - (-1/3) gives (3 + 2)/6 = 5/6,
                // with sign Positive.
                num = f1.n * f2.d + f2.n * f1.d;
                den = f1.d * f2.d;
                r = new FractionNumber(num, den, Sign.Positive);
                r.Simplify();
                return r;
            }
            else if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
            {
                // Negative minus positive also adds the magnitudes but keeps sign Negative: -1/2 -
                // 1/3 gives -5/6.
                num = f1.n * f2.d + f2.n * f1.d;
                den = f1.d * f2.d;
                r = new FractionNumber(num, den, Sign.Negative);
                r.Simplify();
                return r;
            }
            else
            {
                // Both negative: -a - (-b) equals b - a, computed as -a + b over the common
                // denominator. For -1/2 - (-1/3), num = -3 + 2 = -1, giving -1/6.
                num = (f1.n * f2.d * -1 + f2.n * f1.d);
                den = f1.d * f2.d;
                if (num < 0)
                {
                    r = new FractionNumber(num * -1, den, Sign.Negative);
                    r.Simplify();
                    return r;
                }
                else
                {
                    r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }
        }
        /// <summary>
        /// Integer minus fraction. i becomes |i|/1 with its sign, then the four subtraction cases
        /// run. For 1 - 1/3, num = 1*3 - 1*1 = 2, giving 2/3.
        /// </summary>
        public static FractionNumber operator -(long i, FractionNumber f2)
        {
            FractionNumber r;
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);
            // A zero integer returns the fraction negated, so 0 - 2/5 gives -2/5. A zero fraction
            // returns the integer unchanged.
            if (f1.n == 0)
            {
                r = -1 * f2;
                r.Simplify();
                return r;
            }
            if (f2.n == 0)
            {
                r = f1;
                r.Simplify();
                return r;
            }
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d - f2.n * f1.d;
                long den = f1.d * f2.d;

                if (num < 0)
                {
                    r = new FractionNumber(num * -1, den, Sign.Negative);
                    r.Simplify();
                    return r;
                }
                else
                {
                    r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                // For 2 - (-1/2), the magnitudes add to 2*2 + 1*1 = 5 over 2, giving 5/2.
                long num = f1.n * f2.d + f2.n * f1.d;
                long den = f1.d * f2.d;
                r = new FractionNumber(num, den, Sign.Positive);
                r.Simplify();
                return r;
            }
            else if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d + f2.n * f1.d;
                long den = f1.d * f2.d;
                r = new FractionNumber(num, den, Sign.Negative);
                r.Simplify();
                return r;
            }
            else
            {
                // For -1 - (-1/4), num = -1*4 + 1*1 = -3 over 4, giving -3/4.
                long num = (f1.n * f2.d * -1 + f2.n * f1.d);
                long den = f1.d * f2.d;
                if (num < 0)
                {
                    r = new FractionNumber(num * -1, den, Sign.Negative);
                    r.Simplify();
                    return r;
                }
                else
                {
                    r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }
        }
        /// <summary>
        /// Fraction minus integer. The integer becomes the subtrahend f2 = |i|/1. For 5/2 - 1, num
        /// = 5*1 - 1*2 = 3 over 2.
        /// </summary>
        public static FractionNumber operator -(FractionNumber f1, long i)
        {
            FractionNumber r;
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            // When the fraction is zero, the result is the integer negated, so 0 - 3 gives -3/1.
            if (f1.n == 0)
            {
                r = -1 * f2;
                r.Simplify();
                return r;
            }
            if (f2.n == 0)
            {
                r = f1;
                r.Simplify();
                return r;
            }
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d - f2.n * f1.d;
                long den = f1.d * f2.d;

                if (num < 0)
                {
                    r = new FractionNumber(num * -1, den, Sign.Negative);
                    r.Simplify();
                    return r;
                }
                else
                {
                    r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }

            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                long num = f1.n * f2.d + f2.n * f1.d;
                long den = f1.d * f2.d;
                r = new FractionNumber(num, den, Sign.Positive);
                r.Simplify();
                return r;
            }
            else if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d + f2.n * f1.d;
                long den = f1.d * f2.d;
                r = new FractionNumber(num, den, Sign.Negative);
                r.Simplify();
                return r;
            }
            else
            {
                // For -1/2 - (-2), num = -1*1 + 2*2 = 3 over 2, giving 3/2 with sign Positive.
                long num = (f1.n * f2.d * -1 + f2.n * f1.d);
                long den = f1.d * f2.d;
                if (num < 0)
                {
                    r = new FractionNumber(num * -1, den, Sign.Negative);
                    r.Simplify();
                    return r;
                }
                else
                {
                    r = new FractionNumber(num, den, Sign.Positive);
                    r.Simplify();
                    return r;
                }
            }
        }
        /// <summary>
        /// Multiplies the magnitudes straight across. Equal signs give Positive and different signs
        /// give Negative. For 2/3 * 3/4, the raw product 6/12 is reduced by Simplify to 1/2.
        /// </summary>
        public static FractionNumber operator *(FractionNumber f1, FractionNumber f2)
        {
            FractionNumber r;
            if ((f1.sign == Sign.Positive && f2.sign == Sign.Positive) || (f1.sign == Sign.Negative && f2.sign == Sign.Negative))
            {
                r = new FractionNumber(f1.n * f2.n, f1.d * f2.d, Sign.Positive);
                r.Simplify();

            }
            else
            {
                // A zero factor leaves a zero numerator over the product of the denominators.
                // Simplify keeps it that way, and ToString prints it as 0.
                r = new FractionNumber(f1.n * f2.n, f1.d * f2.d, f1.n * f2.n == 0 ? Sign.Positive : Sign.Negative);
                r.Simplify();
            }
            return r;
        }
        /// <summary>
        /// Integer times fraction, also used by subtraction to negate with i = -1. For -1 * 1/3,
        /// the result is 1*1 over 1*3 with sign Negative, giving -1/3.
        /// </summary>
        public static FractionNumber operator *(long i, FractionNumber f2)
        {
            FractionNumber r;
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);
            if ((f1.sign == Sign.Positive && f2.sign == Sign.Positive) || (f1.sign == Sign.Negative && f2.sign == Sign.Negative))
            {
                r = new FractionNumber(f1.n * f2.n, f1.d * f2.d, Sign.Positive);
                r.Simplify();

            }
            else
            {
                r = new FractionNumber(f1.n * f2.n, f1.d * f2.d, f1.n * f2.n == 0 ? Sign.Positive : Sign.Negative);
                r.Simplify();
            }
            return r;
        }
        /// <summary>
        /// Fraction times integer, mirroring the left-hand form. For 3/4 * 2, the raw 6/4 reduces
        /// to 3/2.
        /// </summary>
        public static FractionNumber operator *(FractionNumber f1, long i)
        {
            FractionNumber r;
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            if ((f1.sign == Sign.Positive && f2.sign == Sign.Positive) || (f1.sign == Sign.Negative && f2.sign == Sign.Negative))
            {
                r = new FractionNumber(f1.n * f2.n, f1.d * f2.d, Sign.Positive);
                r.Simplify();

            }
            else
            {
                r = new FractionNumber(f1.n * f2.n, f1.d * f2.d, f1.n * f2.n == 0 ? Sign.Positive : Sign.Negative);
                r.Simplify();
            }
            return r;
        }
        /// <summary>
        /// Divides by multiplying f1 by the reciprocal of f2, giving numerator n1*d2 over
        /// denominator d1*n2. For 1/2 ÷ 3/4 that is 4/6, reduced to 2/3. The sign rule is the same
        /// as for multiplication.
        /// </summary>
        public static FractionNumber operator /(FractionNumber f1, FractionNumber f2)
        {
            FractionNumber r;
            // A zero divisor would give a zero denominator, so it is rejected with a plain
            // Exception before any product is built.
            if (f2.n == 0)
            {
                throw new Exception("Error on Denominator (Zero)!");
            }
            if ((f1.sign == Sign.Positive && f2.sign == Sign.Positive) || (f1.sign == Sign.Negative && f2.sign == Sign.Negative))
            {
                r = new FractionNumber(f1.n * f2.d, f1.d * f2.n, Sign.Positive);

            }
            else
            {
                r = new FractionNumber(f1.n * f2.d, f1.d * f2.n, Sign.Negative);
            }
            r.Simplify();
            return r;
        }
        /// <summary>
        /// Integer divided by fraction. For 2 ÷ 2/3, the result is 2*3 over 1*2 = 6/2, reduced to
        /// 3/1. A zero fraction divisor throws.
        /// </summary>
        public static FractionNumber operator /(long i, FractionNumber f2)
        {
            FractionNumber r;
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);
            if (f2.n == 0)
            {
                throw new Exception("Error on Denominator (Zero)!");
            }
            if ((f1.sign == Sign.Positive && f2.sign == Sign.Positive) || (f1.sign == Sign.Negative && f2.sign == Sign.Negative))
            {
                r = new FractionNumber(f1.n * f2.d, f1.d * f2.n, Sign.Positive);
                r.Simplify();
                return r;
            }
            else
            {
                r = new FractionNumber(f1.n * f2.d, f1.d * f2.n, Sign.Negative);
                r.Simplify();
                return r;
            }
        }
        /// <summary>
        /// Fraction divided by integer. i becomes the divisor |i|/1, so 3/4 ÷ 3 gives 3 over 12,
        /// reduced to 1/4. An i of zero leaves f2.n at zero and throws.
        /// </summary>
        public static FractionNumber operator /(FractionNumber f1, long i)
        {
            FractionNumber r;
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            if (f2.n == 0)
            {
                throw new Exception("Error on Denominator (Zero)!");
            }
            if ((f1.sign == Sign.Positive && f2.sign == Sign.Positive) || (f1.sign == Sign.Negative && f2.sign == Sign.Negative))
            {
                r = new FractionNumber(f1.n * f2.d, f1.d * f2.n, Sign.Positive);
                r.Simplify();
                return r;
            }
            else
            {
                r = new FractionNumber(f1.n * f2.d, f1.d * f2.n, Sign.Negative);
                r.Simplify();
                return r;
            }
        }
        /// <summary>
        /// Compares by sign first: positive beats negative, and negative never beats positive. For
        /// equal signs, the magnitudes are compared by cross products n1*d2 against n2*d1, so no
        /// division or floating point is involved.
        /// </summary>
        public static bool operator >(FractionNumber f1, FractionNumber f2)
        {
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                // num and den are just the two cross products, not a fraction. For 1/3 > 1/4 they
                // are 1*4 = 4 and 1*3 = 3, so the result is true.
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num > den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return true;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return false;
                }
                else
                {
                    // Both negative: the larger magnitude is the smaller value, so the test is
                    // reversed. For -1/3 > -1/4, the check 4 < 3 fails, so the result is false.
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num < den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

        }
        /// <summary>
        /// Integer on the left is wrapped as |i|/1 first. For 1 &gt; 2/3, the products are 1*3 = 3
        /// and 2*1 = 2, so the result is true.
        /// </summary>
        public static bool operator >(long i, FractionNumber f2)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num > den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return true;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return false;
                }
                else
                {
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num < den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Integer on the right becomes f2. For 3/2 &gt; 1, the products are 3*1 = 3 and 1*2 = 2,
        /// so the result is true.
        /// </summary>
        public static bool operator >(FractionNumber f1, long i)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num > den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return true;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return false;
                }
                else
                {
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num < den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Less-than mirrors greater-than with every outcome reversed. Equal values with equal
        /// signs yield false from both operators.
        /// </summary>
        public static bool operator <(FractionNumber f1, FractionNumber f2)
        {
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num < den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return false;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return true;
                }
                else
                {
                    // Both negative reverses the magnitude test. For -1/3 < -1/4, the check 1*4 >
                    // 1*3 holds, so the result is true.
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num > den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

        }
        /// <summary>
        /// For 1 &lt; 3/2, the products are 1*2 = 2 and 3*1 = 3, so the result is true. A positive
        /// integer is never less than a negative fraction.
        /// </summary>
        public static bool operator <(long i, FractionNumber f2)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num < den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return false;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return true;
                }
                else
                {
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num > den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// For -3/2 &lt; -1, both are negative and the check 3*1 &gt; 1*2 holds, so the result is
        /// true.
        /// </summary>
        public static bool operator <(FractionNumber f1, long i)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num < den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return false;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return true;
                }
                else
                {
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num > den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Equal only when the signs match and the cross products agree, so unreduced forms still
        /// compare equal. For 2/4 == 1/2, the products 2*2 and 1*4 are both 4.
        /// </summary>
        public static bool operator ==(FractionNumber f1, FractionNumber f2)
        {
            if (f1.sign == f2.sign)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num == den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                // Differing signs return false without looking at the magnitudes.
                return false;
            }
        }
        /// <summary>
        /// Integer on the left. For 2 == 4/2, the products 2*2 and 4*1 are both 4, so the result is
        /// true.
        /// </summary>
        public static bool operator ==(long i, FractionNumber f2)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);
            if (f1.sign == f2.sign)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num == den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Integer on the right. For 3/3 == 1, the products 3*1 and 1*3 agree, so the result is
        /// true.
        /// </summary>
        public static bool operator ==(FractionNumber f1, long i)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            if (f1.sign == f2.sign)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num == den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The exact negation of ==: different signs or different cross products give true.
        /// </summary>
        public static bool operator !=(FractionNumber f1, FractionNumber f2)
        {
            if (f1.sign == f2.sign)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num != den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return true;
            }
        }
        public static bool operator !=(long i, FractionNumber f2)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);
            if (f1.sign == f2.sign)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num != den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return true;
            }
        }
        public static bool operator !=(FractionNumber f1, long i)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            if (f1.sign == f2.sign)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num != den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Signs decide when they differ. With both negative the test becomes num &lt;= den,
        /// because the larger magnitude is the lower value.
        /// </summary>
        public static bool operator >=(FractionNumber f1, FractionNumber f2)
        {
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num >= den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return true;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return false;
                }
                else
                {
                    // For -1/2 >= -1/2, the check 2 <= 2 gives true. For -1/2 >= -1/3, the check
                    // 1*3 <= 1*2 gives false.
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num <= den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

        }
        /// <summary>
        /// Integer on the left. For 1 &gt;= 2/2, the products 2 and 2 give true.
        /// </summary>
        public static bool operator >=(long i, FractionNumber f2)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num >= den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return true;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return false;
                }
                else
                {
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num <= den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Integer on the right. For 1/2 &gt;= 1, the check 1*1 &gt;= 1*2 gives false.
        /// </summary>
        public static bool operator >=(FractionNumber f1, long i)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num >= den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return true;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return false;
                }
                else
                {
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num <= den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// With both negative the test becomes num &gt;= den. For -1/2 &lt;= -1/3, the check 3
        /// &gt;= 2 gives true.
        /// </summary>
        public static bool operator <=(FractionNumber f1, FractionNumber f2)
        {
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num <= den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return false;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return true;
                }
                else
                {
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num >= den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

        }
        /// <summary>
        /// Integer on the left. For 0 &lt;= 1/5, both signs are positive and the check 0 &lt;= 1
        /// gives true.
        /// </summary>
        public static bool operator <=(long i, FractionNumber f2)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f1 = new FractionNumber(i, 1, s);
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num <= den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return false;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return true;
                }
                else
                {
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num >= den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Integer on the right. For -2/3 &lt;= -1, both are negative and the check 2*1 &gt;= 1*3
        /// gives false.
        /// </summary>
        public static bool operator <=(FractionNumber f1, long i)
        {
            Sign s;
            if (i < 0)
            {
                s = Sign.Negative;
                i = -1 * i;
            }
            else
            {
                s = Sign.Positive;
            }
            FractionNumber f2 = new FractionNumber(i, 1, s);
            if (f1.sign == Sign.Positive && f2.sign == Sign.Positive)
            {
                long num = f1.n * f2.d;
                long den = f2.n * f1.d;
                if (num <= den)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (f1.sign == Sign.Positive && f2.sign == Sign.Negative)
            {
                return false;
            }
            else
            {
                if (f1.sign == Sign.Negative && f2.sign == Sign.Positive)
                {
                    return true;
                }
                else
                {
                    long num = f1.n * f2.d;
                    long den = f2.n * f1.d;
                    if (num >= den)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds text from the stored parts without reducing them. The exact-text lookups below
        /// therefore match simple shares only after an operator or Simplify has reduced the value.
        /// Negative values get a fixed prefix string.
        /// </summary>
        public override string ToString()
        {
            string s;
            if (sign == Sign.Negative)
            {
                s = "ÓÇÈ";
            }
            else
            {
                s = "";
            }
            // Whole numbers print without a denominator, so 3/1 prints as 3.
            if (d == 1)
            {

                s += n.ToString();
            }
            else
            {
                // A zero numerator with a leftover denominator prints as "0" and drops the prefix.
                // An example is the 0/4 left by 1/2 - 1/2.
                if (n == 0)
                {
                    s = $"0";
                }
                else
                {
                    s = $"{s}{n}/{d}";
                }

            }
            return s;
        }
        /// <summary>
        /// Matches the text form against a short table of common shares and returns the matching
        /// wording. Any other value, such as 5/6, falls back to the plain ToString text. An
        /// unreduced 2/4 would miss the "1/2" entry.
        /// </summary>
        public string ToArabicNakerahString()
        {
            switch (ToString())
            {
                case "0": return "ËÝÑ";
                case "1/2": return "äÕÝ";
                case "1/3": return "ÇáËáËç";
                case "-1/3": return "äÕíÈå ãä ÇáËáË";
                case "1/4": return "ÇáÑÈÚ";
                case "1/6": return "ÇáÓÏÓ";
                default: return ToString();
            }
        }
        /// <summary>
        /// Uses the same keys as ToArabicNakerahString but returns the second grammatical form.
        /// Unmatched values also fall back to ToString.
        /// </summary>
        public string ToArabicMaarefahString()
        {
            switch (ToString())
            {
                case "0": return "ÇáËáËÇä Ëã ÇáÈÇÞíÉ";
                case "1/2": return "ÇáäÕÝ";
                case "1/3": return "ÇáËáËÇä";
                case "-1/3": return "äÕíÈå ãä ÇáËáË";
                case "1/4": return "ÇáÑÈÚÇä æÇáËáËÇä";
                case "1/6": return "ÇáÓÏÓÇä æÇáËáËÇä";
                default: return ToString();
            }
        }
        /// <summary>
        /// Divides the magnitudes in float, then applies the sign. Float keeps about seven
        /// significant digits, so large parts lose precision.
        /// </summary>
        public float ToFloat()
        {
            float a = (float)n / (float)d;

            if (sign == Sign.Negative)
            {
                a *= -1;
            }
            return a;
        }
        /// <summary>
        /// Divides the magnitudes in double, then applies the sign. For example, -1/4 gives -0.25.
        /// </summary>
        public double ToDouble()
        {
            double a = (double)n / (double)d;

            if (sign == Sign.Negative)
            {
                a *= -1;
            }
            return a;
        }
        /// <summary>
        /// Rounds the magnitude before applying the sign: 2/3 with 2 digits gives 0.67, and its
        /// negative gives -0.67. Math.Round uses MidpointRounding.ToEven here and throws
        /// ArgumentOutOfRangeException for digit counts outside 0 to 15.
        /// </summary>
        public double ToDouble(int fractionalDigitsCount)
        {
            double a = Math.Round((double)n / (double)d, fractionalDigitsCount);

            if (sign == Sign.Negative)
            {
                a *= -1;
            }
            return a;
        }
        /// <summary>
        /// Finds the least common multiple by stepping through multiples of the larger argument
        /// until the smaller divides it. For a = 4 and b = 6, it tries 6 (6 % 4 = 2) and then 12
        /// (12 % 4 = 0), returning 12.
        /// </summary>
        public static long CalculateLCM(long a, long b)
        {
            // Only pairs of positive numbers are searched. A zero or negative argument returns 0.
            if (a > 0 && b > 0)
            {
                long lcm = 0;
                long counter = 1;
                long found = 0;
                if (a > b)
                {
                    while (found == 0)
                    {
                        lcm = a * counter;
                        if (lcm % b == 0)
                        {
                            found = 1;
                        }
                        else
                        {
                            counter++;
                        }
                    }
                }
                else if (b > a)
                {
                    while (found == 0)
                    {
                        lcm = b * counter;
                        if (lcm % a == 0)
                        {
                            found = 1;
                        }
                        else
                        {
                            counter++;
                        }
                    }
                }
                else
                    lcm = a;
                // Equal arguments skip the search and return a itself, since a number is its own
                // least common multiple.
                return lcm;
            }
            else
            {
                return 0;
            }


        }
        /// <summary>
        /// Reduces in place using gcd = n*d / lcm(n, d). For 6/8, lcm is 24 and gcd = 48/24 = 2,
        /// giving 3/4. The sign field is left untouched.
        /// </summary>
        public void Simplify()
        {
            long l = 1;
            long gcd = 1;
            // Zero numerators skip reduction, so 0/4 stays as it is. Equal parts are handled by
            // the branch below.
            if (n != d && n > 0)
            {
                l = CalculateLCM(n, d);
                gcd = (n * d) / l;
                // If n*d wrapped past the long range, the quotient can come out negative. In that
                // case the fraction is left unreduced rather than divided by a negative number.
                if (gcd < 0)
                {
                    return;
                }
                n /= gcd;
                d /= gcd;
            }
            else if (n == d)
            {
                // Equal parts mean the value is one, so they are set directly to 1/1. For example,
                // 6/6 becomes 1/1.
                n = 1;
                d = 1;
            }


        }
    }
}
