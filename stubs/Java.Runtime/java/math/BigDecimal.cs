// Replacement for java.math.BigDecimal and RoundingMode (Java runtime stand-in): an unscaled
// System.Numerics.BigInteger with a decimal scale, with Java's arithmetic, rounding and text forms.
using System.Globalization;
using BigInt = System.Numerics.BigInteger;

namespace java.math
{
    [System.Serializable]
    public sealed class RoundingMode : java.lang.Enum
    {
        public static readonly RoundingMode UP = new RoundingMode("UP", 0);
        public static readonly RoundingMode DOWN = new RoundingMode("DOWN", 1);
        public static readonly RoundingMode CEILING = new RoundingMode("CEILING", 2);
        public static readonly RoundingMode FLOOR = new RoundingMode("FLOOR", 3);
        public static readonly RoundingMode HALF_UP = new RoundingMode("HALF_UP", 4);
        public static readonly RoundingMode HALF_DOWN = new RoundingMode("HALF_DOWN", 5);
        public static readonly RoundingMode HALF_EVEN = new RoundingMode("HALF_EVEN", 6);
        public static readonly RoundingMode UNNECESSARY = new RoundingMode("UNNECESSARY", 7);

        private static readonly RoundingMode[] all = { UP, DOWN, CEILING, FLOOR, HALF_UP, HALF_DOWN, HALF_EVEN, UNNECESSARY };

        private RoundingMode(string name, int ordinal) : base(name, ordinal) { }

        public static RoundingMode[] values() => (RoundingMode[])all.Clone();
    }

    [System.Serializable]
    public class BigDecimal : java.lang.Number, java.lang.Comparable
    {
        public static readonly BigDecimal ZERO = new BigDecimal(BigInt.Zero, 0);
        public static readonly BigDecimal ONE = new BigDecimal(BigInt.One, 0);
        public static readonly BigDecimal TEN = new BigDecimal(new BigInt(10), 0);

        private readonly BigInt unscaled;
        private readonly int scale_;

        private BigDecimal(BigInt unscaled, int scale)
        {
            this.unscaled = unscaled;
            scale_ = scale;
        }

        public BigDecimal(int val) : this(new BigInt(val), 0) { }

        public BigDecimal(string val)
        {
            if (val == null) throw new java.lang.NullPointerException();
            (unscaled, scale_) = Parse(val);
        }

        private static (BigInt, int) Parse(string s)
        {
            int i = 0;
            int n = s.Length;
            bool negative = false;
            if (n == 0) throw Bad(s);
            if (s[0] == '-' || s[0] == '+')
            {
                negative = s[0] == '-';
                i++;
            }
            var digits = new System.Text.StringBuilder();
            int scale = 0;
            bool dot = false;
            bool any = false;
            for (; i < n; i++)
            {
                char c = s[i];
                // Only ASCII digits are taken, while Java also accepts other Unicode decimal
                // digits.
                if (c >= '0' && c <= '9')
                {
                    digits.Append(c);
                    any = true;
                    if (dot) scale++;
                }
                else if (c == '.' && !dot)
                {
                    dot = true;
                }
                else if (c == 'e' || c == 'E')
                {
                    break;
                }
                else
                {
                    throw Bad(s);
                }
            }
            if (!any) throw Bad(s);
            if (i < n)
            {
                string exp = s.Substring(i + 1);
                if (exp.Length == 0 || !long.TryParse(exp, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long e) || exp.StartsWith(" ")) throw Bad(s);
                long newScale = scale - e;
                if (newScale > int.MaxValue || newScale < int.MinValue) throw Bad(s);
                scale = (int)newScale;
            }
            BigInt value = BigInt.Parse(digits.ToString(), CultureInfo.InvariantCulture);
            return (negative ? -value : value, scale);
        }

        private static java.lang.NumberFormatException Bad(string s) =>
            new java.lang.NumberFormatException("Character array is missing \"exponent\" mark 'e' or 'E'. Invalid BigDecimal: " + s);

        public static BigDecimal valueOf(long val) => new BigDecimal(new BigInt(val), 0);

        // Through Double.toString, as Java does: valueOf(0.1) is 0.1, not the binary expansion.
        public static BigDecimal valueOf(double val) => new BigDecimal(java.lang.Double.toString(val));

        public int signum() => unscaled.Sign;

        private static BigInt Pow10(int n) => BigInt.Pow(10, n);

        private static (BigInt, BigInt) Align(BigDecimal a, BigDecimal b, out int scale)
        {
            scale = System.Math.Max(a.scale_, b.scale_);
            return (a.unscaled * Pow10(scale - a.scale_), b.unscaled * Pow10(scale - b.scale_));
        }

        public BigDecimal add(BigDecimal augend)
        {
            var (x, y) = Align(this, augend, out int scale);
            return new BigDecimal(x + y, scale);
        }

        public BigDecimal subtract(BigDecimal subtrahend)
        {
            var (x, y) = Align(this, subtrahend, out int scale);
            return new BigDecimal(x - y, scale);
        }

        public BigDecimal multiply(BigDecimal multiplicand) => new BigDecimal(unscaled * multiplicand.unscaled, scale_ + multiplicand.scale_);

        // Exact quotient, with the preferred scale this.scale - divisor.scale; a non-terminating
        // expansion is an ArithmeticException, as in Java.
        public BigDecimal divide(BigDecimal divisor)
        {
            if (divisor.unscaled.IsZero)
            {
                throw new java.lang.ArithmeticException(unscaled.IsZero ? "Division undefined" : "Division by zero");
            }
            int preferredScale = SaturateScale((long)scale_ - divisor.scale_);
            if (unscaled.IsZero) return new BigDecimal(BigInt.Zero, preferredScale);
            // The quotient terminates only if the reduced divisor has no prime factors other than 2 and 5.
            BigInt num = unscaled;
            BigInt den = divisor.unscaled;
            BigInt g = BigInt.GreatestCommonDivisor(num, den);
            BigInt reducedDen = BigInt.Abs(den / g);
            int twos = 0, fives = 0;
            while (reducedDen % 2 == 0) { reducedDen /= 2; twos++; }
            while (reducedDen % 5 == 0) { reducedDen /= 5; fives++; }
            if (!reducedDen.IsOne)
            {
                throw new java.lang.ArithmeticException("Non-terminating decimal expansion; no exact representable decimal result.");
            }
            int extra = System.Math.Max(twos, fives);
            BigInt q = num * Pow10(extra) / den;
            var result = new BigDecimal(q, scale_ - divisor.scale_ + extra);
            // Reduce toward the preferred scale without losing digits.
            return result.StripTo(preferredScale);
        }

        private BigDecimal StripTo(int preferredScale)
        {
            BigInt u = unscaled;
            int s = scale_;
            while (s > preferredScale && !u.IsZero && u % 10 == 0)
            {
                u /= 10;
                s--;
            }
            if (u.IsZero && s > preferredScale) s = preferredScale;
            return new BigDecimal(u, s);
        }

        // this - divideToIntegralValue(divisor) * divisor; the sign follows the dividend.
        public BigDecimal remainder(BigDecimal divisor)
        {
            if (divisor.unscaled.IsZero) throw new java.lang.ArithmeticException("Division by zero");
            var (x, y) = Align(this, divisor, out int scale);
            return new BigDecimal(BigInt.Remainder(x, y), scale);
        }

        private static int SaturateScale(long s) => s > int.MaxValue ? int.MaxValue : s < int.MinValue ? int.MinValue : (int)s;

        // num / den rounded to an integer by the rounding mode.
        private static BigInt RoundDivide(BigInt num, BigInt den, RoundingMode mode)
        {
            BigInt q = BigInt.DivRem(num, den, out BigInt r);
            if (r.IsZero) return q;
            int sign = (num.Sign < 0) != (den.Sign < 0) ? -1 : 1;
            int cmpHalf = (BigInt.Abs(r) * 2).CompareTo(BigInt.Abs(den));
            bool increment;
            if (mode == RoundingMode.UNNECESSARY) throw new java.lang.ArithmeticException("Rounding necessary");
            else if (mode == RoundingMode.UP) increment = true;
            else if (mode == RoundingMode.DOWN) increment = false;
            else if (mode == RoundingMode.CEILING) increment = sign > 0;
            else if (mode == RoundingMode.FLOOR) increment = sign < 0;
            else if (mode == RoundingMode.HALF_UP) increment = cmpHalf >= 0;
            else if (mode == RoundingMode.HALF_DOWN) increment = cmpHalf > 0;
            else increment = cmpHalf > 0 || (cmpHalf == 0 && !q.IsEven);
            return increment ? q + sign : q;
        }

        public BigDecimal setScale(int newScale, RoundingMode roundingMode)
        {
            if (newScale == scale_) return this;
            if (newScale > scale_) return new BigDecimal(unscaled * Pow10(newScale - scale_), newScale);
            return new BigDecimal(RoundDivide(unscaled, Pow10(scale_ - newScale), roundingMode), newScale);
        }

        public BigDecimal abs() => unscaled.Sign < 0 ? negate() : this;

        public BigDecimal negate() => new BigDecimal(-unscaled, scale_);

        public BigDecimal movePointLeft(int n)
        {
            // A scale outside the int range is clamped here, while Java throws ArithmeticException
            // unless the value is zero.
            var r = new BigDecimal(unscaled, SaturateScale((long)scale_ + n));
            return r.scale_ < 0 ? r.setScale(0, RoundingMode.UNNECESSARY) : r;
        }

        public BigDecimal movePointRight(int n)
        {
            var r = new BigDecimal(unscaled, SaturateScale((long)scale_ - n));
            return r.scale_ < 0 ? r.setScale(0, RoundingMode.UNNECESSARY) : r;
        }

        public BigDecimal stripTrailingZeros()
        {
            if (unscaled.IsZero) return ZERO;
            return StripTo(int.MinValue);
        }

        public int compareTo(object o)
        {
            var other = (BigDecimal)o ?? throw new java.lang.NullPointerException();
            var (x, y) = Align(this, other, out _);
            return x.CompareTo(y);
        }

        // Java's equals compares value and scale: 2.0 is not equal to 2.00.
        public override bool equals(object obj) => obj is BigDecimal d && d.scale_ == scale_ && d.unscaled == unscaled;

        /// <summary>
        /// Hash values differ from Java's because .NET's BigInteger hash is not Java's, but an
        /// equal value and scale still give equal hashes.
        /// </summary>
        public override int hashCode() => 31 * unscaled.GetHashCode() + scale_;

        public string toPlainString()
        {
            string digits = BigInt.Abs(unscaled).ToString(CultureInfo.InvariantCulture);
            string sign = unscaled.Sign < 0 ? "-" : "";
            if (scale_ == 0) return sign + digits;
            if (scale_ < 0) return sign + (unscaled.IsZero ? "0" : digits + new string('0', -scale_));
            if (digits.Length > scale_) return sign + digits.Substring(0, digits.Length - scale_) + "." + digits.Substring(digits.Length - scale_);
            return sign + "0." + new string('0', scale_ - digits.Length) + digits;
        }

        // Java's canonical form: plain unless the adjusted exponent is below -6 or the scale is negative.
        public override string toString()
        {
            string digits = BigInt.Abs(unscaled).ToString(CultureInfo.InvariantCulture);
            long adjusted = -(long)scale_ + (digits.Length - 1);
            if (scale_ >= 0 && adjusted >= -6) return toPlainString();
            var sb = new System.Text.StringBuilder();
            if (unscaled.Sign < 0) sb.Append('-');
            sb.Append(digits[0]);
            if (digits.Length > 1) sb.Append('.').Append(digits, 1, digits.Length - 1);
            if (adjusted != 0)
            {
                sb.Append('E');
                if (adjusted > 0) sb.Append('+');
                sb.Append(adjusted.ToString(CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        private BigInt IntegerPart() => scale_ <= 0 ? unscaled * Pow10(-scale_) : BigInt.Divide(unscaled, Pow10(scale_));

        public override int intValue() => (int)(uint)(IntegerPart() & uint.MaxValue);

        public override long longValue() => (long)(ulong)(IntegerPart() & ulong.MaxValue);

        public override double doubleValue() => double.Parse(toString(), NumberStyles.Float, CultureInfo.InvariantCulture);

        public override float floatValue() => float.Parse(toString(), NumberStyles.Float, CultureInfo.InvariantCulture);
    }
}
