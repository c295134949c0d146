/*
 * Runs the reduce actions for grammar rules 976 through 1022, spread over eleven static methods
 * that each switch on the rule number and handle a few consecutive rules. Every action reads the
 * values of the rule's right-hand side from state.yyv, counted back from state.yysp, and writes
 * one result into state.yyval. The results are tree nodes for filegroup and partition clauses,
 * small flag-carrying dummy nodes, lists, column definitions, create-index statements and their
 * INCLUDE, WITH and ON options. Values built by earlier reductions, such as flag nodes, lists and
 * option nodes, are later read back off the stack by the larger rules. A rule number that is not
 * among a method's cases leaves state untouched.
 */
#pragma warning disable 219,162
namespace gudusoft.gsqlparser {
  internal partial class TLzParserMssqlSql : TLzCustomParser {
    /// <summary>
    /// Handles rules 976 to 980. In every case, state.yyv[state.yysp - k - 1] is the
    /// right-hand-side symbol k places before the rule's last symbol, so k = 0 is the last symbol.
    /// For example, with yysp = 10, offset 0 reads yyv[9] and offset 4 reads yyv[5].
    /// </summary>
    private static void dny( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 976 :
 {
          // Copies the whole stack entry of the single symbol, every typed field at once, so the
          // result keeps whatever kind of value the child produced.
          state.yyval = state.yyv[ state.yysp - 0 - 1 ];
        }
        break;
      case 977 :
 {
          // Produces no node for the empty alternative. Only the yyTLz_Node field is written, so
          // readers of this result must test that field for null.
          state.yyval.yyTLz_Node = null;
        }
        break;
      case 978 :
 {
          // _type records which alternative matched, and consumers use it to know which fields are
          // filled. Type 1 is the two-symbol form whose second symbol is a name node. Because of
          // the 'as TLz_Attr' cast, _stFileGroup becomes null if that node is of another type.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_MssqlOnFileGroupClause.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._type = 1;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._stOn = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._stFileGroup = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node as TLz_Attr;
        }
        break;
      case 979 :
 {
          // Type 2 is the same two-symbol shape as type 1, but its second symbol is stored as a
          // token in _stDefault rather than as a name node.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_MssqlOnFileGroupClause.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._type = 2;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._stOn = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._stDefault = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 980 :
 {
          // Type 3 takes five symbols: the keyword token, the scheme name, '(', the column name,
          // and ')'. With yysp = 20, _stOn comes from yyv[15] and _stRparen from yyv[19]. Both
          // names go through 'as TLz_Attr' and become null on a type mismatch.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_MssqlOnFileGroupClause.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._type = 3;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._stOn = state.yyv[ state.yysp - 4 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._ndPartitionSchemeName = state.yyv[ state.yysp - 3 - 1 ].yyTLz_Node as TLz_Attr;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._stLparen = state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._ndpartitionColumnName = state.yyv[ state.yysp - 1 - 1 ].yyTLz_Node as TLz_Attr;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._stRparen = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
}
}
    /// <summary>
    /// Handles rules 981 to 985: the last filegroup-clause variant, plus the first flag-carrying
    /// dummy nodes read later by other rules.
    /// </summary>
    private static void dnz( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 981 :
 {
          // Type 4 leaves _stOn unset and instead stores both of its tokens in _stLock and
          // _stLockIdent.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_MssqlOnFileGroupClause.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._type = 4;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._stLock = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_MssqlOnFileGroupClause)._stLockIdent = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 982 :
 {
          // Keeps a two-token phrase as token1 and token2 on a dummy node. int1 is not assigned
          // here, so it holds whatever value yaccmakenode gave it.
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 983 :
 {
          // The empty alternative yields a null dummy node, so readers must check for null before
          // touching token1 or int1.
          state.yyval.yyTLz_DummyNode = null;
        }
        break;
      case 984 :
 {
          // Builds a node of the statement class named here without reading any symbol from the
          // stack, so none of its fields are set by this rule.
          state.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlDummyStmt.adn.ieo , true );
        }
        break;
      case 985 :
 {
          // Rules 985 to 991 share one dummy-node shape and differ only in the int1 code. Codes 1
          // and 2 carry one token, codes 3 to 6 carry two, and code 0 carries none.
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  1;state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
}
}
    /// <summary>
    /// Handles rules 986 to 989, which produce flag codes 2 to 5.
    /// </summary>
    private static void doa( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 986 :
 {
          // Code 2 stores a single token, read from the rule's last symbol.
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  2;state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 987 :
 {
          // Codes 3, 4, 5 and 6 (rules 987 to 990) each store two tokens. token1 is the first
          // symbol and token2 the second, so a reader tells these alternatives apart by int1
          // alone.
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  3;state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 988 :
 {
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  4;state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 989 :
 {
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  5;state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
}
}
    /// <summary>
    /// Handles rule 990, the empty flag form 991, and the start and growth of a separated list (992
    /// to 994).
    /// </summary>
    private static void dob( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 990 :
 {
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  6;state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 991 :
 {
          // Code 0 marks the empty alternative. Unlike rule 983, a node is still created, so
          // readers can read int1 without a null check, but token1 and token2 are left unset.
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  0;
        }
        break;
      case 992 :
 {
          // Starts a list from the lone item. Rules 993 and 994 then receive this list as their
          // first symbol and grow it one item at a time.
          state.yyval.yyTLz_list = Self.yaccmakeList1( state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node , true );
        }
        break;
      case 993 :
 {
          // For 'list separator item', the item is appended and the separator token is stored as
          // that item's TokenBefore. The assignment reads the node from the stack entry after the
          // append call, so it lands on the item that was just added.
          state.yyval.yyTLz_list = Self.yacclappend( state.yyv[ state.yysp - 2 - 1 ].yyTLz_list , state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node , true );state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node.TokenBefore = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;
        }
        break;
      case 994 :
 {
          // For 'list item' with no separator, TokenBefore is set to null, so an item always
          // carries either the separator token or null, never an earlier value.
          state.yyval.yyTLz_list = Self.yacclappend( state.yyv[ state.yysp - 1 - 1 ].yyTLz_list , state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node , true );state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node.TokenBefore = null;
        }
        break;
}
}
    /// <summary>
    /// Handles rule 995, two pass-through rules, and the first two column-definition forms.
    /// </summary>
    private static void dod( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 995 :
 {
          // Same action as rule 993, used by another list rule that has a separator between items.
          state.yyval.yyTLz_list = Self.yacclappend( state.yyv[ state.yysp - 2 - 1 ].yyTLz_list , state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node , true );state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node.TokenBefore = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;
        }
        break;
      case 996 :
 {
          // Passes the child node up unchanged. Rule 997 does the same for a different
          // alternative.
          state.yyval.yyTLz_Node = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node;
        }
        break;
      case 997 :
 {
          state.yyval.yyTLz_Node = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node;
        }
        break;
      case 998 :
 {
          // A plain column: name token, type name, and constraint list. The name token is also
          // added to RawTokens. _stSparse, _stAs and _ndExpr are not assigned.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLzColumnDef.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLzColumnDef).ColumnName = state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef).ColumnType = state.yyv[ state.yysp - 1 - 1 ].yyTLz_TypeName;( state.yyval.yyTLz_Node as TLzColumnDef).RawColumnConstraintList = state.yyv[ state.yysp - 0 - 1 ].yyTLz_list;state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken);
        }
        break;
      case 999 :
 {
          // The four-symbol form adds the SPARSE-position token between the type and the
          // constraint list. With yysp = 30, ColumnName is read from yyv[26] and the list from
          // yyv[29].
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLzColumnDef.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLzColumnDef).ColumnName = state.yyv[ state.yysp - 3 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef).ColumnType = state.yyv[ state.yysp - 2 - 1 ].yyTLz_TypeName;( state.yyval.yyTLz_Node as TLzColumnDef)._stSparse = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef).RawColumnConstraintList = state.yyv[ state.yysp - 0 - 1 ].yyTLz_list;state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[ state.yysp - 3 - 1 ].yyTSourceToken);
        }
        break;
}
}
    /// <summary>
    /// Handles the remaining typed-column forms and the first two expression-defined column forms.
    /// </summary>
    private static void doe( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 1000 :
 {
          // Like rule 999 but without constraints, so RawColumnConstraintList is explicitly null
          // rather than left unset.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLzColumnDef.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLzColumnDef).ColumnName = state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef).ColumnType = state.yyv[ state.yysp - 1 - 1 ].yyTLz_TypeName;( state.yyval.yyTLz_Node as TLzColumnDef)._stSparse = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef).RawColumnConstraintList = null;state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken);
        }
        break;
      case 1001 :
 {
          // The minimal typed column, name then type, with a null constraint list. The name token
          // still goes into RawTokens.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLzColumnDef.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLzColumnDef).ColumnName = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef).ColumnType = state.yyv[ state.yysp - 0 - 1 ].yyTLz_TypeName;( state.yyval.yyTLz_Node as TLzColumnDef).RawColumnConstraintList = null;state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken);
        }
        break;
      case 1002 :
 {
          // An expression-defined column: name token, the AS-position token, and an expression
          // node. Unlike rules 998 to 1001, no ColumnType is set and nothing is added to
          // RawTokens.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLzColumnDef.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLzColumnDef).ColumnName = state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef)._stAs = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef)._ndExpr = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node;
        }
        break;
      case 1003 :
 {
          // Adds a trailing token after the expression, stored in _stPersisted.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLzColumnDef.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLzColumnDef).ColumnName = state.yyv[ state.yysp - 3 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef)._stAs = state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef)._ndExpr = state.yyv[ state.yysp - 1 - 1 ].yyTLz_Node;( state.yyval.yyTLz_Node as TLzColumnDef)._stPersisted = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
}
}
    /// <summary>
    /// Handles the longest expression-column form, an unseparated list, and the ten-symbol
    /// create-index rule.
    /// </summary>
    private static void dof( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 1004 :
 {
          // Six symbols, in this order: name, AS token, expression, persisted token, then two more
          // tokens stored in _stNot and _stNull. With yysp = 40, the name is read from yyv[34] and
          // _stNull from yyv[39].
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLzColumnDef.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLzColumnDef).ColumnName = state.yyv[ state.yysp - 5 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef)._stAs = state.yyv[ state.yysp - 4 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef)._ndExpr = state.yyv[ state.yysp - 3 - 1 ].yyTLz_Node;( state.yyval.yyTLz_Node as TLzColumnDef)._stPersisted = state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef)._stNot = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLzColumnDef)._stNull = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 1005 :
 {
          // Appends the item with no separator. Unlike rules 993 and 994, TokenBefore is not
          // touched, so it keeps whatever value the item already had.
          state.yyval.yyTLz_list = Self.yacclappend( state.yyv[ state.yysp - 1 - 1 ].yyTLz_list , state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node , true );
        }
        break;
      case 1006 :
 {
          // Starts the list that rule 1005 extends.
          state.yyval.yyTLz_list = Self.yaccmakeList1( state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node , true );
        }
        break;
      case 1007 :
 {
          // Ten symbols: CREATE token, flag node, cluster token, INDEX token, index name, ON
          // token, table name, '(', column list, ')'. The flag node supplies both the option code
          // and _TokenIndex. Its int1 is narrowed to byte before the enum cast, so only the low 8
          // bits survive, e.g. 2 stays 2 and 257 would become 1. _ndWhereClause is not assigned
          // here.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexSqlStatement.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).CreateIndexOption = (TCreateIndexOption)(byte)state.yyv[ state.yysp - 8 - 1 ].yyTLz_DummyNode.int1;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stCreate = state.yyv[ state.yysp - 9 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stIndex = state.yyv[ state.yysp - 6 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._TokenIndex = state.yyv[ state.yysp - 8 - 1 ].yyTLz_DummyNode.token1;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stCluster = state.yyv[ state.yysp - 7 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).qi_name = state.yyv[ state.yysp - 5 - 1 ].yyTLz_Node as TLz_Attr;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stOn = state.yyv[ state.yysp - 4 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).qt_name = state.yyv[ state.yysp - 3 - 1 ].yyTLz_Node as TLz_Attr;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).column_list = state.yyv[ state.yysp - 1 - 1 ].yyTLz_list;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stLparen = state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stRparen = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._ndMssqlCreateIndexOption =  null;;
        }
        break;
}
}
    /// <summary>
    /// Handles the eleven-symbol create-index rule and the flag nodes for its optional word.
    /// </summary>
    private static void dog( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 1008 :
 {
          // Same layout as rule 1007 with one more trailing symbol, the option node, so every
          // other offset is one larger (CREATE is now at yysp - 11). This rule also sets
          // _ndWhereClause to null explicitly.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexSqlStatement.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).CreateIndexOption = (TCreateIndexOption)(byte)state.yyv[ state.yysp - 9 - 1 ].yyTLz_DummyNode.int1;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stCreate = state.yyv[ state.yysp - 10 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stIndex = state.yyv[ state.yysp - 7 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._TokenIndex = state.yyv[ state.yysp - 9 - 1 ].yyTLz_DummyNode.token1;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stCluster = state.yyv[ state.yysp - 8 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).qi_name = state.yyv[ state.yysp - 6 - 1 ].yyTLz_Node as TLz_Attr;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stOn = state.yyv[ state.yysp - 5 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).qt_name = state.yyv[ state.yysp - 4 - 1 ].yyTLz_Node as TLz_Attr;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).column_list = state.yyv[ state.yysp - 2 - 1 ].yyTLz_list;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._ndWhereClause =  null;;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stLparen = state.yyv[ state.yysp - 3 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stRparen = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._ndMssqlCreateIndexOption = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node;
        }
        break;
      case 1009 :
 {
          // The flag node read by the create-index rules: int1 is the option code (1 here, 2 in
          // rule 1010), and token1 becomes _TokenIndex.
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  1;state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 1010 :
 {
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  2;state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
}
}
    /// <summary>
    /// Handles the empty flag form and the single-option forms of the create-index option node.
    /// </summary>
    private static void doh( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 1011 :
 {
          // The absent form gives code 0 and a null token1, so _TokenIndex ends up null while the
          // node itself still exists.
          state.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf , true ) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 =  0;state.yyval.yyTLz_DummyNode.token1 = null;
        }
        break;
      case 1012 :
 {
          // Rules 1012 to 1018 cover the seven non-empty combinations of INCLUDE, WITH and ON,
          // always in that order. Each sets the missing parts to null explicitly. Every present
          // part goes through an 'as' cast, so a node of another type is stored as null.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_include = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node as TLz_CreateIndexOption_Include;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_with =  null;;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_on =  null;;
        }
        break;
      case 1013 :
 {
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_include =  null;;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_with = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node as TLz_CreateIndexOption_With;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_on =  null;;
        }
        break;
      case 1014 :
 {
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_include =  null;;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_with =  null;;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_on = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node as TLz_CreateIndexOption_On;
        }
        break;
}
}
    /// <summary>
    /// Handles the two- and three-part option combinations.
    /// </summary>
    private static void doi( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 1015 :
 {
          // For two parts, the earlier one is read from offset 1 and the later from offset 0.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_include = state.yyv[ state.yysp - 1 - 1 ].yyTLz_Node as TLz_CreateIndexOption_Include;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_with = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node as TLz_CreateIndexOption_With;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_on =  null;;
        }
        break;
      case 1016 :
 {
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_include = state.yyv[ state.yysp - 1 - 1 ].yyTLz_Node as TLz_CreateIndexOption_Include;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_with =  null;;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_on = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node as TLz_CreateIndexOption_On;
        }
        break;
      case 1017 :
 {
          // With all three parts present, INCLUDE is at offset 2, WITH at 1 and ON at 0.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_include = state.yyv[ state.yysp - 2 - 1 ].yyTLz_Node as TLz_CreateIndexOption_Include;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_with = state.yyv[ state.yysp - 1 - 1 ].yyTLz_Node as TLz_CreateIndexOption_With;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_on = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node as TLz_CreateIndexOption_On;
        }
        break;
      case 1018 :
 {
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_include =  null;;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_with = state.yyv[ state.yysp - 1 - 1 ].yyTLz_Node as TLz_CreateIndexOption_With;( state.yyval.yyTLz_Node as TLz_CreateIndexOption)._ndCreateindex_option_on = state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node as TLz_CreateIndexOption_On;
        }
        break;
}
}
    /// <summary>
    /// Handles the INCLUDE and WITH option bodies, and the list start used inside them.
    /// </summary>
    private static void doj( [System.Runtime.InteropServices.In]TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno ) {
switch(yyruleno) {
      case 1019 :
 {
          // Four symbols: keyword, '(', name list, ')'. The list comes from a list-building rule,
          // such as rule 1022's single-item start.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption_Include.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption_Include)._stInclude = state.yyv[ state.yysp - 3 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexOption_Include)._stLparen = state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexOption_Include)._lstNamelist = state.yyv[ state.yysp - 1 - 1 ].yyTLz_list;( state.yyval.yyTLz_Node as TLz_CreateIndexOption_Include)._stRparen = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 1020 :
 {
          // The parenthesised WITH form keeps both bracket tokens around the item list.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption_With.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption_With)._stWith = state.yyv[ state.yysp - 3 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexOption_With)._stLparen = state.yyv[ state.yysp - 2 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexOption_With)._lstItemlist = state.yyv[ state.yysp - 1 - 1 ].yyTLz_list;( state.yyval.yyTLz_Node as TLz_CreateIndexOption_With)._stRparen = state.yyv[ state.yysp - 0 - 1 ].yyTSourceToken;
        }
        break;
      case 1021 :
 {
          // The unparenthesised WITH form has only two symbols. _stLparen and _stRparen are set to
          // null, so anything printing the clause must check them before use.
          state.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexOption_With.MetaClass.Instance , true );( state.yyval.yyTLz_Node as TLz_CreateIndexOption_With)._stWith = state.yyv[ state.yysp - 1 - 1 ].yyTSourceToken;( state.yyval.yyTLz_Node as TLz_CreateIndexOption_With)._stLparen =  null;;( state.yyval.yyTLz_Node as TLz_CreateIndexOption_With)._lstItemlist = state.yyv[ state.yysp - 0 - 1 ].yyTLz_list;( state.yyval.yyTLz_Node as TLz_CreateIndexOption_With)._stRparen =  null;;
        }
        break;
      case 1022 :
 {
          // Starts a one-item list from the single symbol, ready to be extended by an append rule.
          state.yyval.yyTLz_list = Self.yaccmakeList1( state.yyv[ state.yysp - 0 - 1 ].yyTLz_Node , true );
        }
        break;
}
}
  }
}
