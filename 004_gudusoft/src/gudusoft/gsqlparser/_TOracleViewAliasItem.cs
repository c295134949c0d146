/*
 * Holds one item of an Oracle view alias list: an optional alias token, optional column
 * constraints and an optional table constraint. Text building, visiting and parsing each handle
 * these parts in the same order, skipping any that are null. The text is built through
 * GetAsPrettyText, because the inherited GetAsText returns the pretty text.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
	using Borland.Delphi.Interfaces;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using gudusoft.gsqlparser.Units;


	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleViewAliasItem : _TOracleElement
	{
		public TSourceToken _stAlias;
		public TLz_List _lstColConstraints;
		public TLz_Node _ndTableConstraint;

		protected internal override string GetAsText()
		{
			string Result;
			Result = this.AsPrettyText;
			return Result;
		}

		/// <summary>
		/// Example: alias "a" with one column constraint c gives "a" + DmChars + c's text. When a
		/// table constraint is present, its text replaces everything built before it.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string Result;
			int i_;

			Result = "";
			if (this._stAlias != null)
			{
				Result = this._stAlias.AsPrettyText;
			}
			if (this._lstColConstraints != null)
			{
				for (i_ = 0; i_ <= this._lstColConstraints.Count() - 1; i_++)
				{
					Result = Result + System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + (this._lstColConstraints[i_] as TLzConstraint).AsPrettyText;
				}
			}
			if (this._ndTableConstraint != null)
			{
				// Assignment, not concatenation, so the alias and column constraints drop out of
				// the result.
				Result = this._ndTableConstraint.AsPrettyText;
			}
			return Result;
		}

		public _TOracleViewAliasItem(TLzComponent AOwner)
			:
				base(AOwner)
		{
			// Tags the node so tree code can recognise it as a view alias item.
			this.Nodetype = TNodeTag.T_OracleViewAliasItem;
		}

		/// <summary>
		/// Visits PreExecute, the alias, each column constraint, the table constraint and
		/// PostExecute, in that order; Depth is restored in the finally block.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			int i_;

			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						if (this._stAlias != null)
						{
							this._stAlias.Iterate(pVisitor);
						}
						if (this._lstColConstraints != null)
						{
							for (i_ = 0; i_ <= this._lstColConstraints.Count() - 1; i_++)
							{
								(this._lstColConstraints[i_] as TLzConstraint).Iterate(pVisitor);
							}
						}
						if (this._ndTableConstraint != null)
						{
							this._ndTableConstraint.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception e)
					{
						System.CurrentException = e;
						System.CurrentException = null;
						// A failure in any child is rethrown as an Iterate error, and PostExecute
						// is skipped.
						throw new Exception(TLzComponent.ClassName(System.GetMetaFromObject(this) as _TOracleViewAliasItem.Meta_TOracleViewAliasItem) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Parses each column constraint, then the table constraint, with the view-alias-item owner
		/// location. The result is the base call's, which returns 0.
		/// </summary>
		public override int DoParse(TCustomSqlStatement psql)
		{
			int Result;
			int i_;

			Result = base.DoParse(psql);
			if (this._lstColConstraints != null)
			{
				for (i_ = 0; i_ <= this._lstColConstraints.Count() - 1; i_++)
				{
					(this._lstColConstraints[i_] as TLzConstraint).doParse(this, psql, TLzOwnerLocation.elOracleViewAliasItem);
				}
			}
			if (this._ndTableConstraint != null)
			{
				(this._ndTableConstraint as TLzConstraint).doParse(this, psql, TLzOwnerLocation.elOracleViewAliasItem);
			}
			return Result;
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class Meta_TOracleViewAliasItem : _TOracleElement.Meta_TOracleElement
		{
			public static _TOracleViewAliasItem.Meta_TOracleViewAliasItem Instance = new _TOracleViewAliasItem.Meta_TOracleViewAliasItem();

			public Meta_TOracleViewAliasItem()
			{
				FInstanceTypeHandle = typeof(_TOracleViewAliasItem).TypeHandle;
				FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
			}

			public override object Create(TLzComponent AOwner)
			{
				object obj;
				obj = new _TOracleViewAliasItem(AOwner);
				return obj;
			}
		}
	}

}
