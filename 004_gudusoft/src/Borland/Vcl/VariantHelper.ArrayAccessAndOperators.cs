namespace Borland.Vcl
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;

    internal partial class VariantHelper : TClassHelperBase
    {
        [TMethod(38)]
        public static int ArrayDimCount([In, Variant] object AValue)
        {
            // A non-array yields 0 without raising, unlike the bound and element methods. A list
            // counts as a single dimension.
            int Result = 0;
            if (IsArray(AValue))
            {
                if (AValue is Array)
                {
                    Result = (AValue as Array).Rank;
                }
                else if (AValue is IList)
                {
                    Result = 1;
                }
                else
                    VarInvalidArgError();
            }
            return Result;
        }


        [TMethod(38)]
        public static int ArrayLowBound([In, Variant] object AValue, int ADim)
        {
            int Result = 0;
            if (IsArray(AValue))
            {
                // Lists are not Arrays and have no bounds here, so they reach VarInvalidArgError.
                if (AValue is Array)
                {
                    // ADim is 1-based, so dimension 1 maps to .NET dimension 0. The checked
                    // subtraction throws OverflowException for int.MinValue.
                    Result = (AValue as Array).GetLowerBound(checked(ADim - 1));
                }
                else
                    VarInvalidArgError();
            }
            else
                VarNotAnArrayError();
            return Result;
        }


        [TMethod(38)]
        public static int ArrayHighBound([In, Variant] object AValue, int ADim)
        {
            int Result = -1;
            if (IsArray(AValue))
            {
                if (AValue is Array)
                {
                    // ADim is 1-based, as in ArrayLowBound. The -1 default is what comes back if
                    // the error call returns.
                    Result = (AValue as Array).GetUpperBound(checked(ADim - 1));
                }
                else
                    VarInvalidArgError();
            }
            else
                VarNotAnArrayError();
            return Result;
        }


        [TMethod(38)]
        [return: Variant]
        public static object ArrayGetElement([In, Variant] object AValue, [In] params int[] AIndices)
        {
            object Result = Unassigned();
            if (IsArray(AValue))
            {
                if (AValue is Array)
                {
                    // The indices go straight to Array.GetValue. Their count must equal Rank, and
                    // they are absolute positions, not offsets from the low bound.
                    Result = (AValue as Array).GetValue(AIndices);
                }
                else if ((AIndices != null ? AIndices.Length : 0) == 1 && AValue is IList)
                {
                    Result = (AValue as IList)[AIndices[0]];
                }
                else
                    VarInvalidArgError();
            }
            else
                VarNotAnArrayError();
            return Result;
        }


        [TMethod(38)]
        public static void ArrayPutElement([In, Variant] object AValue, [In, Variant] object AData, [In] params int[] AIndices)
        {
            if (IsArray(AValue))
            {
                if (AValue is Array)
                {
                    (AValue as Array).SetValue(CopyAsSystemType(AData, SafeGetType(AValue).GetElementType(), true), AIndices);
                }
                else if ((AIndices != null ? AIndices.Length : 0) == 1 && AValue is IList)
                {
                    (AValue as IList)[AIndices[0]] = AData;
                }
                else
                    VarInvalidArgError();
            }
            else
                VarNotAnArrayError();
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object get_Items([Variant] object Self, [In] params int[] AIndices)
        {
            object Result = ArrayGetElement(Self, AIndices);
            return Result;
        }


        [TMethod(32)]
        [SpecialName]
        public static void set_Items([Variant] object Self, [In] int[] AIndices, [In, Variant] object AValue)
        {
            ArrayPutElement(Self, AValue, AIndices);
        }


        [TMethod(38)]
        public static bool IsError([In, Variant] object AValue)
        {
            // An error variant is any Exception instance held as the value.
            bool Result = AValue is Exception;
            return Result;
        }


        [TMethod(38)]
        public static bool IsError([In, Variant] object AValue, out int AResult)
        {
            bool Result = IsError(AValue);
            if (Result)
            {
                // The out code is 0 whenever the value is not an error.
                AResult = ExceptionHelper.HResult(AValue as Exception);
            }
            else
                AResult = 0;
            return Result;
        }


        [TMethod(38)]
        public static bool IsError([In, Variant] object AValue, out Exception AException)
        {
            bool Result = IsError(AValue);
            if (Result)
            {
                AException = AValue as Exception;
            }
            else
                AException = null;
            return Result;
        }


        [TMethod(38)]
        [return: Variant]
        public static object FromErrorCode([In] int AResult)
        {
            object FromErrorCodeRet = Unassigned();
            try
            {
                // ThrowExceptionForHR throws only for failure codes. A success code such as 0
                // throws nothing, and the result stays Unassigned.
                Marshal.ThrowExceptionForHR(AResult);
            }
            catch (Exception E)
            {
                // CurrentException is set only while the exception is stored and is cleared
                // straight after.
                System.CurrentException = E;
                // The exception built from the code becomes the variant value itself, so IsError
                // recognises it later.
                FromErrorCodeRet = E;
                System.CurrentException = null;
            }
            return FromErrorCodeRet;
        }


        [TMethod(38)]
        [return: Variant]
        public static object FromException([In] Exception AException)
        {
            // The exception is stored as is, so IsError and ToException return the same instance.
            object Result = AException;
            return Result;
        }


        [TMethod(38)]
        public static Exception ToException([In, Variant] object AValue)
        {
            Exception Result;
            if (!IsError(AValue, out Result))
            {
                // Non-error values raise a type-cast error. If that call returns, the result is
                // null.
                VarTypeCastError(VarType(AValue), 10);
                Result = null;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_Increment([In, Variant] object AValue)
        {
            // Increment reuses addition with an sbyte 1, so every type rule of op_Addition
            // applies, including date and string handling.
            object Result = op_Addition(AValue, op_Implicit((sbyte)1));
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_Decrement([In, Variant] object AValue)
        {
            // Decrement reuses subtraction with an sbyte 1, so every type rule of op_Subtraction
            // applies.
            object Result = op_Subtraction(AValue, op_Implicit((sbyte)1));
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_Trunc([In, Variant] object AValue)
        {
            int errCode;
            TSimpleType t = FindSimpleType(AValue, out errCode);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"Trunc", errCode);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                case TSimpleType.stBoo:
                case TSimpleType.stI32:
                case TSimpleType.stU32:
                case TSimpleType.stI64:
                case TSimpleType.stU64:
                    // Integral, boolean and empty values have nothing to truncate, so the same
                    // object is returned.
                    Result = AValue;
                    break;

                case TSimpleType.stNul:
                    // With NullStrictOperations set, Null raises an error. Otherwise Null passes
                    // through unchanged.
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"Trunc");
                        Result = Unassigned();
                    }
                    else
                        Result = AValue;
                    break;

                case TSimpleType.stDec:
                    // The result keeps the decimal type. decimal.Truncate cuts toward zero, so
                    // -2.7 gives -2.
                    Result = op_Implicit(decimal.Truncate(ToDecimal(AValue)));
                    break;

                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                    Result = op_Implicit(System.Trunc(ToDouble(AValue)));
                    break;

                case TSimpleType.stStr:
                    Result = op_Implicit(System.Trunc(ToDouble(AValue)));
                    break;

                case TSimpleType.stObj:
                    if (!FindClassInvoke(AValue, new string[] { @"Truncate" }, new object[] { AValue }, out Result))
                    {
                        VarInvalidInvokeError(@"Trunc", VarType(AValue));
                        Result = Unassigned();
                    }
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_Round([In, Variant] object AValue)
        {
            int errCode;
            TSimpleType t = FindSimpleType(AValue, out errCode);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"Round", errCode);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                case TSimpleType.stBoo:
                case TSimpleType.stI32:
                case TSimpleType.stU32:
                case TSimpleType.stI64:
                case TSimpleType.stU64:
                    Result = AValue;
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"Round");
                        Result = Unassigned();
                    }
                    else
                        Result = AValue;
                    break;

                case TSimpleType.stDec:
                    // decimal.Round also rounds halves to even, and the result stays a decimal.
                    Result = op_Implicit(decimal.Round(ToDecimal(AValue)));
                    break;

                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                    // Math.Round rounds halves to even, so 2.5 gives 2 and 3.5 gives 4. The
                    // checked cast throws OverflowException for NaN or for values outside the long
                    // range.
                    Result = op_Implicit(checked((long)(Math.Round(ToDouble(AValue)))));
                    break;

                case TSimpleType.stStr:
                    Result = op_Implicit(checked((long)(Math.Round(ToDouble(AValue)))));
                    break;

                case TSimpleType.stObj:
                    if (!FindClassInvoke(AValue, new string[] { @"Round" }, new object[] { AValue }, out Result))
                    {
                        VarInvalidInvokeError(@"Round", VarType(AValue));
                        Result = Unassigned();
                    }
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_UnaryNegation([In, Variant] object AValue)
        {
            int errCode;
            TSimpleType t = FindSimpleType(AValue, out errCode);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"Negative", errCode);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    // Empty is negated as 0 and returned as a byte.
                    Result = op_Implicit((byte)0);
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"Negative");
                        Result = Unassigned();
                    }
                    else
                        Result = Null();
                    break;

                case TSimpleType.stBoo:
                    // The byte cast sits outside any checked block, so in an unchecked context a
                    // negative value wraps. For example, -1 becomes 255.
                    Result = op_Implicit((byte)(-(BooleanAsInteger(ToBoolean(AValue)))));
                    break;

                case TSimpleType.stI32:
                    // Checked, so negating int.MinValue throws OverflowException instead of
                    // wrapping back to itself.
                    Result = op_Implicit(checked(-(ToInt32(AValue))));
                    break;

                case TSimpleType.stU32:
                    // Negating a uint in C# widens it to long, so this never overflows and the
                    // result is an Int64 variant. For example, 4000000000 becomes -4000000000.
                    Result = op_Implicit(checked(-(ToUInt32(AValue))));
                    break;

                case TSimpleType.stI64:
                    Result = op_Implicit(checked(-(ToInt64(AValue))));
                    break;

                case TSimpleType.stU64:
                    Result = NegateUInt64(op_Implicit(ToUInt64(AValue)));
                    break;

                case TSimpleType.stDec:
                    Result = op_Implicit(-(ToDecimal(AValue)));
                    break;

                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                    double n = -(ToDouble(AValue));
                    // A NaN or infinite result is rejected here, so a NaN input fails even though
                    // negating it would be defined.
                    if (double.IsNaN(n) || double.IsInfinity(n))
                        throw new OverflowException();
                    Result = op_Implicit(n);
                    break;

                case TSimpleType.stStr:
                    Result = NegateGeneric(AValue);
                    break;

                case TSimpleType.stObj:
                    // A class without op_UnaryNegation falls back to NegateGeneric, the same path
                    // as strings.
                    if (!FindClassInvoke(AValue, new string[] { @"op_UnaryNegation" }, new object[] { AValue }, out Result))
                        Result = NegateGeneric(AValue);
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_UnaryPlus([In, Variant] object AValue)
        {
            int errCode;
            TSimpleType t = FindSimpleType(AValue, out errCode);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"Positive", errCode);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    // Empty becomes byte 0, while every other scalar, strings included, is
                    // returned unchanged and unconverted.
                    Result = op_Implicit((byte)0);
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"Positive");
                        Result = Unassigned();
                    }
                    else
                        Result = Null();
                    break;

                case TSimpleType.stBoo:
                case TSimpleType.stI32:
                case TSimpleType.stU32:
                case TSimpleType.stI64:
                case TSimpleType.stU64:
                case TSimpleType.stDec:
                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                case TSimpleType.stStr:
                    Result = AValue;
                    break;

                case TSimpleType.stObj:
                    // A class without op_UnaryPlus is returned unchanged.
                    if (!FindClassInvoke(AValue, new string[] { @"op_UnaryPlus" }, new object[] { AValue }, out Result))
                        Result = AValue;
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_Addition([In, Variant] object ALeft, [In, Variant] object ARight)
        {
            int errCodeLeft, errCodeRight;
            TSimpleType t = FindSimpleType(ALeft, ARight, out errCodeLeft, out errCodeRight);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"Add", errCodeLeft, errCodeRight);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    // An empty combined type yields Unassigned, unlike the unary operators, which
                    // give 0.
                    Result = Unassigned();
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"Add");
                        Result = Unassigned();
                    }
                    else
                        Result = Null();
                    break;

                case TSimpleType.stBoo:
                // Booleans are added as doubles.
                case TSimpleType.stDbl:
                    Result = AddDoubles(ALeft, ARight);
                    break;

                case TSimpleType.stI32:
                    Result = AddInt32(ALeft, ARight);
                    break;

                case TSimpleType.stU32:
                    Result = AddUInt32(ALeft, ARight);
                    break;

                case TSimpleType.stI64:
                    Result = AddInt64(ALeft, ARight);
                    break;

                case TSimpleType.stU64:
                    Result = AddUInt64(ALeft, ARight);
                    break;

                case TSimpleType.stDec:
                    Result = AddDecimals(ALeft, ARight);
                    break;

                case TSimpleType.stDtm:
                    try
                    {
                        DateTime dateTimeValue = ToDateTime(ALeft);
                        // The right operand counts as a number of days. For example, a date plus
                        // 1.5 is 36 hours later. If the conversion or AddDays throws, for example
                        // when the result is out of DateTime range, the sum falls back to double
                        // addition.
                        Result = op_Implicit(dateTimeValue.AddDays(ToDouble(ARight)));
                    }
                    catch (Exception X)
                    {
                        // CurrentException holds the failure while the fallback runs and is
                        // cleared once it returns.
                        System.CurrentException = X;
                        Result = AddDoubles(ALeft, ARight);
                        System.CurrentException = null;
                    }
                    break;

                case TSimpleType.stStr:
                    // Strings are joined only when both operands report code 8 or 22. Every other
                    // pair that lands here goes through AddDoubles instead.
                    if (errCodeLeft == 8 || errCodeLeft == 22)
                    {
                        if (errCodeRight == 8 || errCodeRight == 22)
                            Result = AddStrings(ALeft, ARight);
                        else
                            Result = AddDoubles(ALeft, ARight);
                    }
                    else
                        Result = AddDoubles(ALeft, ARight);
                    break;

                case TSimpleType.stObj:
                    if (!FindBinaryMethodInvoke(ALeft, ARight, new string[] { @"op_Addition" }, out Result))
                        Result = AddDoubles(ALeft, ARight);
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_Subtraction([In, Variant] object ALeft, [In, Variant] object ARight)
        {
            int errCodeLeft, errCodeRight;
            TSimpleType t = FindSimpleType(ALeft, ARight, out errCodeLeft, out errCodeRight);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"Subtract", errCodeLeft, errCodeRight);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    Result = Unassigned();
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"Subtract");
                        Result = Unassigned();
                    }
                    else
                        Result = Null();
                    break;

                case TSimpleType.stBoo:
                case TSimpleType.stDbl:
                // Booleans, doubles and strings are subtracted as doubles.
                case TSimpleType.stStr:
                    Result = SubtractDoubles(ALeft, ARight);
                    break;

                case TSimpleType.stI32:
                    Result = SubtractInt32(ALeft, ARight);
                    break;

                case TSimpleType.stU32:
                    Result = SubtractUInt32(ALeft, ARight);
                    break;

                case TSimpleType.stI64:
                    Result = SubtractInt64(ALeft, ARight);
                    break;

                case TSimpleType.stU64:
                    Result = SubtractUInt64(ALeft, ARight);
                    break;

                case TSimpleType.stDec:
                    Result = SubtractDecimals(ALeft, ARight);
                    break;

                case TSimpleType.stDtm:
                    // When the right operand reports code 23, both sides are read as DateTime and
                    // the difference is returned in days. For example, two values 36 hours apart
                    // give 1.5.
                    if (errCodeRight == 23)
                    {
                        TimeSpan spanValue = ToDateTime(ALeft) - ToDateTime(ARight);
                        Result = op_Implicit(spanValue.TotalDays);
                    }
                    else
                        try
                        {
                            DateTime dateTimeValue = ToDateTime(ALeft);
                            // Subtracting a number from a date is done as adding its negation in
                            // days. For example, a date minus 0.5 moves it back 12 hours.
                            double n = -(ToDouble(ARight));
                            // A NaN or infinite offset is thrown here only so the catch below
                            // takes it. The result then comes from SubtractDoubles, and the
                            // exception never leaves this method.
                            if (double.IsNaN(n) || double.IsInfinity(n))
                                throw new OverflowException();
                            Result = op_Implicit(dateTimeValue.AddDays(n));
                        }
                        catch (Exception X)
                        {
                            // CurrentException holds the failure while the fallback runs and is
                            // cleared once it returns.
                            System.CurrentException = X;
                            Result = SubtractDoubles(ALeft, ARight);
                            System.CurrentException = null;
                        }
                    break;

                case TSimpleType.stObj:
                    if (!FindBinaryMethodInvoke(ALeft, ARight, new string[] { @"op_Subtraction" }, out Result))
                        Result = SubtractDoubles(ALeft, ARight);
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_Multiply([In, Variant] object ALeft, [In, Variant] object ARight)
        {
            int errCodeLeft, errCodeRight;
            TSimpleType t = FindSimpleType(ALeft, ARight, out errCodeLeft, out errCodeRight);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"Multiply", errCodeLeft, errCodeRight);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    Result = Unassigned();
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"Multiply");
                        Result = Unassigned();
                    }
                    else
                        Result = Null();
                    break;

                case TSimpleType.stI32:
                    Result = MultiplyInt32(ALeft, ARight);
                    break;

                case TSimpleType.stU32:
                    Result = MultiplyUInt32(ALeft, ARight);
                    break;

                case TSimpleType.stI64:
                    Result = MultiplyInt64(ALeft, ARight);
                    break;

                case TSimpleType.stU64:
                    Result = MultiplyUInt64(ALeft, ARight);
                    break;

                case TSimpleType.stDec:
                    Result = MultiplyDecimals(ALeft, ARight);
                    break;

                case TSimpleType.stBoo:
                // Booleans, dates, doubles and strings are multiplied as doubles, so a date loses
                // its date type.
                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                case TSimpleType.stStr:
                    Result = MultiplyDoubles(ALeft, ARight);
                    break;

                case TSimpleType.stObj:
                    if (!FindBinaryMethodInvoke(ALeft, ARight, new string[] { @"op_Multiply" }, out Result))
                        Result = MultiplyDoubles(ALeft, ARight);
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_Division([In, Variant] object ALeft, [In, Variant] object ARight)
        {
            int errCodeLeft, errCodeRight;
            TSimpleType t = FindSimpleType(ALeft, ARight, out errCodeLeft, out errCodeRight);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"Divide", errCodeLeft, errCodeRight);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    // An empty combined type counts as division by zero rather than yielding
                    // Unassigned as addition does.
                    VarDivideByZeroError();
                    Result = Unassigned();
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"Divide");
                        Result = Unassigned();
                    }
                    else
                        Result = Null();
                    break;

                case TSimpleType.stI32:
                    Result = DivideInt32(ALeft, ARight);
                    break;

                case TSimpleType.stU32:
                    Result = DivideUInt32(ALeft, ARight);
                    break;

                case TSimpleType.stI64:
                    Result = DivideInt64(ALeft, ARight);
                    break;

                case TSimpleType.stU64:
                    Result = DivideUInt64(ALeft, ARight);
                    break;

                case TSimpleType.stDec:
                    Result = DivideDecimals(ALeft, ARight);
                    break;

                // Booleans, dates, doubles and strings are divided as doubles.
                case TSimpleType.stBoo:
                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                case TSimpleType.stStr:
                    Result = DivideDoubles(ALeft, ARight);
                    break;

                case TSimpleType.stObj:
                    if (!FindBinaryMethodInvoke(ALeft, ARight, new string[] { @"op_Division" }, out Result))
                        Result = DivideDoubles(ALeft, ARight);
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_IntDivide([In, Variant] object ALeft, [In, Variant] object ARight)
        {
            int errCodeLeft, errCodeRight;
            TSimpleType t = FindSimpleType(ALeft, ARight, out errCodeLeft, out errCodeRight);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"IntDivide", errCodeLeft, errCodeRight);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    // As in op_Division, an empty combined type raises a divide-by-zero error.
                    VarDivideByZeroError();
                    Result = Unassigned();
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"IntDivide");
                        Result = Unassigned();
                    }
                    else
                        Result = Null();
                    break;

                // Unlike op_Division, booleans here take the Int32 path.
                case TSimpleType.stBoo:
                case TSimpleType.stI32:
                    Result = IntDivideInt32(ALeft, ARight);
                    break;

                case TSimpleType.stU32:
                    Result = IntDivideUInt32(ALeft, ARight);
                    break;

                case TSimpleType.stI64:
                    Result = IntDivideInt64(ALeft, ARight);
                    break;

                case TSimpleType.stU64:
                    Result = IntDivideUInt64(ALeft, ARight);
                    break;

                case TSimpleType.stDec:
                    Result = IntDivideDecimals(ALeft, ARight);
                    break;

                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                case TSimpleType.stStr:
                    Result = IntDivideDoubles(ALeft, ARight);
                    break;

                case TSimpleType.stObj:
                    if (!FindBinaryMethodInvoke(ALeft, ARight, new string[] { @"op_IntDivide" }, out Result))
                        Result = op_Trunc(op_Division(ALeft, ARight));
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_Modulus([In, Variant] object ALeft, [In, Variant] object ARight)
        {
            int errCodeLeft, errCodeRight;
            TSimpleType t = FindSimpleType(ALeft, ARight, out errCodeLeft, out errCodeRight);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"Modulus", errCodeLeft, errCodeRight);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    // As in op_Division, an empty combined type raises a divide-by-zero error.
                    VarDivideByZeroError();
                    Result = Unassigned();
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"Modulus");
                        Result = Unassigned();
                    }
                    else
                        Result = Null();
                    break;

                case TSimpleType.stBoo:
                case TSimpleType.stI32:
                    Result = ModulusInt32(ALeft, ARight);
                    break;

                case TSimpleType.stU32:
                    Result = ModulusUInt32(ALeft, ARight);
                    break;

                case TSimpleType.stI64:
                    Result = ModulusInt64(ALeft, ARight);
                    break;

                case TSimpleType.stU64:
                    Result = ModulusUInt64(ALeft, ARight);
                    break;

                case TSimpleType.stDec:
                    Result = ModulusDecimals(ALeft, ARight);
                    break;

                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                case TSimpleType.stStr:
                    Result = ModulusDoubles(ALeft, ARight);
                    break;

                case TSimpleType.stObj:
                    // An object without op_Modulus falls back to decimal modulus, not doubles, so
                    // both operands must convert to decimal.
                    if (!FindBinaryMethodInvoke(ALeft, ARight, new string[] { @"op_Modulus" }, out Result))
                        Result = ModulusDecimals(ALeft, ARight);
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_LogicalNot([In, Variant] object AValue)
        {
            int errCode;
            TSimpleType t = FindSimpleType(AValue, out errCode);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"LogicalNot", errCode);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    // Empty is treated as 0, and its complement is all bits set, 0xff.
                    Result = op_Implicit((byte)0xff);
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"LogicalNot");
                        Result = Unassigned();
                    }
                    else
                        Result = Null();
                    break;

                case TSimpleType.stBoo:
                    Result = NotBoolean(AValue);
                    break;

                case TSimpleType.stI32:
                    Result = NotInt32(AValue, errCode);
                    break;

                case TSimpleType.stU32:
                    Result = NotUInt32(AValue, errCode);
                    break;

                case TSimpleType.stI64:
                    Result = NotInt64(AValue);
                    break;

                case TSimpleType.stU64:
                    Result = NotUInt64(AValue);
                    break;

                case TSimpleType.stDec:
                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                case TSimpleType.stStr:
                    // Non-integral values are complemented as 64-bit integers after conversion.
                    Result = NotInt64(AValue);
                    break;

                case TSimpleType.stObj:
                    // op_OnesComplement is tried before op_LogicalNot, so a class defining both
                    // gets the bitwise form.
                    if (!FindClassInvoke(AValue, new string[] { @"op_OnesComplement", @"op_LogicalNot" }, new object[] { AValue }, out Result))
                        Result = NotInt64(AValue);
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_LogicalAnd([In, Variant] object ALeft, [In, Variant] object ARight)
        {
            int errCodeLeft, errCodeRight;
            TSimpleType t = FindSimpleType(ALeft, ARight, out errCodeLeft, out errCodeRight);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"LogicalAnd", errCodeLeft, errCodeRight);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    Result = Unassigned();
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"LogicalAnd");
                        Result = Unassigned();
                    }
                    else if (errCodeLeft == 1)
                    {
                        // The side with code 1 acts as unknown. A false other side decides the
                        // result and is returned as is. A true other side, or two such operands,
                        // gives Null. This follows three-valued AND, so Null and False is False.
                        if (errCodeRight == 1 || (ToBoolean(ARight)))
                            Result = Null();
                        else
                            Result = ARight;
                    }
                    else if ((ToBoolean(ALeft)) && errCodeRight == 1)
                        Result = Null();
                    else
                        Result = ALeft;
                    break;

                case TSimpleType.stBoo:
                    Result = AndBooleans(ALeft, ARight);
                    break;

                case TSimpleType.stI32:
                    Result = AndInt32(ALeft, ARight);
                    break;

                case TSimpleType.stU32:
                    Result = AndUInt32(ALeft, ARight);
                    break;

                case TSimpleType.stI64:
                    Result = AndInt64(ALeft, ARight);
                    break;

                case TSimpleType.stU64:
                    Result = AndUInt64(ALeft, ARight);
                    break;

                case TSimpleType.stDec:
                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                case TSimpleType.stStr:
                    // Decimal, date, double and string operands are combined bitwise as 64-bit
                    // integers.
                    Result = AndInt64(ALeft, ARight);
                    break;

                case TSimpleType.stObj:
                    // op_BitwiseAnd is tried before op_LogicalAnd, so a class defining both gets
                    // the bitwise form.
                    if (!FindBinaryMethodInvoke(ALeft, ARight, new string[] { @"op_BitwiseAnd", @"op_LogicalAnd" }, out Result))
                        Result = AndInt64(ALeft, ARight);
                    break;
            }
            return Result;
        }


        [TMethod(32)]
        [return: Variant]
        [SpecialName]
        public static object op_LogicalOr([In, Variant] object ALeft, [In, Variant] object ARight)
        {
            int errCodeLeft, errCodeRight;
            TSimpleType t = FindSimpleType(ALeft, ARight, out errCodeLeft, out errCodeRight);
            object Result = default;
            switch (t)
            {
                case TSimpleType.stErr:
                    VarInvalidOpError(@"LogicalOr", errCodeLeft, errCodeRight);
                    Result = Unassigned();
                    break;

                case TSimpleType.stEmp:
                    Result = Unassigned();
                    break;

                case TSimpleType.stNul:
                    if (NullStrictOperations)
                    {
                        VarInvalidNullOpError(@"LogicalOr");
                        Result = Unassigned();
                    }
                    else if (errCodeLeft == 1)
                    {
                        // This mirrors the AND rule with the roles swapped. A true other side
                        // decides the result and is returned as is. A false other side, or two
                        // such operands, gives Null, so Null or True is True.
                        if (errCodeRight == 1 || !(ToBoolean(ARight)))
                            Result = Null();
                        else
                            Result = ARight;
                    }
                    else if (!(ToBoolean(ALeft)) && errCodeRight == 1)
                        Result = Null();
                    else
                        Result = ALeft;
                    break;

                case TSimpleType.stBoo:
                    Result = OrBooleans(ALeft, ARight);
                    break;

                case TSimpleType.stI32:
                    Result = OrInt32(ALeft, ARight);
                    break;

                case TSimpleType.stU32:
                    Result = OrUInt32(ALeft, ARight);
                    break;

                case TSimpleType.stI64:
                    Result = OrInt64(ALeft, ARight);
                    break;

                case TSimpleType.stU64:
                    Result = OrUInt64(ALeft, ARight);
                    break;

                case TSimpleType.stDec:
                case TSimpleType.stDtm:
                case TSimpleType.stDbl:
                case TSimpleType.stStr:
                    // Decimal, date, double and string operands are combined bitwise as 64-bit
                    // integers.
                    Result = OrInt64(ALeft, ARight);
                    break;

                case TSimpleType.stObj:
                    // op_BitwiseOr is tried before op_LogicalOr, so a class defining both gets the
                    // bitwise form.
                    if (!FindBinaryMethodInvoke(ALeft, ARight, new string[] { @"op_BitwiseOr", @"op_LogicalOr" }, out Result))
                        Result = OrInt64(ALeft, ARight);
                    break;
            }
            return Result;
        }
    }
}
