/*
 * Renders a parsed DELETE statement as formatted text. GetAsPrettyText makes sure the owning
 * statement is parsed, then builds the keyword head (DELETE, an optional TOP and an optional FROM)
 * with LzFormat at a width held in alignlen. It places the target table after that head with
 * AdjustPos at alignlen + 1. Each optional clause that has text is then appended on its own line
 * through PPAddLinebreak, any CTE is put in front and the semicolon goes at the end. The nested
 * MetaClass is a factory that creates this printer for a given owner.
 */
using System;

using Borland.Delphi;

using static gudusoft.gsqlparser.Units.lzbasetype;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.concretepp")]
	internal class TDeleteSqlStatementPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string result;
			int alignlen;
			string Stmt;
			if (!(Owner is TDeleteSqlStatement))
			{
				// A wrong owner type gives an error message as the result instead of an exception,
				// so callers receive it in place of formatted text.
				result = "Owner class should be TDeleteSqlStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
				return result;
			}
			TDeleteSqlStatement deleteStmt;
			deleteStmt = (TDeleteSqlStatement)Owner;
			// Parsing is tried once on demand. If the statement still isn't parsed afterwards, an
			// empty string is returned and InPrettyPrint is never set.
			if (!deleteStmt.IsParsed)
				deleteStmt.ParseStatement(null, false);
			if (!deleteStmt.IsParsed)
			{
				result = "";
				return result;
			}
			deleteStmt.InPrettyPrint = true;

			result = "";
			deleteStmt.InPrettyPrint = true;
			TLz_DeleteStmt delStmtNode;
			// The root node supplies the keyword tokens (_stDelete, _stFrom and the clause nodes),
			// while the statement object supplies the clause texts.
			delStmtNode = (TLz_DeleteStmt)deleteStmt.fcRoot;
			Stmt = delStmtNode._stDelete.AsPrettyText;
			if (deleteStmt.TopClause != null)
			{
				Stmt = Stmt + Borland.Delphi.Units.System.CharToString(DmChars) + deleteStmt.TopClause.AsPrettyText;
			}
			// alignlen is the keyword column width shared by every later clause: 6 for DELETE
			// alone and 11 once FROM is in the head. With 11, for example, the table text is
			// handed to AdjustPos with 12.
			alignlen = 6;
			// MySQL has three shapes. With no join tables it is DELETE FROM followed by the
			// deleted tables. With _IsUsing it is DELETE FROM with the deleted tables, then a
			// USING line with the referenced tables. Otherwise the deleted tables follow DELETE
			// and the referenced tables follow FROM on the next line.
			if (deleteStmt.DBVendor == TDbVendor.DbVMysql)
			{
				if (deleteStmt.JoinTables.Count() == 0)
				{
					Stmt = Stmt + Borland.Delphi.Units.System.CharToString(DmChars) + delStmtNode._stFrom.AsPrettyText;
					alignlen = 11;
					result = LzFormat(alignlen, Stmt, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(DmChars) + AdjustPos(deleteStmt.DeletedTableText, alignlen+1);
				}
				else if (deleteStmt._IsUsing)
				{
					Stmt = Stmt + Borland.Delphi.Units.System.CharToString(DmChars) + delStmtNode._stFrom.AsPrettyText;
					alignlen = 11;
					result = LzFormat(alignlen, Stmt, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(DmChars) + AdjustPos(deleteStmt.DeletedTableText, alignlen+1);
					result = PPAddLinebreak(result) + LzFormat(alignlen, delStmtNode._stUsing.AsPrettyText, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft);
					// The text built so far goes through LzFormat a second time before the
					// referenced table text is appended at alignlen + 1.
					result = LzFormat(alignlen, result, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(DmChars) + AdjustPos(deleteStmt.RefTableText, alignlen+1);
				}else
				{
					result = LzFormat(alignlen, Stmt, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(DmChars) + AdjustPos(deleteStmt.DeletedTableText, alignlen+1);
					result = PPAddLinebreak(result) + LzFormat(alignlen, delStmtNode._stFrom.AsPrettyText, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft);
					result = LzFormat(alignlen, result, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(DmChars) + AdjustPos(deleteStmt.RefTableText, alignlen+1);
				}
			}else
			{
				// Other vendors add FROM only when the node has one, and widen the head to 11 only
				// when IsHasFrom is set.
				if (delStmtNode._stFrom != null)
					Stmt = Stmt + Borland.Delphi.Units.System.CharToString(DmChars) + delStmtNode._stFrom.AsPrettyText;
				if (deleteStmt.IsHasFrom)
					alignlen = 11;
				result = LzFormat(alignlen, Stmt, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(DmChars) + AdjustPos(deleteStmt.Table.AsPrettyText, alignlen+1);
				if (deleteStmt.OutputClause != null)
					result = PPAddLinebreak(result) + deleteStmt.OutputClause.AsPrettyText;
				// A second FROM for joined tables takes its keyword from the first raw token of
				// the from-list node and its table list from FromClauseAsPrettyText.
				if (deleteStmt.JoinTables.Count() > 0)
				{
					Stmt =  delStmtNode._fromlistnode.RawTokens[0].AsPrettyText;
					result = PPAddLinebreak(result) + LzFormat(alignlen, Stmt, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft);
					result = result + Borland.Delphi.Units.System.CharToString(DmChars) + AdjustPos(deleteStmt.FromClauseAsPrettyText, alignlen + 1);
				}
			}
			int i;
			int stop;
			int blankcount1;
			if (deleteStmt.IncludeColumnsText != null && ((string)deleteStmt.IncludeColumnsText).Length > 0 && Borland.Delphi.Units.System.fdl(deleteStmt.IncludeColumnsText, " ") != 0)
			{
				result = PPAddLinebreak(result) + deleteStmt.IncludeColumns.AsPrettyText;
			}
			if (deleteStmt.Fields.Count() > 0)
			{
				result = PPAddLinebreak(result) + deleteStmt.AssignmentClauseAsPrettyText;
			}
			if (deleteStmt.WhereClauseText != null && ((string)deleteStmt.WhereClauseText).Length > 0 && Borland.Delphi.Units.System.fdl(deleteStmt.WhereClauseText, " ") != 0)
			{
				Stmt = "";
				i = 0;
				// The WHERE keyword is rebuilt from the clause node's raw tokens, joined by
				// DmChars with nothing after the last one. An empty token list leaves Stmt empty.
				stop = delStmtNode._whereClauseNode.RawTokens.Count() - 1;
				if (stop >= i)
				{
					do
					{
						Stmt += delStmtNode._whereClauseNode.RawTokens[i].AsPrettyText;
						if (i != delStmtNode._whereClauseNode.RawTokens.Count() - 1)
						{
							Stmt += Borland.Delphi.Units.System.CharToString(DmChars);
						}
						i = i + 1;
					}
					while (!(i > stop));
				}
				result = PPAddLinebreak(result) + LzFormat(alignlen, Stmt, gFmtOpt.Delete_keywords_alignOption==TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(DmChars);
				blankcount1 = 0;
				// With AndOrUnderWhere and a top-level AND or OR, blankcount1 shifts the condition
				// left. For left alignment with alignlen 6 and no FROM it is 7, so AdjustPos gets
				// 0. For right alignment it always comes to 4 (alignlen 6 gives 7 - 3).
				if (gFmtOpt.AndOrUnderWhere)
				{
					if (deleteStmt.WhereClause.oper == TLzOpType.Expr_AND || deleteStmt.WhereClause.oper == TLzOpType.Expr_OR)
					{
						if (gFmtOpt.Select_keywords_alignOption==TAlignOption.aloLeft)
						{
							blankcount1 = alignlen + 1;
							if (deleteStmt.IsHasFrom)
								blankcount1 = blankcount1 + 5;
						}
						else
							if (gFmtOpt.Select_keywords_alignOption==TAlignOption.aloRight)
						{
								blankcount1 = alignlen + 1 - (alignlen - 3);
						}
					}
				}
				result += AdjustPos(deleteStmt.WhereClause.AsPrettyText, alignlen + 1 - blankcount1);
			}
			if (deleteStmt.ReturningClauseText != null && ((string)deleteStmt.ReturningClauseText).Length > 0 && Borland.Delphi.Units.System.fdl(deleteStmt.ReturningClauseText, " ") != 0)
			{
				result = PPAddLinebreak(result) + deleteStmt.ReturningClause.AsPrettyText;
			}

			if (deleteStmt.IsolationClauseText != null && ((string)deleteStmt.IsolationClauseText).Length > 0 && Borland.Delphi.Units.System.fdl(deleteStmt.IsolationClauseText, " ") != 0)
			{
				result = PPAddLinebreak(result) + deleteStmt.IsolationClause.token1.AsPrettyText + Borland.Delphi.Units.System.CharToString(DmChars);
				result += deleteStmt.IsolationClause.token2.AsPrettyText;
			}
			if (deleteStmt.SortClauseText != null && ((string)deleteStmt.SortClauseText).Length > 0 && Borland.Delphi.Units.System.fdl(deleteStmt.SortClauseText, " ") != 0)
			{
				// Building the sort keyword needs at least two raw tokens in the sort clause node.
				// The sort and limit lines use the SELECT align option, not the DELETE one.
				Stmt = delStmtNode._sortclausenode.RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(DmChars);
				Stmt += delStmtNode._sortclausenode.RawTokens[1].AsPrettyText;
				result = PPAddLinebreak(result) + LzFormat(alignlen, Stmt, gFmtOpt.Select_keywords_alignOption==TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(DmChars) + AdjustPos(deleteStmt.SortClauseAsPrettyText, alignlen+1);
			}
			if (deleteStmt.limitclauseText != null && ((string)deleteStmt.limitclauseText).Length > 0 && Borland.Delphi.Units.System.fdl(deleteStmt.limitclauseText, " ") != 0)
			{
				Stmt = delStmtNode._limitClause._limitToken.AsPrettyText;
				result = PPAddLinebreak(result) + LzFormat(alignlen, Stmt, gFmtOpt.Select_keywords_alignOption==TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(DmChars) + AdjustPos(deleteStmt.limitclauseText, alignlen+1);
			}
			if (deleteStmt.MssqlOptionClauseText != null && ((string)deleteStmt.MssqlOptionClauseText).Length > 0 && Borland.Delphi.Units.System.fdl(deleteStmt.MssqlOptionClauseText, " ") != 0)
			{
				result = PPAddLinebreak(result) + deleteStmt.MssqlOptionClauseText;
			}
			if (deleteStmt.cte != null)
			{
				// The CTE is added last but placed in front of the statement, with a line break
				// between them.
				result = PPAddLinebreak(deleteStmt.cte.AsPrettyText) + result;
			}
			if (deleteStmt._semicolon != null)
			{
				// The semicolon is appended directly, with no separator and no line break.
				result += deleteStmt._semicolon.AsPrettyText;
			}
			deleteStmt.InPrettyPrint = false;

			return result;
		}

		/// <summary>
		/// Runs the concretepp unit's class constructor before this type is used.
		/// </summary>
		static TDeleteSqlStatementPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.concretepp).TypeHandle);
		}
		public TDeleteSqlStatementPP(TLzComponent AOwner):base(AOwner)
		{
		}

		/// <summary>
		/// Instance is created once by the static constructor, which also runs the printer's own
		/// static constructor. __n44d8890f883820620ec58307 builds a new printer for the given
		/// owner.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
		{
			public static TDeleteSqlStatementPP.MetaClass Instance;
			public MetaClass()
			{
FInstanceTypeHandle = typeof(TDeleteSqlStatementPP).TypeHandle;
FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static MetaClass()
			{
				Instance = new TDeleteSqlStatementPP.MetaClass();
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDeleteSqlStatementPP).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new TDeleteSqlStatementPP(AOwner);
				return result;
			}
		}
	}
}
