/*
 * Node that holds an ordered list of constraint columns in a TObjectList and renders them as text.
 * Plain text joins the columns' text with commas. Pretty text takes each separator from the
 * TokenBefore of the column that follows. Iterate visits each column and, between columns, that
 * same separating token, so a visitor sees the same sequence as the pretty text. IsOwnsObjects,
 * fixed at construction, decides whether the inner list frees its items.
 */
using Borland.Delphi;
using Borland.Vcl;
using gudusoft.gsqlparser.Units;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLzConstraintColumnList : TLz_Node
	{
		[CLSCompliant(false), ComVisible(false)]
		public class ColumnListMeta : vp
		{
			public static TLzConstraintColumnList.ColumnListMeta ColumnListClass;
			public ColumnListMeta()
			{
				FInstanceTypeHandle = typeof(TLzConstraintColumnList).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static ColumnListMeta()
			{
				TLzConstraintColumnList.ColumnListMeta.ColumnListClass = new TLzConstraintColumnList.ColumnListMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TLzConstraintColumnList).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307([DefaultParameterValue(true)]bool IsOwnsObjects)
			{
				object result = new TLzConstraintColumnList(IsOwnsObjects);
				return result;
			}
		}

		/// <summary>
		/// Backing store. Dispose frees it and sets it to null; after that Count reports 0, while
		/// the other list operations rely on it being non-null.
		/// </summary>
		internal TObjectList fcList;

		internal TLzConstraintColumn GetValue([In] int piIndex)
		{
			// The as-cast yields null when the stored object is not a TLzConstraintColumn; an
			// out-of-range index is handled by TObjectList.
			TLzConstraintColumn result = this.fcList[piIndex] as TLzConstraintColumn;
			return result;
		}

		protected internal override string GetAsText()
		{
			string text = "";
			int first = 0;
			// The loop runs i from 0 to Count-1, and an empty list skips it and returns an empty
			// string. For columns a, b and c the result is a,b,c, with no comma after the last
			// column.
			int last = this.Count() - 1;
			int i = first;
			if (i <= last)
			{
				last++;
				do
				{
					text += this[i].AsText;
					if (i != this.Count() - 1)
					{
						text += ",";
					}
					i++;
				}
				while (i != last);
			}
			return text;
		}

		protected internal override string GetAsPrettyText()
		{
			string text = "";
			int first = 0;
			int last = this.Count() - 1;
			int i = first;
			if (i <= last)
			{
				last++;
				do
				{
					text += this[i].AsText;
					// Each column contributes its plain text. The separator is the pretty text of
					// the next column's TokenBefore, and a null TokenBefore joins the two columns
					// with nothing between them. For columns a and b, where b's TokenBefore prints
					// as a comma, the result is a, that comma, then b.
					if (i != this.Count() - 1 && this[i + 1].TokenBefore != null)
					{
						text += this[i + 1].TokenBefore.AsPrettyText;
					}
					i++;
				}
				while (i != last);
			}
			return text;
		}

		public TLzConstraintColumnList([DefaultParameterValue(true)]bool IsOwnsObjects) : base(null)
		{
			// IsOwnsObjects goes straight to TObjectList; TLzConstraintRefClause passes false. The
			// node is created with a null owner.
			this.fcList = new TObjectList(IsOwnsObjects);
		}

		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				// The inner list is freed and the field cleared before base disposal, so a later
				// Count returns 0 instead of touching a freed list.
				this.fcList.Free();
				this.fcList = null;
				base.Dispose();
				this.Disposed_ = true;
			}
		}

		public TLzConstraintColumnEnumerator GetEnumerator()
		{
			TLzConstraintColumnEnumerator result = new TLzConstraintColumnEnumerator(this);
			return result;
		}

		public int Count()
		{
			int result;
			if (this.fcList == null)
			{
				result = 0;
			}
			else
			{
				result = this.fcList.Count;
			}
			return result;
		}

		public void Clear()
		{
			this.fcList.Clear();
		}

		public void Add([In] TLzConstraintColumn pcValue)
		{
			this.fcList.Add(pcValue);
		}

		public int IndexOf([In] TLzConstraintColumn pcValue)
		{
			int result = this.fcList.IndexOf(pcValue);
			return result;
		}

		public void Insert([In] int piPos, [In] TLzConstraintColumn pcValue)
		{
			this.fcList.Insert(piPos, pcValue);
		}

		public TLzConstraintColumn Extract([In] int piIndex)
		{
			// Removes the item by reference through TObjectList.Extract, which hands it back
			// without freeing it. If the same column is stored twice, the first occurrence is the
			// one taken out.
			TLzConstraintColumn column = this[piIndex];
			this.fcList.Extract(column);
			return column;
		}

		public void Remove([In] int piIndex)
		{
			// Also removes by reference, so with duplicates the first match goes.
			// TObjectList.Remove frees the item when the list owns its objects.
			TLzConstraintColumn child = this[piIndex];
			this.fcList.Remove(child);
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						int first = 0;
						int last = this.Count() - 1;
						int i = first;
						if (i <= last)
						{
							last++;
							do
							{
								this[i].Iterate(pVisitor);
								// The separator token is visited after a column only when another
								// column follows and has a TokenBefore, matching GetAsPrettyText.
								if (i != this.Count() - 1 && this[i + 1].TokenBefore != null)
								{
									this[i + 1].TokenBefore.Iterate(pVisitor);
								}
								i++;
							}
							while (i != last);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzConstraintColumnList.ColumnListMeta) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		[IndexerName("Items")]
		[Browsable(false)]
		public TLzConstraintColumn this[[In] int piIndex]
		{
			get
			{
				TLzConstraintColumn value = this.GetValue(piIndex);
				return value;
			}
		}

		static TLzConstraintColumnList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
		}
	}
}
