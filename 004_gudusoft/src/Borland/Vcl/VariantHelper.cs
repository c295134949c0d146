using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl;

[TUnitName("Borland.Vcl.Variants")]
[TClassHelper(typeof(Variant))]
[DefaultMember("Items")]
[CLSCompliant(false)]
[ComVisible(false)]
internal partial class VariantHelper : TClassHelperBase
{
    public static TSimpleType FindSimpleType(object AValue, out int AVarType)
    {
        int[] typeIndex = Variants.CTypeCodeToVarTypeArray;
        int typeCode = (int)VariantHelper.FindTypeCode(AValue);
        AVarType = typeIndex[typeCode];
        // Types whose type code maps to 12 are refined here, because Currency and TDateTime cannot
        // be told apart by type code alone.
        if (AVarType == 12)
        {
            if (AValue is Currency)
            {
                AVarType = 6;
            }
            else if (AValue is TDateTime)
            {
                AVarType = 7;
            }
        }

        TSimpleType[] simpleArray = Variants.CVarTypeToSimpleTypeArray;
        int varType = AVarType;
        return simpleArray[varType];
    }

    public static TSimpleType FindSimpleType(object ALeft, object ARight, out int LeftVarType, out int RightVarType)
    {
        // Both out parameters are always filled, and the result type comes from the coercion
        // matrix indexed by the two operands' simple types.
        return Variants.CCoercionMatrix[(int)FindSimpleType(ALeft, out LeftVarType), (int)FindSimpleType(ARight, out RightVarType)];
    }

    public static TypeCode FindTypeCode(object AValue)
    {
        // Null maps to TypeCode.Empty rather than throwing.
        TypeCode typeCode = (AValue is not null ? Convert.GetTypeCode(AValue) : TypeCode.Empty);
        return typeCode;
    }

    public static Type SafeGetType(object AInstance)
    {
        object value = AInstance;
        // Null reports object, so argument type lists built from it only match parameters declared
        // as object.
        return (value is not null ? value.GetType() : typeof(object));
    }

    public static object ConvertToType(object AValue, Type ANewType)
    {
        object Result = null;
        // Lookup order matters: FromObject is tried first, then op_Implicit, then op_Explicit. The
        // first one whose signature matches the runtime type of AValue is invoked as a static
        // method.
        string[] AMethodNames = ["FromObject", "op_Implicit", "op_Explicit", ];
        object[] m = [AValue];
        if (!FindTypeInvoke(ANewType, null, AMethodNames, m, out Result))
        {
            // Used only when no conversion method exists. Exceptions from ChangeType reach the
            // caller unchanged.
            Result = Convert.ChangeType(AValue, ANewType, null);
        }

        return Result;
    }

    public static bool HandleExceptionTranslation(System.Exception E, int AType)
    {
        bool hUnhand = true;
        // DivideByZeroException and OverflowException both derive from ArithmeticException, and
        // ArgumentOutOfRangeException derives from ArgumentException. These checks must therefore
        // stay ahead of the cast-error branch, or those errors would be reported as plain cast
        // errors.
        if (E is DivideByZeroException)
        {
            throw E;
        }
        else if (E is OverflowException || E is ERangeError || E is global::System.OverflowException ||
            E is ArgumentOutOfRangeException || E is EVariantTypeCastOverflowError)
        {
            VariantHelper.VarTypeCastOverflowError(AType);
        }
        else if (E is FormatException || E is ArithmeticException || E is InvalidCastException ||
            E is EConvertError || E is global::System.ArgumentException || E is EVariantTypeCastError)
        {
            VariantHelper.VarTypeCastError(AType);
        }
        else if (E is global::System.Reflection.TargetInvocationException invError)
        {
            // Failures inside reflection-invoked methods arrive wrapped, so they are classified by
            // their inner exception.
            hUnhand = HandleExceptionTranslation(invError.InnerException, AType);
        }

        return hUnhand;
    }

    /// <summary>
    /// Same classification order as the single-type overload, reporting both operand types.
    /// </summary>
    public static bool HandleExceptionTranslation(System.Exception E, int AFirstType, int ASecondType)
    {
        bool hUnhand = true;
        if (E is DivideByZeroException)
        {
            throw E;
        }
        else if (E is OverflowException || E is ERangeError || E is global::System.OverflowException ||
            E is ArgumentOutOfRangeException || E is EVariantTypeCastOverflowError)
        {
            VariantHelper.VarTypeCastOverflowError(AFirstType, ASecondType);
        }
        else if (E is FormatException || E is ArithmeticException || E is InvalidCastException ||
            E is EConvertError || E is global::System.ArgumentException || E is EVariantTypeCastError)
        {
            VariantHelper.VarTypeCastError(AFirstType, ASecondType);
        }
        else if (E is global::System.Reflection.TargetInvocationException invError)
        {
            hUnhand = HandleExceptionTranslation(invError.InnerException, AFirstType, ASecondType);
        }

        return hUnhand;
    }

    public static bool FindTypeInvoke(Type AType, object AValue, string[] ANames, object[] AParams, out object AResult)
    {
        bool Result = false;
        AResult = null;
        // A null AParams is treated as a call with no arguments.
        int pl = AParams is not null ? AParams.Length : 0;
        object[] AArgs = new object[pl];
        Type[] AArgTypes = new Type[pl];
        for (int i = 0, loopTo = pl - 1; i <= loopTo; i++)
        {
            AArgs[i] = AParams[i];
            AArgTypes[i] = SafeGetType(AArgs[i]);
        }

        global::System.Reflection.MethodInfo m = null;
        for (int j = 0, loopTo1 = (ANames is not null ? ANames.Length : 0) - 1; j <= loopTo1; j++)
        {
            // Signature match is against the runtime argument types. The first name in ANames with
            // a match wins, and later names are not tried.
            m = AType.GetMethod(ANames[j], AArgTypes);
            if (m is not null)
            {
                break;
            }
        }

        if (m is not null)
        {
            try
            {
                // AValue is the target; static methods are called with a null or ignored target.
                AResult = m.Invoke(AValue, AArgs);
                Result = true;
            }
            catch (System.Exception E)
            {
                // With arguments, failures are translated using the first argument for the error
                // message. A call without arguments rethrows the exception unchanged.
                if (pl > 0)
                {
                    if (AValue is not null)
                    {
                        VariantHelper.UnhandledInvokeException(E, m.Name, AValue, AParams[0]);
                    }
                    else
                    {
                        VariantHelper.UnhandledInvokeException(E, m.Name, AParams[0]);
                    }
                }
                else
                {
                    throw;
                }
            }
            catch
            {
                Result = false;
            }
        }

        return Result;
    }

    public static bool FindAndInvoke(object AReference, object AValue, string[] ANames, object[] AParams, out object AResult)
    {
        bool Result = VariantHelper.FindTypeInvoke(VariantHelper.SafeGetType(AReference), AValue, ANames, AParams, out AResult);
        return Result;
    }

    public static bool FindClassInvoke(object AReference, string[] ANames, object[] AParams, out object AResult)
    {
        // Passes Unassigned() instead of an instance, so this is meant for static methods on the
        // type of AReference.
        bool Result = VariantHelper.FindAndInvoke(AReference, VariantHelper.Unassigned(), ANames, AParams, out AResult);
        return Result;
    }

    public static bool FindClassInvoke(object AReference, string[] ANames, object[] AParams, out bool AResult)
    {
        object AVarResult;
        bool Result = VariantHelper.FindAndInvoke(AReference, VariantHelper.Unassigned(), ANames, AParams, out AVarResult);
        // AResult is false both when the method returned false and when nothing was invoked, so
        // callers must check the return value.
        if (Result)
            AResult = VariantHelper.ToBoolean(AVarResult);
        else
            AResult = false;
        return Result;
    }

    public static bool FindObjectInvoke(object AValue, string[] ANames, object[] AParams, out object AResult)
    {
        // Looks up the method on the value's own type and calls it on that value.
        bool Result = VariantHelper.FindAndInvoke(AValue, AValue, ANames, AParams, out AResult);
        return Result;
    }

    public static bool FindObjectInvoke(object AValue, string[] ANames, object[] AParams, out bool AResult)
    {
        object AVarResult;
        bool Result = VariantHelper.FindAndInvoke(AValue, AValue, ANames, AParams, out AVarResult);
        if (Result)
            AResult = VariantHelper.ToBoolean(AVarResult);
        else
            AResult = false;
        return Result;
    }

    /// <summary>
    /// The left type has priority. The right value is converted to it first, and only if that
    /// throws is the left converted to the right type. Two nulls both report object and count as
    /// the same type.
    /// </summary>
    public static bool FindUnifiedType(object ALeft, object ARight, out Type AUnifiedType, out object ANewLeft, out object ANewRight)
    {
        object LeftValue = ALeft, RightValue = ARight;
        Type LeftType = VariantHelper.SafeGetType(LeftValue), RightType = VariantHelper.SafeGetType(RightValue);
        if (LeftType.Equals(RightType))
        {
            AUnifiedType = LeftType;
        }
        else
        {
            try
            {
                RightValue = VariantHelper.ConvertToType(RightValue, LeftType);
                AUnifiedType = LeftType;
            }
            catch (System.Exception)
            {
                try
                {
                    LeftValue = VariantHelper.ConvertToType(LeftValue, RightType);
                    AUnifiedType = RightType;
                }
                catch (System.Exception)
                {
                    // On total failure both outputs are null and the result is false.
                    LeftValue = null;
                    RightValue = null;
                    AUnifiedType = null;
                }
            }
        }

        ANewLeft = LeftValue;
        ANewRight = RightValue;
        bool Result = AUnifiedType is not null;
        return Result;
    }

    public static bool FindUnifiedCompare(object ALeft, object ARight, out TVariantRelationship ARelationship)
    {
        ARelationship = TVariantRelationship.vrNotEqual;
        // A comparison happens only when unification succeeds and the left value is IComparable.
        // Otherwise the relationship stays vrNotEqual and false is returned.
        if (FindUnifiedType(ALeft, ARight, out Type AUnifiedType, out object LeftValue, out object RightValue) && LeftValue is global::System.IComparable comp)
        {
            try
            {
                // An exception from CompareTo is swallowed and reported as "not comparable" by
                // returning false.
                int result = comp.CompareTo(RightValue);
                if (result < 0)
                {
                    ARelationship = TVariantRelationship.vrLessThan;
                }
                else if (result > 0)
                {
                    ARelationship = TVariantRelationship.vrGreaterThan;
                }
                else
                {
                    ARelationship = TVariantRelationship.vrEqual;
                }

                return true;
            }
            catch (System.Exception)
            {
            }
        }

        return false;
    }

    /// <summary>
    /// Scans every public method of one operand's type for a case-insensitive name match with
    /// exactly two parameters. The chosen side must fit its own parameter as is, and the other
    /// operand is converted to the other parameter type. A failed conversion moves on to the next
    /// candidate.
    /// </summary>
    public static global::System.Reflection.MethodInfo FindBinaryMethodCast(object ALeft, object ARight, bool AUseLeft, string[] ANames, out object AResult)
    {
        global::System.Reflection.MethodInfo Result = null;
        AResult = null;
        global::System.Reflection.MethodInfo[] AMethodArray = AUseLeft ? VariantHelper.SafeGetType(ALeft).GetMethods() : VariantHelper.SafeGetType(ARight).GetMethods();
        for (int j = 0, loopTo = (AMethodArray is not null ? AMethodArray.Length : 0) - 1; j <= loopTo; j++)
        {
            global::System.Reflection.MethodInfo M = AMethodArray[j];
            for (int i = 0, loopTo1 = (ANames is not null ? ANames.Length : 0) - 1; i <= loopTo1; i++)
            {
                string MethodName = M.Name;
                string LookupName = ANames[i];
                if (SysUtils.CompareText(MethodName, LookupName) == 0)
                {
                    global::System.Reflection.ParameterInfo[] paramArray = M.GetParameters();
                    if ((paramArray is not null ? paramArray.Length : 0) == 2)
                    {
                        if (AUseLeft)
                        {
                            if (paramArray[0].ParameterType.IsInstanceOfType(ALeft))
                            {
                                try
                                {
                                    AResult = VariantHelper.CopyAsSystemType(ARight, paramArray[1].ParameterType, true);
                                    Result = M;
                                    return Result;
                                }
                                catch (System.Exception)
                                {
                                    // Ignore error.
                                }
                            }
                        }
                        else
                        {
                            if (paramArray[1].ParameterType.IsInstanceOfType(ARight))
                            {
                                try
                                {
                                    AResult = VariantHelper.CopyAsSystemType(ALeft, paramArray[0].ParameterType, true);
                                    Result = M;
                                    return Result;
                                }
                                catch (System.Exception)
                                {
                                    // Ignore error.
                                }
                            }
                        }
                    }
                }
            }
        }
        return Result;
    }

    public static bool FindBinaryMethodInvoke(object ALeft, object ARight, string[] ANames, out object AResult)
    {
        bool Result = false;
        AResult = null;
        global::System.Reflection.MethodInfo M = null;
        object[] AArgs = new object[2];
        AArgs[0] = ALeft;
        AArgs[1] = ARight;
        object SmallObj = ALeft;
        Type[] AArgTypes = new Type[2];
        AArgTypes[0] = VariantHelper.SafeGetType(AArgs[0]);
        AArgTypes[1] = VariantHelper.SafeGetType(AArgs[1]);
        for (int i = 0, loopTo = (ANames is not null ? ANames.Length : 0) - 1; i <= loopTo; i++)
        {
            // For each name, an exact signature on the left operand's type is tried before one on
            // the right's. SmallObj records which side supplied the method.
            M = VariantHelper.SafeGetType(ALeft).GetMethod(ANames[i], AArgTypes);
            if (M is not null)
            {
                break;
            }
            else
            {
                M = VariantHelper.SafeGetType(ARight).GetMethod(ANames[i], AArgTypes);
                if (M is not null)
                {
                    SmallObj = ARight;
                    break;
                }
            }
        }

        // Only when no exact match exists are conversion-based matches tried, again left side
        // first.
        if (M is null)
        {
            object TempRes;
            M = FindBinaryMethodCast(ALeft, ARight, true, ANames, out TempRes);
            if (M is not null)
            {
                // The left operand is kept as is and the right is replaced by its converted copy.
                AArgs[1] = TempRes;
            }
            else
            {
                M = FindBinaryMethodCast(ALeft, ARight, false, ANames, out TempRes);
                if (M is not null)
                {
                    SmallObj = ARight;
                    AArgs[0] = TempRes;
                }
            }
        }

        if (M is not null)
        {
            try
            {
                AResult = M.Invoke(SmallObj, AArgs);
                Result = true;
            }
            catch (System.Exception E)
            {
                // Any failure of the operator call is translated with both original operands.
                VariantHelper.UnhandledInvokeException(E, M.Name, ALeft, ARight);
            }
            catch
            {
                Result = false;
            }
        }
        return Result;
    }

    public static bool FindBinaryMethodInvoke(object ALeft, object ARight, string[] ANames, out bool AResult)
    {
        object AVarResult;
        bool Result = VariantHelper.FindBinaryMethodInvoke(ALeft, ARight, ANames, out AVarResult);
        if (Result)
            AResult = VariantHelper.ToBoolean(AVarResult);
        else
            AResult = false;
        return Result;
    }

    public static int BooleanAsInteger(bool Value)
    {
        int Result;
        if (Value)
            Result = VariantHelper.BooleanTrueAsOrdinalValue;
        else
            Result = 0;
        return Result;
    }

    public static DBNull ToDBNull(object AObject)
    {
        DBNull Result = DBNull.Value;
        // DBNull passes through. Any other value becomes DBNull.Value silently unless
        // NullStrictConvert is set.
        if (!(AObject is DBNull) && VariantHelper.NullStrictConvert)
            VariantHelper.VarTypeNullCastError(5);
        return Result;
    }

    public static short ToInt16(object AObject)
    {
        short Result = default;
        try
        {
            // Narrowing goes through ToInt32, so every source kind follows the same rounding and
            // parsing rules before the 16-bit range check.
            int FullResult = VariantHelper.ToInt32(AObject);
            // Adding 32768 maps the legal range -32768..32767 onto 0..65535, so any bit above the
            // low 16 means overflow. For example, 32767 gives 65535 and passes, while 32768 gives
            // 65536 and fails. -32769 wraps as uint to 4294934527, and adding 32768 gives
            // 4294967295, which also fails.
            if ((((uint)FullResult + 32768u) & 4294901760u) != 0u)
                throw new OverflowException();
            Result = (short)FullResult;
        }
        catch (System.Exception E)
        {
            VariantHelper.UnhandledConversionException(E, VariantHelper.FindSimpleType(AObject), 2);
            Result = 0;
        }
        return Result;
    }

    public static int ToInt32(object AObject)
    {
        int Result = default;
        try
        {
            switch (VariantHelper.FindSimpleType(AObject))
            {
                // Empty converts to 0.
                case TSimpleType.tsEmpty:
                    {
                        break;
                    }

                case TSimpleType.tsNull:
                    {
                        // Null converts to 0 unless NullStrictConvert is set.
                        if (VariantHelper.NullStrictConvert)
                            VariantHelper.VarTypeNullCastError(3);
                        break;
                    }

                case TSimpleType.tsSmallInt:
                    {
                        Result = (short)AObject;
                        break;
                    }

                case TSimpleType.tsInteger:
                    {
                        Result = (int)AObject;
                        break;
                    }

                case TSimpleType.tsSingle:
                    {
                        // Math.Round rounds halves to even, so 2.5 gives 2 and 3.5 gives 4. The
                        // checked cast throws OverflowException for NaN or values outside the long
                        // range, and the next check narrows to the int range.
                        long FullResult = checked((long)Math.Round((double)((float)AObject)));
                        if (FullResult < int.MinValue || FullResult > int.MaxValue)
                            throw new OverflowException();
                        Result = (int)FullResult;
                        break;
                    }

                case TSimpleType.tsDouble:
                    {
                        long FullResult = checked((long)Math.Round((double)AObject));
                        if (FullResult < int.MinValue || FullResult > int.MaxValue)
                            throw new OverflowException();
                        Result = (int)FullResult;
                        break;
                    }

                case TSimpleType.tsCurrency:
                    {
                        long FullResult = Currency.op_Round((Currency)AObject);
                        if (FullResult < int.MinValue || FullResult > int.MaxValue)
                            throw new OverflowException();
                        Result = (int)FullResult;
                        break;
                    }

                case TSimpleType.tsDate:
                    {
                        long FullResult = TDateTime.op_Round((TDateTime)AObject);
                        if (FullResult < int.MinValue || FullResult > int.MaxValue)
                            throw new OverflowException();
                        Result = (int)FullResult;
                        break;
                    }

                case TSimpleType.tsOleStr:
                    {
                        Result = VariantHelper.ParseInt32(AObject as string);
                        break;
                    }

                case TSimpleType.tsBoolean:
                    {
                        Result = VariantHelper.BooleanAsInteger((bool)AObject);
                        break;
                    }

                case TSimpleType.tsVariant:
                    {
                        Result = global::System.Convert.ToInt32(AObject);
                        break;
                    }

                case TSimpleType.tsDecimal:
                    {
                        // decimal.ToInt32 truncates toward zero instead of rounding, so 2.7m gives
                        // 2 while the double 2.7 gives 3. It throws OverflowException outside the
                        // int range.
                        Result = decimal.ToInt32((decimal)AObject);
                        break;
                    }

                case TSimpleType.tsShortInt:
                    {
                        Result = (sbyte)AObject;
                        break;
                    }

                case TSimpleType.tsByte:
                    {
                        Result = (byte)AObject;
                        break;
                    }

                case TSimpleType.tsWord:
                    {
                        Result = (ushort)AObject;
                        break;
                    }

                case TSimpleType.tsLongWord:
                    {
                        uint LongWordResult = (uint)AObject;
                        // Values above int.MaxValue turn negative when reinterpreted, for example
                        // 2147483648 becomes -2147483648, and are rejected.
                        if ((int)LongWordResult < 0)
                            throw new OverflowException();
                        Result = (int)LongWordResult;
                        break;
                    }

                case TSimpleType.tsInt64:
                    {
                        long FullResult = (long)AObject;
                        if (FullResult < int.MinValue || FullResult > int.MaxValue)
                            throw new OverflowException();
                        Result = (int)FullResult;
                        break;
                    }

                case TSimpleType.tsUInt64:
                    {
                        // Convert.ToInt32 throws OverflowException for unsigned values above
                        // int.MaxValue.
                        Result = global::System.Convert.ToInt32(global::System.Convert.ToUInt64(AObject));
                        break;
                    }

                case TSimpleType.tsChar:
                    {
                        // A char is parsed as digit text, so '7' gives 7, not its character code.
                        Result = VariantHelper.ParseInt32(((char)AObject).ToString());
                        break;
                    }

                case TSimpleType.tsDateTime:
                    {
                        System.DateTime DateTimeResult = (System.DateTime)AObject;
                        // The OLE Automation date counts whole days in its integer part and the
                        // time of day in its fraction. The rounded day count must fit in int.
                        long FullResult = checked((long)Math.Round(DateTimeResult.ToOADate()));
                        if (FullResult < int.MinValue || FullResult > int.MaxValue)
                            throw new OverflowException();
                        Result = (int)FullResult;
                        break;
                    }

                default:
                    {
                        Result = global::System.Convert.ToInt32(AObject);
                        break;
                    }
            }
        }
        catch (System.Exception E)
        {
            // Every failure, including the explicit range checks, is reported with 3 as the target
            // type.
            VariantHelper.UnhandledConversionException(E, VariantHelper.FindSimpleType(AObject), 3);
        }
        return Result;
    }

    public static float ToSingle(object AObject)
    {
        float Result;
        try
        {
            // Narrowing a double outside the float range yields Infinity, for example 1e39. Such
            // results, and NaN, are reported as overflow.
            Result = (float)VariantHelper.ToDouble(AObject);
            if (float.IsNaN(Result) || float.IsInfinity(Result))
                throw new OverflowException();
        }
        catch (System.Exception E)
        {
            // Result is set to 0 in case the conversion error handler returns.
            VariantHelper.UnhandledConversionException(E, VariantHelper.FindSimpleType(AObject), 4);
            Result = 0f;
        }
        return Result;
    }

    public static double ToDouble(object AObject)
    {
        double Result = default;
        double LongWordResult = default;
        try
        {
            switch (VariantHelper.FindSimpleType(AObject))
            {
                case TSimpleType.tsEmpty:
                    {
                        break;
                    }

                case TSimpleType.tsNull:
                    {
                        // As in ToInt32, null gives 0 unless NullStrictConvert is set.
                        if (VariantHelper.NullStrictConvert)
                            VariantHelper.VarTypeNullCastError(5);
                        break;
                    }

                case TSimpleType.tsSmallInt:
                    {
                        Result = (short)AObject;
                        break;
                    }

                case TSimpleType.tsInteger:
                    {
                        Result = (int)AObject;
                        break;
                    }

                case TSimpleType.tsSingle:
                    {
                        Result = (float)AObject;
                        break;
                    }

                case TSimpleType.tsDouble:
                    {
                        Result = (double)AObject;
                        break;
                    }

                case TSimpleType.tsCurrency:
                    {
                        Result = (double)((Currency)AObject);
                        break;
                    }

                case TSimpleType.tsDate:
                    {
                        Result = (double)((TDateTime)AObject);
                        break;
                    }

                case TSimpleType.tsOleStr:
                    {
                        Result = VariantHelper.ParseDouble(AObject as string);
                        break;
                    }

                case TSimpleType.tsBoolean:
                    {
                        Result = VariantHelper.BooleanAsInteger((bool)AObject);
                        break;
                    }

                case TSimpleType.tsVariant:
                    {
                        Result = global::System.Convert.ToDouble(AObject);
                        break;
                    }

                case TSimpleType.tsDecimal:
                    {
                        Result = decimal.ToDouble((decimal)AObject);
                        break;
                    }

                case TSimpleType.tsShortInt:
                    {
                        Result = (sbyte)AObject;
                        break;
                    }

                case TSimpleType.tsByte:
                    {
                        ushort ShortIntResult = (byte)AObject;
                        Result = ShortIntResult;
                        break;
                    }

                case TSimpleType.tsWord:
                    {
                        ushort WordResult = (ushort)AObject;
                        Result = WordResult;
                        break;
                    }

                case TSimpleType.tsLongWord:
                    {
                        Result = (uint)AObject;
                        break;
                    }

                case TSimpleType.tsInt64:
                    {
                        // Longs beyond 2^53 in magnitude are rounded to the nearest representable
                        // double.
                        LongWordResult = (double)((long)AObject);
                        if (double.IsNaN(LongWordResult) || double.IsInfinity(LongWordResult))
                            throw new OverflowException();
                        Result = LongWordResult;
                        break;
                    }

                case TSimpleType.tsUInt64:
                    {
                        LongWordResult = (double)((ulong)AObject);
                        if (double.IsNaN(LongWordResult) || double.IsInfinity(LongWordResult))
                            throw new OverflowException();
                        Result = LongWordResult;
                        break;
                    }

                case TSimpleType.tsChar:
                    {
                        // A char is parsed as text, as in ToInt32.
                        Result = VariantHelper.ParseDouble(((char)AObject).ToString());
                        break;
                    }

                case TSimpleType.tsDateTime:
                    {
                        System.DateTime DateTimeResult = (System.DateTime)AObject;
                        Result = DateTimeResult.ToOADate();
                        break;
                    }

                default:
                    {
                        Result = global::System.Convert.ToDouble(AObject);
                        break;
                    }
            }
        }
        catch (System.Exception E)
        {
            VariantHelper.UnhandledConversionException(E, VariantHelper.FindSimpleType(AObject), 5);
        }
        return Result;
    }

    public static System.DateTime ToDateTime(object AObject)
    {
        System.DateTime Result;
        // DateTime values pass through unchanged, and everything else goes through ToTDateTime.
        if (AObject is System.DateTime dateTimeResult)
            Result = dateTimeResult;
        else
            Result = (System.DateTime)VariantHelper.ToTDateTime(AObject);
        return Result;
    }
    internal static int LastCustomVarType;
    internal static System.Type[] CustomVarTypes;
    internal static TMultiReadExclusiveWriteSynchronizer CustomVarTypeLocker;
    /// <summary>
    /// These settings are static and shared by every conversion in the process.
    /// </summary>
    public static bool NullStrictOperations;
    public static TNullCompareRule NullEqualityRule;
    public static TNullCompareRule NullMagnitudeRule;
    public static string NullAsStringValue;
    /// <summary>
    /// When set, converting null to a number, or a non-null value to DBNull, calls
    /// VarTypeNullCastError instead of producing a default.
    /// </summary>
    public static bool NullStrictConvert;
    public static TBooleanToStringRule BooleanToStringRule;
    public static int BooleanTrueAsOrdinalValue;
}
