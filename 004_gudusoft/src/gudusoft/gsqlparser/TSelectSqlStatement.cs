/*
 * Models a parsed SQL SELECT, including set operations such as UNION, and writes it back out as
 * SQL text, as XML and as formatted output. DoParseStatement reads the parser node in fcRoot. For
 * a set operation it builds left and right child statements; for a plain query it fills the clause
 * members and then clears the cached clause texts. Each Get...Text reader returns a caller-set
 * text when that text is non-empty and otherwise renders the clause node, and BuildSql and
 * GetAsXmlText join those texts in clause order. The p3_ methods and Iterate walk the same source
 * tokens, finding the surrounding parentheses in fcRoot.RawTokens through WithParenthesis and
 * WithParenthesisBeforeOrderby.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.System;
using Borland.Delphi.Units;
using Borland.Vcl.Classes;
using Borland.Vcl.Design;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdConvs;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Units;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Pp;
using gudusoft.gsqlparser.Ra;
using gudusoft.gsqlparser.Stmt;
using gudusoft.gsqlparser.Units;
using static gudusoft.gsqlparser.Units.lzbasetype;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// A SELECT statement whose members are filled by DoParseStatement. When SelectSetType is not
	/// sltNone, the statement holds the set operator, the two operands in LeftStmt and RightStmt,
	/// and the clauses that follow the whole set expression: ORDER BY, limit, COMPUTE, FETCH FIRST,
	/// FOR UPDATE, FOR and OPTION.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.selectstatement")]
	internal class TSelectSqlStatement : TCustomSqlStatement
	{
		/// <summary>
		/// The stored clause texts (this field and the other F...Text fields) override rendering.
		/// Each reader returns its field when the field is non-empty and otherwise renders the
		/// clause node. A plain-query DoParseStatement empties the main ones.
		/// </summary>
		internal string FSelectClauseText;
		internal string FFromClauseText;
		internal string FIntoClauseAsPrettyText;
		internal TLzCustomExpression FIntoClause;
		internal string FConnectByClauseText;
		internal string FStartwithClauseText;
		internal TLzCustomExpression FStartwithClause;
		internal TLzCustomExpression FConnectByClause;
		internal string FGroupbyClauseText;
		internal TLzGroupBy FGroupbyClause;
		internal TLzCustomExpression FHavingClause;
		internal string FHavingClauseText;
		/// <summary>
		/// Right and left operands of a set operation. They are created by DoParseStatement only
		/// when the parse node's op is a set operator.
		/// </summary>
		internal TSelectSqlStatement FRightStmt;
		internal TSelectSqlStatement FLeftStmt;
		internal TLzOrderByList FSortClause;
		internal string FForUpdateClauseText;
		internal TLzForUpdate FForUpdateClause;
		internal TLz_SelectDistinct FSelectDistinct;
		internal string FSelectDistinctText;
		internal string FtopclauseText;
		internal string Flimitclausetext;
		internal string FSortClauseText;
		internal TLzTopClause Ftopclause;
		/// <summary>
		/// One entry per FROM element. A plain table reference is wrapped in a TLzJoin, so every
		/// entry has the same shape. The list is created in the constructor, emptied by clear and
		/// freed by Dispose.
		/// </summary>
		internal TLzJoinList FJoinTables;
		/// <summary>
		/// Held as a plain node and cast to TLz_MssqlComputeClause when it is parsed or iterated.
		/// </summary>
		internal TLz_Node FComputeClause;
		internal string FComputeClauseText;
		internal TLz_SelectLimitClause FSelectLimitClause;
		internal TLz_MssqlOptionClause FMssqlOptionClause;
		internal string FMssqlOptionClauseText;
		/// <summary>
		/// Dummy node whose token1 to token4 are always read; token5 is optional.
		/// </summary>
		internal TLz_DummyNode FFetchFirstClause;
		internal string FFetchFirstClauseText;
		internal string FIntoClauseAsText;
		internal string FOptimizeForClauseText;
		internal TLz_DummyNode FOptimizeForClause;
		internal string FIsolationClauseText;
		/// <summary>
		/// Dummy node with either two tokens or, when token3 is present, seven tokens.
		/// </summary>
		internal TLz_DummyNode FIsolationClause;
		internal TLz_ValueClause FValueClause;
		/// <summary>
		/// Dummy node read only through its RawTokens list, both when rendering and when iterating.
		/// </summary>
		internal TLz_DummyNode FSubqueryRestrictionClause;
		internal string FSubqueryRestrictionClauseText;
		internal TLz_Node FMssqlForClause;
		internal string FMssqlForClauseText;
		internal TLz_Node FMySQLSelectHints;
		/// <summary>
		/// True by default. When HAVING exists, DoParseStatement sets it from token positions.
		/// BuildSql and Iterate use it to emit or visit GROUP BY and HAVING in source order.
		/// </summary>
		protected internal bool isGroupBeforeHaving;
		protected internal int SelectClauseTextStartPos;
		/// <summary>
		/// Copied from the parse node's op. sltNone means a plain query, and every renderer and
		/// pretty-print pass branches on this value.
		/// </summary>
		public TSelectSetType SelectSetType;
		/// <summary>
		/// Number of parenthesis pairs that enclose the whole statement, ORDER BY included. The
		/// code indexes fcRoot.RawTokens as follows, with W for this field and B for
		/// WithParenthesisBeforeOrderby: openers at 0..W+B-1, the B inner closers at W+B..W+2B-1,
		/// the W outer closers at W+2B..2W+2B-1, and the first query token at 2(W+B). With W = 1
		/// and B = 1 these are tokens 0-1, 2, 3 and 4.
		/// </summary>
		public int WithParenthesis;
		/// <summary>
		/// Number of parenthesis pairs that close before ORDER BY, so the sort clause sits outside
		/// them.
		/// </summary>
		public int WithParenthesisBeforeOrderby;
		public TSourceToken SelectToken;
		/// <summary>
		/// Set from the parser's bulk flag. It makes BuildSql write "bulk collect into", and it
		/// makes Iterate visit two extra INTO tokens.
		/// </summary>
		public bool isbulkinto;
		public bool isCTEQuery;
		/// <summary>
		/// Returns FFromClauseText when it is non-empty, so a caller-set FromClauseText replaces
		/// rendering. Otherwise it rebuilds the FROM list from JoinTables using each join's plain
		/// AsText. BuildSql uses this text both to decide whether a FROM clause exists and to write
		/// it.
		/// </summary>
		internal string GetFromClausetext()
		{
			string Result = "";
			
			if ( ( FFromClauseText ?? "" ).Length != 0 )
			{
				Result = FFromClauseText;
			}
			else
			{
				
				{
					// The counted loop runs iddE from 0 to Count-1 inclusive. The bound is raised
					// by one so the do-while stops after the last index. The guard skips the body
					// entirely when JoinTables is empty, which leaves an empty result. The same
					// loop shape is used throughout this class.
					int stepIddE = 1 ; int lastIddEIdx = JoinTables.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
						{
							Result += JoinTables[iddE].AsText;
							if ( iddE != JoinTables.Count( ) - 1 )
							{
								// Each join after the first is preceded by the text of its
								// TokenBefore, which is the separator captured in
								// DoParseStatement, or by a comma when none was recorded. For
								// joins rendered as "a" and "b" with TokenBefore "," the result is
								// "a,b". No separator follows the last join.
								Result += ( JoinTables[iddE + 1].TokenBefore != null )?JoinTables[iddE + 1].TokenBefore.AsText:",";
							}
						}
					iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
				}
			}
			return Result;
		}
		
		
		
		/// <summary>
		/// Returns the caller-set select list when it is non-empty. Otherwise it renders every
		/// entry of Fields in order, placing commas according to gFmtOpt.Select_Columnlist_Style
		/// and LinefeedsComma_option. Each field first receives the statement's pretty-print flag,
		/// so the same method serves both plain and formatted output.
		/// </summary>
		internal string GetSelectClauseText()
		{
			string Result = "";
			
			if ( ( FSelectClauseText ?? "" ).Length > 0 )
			{
				Result = FSelectClauseText;
			}
			else
			{
				
				{
					int stepIddE = 1 ; int lastIddEIdx = Fields.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
						{
							// Subquery fields are only switched into pretty-print mode here, never
							// out of it. The field itself always takes this statement's current
							// InPrettyPrint value.
							if ( InPrettyPrint && Fields[iddE].SubQuery != null )
							{
								Fields[iddE].SubQuery.InPrettyPrint = true;
							}
							Fields[iddE].InPrettyPrint = InPrettyPrint;
							// Each field's text goes through AdjustPos, with the pretty-print
							// length of the text built so far as the position argument.
							Result += gudusoft.gsqlparser.Units.lzbasetype.AdjustPos( Fields[iddE].AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength( Result ) );
							if ( iddE != Fields.Count( ) - 1 )
							{
								// The wrapped style puts a bare comma between items. The stacked
								// style places the comma and PPAddLinebreak according to the
								// linefeed option below.
								if (gFmtOpt.Select_Columnlist_Style == TAlignStyle.asWrapped)
								{
									Result += ",";
								}
								
								if (gFmtOpt.Select_Columnlist_Style == TAlignStyle.asStackedAndAligned)
								{
									// lfAfterComma passes the text plus the comma through
									// PPAddLinebreak. lfBeforeComma applies PPAddLinebreak first
									// and then adds the comma, so the next item follows it;
									// lfbeforeCommaWithSpace also adds the DmChars character. For
									// items x and y with lfBeforeComma the pieces are
									// PPAddLinebreak("x") + "," + "y". Other options get a plain
									// comma.
									switch (gFmtOpt.LinefeedsComma_option)
									{
										case TLinefeedsCommaOption.lfAfterComma:
											Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( ( Result + "," ) );
											break;
											
										case TLinefeedsCommaOption.lfBeforeComma:
											Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Result ) + ",";
											break;
											
										case TLinefeedsCommaOption.lfbeforeCommaWithSpace:
											Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Result ) + "," + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars );
											break;
											
										default:
											Result += ",";
											break;
									}
								}
							}
							else
							{
								
								// After the last field, a generic-dialect statement whose parse
								// recorded a trailing comma token in Fields._stComma gets that
								// comma back. Input with a dangling comma after the select list
								// therefore keeps it on output.
								if (( DBVendor == TDbVendor.DbVGeneric) && ( Fields._stComma != null ))
								{
									Result += ",";
								}
							}
						}
					iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
				}
			}
			return Result;
		}
		
		
		
		/// <summary>
		/// Uses the node's pretty text only when no pretty text was stored and IntoClause exists.
		/// In every other case it returns FIntoClauseAsPrettyText as stored, which is null if
		/// nothing was ever assigned.
		/// </summary>
		internal string GetIntoClauseAsPrettyText()
		{
			string Result = "";
			
			if ( ( FIntoClauseAsPrettyText ?? "" ).Length == 0 && IntoClause != null )
			{
				Result = FIntoClause.AsPrettyText;
			}
			else
			{
				Result = FIntoClauseAsPrettyText;
			}
			return Result;
		}
		
		internal void SetIntoClause([In] TLzCustomExpression Value) { FIntoClause = Value; }
		
		/// <summary>
		/// A non-empty stored text wins. Otherwise the CONNECT BY node's AsText is used if the node
		/// exists, and with neither the stored text comes back unchanged (null or empty). BuildSql
		/// and GetAsXmlText treat that empty result as no clause.
		/// </summary>
		internal string GetConnectByClauseText()
		{
			string Result = FConnectByClauseText;
			
			string  clauseText = ( ( Result ?? "" ).Length == 0 && FConnectByClause != null )?FConnectByClause.AsText:FConnectByClauseText; return clauseText;
		}
		/// <summary>
		/// Same rule as GetConnectByClauseText, applied to the START WITH condition.
		/// </summary>
		internal string GetStartwithClauseText()
		{
			string Result = FStartwithClauseText;
			
			string  clauseText = ( ( Result ?? "" ).Length == 0 && FStartwithClause != null )?FStartwithClause.AsText:FStartwithClauseText; return clauseText;
		}
		internal void SetConnectByClause([In] TLzCustomExpression Value) { FConnectByClause = Value; }
		internal void SetStartwithClause([In] TLzCustomExpression Value) { FStartwithClause = Value; }
		/// <summary>
		/// Same rule for GROUP BY. BuildSql tests this text for presence but then writes
		/// GroupbyClause.AsText, so this reader decides only whether the clause appears there.
		/// </summary>
		internal string GetGroupbyClauseText()
		{
			string Result = FGroupbyClauseText;
			
			string  clauseText = ( ( Result ?? "" ).Length == 0 && FGroupbyClause != null )?FGroupbyClause.AsText:FGroupbyClauseText; return clauseText;
		}
		internal void SetGroupbyClause([In] TLzGroupBy Value) { FGroupbyClause = Value; }
		internal void SetHavingClause([In] TLzCustomExpression Value) { FHavingClause = Value; }
		
		
		
		/// <summary>
		/// A stored value wins. Otherwise the HAVING node is rendered with AsPrettyText during
		/// pretty printing and with AsText at other times, so one reader serves both kinds of
		/// output.
		/// </summary>
		internal string GetHavingClauseText()
		{
			string Result = FHavingClauseText;
			
			if ((( Result ?? "" ).Length == 0 && FHavingClause != null ))
			{
				if ( InPrettyPrint )
					Result = FHavingClause.AsPrettyText;
				else
					Result = FHavingClause.AsText;
			}
			else
			{
				Result = FHavingClauseText;
			}
			return Result;
		}
		
		internal void SetLeftStmt([In] TSelectSqlStatement Value) { FLeftStmt = Value; }
		internal void SetRightStmt([In] TSelectSqlStatement Value) { FRightStmt = Value; }
		/// <summary>
		/// When no text was stored and SortClause exists, builds the ORDER BY item list. Items use
		/// AsText. Separators come from the next item's TokenBefore in pretty form, or a comma, and
		/// are placed by Select_Orderby_Style and LinefeedsComma_option as in GetSelectClauseText.
		/// The keyword is not included; BuildSql writes "Order by" in front.
		/// </summary>
		internal string GetSortClauseText()
		{
			string Result = "";
			
			if ((( FSortClauseText ?? "" ).Length == 0 && SortClause != null ))
			{
				{
					int stepIddE = 1 ; int lastIddEIdx = SortClause.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
						{
							Result += SortClause[iddE].AsText;
							if ( iddE != SortClause.Count( ) - 1 )
							{
								string separator = ( SortClause[iddE + 1].TokenBefore != null )?SortClause[iddE + 1].TokenBefore.AsPrettyText:",";
								
								if (gFmtOpt.Select_Orderby_Style == TAlignStyle.asWrapped)
								{
									Result += separator;
								}
								
								if (gFmtOpt.Select_Orderby_Style == TAlignStyle.asStackedAndAligned)
								{
									switch (gFmtOpt.LinefeedsComma_option)
									{
										case TLinefeedsCommaOption.lfAfterComma:
											Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( ( Result + separator ) );
											break;
											
										case TLinefeedsCommaOption.lfBeforeComma:
											Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Result ) + separator;
											break;
											
										case TLinefeedsCommaOption.lfbeforeCommaWithSpace:
											Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Result ) + separator + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars );
											break;
											
										default:
											Result += separator;
											break;
									}
								}
							}
						}
					iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
				}
			}
			else
			{
				Result = FSortClauseText;
			}
			return Result;
		}
		
		internal void SetSortClause([In] TLzOrderByList Value) { FSortClause = Value; }
		/// <summary>
		/// Stored FOR UPDATE text wins. Otherwise the TLzForUpdate built in DoParseStatement is
		/// rendered in pretty form, so the update, read-only, share-lock and update-only forms all
		/// come through this one reader.
		/// </summary>
		internal string GetForUpdateClauseText()
		{
			string Result = FForUpdateClauseText;
			
			string  clauseText = ( ( Result ?? "" ).Length == 0 && ForUpdateClause != null )?ForUpdateClause.AsPrettyText:FForUpdateClauseText; return clauseText;
		}
		internal void SetForUpdateClause([In] TLzForUpdate Value) { FForUpdateClause = Value; }
		internal void SetSelectDistinct([In] TLz_SelectDistinct Value) { FSelectDistinct = Value; }
		/// <summary>
		/// DISTINCT text comes from the stored value or from the node's pretty text.
		/// DoParseStatement drops a distinct node that has no st token, so an empty result means no
		/// DISTINCT.
		/// </summary>
		internal string GetSelectDistinctText()
		{
			string Result = FSelectDistinctText;
			
			string  clauseText = ( ( Result ?? "" ).Length == 0 && SelectDistinct != null )?SelectDistinct.AsPrettyText:FSelectDistinctText; return clauseText;
		}
		
		
		/// <summary>
		/// LIMIT text: the stored value first, otherwise the limit node's pretty text. BuildSql
		/// puts the word limit and a DmChars character in front of it.
		/// </summary>
		internal string Getlimitclausetext()
		{
			string Result = "";
			
			if ((( Flimitclausetext ?? "" ).Length == 0 && FSelectLimitClause != null ))
			{
				Result = FSelectLimitClause.AsPrettyText;
			}
			else
			{
				Result = Flimitclausetext;
			}
			return Result;
		}
		
		/// <summary>
		/// TOP text, either stored or rendered with AsText from the parsed top clause. BuildSql
		/// inserts it after DISTINCT and the hints and before the select list.
		/// </summary>
		internal string GettopclauseText()
		{
			string Result = FtopclauseText;
			
			if ((( Result ?? "" ).Length == 0 && topclause != null ))
			{
				Result = topclause.AsText;
			}
			else
			{
				Result = FtopclauseText;
			}
			return Result;
		}
		
		internal void Settopclause([In] TLzTopClause Value) { Ftopclause = Value; }
		internal void SetJoinTables([In] TLzJoinList Value) { FJoinTables = Value; }
		internal void SetComputeClause([In] TLz_Node Value) { FComputeClause = Value; }
		
		
		
		/// <summary>
		/// Plain COMPUTE text: the stored value first, the node's AsText second.
		/// </summary>
		internal string GetComputeClauseText()
		{
			string Result = "";
			
			if ((( FComputeClauseText ?? "" ).Length == 0 && FComputeClause != null ))
			{
				Result = FComputeClause.AsText;
			}
			else
			{
				Result = FComputeClauseText;
			}
			return Result;
		}
		
		
		/// <summary>
		/// Pretty-print rendering of the FROM list, rebuilt from JoinTables on every call with no
		/// stored override. Separators come from each following join's TokenBefore in pretty form
		/// and are placed by gFmtOpt.Select_fromclause_Style. lfNolinebreakComma keeps the
		/// separator on the same line.
		/// </summary>
		internal string GetFromClauseAsPrettyText()
		{
			string Result = "";
			
			{
				int stepIddE = 1 ; int lastIddEIdx = JoinTables.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
					{
						Result += JoinTables[iddE].AsPrettyText;
						if ( iddE != JoinTables.Count( ) - 1 )
						{
							string separator = JoinTables[iddE + 1].TokenBefore.AsPrettyText;
							
							if (gFmtOpt.Select_fromclause_Style == TAlignStyle.asWrapped)
							{
								Result += separator;
							}
							
							if (gFmtOpt.Select_fromclause_Style == TAlignStyle.asStackedAndAligned)
							{
								switch (gFmtOpt.LinefeedsComma_option)
								{
									case TLinefeedsCommaOption.lfAfterComma:
										// Unlike the select and order lists, lfAfterComma here
										// runs PPAddLinebreak over the separator alone and appends
										// the result. The text built so far is left untouched.
										Result += gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( separator );
										break;
										
									case TLinefeedsCommaOption.lfBeforeComma:
										Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Result ) + separator;
										break;
										
									case TLinefeedsCommaOption.lfbeforeCommaWithSpace:
										Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Result ) + separator + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars );
										break;
										
									case TLinefeedsCommaOption.lfNolinebreakComma:
										Result += separator;
										break;
										
								}
							}
						}
					}
				iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
			}
			
			return Result;
		}
		
		internal void SetMssqlOptionClause([In] TLz_MssqlOptionClause Value) { FMssqlOptionClause = Value; }
		internal void SetMssqlOptionClauseText([In] string Value) { FMssqlOptionClauseText = Value; }
		/// <summary>
		/// OPTION text: the stored value first, otherwise the option node's pretty text. The setter
		/// goes through SetMssqlOptionClauseText, which only stores the value.
		/// </summary>
		internal string GetMssqlOptionClauseText()
		{
			string Result = FMssqlOptionClauseText;
			
			string  clauseText = ( ( Result ?? "" ).Length == 0 && MssqlOptionClause != null )?MssqlOptionClause.AsPrettyText:FMssqlOptionClauseText; return clauseText;
		}
		internal void SetFetchFirstClause([In] TLz_DummyNode Value) { FFetchFirstClause = Value; }
		
		
		/// <summary>
		/// Without stored text, FETCH FIRST is rebuilt from the dummy node's tokens: token1 to
		/// token4 always, joined by the DmChars character, and token5 only when it is present. With
		/// tokens t1 to t4 and no token5, the result is t1 sep t2 sep t3 sep t4.
		/// </summary>
		internal string GetFetchFirstClauseText()
		{
			string Result = FFetchFirstClauseText;
			
			if ((( Result ?? "" ).Length == 0 && FFetchFirstClause != null ))
			{
				Result = FFetchFirstClause.token1.AsPrettyText;
				Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FFetchFirstClause.token2.AsPrettyText;
				Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FFetchFirstClause.token3.AsPrettyText;
				Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FFetchFirstClause.token4.AsPrettyText;
				if (FFetchFirstClause.token5 != null)
				{
					Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FFetchFirstClause.token5.AsPrettyText;
				}
			}
			else
			{
				Result = FFetchFirstClauseText;
			}
			return Result;
		}
		
		
		
		/// <summary>
		/// Plain-text INTO target list. BuildSql prefixes it with "into " or "bulk collect into ",
		/// depending on isbulkinto.
		/// </summary>
		internal string GetIntoClauseAsText()
		{
			string Result = "";
			
			if ( ( FIntoClauseAsText ?? "" ).Length == 0 && IntoClause != null )
			{
				Result = FIntoClause.AsText;
			}
			else
			{
				Result = FIntoClauseAsText;
			}
			return Result;
		}
		
		
		/// <summary>
		/// When no text was stored, OPTIMIZE FOR text is rebuilt from exactly four tokens of its
		/// dummy node, separated by DmChars.
		/// </summary>
		internal string GetOptimizeForClauseText()
		{
			string Result = FOptimizeForClauseText;
			
			if ((( Result ?? "" ).Length == 0 && FOptimizeForClause != null ))
			{
				Result = FOptimizeForClause.token1.AsPrettyText;
				Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FOptimizeForClause.token2.AsPrettyText;
				Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FOptimizeForClause.token3.AsPrettyText;
				Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FOptimizeForClause.token4.AsPrettyText;
			}
			else
			{
				Result = FOptimizeForClauseText;
			}
			return Result;
		}
		
		internal void SetOptimizeForClause([In] TLz_DummyNode Value) { FOptimizeForClause = Value; }
		
		/// <summary>
		/// Isolation text has two shapes: token1 and token2 alone, or token1 through token7 when
		/// token3 exists. In both cases the tokens are joined by the DmChars character.
		/// </summary>
		internal string GetIsolationClauseText()
		{
			string Result = FIsolationClauseText;
			
			if ((( Result ?? "" ).Length == 0 && FIsolationClause != null ))
			{
				Result = FIsolationClause.token1.AsPrettyText;
				Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FIsolationClause.token2.AsPrettyText;
				if (FIsolationClause.token3 != null)
				{
					Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FIsolationClause.token3.AsPrettyText;
					Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FIsolationClause.token4.AsPrettyText;
					Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FIsolationClause.token5.AsPrettyText;
					Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FIsolationClause.token6.AsPrettyText;
					Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + FIsolationClause.token7.AsPrettyText;
				}
			}
			else
			{
				Result = FIsolationClauseText;
			}
			return Result;
		}
		
		internal void SetIsolationClause([In] TLz_DummyNode Value) { FIsolationClause = Value; }
		internal void SetValueClause([In] TLz_ValueClause Value) { FValueClause = Value; }
		internal void SetSubqueryRestrictionClause([In] TLz_DummyNode Value) { FSubqueryRestrictionClause = Value; }
		
		
		/// <summary>
		/// Without stored text, every raw token of the restriction node is rendered in pretty form
		/// and joined by DmChars, with no trailing separator. Raw tokens p, q and r give p sep q
		/// sep r, and an empty token list gives an empty string.
		/// </summary>
		internal string GetSubqueryRestrictionClauseText()
		{
			string Result = "";
			
			string text = FSubqueryRestrictionClauseText;
			
			if ((( text ?? "" ).Length == 0 && FSubqueryRestrictionClause != null ))
			{
				
				{
					int stepIddE = 1 ; int lastIddEIdx = FSubqueryRestrictionClause.RawTokens.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
						{
							Result += FSubqueryRestrictionClause.RawTokens[iddE].AsPrettyText;
							if ( iddE != FSubqueryRestrictionClause.RawTokens.Count( ) - 1 )
							{
								Result += Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars );
							}
						}
					iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
				}
			}
			else
			{
				Result = FSubqueryRestrictionClauseText;
			}
			return Result;
		}
		
		internal void SetMssqlForClause([In] TLz_Node Value) { FMssqlForClause = Value; }
		/// <summary>
		/// Same stored-text-first rule for the FOR clause, rendered with AsText.
		/// </summary>
		internal string GetMssqlForClauseText()
		{
			string Result = FMssqlForClauseText;
			
			string  clauseText = ( ( Result ?? "" ).Length == 0 && MssqlForClause != null )?MssqlForClause.AsText:FMssqlForClauseText; return clauseText;
		}
		internal void SetMySQLSelectHints([In] TLz_Node Value) { FMySQLSelectHints = Value; }
		
		
		
		/// <summary>
		/// Pretty-print form of the ORDER BY items. It always rebuilds from SortClause and ignores
		/// FSortClauseText, so callers need SortClause to be non-null. Separator placement matches
		/// GetSortClauseText.
		/// </summary>
		internal string GetSortClauseAsPrettyText()
		{
			string Result = "";
			
			{
				int stepIddE = 1 ; int lastIddEIdx = SortClause.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
					{
						Result += SortClause[iddE].AsPrettyText;
						if ( iddE != SortClause.Count( ) - 1 )
						{
							string separator = ( SortClause[iddE + 1].TokenBefore != null )?SortClause[iddE + 1].TokenBefore.AsPrettyText:",";
							
							if (gFmtOpt.Select_Orderby_Style == TAlignStyle.asWrapped)
							{
								Result += separator;
							}
							
							if (gFmtOpt.Select_Orderby_Style == TAlignStyle.asStackedAndAligned)
							{
								switch (gFmtOpt.LinefeedsComma_option)
								{
									case TLinefeedsCommaOption.lfAfterComma:
										Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( ( Result + separator ) );
										break;
										
									case TLinefeedsCommaOption.lfBeforeComma:
										Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Result ) + separator;
										break;
										
									case TLinefeedsCommaOption.lfbeforeCommaWithSpace:
										Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Result ) + separator + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars );
										break;
										
									default:
										Result += separator;
										break;
								}
							}
						}
					}
				iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
			}
			
			return Result;
		}
		
		/// <summary>
		/// Here the order is reversed: a parsed COMPUTE node wins, and the stored text is used only
		/// when no node exists.
		/// </summary>
		internal string GetComputeClauseAsPrettyText()
		{
			string Result = "";
			
			if (FComputeClause != null)
			{
				Result = FComputeClause.AsPrettyText;
			}
			else
			{
				Result = FComputeClauseText;
			}
			return Result;
		}
		/// <summary>
		/// Regenerates FSqlDesc from the clause readers above. A set operation is written as left
		/// operand, operator, right operand and then the clauses of the whole set. A plain query is
		/// written clause by clause, from SELECT through the locking and option clauses. The
		/// parentheses counted in WithParenthesis and WithParenthesisBeforeOrderby are written back
		/// around the parts they enclosed.
		/// </summary>
		protected internal override void BuildSql()
        {
			// Parses on demand, so BuildSql also works for a statement that was given only its
			// tree. ParseStatement is called with a null owner and false.
			if ( ! IsParsed )
			{
				ParseStatement( null, false );
			}
			
			
			
			// If parsing still did not succeed, FSqlDesc is emptied instead of being built from
			// partial clause data.
			if ( ! IsParsed )
			{
				FSqlDesc = "";
			}
			else
			{
				string preParens = "";
				
				string postParens = "";
				
				// selectStmt is read only in the DbVDB2 branches that run when fcRoot is non-null.
				TLz_SelectStmt selectStmt = null;
				
				
				
				if ( fcRoot != null )
				{
					selectStmt = ( fcRoot as TLz_SelectStmt );
				}
				
				

// A set operation joins the operands' own SqlDesc texts, each passed through PPAddLinebreak, with
// the lowercase operator between them. An operand that is itself a set operation contributes its
// whole nested text. For sltNone nothing is written here, and the plain-query branch builds the
// text.
switch (SelectSetType)
				{
					case TSelectSetType.sltUnion :
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.SqlDesc ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "union" ) + RightStmt.SqlDesc;
						break;
						
					case TSelectSetType.sltUnionAll :
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.SqlDesc ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "union all" ) + RightStmt.SqlDesc;
						break;
						
					case TSelectSetType.sltExcept :
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.SqlDesc ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "except" ) + RightStmt.SqlDesc;
						break;
						
					case TSelectSetType.sltExceptAll :
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.SqlDesc ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "except all" ) + RightStmt.SqlDesc;
						break;
						
					case TSelectSetType.sltMinus :
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.SqlDesc ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "minus" ) + RightStmt.SqlDesc;
						break;
						
					case TSelectSetType.sltIntersect :
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.SqlDesc ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "intersect" ) + RightStmt.SqlDesc;
						break;
						
					case TSelectSetType.sltIntersectAll :
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.SqlDesc ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "intersect all" ) + RightStmt.SqlDesc;
						break;
						
					case TSelectSetType.sltNone :
						break;
						
				}
				
				
			
if (SelectSetType != TSelectSetType.sltNone)
				{
					// W+B opening parentheses go in front. With WithParenthesis 1 and
					// WithParenthesisBeforeOrderby 2, preParens is "(((".
					if ((WithParenthesis + WithParenthesisBeforeOrderby) > 0)
					{
						
						{
							int stepIdd1 = 1 ; int lastIdd1Idx = ( WithParenthesis + WithParenthesisBeforeOrderby - 1 ) - (( 0 ));  int idd1 = ( 0 ); if ( lastIdd1Idx >= idd1 ) { lastIdd1Idx ++;  do {
								{
									preParens += "(";
								}
							idd1 += stepIdd1;} while (! ( idd1 == lastIdd1Idx ) ); }
						}
					}
					
					if (WithParenthesisBeforeOrderby > 0)
					{
						
						{
							// This loop runs from W+B to W+2B-1, which is exactly
							// WithParenthesisBeforeOrderby times, and produces the closers of the
							// parentheses that end before ORDER BY.
							int stepIdd1 = 1 ; int lastIdd1Idx = ( ( WithParenthesis + WithParenthesisBeforeOrderby ) - (( 0 )) ) + ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) - 1 - ( ( WithParenthesis + WithParenthesisBeforeOrderby ) - (( 0 )) ) );  int idd1 = ( WithParenthesis + WithParenthesisBeforeOrderby ); if ( lastIdd1Idx >= idd1 ) { lastIdd1Idx ++;  do {
								{
									postParens += ")";
								}
							idd1 += stepIdd1;} while (! ( idd1 == lastIdd1Idx ) ); }
						}
					}
					
					
					
					FSqlDesc = preParens + FSqlDesc + postParens;
					
					// ORDER BY follows the inner closers. With W = 1 and B = 1 the text becomes
					// "((a union b)" followed by the order clause and then ")", so the sort sits
					// outside the inner pair and inside the outer one.
					if (( SortClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( SortClauseText, " " ) != 0 ))
					{
						FSqlDesc = FSqlDesc + "\r\n" + "Order by " + SortClauseText;
					}
					
					if (( FetchFirstClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( FetchFirstClauseText, " " ) != 0 ))
					{
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + FetchFirstClauseText;
					}
					
					// postParens is reset and refilled with the WithParenthesis outer closers.
					// They close after ORDER BY and FETCH FIRST but before COMPUTE and the locking
					// clauses.
					postParens = "";
					
					if (WithParenthesis > 0)
					{
						
						{
							int stepIdd1 = 1 ; int lastIdd1Idx = ( ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ) - (( 0 )) ) + ( ( WithParenthesis << 1 ) + ( WithParenthesisBeforeOrderby << 1 ) - 1 - ( ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ) - (( 0 )) ) );  int idd1 = ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ); if ( lastIdd1Idx >= idd1 ) { lastIdd1Idx ++;  do {
								{
									postParens += ")";
								}
							idd1 += stepIdd1;} while (! ( idd1 == lastIdd1Idx ) ); }
						}
					}
					
					FSqlDesc += postParens;
					
					if (( ComputeClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ComputeClauseText, " " ) != 0 ))
					{
						FSqlDesc = FSqlDesc + "\r\n" + ComputeClauseText;
					}
					
					// For DbVDB2 with a parse tree, the locking and access clauses are written in
					// the order of _lstRead_update_optimize_isolation. Without fcRoot the fixed
					// order is used: FOR UPDATE, then OPTIMIZE FOR, then isolation.
					if (DBVendor == TDbVendor.DbVDB2)
					{
						if (fcRoot == null)
						{
							if (( ForUpdateClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ForUpdateClauseText, " " ) != 0 ))
							{
								FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + ForUpdateClauseText;
							}
							
							if (( OptimizeForClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( OptimizeForClauseText, " " ) != 0 ))
							{
								FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + OptimizeForClauseText;
							}
							
							if (( IsolationClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( IsolationClauseText, " " ) != 0 ))
							{
								FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + IsolationClauseText;
							}
						}
						else
						{
							if (selectStmt._lstRead_update_optimize_isolation != null)
							{
								
								{
									int stepIddE = 1 ; int lastIddEIdx = selectStmt._lstRead_update_optimize_isolation.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
										{
											// A for-update node and a T_MssqlForClause node both
											// write ForUpdateClauseText. A dummy node writes
											// IsolationClauseText when its first token's code is
											// 291 and OptimizeForClauseText otherwise. Nodes of
											// other types add nothing.
											TLz_Node node = (TLz_Node)selectStmt._lstRead_update_optimize_isolation[iddE];
											if (node.Nodetype == TNodeTag.T_for_update_clause)
											{
												FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + ForUpdateClauseText;
											}
											else
												if (node.Nodetype == TNodeTag.T_MssqlForClause)
											{
												FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + ForUpdateClauseText;
											}
											else
												if (node.Nodetype == TNodeTag.T_DummyNode)
											{
												if ((node as TLz_DummyNode).token1.TokenCode == 291)
												{
													FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + IsolationClauseText;
												}
												else
												{
													FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + OptimizeForClauseText;
												}
											}
										}
									iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
								}
							}
						}
					}
					else
					{
						// Other vendors always use the fixed order: FOR UPDATE, then OPTIMIZE FOR,
						// then isolation, each only when its text is non-empty.
						if (( ForUpdateClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ForUpdateClauseText, " " ) != 0 ))
						{
							FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + ForUpdateClauseText;
						}
						
						if (( OptimizeForClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( OptimizeForClauseText, " " ) != 0 ))
						{
							FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + OptimizeForClauseText;
						}
						
						if (( IsolationClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( IsolationClauseText, " " ) != 0 ))
						{
							FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( FSqlDesc ) + IsolationClauseText;
						}
					}
					
					// In the set form, the FOR and OPTION clauses are appended after a CRLF
					// instead of going through PPAddLinebreak.
					if (( MssqlForClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( MssqlForClauseText, " " ) != 0 ))
					{
						FSqlDesc = FSqlDesc + "\r\n" + MssqlForClauseText;
					}
					
					if (( MssqlOptionClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( MssqlOptionClauseText, " " ) != 0 ))
					{
						FSqlDesc = FSqlDesc + "\r\n" + MssqlOptionClauseText;
					}
					
					// The WITH list is prepended last, so it lands before every opening
					// parenthesis. The semicolon token, when one was recorded, is appended after
					// everything.
					if (cte != null)
					{
						FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cte.AsText ) + FSqlDesc;
					}
					
					if (_semicolon != null)
					{
						FSqlDesc += _semicolon.AsText;
					}
				}
				else
				{
					// Plain query: cteSql starts as the WITH list, collects each clause in order,
					// and ends up in FSqlDesc.
					string cteSql = "";
					if (cte != null)
					{
						cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cte.AsText );
					}
					if ((WithParenthesis + WithParenthesisBeforeOrderby) > 0)
					{
						
						{
							int stepIdd1 = 1 ; int lastIdd1Idx = ( WithParenthesis + WithParenthesisBeforeOrderby - 1 ) - (( 0 ));  int idd1 = ( 0 ); if ( lastIdd1Idx >= idd1 ) { lastIdd1Idx ++;  do {
								{
									preParens += "(";
								}
							idd1 += stepIdd1;} while (! ( idd1 == lastIdd1Idx ) ); }
						}
					}
					
					// A VALUES-only statement replaces the collected text with the value clause's
					// AsText. The opening parentheses and the outer closers are attached only when
					// WithParenthesis is positive.
					if (ValueClause != null)
					{
						cteSql = ValueClause.AsText;
						
						postParens = "";
						
						if (WithParenthesis > 0)
						{
							
							{
								int stepIdd1 = 1 ; int lastIdd1Idx = ( ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ) - (( 0 )) ) + ( ( WithParenthesis << 1 ) + ( WithParenthesisBeforeOrderby << 1 ) - 1 - ( ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ) - (( 0 )) ) );  int idd1 = ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ); if ( lastIdd1Idx >= idd1 ) { lastIdd1Idx ++;  do {
									{
										postParens += ")";
									}
								idd1 += stepIdd1;} while (! ( idd1 == lastIdd1Idx ) ); }
							}
							
							cteSql = preParens + cteSql + postParens;
						}
						
						FSqlDesc = cteSql;
						
						if (_semicolon != null)
						{
							FSqlDesc += _semicolon.AsText;
						}
					}
					else
					{
						// The opening parentheses come before the keyword, which is always written
						// as "Select ", whatever the source spelling.
						cteSql += preParens + "Select ";
						
						// For DbVOracle, the OracleHint text collected in DoParseStatement is
						// written right after the keyword, followed by the DmChars character.
						if (DBVendor == TDbVendor.DbVOracle)
						{
							string hintClause = OracleHint;
							
							if ((hintClause ?? "" ).Length > 0)
							{
								cteSql = cteSql + OracleHint + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars );
								// Pos is 1-based, so a result of 1 means the hint starts with
								// "--+". That makes the hint a line comment, and return_code is
								// added so the select list does not land on the comment's line.
								if (Borland.Delphi.Units.System.Pos( "--+", OracleHint ) == 1)
								{
									cteSql += gudusoft.gsqlparser.Units.lzbasetype.return_code;
								}
							}
						}
						
						// Distinct, MySQLSelectHints and TOP come before the select list in that
						// order. The text before the hints node goes through PPAddLinebreak.
						if (( SelectDistinctText ?? "" ).Length > 0)
						{
							cteSql = cteSql + SelectDistinctText + " ";
						}
						
						if (MySQLSelectHints != null)
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + MySQLSelectHints.AsText + " ";
						}
						
						if (( topclauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( topclauseText, " " ) != 0 ))
						{
							cteSql = cteSql + topclauseText + " ";
						}
						
						cteSql += SelectClauseText;
						
						// INTO goes on a new CRLF line between the select list and FROM, and
						// isbulkinto chooses the bulk form.
						if (( IntoClauseAsText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( IntoClauseAsText, " " ) != 0 ))
						{
							if (isbulkinto)
							{
								cteSql = cteSql + "\r\n" + "bulk collect into " + IntoClauseAsText;
							}
							else
							{
								cteSql = cteSql + "\r\n" + "into " + IntoClauseAsText;
							}
						}
						
						if (( FromClauseText ?? "" ).Length > 0)
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + "From " + FromClauseText;
						}
						
						// WHERE is written only when its trimmed text is non-empty, so a clause
						// holding only white space is dropped.
						if (( Borland.Vcl.Units.SysUtils.Trim( WhereClauseText ) ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( WhereClauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + "Where " + WhereClauseText;
						}
						
						if (( StartwithClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( StartwithClauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + "start with " + StartwithClauseText;
						}
						
						// CONNECT BY is always written after START WITH here. "nocycle " is
						// inserted when the Root node's hierarchical clause recorded a _stNoCycle
						// token.
						if (( ConnectByClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ConnectByClauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + "connect by ";
							if (( ( Root as TLz_SelectStmt ).hierarchial_query_clause._stNoCycle != null))
							{
								cteSql += "nocycle ";
							}
							cteSql += ConnectByClauseText;
						}
						
						// When both GROUP BY and HAVING have text, isGroupBeforeHaving decides
						// which is written first, so source order is kept. When only one of them
						// has text, that one is written alone.
						if (( GroupbyClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( GroupbyClauseText, " " ) != 0 ) && ( HavingClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( HavingClauseText, " " ) != 0 ))
						{
							if (isGroupBeforeHaving)
							{
								cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + GroupbyClause.AsText;
								cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + "Having " + HavingClauseText;
							}
							else
							{
								cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + "Having " + HavingClauseText;
								cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + GroupbyClause.AsText;
							}
						}
						else
							if (( GroupbyClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( GroupbyClauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + GroupbyClause.AsText;
						}
						else
							if (( HavingClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( HavingClauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + "Having " + HavingClauseText;
						}
						
						// The WithParenthesisBeforeOrderby closers are written just before ORDER
						// BY. With W = 0 and B = 1, "(" precedes the keyword, ")" follows the last
						// body clause, and then PPAddLinebreak and "Order by" come after it.
						if (( SortClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( SortClauseText, " " ) != 0 ))
						{
							postParens = "";
							
							if (WithParenthesisBeforeOrderby > 0)
							{
								
								{
									int stepIdd1 = 1 ; int lastIdd1Idx = ( ( WithParenthesis + WithParenthesisBeforeOrderby ) - (( 0 )) ) + ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) - 1 - ( ( WithParenthesis + WithParenthesisBeforeOrderby ) - (( 0 )) ) );  int idd1 = ( WithParenthesis + WithParenthesisBeforeOrderby ); if ( lastIdd1Idx >= idd1 ) { lastIdd1Idx ++;  do {
										{
											postParens += ")";
										}
									idd1 += stepIdd1;} while (! ( idd1 == lastIdd1Idx ) ); }
								}
							}
							cteSql += postParens;
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + "Order by " + SortClauseText;
						}
						
						// COMPUTE, limit and FETCH FIRST follow ORDER BY in that order. The limit
						// text is preceded by the literal word limit and the DmChars character.
						if (( ComputeClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ComputeClauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + ComputeClauseText;
						}
						
						if (( limitclauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( limitclauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + "limit" + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + limitclauseText;
						}
						
						if (( FetchFirstClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( FetchFirstClauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + FetchFirstClauseText;
						}
						
						// Same DbVDB2 ordering rule as in the set form: source list order when a
						// parse tree exists, fixed order otherwise.
						if (DBVendor == TDbVendor.DbVDB2)
						{
							if (fcRoot == null)
							{
								if (( ForUpdateClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ForUpdateClauseText, " " ) != 0 ))
								{
									cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + ForUpdateClauseText;
								}
								
								if (( OptimizeForClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( OptimizeForClauseText, " " ) != 0 ))
								{
									cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + OptimizeForClauseText;
								}
								
								if (( IsolationClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( IsolationClauseText, " " ) != 0 ))
								{
									cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + IsolationClauseText;
								}
							}
							else
							{
								if (selectStmt._lstRead_update_optimize_isolation != null)
								{
									
									{
										int stepIddE = 1 ; int lastIddEIdx = selectStmt._lstRead_update_optimize_isolation.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
											{
												TLz_Node node = (TLz_Node)selectStmt._lstRead_update_optimize_isolation[iddE];
												if (node.Nodetype == TNodeTag.T_for_update_clause)
												{
													cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + ForUpdateClauseText;
												}
												else
													if (node.Nodetype == TNodeTag.T_MssqlForClause)
												{
													cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + ForUpdateClauseText;
												}
												else
													if (node.Nodetype == TNodeTag.T_DummyNode)
												{
													if ((node as TLz_DummyNode).token1.TokenCode == 291)
													{
														cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + IsolationClauseText;
													}
													else
													{
														cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + OptimizeForClauseText;
													}
												}
											}
										iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
									}
								}
							}
						}
						else
						{
							if (( ForUpdateClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ForUpdateClauseText, " " ) != 0 ))
							{
								cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + ForUpdateClauseText;
							}
							
							if (( OptimizeForClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( OptimizeForClauseText, " " ) != 0 ))
							{
								cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + OptimizeForClauseText;
							}
							
							if (( IsolationClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( IsolationClauseText, " " ) != 0 ))
							{
								cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + IsolationClauseText;
							}
						}
						
						if (( MssqlForClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( MssqlForClauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + MssqlForClauseText;
						}
						
						if (( MssqlOptionClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( MssqlOptionClauseText, " " ) != 0 ))
						{
							// If an OPTION clause is present and there are B parentheses, their
							// closers are appended before OPTION, unless ORDER BY already
							// emitted them.
							if (WithParenthesisBeforeOrderby > 0 && !(( SortClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( SortClauseText, " " ) != 0 )))
							{
								postParens = "";
								
								{
									int stepIdd1 = 1 ; int lastIdd1Idx = ( ( WithParenthesis + WithParenthesisBeforeOrderby ) - (( 0 )) ) + ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) - 1 - ( ( WithParenthesis + WithParenthesisBeforeOrderby ) - (( 0 )) ) );  int idd1 = ( WithParenthesis + WithParenthesisBeforeOrderby ); if ( lastIdd1Idx >= idd1 ) { lastIdd1Idx ++;  do {
										{
											postParens += ")";
										}
									idd1 += stepIdd1;} while (! ( idd1 == lastIdd1Idx ) ); }
								}
								
								cteSql += postParens;
							}
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + MssqlOptionClauseText;
						}
						
						// The subquery restriction clause is the last clause inside the outer
						// parentheses.
						if (( SubqueryRestrictionClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( SubqueryRestrictionClauseText, " " ) != 0 ))
						{
							cteSql = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteSql ) + SubqueryRestrictionClauseText;
						}
						
						// The WithParenthesis outer closers are written last, and the result is
						// stored. The semicolon follows them.
						postParens = "";
						
						if (WithParenthesis > 0)
						{
							
							{
								int stepIdd1 = 1 ; int lastIdd1Idx = ( ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ) - (( 0 )) ) + ( ( WithParenthesis << 1 ) + ( WithParenthesisBeforeOrderby << 1 ) - 1 - ( ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ) - (( 0 )) ) );  int idd1 = ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ); if ( lastIdd1Idx >= idd1 ) { lastIdd1Idx ++;  do {
									{
										postParens += ")";
									}
								idd1 += stepIdd1;} while (! ( idd1 == lastIdd1Idx ) ); }
							}
							cteSql += postParens;
						}
						
						FSqlDesc = cteSql;
						
						if (_semicolon != null)
						{
							FSqlDesc += _semicolon.AsText;
						}
					}
				}
			}
		}
		
		
		
		
		/// <summary>
		/// Resets the set type, the parenthesis counts, the WITH list, the join list and the bulk
		/// flag, and then runs the base reset. JoinTables is emptied rather than replaced, so the
		/// list created in the constructor stays owned by this statement until Dispose.
		/// </summary>
		protected internal override void clear()
		{
			SelectSetType = TSelectSetType.sltNone;
			WithParenthesis = 0;
			WithParenthesisBeforeOrderby = 0;
			cte = null;
			JoinTables.Clear();
			isbulkinto = false;
            base.clear();
		}
        /// <summary>
        /// Creates the pretty-print helper only once; later calls keep the existing instance.
        /// </summary>
        protected internal override void CreatePP() { if (fPP == null) { fPP = new TSelectSqlStatementPP(this); } }
		
		
		
		/// <summary>
		/// Builds an XML description with the same clause layout as BuildSql, wrapping parts in
		/// elements such as selectclause, fromclause and fullselectstmt. Parenthesis counts become
		/// nestlevel attributes instead of literal parentheses: WithParenthesisBeforeOrderby gives
		/// an inner fullselectstmt and WithParenthesis gives the outer one.
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			string Result = "";
			string selectSqlText = "";
			
			string cteText = "";
			
			// A set operation places the operands' own XML around a setopclause element that holds
			// the lowercase operator.
			switch (SelectSetType)
			{
				case TSelectSetType.sltUnion :
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.AsXmlText ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "<setopclause>union</setopclause>" ) + RightStmt.AsXmlText;
					break;
					
				case TSelectSetType.sltUnionAll :
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.AsXmlText ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "<setopclause>union all</setopclause>" ) + RightStmt.AsXmlText;
					break;
					
				case TSelectSetType.sltExcept :
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.AsXmlText ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "<setopclause>except</setopclause>" ) + RightStmt.AsXmlText;
					break;
					
				case TSelectSetType.sltExceptAll :
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.AsXmlText ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "<setopclause>except all</setopclause>" ) + RightStmt.AsXmlText;
					break;
					
				case TSelectSetType.sltMinus :
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.AsXmlText ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "<setopclause>minus</setopclause>" ) + RightStmt.AsXmlText;
					break;
					
				case TSelectSetType.sltIntersect :
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.AsXmlText ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "<setopclause>intersect</setopclause>" ) + RightStmt.AsXmlText;
					break;
					
				case TSelectSetType.sltIntersectAll :
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( LeftStmt.AsXmlText ) + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( "<setopclause>intersect all</setopclause>" ) + RightStmt.AsXmlText;
					break;
					
				case TSelectSetType.sltNone :
					break;
					
			}
			
			
			
			// When parentheses closed before ORDER BY, the set expression is wrapped in a
			// fullselectstmt whose nestlevel is that count, with return_code after the opening
			// tag.
			if (WithParenthesisBeforeOrderby > 0)
			{
				selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Borland.Vcl.Units.SysUtils.Format( "<fullselectstmt nestlevel=\"%d\">", new object[]{WithParenthesisBeforeOrderby} ) ) + gudusoft.gsqlparser.Units.lzbasetype.return_code + selectSqlText + "</fullselectstmt>";
			}
			
			if (SelectSetType != TSelectSetType.sltNone)
			{
				
				if (( SortClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( SortClauseText, " " ) != 0 ))
				{
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectSqlText ) + SortClause.AsXmlText;
				}
				
				if (( FetchFirstClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( FetchFirstClauseText, " " ) != 0 ))
				{
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectSqlText ) + "<fetchfirstclause>" + FetchFirstClauseText + "</fetchfirstclause>";
				}
				
				// For a set operation the outer fullselectstmt is always written, with nestlevel 0
				// when there were no outer parentheses.
				selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Borland.Vcl.Units.SysUtils.Format( "<fullselectstmt nestlevel=\"%d\">", new object[]{WithParenthesis} ) ) + selectSqlText + "</fullselectstmt>";
				
				if (cte != null)
				{
					// The WITH list goes before the outer wrapper. COMPUTE, FOR UPDATE, FOR and
					// OPTION follow it, and all of them end up inside selectstmt.
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cte.AsXmlText ) + selectSqlText;
				}
				
				
				
				if (( ComputeClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ComputeClauseText, " " ) != 0 ))
				{
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectSqlText ) + "<computeclause>" + ComputeClauseText + "</computeclause>";
				}
				
				if (( ForUpdateClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ForUpdateClauseText, " " ) != 0 ))
				{
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectSqlText ) + "<forupdateclause>" + ForUpdateClauseText + "</forupdateclause>";
				}
				
				if (( MssqlForClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( MssqlForClauseText, " " ) != 0 ))
				{
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectSqlText ) + "<mssqlforclause>" + MssqlForClauseText + "</mssqlforclause>";
				}
				
				if (( MssqlOptionClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( MssqlOptionClauseText, " " ) != 0 ))
				{
					selectSqlText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectSqlText ) + "<mssqloptionclause>" + MssqlOptionClauseText + "</mssqloptionclause>";
				}
				
				
				
				Result = "<selectstmt>" + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectSqlText ) + "</selectstmt>";
			}
			else
			{
				
				string selectText = "";
				
				cteText = "";
				if (cte != null)
				{
					cteText = cte.AsXmlText;
				}
				
				
				
				// A VALUES-only statement becomes just a fullselectstmt around the value clause's
				// XML, with nestlevel WithParenthesis.
				if (ValueClause != null)
				{
					Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Borland.Vcl.Units.SysUtils.Format( "<fullselectstmt nestlevel=\"%d\">", new object[]{WithParenthesis} ) ) + ValueClause.AsXmlText + "</fullselectstmt>";
				}
				else
				{
					selectText = "";
					
					if (( SelectDistinctText ?? "" ).Length > 0)
					{
						selectText = selectText + "<distinctclause>" + SelectDistinctText + "</distinctclause>";
					}
					
					if (( topclauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( topclauseText, " " ) != 0 ))
					{
						selectText = selectText + "<topclause>" + topclauseText + "</topclause>";
					}
					
					// A CRLF separates the distinct and top elements from selectclause only when
					// at least one of them was written.
					if (( selectText ?? "" ).Length > 0)
					{
						selectText += "\r\n";
					}
					
					// The select list, FROM, WHERE, CONNECT BY, GROUP BY and HAVING use the nodes'
					// own AsXmlText. START WITH and several trailing clauses are embedded as plain
					// text.
					selectText = selectText + "<selectclause>" + Fields.AsXmlText + "</selectclause>";
					
					if (( IntoClauseAsText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( IntoClauseAsText, " " ) != 0 ))
					{
						if (isbulkinto)
						{
							selectText = selectText + "\r\n" + "<intoclause>" + "bulk collect into " + IntoClauseAsText + "</intoclause>";
						}
						else
						{
							selectText = selectText + "\r\n" + "<intoclause>" + "into " + IntoClauseAsText + "</intoclause>";
						}
					}
					
					// Whether FROM is present is tested with the rendered FROM text, but the
					// element's content comes from JoinTables.AsXmlText.
					if (( FromClauseText ?? "" ).Length > 0)
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + "<fromclause>" + JoinTables.AsXmlText + "</fromclause>";
					}
					
					if (( Borland.Vcl.Units.SysUtils.Trim( WhereClauseText ) ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( WhereClauseText, " " ) != 0 ))
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + "<whereclause>" + WhereClause.AsXmlText + "</whereclause>";
					}
					
					if (( StartwithClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( StartwithClauseText, " " ) != 0 ))
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + "<startwithclause>" + StartwithClauseText + "</startwithclause>";
					}
					
					if (( ConnectByClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ConnectByClauseText, " " ) != 0 ))
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + "<connectbyclause>" + ConnectByClause.AsXmlText + "</connectbyclause>";
					}
					
					if (( GroupbyClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( GroupbyClauseText, " " ) != 0 ))
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + "<groupbyclause>" + GroupbyClause.AsXmlText + "</groupbyclause>";
					}
					
					if (( HavingClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( HavingClauseText, " " ) != 0 ))
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + "<havingclause>" + FHavingClause.AsXmlText + "</havingclause>";
					}
					
					// The body clauses are grouped in subselectstmt. ORDER BY, limit and FETCH
					// FIRST sit outside it but inside the outer fullselectstmt, after the inner
					// wrapper when WithParenthesisBeforeOrderby is positive.
					selectText = "<subselectstmt>" + selectText + "</subselectstmt>";
					
					if (WithParenthesisBeforeOrderby > 0)
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Borland.Vcl.Units.SysUtils.Format( "<fullselectstmt nestlevel=\"%d\">", new object[]{WithParenthesisBeforeOrderby} ) ) + selectText + "</fullselectstmt>";
					}
					
					if (( SortClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( SortClauseText, " " ) != 0 ))
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + SortClause.AsXmlText;
					}
					
					if (( limitclauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( limitclauseText, " " ) != 0 ))
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + limitclauseText;
					}
					
					if (( FetchFirstClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( FetchFirstClauseText, " " ) != 0 ))
					{
						selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + "<fetchfirstclause>" + FetchFirstClauseText + "</fetchfirstclause>";
					}
					
					selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( Borland.Vcl.Units.SysUtils.Format( "<fullselectstmt nestlevel=\"%d\">", new object[]{WithParenthesis} ) ) + selectText + "</fullselectstmt>";
					
					// other collects the trailing clauses that are placed after the outer wrapper.
					string other = "";
					
					if (( ComputeClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ComputeClauseText, " " ) != 0 ))
					{
						other = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( other ) + "<computeclause>" + ComputeClauseText + "</computeclause>";
					}
					
					if (( ForUpdateClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( ForUpdateClauseText, " " ) != 0 ))
					{
						other = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( other ) + "<forupdateclause>" + ForUpdateClauseText + "</forupdateclause>";
					}
					
					if (( MssqlForClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( MssqlForClauseText, " " ) != 0 ))
					{
						other = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( other ) + "<mssqlforclause>" + MssqlForClauseText + "</mssqlforclause>";
					}
					
					if (( MssqlOptionClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( MssqlOptionClauseText, " " ) != 0 ))
					{
						other = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( other ) + "<mssqloptionclause>" + MssqlOptionClauseText + "</mssqloptionclause>";
					}
					
					if (( OptimizeForClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( OptimizeForClauseText, " " ) != 0 ))
					{
						other = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( other ) + "<optimizeforclause>" + OptimizeForClauseText + "</optimizeforclause>";
					}
					
					if (( IsolationClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( IsolationClauseText, " " ) != 0 ))
					{
						other = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( other ) + "<isolationclause>" + IsolationClauseText + "</isolationclause>";
					}
					
					if (( SubqueryRestrictionClauseText ?? "" ).Length > 0 && ( Borland.Delphi.Units.System.fdl( SubqueryRestrictionClauseText, " " ) != 0 ))
					{
						other = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( other ) + "<subqueryrestriction>" + SubqueryRestrictionClauseText + "</subqueryrestriction>";
					}
					
					// The selectstmt envelope is added only when a WITH list or trailing clauses
					// exist. A simple query returns the bare fullselectstmt element.
					if ((cteText ?? "" ).Length > 0 || (other ?? "" ).Length > 0)
					{
						if ((other ?? "" ).Length > 0)
						{
							selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + other;
						}
						if ((cteText ?? "" ).Length > 0)
						{
							selectText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( cteText ) + selectText;
						}
						selectText = "<selectstmt>" + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak( selectText ) + "</selectstmt>";
					}
					
					Result = selectText;
				}
			}
			
			return Result;
		}
		
		
		
		
		/// <summary>
		/// Pretty-print pass that asks each clause to lay itself out through ppv3, giving a
		/// new-line flag, an indent and an anchor token. Set operations lay out the two operands
		/// and the clauses after the set; plain queries go through each clause in source order.
		/// Indents come from initSpaceBefore, measured after the innermost opener, and
		/// initSpaceBeforeRight, measured after the outer openers.
		/// </summary>
		protected internal override void p3_subnode()
		{
			TSourceToken firstToken = null;
			
			int initSpaceBefore = 0;
			
			int initSpaceBeforeRight = 0;
			
			// initSpaceBefore is the column just past the last opening parenthesis: its offset
			// from p3_TokenOffset, plus its pp_spaceafter, plus one. A parenthesis at offset 7
			// with one space after it gives an indent of 9. With no parentheses the value stays 0.
			if ((WithParenthesis + WithParenthesisBeforeOrderby) > 0)
			{
				firstToken = fcRoot.RawTokens[0];
				initSpaceBefore = p3_TokenOffset( fcRoot.RawTokens[WithParenthesis + WithParenthesisBeforeOrderby - 1], true ) + fcRoot.RawTokens[WithParenthesis + WithParenthesisBeforeOrderby - 1].pp_spaceafter + 1;
			}
			
			// initSpaceBeforeRight measures past the last of the outer WithParenthesis openers
			// only. ORDER BY and later clauses therefore line up inside the outer parentheses
			// rather than the inner ones.
			if (WithParenthesis > 0)
			{
				initSpaceBeforeRight = p3_TokenOffset( fcRoot.RawTokens[WithParenthesis - 1], true ) + fcRoot.RawTokens[WithParenthesis - 1].pp_spaceafter + 1;
			}

switch (SelectSetType)
			{
				case TSelectSetType.sltUnion :
				case TSelectSetType.sltUnionAll :
				case TSelectSetType.sltExcept :
				case TSelectSetType.sltExceptAll :
				case TSelectSetType.sltMinus :
				case TSelectSetType.sltIntersect :
				case TSelectSetType.sltIntersectAll :
					if (cte != null)
					{
						cte.ppv3( this, false, 0, 0, firstToken, TLzOwnerLocation.elUnknown );
					}
					
					// When parentheses exist, the left operand is anchored to the first raw token;
					// otherwise it has no anchor. The right operand starts on a new line, indented
					// by initSpaceBefore.
					LeftStmt.ppv3( this, false, 0, 0, firstToken );
					
					RightStmt.ppv3( this, true, initSpaceBefore );
					
					if (SortClause != null)
					{
						// ORDER BY either starts on a new line indented by IndentLen, or it is
						// anchored to the first token of the sort-clause node.
						if (gFmtOpt.OrderByClauseInNewline)
						{
							SortClause.ppv3( this, true, gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown );
						}
						else
						{
							SortClause.ppv3( this, false, 0, 0, ( fcRoot as TLz_SelectStmt )._sortclauseNode.RawTokens[0], TLzOwnerLocation.elUnknown );
						}
					}
					
					// Clauses that follow a set expression all start on new lines at
					// initSpaceBeforeRight.
					if (limitClause != null)
					{
						limitClause.ppv3( this, true, initSpaceBeforeRight, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (ComputeClause != null)
					{
						ComputeClause.ppv3( this, true, initSpaceBeforeRight, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (ForUpdateClause != null)
					{
						ForUpdateClause.ppv3( this, true, initSpaceBeforeRight, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (MssqlForClause != null)
					{
						MssqlForClause.ppv3( this, true, initSpaceBeforeRight, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (FetchFirstClause != null)
					{
						FetchFirstClause.ppv3( this, true, initSpaceBeforeRight, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (MssqlOptionClause != null)
					{
						MssqlOptionClause.ppv3( this, true, initSpaceBeforeRight, 0, null, TLzOwnerLocation.elUnknown );
					}
					break;
					
				// Plain query: each clause that is present is laid out in source order.
				default :
					if (cte != null)
					{
						cte.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (ValueClause != null)
					{
						ValueClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					bool newline = false;
					
					int indent = 0;
					
					// When TreatDistinctAsVirtualColumn and SelectItemInNewLine are both set,
					// DISTINCT and TOP go on their own lines like a select item, indented by
					// IndentLen past initSpaceBefore. Otherwise they stay inline.
					if (SelectDistinct != null)
					{
						newline = false;
						indent = 0;
						if (gFmtOpt.TreatDistinctAsVirtualColumn && gFmtOpt.SelectItemInNewLine)
						{
							newline = true;
							indent = gFmtOpt.IndentLen + initSpaceBefore;
						}
						SelectDistinct.ppv3( this, newline, indent, 0, null, TLzOwnerLocation.elUnknown );
					}
					if (MySQLSelectHints != null)
					{
						MySQLSelectHints.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (topclause != null)
					{
						newline = false;
						indent = 0;
						if (gFmtOpt.TreatDistinctAsVirtualColumn && gFmtOpt.SelectItemInNewLine)
						{
							newline = true;
							indent = gFmtOpt.IndentLen + initSpaceBefore;
						}
						topclause.ppv3( this, newline, indent, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					// Select items are indented by IndentLen past initSpaceBefore. When DISTINCT
					// is treated as a virtual column, the items are forced onto new lines and
					// aligned to DISTINCT's start offset instead.
					if (Fields.Count() > 0)
					{
						indent = gFmtOpt.IndentLen + initSpaceBefore;
						
						newline = gFmtOpt.SelectItemInNewLine;
						if ((SelectDistinct != null) && ( gFmtOpt.TreatDistinctAsVirtualColumn ))
						{
							newline = true;
							indent = p3_TokenOffset( SelectDistinct.StartToken, true );
						}
						Fields.ppv3( this, newline, indent, 0, fcRoot.RawTokens[0], TLzOwnerLocation.elselectlist );
					}
					
					if (IntoClause != null)
					{
						if (gFmtOpt.IntoClauseInNewline)
						{
							IntoClause.ppv3( this, true, gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown );
						}
						else
						{
							IntoClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
						}
					}
					
					// firstToken is reused as the FROM anchor: the first raw token of the
					// from-clause node, or null when there is no FROM.
					firstToken = null;
					
					if (( fcRoot as TLz_SelectStmt ).fromClause != null)
					{
						firstToken = ( fcRoot as TLz_SelectStmt )._fromClauseNode.RawTokens[0];
					}
					
					if (JoinTables.Count() > 0)
					{
						JoinTables.ppv3( this, gFmtOpt.FromClauseInNewLine, gFmtOpt.IndentLen + initSpaceBefore, 0, firstToken, TLzOwnerLocation.elfromclause );
						
						// With AlignJoinWithFromKeyword, each join item in every FROM entry is
						// shifted across its start-to-end token range. The amount is its start
						// token's pp_spacebefore minus that of the FROM token.
						if (gFmtOpt.AlignJoinWithFromKeyword)
						{
							
							{
								int stepIddE = 1 ; int lastIddEIdx = JoinTables.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
									{
										
										{
											int stepIddF = 1 ; int lastIddFIdx = JoinTables[iddE].JoinItems.Count( ) - 1;  int iddF = ( 0 ); if ( lastIddFIdx >= iddF ) { lastIddFIdx ++;  do {
												{
													p3_adjustOffsetWithStartEndToken( JoinTables[iddE].JoinItems[iddF].StartToken, JoinTables[iddE].JoinItems[iddF].EndToken, false, JoinTables[iddE].JoinItems[iddF].StartToken.pp_spacebefore - firstToken.pp_spacebefore );
												}
											iddF += stepIddF;} while (! ( iddF == lastIddFIdx ) ); }
										}
									}
								iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
							}
						}
					}
					
					if (WhereClause != null)
					{
						// With WhereClauseInNewline, WHERE goes on its own indented line.
						// Otherwise the condition stays anchored to the WHERE token, unless the
						// next solid token is a comment; then it is forced onto a new line so it
						// does not share the comment's line.
						if (gFmtOpt.WhereClauseInNewline)
						{
							WhereClause.ppv3( this, true, gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown );
						}
						else
						{
							TSourceToken tokentmp = ( fcRoot as TLz_SelectStmt )._whereClauseNode.RawTokens[0].NextSolidToken( 1, true );
							
							bool commentFollows = false;
							
							if (tokentmp != null)
							{
								TTokenType tt = tokentmp.TokenType;
								// This test relies on the TTokenType ordering: any type from
								// ttSlashStarComment up to, but not including, ttLinefeed counts
								// as a comment here.
								commentFollows = (tt >= TTokenType.ttSlashStarComment ) && (tt < TTokenType.ttLinefeed);
							}
							
							if (commentFollows)
							{
								WhereClause.ppv3( this, true, gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown );
							}
							else
							{
								WhereClause.ppv3( this, false, 0, 0, ( fcRoot as TLz_SelectStmt )._whereClauseNode.RawTokens[0], TLzOwnerLocation.elUnknown );
							}
						}
						
						if (gFmtOpt.AndOrUnderWhere && ( ! gFmtOpt.WhereClauseInNewline ))
						{
							WhereClause.p3_indentAndOrUnderWhere( 4 );
						}
					}
					
					// The hierarchical clause is anchored to its own start token, whichever
					// keyword begins it.
					if (( fcRoot as TLz_SelectStmt ).hierarchial_query_clause != null)
					{
						( fcRoot as TLz_SelectStmt ).hierarchial_query_clause.ppv3( this, false, 0, 0, ( fcRoot as TLz_SelectStmt ).hierarchial_query_clause.StartToken );
					}
					
					if (GroupbyClause != null)
					{
						GroupbyClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (HavingClause != null)
					{
						if (gFmtOpt.HavingClauseInNewline)
						{
							HavingClause.ppv3( this, true, gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown );
						}
						else
						{
							HavingClause.ppv3( this, false, 0, 0, ( fcRoot as TLz_SelectStmt )._havingClauseNode.RawTokens[0], TLzOwnerLocation.elUnknown );
						}
					}
					
					if (SortClause != null)
					{
						if (gFmtOpt.OrderByClauseInNewline)
						{
							SortClause.ppv3( this, true, gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown );
						}
						else
						{
							SortClause.ppv3( this, false, 0, 0, ( fcRoot as TLz_SelectStmt )._sortclauseNode.RawTokens[0], TLzOwnerLocation.elUnknown );
						}
					}
					
					// LIMIT is anchored to the limit token of the parse node's limit clause.
					if (limitClause != null)
					{
						limitClause.ppv3( this, false, 0, 0, ( fcRoot as TLz_SelectStmt )._selectlimitclause._limitToken, TLzOwnerLocation.elUnknown );
					}
					
					// The remaining trailing clauses keep an inline layout here; p3_linebreak
					// gives each of them a line break before its start token.
					if (ComputeClause != null)
					{
						ComputeClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (FetchFirstClause != null)
					{
						FetchFirstClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (ForUpdateClause != null)
					{
						ForUpdateClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (MssqlForClause != null)
					{
						MssqlForClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (MssqlOptionClause != null)
					{
						MssqlOptionClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (OptimizeForClause != null)
					{
						OptimizeForClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (IsolationClause != null)
					{
						IsolationClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					
					if (SubqueryRestrictionClause != null)
					{
						SubqueryRestrictionClause.ppv3( this, false, 0, 0, null, TLzOwnerLocation.elUnknown );
					}
					break;
					
			}
		}
		/// <summary>
		/// Sets line breaks and spacing on parenthesis and keyword tokens. First the parenthesis
		/// tokens at the front of fcRoot.RawTokens are tightened. Then each clause's leading token
		/// gets pp_linebreakbefore 1 and a pp_spacebefore of initSpaceBefore or
		/// initSpaceBeforeRight.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			int ki = 0;
			
			if ((WithParenthesis + WithParenthesisBeforeOrderby) > 0)
			{
				
				{
					// Openers get no space after them, except the innermost, which gets one space
					// when WSPadding_ParenthesesOfSubQuery is set. With three openers, tokens 0
					// and 1 get 0 and token 2 gets 0 or 1.
					int stepIddF = 1 ; int lastIddFIdx = ( WithParenthesis + WithParenthesisBeforeOrderby - 1 ) - (( 0 ));  int iddF = ( ki ); if ( lastIddFIdx >= iddF ) { lastIddFIdx ++;  do {
						{
							if (iddF != (WithParenthesis + WithParenthesisBeforeOrderby - 1))
							{
								fcRoot.RawTokens[iddF].pp_spaceafter = 0;
							}
							else
								if (gFmtOpt.WSPadding_ParenthesesOfSubQuery)
							{
								fcRoot.RawTokens[iddF].pp_spaceafter = 1;
							}
							else
							{
								fcRoot.RawTokens[iddF].pp_spaceafter = 0;
							}
						}
					iddF += stepIddF;} while (! ( iddF == lastIddFIdx ) ); }
				}
			}
			
			if (WithParenthesisBeforeOrderby > 0)
			{
				
				{
					// For the inner closers at W+B to W+2B-1, every closer except the last loses
					// its space after. The first closer takes the padding choice as its space
					// before.
					int stepIddF = 1 ; int lastIddFIdx = ( ( WithParenthesis + WithParenthesisBeforeOrderby ) - (( 0 )) ) + ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) - 1 - ( ( WithParenthesis + WithParenthesisBeforeOrderby ) - (( 0 )) ) );  int iddF = ( WithParenthesis + WithParenthesisBeforeOrderby ); if ( lastIddFIdx >= iddF ) { lastIddFIdx ++;  do {
						{
							if (iddF != (WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) - 1))
							{
								fcRoot.RawTokens[iddF].pp_spaceafter = 0;
							}
							
							if (iddF == (WithParenthesis + WithParenthesisBeforeOrderby))
							{
								if (gFmtOpt.WSPadding_ParenthesesOfSubQuery)
								{
									fcRoot.RawTokens[iddF].pp_spacebefore_afterprevtoken = 1;
								}
								else
								{
									fcRoot.RawTokens[iddF].pp_spacebefore_afterprevtoken = 0;
								}
							}
						}
					iddF += stepIddF;} while (! ( iddF == lastIddFIdx ) ); }
				}
			}
			
			if (WithParenthesis > 0)
			{
				
				{
					// Same rule for the outer closers at W+2B to 2W+2B-1: the first takes the
					// padding choice before it, and every one except the last gets no space after.
					int stepIddF = 1 ; int lastIddFIdx = ( ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ) - (( 0 )) ) + ( ( WithParenthesis << 1 ) + ( WithParenthesisBeforeOrderby << 1 ) - 1 - ( ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ) - (( 0 )) ) );  int iddF = ( WithParenthesis + ( WithParenthesisBeforeOrderby << 1 ) ); if ( lastIddFIdx >= iddF ) { lastIddFIdx ++;  do {
						{
							if (iddF != ( ( WithParenthesis << 1 ) + ( WithParenthesisBeforeOrderby << 1 ) - 1 ))
							{
								fcRoot.RawTokens[iddF].pp_spaceafter = 0;
							}
							
							if (iddF == (WithParenthesis + ( WithParenthesisBeforeOrderby << 1 )))
							{
								if (gFmtOpt.WSPadding_ParenthesesOfSubQuery)
								{
									fcRoot.RawTokens[iddF].pp_spacebefore_afterprevtoken = 1;
								}
								else
								{
									fcRoot.RawTokens[iddF].pp_spacebefore_afterprevtoken = 0;
								}
							}
						}
					iddF += stepIddF;} while (! ( iddF == lastIddFIdx ) ); }
				}
			}
			
			int initSpaceBefore = 0;
			
			int initSpaceBeforeRight = 0;
			
			// These indents are measured after the spacing above because they read pp_spaceafter
			// of the innermost and outer last openers that were just set.
			if ((WithParenthesis + WithParenthesisBeforeOrderby) > 0)
			{
				initSpaceBefore = p3_TokenOffset( fcRoot.RawTokens[WithParenthesis + WithParenthesisBeforeOrderby - 1], true ) + fcRoot.RawTokens[WithParenthesis + WithParenthesisBeforeOrderby - 1].pp_spaceafter + 1;
			}
			
			if (WithParenthesis > 0)
			{
				initSpaceBeforeRight = p3_TokenOffset( fcRoot.RawTokens[WithParenthesis - 1], true ) + fcRoot.RawTokens[WithParenthesis - 1].pp_spaceafter + 1;
			}

// In a set operation the operator token gets its own line, indented by initSpaceBefore. When ALL
// follows, the break after moves from the operator to ALL, so "union all" stays on one line.
switch (SelectSetType)
			{
				case TSelectSetType.sltUnion :
				case TSelectSetType.sltUnionAll :
				case TSelectSetType.sltExcept :
				case TSelectSetType.sltExceptAll :
				case TSelectSetType.sltMinus :
				case TSelectSetType.sltIntersect :
				case TSelectSetType.sltIntersectAll :
					( fcRoot as TLz_SelectStmt )._settoken.pp_linebreakbefore = 1;
					( fcRoot as TLz_SelectStmt )._settoken.pp_spacebefore = initSpaceBefore;
					( fcRoot as TLz_SelectStmt )._settoken.pp_linebreakafter = 1;
					if (( fcRoot as TLz_SelectStmt )._all != null)
					{
						( fcRoot as TLz_SelectStmt )._all.pp_linebreakafter = 1;
						( fcRoot as TLz_SelectStmt )._settoken.pp_linebreakafter = 0;
					}
					// Trailing clauses of the set expression start new lines at
					// initSpaceBeforeRight.
					if (SortClause != null)
					{
						( fcRoot as TLz_SelectStmt )._sortclauseNode.RawTokens[0].pp_linebreakbefore = 1;
						( fcRoot as TLz_SelectStmt )._sortclauseNode.RawTokens[0].pp_spacebefore = initSpaceBeforeRight;
					}
					if (limitClause != null)
					{
						( fcRoot as TLz_SelectStmt )._selectlimitclause._limitToken.pp_linebreakbefore = 1;
						( fcRoot as TLz_SelectStmt )._selectlimitclause._limitToken.pp_spacebefore = initSpaceBeforeRight;
					}
					if (ComputeClause != null)
					{
						ComputeClause.StartToken.pp_linebreakbefore = 1;
						ComputeClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					if (ForUpdateClause != null)
					{
						ForUpdateClause.StartToken.pp_linebreakbefore = 1;
						ForUpdateClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					if (MssqlForClause != null)
					{
						MssqlForClause.StartToken.pp_linebreakbefore = 1;
						MssqlForClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					if (FetchFirstClause != null)
					{
						FetchFirstClause.StartToken.pp_linebreakbefore = 1;
						FetchFirstClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					if (MssqlOptionClause != null)
					{
						MssqlOptionClause.StartToken.pp_linebreakbefore = 1;
						MssqlOptionClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					break;
					
				default :
					if (cte != null)
					{
						// The WITH list ends its line, so the query that follows starts on a fresh
						// line.
						cte.EndToken.pp_linebreakafter = 1;
					}
					
					// When select items stay on the keyword's line, a slash-star comment just
					// before the first item stays on that line as well. Its line break after is
					// removed, and it gets at least one space after it.
					if (( ! gFmtOpt.SelectItemInNewLine ) && ( Fields.Count() > 0 ))
					{
						
						TSourceToken firstToken = Fields.StartToken;
						
						TSourceToken stoken = firstToken.Container.NextSolidToken( firstToken, -1, true );
						
						if ((stoken != null) && ( stoken.TokenType == TTokenType.ttSlashStarComment ))
						{
							stoken.pp_linebreakafter = 0;
							if (stoken.pp_spaceafter == 0)
							{
								stoken.pp_spaceafter = 1;
							}
						}
					}
					
					// FROM, INTO, WHERE, the hierarchy keywords, GROUP and HAVING each start a new
					// line at initSpaceBefore, the body indent.
					if (( fcRoot as TLz_SelectStmt ).fromClause != null)
					{
						( fcRoot as TLz_SelectStmt )._fromClauseNode.RawTokens[0].pp_linebreakbefore = 1;
						( fcRoot as TLz_SelectStmt )._fromClauseNode.RawTokens[0].pp_spacebefore = initSpaceBefore;
					}
					
					if (IntoClause != null)
					{
						( fcRoot as TLz_SelectStmt )._intoclauseNode.RawTokens[0].pp_linebreakbefore = 1;
						( fcRoot as TLz_SelectStmt )._intoclauseNode.RawTokens[0].pp_spacebefore = initSpaceBefore;
					}
					
					if (( fcRoot as TLz_SelectStmt ).whereClause != null)
					{
						( fcRoot as TLz_SelectStmt )._whereClauseNode.RawTokens[0].pp_linebreakbefore = 1;
						( fcRoot as TLz_SelectStmt )._whereClauseNode.RawTokens[0].pp_spacebefore = initSpaceBefore;
					}
					
					if (( fcRoot as TLz_SelectStmt ).hierarchial_query_clause != null)
					{
						// _beginstartwith records that START WITH came first, and then both
						// keywords break. Otherwise CONNECT breaks, and START breaks only if a
						// START WITH condition exists.
						if (( fcRoot as TLz_SelectStmt ).hierarchial_query_clause._beginstartwith)
						{
							( fcRoot as TLz_SelectStmt ).hierarchial_query_clause._stStart.pp_linebreakbefore = 1;
							( fcRoot as TLz_SelectStmt ).hierarchial_query_clause._stStart.pp_spacebefore = initSpaceBefore;
							( fcRoot as TLz_SelectStmt ).hierarchial_query_clause._stConnect.pp_linebreakbefore = 1;
							( fcRoot as TLz_SelectStmt ).hierarchial_query_clause._stConnect.pp_spacebefore = initSpaceBefore;
						}
						else
						{
							( fcRoot as TLz_SelectStmt ).hierarchial_query_clause._stConnect.pp_linebreakbefore = 1;
							( fcRoot as TLz_SelectStmt ).hierarchial_query_clause._stConnect.pp_spacebefore = initSpaceBefore;
							if (( fcRoot as TLz_SelectStmt ).hierarchial_query_clause.startwith != null)
							{
								( fcRoot as TLz_SelectStmt ).hierarchial_query_clause._stStart.pp_linebreakbefore = 1;
								( fcRoot as TLz_SelectStmt ).hierarchial_query_clause._stStart.pp_spacebefore = initSpaceBefore;
							}
						}
					}
					
					if (GroupbyClause != null)
					{
						GroupbyClause._stGroup.pp_linebreakbefore = 1;
						GroupbyClause._stGroup.pp_spacebefore = initSpaceBefore;
					}
					
					if (( fcRoot as TLz_SelectStmt ).havingClause != null)
					{
						( fcRoot as TLz_SelectStmt )._havingClauseNode.RawTokens[0].pp_linebreakbefore = 1;
						( fcRoot as TLz_SelectStmt )._havingClauseNode.RawTokens[0].pp_spacebefore = initSpaceBefore;
					}
					
					// ORDER BY and everything after it start at initSpaceBeforeRight, so they line
					// up outside the inner parentheses.
					if (SortClause != null)
					{
						( fcRoot as TLz_SelectStmt )._sortclauseNode.RawTokens[0].pp_linebreakbefore = 1;
						( fcRoot as TLz_SelectStmt )._sortclauseNode.RawTokens[0].pp_spacebefore = initSpaceBeforeRight;
					}
					
					if (limitClause != null)
					{
						( fcRoot as TLz_SelectStmt )._selectlimitclause._limitToken.pp_linebreakbefore = 1;
						( fcRoot as TLz_SelectStmt )._selectlimitclause._limitToken.pp_spacebefore = initSpaceBeforeRight;
					}
					
					if (ComputeClause != null)
					{
						ComputeClause.StartToken.pp_linebreakbefore = 1;
						ComputeClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					
					if (FetchFirstClause != null)
					{
						FetchFirstClause.StartToken.pp_linebreakbefore = 1;
						FetchFirstClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					
					if (ForUpdateClause != null)
					{
						ForUpdateClause.StartToken.pp_linebreakbefore = 1;
						ForUpdateClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					
					if (MssqlForClause != null)
					{
						MssqlForClause.StartToken.pp_linebreakbefore = 1;
						MssqlForClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					
					if (MssqlOptionClause != null)
					{
						MssqlOptionClause.StartToken.pp_linebreakbefore = 1;
						MssqlOptionClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					
					if (OptimizeForClause != null)
					{
						OptimizeForClause.StartToken.pp_linebreakbefore = 1;
						OptimizeForClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					
					if (IsolationClause != null)
					{
						IsolationClause.StartToken.pp_linebreakbefore = 1;
						IsolationClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					
					if (SubqueryRestrictionClause != null)
					{
						SubqueryRestrictionClause.StartToken.pp_linebreakbefore = 1;
						SubqueryRestrictionClause.StartToken.pp_spacebefore = initSpaceBeforeRight;
					}
					break;
					
			}
		}
		
		/// <summary>
		/// Aligns clause keywords to a common width with p3_LzFormat, left-aligned when
		/// Select_keywords_alignOption is aloLeft. For a plain query with AlignJoinWithFromKeyword,
		/// the width can grow to the longest join keyword of the first FROM entry.
		/// </summary>
		protected internal override void p3_align()
        {

			// akeyword starts at 6 and can only grow. Set operations format ORDER BY and the
			// trailing clauses with this starting width.
			int akeyword = 6;
			
			if ( SelectSetType != TSelectSetType.sltNone )
			{

				if (SortClause != null)
				{
					p3_LzFormat( ( fcRoot as TLz_SelectStmt )._sortclauseNode.RawTokens[0], akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}

				if (limitClause != null)
				{
					p3_LzFormat( ( fcRoot as TLz_SelectStmt )._selectlimitclause._limitToken, akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (ComputeClause != null)
				{
					p3_LzFormat( ComputeClause.StartToken, akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (ForUpdateClause != null)
				{
					p3_LzFormat( ForUpdateClause.StartToken, akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (MssqlForClause != null)
				{
					p3_LzFormat( MssqlForClause.StartToken, akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (FetchFirstClause != null)
				{
					p3_LzFormat( FetchFirstClause.StartToken, akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (MssqlOptionClause != null)
				{
					p3_LzFormat( MssqlOptionClause.StartToken, akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
			}
			else
			{
				akeyword = 6;
				
				if ((JoinTables.Count() > 0) && (gFmtOpt.AlignJoinWithFromKeyword))
				{
					
					{
						// The first pass finds the longest join keyword among the first FROM
						// entry's join items.
						int stepIdd7 = 1 ; int lastIdd7Idx = JoinTables[0].JoinItems.Count( ) - 1;  int idd7 = ( 0 ); if ( lastIdd7Idx >= idd7 ) { lastIdd7Idx ++;  do {
							{
								if (JoinTables[0].JoinItems[idd7].lengthOfJoinKeyword() > akeyword)
								{
									akeyword = JoinTables[0].JoinItems[idd7].lengthOfJoinKeyword();
								}
							}
						idd7 += stepIdd7;} while (! ( idd7 == lastIdd7Idx ) ); }
					}
					
					{
						// The second pass pads each item's last raw token by the shortfall so the
						// items line up. With akeyword 10 and an item keyword of length 4, that
						// token's pp_spaceafter grows by 6. Items with no raw tokens are skipped.
						int stepIdd7 = 1 ; int lastIdd7Idx = JoinTables[0].JoinItems.Count( ) - 1;  int idd7 = ( 0 ); if ( lastIdd7Idx >= idd7 ) { lastIdd7Idx ++;  do {
							{
								if (JoinTables[0].JoinItems[idd7].RawTokens.Count() > 0)
								{
									JoinTables[0].JoinItems[idd7].RawTokens[JoinTables[0].JoinItems[idd7].RawTokens.Count() - 1].pp_spaceafter = JoinTables[0].JoinItems[idd7].RawTokens[JoinTables[0].JoinItems[idd7].RawTokens.Count() - 1].pp_spaceafter + (akeyword - JoinTables[0].JoinItems[idd7].lengthOfJoinKeyword());
								}
							}
						idd7 += stepIdd7;} while (! ( idd7 == lastIdd7Idx ) ); }
					}
				}
				
				// The shift binds after the addition, so the index is (W+B)*2, the first token
				// past all parenthesis tokens. It is formatted only when RawTokens has an entry
				// there; with W = 1 and B = 1, index 4 is used.
				if (fcRoot.RawTokens.Count() > (( WithParenthesis + WithParenthesisBeforeOrderby ) << 1))
				{
					p3_LzFormat( fcRoot.RawTokens[WithParenthesis + WithParenthesisBeforeOrderby << 1], akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (( fcRoot as TLz_SelectStmt ).fromClause != null)
				{
					p3_LzFormat( ( fcRoot as TLz_SelectStmt )._fromClauseNode.RawTokens[0], akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (IntoClause != null)
				{
					p3_LzFormat( ( fcRoot as TLz_SelectStmt )._intoclauseNode.RawTokens[0], akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (( fcRoot as TLz_SelectStmt ).whereClause != null)
				{
					p3_LzFormat( ( fcRoot as TLz_SelectStmt )._whereClauseNode.RawTokens[0], akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (GroupbyClause != null)
				{
					p3_LzFormat( GroupbyClause._stGroup, akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (( fcRoot as TLz_SelectStmt ).havingClause != null)
				{
					p3_LzFormat( ( fcRoot as TLz_SelectStmt )._havingClauseNode.RawTokens[0], akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (( fcRoot as TLz_SelectStmt )._sortclauseNode != null)
				{
					p3_LzFormat( ( fcRoot as TLz_SelectStmt )._sortclauseNode.RawTokens[0], akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
				
				if (limitClause != null)
				{
					p3_LzFormat( ( fcRoot as TLz_SelectStmt )._selectlimitclause._limitToken, akeyword, (gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) );
				}
			}
		}
		/// <summary>
		/// Creates an empty plain SELECT for the given vendor: no operands, zero parenthesis counts
		/// and empty clause texts. JoinTables is created here and owned by this statement.
		/// </summary>
		public TSelectSqlStatement([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			: base(pDbVendor)
		{
            SqlStatementType = TSqlStatementType.sstSelect;
            SelectSetType = TSelectSetType.sltNone;
			Nodetype = TNodeTag.T_TranslatedSelectStmt;
            FSelectClauseText = "";
            FFromClauseText = "";
            FIntoClauseAsText = "";
            FtopclauseText = "";
            Flimitclausetext = "";
            MySQLSelectHints = null;
			isCTEQuery = false;
			WithParenthesis = 0;
			WithParenthesisBeforeOrderby = 0;
			LeftStmt = null;
			RightStmt = null;
			JoinTables = new TLzJoinList(false);
			isbulkinto = false;
            SelectClauseTextStartPos = 0;
            // GROUP BY is assumed to precede HAVING until DoParseStatement compares token
            // positions.
            isGroupBeforeHaving = true;
		}
		/// <summary>
		/// Frees JoinTables and runs the base disposal only once; Disposed_ makes repeated calls do
		/// nothing.
		/// </summary>
		public override void Dispose()
		{
            if (!Disposed_)
            {
               JoinTables.Free();
               base.Dispose();
               Disposed_ = true;
            }
		}

        /// <summary>
        /// Finds the select-list token that names pfieldtoken, comparing lowercased text with
        /// MyCompareText. Attribute fields match on the last token of the attribute, or on the
        /// alias when pInCludingFieldAlias is true; expression and subquery fields match only on
        /// the alias. The first match wins, and null means none. For a set operation the left
        /// operand is searched first, then the right.
        /// </summary>
        public TSourceToken isFieldInFields(TSourceToken pfieldtoken, bool pInCludingFieldAlias)
		{
			TSourceToken result = null;
			
			if (SelectSetType == TSelectSetType.sltNone)
			{
				
				{
					int stepIddE = 1 ; int lastIddEIdx = Fields.Count( ) - 1;  int iddE = ( 0 ); if ( lastIddEIdx >= iddE ) { lastIddEIdx ++;  do {
						{
							TLzField lzfielditem = Fields[iddE];
							
							if (lzfielditem.FieldType == TLzFieldType.lftAttr)
							{
								// For a field whose attribute ends in col and a token "COL",
								// lowercasing makes the two equal, so the attribute's last token
								// is returned rather than the alias.
								if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( lzfielditem.FieldAttr.LastToken.AsText ), gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( pfieldtoken.AsText ) )  == 0)
								{
									result = lzfielditem.FieldAttr.LastToken;
									break;
								}
								else
									if (pInCludingFieldAlias && (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( lzfielditem.FieldAlias ), gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( pfieldtoken.AsText ) )  == 0))
								{
									result = lzfielditem.aliasclause.AliasToken;
									break;
								}
							}
							else
								if ((lzfielditem.FieldType == TLzFieldType.lftExpression) || ( lzfielditem.FieldType == TLzFieldType.lftSubquery ))
							{
								if (pInCludingFieldAlias && (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( lzfielditem.FieldAlias ), gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( pfieldtoken.AsText ) )  == 0))
								{
									result = lzfielditem.aliasclause.AliasToken;
									break;
								}
							}
						}
					iddE += stepIddE;} while (! ( iddE == lastIddEIdx ) ); }
				}
			}
			else
			{
				result = LeftStmt.isFieldInFields( pfieldtoken, pInCludingFieldAlias );
				if (result == null)
					result = RightStmt.isFieldInFields( pfieldtoken, pInCludingFieldAlias );
			}
			return result;
		}
        /// <summary>
        /// Feeds the statement's tokens and clause nodes to pVisitor in source order: parentheses,
        /// keywords, then clause contents. Only a fcRoot of node type T_SelectStmt is walked, and
        /// ContinueVisiting is checked once, at entry. The WITH list is visited before the depth
        /// increase and PreExecute, and every path then ends with PostExecute.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
		{
            if ((fcRoot != null) && (fcRoot.Nodetype == TNodeTag.T_SelectStmt))
            {
                TLz_SelectStmt selectStmt = (fcRoot as TLz_SelectStmt);
                if (pVisitor.ContinueVisiting)
                {
                    if (cte != null)
                    {
                        cte.Iterate(pVisitor);
                    }
                    // Depth is raised before the try and lowered in the finally block, so it is
                    // restored even when a return or an exception leaves early.
                    pVisitor.Depth = pVisitor.Depth + 1;
                    try
                    {
                        try
                        {
                            pVisitor.PreExecute(this);

                            // The branch uses the parse node's op directly, not SelectSetType.
                            switch (selectStmt.op)
                            {
                                case TSelectSetType.sltUnion:
                                case TSelectSetType.sltUnionAll:
                                case TSelectSetType.sltExcept:
                                case TSelectSetType.sltExceptAll:
                                case TSelectSetType.sltMinus:
                                case TSelectSetType.sltIntersect:
                                case TSelectSetType.sltIntersectAll:

                                    // Set form: openers, left operand, operator and optional ALL,
                                    // right operand, then the inner closers and ORDER BY, the
                                    // trailing clauses and finally the outer closers.
                                    if (WithParenthesis + WithParenthesisBeforeOrderby > 0)
                                    {

                                        {
                                            int stepIdd5 = 1; int lastIdd5Idx = ((WithParenthesis + WithParenthesisBeforeOrderby - 1) - ((0))); int idd5 = ((0)); if (lastIdd5Idx >= idd5) { lastIdd5Idx++; do
                                                {
                                                    fcRoot.RawTokens[idd5].Iterate(pVisitor);
                                                idd5 += stepIdd5;
                                            } while (!(idd5 == lastIdd5Idx)); }
                                        }
                                    }
                                    LeftStmt.Iterate(pVisitor);

                                    selectStmt._settoken.Iterate(pVisitor);

                                    if (selectStmt._all != null)
                                    {
                                        selectStmt._all.Iterate(pVisitor);
                                    }
                                    RightStmt.Iterate(pVisitor);

                                    if (selectStmt.sortClause != null)
                                    {

                                        if (WithParenthesisBeforeOrderby > 0)
                                        {

                                            {
                                                int stepIdd6 = 1; int lastIdd6Idx = ((WithParenthesis + WithParenthesisBeforeOrderby) - ((0))) + (WithParenthesis + (WithParenthesisBeforeOrderby << 1) - 1 - ((WithParenthesis + WithParenthesisBeforeOrderby) - ((0)))); int idd6 = (WithParenthesis + WithParenthesisBeforeOrderby); if (lastIdd6Idx >= idd6) { lastIdd6Idx++; do
                                                    {
                                                        fcRoot.RawTokens[idd6].Iterate(pVisitor);
                                                    idd6 += stepIdd6;
                                                } while (!(idd6 == lastIdd6Idx)); }
                                            }
                                        }
                                        // The first two raw tokens of the sort-clause node are
                                        // visited before the sort items.
                                        selectStmt._sortclauseNode.RawTokens[0].Iterate(pVisitor);

                                        selectStmt._sortclauseNode.RawTokens[1].Iterate(pVisitor);

                                        SortClause.Iterate(pVisitor);

                                    }
                                    if (selectStmt._selectlimitclause != null)
                                    {
                                        selectStmt._selectlimitclause._limitToken.Iterate(pVisitor);

                                        selectStmt._selectlimitclause.Iterate(pVisitor);
                                    }

                                    if (selectStmt.computeclause != null)
                                    {
                                        (selectStmt.computeclause as TLz_MssqlComputeClause).Iterate(pVisitor);
                                    }

                                    if (FFetchFirstClause != null)
                                    {
                                        FFetchFirstClause.token1.Iterate(pVisitor);
                                        FFetchFirstClause.token2.Iterate(pVisitor);
                                        FFetchFirstClause.token3.Iterate(pVisitor);
                                        FFetchFirstClause.token4.Iterate(pVisitor);
                                        if (FFetchFirstClause.token5 != null)
                                        {
                                            FFetchFirstClause.token5.Iterate(pVisitor);
                                        }
                                    }

                                    // For DbVDB2, the locking and access clauses are visited in
                                    // the order of _lstRead_update_optimize_isolation, matching
                                    // BuildSql. Other vendors use the fixed order FOR UPDATE,
                                    // OPTIMIZE FOR, isolation.
                                    if (DBVendor == TDbVendor.DbVDB2)
                                    {

                                        if (selectStmt._lstRead_update_optimize_isolation != null)
                                        {

                                            {
                                                int stepIddB = 1; int lastIddBIdx = selectStmt._lstRead_update_optimize_isolation.Count() - 1; int iddB = ((0)); if (lastIddBIdx >= iddB) { lastIddBIdx++; do
                                                    {
                                                        TLz_Node node = (TLz_Node)selectStmt._lstRead_update_optimize_isolation[iddB];

                                                        if (node.Nodetype == TNodeTag.T_for_update_clause)
                                                        {
                                                            if (selectStmt.forUpdate != null)
                                                            {
                                                                ForUpdateClause.Iterate(pVisitor);
                                                            }
                                                        }

                                                        else
                                                            if (node.Nodetype == TNodeTag.T_MssqlForClause)
                                                        {
                                                            if (selectStmt.forUpdate != null)
                                                            {
                                                                ForUpdateClause.Iterate(pVisitor);
                                                            }
                                                        }

                                                        else
                                                            if (node.Nodetype == TNodeTag.T_DummyNode)
                                                        {
                                                            // A dummy node whose first token code is 291 sends
                                                            // the isolation tokens; any other dummy node sends
                                                            // the OPTIMIZE FOR tokens.
                                                            if ((node as TLz_DummyNode).token1.TokenCode == 291)
                                                            {
                                                                if (FIsolationClause != null)
                                                                {
                                                                    FIsolationClause.token1.Iterate(pVisitor);
                                                                    FIsolationClause.token2.Iterate(pVisitor);
                                                                    if (FIsolationClause.token3 != null)
                                                                    {
                                                                        FIsolationClause.token3.Iterate(pVisitor);
                                                                        FIsolationClause.token4.Iterate(pVisitor);
                                                                        FIsolationClause.token5.Iterate(pVisitor);
                                                                        FIsolationClause.token6.Iterate(pVisitor);
                                                                        FIsolationClause.token7.Iterate(pVisitor);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (FOptimizeForClause != null)
                                                                {
                                                                    FOptimizeForClause.token1.Iterate(pVisitor);
                                                                    FOptimizeForClause.token2.Iterate(pVisitor);
                                                                    FOptimizeForClause.token3.Iterate(pVisitor);
                                                                    FOptimizeForClause.token4.Iterate(pVisitor);
                                                                }
                                                            }
                                                        }
                                                    iddB += stepIddB;
                                                } while (!(iddB == lastIddBIdx)); }
                                            }
                                        }
                                    }

                                    else
                                    {

                                        if (selectStmt.forUpdate != null)
                                        {
                                            ForUpdateClause.Iterate(pVisitor);
                                        }

                                        if (FOptimizeForClause != null)
                                        {
                                            FOptimizeForClause.token1.Iterate(pVisitor);
                                            FOptimizeForClause.token2.Iterate(pVisitor);
                                            FOptimizeForClause.token3.Iterate(pVisitor);
                                            FOptimizeForClause.token4.Iterate(pVisitor);
                                        }

                                        if (FIsolationClause != null)
                                        {
                                            FIsolationClause.token1.Iterate(pVisitor);
                                            FIsolationClause.token2.Iterate(pVisitor);
                                            if (FIsolationClause.token3 != null)
                                            {
                                                FIsolationClause.token3.Iterate(pVisitor);
                                                FIsolationClause.token4.Iterate(pVisitor);
                                                FIsolationClause.token5.Iterate(pVisitor);
                                                FIsolationClause.token6.Iterate(pVisitor);
                                                FIsolationClause.token7.Iterate(pVisitor);
                                            }
                                        }
                                    }

                                    if (selectStmt.mssqlforclause != null)
                                    {
                                        MssqlForClause.Iterate(pVisitor);
                                    }

                                    if (MssqlOptionClause != null)
                                    {
                                        MssqlOptionClause.Iterate(pVisitor);
                                    }

                                    if (WithParenthesis > 0)
                                    {

                                        {
                                            int stepIdd5 = 1; int lastIdd5Idx = ((WithParenthesis + (WithParenthesisBeforeOrderby << 1)) - ((0))) + ((WithParenthesis << 1) + (WithParenthesisBeforeOrderby << 1) - 1 - ((WithParenthesis + (WithParenthesisBeforeOrderby << 1)) - ((0)))); int idd5 = (WithParenthesis + (WithParenthesisBeforeOrderby << 1)); if (lastIdd5Idx >= idd5) { lastIdd5Idx++; do
                                                {
                                                    fcRoot.RawTokens[idd5].Iterate(pVisitor);
                                                idd5 += stepIdd5;
                                            } while (!(idd5 == lastIdd5Idx)); }
                                        }
                                    }
                                    pVisitor.PostExecute(this);

                                    // Returning from inside the try still runs the finally block,
                                    // so Depth is decremented.
                                    return;

                                default:
                                    // A VALUES-only statement visits the openers, the value
                                    // clause, the outer closers and the semicolon, and then
                                    // returns.
                                    if (ValueClause != null)
                                    {

                                        if (WithParenthesis + WithParenthesisBeforeOrderby > 0)
                                        {

                                            {
                                                int stepIddA = 1; int lastIddAIdx = ((WithParenthesis + WithParenthesisBeforeOrderby - 1) - ((0))); int iddA = ((0)); if (lastIddAIdx >= iddA) { lastIddAIdx++; do
                                                    {
                                                        fcRoot.RawTokens[iddA].Iterate(pVisitor);
                                                    iddA += stepIddA;
                                                } while (!(iddA == lastIddAIdx)); }
                                            }
                                        }
                                        ValueClause.Iterate(pVisitor);

                                        if (WithParenthesis > 0)
                                        {

                                            {
                                                int stepIddB = 1; int lastIddBIdx = ((WithParenthesis + (WithParenthesisBeforeOrderby << 1)) - ((0))) + ((WithParenthesis << 1) + (WithParenthesisBeforeOrderby << 1) - 1 - ((WithParenthesis + (WithParenthesisBeforeOrderby << 1)) - ((0)))); int iddB = (WithParenthesis + (WithParenthesisBeforeOrderby << 1)); if (lastIddBIdx >= iddB) { lastIddBIdx++; do
                                                    {
                                                        fcRoot.RawTokens[iddB].Iterate(pVisitor);
                                                    iddB += stepIddB;
                                                } while (!(iddB == lastIddBIdx)); }
                                            }
                                        }

                                        if (_semicolon != null)
                                        {
                                            _semicolon.Iterate(pVisitor);
                                        }
                                        pVisitor.PostExecute(this);

                                        return;
                                    }

                                    // With parentheses, the token at index (W+B)*2, just past all
                                    // parenthesis tokens, is visited after the openers; without
                                    // parentheses, token 0 is visited.
                                    if (WithParenthesis + WithParenthesisBeforeOrderby > 0)
                                    {

                                        {
                                            int stepIddC = 1; int lastIddCIdx = ((WithParenthesis + WithParenthesisBeforeOrderby - 1) - ((0))); int iddC = ((0)); if (lastIddCIdx >= iddC) { lastIddCIdx++; do
                                                {
                                                    fcRoot.RawTokens[iddC].Iterate(pVisitor);
                                                iddC += stepIddC;
                                            } while (!(iddC == lastIddCIdx)); }
                                        }

                                        fcRoot.RawTokens[WithParenthesis + WithParenthesisBeforeOrderby << 1].Iterate(pVisitor);
                                    }
                                    else
                                    {
                                        fcRoot.RawTokens[0].Iterate(pVisitor);
                                    }

                                    if (SelectDistinct != null)
                                    {
                                        SelectDistinct.Iterate(pVisitor);
                                    }

                                    if (MySQLSelectHints != null)
                                    {
                                        MySQLSelectHints.Iterate(pVisitor);
                                    }

                                    if (topclause != null)
                                    {
                                        topclause.Iterate(pVisitor);
                                    }
                                    Fields.Iterate(pVisitor);

                                    // INTO visits its first raw token, plus the next two when
                                    // isbulkinto is set, before the target expressions.
                                    if (selectStmt.intoclause != null)
                                    {
                                        selectStmt._intoclauseNode.RawTokens[0].Iterate(pVisitor);

                                        if (isbulkinto)
                                        {
                                            selectStmt._intoclauseNode.RawTokens[1].Iterate(pVisitor);

                                            selectStmt._intoclauseNode.RawTokens[2].Iterate(pVisitor);
                                        }
                                        IntoClause.Iterate(pVisitor);

                                    }

                                    if (selectStmt.fromClause != null)
                                    {
                                        selectStmt._fromClauseNode.RawTokens[0].Iterate(pVisitor);

                                        JoinTables.Iterate(pVisitor);

                                    }

                                    if (selectStmt.whereClause != null)
                                    {
                                        selectStmt._whereClauseNode.RawTokens[0].Iterate(pVisitor);

                                        WhereClause.Iterate(pVisitor);

                                    }

                                    if (selectStmt.hierarchial_query_clause != null)
                                    {
                                        selectStmt.hierarchial_query_clause.Iterate(pVisitor);
                                    }

                                    // GROUP BY and HAVING are visited in the order recorded by
                                    // isGroupBeforeHaving.
                                    if ((selectStmt.groupClause != null) && (selectStmt.havingClause != null))
                                    {

                                        if (isGroupBeforeHaving)
                                        {
                                            GroupbyClause.Iterate(pVisitor);

                                            selectStmt._havingClauseNode.RawTokens[0].Iterate(pVisitor);

                                            HavingClause.Iterate(pVisitor);

                                        }

                                        else
                                        {
                                            selectStmt._havingClauseNode.RawTokens[0].Iterate(pVisitor);

                                            HavingClause.Iterate(pVisitor);

                                            GroupbyClause.Iterate(pVisitor);

                                        }
                                    }

                                    else
                                        if (selectStmt.groupClause != null)
                                    {
                                        GroupbyClause.Iterate(pVisitor);

                                    }

                                    else
                                        if (selectStmt.havingClause != null)
                                    {
                                        selectStmt._havingClauseNode.RawTokens[0].Iterate(pVisitor);

                                        HavingClause.Iterate(pVisitor);

                                    }

                                    if (selectStmt.sortClause != null)
                                    {

                                        if (WithParenthesisBeforeOrderby > 0)
                                        {

                                            {
                                                int stepIddC = 1; int lastIddCIdx = ((WithParenthesis + WithParenthesisBeforeOrderby) - ((0))) + (WithParenthesis + (WithParenthesisBeforeOrderby << 1) - 1 - ((WithParenthesis + WithParenthesisBeforeOrderby) - ((0)))); int iddC = (WithParenthesis + WithParenthesisBeforeOrderby); if (lastIddCIdx >= iddC) { lastIddCIdx++; do
                                                    {
                                                        fcRoot.RawTokens[iddC].Iterate(pVisitor);
                                                    iddC += stepIddC;
                                                } while (!(iddC == lastIddCIdx)); }
                                            }
                                        }
                                        selectStmt._sortclauseNode.RawTokens[0].Iterate(pVisitor);

                                        selectStmt._sortclauseNode.RawTokens[1].Iterate(pVisitor);

                                        SortClause.Iterate(pVisitor);

                                    }
                                    if (selectStmt._selectlimitclause != null)
                                    {
                                        selectStmt._selectlimitclause._limitToken.Iterate(pVisitor);

                                        selectStmt._selectlimitclause.Iterate(pVisitor);
                                    }

                                    if (selectStmt.computeclause != null)
                                    {
                                        (selectStmt.computeclause as TLz_MssqlComputeClause).Iterate(pVisitor);
                                    }

                                    if (FFetchFirstClause != null)
                                    {
                                        FFetchFirstClause.token1.Iterate(pVisitor);
                                        FFetchFirstClause.token2.Iterate(pVisitor);
                                        FFetchFirstClause.token3.Iterate(pVisitor);
                                        FFetchFirstClause.token4.Iterate(pVisitor);
                                        if (FFetchFirstClause.token5 != null)
                                        {
                                            FFetchFirstClause.token5.Iterate(pVisitor);
                                        }
                                    }

                                    if (DBVendor == TDbVendor.DbVDB2)
                                    {

                                        if (selectStmt._lstRead_update_optimize_isolation != null)
                                        {

                                            {
                                                int stepIddD = 1; int lastIddDIdx = selectStmt._lstRead_update_optimize_isolation.Count() - 1; int iddD = ((0)); if (lastIddDIdx >= iddD) { lastIddDIdx++; do
                                                    {
                                                        TLz_Node node = (TLz_Node)selectStmt._lstRead_update_optimize_isolation[iddD];

                                                        if (node.Nodetype == TNodeTag.T_for_update_clause)
                                                        {
                                                            if (selectStmt.forUpdate != null)
                                                            {
                                                                ForUpdateClause.Iterate(pVisitor);
                                                            }
                                                        }

                                                        else
                                                            if (node.Nodetype == TNodeTag.T_MssqlForClause)
                                                        {
                                                            if (selectStmt.forUpdate != null)
                                                            {
                                                                ForUpdateClause.Iterate(pVisitor);
                                                            }
                                                        }

                                                        else
                                                            if (node.Nodetype == TNodeTag.T_DummyNode)
                                                        {
                                                            if ((node as TLz_DummyNode).token1.TokenCode == 291)
                                                            {
                                                                if (FIsolationClause != null)
                                                                {
                                                                    FIsolationClause.token1.Iterate(pVisitor);
                                                                    FIsolationClause.token2.Iterate(pVisitor);
                                                                    if (FIsolationClause.token3 != null)
                                                                    {
                                                                        FIsolationClause.token3.Iterate(pVisitor);
                                                                        FIsolationClause.token4.Iterate(pVisitor);
                                                                        FIsolationClause.token5.Iterate(pVisitor);
                                                                        FIsolationClause.token6.Iterate(pVisitor);
                                                                        FIsolationClause.token7.Iterate(pVisitor);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (FOptimizeForClause != null)
                                                                {
                                                                    FOptimizeForClause.token1.Iterate(pVisitor);
                                                                    FOptimizeForClause.token2.Iterate(pVisitor);
                                                                    FOptimizeForClause.token3.Iterate(pVisitor);
                                                                    FOptimizeForClause.token4.Iterate(pVisitor);
                                                                }
                                                            }
                                                        }
                                                    iddD += stepIddD;
                                                } while (!(iddD == lastIddDIdx)); }
                                            }
                                        }
                                    }

                                    else
                                    {

                                        if (selectStmt.forUpdate != null)
                                        {
                                            ForUpdateClause.Iterate(pVisitor);
                                        }

                                        if (FOptimizeForClause != null)
                                        {
                                            FOptimizeForClause.token1.Iterate(pVisitor);
                                            FOptimizeForClause.token2.Iterate(pVisitor);
                                            FOptimizeForClause.token3.Iterate(pVisitor);
                                            FOptimizeForClause.token4.Iterate(pVisitor);
                                        }

                                        if (FIsolationClause != null)
                                        {
                                            FIsolationClause.token1.Iterate(pVisitor);
                                            FIsolationClause.token2.Iterate(pVisitor);
                                            if (FIsolationClause.token3 != null)
                                            {
                                                FIsolationClause.token3.Iterate(pVisitor);
                                                FIsolationClause.token4.Iterate(pVisitor);
                                                FIsolationClause.token5.Iterate(pVisitor);
                                                FIsolationClause.token6.Iterate(pVisitor);
                                                FIsolationClause.token7.Iterate(pVisitor);
                                            }
                                        }
                                    }

                                    if (selectStmt.mssqlforclause != null)
                                    {
                                        MssqlForClause.Iterate(pVisitor);
                                    }

                                    if (MssqlOptionClause != null)
                                    {

                                        // The inner closers are visited before OPTION whenever
                                        // WithParenthesisBeforeOrderby is positive.
                                        if (WithParenthesisBeforeOrderby > 0)
                                        {

                                            {
                                                int stepIddE = 1; int lastIddEIdx = ((WithParenthesis + WithParenthesisBeforeOrderby) - ((0))) + (WithParenthesis + (WithParenthesisBeforeOrderby << 1) - 1 - ((WithParenthesis + WithParenthesisBeforeOrderby) - ((0)))); int iddE = (WithParenthesis + WithParenthesisBeforeOrderby); if (lastIddEIdx >= iddE) { lastIddEIdx++; do
                                                    {
                                                        fcRoot.RawTokens[iddE].Iterate(pVisitor);
                                                    iddE += stepIddE;
                                                } while (!(iddE == lastIddEIdx)); }
                                            }
                                        }
                                        MssqlOptionClause.Iterate(pVisitor);
                                    }

                                    if (FSubqueryRestrictionClause != null)
                                    {

                                        {
                                            int stepIddE = 1; int lastIddEIdx = FSubqueryRestrictionClause.RawTokens.Count() - 1; int iddE = ((0)); if (lastIddEIdx >= iddE) { lastIddEIdx++; do
                                                {
                                                    FSubqueryRestrictionClause.RawTokens[iddE].Iterate(pVisitor);
                                                iddE += stepIddE;
                                            } while (!(iddE == lastIddEIdx)); }
                                        }
                                    }

                                    if (WithParenthesis > 0)
                                    {

                                        {
                                            int stepIddE = 1; int lastIddEIdx = ((WithParenthesis + (WithParenthesisBeforeOrderby << 1)) - ((0))) + ((WithParenthesis << 1) + (WithParenthesisBeforeOrderby << 1) - 1 - ((WithParenthesis + (WithParenthesisBeforeOrderby << 1)) - ((0)))); int iddE = (WithParenthesis + (WithParenthesisBeforeOrderby << 1)); if (lastIddEIdx >= iddE) { lastIddEIdx++; do
                                                {
                                                    fcRoot.RawTokens[iddE].Iterate(pVisitor);
                                                iddE += stepIddE;
                                            } while (!(iddE == lastIddEIdx)); }
                                        }
                                    }

                                    if (_semicolon != null)
                                    {
                                        _semicolon.Iterate(pVisitor);
                                    }
                                    pVisitor.PostExecute(this);
                                    break;

                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Any exception during the walk is rethrown wrapped in a new exception
                            // whose message is the class name plus " Iterate", with the original
                            // as the inner exception.
                            throw new System.Exception(TLzComponent.ClassName(this) + " Iterate", ex);
                        }
                    }
                    finally
                    {
                        pVisitor.Depth = pVisitor.Depth - 1;
                    }
                }
            }
		}
        /// <summary>
        /// Fills this statement from the parse node in fcRoot and returns 0 on success, -1
        /// otherwise. pSql is the owning statement and is passed on as context to nested statements
        /// and expressions. Set operations build and parse two child statements; plain queries turn
        /// each clause node into the objects the renderers read. IsParsed is set only on success.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = -1;
			
			if ((fcRoot != null) && (fcRoot.Nodetype == TNodeTag.T_SelectStmt))
			{
				try
				{
					TLzJoin ljoin = null;
					
					TLz_SelectStmt selectStmtNode = (fcRoot as TLz_SelectStmt);
					
					// SelectSetType is copied before branching, so the renderers see the same set
					// type this method used.
					SelectSetType = selectStmtNode.op;

switch (selectStmtNode.op)
					{
						case TSelectSetType.sltUnion :
						case TSelectSetType.sltUnionAll :
						case TSelectSetType.sltExcept :
						case TSelectSetType.sltExceptAll :
						case TSelectSetType.sltMinus :
						case TSelectSetType.sltIntersect :
						case TSelectSetType.sltIntersectAll :
							TCustomSqlStatement pSqlStmt;
							// Nested parsing uses the owner when one was given and this statement
							// otherwise, so child statements and expressions receive the outermost
							// statement available.
							if (pSql != null)
							{
								pSqlStmt = pSql;
							}
							else
							{
								pSqlStmt = this;
							}
							OwnerStmt = pSql;
							
							if (selectStmtNode._lstCommon_table_expressions != null)
							{
								DoParseCTE( selectStmtNode._lstCommon_table_expressions, selectStmtNode._stWith, selectStmtNode._stCommaBeforeWith );
							}
							
							// Each operand is a new statement of the same vendor, rooted at the
							// node's larg or rarg. It receives this statement's table and field
							// token handlers, is parsed, and is then added to yaccobj.
							LeftStmt = new TSelectSqlStatement(DBVendor);
							LeftStmt.fcRoot = selectStmtNode.larg;
							
							{
								LeftStmt.set_OnTableToken( get_OnTableToken() );
								LeftStmt.set_OnFieldToken( get_OnFieldToken() );
							}
							
							LeftStmt.DoParseStatement( pSqlStmt );
							
							yaccobj.Add( LeftStmt );
							
							RightStmt = new TSelectSqlStatement(DBVendor);
							RightStmt.fcRoot = selectStmtNode.rarg;
							
							{
								RightStmt.set_OnTableToken( get_OnTableToken() );
								RightStmt.set_OnFieldToken( get_OnFieldToken() );
							}
							RightStmt.DoParseStatement( pSqlStmt );
							yaccobj.Add( RightStmt );
							
							
							// Parenthesis counts are taken from the node only while they are still
							// zero, so values set before parsing are kept.
							if (WithParenthesis == 0)
							{
								WithParenthesis = selectStmtNode.subqueryNested;
							}
							
							if (WithParenthesisBeforeOrderby == 0)
							{
								WithParenthesisBeforeOrderby = selectStmtNode.subqueryNestedBeforeOrderby;
							}
							
							// Each sort item becomes a TLzOrderBy, chosen by the node's _type.
							// Type 1 holds an expression or subquery with ASC or DESC; type 2
							// copies _stOrder, _stof and _ndTablename; type 3 copies _stInput and
							// _stSequence. Other types keep only the node and the separator.
							if (selectStmtNode.sortClause != null)
							{
								SortClause = new TLzOrderByList(false);
								
								{
									int stepIdd2 = 1 ; int lastIdd2Idx = selectStmtNode.sortClause.Count( ) - 1;  int idd2 = ( 0 ); if ( lastIdd2Idx >= idd2 ) { lastIdd2Idx ++;  do {
										{
											TLzOrderBy orderByItem = new TLzOrderBy(this);
											
											orderByItem.orignode = selectStmtNode.sortClause[idd2] as TLz_Node;
											
											orderByItem.TokenBefore = ( selectStmtNode.sortClause[idd2] as TLz_Node ).TokenBefore;
											
											orderByItem._OrderType = ( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy )._type;
											switch ( orderByItem._OrderType )
											{
												case 1 :
													
													// A sort key that is itself a SELECT becomes a
													// parsed subquery statement registered in yaccobj.
													// Any other key is parsed as an expression in the
													// elorderby location.
													if ((( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy ).node.Nodetype == TNodeTag.T_SelectStmt))
													{
														TSelectSqlStatement subQuery = new TSelectSqlStatement(DBVendor);
														
														subQuery.Root = ( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy ).node;
														
														{
															subQuery.set_OnTableToken( get_OnTableToken() );
															subQuery.set_OnFieldToken( get_OnFieldToken() );
														}
														
														subQuery.DoParseStatement( pSqlStmt );
														
														yaccobj.Add( subQuery );
														
														orderByItem.SortItemType = TLzSortItemType.sitSubquery;
														
														orderByItem.sortSubquery = subQuery;
													}
													else
													{
														orderByItem.SortItemType = TLzSortItemType.sitExpression;
														orderByItem.SortExpr = (( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy ).node as TLzCustomExpression);
														
														orderByItem.SortExpr.doParse( pSqlStmt, TLzOwnerLocation.elorderby, true );
													}
													
													// ASC and DESC are matched case-insensitively on the
													// direction token's source text; any other text
													// leaves SortType at its default.
													if (( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy ).useOp != null)
													{
														if ((( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( ( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy ).useOp.SourceCode ) ?? "" ).CompareTo("asc")) == 0)
														{
															orderByItem.SortType = TLzSortType.srtAsc;
														}
														
														if ((( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( ( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy ).useOp.SourceCode ) ?? "" ).CompareTo("desc")) == 0)
														{
															orderByItem.SortType = TLzSortType.srtDesc;
														}
													}
													break;
													
												case 2 :
													
													orderByItem._stOrder = ( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy )._stOrder;

													orderByItem._stof = ( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy )._stof;
													
													orderByItem._ndTablename = ( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy )._ndTablename;
													break;
													
												case 3 :
													
													orderByItem._stInput = ( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy )._stInput;
													
													orderByItem._stSequence = ( selectStmtNode.sortClause[idd2] as TLz_SortGroupBy )._stSequence;
													break;
													
											}
											
											SortClause.Add( orderByItem );
										}
									idd2 += stepIdd2;} while (! ( idd2 == lastIdd2Idx ) ); }
								}
								yaccobj.Add( SortClause );
							}
							else
							{
								SortClause = null;
							}
							
							// COMPUTE is kept as the parse node and parsed as a compute clause
							// with the owner context.
							if (( selectStmtNode.computeclause ) != null)
							{
								FComputeClause = ( selectStmtNode.computeclause );
								((FComputeClause) as TLz_MssqlComputeClause).DoParse( pSqlStmt );
							}
							else
							{
								FComputeClause = null;
							}
							
							// updatetype picks the locking form: 1 maps to futUpdate with an
							// optional wait option and column list, 2 to futReadOnly, 4 to
							// futLockInShareMode and 3 to futUpdateonly with an optional wait
							// option. Every form keeps the source node in orignode.
							if (( selectStmtNode.forUpdate ) != null)
							{
								
								if (((selectStmtNode.forUpdate) as TLz_for_update_clause).updatetype == 1)
								{
									ForUpdateClause = new TLzForUpdate(this);
									ForUpdateClause.ForUpdateType = TLzForUpdateType.futUpdate;
									
									if (((selectStmtNode.forUpdate) as TLz_for_update_clause).waitoption != null)
									{
										// A wait option whose text lowercases to nowait gives
										// fwtNowait. Any other gives fwtWait, with int1 as
										// WaitTime.
										if ((( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( ( (selectStmtNode.forUpdate) as TLz_for_update_clause ).waitoption.str1 ) ?? "" ).CompareTo("nowait")) == 0)
										{
											ForUpdateClause.WaitType = TLzForUpdateWaitType.fwtNowait;
										}
										else
										{
											ForUpdateClause.WaitType = TLzForUpdateWaitType.fwtWait;
											ForUpdateClause.WaitTime = ( (selectStmtNode.forUpdate) as TLz_for_update_clause ).waitoption.int1;
										}
									}
									
									// The column list is turned into a binary expression and
									// parsed, and its fields are then marked through
									// MarkFieldsInExpr.
									ForUpdateClause.UpdateList = gudusoft.gsqlparser.Units.lzexpression.qualifiednamelisttobinaryexpr( this, ( (selectStmtNode.forUpdate) as TLz_for_update_clause ).updatelist );
									
									ForUpdateClause.DoParse( pSqlStmt );
									
									MarkFieldsInExpr( ForUpdateClause.UpdateList );
								}
								else
									if (((selectStmtNode.forUpdate) as TLz_for_update_clause).updatetype == 2)
								{
									ForUpdateClause = new TLzForUpdate(this);
									ForUpdateClause.ForUpdateType = TLzForUpdateType.futReadOnly;
								}
								else
									if (((selectStmtNode.forUpdate) as TLz_for_update_clause).updatetype == 4)
								{
									ForUpdateClause = new TLzForUpdate(this);
									ForUpdateClause.ForUpdateType = TLzForUpdateType.futLockInShareMode;
								}
								else
									if (((selectStmtNode.forUpdate) as TLz_for_update_clause).updatetype == 3)
								{
									ForUpdateClause = new TLzForUpdate(this);
									ForUpdateClause.ForUpdateType = TLzForUpdateType.futUpdateonly;
									if (((selectStmtNode.forUpdate) as TLz_for_update_clause).waitoption != null)
									{
										if ((( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( ( (selectStmtNode.forUpdate) as TLz_for_update_clause ).waitoption.str1 ) ?? "" ).CompareTo("nowait")) == 0)
										{
											ForUpdateClause.WaitType = TLzForUpdateWaitType.fwtNowait;
										}
										else
										{
											ForUpdateClause.WaitType = TLzForUpdateWaitType.fwtWait;
											ForUpdateClause.WaitTime = ( (selectStmtNode.forUpdate) as TLz_for_update_clause ).waitoption.int1;
										}
									}
								}
								
								ForUpdateClause.orignode = ( (selectStmtNode.forUpdate) as TLz_for_update_clause );
							}
							else
							{
								
								ForUpdateClause = null;
							}
							
							if (( selectStmtNode.mssqlforclause ) != null)
							{
								FMssqlForClause = ( selectStmtNode.mssqlforclause );
							}
							else
							{
								FMssqlForClause = null;
							}
							
							if (( selectStmtNode._ndFetchFirst ) != null)
							{
								FFetchFirstClause = ( selectStmtNode._ndFetchFirst );
							}
							else
							{
								FFetchFirstClause = null;
							}
							
							if (( selectStmtNode._selectlimitclause ) != null)
							{
								FSelectLimitClause = ( selectStmtNode._selectlimitclause );
							}
							else
							{
								FSelectLimitClause = null;
							}
							
							if (( selectStmtNode._selectOption ) != null)
							{
								FMssqlOptionClause = ( selectStmtNode._selectOption );
							}
							else
							{
								FMssqlOptionClause = null;
							}
							
							
							// The set branch sets IsParsed and returns 0 straight away, so it
							// skips the text resets at the end of the plain branch.
							IsParsed = true;
							
							result = 0;
							
							return result;

						default :
							OwnerStmt = pSql;
							TLz_SelectStmt stmtNode = selectStmtNode;
							SelectToken = stmtNode.SelectToken;

							if (WithParenthesis == 0)
							{
								WithParenthesis = stmtNode.subqueryNested;
							}
							
							if (WithParenthesisBeforeOrderby == 0)
							{
								WithParenthesisBeforeOrderby = stmtNode.subqueryNestedBeforeOrderby;
							}
							
							// A VALUES-only statement parses just the value clause and returns,
							// without reading the WITH list, the fields or any other clause.
							if (stmtNode._ndValueClause != null)
							{
								ValueClause = stmtNode._ndValueClause;
								
								ValueClause.DoParse( this );
								
								IsParsed = true;
								
								result = 0;
								
								return result;
							}
							
							if (selectStmtNode._lstCommon_table_expressions != null)
							{
								DoParseCTE( selectStmtNode._lstCommon_table_expressions, selectStmtNode._stWith, selectStmtNode._stCommaBeforeWith );
							}

							TSourceToken stOracleHintTmp;
							
							if (( DBVendor == TDbVendor.DbVOracle) && ( fcRoot != null ))
							{
								if (WithParenthesis + WithParenthesisBeforeOrderby > 0)
								{
									stOracleHintTmp = fcRoot.RawTokens[WithParenthesis + WithParenthesisBeforeOrderby << 1];
								}
								else
								{
									stOracleHintTmp = fcRoot.RawTokens[0];
								}
								
								TSourceToken stOracleHintTmp2 = stOracleHintTmp.Container.NextSolidToken( stOracleHintTmp.posinlist, 1 );
								
								if (stOracleHintTmp2 != null)
								{
									
									while ((stOracleHintTmp2 != null))
									{
										if ((stOracleHintTmp2.TokenType != TTokenType.ttSlashStarComment) && ( stOracleHintTmp2.TokenType != TTokenType.ttDoublehyphenComment ))
										{
											break;
										}
										if (stOracleHintTmp2.TokenType == TTokenType.ttSlashStarComment && Borland.Delphi.Units.System.Pos("/*+", stOracleHintTmp2.AsText) == 1)
										{
											stOracleHintTmp2.DBObjType = TDBObjType.ttObjOracleHint;
											if ((OracleHint ?? "" ).Length > 0)
											{
												OracleHint = OracleHint + " " + stOracleHintTmp2.AsText;
											}
											else
											{
												OracleHint = stOracleHintTmp2.AsText;
											}
										}
										
										if (stOracleHintTmp2.TokenType == TTokenType.ttDoublehyphenComment && Borland.Delphi.Units.System.Pos("--+", stOracleHintTmp2.AsText) == 1)
										{
											stOracleHintTmp2.DBObjType = TDBObjType.ttObjOracleHint;
											if ((OracleHint ?? "" ).Length > 0)
											{
												OracleHint = OracleHint + " " + stOracleHintTmp2.AsText;
											}
											else
											{
												OracleHint = stOracleHintTmp2.AsText;
											}
										}
										stOracleHintTmp2 = stOracleHintTmp2.Container.NextSolidToken( stOracleHintTmp2.posinlist, 1 );
									}
								}
							}
							
							// A distinct node without its st token does not count as DISTINCT.
							SelectDistinct = stmtNode.SelectDistinct;
							
							if ((SelectDistinct != null) && ( SelectDistinct.st == null ))
							{
								SelectDistinct = null;
							}
							
							MySQLSelectHints = stmtNode._ndMysqlSelectHints;

							// Each FROM element becomes one TLzJoin: a join expression is analyzed
							// into a join and parsed, and a plain table reference is wrapped as
							// the join's JoinTable. TokenBefore keeps the separator written before
							// the element, which GetFromClausetext reproduces.
							if (( fcRoot as TLz_SelectStmt ).fromClause != null)
							{
								
								{
									int stepIddC = 1 ; int lastIddCIdx = (fcRoot as TLz_SelectStmt).fromClause.Count( ) - 1;  int iddC = ( 0 ); if ( lastIddCIdx >= iddC ) { lastIddCIdx ++;  do {
										{
											TNodeTag tmpTag = ( (fcRoot as TLz_SelectStmt).fromClause[iddC] as TLz_Node ).Nodetype;
											
											switch ( tmpTag )
											{
												case TNodeTag.T_JoinExpr :
													
													ljoin = gudusoft.gsqlparser.Units.sqlstatement.AnalyzeJoin(this,  ( (fcRoot as TLz_SelectStmt).fromClause[iddC] as TLz_JoinExpr ), null, true );
													
													ljoin.DoParse( this );
													
													JoinTables.Add( ljoin );
													break;
													
												case TNodeTag.T_TableRef :
													TLzTable lztable = gudusoft.gsqlparser.Units.sqlstatement.AnalyzeTableElement(this,  ( (fcRoot as TLz_SelectStmt).fromClause[iddC] as TLz_Node ) );
													
													ljoin = new TLzJoin(this);
													
													ljoin.JoinTable = lztable;
													
													JoinTables.Add( ljoin );
													break;
													
											}

											ljoin.TokenBefore = ( (fcRoot as TLz_SelectStmt).fromClause[iddC] as TLz_Node ).TokenBefore;
										}
									iddC += stepIddC;} while (! ( iddC == lastIddCIdx ) ); }
								}
							}
							
							if (( stmtNode.topclause ) != null)
							{
								topclause = (stmtNode.topclause) as TLzTopClause;
								
								topclause.DoParse( this );
							}
							
							// In the generic dialect, a target list with exactly one raw token
							// keeps that token as Fields._stComma. GetSelectClauseText and
							// SelectClausePPText append it after the last field.
							if (( DBVendor == TDbVendor.DbVGeneric) && ( stmtNode.targetList.RawTokens.Count() == 1 ))
							{
								Fields._stComma = stmtNode.targetList.RawTokens[0];
							}
							
							{
								// Each target entry that is a TLz_ResTarget becomes a TLzField:
								// separator, node and alias are copied, and ExpressionToField
								// fills the field from the value expression. The OnStatementField
								// handler, if set, sees the field before it is added to Fields.
								// Entries of other types are skipped.
								int stepIddC = 1 ; int lastIddCIdx = stmtNode.targetList.Count( ) - 1;  int iddC = ( 0 ); if ( lastIddCIdx >= iddC ) { lastIddCIdx ++;  do {
									{
										TLzField lzfield = new TLzField(this);
										
										TLz_ResTarget node2 = ( stmtNode.targetList[iddC] as TLz_ResTarget );
										
										if (node2 != null)
										{
											lzfield.TokenBefore = node2.TokenBefore;
											
											lzfield.orignode = ( stmtNode.targetList[iddC] as TLz_ResTarget );
											
											lzfield.aliasclause = node2.aliascluase;
											
											gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, node2.val, lzfield);
											
											if (get_OnStatementField() != null)
											{
												get_OnStatementField().Invoke( this, this, lzfield );
											}
											
											Fields.Add( lzfield );
											
											// The alias token is tagged as a field alias and
											// reported through DoOnFieldTokenEvent. A single alias
											// token is used directly; a multi-token alias uses its
											// last token and also passes the field's FieldToken.
											if (lzfield.aliasclause != null)
											{
												TLz_AliasClause vNode = lzfield.aliasclause;
												
												if (vNode._aliastoken != null)
												{
													vNode._aliastoken.DBObjType = TDBObjType.ttObjFieldAlias;
													vNode._aliastoken.Location = TLzOwnerLocation.elfieldAlias;
													DoOnFieldTokenEvent( lzfield, vNode._aliastoken, null, false );
												}
												else
													if (vNode._alias != null)
												{
													( vNode._alias[vNode._alias.Count() - 1] as TSourceToken ).DBObjType = TDBObjType.ttObjFieldAlias;
													( vNode._alias[vNode._alias.Count() - 1] as TSourceToken ).Location = TLzOwnerLocation.elfieldAlias;
													DoOnFieldTokenEvent( lzfield, ( vNode._alias[vNode._alias.Count() - 1] as TSourceToken ), lzfield.FieldToken, false );
												}
											}
										}
									}
								iddC += stepIddC;} while (! ( iddC == lastIddCIdx ) ); }
							}
							
							// INTO targets become one binary expression. They are parsed for
							// references except with DbVOracle, and isbulkinto copies the parser's
							// bulk flag.
							if (( stmtNode.intoclause ) != null)
							{
								FIntoClause = gudusoft.gsqlparser.Units.lzexpression.exprlisttobinaryexpr(this,  ( stmtNode.intoclause ) );
								
								if (DBVendor != TDbVendor.DbVOracle)
								{
									FIntoClause.doParse( this, TLzOwnerLocation.elintoclause, true );
								}
								
								isbulkinto = stmtNode._isbulkinto;
							}
							else
							{
								FIntoClause = null;
							}

							if (( stmtNode.whereClause ) != null)
							{
								WhereClause = (stmtNode.whereClause) as TLzCustomExpression;
								
								WhereClause.Location = TLzOwnerLocation.elWhere;
								
								// A where-clause node with exactly three raw tokens is not parsed
								// as a condition; its second and third tokens are kept as
								// _stCurrent and _stOf. With any other count, the condition is
								// parsed in the elWhere location.
								if (( stmtNode._whereClauseNode.RawTokens.Count() != 3 ))
								{
									WhereClause.doParse( this, TLzOwnerLocation.elWhere, true );
								}
								
								if (( stmtNode._whereClauseNode.RawTokens.Count() == 3 ))
								{
									_stCurrent = stmtNode._whereClauseNode.RawTokens[1];

									_stOf = stmtNode._whereClauseNode.RawTokens[2];
								}
							}
							else
							{
								WhereClause = null;
							}
							
							// START WITH and CONNECT BY are reset first, so a reparse without a
							// hierarchical clause leaves neither one set.
							FStartwithClause = null;
							FConnectByClause = null;
							if (( stmtNode.hierarchial_query_clause ) != null)
							{
								if (( stmtNode.hierarchial_query_clause.connectby ) != null)
								{
									FConnectByClause = (stmtNode.hierarchial_query_clause.connectby) as TLzCustomExpression;
									FConnectByClause.doParse( this, TLzOwnerLocation.elconnectbyclause, true );
								}
								
								if (( stmtNode.hierarchial_query_clause.startwith ) != null)
								{
									FStartwithClause = (stmtNode.hierarchial_query_clause.startwith) as TLzCustomExpression;
									FStartwithClause.doParse( this, TLzOwnerLocation.elstartwithclause, true );
								}
							}
							
							FGroupbyClause = null;
							// GROUP BY is assembled from the group node. Its first two raw tokens
							// become _stGroup and _stBy, token3 becomes _stAll when present, and
							// list1 becomes the items. When token4 exists, token4 and token5
							// become _stWith and _stCubeRollup. The result is then parsed.
							if (( stmtNode.groupClause ) != null)
							{
								GroupbyClause = new TLzGroupBy(this);
								
								GroupbyClause.orignode = stmtNode._groupClausenode;
								
								GroupbyClause._stGroup = stmtNode._groupClausenode.RawTokens[0];
								
								GroupbyClause._stBy = stmtNode._groupClausenode.RawTokens[1];
								if ((stmtNode._groupClausenode.token3) != null)
								{
									GroupbyClause._stAll = stmtNode._groupClausenode.token3;
								}
								
								GroupbyClause.GroupItems = stmtNode._groupClausenode.list1;
								if ((stmtNode._groupClausenode.token4) != null)
								{
									GroupbyClause._stWith = stmtNode._groupClausenode.token4;
									
									GroupbyClause._stCubeRollup = stmtNode._groupClausenode.token5;
								}
								
								
								FGroupbyClause.DoParse( this );
							}
							
							// isGroupBeforeHaving compares the list positions of the GROUP token
							// and of the HAVING node's first token, and it is false when there is
							// no GROUP BY. For example, GROUP at position 20 and HAVING at 35 give
							// true.
							if (( stmtNode.havingClause ) != null)
							{
								FHavingClause = (stmtNode.havingClause) as TLzCustomExpression;
								
								FHavingClause.doParse( this, TLzOwnerLocation.elHaving, true );
								
								if (GroupbyClause != null)
								{
									isGroupBeforeHaving = GroupbyClause._stGroup.posinlist < stmtNode._havingClauseNode.RawTokens[0].posinlist;
								}
								else
								{
									isGroupBeforeHaving = false;
								}
							}
							else
							{
								FHavingClause = null;
							}
							
							if (( stmtNode._selectlimitclause ) != null)
							{
								FSelectLimitClause = ( stmtNode._selectlimitclause );
							}
							else
							{
								FSelectLimitClause = null;
							}
							
							// Same sort-item conversion as in the set form, except that nested
							// parsing uses this statement as owner and type 1 items also copy the
							// nulls ordering from usenulls.
							if (( stmtNode.sortClause ) != null)
							{
								SortClause = new TLzOrderByList(false);
								
								{
									int stepIdd3 = 1 ; int lastIdd3Idx = selectStmtNode.sortClause.Count( ) - 1;  int idd3 = ( 0 ); if ( lastIdd3Idx >= idd3 ) { lastIdd3Idx ++;  do {
										{
											TLzOrderBy orderByItem = new TLzOrderBy(this);
											
											orderByItem.orignode = selectStmtNode.sortClause[idd3] as TLz_Node;
											
											orderByItem.TokenBefore = ( selectStmtNode.sortClause[idd3] as TLz_Node ).TokenBefore;
											
											orderByItem._OrderType = ( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy )._type;
											switch ( orderByItem._OrderType )
											{
												case 1 :
													
													if ((( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy ).node.Nodetype == TNodeTag.T_SelectStmt))
													{
														TSelectSqlStatement subQuery = new TSelectSqlStatement(DBVendor);
														
														subQuery.Root = ( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy ).node;
														
														subQuery.set_OnTableToken( get_OnTableToken() );
														subQuery.set_OnFieldToken( get_OnFieldToken() );
														
														subQuery.DoParseStatement( this );
														
														yaccobj.Add( subQuery );
														
														orderByItem.SortItemType = TLzSortItemType.sitSubquery;
														
														orderByItem.sortSubquery = subQuery;
													}
													else
													{
														orderByItem.SortItemType = TLzSortItemType.sitExpression;
														orderByItem.SortExpr = (( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy ).node as TLzCustomExpression);
														
														orderByItem.SortExpr.doParse( this, TLzOwnerLocation.elorderby, true );
													}
													
													if (( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy ).useOp != null)
													{
														if ((( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( ( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy ).useOp.SourceCode ) ?? "" ).CompareTo("asc")) == 0)
														{
															orderByItem.SortType = TLzSortType.srtAsc;
														}
														
														if ((( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( ( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy ).useOp.SourceCode ) ?? "" ).CompareTo("desc")) == 0)
														{
															orderByItem.SortType = TLzSortType.srtDesc;
														}
													}
													orderByItem.SortNulls = (TLzSortNulls)(( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy ).usenulls);
													break;
													
												case 2 :
													
													orderByItem._stOrder = ( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy )._stOrder;

													orderByItem._stof = ( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy )._stof;
													
													orderByItem._ndTablename = ( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy )._ndTablename;
													break;
													
												case 3 :
													
													orderByItem._stInput = ( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy )._stInput;
													
													orderByItem._stSequence = ( selectStmtNode.sortClause[idd3] as TLz_SortGroupBy )._stSequence;
													break;
													
											}
											
											SortClause.Add( orderByItem );
										}
									idd3 += stepIdd3;} while (! ( idd3 == lastIdd3Idx ) ); }
								}
								yaccobj.Add( SortClause );
							}
							else
							{
								SortClause = null;
							}
							
							if (( stmtNode.computeclause ) != null)
							{
								FComputeClause = ( stmtNode.computeclause );
								((FComputeClause) as TLz_MssqlComputeClause).DoParse( this );
							}
							else
							{
								FComputeClause = null;
							}
							
							if (( stmtNode._ndFetchFirst ) != null)
							{
								FFetchFirstClause = ( stmtNode._ndFetchFirst );
							}
							else
							{
								FFetchFirstClause = null;
							}
							
							// Same locking-form mapping as in the set form, written as separate
							// ifs. Only form 1 converts and parses its column list here.
							if (( stmtNode.forUpdate ) != null)
							{
								
								if (((stmtNode.forUpdate) as TLz_for_update_clause).updatetype == 1)
								{
									ForUpdateClause = new TLzForUpdate(this);
									ForUpdateClause.ForUpdateType = TLzForUpdateType.futUpdate;
									
									if (((stmtNode.forUpdate) as TLz_for_update_clause).waitoption != null)
									{
										if ((( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( ( (stmtNode.forUpdate) as TLz_for_update_clause ).waitoption.str1 ) ?? "" ).CompareTo("nowait")) == 0)
										{
											ForUpdateClause.WaitType = TLzForUpdateWaitType.fwtNowait;
										}
										else
										{
											ForUpdateClause.WaitType = TLzForUpdateWaitType.fwtWait;
											ForUpdateClause.WaitTime = ( (stmtNode.forUpdate) as TLz_for_update_clause ).waitoption.int1;
										}
									}
									
									ForUpdateClause.UpdateList = gudusoft.gsqlparser.Units.lzexpression.qualifiednamelisttobinaryexpr( this, ( (stmtNode.forUpdate) as TLz_for_update_clause ).updatelist );
									
									ForUpdateClause.DoParse( this );
								}
								
								if (((stmtNode.forUpdate) as TLz_for_update_clause).updatetype == 2)
								{
									ForUpdateClause = new TLzForUpdate(this);
									ForUpdateClause.ForUpdateType = TLzForUpdateType.futReadOnly;
								}
								
								if (((selectStmtNode.forUpdate) as TLz_for_update_clause).updatetype == 4)
								{
									ForUpdateClause = new TLzForUpdate(this);
									ForUpdateClause.ForUpdateType = TLzForUpdateType.futLockInShareMode;
								}
								
								if (((selectStmtNode.forUpdate) as TLz_for_update_clause).updatetype == 3)
								{
									ForUpdateClause = new TLzForUpdate(this);
									ForUpdateClause.ForUpdateType = TLzForUpdateType.futUpdateonly;
									if (((selectStmtNode.forUpdate) as TLz_for_update_clause).waitoption != null)
									{
										if ((( gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase( ( (selectStmtNode.forUpdate) as TLz_for_update_clause ).waitoption.str1 ) ?? "" ).CompareTo("nowait")) == 0)
										{
											ForUpdateClause.WaitType = TLzForUpdateWaitType.fwtNowait;
										}
										else
										{
											ForUpdateClause.WaitType = TLzForUpdateWaitType.fwtWait;
											ForUpdateClause.WaitTime = ( (selectStmtNode.forUpdate) as TLz_for_update_clause ).waitoption.int1;
										}
									}
								}
								
								ForUpdateClause.orignode = ( (stmtNode.forUpdate) as TLz_for_update_clause );
							}
							else
							{
								ForUpdateClause = null;
							}
							
							if (( selectStmtNode.mssqlforclause ) != null)
							{
								FMssqlForClause = ( selectStmtNode.mssqlforclause );
							}
							else
							{
								FMssqlForClause = null;
							}
							
							if (( stmtNode._selectOption ) != null)
							{
								FMssqlOptionClause = ( stmtNode._selectOption );
							}
							else
							{
								FMssqlOptionClause = null;
							}
							
							if (( stmtNode._ndOptimizeFor ) != null)
							{
								FOptimizeForClause = ( stmtNode._ndOptimizeFor );
							}
							else
							{
								FOptimizeForClause = null;
							}

							if (( stmtNode._ndIsolationClause ) != null)
							{
								FIsolationClause = ( stmtNode._ndIsolationClause );
							}
							else
							{
								FIsolationClause = null;
							}
							
							if (( stmtNode._ndSubqueryRestrictionClause ) != null)
							{
								FSubqueryRestrictionClause = ( stmtNode._ndSubqueryRestrictionClause );
							}
							else
							{
								SubqueryRestrictionClause = null;
							}
							
							// If the first select item is an attribute whose last token has
							// origTokenCode 329, spSyntaxError5 is reported at that token's
							// position. Parsing still completes.
							if (Fields.Count() > 0)
							{
								if ((( Fields[0].FieldType == TLzFieldType.lftAttr) && ( Fields[0].FieldAttr.LastToken.origTokenCode == 329 )))
								{
									ParseErrorMessageHandle( TSyntaxParseError.spSyntaxError5, "", Fields[0].FieldAttr.LastToken.AsText, Fields[0].FieldAttr.LastToken.XPosition, Fields[0].FieldAttr.LastToken.YPosition );
								}
							}
							
							
							// The cached clause texts are cleared, so the readers render from the
							// freshly parsed nodes.
							FForUpdateClauseText = "";
							FFromClauseText = "";
							FGroupbyClauseText = "";
							FHavingClauseText = "";
							FIntoClauseAsText = "";
							FSelectClauseText = "";
							FSortClauseText = "";
							FStartwithClauseText = "";
							FConnectByClauseText = "";
							FtopclauseText = "";
							Flimitclausetext = "";
							
							IsParsed = true;
							
							result = 0;
							break;
							
					}
				}
				catch (System.Exception)
				{
				}
			}
			
			// result stays -1 when fcRoot is not a select node or when any step threw, because the
			// catch block drops the exception.
			return result;
		}
		

		/// <summary>
		/// Pretty-print form of the select list, built in a StringBuilder. With
		/// AlignAliasInSelectList, every field's FieldNameWidth is set to the longest FieldNameLen
		/// so the aliases line up. Separators come from each next field's TokenBefore and follow
		/// the same style and linefeed options as GetSelectClauseText.
		/// </summary>
		public string SelectClausePPText()
		{
			string result = "";
			
			StringBuilder sb = new StringBuilder();
			try
			{
				
				int alen = 0;
				if (gFmtOpt.AlignAliasInSelectList)
				{
					
					{
						int stepIdd9 = 1 ; int lastIdd9Idx = Fields.Count( ) - 1;  int idd9 = ( 0 ); if ( lastIdd9Idx >= idd9 ) { lastIdd9Idx ++;  do {
							{
								int tt = Fields[idd9].FieldNameLen;
								if (alen < tt)
								{
									alen = tt;
								}
							}
						idd9 += stepIdd9;} while (! ( idd9 == lastIdd9Idx ) ); }
					}
					
					{
						int stepIdd9 = 1 ; int lastIdd9Idx = Fields.Count( ) - 1;  int idd9 = ( 0 ); if ( lastIdd9Idx >= idd9 ) { lastIdd9Idx ++;  do {
							{
								Fields[idd9].FieldNameWidth = alen;
								// In the stacked style with more than one field, later lines carry
								// a leading comma (lfBeforeComma) or a comma plus DmChars
								// (lfbeforeCommaWithSpace), so the first field's width is raised
								// by 1 or 2. With a longest name of 8, the first field gets 9 or
								// 10 and the rest get 8.
								if (( idd9 == 0 ) && ( Fields.Count() > 1 ) && (gFmtOpt.Select_Columnlist_Style == TAlignStyle.asStackedAndAligned))
								{
									if (gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfBeforeComma)
									{
										Fields[0].FieldNameWidth = alen + 1;
									}
									
									if (gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
									{
										Fields[0].FieldNameWidth = alen + 2;
									}
								}
							}
						idd9 += stepIdd9;} while (! ( idd9 == lastIdd9Idx ) ); }
					}
				}
				
				{
					int stepIddF = 1 ; int lastIddFIdx = Fields.Count( ) - 1;  int iddF = ( 0 ); if ( lastIddFIdx >= iddF ) { lastIddFIdx ++;  do {
						{
							// Each field is rendered in pretty form through AdjustPos and appended
							// to the builder.
							sb.Append(gudusoft.gsqlparser.Units.lzbasetype.AdjustPos( Fields[iddF].AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength( result ) ));
							if (iddF != Fields.Count() - 1)
							{
								string comma = Fields[iddF + 1].TokenBefore.AsPrettyText;

								if (gFmtOpt.Select_Columnlist_Style == TAlignStyle.asWrapped)
								{
									sb.Append(comma);
								}
								if (gFmtOpt.Select_Columnlist_Style == TAlignStyle.asStackedAndAligned)
								{
									switch (gFmtOpt.LinefeedsComma_option)
									{
										case TLinefeedsCommaOption.lfAfterComma:
											// lfAfterComma appends the comma and passes the whole
											// text through PPAddLinebreak. The before-comma
											// options apply PPAddLinebreak first and then append
											// the comma, plus DmChars for the spaced form. In each
											// case the result is written back into sb through
											// assigntosb.
											gudusoft.gsqlparser.Units.lzbasetype.assigntosb(sb, gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(sb.Append(comma).ToString()));
											break;
											
										case TLinefeedsCommaOption.lfBeforeComma:
											gudusoft.gsqlparser.Units.lzbasetype.assigntosb(sb, gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(sb.ToString()) + comma);
											break;
											
										case TLinefeedsCommaOption.lfbeforeCommaWithSpace:
											gudusoft.gsqlparser.Units.lzbasetype.assigntosb(sb, gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(sb.ToString()) + comma + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars ));
											break;
											
										case TLinefeedsCommaOption.lfNolinebreakComma:
											sb.Append(comma);
											break;
									}
								}
							}
							else
							{

								// After the last field, the recorded generic-dialect trailing
								// comma, if any, is appended.
								if ((DBVendor == TDbVendor.DbVGeneric) && ( Fields._stComma != null ))
								{
									sb.Append(Fields._stComma.AsPrettyText);
								}
							}
						}
					iddF += stepIddF;} while (! ( iddF == lastIddFIdx ) ); }
				}
				
				result = sb.ToString();
			}
			finally
			{
				// The builder is released in the finally block, even when rendering throws.
				TObjectHelper.Free(sb);
			}
			
			return result;
		}
		/// <summary>
		/// Appends this statement's ppText to the visited node's ppText, positioned by AdjustPos at
		/// the node's current pretty-print length. The DmChars character is added when the
		/// statement has outer parentheses.
		/// </summary>
		public override void ExecuteAfterVisit(TLz_Node pNode)
		{
			pNode.ppText = pNode.ppText + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos( ppText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength( pNode.ppText ) );
			
			if (WithParenthesis > 0)
				pNode.ppText = pNode.ppText + Borland.Delphi.Units.System.CharToString( gudusoft.gsqlparser.Units.lzbasetype.DmChars );
		}
		
		/// <summary>
		/// Runs the base handling for the node and then always returns 0, whatever the base call
		/// produced.
		/// </summary>
		public override int ppTokenInNode(TLz_Node pnode, int plevel)
		{
			base.ppTokenInNode(pnode, plevel);

			int result = default(int);
			return result;
		}

		/// <summary>
		/// The text properties read through the Get...Text methods, which prefer the stored text,
		/// and write straight into the stored field. Setting a non-empty value therefore replaces
		/// what BuildSql writes for that clause until a plain-query DoParseStatement empties it
		/// again.
		/// </summary>
		[Browsable(false)]
		public string SelectClauseText { get { string Result = GetSelectClauseText(); { }; return Result; }
			set { FSelectClauseText = value; }
		}
		[Browsable(false)]
		public string FromClauseText { get { string Result = GetFromClausetext(); { }; return Result; }
			set { FFromClauseText = value; }
		}
		[Browsable(false)]
		public string IntoClauseAsPrettyText { get { string Result = GetIntoClauseAsPrettyText(); { }; return Result; }
			set { FIntoClauseAsPrettyText = value; }
		}
		/// <summary>
		/// The node properties wrap the F fields through their Set methods, which only assign.
		/// </summary>
		[Browsable(false)]
		public TLzCustomExpression IntoClause
		{ get { return FIntoClause; } [param: In] set { SetIntoClause( value ); }
		}
		
		[Browsable(false)]
		public string IntoClauseAsText { get { string Result = GetIntoClauseAsText(); { }; return Result; }
			set { FIntoClauseAsText = value; }
		}
		[Browsable(false)]
		public string ConnectByClauseText { get { string Result = GetConnectByClauseText(); { }; return Result; }
			set { FConnectByClauseText = value; }
		}
		[Browsable(false)]
		public string StartwithClauseText { get { string Result = GetStartwithClauseText(); { }; return Result; }
			set { FStartwithClauseText = value; }
		}
		[Browsable(false)]
		public TLzCustomExpression ConnectByClause
		{ get { return FConnectByClause; } [param: In] set { SetConnectByClause( value ); }
		}
		
		[Browsable(false)]
		public TLzCustomExpression StartwithClause
		{ get { return FStartwithClause; } [param: In] set { SetStartwithClause( value ); }
		}
		
		[Browsable(false)]
		public string GroupbyClauseText { get { string Result = GetGroupbyClauseText(); { }; return Result; }
			set { FGroupbyClauseText = value; }
		}
		[Browsable(false)]
		public TLzGroupBy GroupbyClause
		{ get { return FGroupbyClause; } [param: In] set { SetGroupbyClause( value ); }
		}
		
		[Browsable(false)]
		public string HavingClauseText { get { string Result = GetHavingClauseText(); { }; return Result; }
			set { FHavingClauseText = value; }
		}
		[Browsable(false)]
		public TLzCustomExpression HavingClause { get { return FHavingClause; } [param: In] set { SetHavingClause( value ); } }
		/// <summary>
		/// Operands of a set operation, created by DoParseStatement; both stay null for a plain
		/// query.
		/// </summary>
		[Browsable(false)]
		public TSelectSqlStatement LeftStmt { get { return FLeftStmt; } [param: In] set { SetLeftStmt( value ); } }
		[Browsable(false)]
		public TSelectSqlStatement RightStmt { get { return FRightStmt; } [param: In] set { SetRightStmt( value ); } }
		[Browsable(false)]
		public string SortClauseText { get { string Result = GetSortClauseText(); { }; return Result; }
			set { FSortClauseText = value; }
		}
		/// <summary>
		/// Read-only; the value is rebuilt from SortClause on every read.
		/// </summary>
		[Browsable(false)]
		public string SortClauseAsPrettyText { get { string Result = GetSortClauseAsPrettyText(); { }; return Result; }
		}
		
		
		[Browsable(false)]
		public TLzOrderByList SortClause
		{ get { return FSortClause; } [param: In] set { SetSortClause( value ); }
		}
		
		[Browsable(false)]
		public string ForUpdateClauseText { get { string Result = GetForUpdateClauseText(); { }; return Result; }
			set { FForUpdateClauseText = value; }
		}
		[Browsable(false)]
		public TLzForUpdate ForUpdateClause
		{ get { return FForUpdateClause; } [param: In] set { SetForUpdateClause( value ); }
		}
		
		[Browsable(false)]
		public TLz_SelectDistinct SelectDistinct
		{ get { return FSelectDistinct; } [param: In] set { SetSelectDistinct( value ); }
		}
		
		[Browsable(false)]
		public string SelectDistinctText { get { string Result = GetSelectDistinctText(); { }; return Result; }
			set { FSelectDistinctText = value; }
		}
		[Browsable(false)]
		public TLzTopClause topclause
		{ get { return Ftopclause; } [param: In] set { Settopclause( value ); }
		}
		
		[Browsable(false)]
		public string topclauseText { get { string Result = GettopclauseText(); { }; return Result; }
			set { FtopclauseText = value; }
		}
		/// <summary>
		/// Unlike the other node properties, limitClause reads and writes FSelectLimitClause
		/// directly.
		/// </summary>
		[Browsable(false)]
		public TLz_SelectLimitClause limitClause { get { return FSelectLimitClause; } set { FSelectLimitClause = value; } }
		[Browsable(false)]
		public string limitclauseText { get { string Result = Getlimitclausetext(); { }; return Result; }
			set { Flimitclausetext = value; }
		}
		
		[Browsable(false)]
		public TLz_Node ComputeClause { get { return FComputeClause; } [param: In] set { SetComputeClause( value ); } }
		[Browsable(false)]
		public string ComputeClauseText { get { string Result = GetComputeClauseText(); { }; return Result; }
			set { FComputeClauseText = value; }
		}
		[Browsable(false)]
		public string ComputeClauseAsPrettyText { get { string Result = GetComputeClauseAsPrettyText(); { }; return Result; }
		}
		
		/// <summary>
		/// The join list created in the constructor. This setter only replaces the reference.
		/// </summary>
		[Browsable(false)]
		public TLzJoinList JoinTables
		{ get { return FJoinTables; } [param: In] set { SetJoinTables( value ); }
		}
		
		[Browsable(false)]
		public string FromClauseAsPrettyText { get { string Result = GetFromClauseAsPrettyText(); { }; return Result; }
		}
		
		[Browsable(false)]
		public TLz_MssqlOptionClause MssqlOptionClause
		{ get { return FMssqlOptionClause; } [param: In] set { SetMssqlOptionClause( value ); }
		}
		
		[Browsable(false)]
		public string MssqlOptionClauseText { get { string Result = GetMssqlOptionClauseText(); { }; return Result; } [param: In] set { SetMssqlOptionClauseText( value ); } }
		[Browsable(false)]
		public TLz_DummyNode FetchFirstClause
		{ get { return FFetchFirstClause; } [param: In] set { SetFetchFirstClause( value ); }
		}
		
		[Browsable(false)]
		public string FetchFirstClauseText { get { string Result = GetFetchFirstClauseText(); { }; return Result; }
			set { FFetchFirstClauseText = value; }
		}
		[Browsable(false)]
		public TLz_DummyNode OptimizeForClause
		{ get { return FOptimizeForClause; } [param: In] set { SetOptimizeForClause( value ); }
		}
		
		[Browsable(false)]
		public string OptimizeForClauseText { get { string Result = GetOptimizeForClauseText(); { }; return Result; }
			set { FOptimizeForClauseText = value; }
		}
		[Browsable(false)]
		public TLz_DummyNode IsolationClause
		{ get { return FIsolationClause; } [param: In] set { SetIsolationClause( value ); }
		}
		
		[Browsable(false)]
		public string IsolationClauseText { get { string Result = GetIsolationClauseText(); { }; return Result; }
			set { FIsolationClauseText = value; }
		}
		/// <summary>
		/// When set, BuildSql, GetAsXmlText and Iterate treat the statement as a VALUES-only query
		/// and skip the SELECT clauses.
		/// </summary>
		[Browsable(false)]
		public TLz_ValueClause ValueClause
		{ get { return FValueClause; } [param: In] set { SetValueClause( value ); }
		}
		
		[Browsable(false)]
		public string SubqueryRestrictionClauseText { get { string Result = GetSubqueryRestrictionClauseText(); { }; return Result; }
			set { FSubqueryRestrictionClauseText = value; }
		}
		[Browsable(false)]
		public TLz_DummyNode SubqueryRestrictionClause
		{ get { return FSubqueryRestrictionClause; } [param: In] set { SetSubqueryRestrictionClause( value ); }
		}
		
		[Browsable(false)]
		public TLz_Node MssqlForClause
		{ get { return FMssqlForClause; } [param: In] set { SetMssqlForClause( value ); }
		}
		
		[Browsable(false)]
		public string MssqlForClauseText { get { string Result = GetMssqlForClauseText(); { }; return Result; }
			set { FMssqlForClauseText = value; }
		}
		[Browsable(false)]
		public TLz_Node MySQLSelectHints
		{ get { return FMySQLSelectHints; } [param: In] set { SetMySQLSelectHints( value ); }
		}

	}
}
