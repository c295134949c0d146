/*
 * Parse tree node for one column in a constraint column list: a column name plus an optional
 * sort-order token. Text and pretty text join the two with the lzbasetype.DmChars separator.
 * Iterate visits them in the same order, name first, between the visitor's PreExecute and
 * PostExecute calls.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLzConstraintColumn : TLz_Node
	{
		/// <summary>
		/// The metaclass's static instance ColumnClass records this type and its parent metaclass,
		/// and its factory method builds a column node for the given owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class ColumnMeta : vp
		{
			public static TLzConstraintColumn.ColumnMeta ColumnClass;
			public ColumnMeta()
			{
				FInstanceTypeHandle = typeof(TLzConstraintColumn).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static ColumnMeta()
			{
				TLzConstraintColumn.ColumnMeta.ColumnClass = new TLzConstraintColumn.ColumnMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TLzConstraintColumn).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLzConstraintColumn(AOwner);
				return result;
			}
		}

		public TLz_Attr ColumnName;

		public TSourceToken _stSortOrder;

		/// <summary>
		/// ColumnName is read without a null check, so it must be assigned before text is
		/// requested; the constructor leaves it null. For name emp_id and sort token desc, the
		/// result is emp_id, the separator, then desc.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string text = this.ColumnName.AsPrettyText;
			if (this._stSortOrder != null)
			{
				text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stSortOrder.AsPrettyText;
			}
			return text;
		}

		protected internal override string GetAsText()
		{
			string text = this.ColumnName.AsText;
			if (this._stSortOrder != null)
			{
				text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stSortOrder.AsText;
			}
			return text;
		}

		public TLzConstraintColumn(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_ConstraintColumn;
			this.ColumnName = null;
			this._stSortOrder = null;
		}

		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				base.Dispose();
				this.Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// When the visitor has asked to stop, this node and its children are skipped and Depth
			// is left untouched.
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised before the visit and lowered in the finally block, so it stays
				// balanced even when a child throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						this.ColumnName.Iterate(pVisitor);
						if (this._stSortOrder != null)
						{
							this._stSortOrder.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						// Any failure is replaced by a new Exception whose message is this class's
						// name followed by " Iterate"; the caught exception is not attached to it.
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzConstraintColumn.ColumnMeta) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TLzConstraintColumn()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
		}
	}
}
