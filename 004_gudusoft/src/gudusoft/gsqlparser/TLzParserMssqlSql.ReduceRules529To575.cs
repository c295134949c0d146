/*
 * Semantic actions of a table-driven SQL parser: each method gets the parser state a and a rule
 * number, and on a reduction writes the value for the rule's left side into a.yyval from the
 * right-side values on the stack a.yyv. The value at a.yyv[a.yysp - k - 1] is the symbol k places
 * left of the rule's last symbol, so offset 0 is the rightmost one. The rules attach WITH lists to
 * insert, delete and update nodes and build common table expressions. They also wrap and finish
 * selects with parentheses, sort clauses and OPTION hints, build hint nodes and join selects with
 * set operators. Methods that take Self create nodes and lists through its factory methods; the
 * others create nothing through Self and mostly rewire nodes already on the stack.
 */
namespace gudusoft.gsqlparser
{
  using Borland.Delphi;
  using gudusoft.gsqlparser.Units;


  partial class TLzParserMssqlSql : TLzCustomParser
  {
    /// <summary>
    /// Handles rules 529 to 532 by writing the WITH parts into the statement node already at offset
    /// 0 and passing that same node up; no node is created. A rule number with no matching case
    /// does nothing, and a.yyval keeps whatever it held.
    /// </summary>
    private static void djs([System.Runtime.InteropServices.In] ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      // Four values are read: offset 3 is the comma token before WITH, 2 the WITH token, 1 the
      // list of common table expressions and 0 the insert node. The cast throws
      // InvalidCastException if offset 0 holds another node type.
      case 529 : /* insert_stmt$1 ::= opt_with_clause insert_rest */
{
     ((TLz_InsertStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._stCommaBeforeWith = a.yyv[a.yysp - 3 - 1].yyTSourceToken ;  ((TLz_InsertStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._stWith = a.yyv[a.yysp - 2 - 1].yyTSourceToken ;  ((TLz_InsertStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._lstCommon_table_expressions = a.yyv[a.yysp - 1 - 1].yyTLz_list ;         a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
}

        break;
      // Unlike rule 531, this variant reads only offsets 2 to 0, so _stCommaBeforeWith is not
      // assigned on the delete node.
      case 530 : /* delete_stmt$1 ::= opt_with_clause delete_part2 */
{
     ((TLz_DeleteStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._stWith = a.yyv[a.yysp - 2 - 1].yyTSourceToken ;  ((TLz_DeleteStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._lstCommon_table_expressions = a.yyv[a.yysp - 1 - 1].yyTLz_list ;         a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;


}

        break;
      // Same layout as rule 529, with the comma token from offset 3 stored as well.
      case 531 : /* delete_stmt$2 ::= opt_with_clause delete_part2 */
{
     ((TLz_DeleteStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._stCommaBeforeWith = a.yyv[a.yysp - 3 - 1].yyTSourceToken ;  ((TLz_DeleteStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._stWith = a.yyv[a.yysp - 2 - 1].yyTSourceToken ;  ((TLz_DeleteStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._lstCommon_table_expressions = a.yyv[a.yysp - 1 - 1].yyTLz_list ;    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
}

        break;
      // Reads offsets 2 to 0 like rule 530; _stCommaBeforeWith is not assigned on the update node.
      case 532 : /* update_stmt$1 ::= opt_with_clause update_part2 */
{
     ((TLz_UpdateStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._stWith = a.yyv[a.yysp - 2 - 1].yyTSourceToken ;  ((TLz_UpdateStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._lstCommon_table_expressions = a.yyv[a.yysp - 1 - 1].yyTLz_list ;         a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;

}

        break;
      }
    }

    /// <summary>
    /// Takes Self because rules 534 to 537 build lists and common table expression nodes through
    /// its factory methods; rule 533 only assigns fields.
    /// </summary>
    private static void djt([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      // Mirrors rule 529 for an update node: comma at offset 3, WITH at 2, list at 1, statement at
      // 0.
      case 533 : /* update_stmt$2 ::= opt_with_clause update_part2 */
{
     ((TLz_UpdateStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._stCommaBeforeWith = a.yyv[a.yysp - 3 - 1].yyTSourceToken ;  ((TLz_UpdateStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._stWith = a.yyv[a.yysp - 2 - 1].yyTSourceToken ;  ((TLz_UpdateStmt)(a.yyv[a.yysp - 0 - 1].yyTLz_Node))._lstCommon_table_expressions = a.yyv[a.yysp - 1 - 1].yyTLz_list ;        a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;

}

        break;
      case 534 : /* common_table_expressions ::= common_table_expressions SP2 common_table_expre... */
{
     // Grows the left-recursive list. Offset 2 is the list so far and 0 the new expression. The
     // separator token at offset 1 becomes the new element's TokenBefore, so in a list of three,
     // the second and third elements each carry their preceding separator.
     a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list,a.yyv[a.yysp - 0 - 1].yyTLz_Node, true ) ;  (a.yyv[a.yysp - 0 - 1].yyTLz_Node).TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;}

        break;
      case 535 : /* common_table_expressions ::= common_table_expression */
{
     // Starts the list with one element; rule 534 appends the later ones.
     a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
}

        break;
      case 536 : /* common_table_expression ::= name opt_name_list SP2 as SP2 select_with_parens */
{
     // The name at offset 3 is stored through as, so a value that is not a TLz_Attr leaves
     // _ndTablename null. Offset 2 is not read, so _lstNamelist and both paren fields are not
     // assigned by this rule.
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Common_table_expression.rb___vtable.Instance, true );  ((TLz_Common_table_expression)(a.yyval.yyTLz_Node))._ndTablename = a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_Attr ;  ((TLz_Common_table_expression)(a.yyval.yyTLz_Node))._stAs = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_Common_table_expression)(a.yyval.yyTLz_Node))._ndSelect_with_parens = a.yyv[a.yysp - 0 - 1].yyTLz_Node ;
}

        break;
      case 537 : /* common_table_expression ::= name LPAREN name_list RPAREN SP2 as SP2 select_w... */
{
     // Six values from offset 5 down to 0: name, left paren, column name list, right paren, AS
     // token and the parenthesized select.
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Common_table_expression.rb___vtable.Instance, true );  ((TLz_Common_table_expression)(a.yyval.yyTLz_Node))._ndTablename = a.yyv[a.yysp - 5 - 1].yyTLz_Node as TLz_Attr ;  ((TLz_Common_table_expression)(a.yyval.yyTLz_Node))._stlparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken ;  ((TLz_Common_table_expression)(a.yyval.yyTLz_Node))._lstNamelist = a.yyv[a.yysp - 3 - 1].yyTLz_list ;  ((TLz_Common_table_expression)(a.yyval.yyTLz_Node))._strparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken ;  ((TLz_Common_table_expression)(a.yyval.yyTLz_Node))._stAs = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_Common_table_expression)(a.yyval.yyTLz_Node))._ndSelect_with_parens = a.yyv[a.yysp - 0 - 1].yyTLz_Node ;
}

        break;
      }
    }

    /// <summary>
    /// Handles parentheses around selects and the select form ending in a sort clause and hints. It
    /// needs no Self since it reuses nodes from the stack and calls the static insertSelectOptions.
    /// </summary>
    private static void dju([System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      case 538 : /* select_with_parens ::= LPAREN SP1 select_with_parens RPAREN */
{
     // Paren tokens sit at the front of RawTokens as n left parens followed by n right parens,
     // where n is subqueryNested plus subqueryNestedBeforeOrderby. The right paren is inserted at
     // 2n before the left paren is inserted at 0. Starting from [SELECT] with n = 0: ) at 0 gives
     // [), SELECT], then ( at 0 gives [(, ), SELECT], and n becomes 1; a second pair gives [(, (,
     // ), ), SELECT]. Inserting ( first would put ) ahead of ( when n is 0.
     a.yyval.yyTLz_Node = a.yyv[a.yysp - 1 - 1].yyTLz_Node; a.yyval.yyTLz_Node.RawTokens.Insert(( (((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNested+((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNestedBeforeOrderby) ) << 1, a.yyv[a.yysp - 0 - 1].yyTSourceToken ) ; a.yyval.yyTLz_Node.RawTokens.Insert( 0, a.yyv[a.yysp - 2 - 1].yyTSourceToken ) ; ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNested += 1;

}

        break;
      case 539 : /* select_with_parens ::= LPAREN select_with_parens SP1 RPAREN */
{
     // Identical action to rule 538, reading the same three positions: parens at offsets 2 and 0,
     // inner select at 1.
     a.yyval.yyTLz_Node = a.yyv[a.yysp - 1 - 1].yyTLz_Node; a.yyval.yyTLz_Node.RawTokens.Insert(( (((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNested+((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNestedBeforeOrderby) ) << 1, a.yyv[a.yysp - 0 - 1].yyTSourceToken ) ; a.yyval.yyTLz_Node.RawTokens.Insert( 0, a.yyv[a.yysp - 2 - 1].yyTSourceToken ) ; ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNested += 1;
}

        break;
      case 540 : /* select_with_parens ::= LPAREN select_no_parens RPAREN query_hints */
{
     // The select comes from offset 2 and the hint from offset 0 through as, so a null hint (rule
     // 547) sets _selectOption to null. No paren tokens are added to RawTokens and subqueryNested
     // is not raised here.
     a.yyval.yyTLz_Node = a.yyv[a.yysp - 2 - 1].yyTLz_Node;  ((TLz_SelectStmt)a.yyval.yyTLz_Node)._selectOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_MssqlOptionClause ;

}

        break;
      case 541 : /* select_no_parens ::= select_clause SP1 sort_clause SP1 query_hints */
{
      // The select at offset 3, the list1 of the sort dummy node at offset 2 and the value at
      // offset 1 go to insertSelectOptions, with the last two arguments null. The dummy node at
      // offset 2 must not be null, since list1 is read from it.
      u_parsenodes.insertSelectOptions( a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_SelectStmt,
                                   a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.list1,
                                   a.yyv[a.yysp - 1 - 1].yyTLz_Node,
                                   null,null );

     // The nesting count is moved into subqueryNestedBeforeOrderby and reset. Later paren rules
     // still count the pairs already at the front of RawTokens through the sum used in rule 538.
     // The move overwrites any earlier value rather than adding to it.
     a.yyval.yyTLz_Node = a.yyv[a.yysp - 3 - 1].yyTLz_Node;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = (a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_SelectStmt).subqueryNested;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNested = 0;  ((TLz_SelectStmt)a.yyval.yyTLz_Node)._sortclauseNode = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode ;  ((TLz_SelectStmt)a.yyval.yyTLz_Node)._selectOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_MssqlOptionClause ;

}

        break;
      }
    }

    private static void djv([System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      // Five values: the select at offset 4, the sort clause dummy at 3, the compute clause at 2,
      // the value passed to insertSelectOptions at 1 and the hints at 0.
      case 542 : /* select_no_parens ::= select_clause SP1 sort_clause SP1 for_browse_clause SP... */
{
      u_parsenodes.insertSelectOptions( a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLz_SelectStmt,
                                   a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.list1,
                                   a.yyv[a.yysp - 1 - 1].yyTLz_Node,null,null );

     // Same counter move and field writes as rule 541, plus computeclause from offset 2.
     a.yyval.yyTLz_Node = a.yyv[a.yysp - 4 - 1].yyTLz_Node;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).computeclause = a.yyv[a.yysp - 2 - 1].yyTLz_Node ;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = (a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLz_SelectStmt).subqueryNested;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNested = 0;  ((TLz_SelectStmt)a.yyval.yyTLz_Node)._sortclauseNode = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode ;  ((TLz_SelectStmt)a.yyval.yyTLz_Node)._selectOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_MssqlOptionClause ;

}

        break;
      case 543 : /* select_no_parens ::= select_clause SP1 for_browse_clause SP1 query_hints */
{
      // This form has no sort clause, so null is passed in place of its list.
      u_parsenodes.insertSelectOptions( a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_SelectStmt,
                                    null,
                                    a.yyv[a.yysp - 1 - 1].yyTLz_Node,null,null );

     // _sortclauseNode is written as null, clearing whatever the select held there.
     a.yyval.yyTLz_Node = a.yyv[a.yysp - 3 - 1].yyTLz_Node;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).computeclause = a.yyv[a.yysp - 2 - 1].yyTLz_Node ;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = (a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_SelectStmt).subqueryNested;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNested = 0;  ((TLz_SelectStmt)a.yyval.yyTLz_Node)._sortclauseNode = null ;  ((TLz_SelectStmt)a.yyval.yyTLz_Node)._selectOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_MssqlOptionClause ;

}

        break;
      case 544 : /* select_no_parens ::= select_clause SP1 for_browse_clause SP1 for_browse_claus... */
{
      // The shortest form: select at offset 2, value for insertSelectOptions at 1, hints at 0.
      // computeclause and _sortclauseNode are not assigned, so they keep what the select already
      // had.
      u_parsenodes.insertSelectOptions( a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_SelectStmt,
                                    null,
                                    a.yyv[a.yysp - 1 - 1].yyTLz_Node,null,null );

     // Before subqueryNested is reset to zero, it is moved into subqueryNestedBeforeOrderby.
     a.yyval.yyTLz_Node = a.yyv[a.yysp - 2 - 1].yyTLz_Node;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = (a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_SelectStmt).subqueryNested;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNested = 0;  ((TLz_SelectStmt)a.yyval.yyTLz_Node)._selectOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_MssqlOptionClause ;
}

        break;
      }
    }

    /// <summary>
    /// Builds OPTION clause nodes and starts hint lists; Self.temp_node serves as an instance field
    /// holding the new clause in rule 545.
    /// </summary>
    private static void djw([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      case 545 : /* query_hints ::= q_hints SP1 q_option SP1 LPAREN query_hintList RPAREN */
{
     // The result here is the select at offset 4, not the clause. The option token (3), left paren
     // (2), hint list (1) and right paren (0) go into a new TLz_MssqlOptionClause held in
     // Self.temp_node. That clause is attached as _selectOption, and the nesting counter is moved
     // as in rule 541.
     a.yyval.yyTLz_Node = a.yyv[a.yysp - 4 - 1].yyTLz_Node;  Self.temp_node = Self.yaccmakenode(TLz_MssqlOptionClause.MetaClass.Instance, true );  ((TLz_MssqlOptionClause)(Self.temp_node))._stOption = a.yyv[a.yysp - 3 - 1].yyTSourceToken ;  ((TLz_MssqlOptionClause)(Self.temp_node))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken ;  ((TLz_MssqlOptionClause)(Self.temp_node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;  ((TLz_MssqlOptionClause)(Self.temp_node))._ndQuery_hints = a.yyv[a.yysp - 1 - 1].yyTLz_list ;  ((TLz_SelectStmt)a.yyval.yyTLz_Node)._selectOption = Self.temp_node as TLz_MssqlOptionClause ;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = (a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLz_SelectStmt).subqueryNested;  ((TLz_SelectStmt)a.yyval.yyTLz_Node).subqueryNested = 0;
}

        break;
      // Reads offsets 3 to 0 like rule 545 but returns the new option clause itself and touches no
      // select.
      case 546 : /* query_hints ::= q_hints SP1 q_option SP1 LPAREN query_hintList RPAREN */
{ a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MssqlOptionClause.MetaClass.Instance, true ); ((TLz_MssqlOptionClause)(a.yyval.yyTLz_Node))._stOption = a.yyv[a.yysp - 3 - 1].yyTSourceToken ;  ((TLz_MssqlOptionClause)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken ;  ((TLz_MssqlOptionClause)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;  ((TLz_MssqlOptionClause)(a.yyval.yyTLz_Node))._ndQuery_hints = a.yyv[a.yysp - 1 - 1].yyTLz_list ;
}

        break;
      // An absent hint list yields null; the select rules read it through as, so their
      // _selectOption becomes null.
      case 547 : /* query_hints ::= */
{ a.yyval.yyTLz_Node = null;
}

        break;
      // One-element list; rule 549 appends the others.
      case 548 : /* query_hintList ::= query_hint */
{ a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node ,true);
}

        break;
      }
    }

    private static void djx([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      case 549 : /* query_hintList ::= query_hintList SP1 COMMA query_hint */
{
     // Offset 2 is the list so far, and the comma at 1 is stored as TokenBefore of the new hint at
     // offset 0.
     a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list,a.yyv[a.yysp - 0 - 1].yyTLz_Node, true ) ;  (a.yyv[a.yysp - 0 - 1].yyTLz_Node).TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;}

        break;
      // Two-word hints become a TLz_DummyNode with the word at offset 1 in token1 and the word at
      // offset 0 in token2; the hint cases through 565 repeat this pattern.
      case 550 : /* query_hint ::= HASH GROUP */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;
}

        break;
      case 551 : /* query_hint ::= ORDER GROUP */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;
}

        break;
      case 552 : /* query_hint ::= CONCAT UNION */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 553 : /* query_hint ::= HASH UNION */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      }
    }

    private static void djy([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      case 554 : /* query_hint ::= MERGE UNION */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 555 : /* query_hint ::= LOOP JOIN */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 556 : /* query_hint ::= MERGE JOIN */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 557 : /* query_hint ::= HASH JOIN */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;
}

        break;
      case 558 : /* query_hint ::= EXPAND VIEWS */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;
}

        break;
      }
    }

    private static void djz([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      // The number is kept as its source token in token2; no numeric value is read from it.
      case 559 : /* query_hint ::= FAST NUMBER_CONSTANT */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 560 : /* query_hint ::= FORCE ORDER */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 561 : /* query_hint ::= IGNORE NONCLUSTERED COLUMNSTORE INDEX */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 562 : /* query_hint ::= ROBUST PLAN */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 563 : /* query_hint ::= KEEP PLAN */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      }
    }

    private static void dka([System.Runtime.InteropServices.In]  TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      case 564 : /* query_hint ::= KEEPFIXED PLAN */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 565 : /* query_hint ::= KEEP IDENTITY */
{
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;

}

        break;
      case 566 : /* query_hint ::= KEEPDEFAULTS */
{
     // This single-word hint leaves token2 null, so code that reads hint nodes has to accept a
     // missing second token.
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true );  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken ;  ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = null ;
}

        break;
      case 567 : /* query_hint ::= EXPRESSION RPAREN TABLE SCAN */
// Passes the node at offset 0 up unchanged; nothing is built for this hint.
a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
        break;
      case 568 : /* query_hint ::= table_lock_lists COMMA lock_option */
// Also a pass-through: only the value at offset 0 survives, and the other right-side values are
// dropped.
a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
        break;
      }
    }

    /// <summary>
    /// Builds a basic select node and the UNION set operation, both through Self's factory methods.
    /// </summary>
    private static void dkb([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      case 569 : /* simple_select ::= SELECT SP2 select_distinct SP2 top_clause SP2 select_list S... */
{
     // Eight values from offset 7 down: SELECT token, distinct, top, target list, INTO, FROM,
     // WHERE and a group/having holder. SelectDistinct is set through as, so another node type
     // gives null. The INTO, FROM and WHERE dummy nodes are dereferenced for list1 or node1, so
     // each must be non-null.
     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true );  ((TLz_SelectStmt)(a.yyval.yyTLz_Node)).SelectToken = a.yyv[a.yysp - 7 - 1].yyTSourceToken ;  ((TLz_SelectStmt)(a.yyval.yyTLz_Node)).SelectDistinct = a.yyv[a.yysp - 6 - 1].yyTLz_Node as TLz_SelectDistinct ;  ((TLz_SelectStmt)(a.yyval.yyTLz_Node)).topclause = a.yyv[a.yysp - 5 - 1].yyTLz_Node ;  ((TLz_SelectStmt)(a.yyval.yyTLz_Node)).targetList = a.yyv[a.yysp - 4 - 1].yyTLz_list ;  ((TLz_SelectStmt)(a.yyval.yyTLz_Node)).intoclause = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.list1 ;  ((TLz_SelectStmt)(a.yyval.yyTLz_Node))._intoclauseNode = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode ;

  ((TLz_SelectStmt)(a.yyval.yyTLz_Node)).fromClause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.list1 ;   ((TLz_SelectStmt)(a.yyval.yyTLz_Node))._fromClauseNode = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode ;
  ((TLz_SelectStmt)(a.yyval.yyTLz_Node)).whereClause = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.node1 ;   ((TLz_SelectStmt)(a.yyval.yyTLz_Node))._whereClauseNode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode ;
  // The holder at offset 0 keeps GROUP BY in node1 and HAVING in node2, each itself a dummy node.
  // The null checks leave groupClause and havingClause unassigned when a part is absent, but the
  // holder itself must not be null.
  if( (a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node1 != null )
  {
      ((TLz_SelectStmt)(a.yyval.yyTLz_Node))._groupClausenode = ( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node1 as TLz_DummyNode ;
      ((TLz_SelectStmt)(a.yyval.yyTLz_Node)).groupClause = (( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node1 as TLz_DummyNode).list1;
   }
   // The HAVING condition is node1 of its inner dummy node, whereas the GROUP BY items come from
   // list1.
   if( (a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node2 != null )
   {
      ((TLz_SelectStmt)(a.yyval.yyTLz_Node))._havingClauseNode = ( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node2 as TLz_DummyNode ;
      ((TLz_SelectStmt)(a.yyval.yyTLz_Node)).havingClause = (( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node2 as TLz_DummyNode).node1 ;
   }
     // The SELECT token becomes a raw token of the new node; the paren rules later insert their
     // tokens ahead of it at the front of RawTokens.
     a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken ) ;
}

        break;
      case 570 : /* select_clause ::= select_clause UNION ALL SP2 select_clause */
{
       // A null token at offset 1 means plain UNION, otherwise UNION ALL. In both cases offset 3
       // is the left select, 0 the right select and 2 the operator token, and _all receives the
       // possibly null token. The cast that follows requires yaccmakeSetOp to return a
       // TLz_SelectStmt.
       if( a.yyv[a.yysp - 1 - 1].yyTSourceToken != null )  // union all
             {
               a.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnionAll,
                                    a.yyv[a.yysp - 2 - 1].yyTSourceToken,a.yyv[a.yysp - 3 - 1].yyTLz_Node,a.yyv[a.yysp - 0 - 1].yyTLz_Node );
             }
             else
             {
               a.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnion,
                                    a.yyv[a.yysp - 2 - 1].yyTSourceToken,a.yyv[a.yysp - 3 - 1].yyTLz_Node,a.yyv[a.yysp - 0 - 1].yyTLz_Node );
             }

     ((TLz_SelectStmt)(a.yyval.yyTLz_Node))._all = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;
}

        break;
      }
    }

    private static void dkc([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]  ref du a, int yyruleno)
    {
      switch (yyruleno)
      {
      case 571 : /* select_clause ::= select_clause INTERSECT SP2 select_clause */
{
      // INTERSECT, EXCEPT and MINUS follow the UNION layout and differ only in the set type; _all
      // again takes the token at offset 1.
      a.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltIntersect,
                                    a.yyv[a.yysp - 2 - 1].yyTSourceToken,a.yyv[a.yysp - 3 - 1].yyTLz_Node,a.yyv[a.yysp - 0 - 1].yyTLz_Node );
     ((TLz_SelectStmt)(a.yyval.yyTLz_Node))._all = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;

}

        break;
      case 572 : /* select_clause ::= select_clause EXCEPT SP2 select_clause */
{
      a.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltExcept,
                                    a.yyv[a.yysp - 2 - 1].yyTSourceToken,a.yyv[a.yysp - 3 - 1].yyTLz_Node,a.yyv[a.yysp - 0 - 1].yyTLz_Node );
     ((TLz_SelectStmt)(a.yyval.yyTLz_Node))._all = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;
}

        break;
      case 573 : /* select_clause ::= select_clause MINUS SP2 select_clause */
{
      a.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltMinus,
                                    a.yyv[a.yysp - 2 - 1].yyTSourceToken,a.yyv[a.yysp - 3 - 1].yyTLz_Node,a.yyv[a.yysp - 0 - 1].yyTLz_Node );
     ((TLz_SelectStmt)(a.yyval.yyTLz_Node))._all = a.yyv[a.yysp - 1 - 1].yyTSourceToken ;

}

        break;
      case 574 : /* select_distinct_opt$1 ::= DISTINCT opt_distinct_on */
{
     // Returns a dummy node with the list from offset 0 in list1 and the DISTINCT token from
     // offset 1 added to its RawTokens.
     a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode ;  ((TLz_DummyNode)(a.yyval.yyTLz_DummyNode)).list1 = a.yyv[a.yysp - 0 - 1].yyTLz_list ;  ((TLz_DummyNode)(a.yyval.yyTLz_DummyNode)).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken ) ;
}

        break;
      // The empty form still returns a dummy node, with list1 null, so readers can test list1
      // without first checking the node for null.
      case 575 : /* select_distinct_opt$2 ::= */
{ a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode ;  ((TLz_DummyNode)(a.yyval.yyTLz_DummyNode)).list1 = null;
}

        break;
      }
    }
  }
}
