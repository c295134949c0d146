/*
 * Holds the reduce actions for rules 348 through 388 of the PL/SQL parser, split across static
 * methods that each switch on the rule number and act only on their own few rules. Every action
 * reads the right-hand symbols from the value stack yystate.yyv, where index yysp-k-1 is the
 * symbol k places from the right end (k=0 is the last symbol), and writes its result into
 * yystate.yyval. The labelled-statement rules attach header label, begin, end and semicolon tokens
 * to a statement node that already exists, then move Self.nextstmtstartpos past Self.stmtendpos.
 * Rule 360 instead reads tokens itself to skip to the next semicolon. Later rules build open,
 * close, open-for and execute-immediate nodes, the dummy helper nodes that carry their pieces, and
 * simple attribute nodes, and rules 378 to 385 share the scratch field Self.temp_node.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Delphi.SysUtils;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// auto-generated code, don't edit this file
	/// </summary>
	internal partial class TLzParserOraclePlsql : TLzCustomParser 
	{
	
		/// <summary>
		/// Rules 348 to 350 attach a label and surrounding tokens to a statement node: rules 348
		/// and 350 read five stack slots and rule 349 reads six; any other rule number passes
		/// through without effect.
		/// </summary>
		private static void euj([In] TLzParserOraclePlsql Self, [In] ref el yystate, int yyruleno)
		{
			switch (yyruleno)
			{
				// Five symbols, left to right: begin token (k=4), header label (k=3), end token
				// (k=2), statement node (k=1), semicolon (k=0). With yysp=10 these are yyv[5]
				// through yyv[9].
				case 348: 
					// The result reuses the node already on the stack instead of creating one; the
					// casts below need that node to be a TLzPlsql_Stmt, since a mismatch gives
					// null and the field assignments then throw.
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;  
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                    // Sets the next statement's start to one token after stmtendpos, so with
                    // stmtendpos=41 the next start is 42; rule 360 reads this value as the first
                    // token of the range it copies.
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;

				// Six symbols: begin token (k=5), header label (k=4), end token (k=3), loop node
				// (k=2), a trailing label (k=1), semicolon (k=0); the loop node receives both the
				// header label and the trailing one.
				case 349: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(2)-1].yyTLz_node;  
                    ((yystate.yyval.yyTLz_node as TLzPlsql_LoopStmt)._header_label_name) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_LoopStmt)._opt_labelname) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_LoopStmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_LoopStmt)._begintoken) = yystate.yyv[yystate.yysp-5-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_LoopStmt)._endtoken) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;

				// Same slot layout and field assignments as rule 348.
				case 350: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;  
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;			
						
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;
			}
		}

		/// <summary>
		/// Rules 351 to 354; all follow the five-symbol layout of rule 348 except 353, which has no
		/// semicolon slot.
		/// </summary>
		private static void euk([In] TLzParserOraclePlsql Self, [In] ref el yystate, int yyruleno)
		{
			switch (yyruleno)
			{
				case 351: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;   
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;

				case 352: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;  
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;

				// Four symbols with the node last: begin (k=3), label (k=2), end (k=1), node
				// (k=0); with no semicolon slot, _semicolon is not assigned and keeps whatever the
				// node already held.
				case 353: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(0)-1].yyTLz_node;    
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;

				case 354: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;   
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;
			}
		}

		/// <summary>
		/// Rules 355 to 358; rule 356 uses the four-symbol layout of 353 and the others the
		/// five-symbol layout of 348.
		/// </summary>
		private static void eul([In] TLzParserOraclePlsql Self, [In] ref el yystate, int yyruleno)
		{
			switch (yyruleno)
			{
				case 355: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;    
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;

				// Four-symbol form without a semicolon, read exactly as in rule 353.
				case 356: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(0)-1].yyTLz_node;    
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;

				case 357: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;     
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;

				case 358: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;    
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;
			}
		}

		/// <summary>
		/// Rule 359 is another five-symbol labelled statement; rule 360 turns a statement into a
		/// TLzPlsql_DummyStmt by reading raw tokens up to its semicolon instead of using parsed
		/// structure.
		/// </summary>
		private static void eum([In] TLzParserOraclePlsql Self, [In] ref el yystate, int yyruleno)
		{
			switch (yyruleno)
			{
				case 359: 
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;          
                    ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._header_label_name) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._semicolon) = yystate.yyv[yystate.yysp-(0)-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._begintoken) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                     ((yystate.yyval.yyTLz_node as TLzPlsql_Stmt)._endtoken) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                    Self.nextstmtstartpos = Self.stmtendpos + 1;
					break;

				case 360: 
					// The dummy statement is created before any tokens are consumed so the token
					// range can be attached to it afterwards.
					yystate.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_DummyStmt.FactoryDynMethods.FactoryDynMethodsObj);
                                            
                        // Tokens are pulled straight from GetASourceToken rather than from the
                        // parser stack; the loop stops right after a semicolon is read or when the
                        // call returns null.
                        Self.tmptoken = Self.GetASourceToken(false);
                        while (Self.tmptoken != null)
                        {
                            if (Self.tmptoken.TokenType == TTokenType.ttSemicolon)
                                break;
                            Self.tmptoken = Self.GetASourceToken(false);
                        }

                        // Example: if curtokenpos is 26 once the loop stops, stmtendpos becomes
                        // 25.
                        Self.stmtendpos = Self.curtokenpos - 1;//记录下本SQL的结束位置
                        if (Self.nextstmtstartpos >= 0)
                        {   //有些非标准进来的语句，值为 －1，
                            // Copies the inclusive range nextstmtstartpos..curtokenpos-1 from
                            // SourceTokenList; with nextstmtstartpos=20 and curtokenpos=26 that is
                            // tokens 20 to 25, six tokens. If the start is already past the end,
                            // nothing is added.
                            int cur = Self.nextstmtstartpos;
                            int last = Self.curtokenpos - 1;
                            while (cur <= last)
                            {
                                ((yystate.yyval.yyTLz_node as TLzPlsql_DummyStmt)._sourcetokenlist).Add(Self.SourceTokenList[cur]);
                                ++cur;
                            }
                        }
                        // Rules 348 to 359 use stmtendpos + 1 here; that gives the same value,
                        // since stmtendpos was just set to curtokenpos - 1.
                        Self.nextstmtstartpos = Self.curtokenpos;//下个SQL的起始位置
                        // A null token means the loop hit the end of input without a semicolon;
                        // the parse is then flagged as accepted, so an unterminated trailing
                        // statement still completes.
                        if (Self.tmptoken == null)
                            Self.yyflag = TYYFlag.yyfaccept;
					break;
			}
		}

		/// <summary>
		/// Rules 361 to 366: pass-through rules, a function-call wrapper, select statements widened
		/// by their surrounding tokens, and the close statement.
		/// </summary>
		private static void eun([In] TLzParserOraclePlsql Self, [In] ref el yystate, int yyruleno)
		{
			switch (yyruleno)
			{
				case 361: 
					// Copies the whole stack entry, not only its node field, so whichever typed
					// field the last symbol filled carries over to the result.
					yystate.yyval = yystate.yyv[yystate.yysp-(0)-1];                      
					break;

				case 362: 
					// Wraps the single node in an Expr_FuncCall expression, passing null for the
					// other two operands.
					yystate.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, null, (yystate.yyv[yystate.yysp-0-1].yyTLz_node), null);        
					break;

				case 363: 
					yystate.yyval = yystate.yyv[yystate.yysp-(0)-1]; 
					break;

				case 364: 
					// Three symbols: token (k=2), select statement (k=1), token (k=0). The outer
					// tokens are put at the front and back of the statement's SourceTokenList, so
					// the list spans them too; the node must be a TSelectSqlStatement or the casts
					// give null.
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;  
                    ((yystate.yyval.yyTLz_node as TSelectSqlStatement).SourceTokenList).Insert(0, yystate.yyv[yystate.yysp-2-1].yyTSourceToken);
                    ((yystate.yyval.yyTLz_node as TSelectSqlStatement).SourceTokenList).Add(yystate.yyv[yystate.yysp-0-1].yyTSourceToken); 
					break;

				case 365: 
					// Same as rule 364.
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(1)-1].yyTLz_node;  
                    ((yystate.yyval.yyTLz_node as TSelectSqlStatement).SourceTokenList).Insert(0, yystate.yyv[yystate.yysp-2-1].yyTSourceToken);
                    ((yystate.yyval.yyTLz_node as TSelectSqlStatement).SourceTokenList).Add(yystate.yyv[yystate.yysp-0-1].yyTSourceToken);  
					break;

				case 366: 
					// Two symbols: keyword token (k=1) and label attribute (k=0); the keyword goes
					// into RawTokens and the attribute becomes _labelnamenode.
					yystate.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CloseStmt.Meta.Instance);
				                         
                         ((yystate.yyval.yyTLz_node as TLzPlsql_CloseStmt)._labelnamenode) = yystate.yyv[yystate.yysp-0-1].yyTLz_Attr;
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-1-1].yyTSourceToken);    
					break;
			}
		}

		/// <summary>
		/// Rules 367 to 370 build open and open-for statement nodes, each adding its keyword tokens
		/// to RawTokens in left-to-right order.
		/// </summary>
		private static void euo([In] TLzParserOraclePlsql Self, [In] ref el yystate, int yyruleno)
		{
			switch (yyruleno)
			{
				case 367: 
					// Same two-symbol layout as rule 366, but the attribute is stored in
					// _ndlabelnamenode.
					yystate.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_OpenStmt.Meta.Instance);
				                         
                         ((yystate.yyval.yyTLz_node as TLzPlsql_OpenStmt)._ndlabelnamenode) = yystate.yyv[yystate.yysp-0-1].yyTLz_Attr;
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-1-1].yyTSourceToken);                                    
					break;

				case 368: 
					// Five symbols: token (k=4), attribute (k=3), token (k=2), name list (k=1),
					// token (k=0); the three tokens go into RawTokens in source order.
					yystate.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_OpenStmt.Meta.Instance);
				                        ((yystate.yyval.yyTLz_node as TLzPlsql_OpenStmt)._ndlabelnamenode) = yystate.yyv[yystate.yysp-3-1].yyTLz_Attr;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_OpenStmt)._name_list) = yystate.yyv[yystate.yysp-1-1].yyTLz_list;
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-4-1].yyTSourceToken);  
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-2-1].yyTSourceToken);  
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-0-1].yyTSourceToken);  
					break;

				case 369: 
					// Four symbols: token (k=3), label token (k=2), token (k=1), select statement
					// (k=0); here _labelnamenode holds a source token, not the attribute node used
					// in rule 366.
					yystate.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_OpenforStmt.Meta.Instance);
				                         ((yystate.yyval.yyTLz_node as TLzPlsql_OpenforStmt)._labelnamenode) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                                         ((yystate.yyval.yyTLz_node as TLzPlsql_OpenforStmt)._selectstmt) = yystate.yyv[yystate.yysp-0-1].yyTLz_node;
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-3-1].yyTSourceToken);  
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-1-1].yyTSourceToken);  
					break;

				case 370: 
					// Same layout as rule 369, with the last symbol stored as _expr instead of
					// _selectstmt.
					yystate.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_OpenforStmt.Meta.Instance);
				                         ((yystate.yyval.yyTLz_node as TLzPlsql_OpenforStmt)._labelnamenode) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                                         ((yystate.yyval.yyTLz_node as TLzPlsql_OpenforStmt)._expr) = yystate.yyv[yystate.yysp-0-1].yyTLz_node;
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-3-1].yyTSourceToken);  
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-1-1].yyTSourceToken);  
					break;
			}
		}

		/// <summary>
		/// Rules 371 to 373: open-for with an expression list, execute-immediate, and a dummy node
		/// holding a token and a list.
		/// </summary>
		private static void eup([In] TLzParserOraclePlsql Self, [In] ref el yystate, int yyruleno)
		{
			switch (yyruleno)
			{
				case 371: 
					// Six symbols: token (k=5), label token (k=4), token (k=3), expression (k=2),
					// token (k=1), expression list (k=0); the three plain tokens go into RawTokens
					// in source order.
					yystate.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_OpenforStmt.Meta.Instance);
				                         ((yystate.yyval.yyTLz_node as TLzPlsql_OpenforStmt)._labelnamenode) = yystate.yyv[yystate.yysp-4-1].yyTSourceToken;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_OpenforStmt)._expr) = yystate.yyv[yystate.yysp-2-1].yyTLz_node;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_OpenforStmt)._expr_list) = yystate.yyv[yystate.yysp-0-1].yyTLz_list;
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-5-1].yyTSourceToken);  
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-3-1].yyTSourceToken);  
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-1-1].yyTSourceToken);  
					break;

				case 372: 
					// Six symbols: two leading tokens (k=5, k=4), the expression (k=3), then
					// helper nodes for the into part (k=2), the using part (k=1) and the return
					// part (k=0). The into and using helpers are copied field by field and the
					// return helper is kept whole; a null list or token in a helper passes through
					// as null.
					yystate.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ExecImmeStmt.aco.ids);
				                         ((yystate.yyval.yyTLz_node as TLzPlsql_ExecImmeStmt)._expr) = yystate.yyv[yystate.yysp-3-1].yyTLz_node;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_ExecImmeStmt)._into_list) = yystate.yyv[yystate.yysp-2-1].yyTLz_DummyNode.list1;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_ExecImmeStmt)._tokeninto) = yystate.yyv[yystate.yysp-2-1].yyTLz_DummyNode.token1;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_ExecImmeStmt)._stBulk) = yystate.yyv[yystate.yysp-2-1].yyTLz_DummyNode.token2;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_ExecImmeStmt)._stCollect) = yystate.yyv[yystate.yysp-2-1].yyTLz_DummyNode.token3;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_ExecImmeStmt)._using_list) = yystate.yyv[yystate.yysp-1-1].yyTLz_DummyNode.list1;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_ExecImmeStmt)._tokenusing) = yystate.yyv[yystate.yysp-1-1].yyTLz_DummyNode.token1;
                                        ((yystate.yyval.yyTLz_node as TLzPlsql_ExecImmeStmt)._returnnode) = yystate.yyv[yystate.yysp-0-1].yyTLz_DummyNode;
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-5-1].yyTSourceToken);
                            (yystate.yyval.yyTLz_node.RawTokens).Add(yystate.yyv[yystate.yysp-4-1].yyTSourceToken); 
					break;

				case 373: 
					// Two symbols, token (k=1) then list (k=0), stored as token1 and list1, the
					// shape rule 372 reads from its into and using helpers.
					yystate.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (yystate.yyval.yyTLz_DummyNode).list1 = yystate.yyv[yystate.yysp-0-1].yyTLz_list;
                        (yystate.yyval.yyTLz_DummyNode).token1 = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;    
					break;
			}
		}

		/// <summary>
		/// Rules 374 to 377 build the token-and-list dummy helpers, either filled from the stack or
		/// empty.
		/// </summary>
		private static void euq([In] TLzParserOraclePlsql Self, [In] ref el yystate, int yyruleno)
		{
			switch (yyruleno)
			{
				case 374: 
					// Four symbols: token2 (k=3), token3 (k=2), token1 (k=1), list (k=0); these
					// fill all four fields that rule 372 copies into _stBulk, _stCollect,
					// _tokeninto and _into_list.
					yystate.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (yystate.yyval.yyTLz_DummyNode).list1 = yystate.yyv[yystate.yysp-0-1].yyTLz_list;
                        (yystate.yyval.yyTLz_DummyNode).token1 = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;
                        (yystate.yyval.yyTLz_DummyNode).token2 = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;
                        (yystate.yyval.yyTLz_DummyNode).token3 = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;    
					break;

				case 375: 
					// Empty production: no stack slots are read and list1 and token1 are null, so
					// any statement field copied from them also ends up null.
					yystate.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (yystate.yyval.yyTLz_DummyNode).list1 = null;
                        (yystate.yyval.yyTLz_DummyNode).token1 = null;  
					break;

				case 376: 
					// Same as rule 373.
					yystate.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (yystate.yyval.yyTLz_DummyNode).list1 = yystate.yyv[yystate.yysp-0-1].yyTLz_list;
                        (yystate.yyval.yyTLz_DummyNode).token1 = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;    
					break;

				case 377: 
					// Same as rule 375.
					yystate.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (yystate.yyval.yyTLz_DummyNode).list1 = null;
                        (yystate.yyval.yyTLz_DummyNode).token1 = null;  
					break;
			}
		}

		/// <summary>
		/// Rules 378 to 381 start a one-element list. int1 tags which form matched: 1 with no extra
		/// token, 2 or 3 with one token in token2, and 4 with two tokens in token2 and token3.
		/// Unlike the earlier methods, this one takes yystate as its first parameter.
		/// </summary>
		private static void eur([In] ref el yystate, [In] TLzParserOraclePlsql Self, int yyruleno)
		{
			switch (yyruleno)
			{
				case 378: 
					// temp_node is shared parser state used as scratch; each reduction overwrites
					// it, and it only needs to stay intact until yaccmakeList1 receives it.
					Self.temp_node = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        ((Self.temp_node as TLz_DummyNode).int1) = 1;
                        ((Self.temp_node as TLz_DummyNode).node1) = yystate.yyv[yystate.yysp-0-1].yyTLz_node;                      
                        // yaccmakeList1 makes the dummy node the first element of a new list,
                        // which becomes the result.
                        yystate.yyval.yyTLz_list = Self.yaccmakeList1(Self.temp_node, true);
					break;

				case 379: 
					// Two symbols: a token (k=1) kept as token2 and the node (k=0).
					Self.temp_node = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        ((Self.temp_node as TLz_DummyNode).int1) = 2;
                        ((Self.temp_node as TLz_DummyNode).node1) = yystate.yyv[yystate.yysp-0-1].yyTLz_node;
                        ((Self.temp_node as TLz_DummyNode).token2) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;                          
                        yystate.yyval.yyTLz_list = Self.yaccmakeList1(Self.temp_node, true);
					break;

				case 380: 
					// Same shape as rule 379; only the tag value 3 tells the two forms apart for
					// code that later reads int1.
					Self.temp_node = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        ((Self.temp_node as TLz_DummyNode).int1) = 3;
                        ((Self.temp_node as TLz_DummyNode).node1) = yystate.yyv[yystate.yysp-0-1].yyTLz_node;
                        ((Self.temp_node as TLz_DummyNode).token2) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;                            
                        yystate.yyval.yyTLz_list = Self.yaccmakeList1(Self.temp_node, true);
					break;

				case 381: 
					// Three symbols: token2 (k=2), token3 (k=1), node (k=0).
					Self.temp_node = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        ((Self.temp_node as TLz_DummyNode).int1) = 4;
                        ((Self.temp_node as TLz_DummyNode).node1) = yystate.yyv[yystate.yysp-0-1].yyTLz_node; 
                        ((Self.temp_node as TLz_DummyNode).token2) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;                          
                        ((Self.temp_node as TLz_DummyNode).token3) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;                          
                        yystate.yyval.yyTLz_list = Self.yaccmakeList1(Self.temp_node, true);
					break;
			}
		}

		/// <summary>
		/// Rules 382 to 384 append one element to the list already on the stack, keeping the
		/// separator token before the element in TokenBefore; the int1 tags match those of rules
		/// 378 to 380.
		/// </summary>
		private static void eus([In] ref el yystate, [In] TLzParserOraclePlsql Self, int yyruleno)
		{
			switch (yyruleno)
			{
				case 382: 
					// Three symbols: list (k=2), separator token (k=1), node (k=0); tag 1 marks
					// the same form as rule 378.
					Self.temp_node = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((Self.temp_node as TLz_DummyNode).int1) = 1;
                    ((Self.temp_node as TLz_DummyNode).node1) = yystate.yyv[yystate.yysp-0-1].yyTLz_node;
                    ((Self.temp_node as TLz_DummyNode).TokenBefore) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;                                        
                    // yacclappend receives the existing list and the new element, and its return
                    // value replaces the list as the result.
                    yystate.yyval.yyTLz_list = Self.yacclappend(yystate.yyv[yystate.yysp-2-1].yyTLz_list, Self.temp_node, true);
					break;

				case 383: 
					// Four symbols: list (k=3), separator (k=2), token2 (k=1), node (k=0); tag 2
					// marks the same form as rule 379.
					Self.temp_node = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                            ((Self.temp_node as TLz_DummyNode).int1) = 2;
                            ((Self.temp_node as TLz_DummyNode).node1) = yystate.yyv[yystate.yysp-0-1].yyTLz_node;
                            ((Self.temp_node as TLz_DummyNode).token2) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;                            
                            ((Self.temp_node as TLz_DummyNode).TokenBefore) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;                                                    
                            yystate.yyval.yyTLz_list = Self.yacclappend(yystate.yyv[yystate.yysp-3-1].yyTLz_list, Self.temp_node, true);
					break;

				case 384: 
					// Same layout as rule 383 with tag 3, matching rule 380.
					Self.temp_node = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((Self.temp_node as TLz_DummyNode).int1) = 3;
                    ((Self.temp_node as TLz_DummyNode).node1) = yystate.yyv[yystate.yysp-0-1].yyTLz_node;
                    ((Self.temp_node as TLz_DummyNode).token2) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;                    
                    ((Self.temp_node as TLz_DummyNode).TokenBefore) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;                    
                    yystate.yyval.yyTLz_list = Self.yacclappend(yystate.yyv[yystate.yysp-3-1].yyTLz_list, Self.temp_node, true);
					break;
			}
		}

		/// <summary>
		/// Rule 385 finishes the list-append family. Rules 386 to 388 produce attribute nodes,
		/// either passing one through or building it from a single token.
		/// </summary>
		private static void eut([In] ref el yystate, [In] TLzParserOraclePlsql Self, int yyruleno)
		{
			switch (yyruleno)
			{
				case 385: 
					// Five symbols: list (k=4), separator (k=3), token2 (k=2), token3 (k=1), node
					// (k=0); tag 4 marks the same form as rule 381.
					Self.temp_node = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                            ((Self.temp_node as TLz_DummyNode).int1) = 4;
                            ((Self.temp_node as TLz_DummyNode).node1) = yystate.yyv[yystate.yysp-0-1].yyTLz_node;
                            ((Self.temp_node as TLz_DummyNode).token2) = yystate.yyv[yystate.yysp-2-1].yyTSourceToken;
                            ((Self.temp_node as TLz_DummyNode).token3) = yystate.yyv[yystate.yysp-1-1].yyTSourceToken;                            
                            ((Self.temp_node as TLz_DummyNode).TokenBefore) = yystate.yyv[yystate.yysp-3-1].yyTSourceToken;                                                    
                            yystate.yyval.yyTLz_list = Self.yacclappend(yystate.yyv[yystate.yysp-4-1].yyTLz_list, Self.temp_node, true);
					break;

				case 386: 
					// Stores the attribute from the last slot in the general node field of the
					// result.
					yystate.yyval.yyTLz_node = yystate.yyv[yystate.yysp-(0)-1].yyTLz_Attr;    
					break;

				case 387: 
					// Builds a TLz_Attr from one token: the token becomes relname, and paramNo,
					// attrs and indirection are set to null explicitly.
					yystate.yyval.yyTLz_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                        ((yystate.yyval.yyTLz_node as TLz_Attr).relname) = yystate.yyv[yystate.yysp-0-1].yyTSourceToken;
                        ((yystate.yyval.yyTLz_node as TLz_Attr).paramNo) = null;
                        ((yystate.yyval.yyTLz_node as TLz_Attr).attrs) = null;
                        ((yystate.yyval.yyTLz_node as TLz_Attr).indirection) = null;    
					break;

				case 388: 
					// Same as rule 387.
					yystate.yyval.yyTLz_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                        ((yystate.yyval.yyTLz_node as TLz_Attr).relname) = yystate.yyv[yystate.yysp-0-1].yyTSourceToken;
                        ((yystate.yyval.yyTLz_node as TLz_Attr).paramNo) = null;
                        ((yystate.yyval.yyTLz_node as TLz_Attr).attrs) = null;
                        ((yystate.yyval.yyTLz_node as TLz_Attr).indirection) = null;  
					break;
			}
		}
	}
}
