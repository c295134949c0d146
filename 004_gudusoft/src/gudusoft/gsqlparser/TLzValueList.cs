/*
 * Wraps a TObjectList of TLzValue items with typed indexing, insertion, removal and enumeration.
 * The constructor flag decides whether the list owns its items, and so frees them. Dispose frees
 * the inner list and sets it to null, after which Count reports 0.
 */
using System;

using Borland.Delphi;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLzValueList : TLz_Node
	{
		internal Borland.Vcl.TObjectList fcList;

		internal TLzValue GetValue(in int piIndex)
		{
			TLzValue result;
			result = (TLzValue)fcList[piIndex];
			return result;
		}

		/// <summary>
		/// Ownership is switched on only for this Clear so that the items are freed, then switched
		/// off. Afterwards the list is non-owning, whatever the constructor chose.
		/// </summary>
		protected internal void ClearAndFree()
		{
			fcList.OwnsObjects = true;
			fcList.Clear();
			fcList.OwnsObjects = false;
		}

		/// <summary>
		/// Passes a null owner to the base node.
		/// </summary>
		public TLzValueList(bool IsOwnsObjects = true) : base(null)
		{
			fcList = new Borland.Vcl.TObjectList(IsOwnsObjects);
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				fcList.Free();
				fcList = null;
				base.Dispose();
				Disposed_ = true;
			}
		}

		public TLzValueEnumerator GetEnumerator()
		{
			TLzValueEnumerator result;
			result = new TLzValueEnumerator(this);
			return result;
		}

		public int Count()
		{
			int result;
			if (fcList == null)
				result = 0;
			else
				result = fcList.Count;
			return result;
		}

		public void Clear()
		{
			fcList.Clear();
		}

		public void Add(in TLzValue pcValue)
		{
			fcList.Add(pcValue);
		}

		/// <summary>
		/// First and ExtractFirst both need at least one item.
		/// </summary>
		public TLzValue First()
		{
			TLzValue result;
			result = this[0];
			return result;
		}

		public int IndexOf(in TLzValue pcValue)
		{
			int result;
			result = fcList.IndexOf(pcValue);
			return result;
		}

		public void Insert(in int piPos, in TLzValue pcValue)
		{
			fcList.Insert(piPos, pcValue);
		}

		public TLzValue ExtractFirst()
		{
			TLzValue result;
			result = this[0];
			fcList.Extract(result);
			return result;
		}

		/// <summary>
		/// Extract takes the item out without freeing it, even when the list owns its items.
		/// </summary>
		public TLzValue Extract(in int piIndex)
		{
			TLzValue result;
			result = this[piIndex];
			fcList.Extract(result);
			return result;
		}

		/// <summary>
		/// Unlike Extract, removing through TObjectList.Remove frees the item when the list owns
		/// objects.
		/// </summary>
		public void Remove(in int piIndex)
		{
			TLzValue pcValue;
			pcValue = this[piIndex];
			fcList.Remove(pcValue);
		}

		[System.Runtime.CompilerServices.IndexerName("Values")]
		[System.ComponentModel.Browsable(false)]
		public TLzValue this[in int piIndex]
		{
			get
			{
				TLzValue result;
				result = GetValue(piIndex);
				return result;
			}
		}

		static TLzValueList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
		}
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static TLzValueList.MetaClass Instance;
			public MetaClass()
			{
FInstanceTypeHandle = typeof(TLzValueList).TypeHandle;
FClassParent = TLz_Node.vp.hww;
			}

			static MetaClass()
			{
				Instance = new TLzValueList.MetaClass();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzValueList).TypeHandle);
			}
			/// <summary>
			/// Unlike the sibling factories, this one takes the ownership flag instead of an owner.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(bool IsOwnsObjects = true)
			{
				object result;
				result = new TLzValueList(IsOwnsObjects);
				return result;
			}
		}
	}
}
