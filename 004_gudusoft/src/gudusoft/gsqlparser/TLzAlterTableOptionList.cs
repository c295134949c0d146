/*
 * Typed list of alter-table options backed by a TObjectList. The constructor flag sets
 * OwnsObjects, which decides whether the list frees its items, and the statement passes false.
 * Count alone checks for a null fcList, which Dispose leaves behind, and reports 0 in that case;
 * the other members use fcList directly. The indexer is read-only, and additions go through Add or
 * Insert.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
	using Borland.Delphi.Interfaces;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using gudusoft.gsqlparser.Units;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.altertablestatement")]
    internal class TLzAlterTableOptionList : TLz_Node
	{
		internal TObjectList fcList;

		internal TLzAlterTableOption GetItem([In] int piIndex)
        {
			TLzAlterTableOption Result;
			// Items are stored as objects and cast back to the option type here.
			Result = (TLzAlterTableOption)this.fcList[piIndex];
			return Result;
		}

		public TLzAlterTableOptionList([Optional, DefaultParameterValue(false)] bool IsOwnerObjects) : base(null)
		{
			this.fcList = new TObjectList();
			this.fcList.OwnsObjects = IsOwnerObjects;
		}

		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				this.fcList.Free();
				this.fcList = null;
				base.Dispose();
				this.Disposed_ = true;
			}
		}

		public TLzAlterTableOptionEnumerator GetEnumerator()
		{
			TLzAlterTableOptionEnumerator Result;
			Result = new TLzAlterTableOptionEnumerator(this);
			return Result;
		}
		
		public int Count()
		{
			int Result;
			if (this.fcList == null)
			{
				Result = 0;
			}
			else
			{
				Result = this.fcList.Count;
			}
			return Result;
		}

		public void Clear()
		{
			this.fcList.Clear();
		}

		public void Add([In] TLzAlterTableOption pcAlterTableOption)
		{
			this.fcList.Add(pcAlterTableOption);
		}

		public int IndexOf([In] TLzAlterTableOption pcAlterTableOption)
		{
			int Result;
			Result = this.fcList.IndexOf(pcAlterTableOption);
			return Result;
		}

		/// <summary>
		/// Removal is by value after an index lookup, and TObjectList.Remove takes the first match:
		/// if one option sits at positions 0 and 3, Remove(3) deletes position 0.
		/// </summary>
		public void Remove([In] int piIndex)
		{
			TLzAlterTableOption _elem;

			_elem = this[piIndex];
			this.fcList.Remove(_elem);
		}

		public void Insert([In] int piPos, [In] TLzAlterTableOption pcAlterTableOption)
		{
			this.fcList.Insert(piPos, pcAlterTableOption);
		}

		[IndexerName("Items")]
		[Browsable(false)]
		public TLzAlterTableOption this[[In] int piIndex]
		{
			get
			{
				TLzAlterTableOption Result;
				Result = this.GetItem(piIndex);
				return Result;
			}
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaTLzAlterTableOptionList : TLz_Node.MetaTLz_Node
		{
			public static TLzAlterTableOptionList.MetaTLzAlterTableOptionList Instance = new TLzAlterTableOptionList.MetaTLzAlterTableOptionList();

			public MetaTLzAlterTableOptionList()
			{
				FInstanceTypeHandle = typeof(TLzAlterTableOptionList).TypeHandle;
				FClassParent = TLz_Node.MetaTLz_Node.Instance;
			}

			/// <summary>
			/// Lets the metaclass build a list with the chosen ownership.
			/// </summary>
			public virtual object Create([Optional, DefaultParameterValue(false)] bool IsOwnerObjects)
			{
				object Result;

				Result = new TLzAlterTableOptionList(IsOwnerObjects);
				return Result;
			}
		}
	}

}
