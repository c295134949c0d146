/*
 * Holds a list of interface references inside a TThreadList. Each operation locks the list, works
 * on the TList it gets back, and unlocks in a finally block. Index-checked reads and writes go
 * through Get and Put, which report out-of-range indexes through TList.Error. The explicit
 * IInterfaceList members forward to the same protected methods. Lock and Unlock let a caller hold
 * the lock across several calls, and GetEnumerator hands out a TInterfaceListEnumerator that reads
 * items through the indexer.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [TUnitName("Borland.Vcl.Classes")]
  internal class TInterfaceList : IInterfaceList
  {
    /// <summary>
    /// Created in the constructor. Every access to the items goes through its LockList and
    /// UnlockList pair.
    /// </summary>
    internal TThreadList FList;

    static TInterfaceList()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Units.Classes).TypeHandle);
    }

    public TInterfaceList()
    {
      this.FList = new TThreadList();
    }

    [return: IInterface]
    protected internal object Get(int Index)
    {
      TList List = this.FList.LockList();
      try
      {
        // Valid indexes run from 0 to Count - 1. Anything else is reported through TList.Error
        // with the list's metaclass and the index.
        if (Index < 0 || Index >= List.Count)
          TList.Error((object) Borland.Delphi.Units.System.GetMetaClassOf((object) List) as TList.rj, Borland.Delphi.Units.System.LoadTypeResString(typeof (Units.RTLConsts), "Borland.Vcl.RTLConsts:SListIndexError"), Index);
        // Reads the underlying List slot directly once the index has passed the check.
        return (object) List.List[Index];
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    /// <summary>
    /// Explicit IInterfaceList members like this one forward to the protected methods, so both
    /// entry points share the same locking and checks.
    /// </summary>
    object IInterfaceList.Get(int Index)
    {
      return this.Get(Index);
    }

    protected internal int GetCapacity()
    {
      TList List = this.FList.LockList();
      try
      {
        return List.Capacity;
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    int IInterfaceList.GetCapacity()
    {
      return this.GetCapacity();
    }

    protected internal int GetCount()
    {
      TList List = this.FList.LockList();
      try
      {
        return List.Count;
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    int IInterfaceList.GetCount()
    {
      return this.GetCount();
    }

    protected internal void Put(int Index, [In] [IInterface] object Item)
    {
      TList List = this.FList.LockList();
      try
      {
        // Put only replaces an existing slot. It never grows the list, so an index equal to Count
        // is rejected.
        if (Index < 0 || Index >= List.Count)
          TList.Error((object) Borland.Delphi.Units.System.GetMetaClassOf((object) List) as TList.rj, Borland.Delphi.Units.System.LoadTypeResString(typeof (Units.RTLConsts), "Borland.Vcl.RTLConsts:SListIndexError"), Index);
        List.List[Index] = Item;
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    void IInterfaceList.Put(int Index, object Item)
    {
      this.Put(Index, Item);
    }

    protected internal void SetCapacity(int NewCapacity)
    {
      TList List = this.FList.LockList();
      try
      {
        List.Capacity = NewCapacity;
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    void IInterfaceList.SetCapacity(int NewCapacity)
    {
      this.SetCapacity(NewCapacity);
    }

    protected internal void SetCount(int NewCount)
    {
      TList List = this.FList.LockList();
      try
      {
        List.Count = NewCount;
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    void IInterfaceList.SetCount(int NewCount)
    {
      this.SetCount(NewCount);
    }

    /// <summary>
    /// Returns quietly when FList is null. Each slot is set to null before TList.Clear runs.
    /// </summary>
    public void Clear()
    {
      if (this.FList == null)
        return;
      TList List = this.FList.LockList();
      try
      {
        for (int I = 0; I < List.Count; ++I)
          List.List[I] = (object) null;
        List.Clear();
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    /// <summary>
    /// Put takes the lock again while this method already holds it. Put also range-checks Index
    /// before the slot is cleared and then deleted.
    /// </summary>
    public void Delete(int Index)
    {
      TList List = this.FList.LockList();
      try
      {
        this.Put(Index, (object) null);
        List.Delete(Index);
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    public void Exchange(int Index1, int Index2)
    {
      TList List = this.FList.LockList();
      try
      {
        List.Exchange(Index1, Index2);
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    /// <summary>
    /// Grows the capacity through TList.Expand and returns this same list, so calls can be chained.
    /// </summary>
    public TInterfaceList Expand()
    {
      TList List = this.FList.LockList();
      try
      {
        List.Expand();
        return this;
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    [return: IInterface]
    public object First()
    {
      object Result = this.Get(0);
      return Result;
    }

    public TInterfaceListEnumerator GetEnumerator()
    {
      TInterfaceListEnumerator Result = new TInterfaceListEnumerator(this);
      return Result;
    }

    public int IndexOf([In] [IInterface] object Item)
    {
      TList List = this.FList.LockList();
      try
      {
        return List.IndexOf(Item);
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    /// <summary>
    /// A null placeholder is added first, and then the item is written into the slot at the
    /// returned index. The index is captured inside the lock and returned after unlocking.
    /// </summary>
    public int Add([In] [IInterface] object Item)
    {
      TList List = this.FList.LockList();
      int result;
      try
      {
        result = List.Add((object) null);
        List.List[result] = Item;
      }
      finally
      {
        this.FList.UnlockList();
      }
      return result;
    }

    /// <summary>
    /// Inserts a null placeholder at Index, shifting later items up, then stores the item in that
    /// slot.
    /// </summary>
    public void Insert(int Index, [In] [IInterface] object Item)
    {
      TList List = this.FList.LockList();
      try
      {
        List.Insert(Index, (object) null);
        List.List[Index] = Item;
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    [return: IInterface]
    public object Last()
    {
      TList List = this.FList.LockList();
      try
      {
        object obj = this.Get(List.Count - 1);
        return obj;
      }
      finally
      {
        this.FList.UnlockList();
      }
    }

    /// <summary>
    /// Returns the index the item had, or -1 when it was not found. Only the first match is cleared
    /// and deleted.
    /// </summary>
    public int Remove([In] [IInterface] object Item)
    {
      TList List = this.FList.LockList();
      int result;
      try
      {
        result = List.IndexOf(Item);
        if (result > -1)
        {
          List.List[result] = (object) null;
          List.Delete(result);
        }
      }
      finally
      {
        this.FList.UnlockList();
      }
      return result;
    }

    /// <summary>
    /// Takes the list lock without releasing it. Every call must be matched by Unlock, or other
    /// threads using this list will block.
    /// </summary>
    public void Lock()
    {
      this.FList.LockList();
    }

    public void Unlock()
    {
      this.FList.UnlockList();
    }

    [Browsable(false)]
    public int Capacity
    {
      get
      {
        int Result = this.GetCapacity();
        return Result;
      }
      set
      {
        this.SetCapacity(value);
      }
    }

    [Browsable(false)]
    public int Count
    {
      get
      {
        int Result = this.GetCount();
        return Result;
      }
      set
      {
        this.SetCount(value);
      }
    }

    /// <summary>
    /// Reads and writes go through Get and Put, so both are range-checked, and assigning here never
    /// adds an item.
    /// </summary>
    [IndexerName("Items")]
    [Browsable(false)]
    public object this[int Index]
    {
      [return: IInterface]
      get
      {
        object Result = this.Get(Index);
        return Result;
      }
      [param: In]
      [param: IInterface]
      set
      {
        this.Put(Index, value);
      }
    }

    /// <summary>
    /// Class reference for TInterfaceList. Its static constructor sets Instance before the
    /// TInterfaceList type initializer runs, and the method below returns a new, empty list.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class MetaTInterfaceList : ap
    {
      public static MetaTInterfaceList Instance;

      public MetaTInterfaceList()
      {
        this.FInstanceTypeHandle = typeof (TInterfaceList).TypeHandle;
      }

      static MetaTInterfaceList()
      {
        TInterfaceList.MetaTInterfaceList.Instance = new TInterfaceList.MetaTInterfaceList();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (TInterfaceList).TypeHandle);
      }

      public virtual object __n44d8890f883820620ec58307()
      {
        object obj = (object) new TInterfaceList();
        return obj;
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
    public static string ClassName(TInterfaceList.MetaTInterfaceList Self)
    {
      return Borland.Delphi.TObjectHelper.ClassName(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool ClassNameIs(TInterfaceList.MetaTInterfaceList Self, [System.Runtime.InteropServices.In] string Name)
    {
      return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    [return: TAliasType(typeof (ap))]
    public static ap ClassParent(TInterfaceList.MetaTInterfaceList Self)
    {
      return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static Type ClassInfo(TInterfaceList.MetaTInterfaceList Self)
    {
      return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool InheritsFrom(TInterfaceList.MetaTInterfaceList Self, ap AClass)
    {
      return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static System.Reflection.MemberInfo MethodAddress(TInterfaceList.MetaTInterfaceList Self, [System.Runtime.InteropServices.In] string AName)
    {
      return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static string MethodName(TInterfaceList.MetaTInterfaceList Self, System.Reflection.MemberInfo ACode)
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
  }
}
