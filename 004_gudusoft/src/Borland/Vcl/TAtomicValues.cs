/*
 * Keeps one shared instance for each distinct value. GetAtomicValueOf hashes the value and
 * searches the chain stored under that hash code for a still-living equal object. It returns that
 * object, or records the argument and returns it when none is found. Entries are held through
 * WeakReference, so the table does not keep values alive, and dead entries are unlinked while a
 * chain is searched. Lookup and removal both lock this object. Callers can enumerate the table and
 * turn each entry into its value with GetAtomicValueFromEntry.
 */
using System.Collections;
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [TUnitName("Borland.Vcl.Classes")]
  internal class TAtomicValues : IEnumerable
  {
    /// <summary>
    /// Keyed by the boxed int hash code of a value. Each value is the head of a chain that this
    /// class walks through Next and reads through Ref.
    /// </summary>
    internal Hashtable Table;

    static TAtomicValues()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Units.Classes).TypeHandle);
    }

    public TAtomicValues()
    {
      this.Table = new Hashtable();
    }

    /// <summary>
    /// Example: s1 and s2 are separate but equal strings. The first call with s1 stores s1 and
    /// returns s1. A later call with s2 finds s1 while it is still alive and returns s1, so both
    /// callers end up holding one object.
    /// </summary>
    public object GetAtomicValueOf(object Value)
    {
      object Target = (object) null;
      // Lookup and RemoveAtomicValueOf lock the same object, so edits to a chain never interleave.
      // GetEnumerator does not take this lock.
      Monitor.Enter((object) this);
      try
      {
        int hashCode = Value.GetHashCode();
        ck Previous = (ck) null;
        ck Current = (ck) this.Table[(object) hashCode];
        // Head follows any change to the front of the chain. OriginalHead remembers what the table
        // held, so the table is written back only when the front actually changed.
        ck Head = Current;
        ck OriginalHead = Current;
        while (Current != null)
        {
          // The weak target has been collected, so this node is unlinked from the chain instead of
          // being compared.
          if (!Current.Ref.IsAlive)
          {
            if (Previous == null)
              Head = Current.Next;
            else
            {
              Previous.Next = Current.Next;
              // Stepping back to Previous means the advance at the end of the loop lands on the
              // node after the removed one. Previous stays at the last node that was kept.
              Current = Previous;
            }
          }
          else
          {
            // Target may hold a non-matching object when the loop ends. In that case it is
            // overwritten with Value below.
            Target = Current.Ref.Target;
            if (Target != null && Target.Equals(Value))
              break;
          }
          Previous = Current;
          Current = Current.Next;
        }
        // A null Current means the walk ran off the end without finding a match. The value is then
        // added at the front of its chain.
        if (Current == null)
        {
          Target = Value;
          Current = new ck();
          Current.Ref = new WeakReference(Value);
          Current.Next = Head;
          Head = Current;
        }
        // This fires when a new node was prepended or the old first node was dead. In the other
        // cases the stored head is still correct.
        if (!object.Equals((object) Head, (object) OriginalHead))
          this.Table[(object) hashCode] = (object) Head;
      }
      finally
      {
        Monitor.Exit((object) this);
      }
      return Target;
    }

    /// <summary>
    /// Reads only the node stored directly in the table entry, which is the head of its chain. It
    /// returns null when the entry holds something else or the weak target has been collected.
    /// </summary>
    public object GetAtomicValueFromEntry(DictionaryEntry Entry)
    {
      object Result = (object) null;
      if (Entry.Value is ck)
      {
        ck Item = (ck) Entry.Value;
        if (Item != null && Item.Ref.IsAlive)
          Result = Item.Ref.Target;
      }
      return Result;
    }

    /// <summary>
    /// Finds the chain stored under Value's hash code. It relinks any node across all table entries
    /// whose Next is that chain head, then removes the hash code key. This drops every value stored
    /// under that hash code, not only the one equal to Value.
    /// </summary>
    public void RemoveAtomicValueOf(object Value)
    {
      Monitor.Enter((object) this);
      try
      {
        int hashCode = Value.GetHashCode();
        ck Removed = (ck) this.Table[(object) hashCode];
        IEnumerator enumerator = this.GetEnumerator();
        while (enumerator.MoveNext())
        {
          DictionaryEntry current = (DictionaryEntry) enumerator.Current;
          if (current.Value is ck)
          {
            ck Item = current.Value as ck;
            if (Item.Next != null && Item.Next.Equals((object) Removed))
            {
              Item.Next = Removed.Next;
              break;
            }
          }
        }
        this.Table.Remove((object) hashCode);
      }
      finally
      {
        Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Hands out the Hashtable's own enumerator. Each item is a DictionaryEntry whose Key is a hash
    /// code, meant to be passed to GetAtomicValueFromEntry.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      IEnumerator Result = this.Table.GetEnumerator();
      return Result;
    }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class MetaTAtomicValues : ap
    {
      public static MetaTAtomicValues Instance;

      public MetaTAtomicValues()
      {
        this.FInstanceTypeHandle = typeof (TAtomicValues).TypeHandle;
      }

      static MetaTAtomicValues()
      {
        TAtomicValues.MetaTAtomicValues.Instance = new TAtomicValues.MetaTAtomicValues();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (TAtomicValues).TypeHandle);
      }

      public virtual object __n44d8890f883820620ec58307()
      {
        object obj = (object) new TAtomicValues();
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
    public static string ClassName(TAtomicValues.MetaTAtomicValues Self)
    {
      return Borland.Delphi.TObjectHelper.ClassName(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool ClassNameIs(TAtomicValues.MetaTAtomicValues Self, [System.Runtime.InteropServices.In] string Name)
    {
      return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    [return: TAliasType(typeof (ap))]
    public static ap ClassParent(TAtomicValues.MetaTAtomicValues Self)
    {
      return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static Type ClassInfo(TAtomicValues.MetaTAtomicValues Self)
    {
      return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool InheritsFrom(TAtomicValues.MetaTAtomicValues Self, ap AClass)
    {
      return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static System.Reflection.MemberInfo MethodAddress(TAtomicValues.MetaTAtomicValues Self, [System.Runtime.InteropServices.In] string AName)
    {
      return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static string MethodName(TAtomicValues.MetaTAtomicValues Self, System.Reflection.MemberInfo ACode)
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
