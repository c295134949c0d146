/*
 * Forward-only enumerator that lets foreach walk a TLzConstraintColumnList in index order. The
 * index starts before the first item. MoveNext advances it while items remain, and Current reads
 * the item at that index through the list's indexer at the moment of the call. The remaining
 * members forward class and object queries to TObjectHelper.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLzConstraintColumnEnumerator
	{
		[CLSCompliant(false), ComVisible(false)]
		public class EnumeratorMeta : ap
		{
			public static TLzConstraintColumnEnumerator.EnumeratorMeta EnumeratorClass;
			public EnumeratorMeta()
			{
				FInstanceTypeHandle = typeof(TLzConstraintColumnEnumerator).TypeHandle;
			}

			static EnumeratorMeta()
			{
				TLzConstraintColumnEnumerator.EnumeratorMeta.EnumeratorClass = new TLzConstraintColumnEnumerator.EnumeratorMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TLzConstraintColumnEnumerator).TypeHandle);
			}

			/// <summary>
			/// Metaclass factory method: builds an enumerator positioned before the first item of
			/// the given list.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLzConstraintColumnList pList)
			{
				object result = new TLzConstraintColumnEnumerator(pList);
				return result;
			}
		}

		/// <summary>
		/// Position of the current item. The value -1 means MoveNext has not yet succeeded, so
		/// Current must not be read before the first successful MoveNext.
		/// </summary>
		public int lcIndex;

		/// <summary>
		/// Holds the list passed in, not a snapshot, so columns added or removed between calls are
		/// seen by later MoveNext and Current calls.
		/// </summary>
		public TLzConstraintColumnList lcList;

		public TLzConstraintColumnEnumerator(TLzConstraintColumnList pList) : base()
		{
			this.lcIndex = -1;
			this.lcList = pList;
		}

		public TLzConstraintColumn GetCurrent()
		{
			TLzConstraintColumn result = this.lcList[this.lcIndex];
			return result;
		}

		public bool MoveNext()
		{
			// Advances only while a further item exists. With 3 items, successive calls move the
			// index from -1 to 0, 1 and 2, and the fourth call returns false and leaves it at 2.
			// An empty list returns false on the first call.
			bool flag = this.lcIndex < this.lcList.Count() - 1;
			if (flag)
			{
				this.lcIndex++;
			}
			return flag;
		}

		[Browsable(false)]
		public TLzConstraintColumn Current
		{
			get
			{
				TLzConstraintColumn current = this.GetCurrent();
				return current;
			}
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ap))]
		public ap ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		public static string ClassName(EnumeratorMeta Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(EnumeratorMeta Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ap))]
		public static ap ClassParent(EnumeratorMeta Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(EnumeratorMeta Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(EnumeratorMeta Self, ap AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static MemberInfo MethodAddress(EnumeratorMeta Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(EnumeratorMeta Self, MemberInfo ACode)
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

		static TLzConstraintColumnEnumerator()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
		}
	}
}
