/*
 * Defines an exception type that also carries a Delphi-style class reference. That class reference
 * is a nested singleton whose three overloads build new instances through the matching
 * constructors. The static factory methods take the class reference as Self and pass it to
 * ExceptionHelper, along with the message and any format arguments or help context, and
 * ExceptionHelper builds the returned Exception. The other instance and static members forward to
 * TObjectHelper, passing either this object or the class reference.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [TUnitName("Borland.Vcl.Classes")]
  internal class EInvalidOperation : Exception
  {
    /// <summary>
    /// Builds the exception from a format string and its arguments. Which exception type is
    /// produced is decided by the Self class reference, not by this method.
    /// </summary>
    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static Exception CreateFmt(EInvalidOperation.MetaEInvalidOperation Self, [In] string Msg, [In] params object[] Args)
    {
      return ExceptionHelper.CreateFmt(Self, Msg, Args);
    }

    /// <summary>
    /// Takes no format arguments. It passes the help context number along with the message.
    /// </summary>
    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static Exception CreateHelp(EInvalidOperation.MetaEInvalidOperation Self, [In] string Msg, int AHelpContext)
    {
      return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
    }

    /// <summary>
    /// Combines the two calls above: it passes format arguments and a help context together.
    /// </summary>
    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static Exception CreateFmtHelp(EInvalidOperation.MetaEInvalidOperation Self, [In] string Msg, [In] object[] Args, int AHelpContext)
    {
      return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
    }

    /// <summary>
    /// Forces the Units.Classes type initializer to run before any member of this type is used, so
    /// that unit's static setup is already in place.
    /// </summary>
    static EInvalidOperation()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Units.Classes).TypeHandle);
    }

    public EInvalidOperation() { }

    public EInvalidOperation(string message) : base(message) { }

    public EInvalidOperation(string message, Exception innerException) : base(message, innerException) { }

    /// <summary>
    /// Free, ClassType, FieldAddress and Dispatch act on this instance. The static members below
    /// take the class reference as Self instead. All of them only forward to TObjectHelper.
    /// </summary>
    public void Free()
    {
      Borland.Delphi.TObjectHelper.Free((object) this);
    }

    [return: TAliasType(typeof (Borland.Delphi.ap))]
    public Borland.Delphi.ap ClassType()
    {
      return Borland.Delphi.TObjectHelper.ClassType((object) this);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static string ClassName(EInvalidOperation.MetaEInvalidOperation Self)
    {
      return Borland.Delphi.TObjectHelper.ClassName(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool ClassNameIs(EInvalidOperation.MetaEInvalidOperation Self, [In] string Name)
    {
      return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    [return: TAliasType(typeof (Borland.Delphi.ap))]
    public static Borland.Delphi.ap ClassParent(EInvalidOperation.MetaEInvalidOperation Self)
    {
      return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static Type ClassInfo(EInvalidOperation.MetaEInvalidOperation Self)
    {
      return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool InheritsFrom(EInvalidOperation.MetaEInvalidOperation Self, Borland.Delphi.ap AClass)
    {
      return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static MemberInfo MethodAddress(EInvalidOperation.MetaEInvalidOperation Self, [In] string AName)
    {
      return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static string MethodName(EInvalidOperation.MetaEInvalidOperation Self, MemberInfo ACode)
    {
      return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([In] string AName)
    {
      return Borland.Delphi.TObjectHelper.FieldAddress((object) this, AName);
    }

    public void Dispatch(ref object Message)
    {
      Borland.Delphi.TObjectHelper.Dispatch((object) this, ref Message);
    }

    /// <summary>
    /// Class reference for EInvalidOperation. It records the instance type handle in
    /// FInstanceTypeHandle, and its static constructor publishes the single Instance.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class MetaEInvalidOperation : ap
    {
      public static MetaEInvalidOperation Instance;

      public MetaEInvalidOperation()
      {
        this.FInstanceTypeHandle = typeof (EInvalidOperation).TypeHandle;
      }

      /// <summary>
      /// Instance is assigned before the EInvalidOperation type initializer runs. Any code reached
      /// from that initializer therefore already sees a non-null Instance.
      /// </summary>
      static MetaEInvalidOperation()
      {
        EInvalidOperation.MetaEInvalidOperation.Instance = new EInvalidOperation.MetaEInvalidOperation();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (EInvalidOperation).TypeHandle);
      }

      /// <summary>
      /// Each overload returns a new EInvalidOperation built by the constructor with the same
      /// parameters, typed as object.
      /// </summary>
      public virtual object __n44d8890f883820620ec58307()
      {
        object obj = new EInvalidOperation();
        return obj;
      }

      public virtual object __n44d8890f883820620ec58307(string message)
      {
        object obj = new EInvalidOperation(message);
        return obj;
      }

      public virtual object __n44d8890f883820620ec58307(string message, Exception innerException)
      {
        object obj = new EInvalidOperation(message, innerException);
        return obj;
      }
    }
  }
}
