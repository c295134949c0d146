/*
 * Produces the formatted text of a create-view statement from its owner's parse node.
 * GetAsPrettyText parses the owner on demand, then concatenates the pretty text of each token and
 * sub-node in the order Iterate visits them. It inserts line breaks before the attribute, the
 * token preceding the subquery, the subquery itself and the restriction. The nested meta class
 * provides one shared factory that builds this printer for an owner.
 */
using System;
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.concretepp")]
    internal class TCreateViewSqlStatementPP : TCustomPP
	{
		/// <summary>
		/// Returns an error message naming the owner's class when the owner is not a
		/// TCreateViewSqlStatement, and an empty string when parsing fails.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			var Result = default(string);
			if (!((object)Owner is TCreateViewSqlStatement))
			{
				Result = "Owner class should be TCreateViewSqlStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
			}
			else
			{
				var sql = (TCreateViewSqlStatement)(TCreateViewSqlStatement)(object)Owner;
				if (!sql.IsParsed)
				{
					// ParseStatement is tried once, and IsParsed is checked again because the call
					// may leave it false.
					sql.ParseStatement(null, false);
				}
				if (!sql.IsParsed)
				{
					Result = "";
				}
				else
				{
					var Values = (TLz_CreateViewSqlStatement)(sql.Root as TLz_CreateViewSqlStatement);
					Result = Values.RawTokens[0].AsPrettyText;
					if (Values.RawTokens.Count() == 5)
					{
						Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + Values.RawTokens[3].AsPrettyText;
						Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + Values.RawTokens[4].AsPrettyText;
					}
					if (Values._tokenForce != null)
					{
						Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + Values._tokenForce.AsPrettyText;
					}
					if (sql.Algo != null)
					{
						Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + sql.Algo.token1.AsPrettyText;
						Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + sql.Algo.token2.AsPrettyText;
						Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + sql.Algo.token3.AsPrettyText;
					}
					Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + Values.RawTokens[1].AsPrettyText;
					Result = Result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + Values.q_name.AsPrettyText;
					// The parentheses and the column list are appended directly after the view
					// name, with no separator.
					if (sql.column_list != null)
					{
						Result += Values._column_listNode.RawTokens[0].AsPrettyText;
						Result += gudusoft.gsqlparser.Units.u_nodes.ColumnlistAsPrettytext(Values.column_list);
						Result += Values._column_listNode.RawTokens[1].AsPrettyText;
					}
					if (Values._ndViewAliasClause != null)
					{
						Result = Result + gudusoft.gsqlparser.Units.lzbasetype.return_code + Values._ndViewAliasClause.AsPrettyText;
					}
					else
					{
						if (Values._ndObject_view_clause != null)
						{
							Result = Result + gudusoft.gsqlparser.Units.lzbasetype.return_code + Values._ndObject_view_clause.AsPrettyText;
						}
						else
						{
							if (Values._ndXMLType_view_clause != null)
							{
								Result = Result + gudusoft.gsqlparser.Units.lzbasetype.return_code + Values._ndXMLType_view_clause.AsPrettyText;
							}
						}
					}
					if (Values._ndViewAttribute != null)
					{
						Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Values._ndViewAttribute.AsPrettyText;
					}
					Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Values.RawTokens[2].AsPrettyText;
					// The subquery starts on a new line with a two-space prefix, and AdjustPos
					// receives the same width 2 for the subquery text.
					Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + "  " + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(sql.SubQuery.AsPrettyText, 2);
					if (sql.ViewRestriction != TViewRestrictionType.vrtNone)
					{
						if (Values._ViewRestrictionNode != null)
						{
							Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
							// Restriction tokens are joined by DmChars with none after the last,
							// so three tokens give t0, DmChars, t1, DmChars, t2.
							for (int i = 0, stop = Values._ViewRestrictionNode.RawTokens.Count() - 1; i <= stop; i++)
							{
								Result += Values._ViewRestrictionNode.RawTokens[i].AsPrettyText;
								if (i != Values._ViewRestrictionNode.RawTokens.Count() - 1)
								{
									Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars;
								}
							}
						}
					}
				}
			}
			return Result;
		}
		/// <summary>
		/// Forces the concretepp unit's class constructor to run first.
		/// </summary>
		static TCreateViewSqlStatementPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.concretepp).TypeHandle);
		}
		public TCreateViewSqlStatementPP(TLzComponent AOwner) : base(AOwner)
		{
		}
		/// <summary>
		/// Metadata with one static Instance; its __n44d8890f883820620ec58307 override creates a
		/// printer for the given owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TCreateViewSqlStatementPPMeta : TCustomPP.CustomPPMeta
		{
			public static TCreateViewSqlStatementPP.TCreateViewSqlStatementPPMeta Instance;
			public TCreateViewSqlStatementPPMeta()
			{
				FInstanceTypeHandle = typeof(TCreateViewSqlStatementPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			static TCreateViewSqlStatementPPMeta()
			{
				Instance = new TCreateViewSqlStatementPP.TCreateViewSqlStatementPPMeta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TCreateViewSqlStatementPP).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				var Result = default(object);
				Result = new TCreateViewSqlStatementPP(AOwner);
				return Result;
			}
		}
	}
}
