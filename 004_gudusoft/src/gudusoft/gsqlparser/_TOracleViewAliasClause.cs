/*
 * Represents a parenthesized list of view alias items. Rendering, visiting and parsing each walk
 * _lstItems in order. The separator between two items is not stored on the clause; it is taken
 * from the TokenBefore of the following item, so the item list alone carries the whole source text
 * between the parentheses.
 */
using System;
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleViewAliasClause : _TOracleElement
	{
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TLz_List _lstItems;
		/// <summary>
		/// Example with three items a, b and c: a, b's TokenBefore, return_code, b, c's
		/// TokenBefore, return_code, c, with no separator after the last item. The joined text
		/// passes through AdjustPos with 1, the width of the left parenthesis before it, and the
		/// right parenthesis is appended last.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			var Result = default(string);
			Result = _stLparen.AsPrettyText;
			var s = "";
			for (int i = 0, stop = _lstItems.Count() - 1; i <= stop; i++)
			{
				s += (_lstItems[i] as _TOracleViewAliasItem).AsPrettyText;
				if (i != _lstItems.Count() - 1)
				{
					s = s + (_lstItems[i + 1] as _TOracleViewAliasItem).TokenBefore.AsPrettyText + gudusoft.gsqlparser.Units.lzbasetype.return_code;
				}
			}
			Result += gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(s, 1);
			Result += _stRparen.AsPrettyText;
			return Result;
		}
		/// <summary>
		/// Plain text is the same as the pretty text.
		/// </summary>
		protected internal override string GetAsText()
		{
			var Result = default(string);
			Result = AsPrettyText;
			return Result;
		}
		public _TOracleViewAliasClause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleViewAliasClause;
		}
		/// <summary>
		/// Visits the parentheses and items in source order, including each separator token, and
		/// restores Depth in finally.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_stLparen.Iterate(pVisitor);
						// An item's separator is visited just before that item, since it is
						// reached as the TokenBefore of the next item in the list.
						for (int i = 0, stop = _lstItems.Count() - 1; i <= stop; i++)
						{
							(_lstItems[i] as _TOracleViewAliasItem).Iterate(pVisitor);
							if (i != _lstItems.Count() - 1)
							{
								(_lstItems[i + 1] as _TOracleViewAliasItem).TokenBefore.Iterate(pVisitor);
							}
						}
						_stRparen.Iterate(pVisitor);
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
					}
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}
		/// <summary>
		/// Runs the base parse first and returns its result. Each item is then parsed with the same
		/// statement, and the item results are not used.
		/// </summary>
		public override int DoParse(TCustomSqlStatement psql)
		{
			var Result = default(int);
			Result = base.DoParse(psql);
			// Items are parsed in list order, and a clause with an empty list runs only the base
			// parse.
			for (int i = 0, stop = _lstItems.Count() - 1; i <= stop; i++)
			{
				(_lstItems[i] as _TOracleViewAliasItem).DoParse(psql);
			}
			return Result;
		}
		static _TOracleViewAliasClause()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class _TOracleViewAliasClauseMeta : _TOracleElement.Meta_TOracleElement
		{
			public static _TOracleViewAliasClause._TOracleViewAliasClauseMeta Instance;
			public _TOracleViewAliasClauseMeta()
			{
				FInstanceTypeHandle = typeof(_TOracleViewAliasClause).TypeHandle;
				FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
			}
			static _TOracleViewAliasClauseMeta()
			{
				Instance = new _TOracleViewAliasClause._TOracleViewAliasClauseMeta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleViewAliasClause).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				var Result = default(object);
				Result = new _TOracleViewAliasClause(AOwner);
				return Result;
			}
		}
	}
}
