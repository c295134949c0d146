/*
 * Walks a TInterfaceList by position. FIndex starts before the first item, MoveNext advances it
 * while another item exists, and Current reads the item at FIndex through the list's indexer. The
 * count is read again on every MoveNext call. The list stays unlocked between calls, so items
 * added or removed by other code change what the walk sees.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [TUnitName("Borland.Vcl.Classes")]
  internal class TInterfaceListEnumerator
  {
    /// <summary>
    /// -1 before the first MoveNext, then the position of the current item.
    /// </summary>
    internal int FIndex;
    /// <summary>
    /// The list being walked. The enumerator reads it but never changes it.
    /// </summary>
    internal TInterfaceList FInterfaceList;

    static TInterfaceListEnumerator()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Units.Classes).TypeHandle);
    }

    public TInterfaceListEnumerator(TInterfaceList AInterfaceList)
    {
      // Starting at -1 makes the first MoveNext land on index 0. Reading Current before that
      // passes -1 to Get, which reports an index error.
      this.FIndex = -1;
      this.FInterfaceList = AInterfaceList;
    }

    [return: IInterface]
    public object GetCurrent()
    {
      // Goes through the list's range-checked Get, so an item removed since MoveNext is reported
      // as an index error instead of being returned.
      object Result = this.FInterfaceList[this.FIndex];
      return Result;
    }

    public bool MoveNext()
    {
      // Example: with Count 2, successive calls move to 0 and return true, move to 1 and return
      // true, then return false and leave FIndex at 1. An empty list returns false at once.
      bool Result = this.FIndex < this.FInterfaceList.Count - 1;
      if (Result)
        this.FIndex = this.FIndex + 1;
      return Result;
    }

    [IInterface]
    [Browsable(false)]
    public object Current
    {
      [return: IInterface]
      get
      {
        object Result = this.GetCurrent();
        return Result;
      }
    }

    /// <summary>
    /// These members only forward to TObjectHelper, passing this instance or the class reference
    /// given as Self.
    /// </summary>
    public void Free()
    {
      Borland.Delphi.TObjectHelper.Free((object) this);
    }

    [return: TAliasType(typeof (ap))]
    public ap ClassType()
    {
      return Borland.Delphi.TObjectHelper.ClassType((object) this);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static string ClassName(TInterfaceListEnumerator.MetaTInterfaceListEnumerator Self)
    {
      return Borland.Delphi.TObjectHelper.ClassName(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool ClassNameIs(TInterfaceListEnumerator.MetaTInterfaceListEnumerator Self, [System.Runtime.InteropServices.In] string Name)
    {
      return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }

    [return: TAliasType(typeof (ap))]
    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static ap ClassParent(TInterfaceListEnumerator.MetaTInterfaceListEnumerator Self)
    {
      return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static System.Type ClassInfo(TInterfaceListEnumerator.MetaTInterfaceListEnumerator Self)
    {
      return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool InheritsFrom(TInterfaceListEnumerator.MetaTInterfaceListEnumerator Self, ap AClass)
    {
      return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static System.Reflection.MemberInfo MethodAddress(TInterfaceListEnumerator.MetaTInterfaceListEnumerator Self, [System.Runtime.InteropServices.In] string AName)
    {
      return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static string MethodName(TInterfaceListEnumerator.MetaTInterfaceListEnumerator Self, System.Reflection.MemberInfo ACode)
    {
      return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([System.Runtime.InteropServices.In] string AName)
    {
      return Borland.Delphi.TObjectHelper.FieldAddress((object) this, AName);
    }

    public void Dispatch(ref object Message)
    {
      Borland.Delphi.TObjectHelper.Dispatch((object) this, ref Message);
    }

    /// <summary>
    /// Class reference for TInterfaceListEnumerator. Its creation method needs the list to walk and
    /// passes it to the constructor.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class MetaTInterfaceListEnumerator : ap
    {
      public static MetaTInterfaceListEnumerator Instance;

      public MetaTInterfaceListEnumerator()
      {
        this.FInstanceTypeHandle = typeof (TInterfaceListEnumerator).TypeHandle;
      }

      static MetaTInterfaceListEnumerator()
      {
        TInterfaceListEnumerator.MetaTInterfaceListEnumerator.Instance = new TInterfaceListEnumerator.MetaTInterfaceListEnumerator();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (TInterfaceListEnumerator).TypeHandle);
      }

      public virtual object __n44d8890f883820620ec58307(TInterfaceList AInterfaceList)
      {
        object obj = (object) new TInterfaceListEnumerator(AInterfaceList);
        return obj;
      }
    }
  }
}
