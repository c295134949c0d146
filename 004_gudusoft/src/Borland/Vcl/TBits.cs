/*
 * Stores a growable array of bits packed 32 per int. FSize is the logical bit count, and FBits is
 * sized to the number of words that count needs. Writing a bit past the end grows the array,
 * reading past the end yields false, and OpenBit finds the lowest clear bit. Changing the size
 * reallocates only when the word count changes. A negative size raises EBitsError through Error.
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
  internal class TBits
  {
    /// <summary>
    /// Logical number of bits. It is read through Size and changed only through SetSize.
    /// </summary>
    internal int FSize;
    /// <summary>
    /// Holds ceil(FSize / 32) words, with bit n in word n / 32 at position n % 32. It may be null
    /// before the first resize.
    /// </summary>
    internal int[] FBits;

    static TBits()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Units.Classes).TypeHandle);
    }

    /// <summary>
    /// Throws EBitsError with the index error message loaded from the RTLConsts resources. Code
    /// after a call to it does not run.
    /// </summary>
    internal void Error()
    {
      throw new EBitsError(Borland.Delphi.Units.System.LoadTypeResString(typeof(Units.RTLConsts), "Borland.Vcl.RTLConsts:SBitsIndexError"));
    }

    /// <summary>
    /// Setting the same size returns at once. A negative size throws before any state changes.
    /// </summary>
    internal void SetSize(int Value)
    {
      if (Value == this.Size)
        return;
      if (Value < 0)
        this.Error();
      // Rounds the bit count up to whole 32-bit words. For example, Value 33 gives 2 words.
      int NewMemSize = (Value + 32 - 1) / 32;
      // Uses the current Size, so the old and new word counts can be compared without touching
      // FBits.
      int OldMemSize = (this.Size + 32 - 1) / 32;
      // Example: going from 40 bits to 33 keeps 2 words, so only FSize changes. Going from 40 bits
      // to 70 needs 3 words, so a new array is made and the old 2 words are copied into it.
      if (NewMemSize != OldMemSize)
      {
        int[] OldBits = this.FBits;
        int[] NewBits = new int[NewMemSize < 0 ? 0 : NewMemSize];
        if (NewMemSize > 0 && OldBits != null)
        {
          // When shrinking, only the leading words that still fit are copied. When growing, the
          // extra words start at zero.
          int CopyLength = Math.Min(OldBits.Length, NewMemSize);
          if (CopyLength > 0)
            Array.Copy(OldBits, NewBits, CopyLength);
        }
        this.FBits = NewBits;
      }
      this.FSize = Value;
    }

    /// <summary>
    /// Example: Index 37 on a 10-bit set first grows Size to 38, then sets or clears word 1 with
    /// the mask 1 &lt;&lt; 5.
    /// </summary>
    internal void SetBit(int Index, bool Value)
    {
      if (Index >= this.FSize)
        this.SetSize(Index + 1);
      int index = Index / 32;
      if (Value)
        this.FBits[index] |= 1 << Index % 32;
      else
        this.FBits[index] &= ~(1 << Index % 32);
    }

    /// <summary>
    /// Indexes at or past Size read false and do not grow the set.
    /// </summary>
    internal bool GetBit(int Index)
    {
      bool result;
      if (Index >= this.FSize)
        result = false;
      else
        result = (this.FBits[Index / 32] & 1 << Index % 32) != 0;
      return result;
    }

    /// <summary>
    /// Returns the lowest clear bit below Size, or Size when every bit is set. An empty set gives 0
    /// because the loop does not run.
    /// </summary>
    public int OpenBit()
    {
      int LastIndex = (this.Size + 32 - 1) / 32 - 1;
      for (int I = 0; I <= LastIndex; ++I)
      {
        // A word equal to -1 has all 32 bits set, so it is skipped without scanning.
        if (this.FBits[I] != -1)
        {
          int Bits = this.FBits[I];
          for (int J = 0; J != 32; ++J)
          {
            if ((Bits & 1 << J) == 0)
            {
              // I << 5 is I * 32. Example: word 1, bit 4 gives 36.
              int Result = (I << 5) + J;
              // Bits past Size in the last word can read as clear. Example: Size 3 with bits 0 to
              // 2 set finds bit 3 clear, and 3 is clamped to Size.
              if (Result >= this.Size)
                Result = this.Size;
              return Result;
            }
          }
        }
      }
      return this.Size;
    }

    /// <summary>
    /// Reading an index does not grow the set, but writing one past the end does, through SetBit.
    /// </summary>
    [IndexerName("Bits")]
    [Browsable(false)]
    public bool this[int Index]
    {
      get
      {
        bool Result = this.GetBit(Index);
        return Result;
      }
      set
      {
        this.SetBit(Index, value);
      }
    }

    [Browsable(false)]
    public int Size
    {
      get
      {
        int Result = this.FSize;
        return Result;
      }
      set
      {
        this.SetSize(value);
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

    [return: TAliasType(typeof (Borland.Delphi.ap))]
    public Borland.Delphi.ap ClassType()
    {
      return Borland.Delphi.TObjectHelper.ClassType((object) this);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static string ClassName(TBits.MetaTBits Self)
    {
      return Borland.Delphi.TObjectHelper.ClassName(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool ClassNameIs(TBits.MetaTBits Self, [System.Runtime.InteropServices.In] string Name)
    {
      return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }

    [return: TAliasType(typeof (Borland.Delphi.ap))]
    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static Borland.Delphi.ap ClassParent(TBits.MetaTBits Self)
    {
      return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static Type ClassInfo(TBits.MetaTBits Self)
    {
      return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static bool InheritsFrom(TBits.MetaTBits Self, Borland.Delphi.ap AClass)
    {
      return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static System.Reflection.MemberInfo MethodAddress(TBits.MetaTBits Self, [System.Runtime.InteropServices.In] string AName)
    {
      return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(Borland.Delphi.CallingConvention.StdCall)]
    public static string MethodName(TBits.MetaTBits Self, System.Reflection.MemberInfo ACode)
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
    /// Class reference for TBits. Its static constructor sets Instance before running the TBits
    /// type initializer, and the method below returns a new, empty TBits.
    /// </summary>
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class MetaTBits : Borland.Delphi.ap
    {
      public static MetaTBits Instance;

      public MetaTBits()
      {
        this.FInstanceTypeHandle = typeof (TBits).TypeHandle;
      }

      static MetaTBits()
      {
        TBits.MetaTBits.Instance = new TBits.MetaTBits();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (TBits).TypeHandle);
      }

      public virtual object __n44d8890f883820620ec58307()
      {
        object obj = (object) new TBits();
        return obj;
      }
    }
  }
}
