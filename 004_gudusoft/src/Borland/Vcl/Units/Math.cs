/*
 * Provides numeric helpers as static members of one class: angle conversions, trigonometric and
 * hyperbolic functions and their inverses, rounding, tolerance-based comparison, clamping and
 * random picks, statistics over double arrays, depreciation, and time-value-of-money routines. The
 * static constructor first runs the class constructors of the System, Types, SysUtils and SysConst
 * units, then fills the range fields and the two convergence tolerances. The statistics reuse one
 * another: Mean and MeanAndStdDev call Sum, TotalVariance calls SumsAndSquares, and the variance
 * and deviation helpers call TotalVariance. The finance routines share Annuity2 and Compound for
 * growth factors. PolyX feeds the Newton iteration in InternalRateOfReturn, RelSmall ends both
 * that loop and the one in InterestRate, and every ArgError call throws EInvalidArgument with the
 * calling method's name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl.Units
{
    /// <summary>
    /// Holds static members and one nested type. After the static constructor no field changes, so
    /// only the random helpers depend on anything besides their arguments; they draw from the
    /// System unit's Random.
    /// </summary>
    internal sealed class Math
    {
        /// <summary>
        /// Sign below converts System.Math.Sign's result, which lies in this same -1, 0, 1 range,
        /// to TValueSign.
        /// </summary>
        public const sbyte NegativeValue = -1;

        public const byte ZeroValue = 0;

        public const sbyte PositiveValue = 1;

        public const ushort FuzzFactor = 1000;

        /// <summary>
        /// Same value as C2 and as the 1E-12 literal that SameValue(double) and IsZero(double) fall
        /// back to when given a zero tolerance.
        /// </summary>
        public const double DoubleResolution = 1e-12;

        /// <summary>
        /// Relative and absolute default tolerance for SameValue(float). IsZero(float) uses the
        /// same amount as a float literal.
        /// </summary>
        public const double SingleResolution = 0.0001;

        /// <summary>
        /// The range fields are static readonly instead of const, so their values come from the
        /// static constructor.
        /// </summary>
        public static readonly float MinSingle;

        public static readonly float MaxSingle;

        /// <summary>
        /// MinDouble and MinExtended get double.MinValue, the most negative finite double, not the
        /// smallest positive one.
        /// </summary>
        public static readonly double MinDouble;

        public static readonly double MaxDouble;

        public static readonly double MinExtended;

        public static readonly double MaxExtended;

        /// <summary>
        /// MinComp is one above long.MinValue, so MinComp and MaxComp are symmetric around zero.
        /// </summary>
        public static readonly long MinComp;

        public static readonly long MaxComp;

        public const double NaN = double.NaN;

        public const double Infinity = double.PositiveInfinity;

        public const double NegInfinity = double.NegativeInfinity;

        /// <summary>
        /// Absolute (C1) and relative (C2) parts of the RelSmall tolerance, which decides when the
        /// Newton loops in InternalRateOfReturn and InterestRate have converged.
        /// </summary>
        internal static readonly double C1;

        internal static readonly double C2;

        /// <summary>
        /// Runs once, on first use of the class. The range fields and tolerances are assigned
        /// before the other units are forced to initialize and before InitializeUnit is called.
        /// </summary>
        static Math()
        {
            MinSingle = float.MinValue;
            MaxSingle = float.MaxValue;
#pragma warning disable BDS5024
            MinDouble = double.MinValue;
#pragma warning restore BDS5024
#pragma warning disable BDS5024
            MaxDouble = double.MaxValue;
#pragma warning restore BDS5024
#pragma warning disable BDS5024
            MinExtended = double.MinValue;
#pragma warning restore BDS5024
#pragma warning disable BDS5024
            MaxExtended = double.MaxValue;
#pragma warning restore BDS5024
            MinComp = -9223372036854775807L;
            MaxComp = long.MaxValue;
            C1 = 1E-15;
            C2 = DoubleResolution;
            // RunClassConstructor runs a type's static constructor only if it has not already run,
            // so this ordering is harmless when those units were touched earlier.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysConst).TypeHandle);
            // Empty hook, called last so it sees every field above already assigned.
            InitializeUnit();
        }

        /// <summary>
        /// Integer quotient and remainder of a 32-bit dividend by a 16-bit divisor, both truncated
        /// to ushort. Example: 100003 and 10 give Result 10000 and Remainder 3. A zero Divisor
        /// throws DivideByZeroException.
        /// </summary>
        public static void DivMod(uint Dividend, ushort Divisor, ref ushort Result, ref ushort Remainder)
        {
            Result = (ushort)(Dividend / Divisor);
            Remainder = (ushort)(Dividend % Divisor);
        }

        /// <summary>
        /// Rounds to a multiple of 10^ADigit. System.Math.Round(double) rounds midpoints to the
        /// even neighbour, so 1250 with ADigit 2 gives 1250/100 = 12.5, which rounds to 12 and then
        /// becomes 1200. For 1234.567 with ADigit -2: 123456.7 rounds to 123457, then times 0.01
        /// gives about 1234.57.
        /// </summary>
        public static double RoundTo(double AValue, TRoundToRange ADigit)
        {
            double num = Math.IntPower(10.0, (sbyte)ADigit);
            checked
            {
                // The checked cast to long throws OverflowException when the scaled value is
                // outside long's range, so very large AValue with a negative ADigit fails here.
                return (double)(long)System.Math.Round(AValue / num) * num;
            }
        }

        /// <summary>
        /// Same scaling as RoundTo, but instead of System.Math.Round it shifts by half a unit and
        /// passes the result to far. The default ADigit of -2 works in hundredths.
        /// </summary>
        public static double SimpleRoundTo(double AValue, TRoundToRange ADigit = (TRoundToRange)(-2))
        {
            double num = Math.IntPower(10.0, (sbyte)ADigit);
            checked
            {
                // Negative values are shifted down by 0.5 and the rest up by 0.5, so the shift is
                // mirrored around zero.
                if (AValue < 0f)
                {
                    return (double)Borland.Delphi.Units.System.far(AValue / num - 0.5) * num;
                }

                return (double)Borland.Delphi.Units.System.far(AValue / num + 0.5) * num;
            }
        }

        /// <summary>
        /// Always throws; callers follow it with code that never runs for that input. Each call in
        /// this class passes the calling method's name as the message.
        /// </summary>
        internal static void ArgError(string Msg)
        {
            throw new EInvalidArgument(Msg);
        }

        /// <summary>
        /// Each single-step conversion multiplies or divides by one fixed factor. The combined
        /// conversions below chain two of these same literals through radians.
        /// </summary>
        public static double DegToRad([Borland.Delphi.Extended] double Degrees)
        {
            return Degrees * 0.017453292519943295;
        }

        public static double RadToDeg([Borland.Delphi.Extended] double Radians)
        {
            return Radians * 57.29577951308232;
        }

        public static double GradToRad([Borland.Delphi.Extended] double Grads)
        {
            return Grads * 0.015707963267948967;
        }

        public static double RadToGrad([Borland.Delphi.Extended] double Radians)
        {
            return Radians * 63.66197723675813;
        }

        public static double CycleToRad([Borland.Delphi.Extended] double Cycles)
        {
            return Cycles * 6.283185307179586;
        }

        public static double RadToCycle([Borland.Delphi.Extended] double Radians)
        {
            return Radians / 6.283185307179586;
        }

        /// <summary>
        /// Degrees go to radians with the DegToRad factor and then to grads with the RadToGrad
        /// factor, so the result matches RadToGrad(DegToRad(Degrees)) up to rounding.
        /// </summary>
        public static double DegToGrad([Borland.Delphi.Extended] double Degrees)
        {
            return Degrees * 0.017453292519943295 * 63.66197723675813;
        }

        public static double DegToCycle([Borland.Delphi.Extended] double Degrees)
        {
            return Degrees * 0.017453292519943295 / 6.283185307179586;
        }

        public static double GradToDeg([Borland.Delphi.Extended] double Grads)
        {
            return Grads * 0.015707963267948967 * 57.29577951308232;
        }

        public static double GradToCycle([Borland.Delphi.Extended] double Grads)
        {
            return Grads * 0.015707963267948967 / 6.283185307179586;
        }

        public static double CycleToDeg([Borland.Delphi.Extended] double Cycles)
        {
            return Cycles * 6.283185307179586 * 57.29577951308232;
        }

        public static double CycleToGrad([Borland.Delphi.Extended] double Cycles)
        {
            return Cycles * 6.283185307179586 * 63.66197723675813;
        }

        /// <summary>
        /// Adds 1 and takes the System unit's Ln. Annuity2, InternalRateOfReturn, InterestRate and
        /// NumberOfPeriods use it for logarithms of growth factors.
        /// </summary>
        public static double LnXP1([Borland.Delphi.Extended] double X)
        {
            return Borland.Delphi.Units.System.Ln(1.0 + X);
        }

        /// <summary>
        /// Binary exponentiation using about log2(|Exponent|) multiplications. Example: Base 3,
        /// Exponent 5. With num 5 (odd): num 4, result 3, then halve to 2 and square to 9. With num
        /// 2: halve to 1, square to 81. With num 1: num 0, result 243, stop. Exponent 0 returns 1.0
        /// for any Base.
        /// </summary>
        public static double IntPower([Borland.Delphi.Extended] double Base, int Exponent)
        {
            checked
            {
                // System.Math.Abs throws OverflowException for int.MinValue, so that exponent
                // fails before any multiplication.
                int num = System.Math.Abs(Exponent);
                double num2 = 1.0;
                double num3 = Base;
                if (num > 0)
                {
                    while (true)
                    {
                        // An odd bit folds the current square into the result. Leaving the loop
                        // once num reaches zero skips one needless squaring, which could otherwise
                        // overflow to infinity.
                        if ((num & 1) != 0)
                        {
                            num--;
                            num2 *= num3;
                            if (num <= 0)
                            {
                                break;
                            }
                        }

                        // num is never negative here, so the unsigned shift behaves as a plain
                        // halving.
                        num = (int)((uint)num >> 1);
                        num3 *= num3;
                    }
                }

                // Negative exponents take the reciprocal of the positive power, so Base 0 with a
                // negative Exponent gives 1.0/0.0, which is positive infinity.
                if (Exponent < 0)
                {
                    num2 = 1.0 / num2;
                }

                return num2;
            }
        }

        /// <summary>
        /// Growth factor (1+R)^N through IntPower. A negative N gives the discount factor instead.
        /// </summary>
        internal static double Compound([Borland.Delphi.Extended] double R, int N)
        {
            return Math.IntPower(checked(1.0 + R), N);
        }

        /// <summary>
        /// Returns the annuity factor and writes the growth factor (1+R)^N to CompoundRN. Example:
        /// R 0.1, N 2 gives CompoundRN 1.21 and factor 0.21/0.1 = 2.1, or 2.31 for start-of-period
        /// payments. A zero rate gives factor N and CompoundRN 1, which avoids dividing by R.
        /// </summary>
        internal static double Annuity2([Borland.Delphi.Extended] double R, int N, TPaymentTime PaymentTime, [Borland.Delphi.Extended] ref double CompoundRN)
        {
            checked
            {
                double result;
                if (R == 0f)
                {
                    CompoundRN = 1.0;
                    result = (double)N;
                }
                else
                {
                    // For very small |R|, the closed form (C-1)/R subtracts two nearly equal
                    // numbers. This branch uses N(1+(N-1)R/2), the first two terms of that
                    // quotient's series in R, and computes the growth factor as Exp(N·LnXP1(R)).
                    if (System.Math.Abs(R) < 6.1E-05)
                    {
                        CompoundRN = Borland.Delphi.Units.System.Exp((double)N * Math.LnXP1(R));
                        result = (double)N * (1.0 + ((double)N - 1.0) * R / 2.0);
                    }
                    else
                    {
                        CompoundRN = Math.Compound(R, N);
                        result = (CompoundRN - 1.0) / R;
                    }

                    // Payments at the start of each period earn one extra period of growth.
                    // CompoundRN keeps its end-of-period value.
                    if ((TPaymentTime)PaymentTime == TPaymentTime.ptStartOfPeriod)
                    {
                        result *= 1.0 + R;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Evaluates the polynomial with coefficients A (A[i] multiplies X^i) split into two parts:
        /// Neg collects the negative coefficients and Pos the rest. DNeg and DPos are X times each
        /// part's derivative. Example: A {-1, 2} at X 3 gives Neg -1, Pos 6, DNeg 0, DPos 6. Null
        /// or empty A leaves all four at zero.
        /// </summary>
        internal static void PolyX([System.Runtime.InteropServices.In] double[] A, [Borland.Delphi.Extended] double X, ref bb Poly)
        {
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            double num4 = 0.0;
            int num5;
            if (A == null)
            {
                num5 = 0;
            }
            else
            {
                num5 = A.Length;
            }

            checked
            {
                int num6 = num5 - 1;
                if (num6 >= 0)
                {
                    do
                    {
                        // Horner's rule for the derivative: the derivative accumulator absorbs the
                        // value accumulator before that accumulator is multiplied by X, so the
                        // loop ends holding each part's derivative at X.
                        num3 = X * num3 + num;
                        num *= X;
                        num4 = X * num4 + num2;
                        num2 *= X;
                        // A zero coefficient goes to the positive part, where it adds nothing.
                        if (A[num6] >= 0.0)
                        {
                            num2 += A[num6];
                        }
                        else
                        {
                            num += A[num6];
                        }

                        num6--;
                    }
                    while (num6 != -1);
                }

                Poly.Neg = num;
                Poly.Pos = num2;
                // Multiplying by X gives the derivative with respect to ln X, which
                // InternalRateOfReturn needs because it iterates on the logarithm of the discount
                // factor.
                Poly.DNeg = num3 * X;
                Poly.DPos = num4 * X;
            }
        }

        /// <summary>
        /// True when X is small next to Y: below 1E-15 plus 1E-12·|Y|. The Newton loops pass the
        /// last step and the current estimate, so a step of 1E-13 against an estimate near 1 counts
        /// as converged.
        /// </summary>
        internal static bool RelSmall([Borland.Delphi.Extended] double X, [Borland.Delphi.Extended] double Y)
        {
            checked
            {
                return System.Math.Abs(X) < Math.C1 + Math.C2 * System.Math.Abs(Y);
            }
        }

        /// <summary>
        /// Atan2 with a non-negative first argument lands in [0, π], the range of arccos for X in
        /// [-1, 1]. ArcSin below passes the root as the second argument, which gives [-π/2, π/2].
        /// </summary>
        public static double ArcCos([Borland.Delphi.Extended] double X)
        {
            return Math.ArcTan2(Borland.Delphi.Units.System.Sqrt(1.0 - X * X), X);
        }

        public static double ArcSin([Borland.Delphi.Extended] double X)
        {
            return Math.ArcTan2(X, Borland.Delphi.Units.System.Sqrt(1.0 - X * X));
        }

        public static double ArcTan2([Borland.Delphi.Extended] double Y, [Borland.Delphi.Extended] double X)
        {
            return System.Math.Atan2(Y, X);
        }

        public static double Tan([Borland.Delphi.Extended] double X)
        {
            return System.Math.Tan(X);
        }

        /// <summary>
        /// Floating-point division never throws, even inside checked. At X 0, Tan is 0 and the
        /// result is positive infinity.
        /// </summary>
        public static double Cotan([Borland.Delphi.Extended] double X)
        {
            checked
            {
                return 1.0 / System.Math.Tan(X);
            }
        }

        public static double Secant([Borland.Delphi.Extended] double X)
        {
            checked
            {
                return 1.0 / Borland.Delphi.Units.System.Cos(X);
            }
        }

        public static double Cosecant([Borland.Delphi.Extended] double X)
        {
            checked
            {
                return 1.0 / Borland.Delphi.Units.System.Sin(X);
            }
        }

        /// <summary>
        /// Orders the magnitudes so the smaller is divided by the larger. The ratio is then at most
        /// 1 and its square cannot overflow, unlike X²+Y². Example: 3 and 4 give 4·√(1+0.5625) =
        /// 4·1.25 = 5.
        /// </summary>
        public static double Hypot([Borland.Delphi.Extended] double X, [Borland.Delphi.Extended] double Y)
        {
            checked
            {
                double num = System.Math.Abs(X);
                double num2 = System.Math.Abs(Y);
                if (num > num2)
                {
                    double num3 = num;
                    num = num2;
                    num2 = num3;
                }

                double result;
                // A zero smaller magnitude returns the larger one directly, which also covers both
                // inputs being zero without a 0/0 division.
                if (num == 0.0)
                {
                    result = num2;
                }
                else
                {
                    result = num2 * Borland.Delphi.Units.System.Sqrt(1.0 + num / num2 * (num / num2));
                }

                return result;
            }
        }

        /// <summary>
        /// Fills both outputs from one angle; the outputs are ignored on entry.
        /// </summary>
        public static void SinCos([Borland.Delphi.Extended] double Theta, [Borland.Delphi.Extended] ref double ASin, [Borland.Delphi.Extended] ref double ACos)
        {
            checked
            {
                ASin = Borland.Delphi.Units.System.Sin(Theta);
                ACos = Borland.Delphi.Units.System.Cos(Theta);
            }
        }

        /// <summary>
        /// Splits X by reading its IEEE 754 bit pattern directly, so only the stored bits matter
        /// and no logarithm is taken.
        /// </summary>
        public static void Frexp([Borland.Delphi.Extended] double X, [Borland.Delphi.Extended] ref double Mantissa, ref int Exponent)
        {
            checked
            {
                long num = BitConverter.DoubleToInt64Bits(X);
                // Shifts out the 52 fraction bits, masks the 11-bit exponent field and removes the
                // bias, plus one. Example: 8.0 has field 1026, giving Exponent 4. Zero and
                // denormal inputs have field 0 and give -1022.
                Exponent = (unchecked((int)((ulong)num >> 52)) & 0x7FF) - 1023 + 1;
                num = (num & -9218868437227405313L) | 4607182418800017408L;
                // The two masks replace the exponent field and keep the other bits. The rebuilt
                // double is halved to give Mantissa.
                Mantissa = BitConverter.ToDouble(BitConverter.GetBytes(num), 0) / 2.0;
            }
        }

        /// <summary>
        /// Scales X by 2^P with IntPower, so Ldexp(0.75, 3) is 6. Results that do not fit a double
        /// become infinity.
        /// </summary>
        public static double Ldexp([Borland.Delphi.Extended] double X, int P)
        {
            return checked(X * Math.IntPower(2.0, P));
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException for values beyond int range and for NaN. Floor
        /// below behaves the same way.
        /// </summary>
        public static int Ceil([Borland.Delphi.Extended] double X)
        {
            checked
            {
                return Convert.ToInt32(System.Math.Ceiling(X));
            }
        }

        public static int Floor([Borland.Delphi.Extended] double X)
        {
            checked
            {
                return Convert.ToInt32(System.Math.Floor(X));
            }
        }

        public static double Log10([Borland.Delphi.Extended] double X)
        {
            return System.Math.Log10(X);
        }

        /// <summary>
        /// Change of base through natural logarithms. LogN with Base 1 divides by zero and yields
        /// an infinity or NaN.
        /// </summary>
        public static double Log2([Borland.Delphi.Extended] double X)
        {
            return checked(System.Math.Log(X) / System.Math.Log(2.0));
        }

        public static double LogN([Borland.Delphi.Extended] double Base, [Borland.Delphi.Extended] double X)
        {
            return checked(System.Math.Log(X) / System.Math.Log(Base));
        }

        /// <summary>
        /// Horner evaluation where Coefficients[0] is the constant term and the last element the
        /// highest power. Example: X 2 with {1, 3, 2} goes 2, then 2·2+3 = 7, then 7·2+1 = 15.
        /// </summary>
        public static double Poly([Borland.Delphi.Extended] double X, params double[] Coefficients)
        {
            double[] coefficients = Coefficients;
            int num;
            if (Coefficients == null)
            {
                num = 0;
            }
            else
            {
                num = Coefficients.Length;
            }

            checked
            {
                // Reads the last element before any null or empty check takes effect, so null
                // throws NullReferenceException and an empty array throws
                // IndexOutOfRangeException.
                double result = coefficients[num - 1];
                int num2 = num - 1 - 1;
                if (num2 >= 0)
                {
                    do
                    {
                        result = result * X + Coefficients[num2];
                        num2--;
                    }
                    while (num2 != -1);
                }

                return result;
            }
        }

        public static double Power([Borland.Delphi.Extended] double Base, [Borland.Delphi.Extended] double Exponent)
        {
            return System.Math.Pow(Base, Exponent);
        }

        public static double Cosh([Borland.Delphi.Extended] double X)
        {
            return System.Math.Cosh(X);
        }

        public static double Sinh([Borland.Delphi.Extended] double X)
        {
            return System.Math.Sinh(X);
        }

        public static double Tanh([Borland.Delphi.Extended] double X)
        {
            return System.Math.Tanh(X);
        }

        /// <summary>
        /// Since √((X-1)/(X+1))·(X+1) equals √(X²-1) when X+1 is positive, this is ln(X + √(X²-1)).
        /// </summary>
        public static double ArcCosh([Borland.Delphi.Extended] double X)
        {
            return Borland.Delphi.Units.System.Ln(X + Borland.Delphi.Units.System.Sqrt((X - 1.0) / (X + 1.0)) * (X + 1.0));
        }

        /// <summary>
        /// ln(X + √(X²+1)), defined for every finite X.
        /// </summary>
        public static double ArcSinh([Borland.Delphi.Extended] double X)
        {
            return Borland.Delphi.Units.System.Ln(X + Borland.Delphi.Units.System.Sqrt(X * X + 1.0));
        }

        /// <summary>
        /// Inputs within the float tolerance of ±1 return the matching infinity instead of taking
        /// Ln of a huge or zero ratio.
        /// </summary>
        public static double ArcTanh([Borland.Delphi.Extended] double X)
        {
            checked
            {
                double result;
                // The float SameValue with zero tolerance uses SingleResolution, so near 1 the
                // band is about 1E-4: 0.99995 returns positive infinity.
                if (Math.SameValue((float)X, 1f))
                {
                    result = double.PositiveInfinity;
                }
                else if (Math.SameValue((float)X, -1f))
                {
                    result = double.NegativeInfinity;
                }
                else
                {
                    result = 0.5 * Borland.Delphi.Units.System.Ln((1.0 + X) / (1.0 - X));
                }

                return result;
            }
        }

        public static double Cot([Borland.Delphi.Extended] double X)
        {
            return Math.Cotan(X);
        }

        public static double Sec([Borland.Delphi.Extended] double X)
        {
            return Math.Secant(X);
        }

        public static double Csc([Borland.Delphi.Extended] double X)
        {
            return Math.Cosecant(X);
        }

        /// <summary>
        /// Reciprocals of the .NET hyperbolic functions. At X 0, CotH and CscH divide by zero and
        /// give an infinity.
        /// </summary>
        public static double CotH([Borland.Delphi.Extended] double X)
        {
            checked
            {
                return 1.0 / System.Math.Tanh(X);
            }
        }

        public static double SecH([Borland.Delphi.Extended] double X)
        {
            checked
            {
                return 1.0 / System.Math.Cosh(X);
            }
        }

        public static double CscH([Borland.Delphi.Extended] double X)
        {
            checked
            {
                return 1.0 / System.Math.Sinh(X);
            }
        }

        /// <summary>
        /// Within the float IsZero band (|X| ≤ 1E-4), the fixed constant replaces ArcTan of a huge
        /// reciprocal.
        /// </summary>
        public static double ArcCot([Borland.Delphi.Extended] double X)
        {
            checked
            {
                double result;
                if (Math.IsZero((float)X))
                {
                    result = 1.5707963267948966;
                }
                else
                {
                    result = Borland.Delphi.Units.System.ArcTan(1.0 / X);
                }

                return result;
            }
        }

        /// <summary>
        /// The near-zero band returns positive infinity. Other inputs take ArcCos of the
        /// reciprocal, which reaches ArcTan2 with a square root of 1 - (1/X)². ArcCsc below follows
        /// the same pattern with ArcSin.
        /// </summary>
        public static double ArcSec([Borland.Delphi.Extended] double X)
        {
            checked
            {
                double result;
                if (Math.IsZero((float)X))
                {
                    result = double.PositiveInfinity;
                }
                else
                {
                    result = Math.ArcCos(1.0 / X);
                }

                return result;
            }
        }

        public static double ArcCsc([Borland.Delphi.Extended] double X)
        {
            checked
            {
                double result;
                if (Math.IsZero((float)X))
                {
                    result = double.PositiveInfinity;
                }
                else
                {
                    result = Math.ArcSin(1.0 / X);
                }

                return result;
            }
        }

        /// <summary>
        /// Same guard as ArcTanh. The remaining inputs use ½·ln((X+1)/(X-1)).
        /// </summary>
        public static double ArcCotH([Borland.Delphi.Extended] double X)
        {
            checked
            {
                double result;
                if (Math.SameValue((float)X, 1f))
                {
                    result = double.PositiveInfinity;
                }
                else if (Math.SameValue((float)X, -1f))
                {
                    result = double.NegativeInfinity;
                }
                else
                {
                    result = 0.5 * Borland.Delphi.Units.System.Ln((X + 1.0) / (X - 1.0));
                }

                return result;
            }
        }

        /// <summary>
        /// Zero maps to positive infinity and values near 1 map exactly to 0. Other inputs use
        /// ln((√(1-X²)+1)/X).
        /// </summary>
        public static double ArcSecH([Borland.Delphi.Extended] double X)
        {
            checked
            {
                double result;
                if (Math.IsZero((float)X))
                {
                    result = double.PositiveInfinity;
                }
                else if (Math.SameValue((float)X, 1f))
                {
                    result = 0.0;
                }
                else
                {
                    result = Borland.Delphi.Units.System.Ln((Borland.Delphi.Units.System.Sqrt(1.0 - X * X) + 1.0) / X);
                }

                return result;
            }
        }

        /// <summary>
        /// ln(√(1+1/X²) + 1/X), with no guard; at X 0 the reciprocals become infinities.
        /// </summary>
        public static double ArcCscH([Borland.Delphi.Extended] double X)
        {
            checked
            {
                return Borland.Delphi.Units.System.Ln(Borland.Delphi.Units.System.Sqrt(1.0 + 1.0 / (X * X)) + 1.0 / X);
            }
        }

        public static bool IsNan(float AValue)
        {
            return float.IsNaN(AValue);
        }

        public static bool IsNan(double AValue)
        {
            return double.IsNaN(AValue);
        }

        /// <summary>
        /// True for positive and for negative infinity; NaN gives false.
        /// </summary>
        public static bool IsInfinite(double AValue)
        {
            return double.IsInfinity(AValue);
        }

        /// <summary>
        /// Divides Sum by the element count. The count expression simplifies to the array length.
        /// Null or empty Data gives 0.0/0, which is NaN.
        /// </summary>
        public static double Mean(params double[] Data)
        {
            checked
            {
                double num = Math.Sum(Data);
                int num2;
                if (Data == null)
                {
                    num2 = 0;
                }
                else
                {
                    num2 = Data.Length;
                }

                return num / (0 + num2 - 1 - 0 + 1);
            }
        }

        /// <summary>
        /// Linear scan that seeds the running minimum with the first element. Data must hold at
        /// least one element: null or empty throws at that first read.
        /// </summary>
        public static double MinValue(params double[] Data)
        {
            checked
            {
                double num = Data[0];
                int num2 = 1;
                int num3;
                if (Data == null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = Data.Length;
                }

                int num4 = num3 - 1;
                int num5 = num2;
                if (num4 >= num5)
                {
                    num4++;
                    do
                    {
                        // A NaN element never replaces the running value because comparisons with
                        // NaN are false. A NaN in the first slot is returned unchanged.
                        if (num > Data[num5])
                        {
                            num = Data[num5];
                        }

                        num5++;
                    }
                    while (num5 != num4);
                }

                return num;
            }
        }

        /// <summary>
        /// Integer version of MinValue with the same requirement of at least one element.
        /// </summary>
        public static int MinIntValue(params int[] Data)
        {
            checked
            {
                int num = Data[0];
                int num2 = 1;
                int num3;
                if (Data == null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = Data.Length;
                }

                int num4 = num3 - 1;
                int num5 = num2;
                if (num4 >= num5)
                {
                    num4++;
                    do
                    {
                        if (num > Data[num5])
                        {
                            num = Data[num5];
                        }

                        num5++;
                    }
                    while (num5 != num4);
                }

                return num;
            }
        }

        /// <summary>
        /// Thin wrappers over System.Math.Min. The float and double overloads return NaN when
        /// either argument is NaN.
        /// </summary>
        public static int Min(int A, int B)
        {
            return System.Math.Min(A, B);
        }

        public static long Min(long A, long B)
        {
            return System.Math.Min(A, B);
        }

        public static float Min(float A, float B)
        {
            return System.Math.Min(A, B);
        }

        public static double Min(double A, double B)
        {
            return System.Math.Min(A, B);
        }

        /// <summary>
        /// Mirror of MinValue keeping the largest element. The first element must exist, and NaN
        /// follows the same comparison rules.
        /// </summary>
        public static double MaxValue(params double[] Data)
        {
            checked
            {
                double num = Data[0];
                int num2 = 1;
                int num3;
                if (Data == null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = Data.Length;
                }

                int num4 = num3 - 1;
                int num5 = num2;
                if (num4 >= num5)
                {
                    num4++;
                    do
                    {
                        if (num < Data[num5])
                        {
                            num = Data[num5];
                        }

                        num5++;
                    }
                    while (num5 != num4);
                }

                return num;
            }
        }

        /// <summary>
        /// Integer version of MaxValue; null or empty Data throws at the first read.
        /// </summary>
        public static int MaxIntValue(params int[] Data)
        {
            checked
            {
                int num = Data[0];
                int num2 = 1;
                int num3;
                if (Data == null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = Data.Length;
                }

                int num4 = num3 - 1;
                int num5 = num2;
                if (num4 >= num5)
                {
                    num4++;
                    do
                    {
                        if (num < Data[num5])
                        {
                            num = Data[num5];
                        }

                        num5++;
                    }
                    while (num5 != num4);
                }

                return num;
            }
        }

        public static int Max(int A, int B)
        {
            return System.Math.Max(A, B);
        }

        public static long Max(long A, long B)
        {
            return System.Math.Max(A, B);
        }

        public static float Max(float A, float B)
        {
            return System.Math.Max(A, B);
        }

        public static double Max(double A, double B)
        {
            return System.Math.Max(A, B);
        }

        /// <summary>
        /// Returns System.Math.Sign's -1, 0 or 1 as TValueSign. The double overload throws
        /// ArithmeticException for NaN, as System.Math.Sign does.
        /// </summary>
        public static TValueSign Sign(int AValue)
        {
            return (TValueSign)(sbyte)System.Math.Sign(AValue);
        }

        public static TValueSign Sign(long AValue)
        {
            return (TValueSign)(sbyte)System.Math.Sign(AValue);
        }

        public static TValueSign Sign(double AValue)
        {
            return (TValueSign)(sbyte)System.Math.Sign(AValue);
        }

        /// <summary>
        /// Values that SameValue accepts count as equal, so with the default tolerance 1.0 and
        /// 1.0+1E-13 compare as (TValueRelationship)0. Otherwise A &lt; B gives MinValue and
        /// everything else gives MaxValue, including comparisons involving NaN.
        /// </summary>
        public static TValueRelationship CompareValue(double A, double B, double Epsilon = 0.0)
        {
            TValueRelationship result;
            if (Math.SameValue(A, B, Epsilon))
            {
                result = (TValueRelationship)0;
            }
            else if (A < B)
            {
                result = TValueRelationship.MinValue;
            }
            else
            {
                result = TValueRelationship.MaxValue;
            }

            return result;
        }

        public static TValueRelationship CompareValue(float A, float B, float Epsilon = 0f)
        {
            TValueRelationship result;
            if (Math.SameValue(A, B, Epsilon))
            {
                result = (TValueRelationship)0;
            }
            else if (A < B)
            {
                result = TValueRelationship.MinValue;
            }
            else
            {
                result = TValueRelationship.MaxValue;
            }

            return result;
        }

        /// <summary>
        /// Integer overloads compare exactly, with the same result mapping as the floating-point
        /// ones.
        /// </summary>
        public static TValueRelationship CompareValue(int A, int B)
        {
            TValueRelationship result;
            if (A == B)
            {
                result = (TValueRelationship)0;
            }
            else if (A < B)
            {
                result = TValueRelationship.MinValue;
            }
            else
            {
                result = TValueRelationship.MaxValue;
            }

            return result;
        }

        public static TValueRelationship CompareValue(long A, long B)
        {
            TValueRelationship result;
            if (A == B)
            {
                result = (TValueRelationship)0;
            }
            else if (A < B)
            {
                result = TValueRelationship.MinValue;
            }
            else
            {
                result = TValueRelationship.MaxValue;
            }

            return result;
        }

        /// <summary>
        /// Equality within a tolerance. A zero Epsilon becomes 1E-12 times the smaller magnitude,
        /// with 1E-12 as the lowest value. Example: 1000 and 1000.0000000005 get tolerance 1E-9,
        /// and their difference of 5E-10 passes.
        /// </summary>
        public static bool SameValue(double A, double B, double Epsilon = 0.0)
        {
            checked
            {
                if (Epsilon == 0f)
                {
                    double x = System.Math.Abs(A);
                    double y = System.Math.Abs(B);
                    double num = System.Math.Min(x, y);
                    Epsilon = System.Math.Max(num * 1E-12, 1E-12);
                }

                bool result;
                // Subtracting the smaller from the larger keeps the difference non-negative. A
                // negative Epsilon therefore rejects every pair, even identical values.
                if (A > B)
                {
                    result = A - B <= Epsilon;
                }
                else
                {
                    result = B - A <= Epsilon;
                }

                return result;
            }
        }

        /// <summary>
        /// Float counterpart. The tolerance is computed in double from SingleResolution and stored
        /// back as float, while the difference is taken in float precision.
        /// </summary>
        public static bool SameValue(float A, float B, float Epsilon = 0f)
        {
            checked
            {
                if (Epsilon == 0f)
                {
                    double x = System.Math.Abs((double)A);
                    double y = System.Math.Abs((double)B);
                    double num = System.Math.Min(x, y);
                    Epsilon = (float)System.Math.Max(num * SingleResolution, SingleResolution);
                }

                bool result;
                if (A > B)
                {
                    result = A - B <= Epsilon;
                }
                else
                {
                    result = B - A <= Epsilon;
                }

                return result;
            }
        }

        /// <summary>
        /// A zero Epsilon becomes 1E-12 here and 1E-4 in the float overload. The test includes the
        /// bound, so |A| equal to Epsilon counts as zero.
        /// </summary>
        public static bool IsZero(double A, double Epsilon = 0.0)
        {
            checked
            {
                if (Epsilon == 0f)
                {
                    Epsilon = 1E-12;
                }

                return System.Math.Abs(A) <= Epsilon;
            }
        }

        public static bool IsZero(float A, float Epsilon = 0f)
        {
            checked
            {
                if (Epsilon == 0f)
                {
                    Epsilon = 0.0001f;
                }

                return System.Math.Abs((double)A) <= Epsilon;
            }
        }

        /// <summary>
        /// Both branch values are evaluated by the caller before the call, so unlike the
        /// conditional operator an expensive or failing AFalse expression still runs.
        /// </summary>
        public static int IfThen(bool AValue, int ATrue, int AFalse = 0)
        {
            int result;
            if (AValue)
            {
                result = ATrue;
            }
            else
            {
                result = AFalse;
            }

            return result;
        }

        public static long IfThen(bool AValue, long ATrue, long AFalse = 0L)
        {
            long result;
            if (AValue)
            {
                result = ATrue;
            }
            else
            {
                result = AFalse;
            }

            return result;
        }

        public static double IfThen(bool AValue, double ATrue, double AFalse = 0.0)
        {
            double result;
            if (AValue)
            {
                result = ATrue;
            }
            else
            {
                result = AFalse;
            }

            return result;
        }

        /// <summary>
        /// Accepts its bounds in either order and adds the lower bound to Random's result for the
        /// span. Spans that fit int are handled in one call; larger ones are split into three
        /// parts.
        /// </summary>
        public static int RandomRange(int AFrom, int ATo)
        {
            long num;
            long num2;
            if (AFrom > ATo)
            {
                num = ATo;
                num2 = AFrom;
            }
            else
            {
                num = AFrom;
                num2 = ATo;
            }

            checked
            {
                // The span is taken in long so that, for example, int.MaxValue minus int.MinValue
                // (4294967295) does not overflow.
                long num3 = num2 - num;
                int result;
                if (num3 < 2147483647L)
                {
                    result = (int)(Borland.Delphi.Units.System.Random((int)num3) + num);
                }
                else
                {
                    // A span too large for Random's int argument is cut into thirds. Random(3)
                    // picks a third and a second call picks an offset within it. For the full int
                    // range each third is 1431655765.
                    long num4 = num3 / 3L;
                    switch (Borland.Delphi.Units.System.Random(3))
                    {
                        case 0:
                            {
                                int num5 = Borland.Delphi.Units.System.Random((int)num4);
                                result = (int)((long)num5 + num);
                                break;
                            }

                        case 1:
                            {
                                int num6 = (int)((long)Borland.Delphi.Units.System.Random((int)num4) + num4);
                                result = (int)((long)num6 + num);
                                break;
                            }

                        default:
                            {
                                // The last part covers the span minus two thirds, which absorbs
                                // any remainder from the integer division by 3.
                                int num7 = (int)((long)Borland.Delphi.Units.System.Random((int)(num3 - (long)((ulong)((int)num4) * 2u)))
                                                 + (long)((ulong)((int)num4) * 2u));
                                result = (int)((long)num7 + num);
                                break;
                            }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Picks the element at the index Random returns for the array length. The long and double
        /// overloads behave the same way.
        /// </summary>
        public static int RandomFrom(params int[] AValues)
        {
            checked
            {
                return AValues[Borland.Delphi.Units.System.Random(AValues != null ? AValues.Length : 0)];
            }
        }

        public static long RandomFrom(params long[] AValues)
        {
            checked
            {
                return AValues[Borland.Delphi.Units.System.Random(AValues != null ? AValues.Length : 0)];
            }
        }

        public static double RandomFrom(params double[] AValues)
        {
            checked
            {
                return AValues[Borland.Delphi.Units.System.Random(AValues != null ? AValues.Length : 0)];
            }
        }

        /// <summary>
        /// Inclusive on both ends. When AMin is greater than AMax, no value is in range.
        /// </summary>
        public static bool InRange(int AValue, int AMin, int AMax)
        {
            return !(AValue < AMin || AValue > AMax);
        }

        public static bool InRange(long AValue, long AMin, long AMax)
        {
            return !(AValue < AMin || AValue > AMax);
        }

        /// <summary>
        /// Written as a positive conjunction, so a NaN AValue returns false. The negated form used
        /// by the integer overloads would return true for NaN.
        /// </summary>
        public static bool InRange(double AValue, double AMin, double AMax)
        {
            return AValue >= AMin && AValue <= AMax;
        }

        /// <summary>
        /// Clamps to [AMin, AMax]. The upper check runs last, so when AMin is greater than AMax the
        /// result is AMax: (5, 10, 3) first becomes 10 and then 3.
        /// </summary>
        public static int EnsureRange(int AValue, int AMin, int AMax)
        {
            int num = AValue;
            if (num < AMin)
            {
                num = AMin;
            }

            if (num > AMax)
            {
                num = AMax;
            }

            return num;
        }

        public static long EnsureRange(long AValue, long AMin, long AMax)
        {
            long num = AValue;
            if (num < AMin)
            {
                num = AMin;
            }

            if (num > AMax)
            {
                num = AMax;
            }

            return num;
        }

        public static double EnsureRange(double AValue, double AMin, double AMax)
        {
            double num = AValue;
            if (num < AMin)
            {
                num = AMin;
            }

            if (num > AMax)
            {
                num = AMax;
            }

            return num;
        }

        /// <summary>
        /// Sample mean and standard deviation, using n-1 in the variance divisor. Example: {2, 4,
        /// 6} gives Mean 4, squared deviations summing to 8, and StdDev √(8/2) = 2.
        /// </summary>
        public static void MeanAndStdDev(double[] Data, [Borland.Delphi.Extended] ref double Mean, [Borland.Delphi.Extended] ref double StdDev)
        {
            int num;
            if (Data == null)
            {
                num = 0;
            }
            else
            {
                num = Data.Length;
            }

            checked
            {
                int num2 = 0 + num - 1 - 0 + 1;
                // With one element, n-1 is zero. This branch writes Data[0] to both outputs
                // instead of reaching the division below.
                if (num2 == 1)
                {
                    Mean = Data[0];
                    StdDev = Data[0];
                }
                else
                {
                    Mean = Math.Sum(Data) / (double)num2;
                    double num3 = 0.0;
                    int num4 = 0;
                    int num5;
                    if (Data == null)
                    {
                        num5 = 0;
                    }
                    else
                    {
                        num5 = Data.Length;
                    }

                    int num6 = num5 - 1;
                    int num7 = num4;
                    if (num6 >= num7)
                    {
                        num6++;
                        do
                        {
                            double num8 = num3;
                            // Second pass over the data, using the mean found above, so the
                            // squares are of deviations and not of raw values.
                            double num9 = Mean - Data[num7];
                            num3 = num8 + num9 * num9;
                            num7++;
                        }
                        while (num7 != num6);
                    }

                    StdDev = Borland.Delphi.Units.System.Sqrt(num3 / ((double)num2 - 1.0));
                }
            }
        }

        /// <summary>
        /// Population moments from one pass of raw power sums. M1 is the mean and M2 to M4 are the
        /// central moments, derived from the raw moments. Skew is M3/M2^1.5 and Kurtosis is M4/M2².
        /// Example: {1, 2, 3} gives M1 2, M2 2/3, M3 0, M4 2/3, Skew 0 and Kurtosis 1.5.
        /// </summary>
        public static void MomentSkewKurtosis(double[] Data, [Borland.Delphi.Extended] ref double M1, [Borland.Delphi.Extended] ref double M2, [Borland.Delphi.Extended] ref double M3, [Borland.Delphi.Extended] ref double M4, [Borland.Delphi.Extended] ref double Skew, [Borland.Delphi.Extended] ref double Kurtosis)
        {
            checked
            {
                double num = 1.0;
                int num2;
                if (Data == null)
                {
                    num2 = 0;
                }
                else
                {
                    num2 = Data.Length;
                }

                // Reciprocal of the element count, used for every average below. An empty array
                // gives positive infinity here.
                double num3 = num / (0 + num2 - 1 - 0 + 1);
                double num4 = 0.0;
                double num5 = 0.0;
                double num6 = 0.0;
                double num7 = 0.0;
                int num8 = 0;
                int num9;
                if (Data == null)
                {
                    num9 = 0;
                }
                else
                {
                    num9 = Data.Length;
                }

                int num10 = num9 - 1;
                int num11 = num8;
                if (num10 >= num11)
                {
                    num10++;
                    do
                    {
                        // Each element's square, cube and fourth power are built by repeated
                        // multiplication of one running product.
                        num4 += Data[num11];
                        double num12 = Data[num11] * Data[num11];
                        num5 += num12;
                        num12 *= Data[num11];
                        num6 += num12;
                        num7 += num12 * Data[num11];
                        num11++;
                    }
                    while (num11 != num10);
                }

                M1 = num4 * num3;
                double num13 = M1 * M1;
                double num14 = num5 * num3;
                double num15 = num6 * num3;
                // M2 = E[x²] - M1², and M3 and M4 expand E[(x-M1)^k] in terms of the raw averages,
                // which avoids a second pass over the data.
                M2 = num14 - num13;
                M3 = num15 - M1 * 3.0 * num14 + 2.0 * num13 * M1;
                M4 = num7 * num3 - M1 * 4.0 * num15 + (num13 * 6.0 * num14 - 3.0 * (num13 * num13));
                double num16 = M2;
                // Power(M2, -1.5) is 1/M2^1.5. Constant data makes M2 zero, giving infinite or NaN
                // Skew and Kurtosis.
                double num17 = Math.Power(num16, -1.5);
                Skew = M3 * num17;
                Kurtosis = M4 / (M2 * M2);
            }
        }

        /// <summary>
        /// Euclidean length of the vector: the square root of SumOfSquares.
        /// </summary>
        public static double Norm(params double[] Data)
        {
            return Borland.Delphi.Units.System.Sqrt(Math.SumOfSquares(Data));
        }

        /// <summary>
        /// Population standard deviation: square root of the sum of squared deviations divided by
        /// n.
        /// </summary>
        public static double PopnStdDev(params double[] Data)
        {
            return Borland.Delphi.Units.System.Sqrt(Math.PopnVariance(Data));
        }

        /// <summary>
        /// TotalVariance divided by n. Compare Variance, which divides by n-1.
        /// </summary>
        public static double PopnVariance(params double[] Data)
        {
            double num = Math.TotalVariance(Data);
            int num2;
            if (Data == null)
            {
                num2 = 0;
            }
            else
            {
                num2 = Data.Length;
            }

            checked
            {
                return num / (0 + num2 - 1 - 0 + 1);
            }
        }

        /// <summary>
        /// Normally distributed sample by the polar form of the Box–Muller transform. Pairs are
        /// drawn with 2·Random()-1 and rejected until their squared length is below 1.
        /// </summary>
        public static double RandG([Borland.Delphi.Extended] double Mean, [Borland.Delphi.Extended] double StdDev)
        {
            checked
            {
                double num;
                double num3;
                do
                {
                    num = 2.0 * Borland.Delphi.Units.System.Random() - 1.0;
                    double num2 = num * num;
                    double num4 = 2.0 * Borland.Delphi.Units.System.Random() - 1.0;
                    num3 = num2 + num4 * num4;
                }
                while (!(num3 < 1f));

                // Scales the accepted first coordinate by √(-2·ln s / s) to get a standard normal
                // value, then applies StdDev and Mean.
                return Borland.Delphi.Units.System.Sqrt(-2.0 * Borland.Delphi.Units.System.Ln(num3) / num3) * num * StdDev + Mean;
            }
        }

        /// <summary>
        /// Sample standard deviation, the square root of Variance, which divides by n-1.
        /// </summary>
        public static double StdDev(params double[] Data)
        {
            return Borland.Delphi.Units.System.Sqrt(Math.Variance(Data));
        }

        /// <summary>
        /// Sum of the elements; null or empty Data gives 0.
        /// </summary>
        public static int SumInt(params int[] Data)
        {
            int num = 0;
            int num2 = 0;
            int num3;
            if (Data == null)
            {
                num3 = 0;
            }
            else
            {
                num3 = Data.Length;
            }

            checked
            {
                int num4 = num3 - 1;
                int num5 = num2;
                if (num4 >= num5)
                {
                    num4++;
                    do
                    {
                        // Explicitly unchecked inside the checked block, so overflow wraps instead
                        // of throwing: int.MaxValue plus 1 yields int.MinValue.
                        num = unchecked(num + Data[num5]);
                        num5++;
                    }
                    while (num5 != num4);
                }

                return num;
            }
        }

        /// <summary>
        /// Plain left-to-right sum; null or empty Data gives 0.0. Mean, MeanAndStdDev and
        /// MomentSkewKurtosis depend on this treatment of null.
        /// </summary>
        public static double Sum(params double[] Data)
        {
            double num = 0.0;
            int num2 = 0;
            int num3;
            if (Data == null)
            {
                num3 = 0;
            }
            else
            {
                num3 = Data.Length;
            }

            checked
            {
                int num4 = num3 - 1;
                int num5 = num2;
                if (num4 >= num5)
                {
                    num4++;
                    do
                    {
                        num += Data[num5];
                        num5++;
                    }
                    while (num5 != num4);
                }

                return num;
            }
        }

        /// <summary>
        /// Sum of each element squared; null or empty Data gives 0.
        /// </summary>
        public static double SumOfSquares(params double[] Data)
        {
            double num = 0.0;
            int num2 = 0;
            int num3;
            if (Data == null)
            {
                num3 = 0;
            }
            else
            {
                num3 = Data.Length;
            }

            checked
            {
                int num4 = num3 - 1;
                int num5 = num2;
                if (num4 >= num5)
                {
                    num4++;
                    do
                    {
                        double num6 = num;
                        double num7 = Data[num5];
                        num = num6 + num7 * num7;
                        num5++;
                    }
                    while (num5 != num4);
                }

                return num;
            }
        }

        /// <summary>
        /// Computes both sums in one pass. The outputs are reset to zero first, so whatever the
        /// caller passed in is ignored.
        /// </summary>
        public static void SumsAndSquares(double[] Data, [Borland.Delphi.Extended] ref double Sum, [Borland.Delphi.Extended] ref double SumOfSquares)
        {
            Sum = 0.0;
            SumOfSquares = 0.0;
            int num = 0;
            int num2;
            if (Data == null)
            {
                num2 = 0;
            }
            else
            {
                num2 = Data.Length;
            }

            checked
            {
                int num3 = num2 - 1;
                int num4 = num;
                if (num3 >= num4)
                {
                    num3++;
                    do
                    {
                        Sum += Data[num4];
                        SumOfSquares += Data[num4] * Data[num4];
                        num4++;
                    }
                    while (num4 != num3);
                }
            }
        }

        /// <summary>
        /// Sum of squared deviations from the mean, computed as Σx² - (Σx)²/n. Example: {2, 4, 6}
        /// gives 56 - 144/3 = 8. Empty Data gives 0 - 0/0, which is NaN.
        /// </summary>
        public static double TotalVariance(params double[] Data)
        {
            double sum = 0.0;
            double sumOfSquares = 0.0;
            Math.SumsAndSquares(Data, ref sum, ref sumOfSquares);
            double num = sumOfSquares;
            double num2 = sum;
            double num3 = num2 * num2;
            int num4;
            if (Data == null)
            {
                num4 = 0;
            }
            else
            {
                num4 = Data.Length;
            }

            return checked(num - num3 / (0 + num4 - 1 - 0 + 1));
        }

        /// <summary>
        /// Sample variance: TotalVariance divided by n-1. {2, 4, 6} gives 4, while a single element
        /// gives 0/0, which is NaN.
        /// </summary>
        public static double Variance(params double[] Data)
        {
            double num = Math.TotalVariance(Data);
            int num2;
            if (Data == null)
            {
                num2 = 0;
            }
            else
            {
                num2 = Data.Length;
            }

            checked
            {
                return num / (0 + num2 - 1 - 0);
            }
        }

        /// <summary>
        /// Depreciation for one period under the double-declining-balance method. Invalid
        /// arguments, or a Cost no greater than Salvage, return 0 instead of throwing.
        /// </summary>
        public static double DoubleDecliningBalance([Borland.Delphi.Extended] double Cost, [Borland.Delphi.Extended] double Salvage, int Life, int Period)
        {
            checked
            {
                double result = 0.0;
                if (Period >= 1 && Life >= Period && Life >= 1 && !(Cost <= Salvage))
                {
                    // With a life of one or two periods, all of Cost minus Salvage is taken in
                    // period 1 and later periods get nothing.
                    if (Life <= 2)
                    {
                        if (Period == 1)
                        {
                            result = Cost - Salvage;
                        }
                        else
                        {
                            result = 0.0;
                        }
                    }
                    else
                    {
                        double num = 2.0 / (double)Life;
                        // Book value at the start of Period after applying the rate 2/Life for
                        // Period-1 periods. Example: Cost 1000, Life 5, Period 2 gives rate 0.4,
                        // book value 600 and depreciation 240.
                        double num2 = Cost * Math.IntPower(1.0 - num, Period - 1);
                        result = num * num2;
                        // Caps the charge so the book value never drops below Salvage. The floor
                        // at zero covers a book value already at or below it.
                        if (result > num2 - Salvage)
                        {
                            result = num2 - Salvage;
                        }

                        if (result < 0f)
                        {
                            result = 0.0;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Straight-line amount per period. Example: Cost 1000, Salvage 100, Life 5 gives 180. A
        /// Life below 1 throws EInvalidArgument.
        /// </summary>
        public static double SLNDepreciation([Borland.Delphi.Extended] double Cost, [Borland.Delphi.Extended] double Salvage, int Life)
        {
            checked
            {
                if (Life < 1)
                {
                    Math.ArgError("SLNDepreciation");
                }

                return (Cost - Salvage) / (double)Life;
            }
        }

        /// <summary>
        /// Sum-of-years'-digits: the fraction is 2·(Life-Period+1)/(Life·(Life+1)). Example: Cost
        /// 1000, Salvage 100, Life 5, Period 1 gives 900·10/30 = 300. Invalid arguments return 0.
        /// </summary>
        public static double SYDDepreciation([Borland.Delphi.Extended] double Cost, [Borland.Delphi.Extended] double Salvage, int Life, int Period)
        {
            checked
            {
                double result = 0.0;
                if (Period >= 1 && Life >= Period && !(Cost <= Salvage))
                {
                    // These products use checked int arithmetic, so a Life large enough to
                    // overflow Life·(Life+1) throws OverflowException.
                    double num = 2 * (Life - Period + 1);
                    double num2 = Life * (Life + 1);
                    result = (Cost - Salvage) * num / num2;
                }

                return result;
            }
        }

        /// <summary>
        /// Counts the entries before the trailing run of non-negative cash flows, but only if every
        /// running sum of that leading part stays negative; otherwise it returns 0. Example: {-100,
        /// -50, 30, 80} gives 2, while {100, -50, 80} gives 0 because the first sum is already
        /// non-negative.
        /// </summary>
        internal static int InitialOutflowCount(params double[] CashFlows)
        {
            checked
            {
                int num;
                if (CashFlows == null)
                {
                    num = 0;
                }
                else
                {
                    num = CashFlows.Length;
                }

                int num2;
                int num3;
                double num4;
                // The empty-bodied loop walks back from the end past non-negative flows. The
                // increment that follows turns the stopping index into a count.
                for (num2 = num - 1;
                     num2 >= 0 && CashFlows[num2] >= 0.0;
                     num2--)
                {
                }

                num2++;
                if (num2 > 0)
                {
                    num4 = 0.0;
                    num3 = 0;
                    if (num3 < num2)
                    {
                        do
                        {
                            // A running sum that reaches zero or above resets the count to 0 and
                            // ends the scan.
                            num4 += CashFlows[num3];
                            if (num4 >= 0.0)
                            {
                                num2 = 0;
                                break;
                            }

                            num3++;
                        }
                        while (num3 < num2);
                    }
                }

                return num2;
            }
        }

        // <summary>Calculates the internal rate of return of the stream of cash flow values for a series of periodic payments and receipts over a given period.</summary>
        public static double InternalRateOfReturn([Borland.Delphi.Extended] double Guess, params double[] CashFlows)
        {
            // Newton iteration on t, where the discount factor is e^t. PolyX splits the cash-flow
            // polynomial into its positive and negative parts at that factor. The step drives
            // ln(-Neg) - ln(Pos) to zero; its derivative in t is DNeg/Neg - DPos/Pos, which is why
            // PolyX scales its derivatives by X. The loop gives up after 15 steps.
            bb poly = default;
            checked
            {
                double num = 0.0;
                int num2 = Math.InitialOutflowCount(CashFlows);
                if (num2 < 0)
                {
                    Math.ArgError("InternalRateOfReturn");
                }

                double num3;
                // Only when InitialOutflowCount returns 0 is Guess used, as t = -ln(1+Guess), and
                // then it must exceed -1. Otherwise the search starts at t = 0, a factor of 1, and
                // Guess is ignored.
                if (num2 == 0)
                {
                    if (Guess <= -1f)
                    {
                        Math.ArgError("InternalRateOfReturn");
                    }

                    num3 = -Math.LnXP1(Guess);
                }
                else
                {
                    num3 = 0.0;
                }

                byte b = 15;
                do
                {
                    Math.PolyX(CashFlows, Borland.Delphi.Units.System.Exp(num3), ref poly);
                    // Pos is never negative and Neg never positive, so this catches both being
                    // zero, as with all-zero cash flows.
                    if (poly.Pos <= poly.Neg)
                    {
                        Math.ArgError("InternalRateOfReturn");
                    }

                    // If all flows share one sign, no rate can balance them; the method returns -1
                    // instead of iterating.
                    if (poly.Neg >= 0f || poly.Pos <= 0f)
                    {
                        num = -1.0;
                        break;
                    }

                    double num4 = Borland.Delphi.Units.System.Ln(-poly.Neg / poly.Pos) / (poly.DNeg / poly.Neg - poly.DPos / poly.Pos);
                    num3 -= num4;
                    if (Math.RelSmall(num4, num3))
                    {
                        // The factor e^t equals 1/(1+rate), so the rate is e^-t - 1. Example: t =
                        // -ln 1.1 yields 0.1.
                        num = Borland.Delphi.Units.System.Exp(-num3) - 1.0;
                        break;
                    }

                    b--;
                }
                while (b != 0);

                // The counter reaches 0 only when all 15 steps ran without converging, because the
                // breaks above leave before it is decremented.
                if (b == 0)
                {
                    Math.ArgError("InternalRateOfReturn");
                }

                return num;
            }
        }

        /// <summary>
        /// Discounts each flow with the factor v = 1/(1+Rate), using Horner's rule from the last
        /// flow. Example: Rate 0.1, flows {110, 121}: 121 becomes 121·v + 110 = 220, which is the
        /// start-of-period result; end-of-period multiplies once more by v and gives 200.
        /// </summary>
        public static double NetPresentValue([Borland.Delphi.Extended] double Rate, double[] CashFlows, TPaymentTime PaymentTime)
        {
            checked
            {
                // A Rate of -1 or lower would make 1+Rate zero or negative, so it is rejected
                // before the division.
                if (Rate <= -1f)
                {
                    Math.ArgError("NetPresentValue");
                }

                double num = 1.0 / (1.0 + Rate);
                double num2 = 0.0;
                int num3;
                if (CashFlows == null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = CashFlows.Length;
                }

                int num4 = num3 - 1;
                if (num4 >= 0)
                {
                    do
                    {
                        num2 = num * num2 + CashFlows[num4];
                        num4--;
                    }
                    while (num4 != -1);
                }

                // End-of-period timing discounts the first flow by one period as well, so every
                // flow moves one step further back.
                if (PaymentTime == TPaymentTime.ptEndOfPeriod)
                {
                    num2 *= num;
                }

                return num2;
            }
        }

        /// <summary>
        /// Splits the payment for period Period into two parts. The interest part goes to IntPmt
        /// and the principal part is returned. Both use the growth up to the period start,
        /// Compound(Rate, Period-1), over the annuity factor from Annuity2.
        /// </summary>
        internal static double PaymentParts(int Period, int NPeriods, [Borland.Delphi.Extended] double Rate, [Borland.Delphi.Extended] double PresentValue, [Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime, [Borland.Delphi.Extended] ref double IntPmt)
        {
            checked
            {
                if (Rate <= -1f)
                {
                    Math.ArgError("PaymentParts");
                }

                double num = Math.Compound(Rate, Period - 1);
                double CompoundRN = 0.0;
                double num2 = Math.Annuity2(Rate, NPeriods, PaymentTime, ref CompoundRN);
                IntPmt = (FutureValue * (num - 1.0) - PresentValue * (CompoundRN - num)) / num2;
                return (-FutureValue - PresentValue) * num / num2;
            }
        }

        /// <summary>
        /// Future value under the convention that money paid out is negative. Example: Rate 0.1, 2
        /// periods, Payment -100, PresentValue 0, end of period gives 100·2.1 = 210.
        /// </summary>
        public static double FutureValue([Borland.Delphi.Extended] double Rate, int NPeriods, [Borland.Delphi.Extended] double Payment, [Borland.Delphi.Extended] double PresentValue, TPaymentTime PaymentTime)
        {
            checked
            {
                if (Rate <= -1f)
                {
                    Math.ArgError("FutureValue");
                }

                double CompoundRN = 0.0;
                double num = Math.Annuity2(Rate, NPeriods, PaymentTime, ref CompoundRN);
                // Rejects growth factors above 1E16, which throws instead of returning a huge
                // result.
                if (CompoundRN > 1E+16)
                {
                    Math.ArgError("FutureValue");
                }

                return -Payment * num - PresentValue * CompoundRN;
            }
        }

        /// <summary>
        /// The interest part of the payment for Period, using the same formula PaymentParts stores
        /// in IntPmt. Period must lie in 1..NPeriods and Rate must exceed -1.
        /// </summary>
        public static double InterestPayment([Borland.Delphi.Extended] double Rate, int Period, int NPeriods, [Borland.Delphi.Extended] double PresentValue, [Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
        {
            checked
            {
                if (Rate <= -1f || Period < 1 || Period > NPeriods)
                {
                    Math.ArgError("InterestPayment");
                }

                double num = Math.Compound(Rate, Period - 1);
                double CompoundRN = 0.0;
                double num2 = Math.Annuity2(Rate, NPeriods, PaymentTime, ref CompoundRN);
                return (FutureValue * (num - 1.0) - PresentValue * (CompoundRN - num)) / num2;
            }
        }

        /// <summary>
        /// Solves for the rate with a Newton iteration on t, the logarithm of the growth factor,
        /// for at most 15 steps. The inputs are first rearranged so one side is a negative amount
        /// and the other non-negative. The final t is turned back into a rate, with a reciprocal
        /// correction when the roles of present and future value were swapped.
        /// </summary>
        public static double InterestRate(int NPeriods, [Borland.Delphi.Extended] double Payment, [Borland.Delphi.Extended] double PresentValue, [Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
        {
            checked
            {
                double result = 0.0;
                if (NPeriods <= 0)
                {
                    Math.ArgError("InterestRate");
                }

                double num = Payment;
                double num2;
                double num3;
                // End-of-period payments are grouped with the future value, and start-of-period
                // payments with the present value, because the first payment then falls at time
                // zero.
                if (PaymentTime == TPaymentTime.ptEndOfPeriod)
                {
                    num2 = PresentValue;
                    num3 = FutureValue + Payment;
                }
                else
                {
                    num2 = PresentValue + Payment;
                    num3 = FutureValue;
                }

                double numerator = num2;
                double num4 = num3;
                bool flag = false;
                // When that present-side amount has the same sign as Payment, the two sides are
                // swapped and flag records it. The solved rate is then mapped back through 1/(1+r)
                // - 1.
                if (numerator * Payment > 0.0)
                {
                    flag = true;
                    double num5 = numerator;
                    numerator = num4;
                    num4 = num5;
                }

                // Negating all three keeps the ratios unchanged and makes the present side
                // negative, which the logarithm in the Newton step needs.
                if (numerator > 0.0)
                {
                    numerator = -numerator;
                    num = (0f - num);
                    num4 = (0f - num4);
                }

                // A zero present side or a negative future side leaves no rate to find, so these
                // throw EInvalidArgument.
                if (numerator == 0.0 || num4 < 0.0)
                {
                    Math.ArgError("InterestRate");
                }

                double num6 = 0.0;
                byte b = 15;
                do
                {
                    // When e^(N·t) is so large that adding 1 changes nothing, the iteration stops
                    // and the rate is taken as -Payment over the present side.
                    double num7 = Borland.Delphi.Units.System.Exp((double)NPeriods * num6);
                    if (num7 == num7 + 1.0)
                    {
                        result = -num / numerator;
                        if (flag)
                        {
                            result = Borland.Delphi.Units.System.Exp(0.0 - Math.LnXP1(result)) - 1.0;
                        }

                        break;
                    }

                    double num8 = Borland.Delphi.Units.System.Exp(num6);
                    double num9 = num8 - 1.0;
                    // At t = 0 the closed forms would divide zero by zero, so their limits N and
                    // N(N-1)/2 are used instead.
                    if (num9 == 0.0)
                    {
                        num2 = NPeriods;
                        num3 = (double)NPeriods * ((double)NPeriods - 1.0) / 2.0;
                    }
                    else
                    {
                        num2 = num8 * (Borland.Delphi.Units.System.Exp((double)(NPeriods - 1) * num6) - 1.0) / num9;
                        num3 = ((double)NPeriods * num7 - num8 - num2 * num8) / num9;
                    }

                    double num10 = num * num2 + num4 * num7;
                    // Newton step on the logarithm of the balance ratio; the step also serves as
                    // the convergence measure passed to RelSmall.
                    num3 = Borland.Delphi.Units.System.Ln(num10 / (0.0 - numerator)) / ((num * num3 + num4 * (double)NPeriods * num7) / num10);
                    num6 -= num3;
                    if (Math.RelSmall(num3, num6))
                    {
                        // Without a swap, t is negated before conversion; with one, it is kept as
                        // is, and either way the rate is e^t - 1.
                        if (!flag)
                        {
                            num6 = 0.0 - num6;
                        }

                        result = Borland.Delphi.Units.System.Exp(num6) - 1.0;
                        break;
                    }

                    b--;
                }
                while (b != 0);

                if (b == 0)
                {
                    Math.ArgError("InterestRate");
                }

                return result;
            }
        }

        /// <summary>
        /// Number of periods for the given payment, present value and future value. Example: Rate
        /// 0.1, Payment -100, PresentValue 0, FutureValue 210, end of period gives ln(1.21)/ln(1.1)
        /// = 2.
        /// </summary>
        public static double NumberOfPeriods([Borland.Delphi.Extended] double Rate, [Borland.Delphi.Extended] double Payment, [Borland.Delphi.Extended] double PresentValue, [Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
        {
            checked
            {
                if (Rate <= -1f)
                {
                    Math.ArgError("NumberOfPeriods");
                }

                // Start-of-period payments are scaled by 1+Rate so the same end-of-period formula
                // applies.
                if (PaymentTime == TPaymentTime.ptStartOfPeriod)
                {
                    Payment *= 1.0 + Rate;
                }

                double num = PresentValue * Rate + Payment;
                // A zero value here would be a zero divisor in both branches below, so it throws
                // EInvalidArgument.
                if (num == 0.0)
                {
                    Math.ArgError("NumberOfPeriods");
                }

                double result;
                // Near-zero rates use the linear limit -(PresentValue+FutureValue)/num, which
                // avoids dividing two logarithms that are both close to zero.
                if (System.Math.Abs(Rate) < 6.1E-05)
                {
                    result = (0.0 - (PresentValue + FutureValue)) / num;
                }
                else
                {
                    // The ratio must exceed -1 because its LnXP1 needs a positive argument.
                    double num2 = (0.0 - (PresentValue + FutureValue)) * Rate / num;
                    if (num2 <= -1f)
                    {
                        Math.ArgError("NumberOfPeriods");
                    }

                    result = Math.LnXP1(num2) / Math.LnXP1(Rate);
                }

                return result;
            }
        }

        /// <summary>
        /// Payment per period that takes PresentValue to FutureValue. Example: Rate 0.1, 2 periods,
        /// PresentValue 1000, FutureValue 0, end of period gives -1210/2.1, about -576.19.
        /// </summary>
        public static double Payment([Borland.Delphi.Extended] double Rate, int NPeriods, [Borland.Delphi.Extended] double PresentValue, [Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
        {
            checked
            {
                if (Rate <= -1f)
                {
                    Math.ArgError("Payment");
                }

                double CompoundRN = 0.0;
                double num = Math.Annuity2(Rate, NPeriods, PaymentTime, ref CompoundRN);
                double result;
                // Beyond a growth factor of 1E16 the closed form is replaced by an expression
                // using only Rate, PresentValue and the numeric value of PaymentTime; FutureValue
                // drops out.
                if (CompoundRN > 1E+16)
                {
                    result = (0.0 - PresentValue) * Rate / ((double)PaymentTime * Rate + 1.0);
                }
                else
                {
                    result = ((0.0 - PresentValue) * CompoundRN - FutureValue) / num;
                }

                return result;
            }
        }

        /// <summary>
        /// Checks Period against 1..NPeriods and Rate against -1, then returns the principal part
        /// from PaymentParts and discards the interest part.
        /// </summary>
        public static double PeriodPayment([Borland.Delphi.Extended] double Rate, int Period, int NPeriods, [Borland.Delphi.Extended] double PresentValue, [Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
        {
            checked
            {
                if (Rate <= -1f || Period < 1 || Period > NPeriods)
                {
                    Math.ArgError("PeriodPayment");
                }

                double IntPmt = 0.0;
                return Math.PaymentParts(Period, NPeriods, Rate, PresentValue, FutureValue, PaymentTime, ref IntPmt);
            }
        }

        /// <summary>
        /// Present value of the payments and the future value. Example: Rate 0.1, 2 periods,
        /// Payment -100, FutureValue 0, end of period gives 100·2.1/1.21, about 173.55.
        /// </summary>
        public static double PresentValue([Borland.Delphi.Extended] double Rate, int NPeriods, [Borland.Delphi.Extended] double Payment, [Borland.Delphi.Extended] double FutureValue, TPaymentTime PaymentTime)
        {
            checked
            {
                if (Rate <= -1f)
                {
                    Math.ArgError("PresentValue");
                }

                double CompoundRN = 0.0;
                double num = Math.Annuity2(Rate, NPeriods, PaymentTime, ref CompoundRN);
                double result;
                // With a growth factor above 1E16, dividing by it would leave almost nothing of
                // FutureValue, so the result is taken from Payment and Rate alone.
                if (CompoundRN > 1E+16)
                {
                    result = 0.0 - Payment / Rate * ((double)PaymentTime * Rate + 1.0);
                }
                else
                {
                    result = ((0.0 - Payment) * num - FutureValue) / CompoundRN;
                }

                return result;
            }
        }

        /// <summary>
        /// Empty body; the static constructor calls it after every field is assigned.
        /// </summary>
        public static void InitializeUnit()
        {
        }

        private sealed class TypeReferences
        {
            private TValueSign TValueSign;

            private TRoundToRange TRoundToRange;

            private TPaymentTime TPaymentTime;

            private EInvalidArgument EInvalidArgument;
        }
    }
}
