/*
 * Steps through a TLz_AttrList by position so the list can be used in foreach. The index starts at
 * -1, before the first item. MoveNext advances the index only while a further item exists, and
 * Current reads the item at the index through the list's indexer. The remaining members forward
 * class-metadata queries and freeing to TObjectHelper.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLz_AttrEnumerator
	{
		/// <summary>
		/// Current is meaningful only after a MoveNext call that returned true.
		/// </summary>
		public int lcIndex;
		public TLz_AttrList lcList;

		public TLz_AttrEnumerator(TLz_AttrList pList)
		{
			lcIndex = -1;
			lcList = pList;
		}

		public TLz_Attr GetCurrent()
		{
			TLz_Attr psResult = lcList[lcIndex];
			return psResult;
		}

		public bool MoveNext()
		{
			// The count is read again on every call. With an empty list, Count()-1 is -1, so the
			// first call returns false and the index stays at -1.
			bool psResult = lcIndex < lcList.Count() - 1;
			if (psResult)
				lcIndex++;
			return psResult;
		}

		[Browsable(false)]
		public TLz_Attr Current
		{
			get
			{
				TLz_Attr _pmResult = GetCurrent();
				return _pmResult;
			}
		}

		/// <summary>
		/// Meta class that records the enumerator type and builds instances for a given list.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TLz_AttrEnumeratorMeta : TClass
		{
			public static TLz_AttrEnumeratorMeta Instance;

			static TLz_AttrEnumeratorMeta()
			{
				Instance = new TLz_AttrEnumeratorMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_AttrEnumerator).TypeHandle);
			}

			public TLz_AttrEnumeratorMeta()
				: base()
			{
				FInstanceTypeHandle = typeof(TLz_AttrEnumerator).TypeHandle;
			}

			public virtual object Create(TLz_AttrList pList)
			{
				object Result = new TLz_AttrEnumerator(pList);
				return Result;
			}
		}

		/// <summary>
		/// The members from here on forward directly to TObjectHelper.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(TClass))]
		public TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4)]
		public static string ClassName(TLz_AttrEnumeratorMeta Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4)]
		public static bool ClassNameIs(TLz_AttrEnumeratorMeta Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4)]
		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent(TLz_AttrEnumeratorMeta Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4)]
		public static Type ClassInfo(TLz_AttrEnumeratorMeta Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4)]
		public static bool InheritsFrom(TLz_AttrEnumeratorMeta Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4)]
		public static MemberInfo MethodAddress(TLz_AttrEnumeratorMeta Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4)]
		public static string MethodName(TLz_AttrEnumeratorMeta Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		static TLz_AttrEnumerator()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
		}
	}
}
