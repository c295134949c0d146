/*
 * Holds the semantic actions for grammar rules 1 to 73 of the Oracle SQL parser, split into
 * methods by rule-number range. Each method takes the parser state by reference. It reads the
 * right-hand-side values from state.yyv at offsets counted back from state.yysp and writes the
 * result to state.yyval. Most rules pass a child's value up unchanged. The others build COMMENT ON
 * nodes, WITH and common-table-expression nodes and lists, the core SELECT node, set operations,
 * INTO holders and hierarchical query clauses, through the parser's yaccmakenode, yacclappend,
 * yaccmakeList1 and yaccmakeSetOp helpers, which is why those methods receive Self. Parenthesised
 * selects get no new node; their paren tokens are spliced into the select's RawTokens and counted
 * in subqueryNested and subqueryNestedBeforeOrderby.
 */
using gudusoft.gsqlparser.Useful;
using Pair = Borland.Delphi.DelphiPair2<int,int>;
using gudusoft.gsqlparser.nodes;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser.stmt;
using gudusoft.gsqlparser;
using Borland.Delphi;
using gudusoft.gsqlparser.nodes.oracle;
using gudusoft.gsqlparser.compiler;
using gudusoft.gsqlparser.sqlenv;

namespace gudusoft.gsqlparser
{
    partial class TLzParserOracleSql : TLzCustomParser
    {
    	
		/// <summary>
		/// Handles rules 1 to 7. Any other rule number falls through the switch and leaves state
		/// unchanged. Self is used only by rule 2, which writes the parser's Root.
		/// </summary>
		private static void ReduceRules1To7( [System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				// Rule 1 copies the whole value of the second-to-last symbol, so of a two-symbol
				// right-hand side the first value survives and the last is dropped. An index of
				// the form yysp-k-1 counts k places back from the rightmost symbol.
				case 1 : {state.yyval = state.yyv[state.yysp-1-1]; break;}
				// Rule 2 leaves yyval untouched and stores the rightmost node as Root instead. The
				// direct cast throws if that node is a non-null object of another type.
				case 2 : {Self.Root = (TPT_sql) state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				// Rules 3 to 7 pass the single child's node up. Only the node member of yyval is
				// assigned here, unlike rule 1, which copies the whole value.
				case 3 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				case 4 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				case 5 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				case 6 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				case 7 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
			};
		}
		
		/// <summary>
		/// Rules 8 to 17 are pass-through reductions. No parser instance is taken because no node
		/// is built.
		/// </summary>
		private static void ReduceRules8To17( [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				// Copying the entire value means whichever member the child set (node, list, token
				// or attribute) reaches the parent unchanged.
				case 8 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 9 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 10 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 11 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				// Rule 12 is the only case in this range that carries just the node member.
				case 12 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				case 13 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 14 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 15 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 16 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 17 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
			};
		}
		
		/// <summary>
		/// Rules 18 to 27 only forward the last symbol's whole value.
		/// </summary>
		private static void ReduceRules18To27( [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				case 18 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 19 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 20 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 21 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 22 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 23 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 24 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 25 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 26 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 27 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
			};
		}
		
		/// <summary>
		/// Rules 28 to 36 forward the value, and rule 37 is an empty production.
		/// </summary>
		private static void ReduceRules28To37( [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				case 28 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 29 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 30 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 31 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 32 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 33 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 34 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 35 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 36 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				// An empty right-hand side has no symbol to copy, so a null node marks the element
				// as absent.
				case 37 : {state.yyval.yyTLz_Node = null; break;}
			};
		}
		
		/// <summary>
		/// Builds COMMENT ON nodes for tables, columns and operators. All three rules read six
		/// symbols at offsets 5 down to 0: COMMENT, ON, the object keyword, the object name, IS and
		/// the comment text.
		/// </summary>
		private static void ReduceRules38To40( [System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				case 38 : {
					// Every variant shares one node type and only the keyword and name fields
					// differ, so dbObjType is what records which object kind matched.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCommentOnSqlStmt.agr.ihq, true);
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt).dbObjType = TDBObjType.ttObjTable;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stComment = state.yyv[state.yysp-5-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stOn = state.yyv[state.yysp-4-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stTable = state.yyv[state.yysp-3-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._ndTablename = state.yyv[state.yysp-2-1].yyTLz_Attr;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stIs = state.yyv[state.yysp-1-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stContent = state.yyv[state.yysp-0-1].yyTSourceToken;
					// The object name is taken from the attribute member of its value, while every
					// keyword and the comment text are source tokens.
					break;
				}
				
				// The column variant has the same layout as the table rule, but stores the keyword
				// and name in _stColumn and _ndColumnname and sets dbObjType to ttObjField.
				case 39 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCommentOnSqlStmt.agr.ihq, true);
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt).dbObjType = TDBObjType.ttObjField;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stComment = state.yyv[state.yysp-5-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stOn = state.yyv[state.yysp-4-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stColumn = state.yyv[state.yysp-3-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._ndColumnname = state.yyv[state.yysp-2-1].yyTLz_Attr;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stIs = state.yyv[state.yysp-1-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stContent = state.yyv[state.yysp-0-1].yyTSourceToken;
					break;
				}
				
				// The operator variant fills _stOperator and _ndOperator instead.
				case 40 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCommentOnSqlStmt.agr.ihq, true);
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt).dbObjType = TDBObjType.ttobjOperator;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stComment = state.yyv[state.yysp-5-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stOn = state.yyv[state.yysp-4-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stOperator = state.yyv[state.yysp-3-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._ndOperator = state.yyv[state.yysp-2-1].yyTLz_Attr;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stIs = state.yyv[state.yysp-1-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stContent = state.yyv[state.yysp-0-1].yyTSourceToken;
					break;
				}
				
			};
		}
		
		/// <summary>
		/// Handles further COMMENT ON variants. Index types use six symbols, like rules 38 to 40.
		/// Materialized views and mining models have a two-word object keyword, so they read seven
		/// symbols and every offset shifts up by one.
		/// </summary>
		private static void ReduceRules41To43( [System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				case 41 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCommentOnSqlStmt.agr.ihq, true);
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt).dbObjType = TDBObjType.ttobjIndexType;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stComment = state.yyv[state.yysp-5-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stOn = state.yyv[state.yysp-4-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stIndextype = state.yyv[state.yysp-3-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._ndIndextype = state.yyv[state.yysp-2-1].yyTLz_Attr;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stIs = state.yyv[state.yysp-1-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stContent = state.yyv[state.yysp-0-1].yyTSourceToken;
					break;
				}
				
				// With seven symbols, COMMENT ON MATERIALIZED VIEW name IS text puts COMMENT at
				// yysp-6-1 and the text at yysp-0-1, and the two keyword words are kept in
				// separate fields.
				case 42 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCommentOnSqlStmt.agr.ihq, true);
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt).dbObjType = TDBObjType.ttobjMaterializedView;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stComment = state.yyv[state.yysp-6-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stOn = state.yyv[state.yysp-5-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stMaterialized = state.yyv[state.yysp-4-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stView = state.yyv[state.yysp-3-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._ndMaterializedView = state.yyv[state.yysp-2-1].yyTLz_Attr;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stIs = state.yyv[state.yysp-1-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stContent = state.yyv[state.yysp-0-1].yyTSourceToken;
					break;
				}
				
				// The mining model variant stores its two keyword tokens in _stMining and
				// _stModel.
				case 43 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCommentOnSqlStmt.agr.ihq, true);
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt).dbObjType = TDBObjType.ttobjMiningModel;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stComment = state.yyv[state.yysp-6-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stOn = state.yyv[state.yysp-5-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stMining = state.yyv[state.yysp-4-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stModel = state.yyv[state.yysp-3-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._ndModel = state.yyv[state.yysp-2-1].yyTLz_Attr;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stIs = state.yyv[state.yysp-1-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as _TOracleCommentOnSqlStmt)._stContent = state.yyv[state.yysp-0-1].yyTSourceToken;
					break;
				}
				
			};
		}
		
		/// <summary>
		/// Mixes pass-through rules with WITH-clause and comma-list building; Self is needed for
		/// the list helpers.
		/// </summary>
		private static void ReduceRules44To50( [System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				case 44 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 45 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
				case 46 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				case 47 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				// Rule 48 creates no node. It attaches the WITH token and the CTE list to the
				// select that follows them, and that same select object becomes the result.
				case 48 : {
					(state.yyv[state.yysp-0-1].yyTLz_Node as TLz_SelectStmt)._stWith = state.yyv[state.yysp-2-1].yyTSourceToken;
					(state.yyv[state.yysp-0-1].yyTLz_Node as TLz_SelectStmt)._lstCommon_table_expressions = state.yyv[state.yysp-1-1].yyTLz_list;
					state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node;
					break;
				}
				
				case 49 : {
					// Rule 49 appends the new item to the list built so far on its left. The comma
					// between them is saved as the item's TokenBefore, so the separator is not
					// lost.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Node, true);
					state.yyv[state.yysp-0-1].yyTLz_Node.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
					break;
				}
				
				case 50 : {
					// Rule 50 starts a list from its first item, and rule 49 then grows it left to
					// right. For example, "a, b, c" takes one rule 50 reduction and two rule 49
					// reductions.
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node, true);
					break;
				}
				
			};
		}
		
		private static void ReduceRules51To54( [System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				// Rule 51 builds a common table expression from three symbols: name, AS and the
				// parenthesised subquery.
				case 51 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Common_table_expression.rb___vtable.Instance, true);
					(state.yyval.yyTLz_Node as TLz_Common_table_expression)._ndTablename = state.yyv[state.yysp-2-1].yyTLz_Attr;
					(state.yyval.yyTLz_Node as TLz_Common_table_expression)._stAs = state.yyv[state.yysp-1-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_Common_table_expression)._ndSelect_with_parens = state.yyv[state.yysp-0-1].yyTLz_Node;
					break;
				}
				
				// Rule 52 adds a parenthesised column-name list between the name and AS, for six
				// symbols in all, and keeps both paren tokens.
				case 52 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Common_table_expression.rb___vtable.Instance, true);
					(state.yyval.yyTLz_Node as TLz_Common_table_expression)._ndTablename = state.yyv[state.yysp-5-1].yyTLz_Attr;
					(state.yyval.yyTLz_Node as TLz_Common_table_expression)._stlparen = state.yyv[state.yysp-4-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_Common_table_expression)._lstNamelist = state.yyv[state.yysp-3-1].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_Common_table_expression)._strparen = state.yyv[state.yysp-2-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_Common_table_expression)._stAs = state.yyv[state.yysp-1-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_Common_table_expression)._ndSelect_with_parens = state.yyv[state.yysp-0-1].yyTLz_Node;
					break;
				}
				
				// Rule 53 handles a select wrapped in parentheses without making a new node. The
				// paren tokens are spliced into the inner select's RawTokens, and subqueryNested
				// counts the wraps.
				case 53 : {
					state.yyval.yyTLz_Node = state.yyv[state.yysp-1-1].yyTLz_Node;
					// The leading paren tokens form a block of n left parens followed by n right
					// parens, where n is the number of wraps so far, so the new right paren goes
					// at index 2n. For example, the first wrap (n=0) puts ")" at 0 and then "(" at
					// 0, giving "( )". A second wrap (n=1) puts ")" at 2 and "(" at 0, giving "( (
					// ) )".
					state.yyval.yyTLz_Node.RawTokens.Insert((((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNested + ((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby)*2, state.yyv[state.yysp-0-1].yyTSourceToken);
					// The left paren is inserted after the right one so that the index computed
					// above is used before the list shifts.
					state.yyval.yyTLz_Node.RawTokens.Insert(0,state.yyv[state.yysp-2-1].yyTSourceToken);
					((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNested ++;
					break;
				}
				
				// Rule 54 is rule 53 with a restriction clause between the select and the closing
				// paren, four symbols in all. The clause is stored on the select, and the parens
				// are spliced the same way.
				case 54 : {
					state.yyval.yyTLz_Node = state.yyv[state.yysp-2-1].yyTLz_Node;
 state.yyval.yyTLz_Node.RawTokens.Insert((((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNested + ((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby)*2, state.yyv[state.yysp-0-1].yyTSourceToken); 
 state.yyval.yyTLz_Node.RawTokens.Insert(0,state.yyv[state.yysp-3-1].yyTSourceToken);
 ((TLz_SelectStmt) state.yyval.yyTLz_Node)._ndSubqueryRestrictionClause = state.yyv[state.yysp-1-1].yyTLz_DummyNode;
  ((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNested ++;
					break;
				}
				
			};
		}
		
		/// <summary>
		/// Handles parenthesised selects and attaches sort and trailing options to a select.
		/// </summary>
		private static void ReduceRules55To58( [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				// Rule 55 repeats rule 53's paren splicing.
				case 55 : {
					state.yyval.yyTLz_Node = state.yyv[state.yysp-1-1].yyTLz_Node;
 state.yyval.yyTLz_Node.RawTokens.Insert((((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNested + ((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby)*2, state.yyv[state.yysp-0-1].yyTSourceToken); 
 state.yyval.yyTLz_Node.RawTokens.Insert(0,state.yyv[state.yysp-2-1].yyTSourceToken);
 ((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNested ++;
					break;
				}
				
				case 56 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				// Rule 57 attaches the sort list and the following clause through
				// insertSelectOptions. It then moves the paren count so far into
				// subqueryNestedBeforeOrderby and resets subqueryNested to 0. Later splicing uses
				// the sum of the two, so wraps before and after the sort clause are counted
				// together.
				case 57 : {
					u_parsenodes.insertSelectOptions(state.yyv[state.yysp-2-1].yyTLz_Node as TLz_SelectStmt,state.yyv[state.yysp-1-1].yyTLz_DummyNode.list1,state.yyv[state.yysp-0-1].yyTLz_Node,null,null);
					state.yyval.yyTLz_Node = state.yyv[state.yysp-2-1].yyTLz_Node;
					((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp-2-1].yyTLz_Node).subqueryNested;
					((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp-2-1].yyTLz_Node).subqueryNested;
					((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNested = 0;
					((TLz_SelectStmt) state.yyval.yyTLz_Node)._sortclauseNode = state.yyv[state.yysp-1-1].yyTLz_DummyNode;
					break;
				}
				
				case 58 : {
					// This takes the same route as rule 57 but with a null sort list.
					u_parsenodes.insertSelectOptions(state.yyv[state.yysp-1-1].yyTLz_Node as TLz_SelectStmt,null,state.yyv[state.yysp-0-1].yyTLz_Node,null,null);
					// Unlike rule 57, this rule leaves _sortclauseNode unassigned.
					state.yyval.yyTLz_Node = state.yyv[state.yysp-1-1].yyTLz_Node;
					((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp-1-1].yyTLz_Node).subqueryNested;
					((TLz_SelectStmt) state.yyval.yyTLz_Node).subqueryNested = 0;
					break;
				}
				
			};
		}
		
		/// <summary>
		/// Holds pass-through rules and the construction of a single query block.
		/// </summary>
		private static void ReduceRules59To61( [System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				case 59 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				case 60 : {state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; break;}
				case 61 : {
					// Rule 61 builds the query block from eight symbols at offsets 7 down to 0:
					// the SELECT token, the distinct part, the target list, and the INTO, FROM and
					// WHERE holders. These are followed by the hierarchical clause and a combined
					// group/having holder. The INTO, FROM and WHERE holders are read without null
					// checks, so they must be holder nodes even when the clause is empty.
					// _isbulkinto is true only when the INTO holder's int1 is 2.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true) as TLz_SelectStmt;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).SelectToken = state.yyv[state.yysp-7-1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).SelectDistinct = state.yyv[state.yysp-6-1].yyTLz_Node as TLz_SelectDistinct;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).targetList = state.yyv[state.yysp-5-1].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).intoclause = state.yyv[state.yysp-4-1].yyTLz_DummyNode.list1;
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._intoclauseNode = state.yyv[state.yysp-4-1].yyTLz_DummyNode;
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._isbulkinto = state.yyv[state.yysp-4-1].yyTLz_DummyNode.int1 == 2;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).fromClause = state.yyv[state.yysp-3-1].yyTLz_DummyNode.list1;
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._fromClauseNode = state.yyv[state.yysp-3-1].yyTLz_DummyNode;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).whereClause = state.yyv[state.yysp-2-1].yyTLz_DummyNode.node1;
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._whereClauseNode = state.yyv[state.yysp-2-1].yyTLz_DummyNode;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).hierarchial_query_clause = state.yyv[state.yysp-1-1].yyTLz_Node as TLz_hierarchial_query_clause;
					// The last symbol is a holder whose node1 is the group-by holder and whose
					// node2 is the having holder. Each is copied only when present, so a query
					// without grouping leaves groupClause unset.
					if (((TLz_DummyNode)state.yyv[state.yysp-0-1].yyTLz_Node).node1 != null)
					{
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._groupClausenode = ((TLz_DummyNode)state.yyv[state.yysp-0-1].yyTLz_Node).node1 as TLz_DummyNode;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).groupClause = (((TLz_DummyNode)state.yyv[state.yysp-0-1].yyTLz_Node).node1 as TLz_DummyNode).list1;
					}
					// The having condition is the node1 of the having holder, not a list.
					if (((TLz_DummyNode)state.yyv[state.yysp-0-1].yyTLz_Node).node2 != null)
					{
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._havingClauseNode = ((TLz_DummyNode)state.yyv[state.yysp-0-1].yyTLz_Node).node2 as TLz_DummyNode;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).havingClause = (((TLz_DummyNode)state.yyv[state.yysp-0-1].yyTLz_Node).node2 as TLz_DummyNode).node1;
					}
					// Only the SELECT keyword is recorded in RawTokens here.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-7-1].yyTSourceToken);
					break;
				}
				
			};
		}
		
		/// <summary>
		/// Handles set operations and INTO clause holders.
		/// </summary>
		private static void ReduceRules62To66( [System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				// Rule 62 reads the left query, the UNION token, an optional ALL token and the
				// right query. A non-null ALL token selects sltUnionAll, otherwise sltUnion is
				// used. The ALL token is stored either way and is null when absent.
				case 62 : {
					if (state.yyv[state.yysp-1-1].yyTSourceToken != null)
					{
						state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnionAll, state.yyv[state.yysp-2-1].yyTSourceToken, state.yyv[state.yysp-3-1].yyTLz_Node, state.yyv[state.yysp-0-1].yyTLz_Node);
					}
					else
					{
						state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnion, state.yyv[state.yysp-2-1].yyTSourceToken, state.yyv[state.yysp-3-1].yyTLz_Node, state.yyv[state.yysp-0-1].yyTLz_Node);
					}
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._all = state.yyv[state.yysp-1-1].yyTSourceToken;
					break;
				}
				
				// INTERSECT here, and MINUS in rule 64, keep the same four-symbol shape. The
				// optional token is stored in _all but does not change the set type.
				case 63 : {
					state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltIntersect, state.yyv[state.yysp-2-1].yyTSourceToken, state.yyv[state.yysp-3-1].yyTLz_Node, state.yyv[state.yysp-0-1].yyTLz_Node);
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._all = state.yyv[state.yysp-1-1].yyTSourceToken;
					break;
				}
				
				case 64 : {
					state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltMinus, state.yyv[state.yysp-2-1].yyTSourceToken, state.yyv[state.yysp-3-1].yyTLz_Node, state.yyv[state.yysp-0-1].yyTLz_Node);
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._all = state.yyv[state.yysp-1-1].yyTSourceToken;
					break;
				}
				
				// Rule 65 makes an INTO holder with int1 set to 1. The keyword token goes to
				// RawTokens and the target list to list1.
				case 65 : {
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 1;
					state.yyval.yyTLz_DummyNode.list1 = state.yyv[state.yysp-0-1].yyTLz_list;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					break;
				}
				
				// Rule 66 is the three-keyword INTO form. Its int1 of 2 is what rule 61 reads as
				// bulk into, and all three keyword tokens are kept in order.
				case 66 : {
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 2;
					state.yyval.yyTLz_DummyNode.list1 = state.yyv[state.yysp-0-1].yyTLz_list;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					break;
				}
				
			};
		}
		
		/// <summary>
		/// Builds an empty holder and the hierarchical query clauses.
		/// </summary>
		private static void ReduceRules67To72( [System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			switch (yyruleno) 
			{
				// Rule 67 yields a holder node with a null list instead of a null node, so code
				// reading list1 from this symbol gets null rather than failing.
				case 67 : {
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.list1 = null;
					break;
				}
				
				// Rules 68 and 69 read seven symbols in opposite orders: a two-token part and a
				// three-token part, each followed by a node. setElement takes the two-token part,
				// the three-token part, the node after the three-token part, then the node after
				// the two-token part. The flag is false when the three-token part comes first, as
				// here.
				case 68 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_hierarchial_query_clause.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_hierarchial_query_clause).setElement(state.yyv[state.yysp-2-1].yyTSourceToken,state.yyv[state.yysp-1-1].yyTSourceToken,state.yyv[state.yysp-6-1].yyTSourceToken,state.yyv[state.yysp-5-1].yyTSourceToken
																		,state.yyv[state.yysp-4-1].yyTSourceToken,state.yyv[state.yysp-3-1].yyTLz_Node,state.yyv[state.yysp-0-1].yyTLz_Node,false);
					break;
				}
				
				// Here the two-token part and its node come first, so the argument slots are
				// filled from offsets 6, 5, 3, 2, 1, 0 and 4, and the flag is true.
				case 69 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_hierarchial_query_clause.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_hierarchial_query_clause).setElement(state.yyv[state.yysp-6-1].yyTSourceToken,state.yyv[state.yysp-5-1].yyTSourceToken,state.yyv[state.yysp-3-1].yyTSourceToken,state.yyv[state.yysp-2-1].yyTSourceToken,
						state.yyv[state.yysp-1-1].yyTSourceToken,state.yyv[state.yysp-0-1].yyTLz_Node,state.yyv[state.yysp-4-1].yyTLz_Node,true);
					break;
				}
				
				// Rule 70 has only the three-token part and its node, so the two-token slots and
				// the second node are passed null.
				case 70 : {
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_hierarchial_query_clause.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_hierarchial_query_clause).setElement(null,null,state.yyv[state.yysp-3-1].yyTSourceToken,state.yyv[state.yysp-2-1].yyTSourceToken,
						state.yyv[state.yysp-1-1].yyTSourceToken,state.yyv[state.yysp-0-1].yyTLz_Node,null,false);
					break;
				}
				
				// Rule 71 is empty and yields a null node, while rule 72 forwards the whole value.
				case 71 : {state.yyval.yyTLz_Node = null; break;}
				case 72 : {state.yyval = state.yyv[state.yysp-0-1]; break;}
			};
		}
		
		/// <summary>
		/// Handles a single rule, and any other number is ignored.
		/// </summary>
		private static void ReduceRule73( [System.Runtime.InteropServices.In()] ref ea state, int yyruleno)
		{
			if (yyruleno == 73) 
			{
				// Only the token member is cleared, which marks an optional token as absent.
				state.yyval.yyTSourceToken = null;
			}
		}
	}
}
