/*
 * Holds the join items of a TLzJoin in an object list and exposes them through an index, Count, an
 * enumerator and a visitor walk. The constructor flag decides whether the list frees its items;
 * TLzJoin passes false. XML output, layout and Iterate all handle the items in list order. After
 * Dispose, fcList is null and Count reports 0.
 */
using System;
using Borland.Delphi;
using gudusoft.gsqlparser.Nodes;
using Borland.Vcl.Units;
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TLzJoinItemList : TLz_Node
	{

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TLzJoinItemListMeta : TLz_Node.vp
		{
			public static TLzJoinItemListMeta Instance;

			public TLzJoinItemListMeta() : base()
			{
				FInstanceTypeHandle = typeof(TLzJoinItemList).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static TLzJoinItemListMeta()
			{
				Instance = new TLzJoinItemListMeta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzJoinItemList).TypeHandle);
			}

			/// <summary>
			/// Factory for a new list. By default the list owns, and so frees, its items.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(true)]bool IsOwnsObjects)
			{
				object result;
				result = new TLzJoinItemList(IsOwnsObjects);
				return result;
			}
		}
		
		static TLzJoinItemList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
		}
		
		/// <summary>
		/// Backing list. It becomes null after Dispose.
		/// </summary>
		internal Borland.Vcl.TObjectList   fcList ;

		
		/// <summary>
		/// Casts the stored object to TLzJoinItem; the index range check is left to the object
		/// list.
		/// </summary>
		internal TLzJoinItem GetItem([System.Runtime.InteropServices.In()]int piIndex)
		{
			TLzJoinItem result = (TLzJoinItem) (fcList[piIndex]);
			return result;
		}
		
		/// <summary>
		/// Wraps the items' XML in joinitemlist tags, with no separators between items.
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			string result = "<joinitemlist>";
			int index = 0;
			int last = Count() - 1;
			while (true)
			{
				if (index > last)
				{
					break;
				}
				result += this[index].AsXmlText;
				index++;
			}
			result += "</joinitemlist>";
			return result;
		}
		
		protected internal override void p3_subnode()
		{
			int index = 0;
			int last = Count() - 1;
			while (true)
			{
				if (index > last)
				{
					break;
				}
				// Each item is laid out with this list as its parent and with zero offsets.
				this[index].ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
				index++;
			}
		}
		
		/// <summary>
		/// Creates the node with no owner; the flag goes straight to the object list.
		/// </summary>
		public TLzJoinItemList([System.Runtime.InteropServices.DefaultParameterValue(true)]bool IsOwnsObjects) : base(null)
		{
			Nodetype = TNodeTag.T_JoinItemList;
			fcList = new  Borland.Vcl.TObjectList(IsOwnsObjects);
		}
		
		public override void Dispose()
		{
			if (!Disposed_)
			{
				// Setting fcList to null after freeing it is what makes Count return 0 on a
				// disposed list.
				fcList.Free();
				fcList = null;
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public TLzJoinItemEnumerator GetEnumerator()
		{
			TLzJoinItemEnumerator result = new TLzJoinItemEnumerator(this);
			return result;
		}
		
		/// <summary>
		/// Guards against a null backing list, so Count is 0 both when the list is empty and after
		/// Dispose.
		/// </summary>
		public int Count()
		{
			int result;
			if (fcList == null)
			{
				result = 0;
			}
			else
			{
				result = fcList.Count;
			}
			return result;
		}
		
		public void Clear()
		{
			fcList.Clear();
		}
		
		/// <summary>
		/// Visits each item in order between PreExecute and PostExecute. A failure is rethrown with
		/// the class name plus " Iterate", and the caught exception is kept as the inner exception.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
				return;
			pVisitor.Depth++;
			try {
				pVisitor.PreExecute(this);
				int index = 0;
				int last = Count() - 1;
				while (true)
				{
					if (index > last)
					{
						break;
					}
					this[index].Iterate(pVisitor);
					index++;
				}
				pVisitor.PostExecute(this);
			}
			
			catch (System.Exception E) {
				Borland.Delphi.Units.System.CurrentException = E;
				System.Exception iterateError = new System.Exception(System.Convert.ToString(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzJoinItemListMeta) + " Iterate"), E);
				Borland.Delphi.Units.System.CurrentException = null;
				throw iterateError;
			}
			 finally {
				pVisitor.Depth--;
			}
		}
		
		public void Add([System.Runtime.InteropServices.In()]TLzJoinItem pcValue)
		{
			fcList.Add(pcValue);
		}
		
		/// <summary>
		/// Looks up the item at piIndex, then removes it by reference through the object list.
		/// </summary>
		public void Remove([System.Runtime.InteropServices.In()]int piIndex)
		{
			TLzJoinItem item = this[piIndex];
			fcList.Remove(item);
		}
		
		[System.Runtime.CompilerServices.IndexerName("Items")]
		[System.ComponentModel.Browsable(false)]
		public TLzJoinItem this[[System.Runtime.InteropServices.In()]int piIndex]
		{
			get
			{
				TLzJoinItem result = GetItem(piIndex);
				return result;
			}
		}
	}
}
