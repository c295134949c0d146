/*
 * Semantic actions for MSSQL grammar rules 860 to 904, split into small static methods that each
 * switch on the rule number. Each action reads the values of the rule's right-hand symbols from
 * frame.yyv, counting back from frame.yysp, and writes the result for the left-hand side into
 * frame.yyval. Self supplies the node and list builders (yaccmakenode, yaccmakeList1, yacclappend)
 * and the shared temp_node field. The rules cover comma-separated variable lists with optional
 * sort tokens, parenthesized expression lists, UPDATETEXT, and MERGE with its WHEN clauses and
 * actions. None of the methods moves yysp, so the caller must pass the rule number while that
 * rule's symbols are still on top of the value stack.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using System.Runtime;
using System.Runtime.InteropServices;
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMssqlSql : TLzCustomParser
	{
        /// <summary>
        /// Reduces rules 860 to 864, which build variable lists, some items carrying a sort token.
        /// Any other rule number matches no case and leaves frame unchanged. The index (frame.yysp
        /// - k) - 1 addresses the symbol k places left of the rightmost one, and the trailing - 1
        /// turns the stack pointer into a zero-based array index. For a three-symbol rule, the
        /// first symbol sits at yysp - 2 and the last at yysp - 0.
        /// </summary>
        private static void ReduceRules860To864([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
        {
			switch ( yyruleno )
			{
					case 860: // variable_list ::= variable_list comma variable
				{
				{
				// Appends the new variable (yysp - 0) to the existing list (yysp - 2) and stores
				// the comma (yysp - 1) as that variable's TokenBefore, so the separator token
				// stays attached to the item that follows it.
				frame.yyval.yyTLz_list = Self.yacclappend(frame.yyv[(frame.yysp - 2) - 1].yyTLz_list,frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node,true);frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node.TokenBefore = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;
				}
				}
				break;
					case 861: // variable_list ::= variable
				{
				{
				// The first item of a list starts a new one-element list; later items are added by
				// the append rules.
				frame.yyval.yyTLz_list = Self.yaccmakeList1(frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node,true);
				}
				}
				break;
					// Four symbols: the list at yysp - 3, the comma at yysp - 2, the item at yysp
					// - 1, and a sort token at yysp - 0. The item is cast to TLz_Attr to receive
					// the sort token, then appended, and the comma becomes its TokenBefore.
					case 862:
				{
				{
				(frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node as TLz_Attr).sortToken = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;frame.yyval.yyTLz_list = Self.yacclappend(frame.yyv[(frame.yysp - 3) - 1].yyTLz_list,frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node,true);frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node.TokenBefore = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;
				}
				}
				break;
					// Same action as rule 862: the item is marked with the trailing sort token and
					// appended after a comma.
					case 863:
				{
				{
				(frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node as TLz_Attr).sortToken = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;frame.yyval.yyTLz_list = Self.yacclappend(frame.yyv[(frame.yysp - 3) - 1].yyTLz_list,frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node,true);frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node.TokenBefore = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;
				}
				}
				break;
					// Two-symbol form that starts a list: the item at yysp - 1 gets the sort token
					// at yysp - 0 and becomes the only element.
					case 864:
				{
				{
				(frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node as TLz_Attr).sortToken = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;frame.yyval.yyTLz_list = Self.yaccmakeList1(frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node,true);
				}
				}
				break;
			}
		}

		/// <summary>
		/// Reduces rules 865 to 869: further variable-list forms and two rules that wrap a
		/// parenthesized expression list in a TLz_DummyNode.
		/// </summary>
		private static void ReduceRules865To869([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
		{
			switch ( yyruleno )
			{
					// Matches rule 864: one item with a down_or_up token, stored as sortToken,
					// begins a new list.
					case 865: // variable_list ::= variable down_or_up
				{
				{
				(frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node as TLz_Attr).sortToken = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;frame.yyval.yyTLz_list = Self.yaccmakeList1(frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node,true);
				}
				}
				break;
					case 866: // variable_list ::= variable_list comma "table_alias_as"
				{
				{
				// Lets an aliased table item join a variable list in the same way as a plain
				// variable, with the comma kept as its TokenBefore.
				frame.yyval.yyTLz_list = Self.yacclappend(frame.yyv[(frame.yysp - 2) - 1].yyTLz_list,frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node,true);frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node.TokenBefore = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;
				}
				}
				break;
					case 867: // variable_list ::= "table_alias_as"
				{
				{
				// An aliased table item on its own starts a new one-element list.
				frame.yyval.yyTLz_list = Self.yaccmakeList1(frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node,true);
				}
				}
				break;
					case 868: // parenthesized_expression_list ::= lparenthesis expressions rparenthesis
				{
				{
				// Wraps the expressions in a TLz_DummyNode. list1 holds the expressions from yysp
				// - 1, and both parentheses go into RawTokens with the left one added first, so
				// the node keeps its source tokens in order.
				frame.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);frame.yyval.yyTLz_DummyNode.list1 = frame.yyv[(frame.yysp - 1) - 1].yyTLz_list;frame.yyval.yyTLz_DummyNode.RawTokens.Add(frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken);frame.yyval.yyTLz_DummyNode.RawTokens.Add(frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken);
				}
				}
				break;
					case 869: // expression_list ::= lparenthesis expressions rparenthesis
				{
				{
				// Builds the same node shape as rule 868 for a different left-hand side, so code
				// reading list1 and RawTokens can treat both alike.
				frame.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);frame.yyval.yyTLz_DummyNode.list1 = frame.yyv[(frame.yysp - 1) - 1].yyTLz_list;frame.yyval.yyTLz_DummyNode.RawTokens.Add(frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken);frame.yyval.yyTLz_DummyNode.RawTokens.Add(frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken);
				}
				}
				break;
			}
		}

		/// <summary>
		/// Reduces rule 870 (empty parentheses) and rules 871 to 873, the shorter UPDATETEXT forms.
		/// </summary>
		private static void ReduceRules870To873([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
		{
			switch ( yyruleno )
			{
					case 870: // expression_list ::= lparenthesis rparenthesis
				{
				{
				// Empty parentheses give a TLz_DummyNode with list1 set to null rather than to an
				// empty list. Unlike rules 868 and 869, no parenthesis tokens are added to
				// RawTokens here.
				frame.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);frame.yyval.yyTLz_DummyNode.list1 = null;
				}
				}
				break;
					case 871: // update_text_stmt ::= kw_UPDATETEXT tableColumn dest_text_ptr offset del_length
				{
				{
				// Five symbols, from kw_UPDATETEXT at yysp - 4 to del_length at yysp - 0. Only the
				// destination column is a node; the text pointer, offset and length are stored as
				// single source tokens. The inserted-data and source fields are left as
				// yaccmakenode created them.
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlUpdateText.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stUpdateText = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._ndDestTableColumn = frame.yyv[(frame.yysp - 3) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stDestTextPtr = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stInsertOffset = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stDeleteLength = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;
				}
				}
				break;
					case 872: // update_text_stmt ::= kw_UPDATETEXT tableColumn dest_text_ptr offset del_length inserted_data
				{
				{
				// Six symbols, so every offset shifts by one compared with rule 871. The trailing
				// inserted_data value at yysp - 0 is read as a source token into _stInsertedData.
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlUpdateText.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stUpdateText = frame.yyv[(frame.yysp - 5) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._ndDestTableColumn = frame.yyv[(frame.yysp - 4) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stDestTextPtr = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stInsertOffset = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stDeleteLength = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stInsertedData = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;
				}
				}
				break;
					case 873: // update_text_stmt ::= kw_UPDATETEXT tableColumn dest_text_ptr offset del_length insert_text_data
				{
				{
				// Same body as rule 872: an insert_text_data operand also lands in _stInsertedData
				// as a token, so both kinds of data look the same in the built node.
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlUpdateText.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stUpdateText = frame.yyv[(frame.yysp - 5) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._ndDestTableColumn = frame.yyv[(frame.yysp - 4) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stDestTextPtr = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stInsertOffset = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stDeleteLength = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stInsertedData = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;
				}
				}
				break;
			}
		}

		/// <summary>
		/// Reduces rule 874, the longest UPDATETEXT form, and rules 875 to 880, which only pass a
		/// value through.
		/// </summary>
		private static void ReduceRules874To880([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
		{
			switch ( yyruleno )
			{
					case 874: // update_text_stmt ::= kw_UPDATETEXT tableColumn dest_text_ptr offset del_length src_tableColumn src_text_ptr
				{
				{
				// Seven symbols: the destination fields come from yysp - 6 to yysp - 2, and the
				// source table column (a node) and source text pointer (a token) come from yysp -
				// 1 and yysp - 0. _stInsertedData is not set in this form.
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlUpdateText.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stUpdateText = frame.yyv[(frame.yysp - 6) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._ndDestTableColumn = frame.yyv[(frame.yysp - 5) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stDestTextPtr = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stInsertOffset = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stDeleteLength = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._ndSrcTableColumn = frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as _TMssqlUpdateText)._stSrcTextPtr = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;
				}
				}
				break;
					// Single-symbol keyword rules copy the whole value record rather than one
					// field, so the token passes through unchanged whichever field of the value
					// the caller reads.
					case 875: // kw_FIRST ::= sqlpluskw_first
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
					case 876: // kw_HOLDLOCK ::= sqlpluskw_holdlock
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
					case 877: // kw_LAST ::= sqlpluskw_last
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
					case 878: // kw_MERGE ::= sqlpluskw_merge
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
					case 879: // kw_NOLOCK ::= sqlpluskw_nolock
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
					case 880: // kw_PIVOT ::= sqlpluskw_pivot
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
			}
		}

		private static void ReduceRules881To882([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
		{
			switch ( yyruleno )
			{
					// MERGE has twelve symbols, so kw_MERGE sits at yysp - 11 and opt_query_hint
					// at yysp - 0. The target table is wrapped in a new TLz_TableRef held in
					// Self.temp_node, which the next reduction that uses temp_node will overwrite.
					// The alias is set only when table_alias_as produced a node. _ndTableRef1 is
					// the target and _ndTableRef2 the USING source.
					case 881: // mssql_merge_stmt ::= kw_MERGE top_clause kw_INTO table_name table_alias_as kw_USING select_source kw_ON search_condition merge_match output_clause opt_query_hint
				{
				{
				frame.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance,true);(frame.yyval.yyTLz_Node as TLz_MergeStmt)._kwMerge = frame.yyv[(frame.yysp - 11) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as TLz_MergeStmt)._ndTopClause = frame.yyv[(frame.yysp - 10) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as TLz_MergeStmt)._kwInto = frame.yyv[(frame.yysp - 9) - 1].yyTSourceToken;Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);(Self.temp_node as TLz_TableRef).name = frame.yyv[(frame.yysp - 8) - 1].yyTLz_Node;if(frame.yyv[(frame.yysp - 7) - 1].yyTLz_Node != null) {(Self.temp_node as TLz_TableRef)._newalias = frame.yyv[(frame.yysp - 7) - 1].yyTLz_Node as TLz_AliasClause;}(frame.yyval.yyTLz_Node as TLz_MergeStmt)._ndTableRef1 = Self.temp_node;(frame.yyval.yyTLz_Node as TLz_MergeStmt)._kwUsing = frame.yyv[(frame.yysp - 6) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as TLz_MergeStmt)._ndTableRef2 = frame.yyv[(frame.yysp - 5) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as TLz_MergeStmt)._kwOn = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as TLz_MergeStmt)._NdConditionExpr = frame.yyv[(frame.yysp - 3) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as TLz_MergeStmt)._lstMergeClause = frame.yyv[(frame.yysp - 2) - 1].yyTLz_list;(frame.yyval.yyTLz_Node as TLz_MergeStmt)._ndOutputClause = frame.yyv[(frame.yysp - 1) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as TLz_MergeStmt)._ndQueryHint = frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node;
				}
				}
				break;
					// Starts a new one-element list from the single symbol at yysp - 0.
					case 882:
				{
				{
				frame.yyval.yyTLz_list = Self.yaccmakeList1(frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node,true);
				}
				}
				break;
			}
		}

		/// <summary>
		/// Reduces rules 883 to 887: building lists of WHEN clauses and the first two WHEN MATCHED
		/// clause forms.
		/// </summary>
		private static void ReduceRules883To887([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
		{
			switch ( yyruleno )
			{
					// Starts a one-element list; later clauses are added by rules 884 and 885.
					case 883:
				{
				{
				frame.yyval.yyTLz_list = Self.yaccmakeList1(frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node,true);
				}
				}
				break;
					// Two-symbol append with no separator token: the list at yysp - 1 gains the
					// clause at yysp - 0, and nothing is stored as TokenBefore.
					case 884:
				{
				{
				frame.yyval.yyTLz_list = Self.yacclappend(frame.yyv[(frame.yysp - 1) - 1].yyTLz_list,frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node,true);
				}
				}
				break;
					// Same append as rule 884, for the second list form.
					case 885:
				{
				{
				frame.yyval.yyTLz_list = Self.yacclappend(frame.yyv[(frame.yysp - 1) - 1].yyTLz_list,frame.yyv[(frame.yysp - 0) - 1].yyTLz_Node,true);
				}
				}
				break;
					// WHEN MATCHED THEN action, four symbols. The action arrives as a
					// TLz_DummyNode in _ndMatched; _stNot, _stAnd and _ndCondition are not set.
					case 886:
				{
				{
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlMergeMatchClause.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stWhen = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stMatched = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stThen = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndMatched = frame.yyv[(frame.yysp - 0) - 1].yyTLz_DummyNode;
				}
				}
				break;
					// Six symbols: WHEN MATCHED AND search_condition THEN action. The AND token
					// and the condition node are stored alongside the keywords.
					case 887:
				{
				{
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlMergeMatchClause.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stWhen = frame.yyv[(frame.yysp - 5) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stMatched = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stAnd = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndCondition = frame.yyv[(frame.yysp - 2) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stThen = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndMatched = frame.yyv[(frame.yysp - 0) - 1].yyTLz_DummyNode;
				}
				}
				break;
			}
		}

		/// <summary>
		/// Reduces rules 888 to 890, the WHEN NOT MATCHED clause forms, which put their action into
		/// _ndNotMatched instead of _ndMatched.
		/// </summary>
		private static void ReduceRules888To890([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
		{
			switch ( yyruleno )
			{
					// Five symbols: WHEN, NOT, MATCHED, THEN and the action at yysp - 0, stored in
					// _ndNotMatched.
					case 888:
				{
				{
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlMergeMatchClause.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stWhen = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stNot = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stMatched = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stThen = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndNotMatched = frame.yyv[(frame.yysp - 0) - 1].yyTLz_DummyNode;
				}
				}
				break;
					case 889: // match_list ::= kw_WHEN opt_not kw_MATCHED kw_AND search_condition kw_THEN merge_not_matched
				{
				{
				// Seven symbols. The opt_not value at yysp - 5 is stored as _stNot whether or not
				// a NOT token was present.
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlMergeMatchClause.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stWhen = frame.yyv[(frame.yysp - 6) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stNot = frame.yyv[(frame.yysp - 5) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stMatched = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stAnd = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndCondition = frame.yyv[(frame.yysp - 2) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stThen = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndNotMatched = frame.yyv[(frame.yysp - 0) - 1].yyTLz_DummyNode;
				}
				}
				break;
					case 890:
				{
				{
				// Seven symbols, WHEN NOT MATCHED BY TARGET THEN action. The BY and TARGET tokens
				// are kept so the clause can be told apart from the BY SOURCE forms.
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlMergeMatchClause.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stWhen = frame.yyv[(frame.yysp - 6) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stNot = frame.yyv[(frame.yysp - 5) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stMatched = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stBy = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stTarget = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stThen = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndNotMatched = frame.yyv[(frame.yysp - 0) - 1].yyTLz_DummyNode;
				}
				}
				break;
			}
		}

		/// <summary>
		/// Reduces rules 891 to 893: the BY TARGET form with a condition and the two BY SOURCE
		/// forms.
		/// </summary>
		private static void ReduceRules891To893([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
		{
			switch ( yyruleno )
			{
					case 891: // not_match_list ::= kw_WHEN opt_not kw_MATCHED kw_BY kw_TARGET kw_AND search_condition kw_THEN merge_not_matched
				{
				{
				// Nine symbols, the longest clause: WHEN at yysp - 8 through the action at yysp -
				// 0, with both the BY TARGET tokens and the AND condition filled in.
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlMergeMatchClause.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stWhen = frame.yyv[(frame.yysp - 8) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stNot = frame.yyv[(frame.yysp - 7) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stMatched = frame.yyv[(frame.yysp - 6) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stBy = frame.yyv[(frame.yysp - 5) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stTarget = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stAnd = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndCondition = frame.yyv[(frame.yysp - 2) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stThen = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndNotMatched = frame.yyv[(frame.yysp - 0) - 1].yyTLz_DummyNode;
				}
				}
				break;
					case 892: // not_match_list ::= kw_WHEN opt_not kw_MATCHED kw_BY kw_SOURCE kw_THEN merge_not_matched
				{
				{
				// BY SOURCE without a condition. Even here the action goes into _ndNotMatched;
				// only _stSource versus _stTarget records which side was named.
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlMergeMatchClause.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stWhen = frame.yyv[(frame.yysp - 6) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stNot = frame.yyv[(frame.yysp - 5) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stMatched = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stBy = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stSource = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stThen = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndNotMatched = frame.yyv[(frame.yysp - 0) - 1].yyTLz_DummyNode;
				}
				}
				break;
					case 893: // not_match_list ::= kw_WHEN opt_not kw_MATCHED kw_BY kw_SOURCE kw_AND search_condition kw_THEN merge_not_matched
				{
				{
				// Nine symbols like rule 891, with _stSource set in place of _stTarget.
				frame.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlMergeMatchClause.MetaClass.Instance,true);(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stWhen = frame.yyv[(frame.yysp - 8) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stNot = frame.yyv[(frame.yysp - 7) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stMatched = frame.yyv[(frame.yysp - 6) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stBy = frame.yyv[(frame.yysp - 5) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stSource = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stAnd = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndCondition = frame.yyv[(frame.yysp - 2) - 1].yyTLz_Node;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._stThen = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;(frame.yyval.yyTLz_Node as _TMssqlMergeMatchClause)._ndNotMatched = frame.yyv[(frame.yysp - 0) - 1].yyTLz_DummyNode;
				}
				}
				break;
			}
		}

		/// <summary>
		/// Reduces rules 894 to 901: optional parts, which produce null when absent, and the MERGE
		/// action nodes.
		/// </summary>
		private static void ReduceRules894To901([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
		{
			switch ( yyruleno )
			{
					// Mid-rule symbol $$9 passes the action_clause value through whole.
					case 894: // $$9 ::= action_clause
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
					case 895: // $$9 ::= 
				{
				{
				// The empty form of $$9 clears only the token field of yyval.
				frame.yyval.yyTSourceToken = null;
				}
				}
				break;
					case 896: // opt_out_put_clause ::= output_clause
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
					case 897: // opt_out_put_clause ::= 
				{
				{
				// With no OUTPUT clause the node field is null, so the MERGE node's
				// _ndOutputClause can be null.
				frame.yyval.yyTLz_Node = null;
				}
				}
				break;
					// An update or delete action passes through unchanged as the matched action.
					case 898: // merge_matched ::= update_or_delete
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
					case 899:
				{
				{
				// Builds a one-token action node: token1 holds the keyword at yysp - 0 and int1 is
				// set to 3, the same tag rule 901 uses.
				frame.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);frame.yyval.yyTLz_DummyNode.token1 = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.int1 = 3;
				}
				}
				break;
					// Same pass-through as rule 898, for actions after WHEN NOT MATCHED.
					case 900: // merge_not_matched ::= update_or_delete
					frame.yyval = frame.yyv[(frame.yysp - 0) - 1];
					break;
					case 901:
				{
				{
				// Same node shape as rule 899 (token1 plus int1 = 3), built for the not-matched
				// side.
				frame.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);frame.yyval.yyTLz_DummyNode.token1 = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.int1 = 3;
				}
				}
				break;
			}
		}

		/// <summary>
		/// Reduces rules 902 to 904, which build TLz_DummyNode values for MERGE insert actions,
		/// keeping a fixed slot layout so that token and list fields mean the same thing across
		/// forms.
		/// </summary>
		private static void ReduceRules902To904([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du frame, int yyruleno)
		{
			switch ( yyruleno )
			{
					// Three symbols: DEFAULT into token1, VALUES into token2, and the
					// opt_insert_values list into list1.
					case 902: // merge_defaults ::= kw_DEFAULT kw_VALUES opt_insert_values
				{
				{
				frame.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);frame.yyval.yyTLz_DummyNode.token1 = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.token2 = frame.yyv[(frame.yysp - 1) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.list1 = frame.yyv[(frame.yysp - 0) - 1].yyTLz_list;
				}
				}
				break;
					case 903:
				{
				{
				// Eight symbols fill every slot: token1, token2 and list1 from yysp - 7 to yysp -
				// 5, then token3, token4 and token5, the list in list2, and the last token in
				// token6.
				frame.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);frame.yyval.yyTLz_DummyNode.token1 = frame.yyv[(frame.yysp - 7) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.token2 = frame.yyv[(frame.yysp - 6) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.list1 = frame.yyv[(frame.yysp - 5) - 1].yyTLz_list;frame.yyval.yyTLz_DummyNode.token3 = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.token4 = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.token5 = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.list2 = frame.yyv[(frame.yysp - 1) - 1].yyTLz_list;frame.yyval.yyTLz_DummyNode.token6 = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;
				}
				}
				break;
					case 904:
				{
				{
				// Five symbols, without the part that rule 903 stores in token2, list1 and token3.
				// The other values keep the slots rule 903 uses (token1, token4, token5, list2,
				// token6), so code reading them need not check which form was parsed; token2,
				// token3 and list1 stay as yaccmakenode created them.
				frame.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);frame.yyval.yyTLz_DummyNode.token1 = frame.yyv[(frame.yysp - 4) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.token4 = frame.yyv[(frame.yysp - 3) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.token5 = frame.yyv[(frame.yysp - 2) - 1].yyTSourceToken;frame.yyval.yyTLz_DummyNode.list2 = frame.yyv[(frame.yysp - 1) - 1].yyTLz_list;frame.yyval.yyTLz_DummyNode.token6 = frame.yyv[(frame.yysp - 0) - 1].yyTSourceToken;
				}
				}
				break;
			}
		}
	}
}
