/*
 * Enumerates a TLzOrderByList by position in the MoveNext/Current pattern, so foreach can walk the
 * list's order-by items. The index starts before the first item, and Count is read again on each
 * MoveNext call. The remaining instance and static members forward to TObjectHelper, passing
 * either this object or the given metaclass.
 */
using gudusoft.gsqlparser.Units;
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
internal class TLzOrderByEnumerator
{
	/// <summary>
	/// Begins at -1, before the first item; Current is meaningful only after MoveNext has returned
	/// true.
	/// </summary>
	public int lcIndex;
	public TLzOrderByList lcList;
	public TLzOrderByEnumerator(TLzOrderByList pList)
	{
		lcIndex = -1;
		lcList = pList;
	}
	public TLzOrderBy GetCurrent()
	{
		TLzOrderBy lcResult = lcList[lcIndex];
		return lcResult;
	}
	public bool MoveNext()
	{
		// Advances only while an item remains. With three items, the index goes -1, 0, 1, 2 over
		// three true results; the fourth call returns false and leaves the index at 2. For an
		// empty list, -1 < -1 is false, so the first call already returns false.
		bool lcResult = lcIndex < (lcList.Count() - 1);
		if (lcResult)
		{
			lcIndex = lcIndex + 1;
		}
		return lcResult;
	}
	[System.ComponentModel.Browsable(false)]
	public TLzOrderBy Current
	{
		get
		{
			TLzOrderBy lcResult = GetCurrent();
			return lcResult;
		}
	}
	/// <summary>
	/// Free and the helpers below add no logic of their own and delegate to TObjectHelper.
	/// </summary>
	public void Free()
	{
		Borland.Delphi.TObjectHelper.Free(this);
	}
	[return: Borland.Delphi.TAliasType(typeof(ap))]
	public Borland.Delphi.ap ClassType()
	{
		Borland.Delphi.ap result = Borland.Delphi.TObjectHelper.ClassType(this);
		return result;
	}
	[Borland.Delphi.TMethodAttribute(4u)]
	public static string ClassName(TLzOrderByEnumerator.MetaClass Self)
	{
		string result = Borland.Delphi.TObjectHelper.ClassName(Self);
		return result;
	}
	[Borland.Delphi.TMethodAttribute(4u)]
	public static bool ClassNameIs(TLzOrderByEnumerator.MetaClass Self, [System.Runtime.InteropServices.In()] string Name)
	{
		bool result = Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		return result;
	}
	[Borland.Delphi.TMethodAttribute(4u)]
	[return: Borland.Delphi.TAliasType(typeof(ap))]
	public static Borland.Delphi.ap ClassParent(TLzOrderByEnumerator.MetaClass Self)
	{
		Borland.Delphi.ap result = Borland.Delphi.TObjectHelper.ClassParent(Self);
		return result;
	}
	[Borland.Delphi.TMethodAttribute(4u)]
	public static System.Type ClassInfo(TLzOrderByEnumerator.MetaClass Self)
	{
		System.Type result = Borland.Delphi.TObjectHelper.ClassInfo(Self);
		return result;
	}
	[Borland.Delphi.TMethodAttribute(4u)]
	public static bool InheritsFrom(TLzOrderByEnumerator.MetaClass Self, Borland.Delphi.ap AClass)
	{
		bool result = Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		return result;
	}
	[Borland.Delphi.TMethodAttribute(4u)]
	public static System.Reflection.MemberInfo MethodAddress(TLzOrderByEnumerator.MetaClass Self, [System.Runtime.InteropServices.In()] string AName)
	{
		System.Reflection.MemberInfo result = Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		return result;
	}
	[Borland.Delphi.TMethodAttribute(4u)]
	public static string MethodName(TLzOrderByEnumerator.MetaClass Self, System.Reflection.MemberInfo ACode)
	{
		string result = Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		return result;
	}
	public object FieldAddress([System.Runtime.InteropServices.In()] string AName)
	{
		object result = Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
		return result;
	}
	public void Dispatch(ref object Message)
	{
		Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
	}
	/// <summary>
	/// Runs the sqlstatement unit's class constructor before first use.
	/// </summary>
	static TLzOrderByEnumerator()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
	}
	/// <summary>
	/// Class-reference object for the enumerator; its virtual method builds a new enumerator over
	/// the given list.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.CLSCompliant(false)]
	public class MetaClass : Borland.Delphi.ap
	{
		public static TLzOrderByEnumerator.MetaClass Instance = new TLzOrderByEnumerator.MetaClass();
		public MetaClass()
		{
			FInstanceTypeHandle = typeof(TLzOrderByEnumerator).TypeHandle;
		}
		static MetaClass()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzOrderByEnumerator).TypeHandle);
		}
		public virtual object __n44d8890f883820620ec58307(TLzOrderByList pList)
		{
			object lcResult = new TLzOrderByEnumerator(pList);
			return lcResult;
		}
	}
}
}
