/*
 * Builds syntax-tree nodes for grammar reductions 739 through 757 of the SQL Server parser. The
 * reductions are grouped into static handlers, and each handler switches on the rule number it is
 * given. Every handler reads the matched right-hand-side symbols from state.yyv, counting back
 * from state.yysp so that yysp - 1 is the last symbol matched. It leaves its result in
 * state.yyval. Most cases create one node through Self.yaccmakenode and copy tokens and child
 * nodes into its fields in source order; two cases pass a value through unchanged, and two build
 * or extend a list. The offsets in each case must match the exact length and order of its rule, so
 * changing a rule means changing every offset in its case.
 */
namespace gudusoft.gsqlparser {
internal partial class TLzParserMssqlSql:TLzCustomParser{
#region yyprivate
#region realFields
#region realMethods
/// <summary>
/// Handles rules 739 and 740; any other rule number matches no case and leaves state.yyval
/// untouched.
/// </summary>
private static void dlm([global::System.Runtime.InteropServices.In]TLzParserMssqlSql Self,
 [global::System.Runtime.InteropServices.In]ref du state,int yyruleno){
switch(yyruleno){
  // Twelve-symbol form with both the language and the rank parts, so _stTable comes from yysp - 12
  // and _stRparen from yysp - 1, with the four commas at yysp - 9, yysp - 7, yysp - 5 and yysp -
  // 3.
  case 739:
{
        // The node is created first so each later assignment can cast state.yyval.yyTLz_Node back
        // to TLz_MsSQLContainFreeTableRef and fill it. Each field reads the slot kind its child
        // symbol filled: tokens come from yyTSourceToken, while the table name, columns, search
        // condition and language come from yyTLz_Node.
        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MsSQLContainFreeTableRef.wj.hxo,true);
        ((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stTable = state.yyv[state.yysp - 12].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 11].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndTableName = state.yyv[state.yysp - 10].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa1 = state.yyv[state.yysp - 9].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndColumns = state.yyv[state.yysp - 8].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa2 = state.yyv[state.yysp - 7].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndSearchConditoin = state.yyv[state.yysp - 6].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa3 = state.yyv[state.yysp - 5].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndLang = state.yyv[state.yysp - 4].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa4 = state.yyv[state.yysp - 3].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stRank = state.yyv[state.yysp - 2].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
  // Eight-symbol form without language or rank: the right parenthesis sits at yysp - 1, directly
  // after the search condition at yysp - 2, and _stComa3, _ndLang, _stComa4 and _stRank are not
  // assigned here.
  case 740:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MsSQLContainFreeTableRef.wj.hxo,true);
        ((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stTable = state.yyv[state.yysp - 8].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 7].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndTableName = state.yyv[state.yysp - 6].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa1 = state.yyv[state.yysp - 5].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndColumns = state.yyv[state.yysp - 4].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa2 = state.yyv[state.yysp - 3].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndSearchConditoin = state.yyv[state.yysp - 2].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
}
}

/// <summary>
/// Handles the two ten-symbol forms, rules 741 and 742, which share offsets up to the search
/// condition at yysp - 4 and differ only in the two symbols that follow it.
/// </summary>
private static void dln([global::System.Runtime.InteropServices.In]TLzParserMssqlSql Self,
 [global::System.Runtime.InteropServices.In]ref du state,int yyruleno){
switch(yyruleno){
  // Adds the language part: the comma at yysp - 3 goes into _stComa3 and the language node at yysp
  // - 2 into _ndLang, while the rank fields are not assigned.
  case 741:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MsSQLContainFreeTableRef.wj.hxo,true);
        ((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stTable = state.yyv[state.yysp - 10].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 9].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndTableName = state.yyv[state.yysp - 8].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa1 = state.yyv[state.yysp - 7].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndColumns = state.yyv[state.yysp - 6].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa2 = state.yyv[state.yysp - 5].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndSearchConditoin = state.yyv[state.yysp - 4].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa3 = state.yyv[state.yysp - 3].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndLang = state.yyv[state.yysp - 2].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
  // Adds the rank part instead: the comma at yysp - 3 goes into _stComa4, not _stComa3, and the
  // rank token at yysp - 2 into _stRank, matching the fields these symbols fill in the
  // twelve-symbol form of rule 739.
  case 742:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MsSQLContainFreeTableRef.wj.hxo,true);
        ((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stTable = state.yyv[state.yysp - 10].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 9].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndTableName = state.yyv[state.yysp - 8].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa1 = state.yyv[state.yysp - 7].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndColumns = state.yyv[state.yysp - 6].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa2 = state.yyv[state.yysp - 5].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndSearchConditoin = state.yyv[state.yysp - 4].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa4 = state.yyv[state.yysp - 3].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stRank = state.yyv[state.yysp - 2].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
}
}

/// <summary>
/// Handles rule 743, another twelve-symbol form of the table-reference node, and the two shortest
/// TMssqlOpenXml forms, rules 744 and 745.
/// </summary>
private static void dlo([global::System.Runtime.InteropServices.In]TLzParserMssqlSql Self,
 [global::System.Runtime.InteropServices.In]ref du state,int yyruleno){
switch(yyruleno){
  // Uses the same offsets and fields as rule 739: the table name is at yysp - 10, the language at
  // yysp - 4 and the rank token at yysp - 2.
  case 743:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MsSQLContainFreeTableRef.wj.hxo,true);
        ((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stTable = state.yyv[state.yysp - 12].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 11].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndTableName = state.yyv[state.yysp - 10].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa1 = state.yyv[state.yysp - 9].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndColumns = state.yyv[state.yysp - 8].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa2 = state.yyv[state.yysp - 7].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndSearchConditoin = state.yyv[state.yysp - 6].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa3 = state.yyv[state.yysp - 5].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._ndLang = state.yyv[state.yysp - 4].yyTLz_Node;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stComa4 = state.yyv[state.yysp - 3].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stRank = state.yyv[state.yysp - 2].yyTSourceToken;((TLz_MsSQLContainFreeTableRef)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
  // Six symbols, from _stOpenXml at yysp - 6 down to _stRparen at yysp - 1. The idoc and
  // row-pattern arguments at yysp - 4 and yysp - 2 are stored as single tokens, not as expression
  // nodes.
  case 744:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenXml.MetaTMssqlOpenXml.Instance,true);
        ((TMssqlOpenXml)state.yyval.yyTLz_Node)._stOpenXml = state.yyv[state.yysp - 6].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 5].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stidoc = state.yyv[state.yysp - 4].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma1 = state.yyv[state.yysp - 3].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._strowpattern = state.yyv[state.yysp - 2].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
  // Extends rule 744 with a second comma and a flags token before the closing parenthesis, which
  // pushes every earlier offset back by two; for example, _stOpenXml moves from yysp - 6 to yysp -
  // 8.
  case 745:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenXml.MetaTMssqlOpenXml.Instance,true);
        ((TMssqlOpenXml)state.yyval.yyTLz_Node)._stOpenXml = state.yyv[state.yysp - 8].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 7].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stidoc = state.yyv[state.yysp - 6].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma1 = state.yyv[state.yysp - 5].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._strowpattern = state.yyv[state.yysp - 4].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma2 = state.yyv[state.yysp - 3].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stflags = state.yyv[state.yysp - 2].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
}
}

/// <summary>
/// Handles the ten-symbol TMssqlOpenXml forms that add a WITH clause after the closing parenthesis;
/// the two cases differ only in what sits inside the WITH parentheses.
/// </summary>
private static void dlp([global::System.Runtime.InteropServices.In]TLzParserMssqlSql Self,
 [global::System.Runtime.InteropServices.In]ref du state,int yyruleno){
switch(yyruleno){
  // The inner content at yysp - 2 is read from the list slot yyTLz_list into
  // _lstSchemaDeclaration, so the child symbol must have produced a list, as rules 753 and 754 do.
  // Here _stRparen at yysp - 5 closes the argument list and _stRparen2 at yysp - 1 closes the WITH
  // clause.
  case 746:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenXml.MetaTMssqlOpenXml.Instance,true);
        ((TMssqlOpenXml)state.yyval.yyTLz_Node)._stOpenXml = state.yyv[state.yysp - 10].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 9].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stidoc = state.yyv[state.yysp - 8].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma1 = state.yyv[state.yysp - 7].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._strowpattern = state.yyv[state.yysp - 6].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 5].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stWith = state.yyv[state.yysp - 4].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen2 = state.yyv[state.yysp - 3].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._lstSchemaDeclaration = state.yyv[state.yysp - 2].yyTLz_list;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen2 = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
  // Same shape as rule 746, but the inner content is a single node taken from the yyTLz_Node slot
  // and stored in _ndTablename instead of _lstSchemaDeclaration.
  case 747:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenXml.MetaTMssqlOpenXml.Instance,true);
        ((TMssqlOpenXml)state.yyval.yyTLz_Node)._stOpenXml = state.yyv[state.yysp - 10].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 9].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stidoc = state.yyv[state.yysp - 8].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma1 = state.yyv[state.yysp - 7].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._strowpattern = state.yyv[state.yysp - 6].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 5].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stWith = state.yyv[state.yysp - 4].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen2 = state.yyv[state.yysp - 3].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._ndTablename = state.yyv[state.yysp - 2].yyTLz_Node;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen2 = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
}
}

/// <summary>
/// Handles rules 748 and 749, both twelve-symbol forms carrying a flags argument and a WITH schema
/// list.
/// </summary>
private static void dlq([global::System.Runtime.InteropServices.In]TLzParserMssqlSql Self,
 [global::System.Runtime.InteropServices.In]ref du state,int yyruleno){
switch(yyruleno){
  // Combines the flags of rule 745 with the WITH list of rule 746. The extra comma and flags token
  // sit between the row pattern and the first closing parenthesis, so compared with rule 746 only
  // the five leading offsets grow by two; _stOpenXml moves from yysp - 10 to yysp - 12.
  case 748:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenXml.MetaTMssqlOpenXml.Instance,true);
        ((TMssqlOpenXml)state.yyval.yyTLz_Node)._stOpenXml = state.yyv[state.yysp - 12].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 11].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stidoc = state.yyv[state.yysp - 10].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma1 = state.yyv[state.yysp - 9].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._strowpattern = state.yyv[state.yysp - 8].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma2 = state.yyv[state.yysp - 7].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stflags = state.yyv[state.yysp - 6].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 5].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stWith = state.yyv[state.yysp - 4].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen2 = state.yyv[state.yysp - 3].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._lstSchemaDeclaration = state.yyv[state.yysp - 2].yyTLz_list;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen2 = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
  // Assigns the same fields from the same offsets as rule 748.
  case 749:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenXml.MetaTMssqlOpenXml.Instance,true);
        ((TMssqlOpenXml)state.yyval.yyTLz_Node)._stOpenXml = state.yyv[state.yysp - 12].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 11].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stidoc = state.yyv[state.yysp - 10].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma1 = state.yyv[state.yysp - 9].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._strowpattern = state.yyv[state.yysp - 8].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma2 = state.yyv[state.yysp - 7].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stflags = state.yyv[state.yysp - 6].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 5].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stWith = state.yyv[state.yysp - 4].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen2 = state.yyv[state.yysp - 3].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._lstSchemaDeclaration = state.yyv[state.yysp - 2].yyTLz_list;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen2 = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
}
}

/// <summary>
/// Handles the last TMssqlOpenXml form, the single-symbol pass-through rules 751 and 752, and the
/// list-building rules 753 and 754.
/// </summary>
private static void dlr([global::System.Runtime.InteropServices.In]TLzParserMssqlSql Self,
 [global::System.Runtime.InteropServices.In]ref du state,int yyruleno){
switch(yyruleno){
  // Twelve-symbol counterpart of rule 747: the flags token is present at yysp - 6, and a single
  // table-name node at yysp - 2 goes into _ndTablename.
  case 750:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenXml.MetaTMssqlOpenXml.Instance,true);
        ((TMssqlOpenXml)state.yyval.yyTLz_Node)._stOpenXml = state.yyv[state.yysp - 12].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 11].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stidoc = state.yyv[state.yysp - 10].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma1 = state.yyv[state.yysp - 9].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._strowpattern = state.yyv[state.yysp - 8].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stComma2 = state.yyv[state.yysp - 7].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stflags = state.yyv[state.yysp - 6].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 5].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stWith = state.yyv[state.yysp - 4].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stLparen2 = state.yyv[state.yysp - 3].yyTSourceToken;((TMssqlOpenXml)state.yyval.yyTLz_Node)._ndTablename = state.yyv[state.yysp - 2].yyTLz_Node;((TMssqlOpenXml)state.yyval.yyTLz_Node)._stRparen2 = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
  // One-symbol rule: the whole value record of that symbol is copied into state.yyval, so
  // whichever slot the child filled travels up unchanged, whether node, list, token or type name.
  case 751:
{ state.yyval = state.yyv[state.yysp - 1]; }
  break;
  case 752:
{ state.yyval = state.yyv[state.yysp - 1]; }
  break;
  // Starts a list holding the single node at yysp - 1. The result is stored in the list slot,
  // which is the slot that _lstSchemaDeclaration reads in rules 746, 748 and 749.
  case 753:
{ state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 1].yyTLz_Node,true); }
  break;
  // Three-symbol rule: the existing list is at yysp - 3, a separator token at yysp - 2 and the new
  // node at yysp - 1. The yacclappend result becomes the new list value, and the separator is then
  // attached to the appended node as its TokenBefore. For items a, b and c, rule 753 starts the
  // list with a and this rule runs twice, giving b and c the separators before them while a gets
  // none here.
  case 754:
{ state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 3].yyTLz_list,state.yyv[state.yysp - 1].yyTLz_Node,true);state.yyv[state.yysp - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 2].yyTSourceToken; }
  break;
}
}

/// <summary>
/// Handles schema-declaration items, rules 755 and 756, and the TMssqlOpenRowSet rule 757.
/// </summary>
private static void dls([global::System.Runtime.InteropServices.In]TLzParserMssqlSql Self,
 [global::System.Runtime.InteropServices.In]ref du state,int yyruleno){
switch(yyruleno){
  // Two symbols: the column-name token is at yysp - 2 and its type at yysp - 1. The type is taken
  // from the yyTLz_TypeName slot rather than yyTLz_Node.
  case 755:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlSchemaDeclarationItem.Meta_TMssqlSchemaDeclarationItem.Instance,true);
        ((_TMssqlSchemaDeclarationItem)state.yyval.yyTLz_Node)._stColName = state.yyv[state.yysp - 2].yyTSourceToken;((_TMssqlSchemaDeclarationItem)state.yyval.yyTLz_Node)._ndColType = state.yyv[state.yysp - 1].yyTLz_TypeName;
  }
  break;
  // Adds a trailing column-pattern token: the name and type move back to yysp - 3 and yysp - 2,
  // and _stColPattern takes yysp - 1.
  case 756:
{
        state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlSchemaDeclarationItem.Meta_TMssqlSchemaDeclarationItem.Instance,true);
        ((_TMssqlSchemaDeclarationItem)state.yyval.yyTLz_Node)._stColName = state.yyv[state.yysp - 3].yyTSourceToken;((_TMssqlSchemaDeclarationItem)state.yyval.yyTLz_Node)._ndColType = state.yyv[state.yysp - 2].yyTLz_TypeName;((_TMssqlSchemaDeclarationItem)state.yyval.yyTLz_Node)._stColPattern = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
  // Twelve symbols, from _stOpenRowSet at yysp - 12 to _stRparen at yysp - 1. The provider name,
  // data source, user id and password are each stored as a single token, and only the object at
  // yysp - 2 is a node.
  case 757:
{
        // Before the two semicolon tokens at yysp - 7 and yysp - 5 are stored, their TokenType is
        // changed in place to TTokenType.ttSemicolon2. The token objects themselves are modified,
        // so any code that later checks TokenType on them sees ttSemicolon2 rather than the type
        // they were scanned with.
        state.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenRowSet.MetaTMssqlOpenRowSet.Instance,true);
        ((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stOpenRowSet = state.yyv[state.yysp - 12].yyTSourceToken;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 11].yyTSourceToken;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stProviderName = state.yyv[state.yysp - 10].yyTSourceToken;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stProviderNameComa = state.yyv[state.yysp - 9].yyTSourceToken;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stDataSource = state.yyv[state.yysp - 8].yyTSourceToken;state.yyv[state.yysp - 7].yyTSourceToken.TokenType = TTokenType.ttSemicolon2;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stDataSourceSemiColon = state.yyv[state.yysp - 7].yyTSourceToken;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stUserId = state.yyv[state.yysp - 6].yyTSourceToken;state.yyv[state.yysp - 5].yyTSourceToken.TokenType = TTokenType.ttSemicolon2;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stUserIdSemiColon = state.yyv[state.yysp - 5].yyTSourceToken;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stPassword = state.yyv[state.yysp - 4].yyTSourceToken;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stPasswordComa = state.yyv[state.yysp - 3].yyTSourceToken;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._ndObject = state.yyv[state.yysp - 2].yyTLz_Node;((TMssqlOpenRowSet)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
  }
  break;
}
}

#endregion
#endregion

#endregion
}
}
