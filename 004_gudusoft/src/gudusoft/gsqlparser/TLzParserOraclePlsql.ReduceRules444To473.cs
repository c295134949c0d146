/*
 * Semantic actions for a table-driven PL/SQL parser, one branch per grammar rule from 444 to 473.
 * Each method takes the parser as Self, the value stack by reference and the rule number. It reads
 * the rule's right-hand-side values from stack.yyv, counting back from the rightmost symbol at
 * stack.yysp - 1, and stores the left-hand-side result in stack.yyval. Small rules build separated
 * lists, optional pieces and type names as values. Larger rules read those values back when they
 * assemble index-by, varray, record and cursor declarations.
 */
namespace gudusoft.gsqlparser {
  internal partial class TLzParserOraclePlsql : TLzCustomParser {

    /// <summary>
    /// Builds the INDEX BY part of a table type and the nodes that wrap a varray definition.
    /// </summary>
    private static void Rules444To447(TLzParserOraclePlsql Self, ref TYaccStack stack, int yyruleno) {
      // top indexes the rightmost right-hand-side symbol, so yyv[top - k] is the symbol k places
      // to its left; for a six-symbol rule with yysp = 10, top is 9 and the first symbol sits at
      // yyv[4].
      int top = stack.yysp - 1;
      switch (yyruleno) {
        // Six symbols: two keyword tokens, a type-name token, then a parenthesized precision as
        // three tokens.
        case 444: {
          stack.yyval.yyTLz_node = Self.yaccmakenode(TLzPlSql_TableTypeDef_IndexBy.MetaClass.Instance, true);
          TLzPlSql_TableTypeDef_IndexBy indexBy = stack.yyval.yyTLz_node as TLzPlSql_TableTypeDef_IndexBy;
          indexBy._stIndex = stack.yyv[top - 5].yyTSourceToken;
          indexBy._stBy = stack.yyv[top - 4].yyTSourceToken;
          // Self.temp_node is scratch shared with other actions; it is only a holder for the type
          // node until that node is attached to _ndType below.
          Self.temp_node = Self.yaccmakenode(TLz_TypeName.MetaClass.Instance, true);
          TLz_TypeName typeName = Self.temp_node as TLz_TypeName;
          typeName._stTypename = stack.yyv[top - 3].yyTSourceToken;
          // The data type is fixed to lfdVarchar2 whatever text the type-name token holds, so only
          // the tokens keep the spelling.
          typeName.ft = TLzFieldDataType.lfdVarchar2;
          typeName._stLparen = stack.yyv[top - 2].yyTSourceToken;
          typeName._stPrecision = stack.yyv[top - 1].yyTSourceToken;
          typeName._stRparen = stack.yyv[top].yyTSourceToken;
          indexBy._ndType = Self.temp_node;
          break;
        }
        case 445:
          // An empty alternative; the rule yields a null node instead of a placeholder.
          stack.yyval.yyTLz_node = null;
          break;
        case 446:
          // Copies the whole stack entry rather than one field, so whichever value kind the single
          // symbol carries passes through unchanged.
          stack.yyval = stack.yyv[top];
          break;
        // Precondition: the rightmost value must be a TLzPlsql_VarrayTypeDefStmt, since the
        // as-cast gives null otherwise and the member access would throw; the left value is stored
        // on it and the same node is returned.
        case 447:
          (stack.yyv[top].yyTLz_node as TLzPlsql_VarrayTypeDefStmt)._ndCreateOrReplace = stack.yyv[top - 1].yyTLz_node;
          stack.yyval.yyTLz_node = stack.yyv[top].yyTLz_node;
          break;
      }
    }

    /// <summary>
    /// Builds varray type statements in two shapes that differ by one extra unnamed token.
    /// </summary>
    private static void Rules448To449(TLzParserOraclePlsql Self, ref TYaccStack stack, int yyruleno) {
      int top = stack.yysp - 1;
      switch (yyruleno) {
        // Ten symbols, from yyv[top - 9] to yyv[top]; tokens without a named field go into
        // RawTokens so the statement still holds every token it spans.
        case 448: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_VarrayTypeDefStmt.MetaClass.Instance);
          TLzPlsql_VarrayTypeDefStmt stmt = stack.yyval.yyTLz_node as TLzPlsql_VarrayTypeDefStmt;
          stmt._qualified_name = stack.yyv[top - 8].yyTLz_Attr;
          stmt._isas = stack.yyv[top - 7].yyTSourceToken;
          stmt._arraylength = stack.yyv[top - 4].yyTSourceToken;
          stmt._element_type = stack.yyv[top - 1].yyTLz_TypeName;
          // The not-null flag is read from the trailing node's int1, and only the value 1 counts
          // as true; the node itself is also kept.
          stmt._notnull = stack.yyv[top].yyTLz_DummyNode.int1 == 1;
          stmt._notnullnode = stack.yyv[top].yyTLz_DummyNode;
          // _subtype records which of the two shapes matched: 1 for this ten-symbol form, 2 for
          // the eleven-symbol form below.
          stmt._subtype = 1;
          stmt.RawTokens.Add(stack.yyv[top - 9].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 6].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 5].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 3].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 2].yyTSourceToken);
          break;
        }
        // Eleven symbols; the extra token at yyv[top - 5] shifts the name and IS/AS one slot
        // further left, and it is added to RawTokens with the others.
        case 449: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_VarrayTypeDefStmt.MetaClass.Instance);
          TLzPlsql_VarrayTypeDefStmt stmt = stack.yyval.yyTLz_node as TLzPlsql_VarrayTypeDefStmt;
          stmt._qualified_name = stack.yyv[top - 9].yyTLz_Attr;
          stmt._isas = stack.yyv[top - 8].yyTSourceToken;
          stmt._arraylength = stack.yyv[top - 4].yyTSourceToken;
          stmt._element_type = stack.yyv[top - 1].yyTLz_TypeName;
          stmt._notnull = stack.yyv[top].yyTLz_DummyNode.int1 == 1;
          stmt._notnullnode = stack.yyv[top].yyTLz_DummyNode;
          stmt._subtype = 2;
          stmt.RawTokens.Add(stack.yyv[top - 10].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 7].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 6].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 5].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 3].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 2].yyTSourceToken);
          break;
        }
      }
    }

    /// <summary>
    /// The same two varray shapes as above, with an optional node between the qualified name and
    /// IS/AS.
    /// </summary>
    private static void Rules450To451(TLzParserOraclePlsql Self, ref TYaccStack stack, int yyruleno) {
      int top = stack.yysp - 1;
      switch (yyruleno) {
        case 450: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_VarrayTypeDefStmt.MetaClass.Instance);
          TLzPlsql_VarrayTypeDefStmt stmt = stack.yyval.yyTLz_node as TLzPlsql_VarrayTypeDefStmt;
          stmt._qualified_name = stack.yyv[top - 9].yyTLz_Attr;
          // The optional slot may hold null; when present its token1 and token2 are copied into
          // _stOid and _stObjectIdentifier.
          if (stack.yyv[top - 8].yyTLz_node != null) {
            TLz_DummyNode oidNode = stack.yyv[top - 8].yyTLz_node as TLz_DummyNode;
            stmt._stOid = oidNode.token1;
            stmt._stObjectIdentifier = oidNode.token2;
          }
          // Because of the optional slot every earlier offset grows by one, so this rule spans
          // eleven symbols, against ten in rule 448.
          stmt._isas = stack.yyv[top - 7].yyTSourceToken;
          stmt._arraylength = stack.yyv[top - 4].yyTSourceToken;
          stmt._element_type = stack.yyv[top - 1].yyTLz_TypeName;
          stmt._notnull = stack.yyv[top].yyTLz_DummyNode.int1 == 1;
          stmt._notnullnode = stack.yyv[top].yyTLz_DummyNode;
          stmt._subtype = 1;
          stmt.RawTokens.Add(stack.yyv[top - 10].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 6].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 5].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 3].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 2].yyTSourceToken);
          break;
        }
        // Twelve symbols: the eleven-symbol varray form plus the optional slot at yyv[top - 9].
        case 451: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_VarrayTypeDefStmt.MetaClass.Instance);
          TLzPlsql_VarrayTypeDefStmt stmt = stack.yyval.yyTLz_node as TLzPlsql_VarrayTypeDefStmt;
          stmt._qualified_name = stack.yyv[top - 10].yyTLz_Attr;
          if (stack.yyv[top - 9].yyTLz_node != null) {
            TLz_DummyNode oidNode = stack.yyv[top - 9].yyTLz_node as TLz_DummyNode;
            stmt._stOid = oidNode.token1;
            stmt._stObjectIdentifier = oidNode.token2;
          }
          stmt._isas = stack.yyv[top - 8].yyTSourceToken;
          stmt._arraylength = stack.yyv[top - 4].yyTSourceToken;
          stmt._element_type = stack.yyv[top - 1].yyTLz_TypeName;
          stmt._notnull = stack.yyv[top].yyTLz_DummyNode.int1 == 1;
          stmt._notnullnode = stack.yyv[top].yyTLz_DummyNode;
          stmt._subtype = 2;
          stmt.RawTokens.Add(stack.yyv[top - 11].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 7].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 6].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 5].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 3].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 2].yyTSourceToken);
          break;
        }
      }
    }

    /// <summary>
    /// Builds record type statements, their comma-separated field lists and each field declaration.
    /// </summary>
    private static void Rules452To455(TLzParserOraclePlsql Self, ref TYaccStack stack, int yyruleno) {
      int top = stack.yysp - 1;
      switch (yyruleno) {
        // Seven symbols; the name is at yyv[top - 5] and the field list at yyv[top - 1], and the
        // five remaining tokens go to RawTokens.
        case 452: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_RecordTypeDefStmt.MetaClass.Instance);
          TLzPlsql_RecordTypeDefStmt stmt = stack.yyval.yyTLz_node as TLzPlsql_RecordTypeDefStmt;
          stmt._qualified_name = stack.yyv[top - 5].yyTLz_Attr;
          stmt._field_declartions = stack.yyv[top - 1].yyTLz_list;
          stmt.RawTokens.Add(stack.yyv[top - 6].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 4].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 3].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top - 2].yyTSourceToken);
          stmt.RawTokens.Add(stack.yyv[top].yyTSourceToken);
          break;
        }
        case 453:
          // Starts a list with its first element.
          stack.yyval.yyTLz_list = Self.yaccmakeList1(stack.yyv[top].yyTLz_node, true);
          break;
        case 454:
          // Left-recursive append: the separator token between the list and the new element is
          // stored as the element's TokenBefore before the element is appended to the list built
          // so far.
          stack.yyv[top].yyTLz_node.TokenBefore = stack.yyv[top - 1].yyTSourceToken;
          stack.yyval.yyTLz_list = Self.yacclappend(stack.yyv[top - 2].yyTLz_list, stack.yyv[top].yyTLz_node, true);
          break;
        // Four symbols: field name token, type name, a not-null node whose int1 equal to 1 means
        // NOT NULL, and an optional declaration expression node.
        case 455: {
          stack.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_FieldDecl.MetaClass.Instance, true);
          TLzPlsql_FieldDecl fieldDecl = stack.yyval.yyTLz_node as TLzPlsql_FieldDecl;
          fieldDecl._field_name = stack.yyv[top - 3].yyTSourceToken;
          fieldDecl._plsql_datatype = stack.yyv[top - 2].yyTLz_TypeName;
          fieldDecl._isnotnull = stack.yyv[top - 1].yyTLz_DummyNode.int1 == 1;
          fieldDecl._isnotnullnode = stack.yyv[top - 1].yyTLz_DummyNode;
          fieldDecl._opt_declaration_expr = stack.yyv[top].yyTLz_node;
          break;
        }
      }
    }

    /// <summary>
    /// Builds cursor declarations with and without a RETURN clause.
    /// </summary>
    private static void Rules456To458(TLzParserOraclePlsql Self, ref TYaccStack stack, int yyruleno) {
      int top = stack.yysp - 1;
      switch (yyruleno) {
        // Both rules have the same five-symbol layout, so they share one body: the leading token
        // at yyv[top - 4], then name, parameters, IS token and query node.
        case 456:
        case 457: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CursorDeclStmt.MetaClass.Instance);
          TLzPlsql_CursorDeclStmt cursor = stack.yyval.yyTLz_node as TLzPlsql_CursorDeclStmt;
          cursor._cursorname = stack.yyv[top - 3].yyTSourceToken;
          // Read as a TLz_DummyNode; rules 464 and 465 both produce one, and with no parentheses
          // its list1 is null.
          cursor._cursor_parameters_declaration = stack.yyv[top - 2].yyTLz_DummyNode;
          cursor._selectstmt = stack.yyv[top].yyTLz_node;
          cursor._istoken = stack.yyv[top - 1].yyTSourceToken;
          cursor.RawTokens.Add(stack.yyv[top - 4].yyTSourceToken);
          break;
        }
        // Seven symbols, adding a RETURN token and a return type between the parameters and IS.
        case 458: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CursorDeclStmt.MetaClass.Instance);
          TLzPlsql_CursorDeclStmt cursor = stack.yyval.yyTLz_node as TLzPlsql_CursorDeclStmt;
          cursor._cursorname = stack.yyv[top - 5].yyTSourceToken;
          cursor._cursor_parameters_declaration = stack.yyv[top - 4].yyTLz_DummyNode;
          cursor._returntype = stack.yyv[top - 2].yyTLz_TypeName;
          cursor._selectstmt = stack.yyv[top].yyTLz_node;
          cursor._returntoken = stack.yyv[top - 3].yyTSourceToken;
          cursor._istoken = stack.yyv[top - 1].yyTSourceToken;
          cursor.RawTokens.Add(stack.yyv[top - 6].yyTSourceToken);
          break;
        }
      }
    }

    /// <summary>
    /// Continues the cursor forms: a seven-symbol form with a return type and the REF CURSOR type
    /// forms.
    /// </summary>
    private static void Rules459To461(TLzParserOraclePlsql Self, ref TYaccStack stack, int yyruleno) {
      int top = stack.yysp - 1;
      switch (yyruleno) {
        // Same layout and fields as rule 458.
        case 459: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CursorDeclStmt.MetaClass.Instance);
          TLzPlsql_CursorDeclStmt cursor = stack.yyval.yyTLz_node as TLzPlsql_CursorDeclStmt;
          cursor._cursorname = stack.yyv[top - 5].yyTSourceToken;
          cursor._cursor_parameters_declaration = stack.yyv[top - 4].yyTLz_DummyNode;
          cursor._returntype = stack.yyv[top - 2].yyTLz_TypeName;
          cursor._selectstmt = stack.yyv[top].yyTLz_node;
          cursor._returntoken = stack.yyv[top - 3].yyTSourceToken;
          cursor._istoken = stack.yyv[top - 1].yyTSourceToken;
          cursor.RawTokens.Add(stack.yyv[top - 6].yyTSourceToken);
          break;
        }
        // REF CURSOR type without a return type, six symbols; _isref marks it, and the name goes
        // to _refqname as a qualified name rather than to _cursorname.
        case 460: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CursorDeclStmt.MetaClass.Instance);
          TLzPlsql_CursorDeclStmt cursor = stack.yyval.yyTLz_node as TLzPlsql_CursorDeclStmt;
          cursor._isref = true;
          cursor._refqname = stack.yyv[top - 4].yyTLz_Attr;
          cursor._semicolon = stack.yyv[top].yyTSourceToken;
          cursor.RawTokens.Add(stack.yyv[top - 5].yyTSourceToken);
          cursor._istoken = stack.yyv[top - 3].yyTSourceToken;
          cursor._reftoken = stack.yyv[top - 2].yyTSourceToken;
          cursor._cursortoken = stack.yyv[top - 1].yyTSourceToken;
          break;
        }
        // REF CURSOR type with a return type, eight symbols; the RETURN token and the type come
        // between the CURSOR token and the closing semicolon.
        case 461: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CursorDeclStmt.MetaClass.Instance);
          TLzPlsql_CursorDeclStmt cursor = stack.yyval.yyTLz_node as TLzPlsql_CursorDeclStmt;
          cursor._isref = true;
          cursor._refqname = stack.yyv[top - 6].yyTLz_Attr;
          cursor._returntype = stack.yyv[top - 1].yyTLz_TypeName;
          cursor._semicolon = stack.yyv[top].yyTSourceToken;
          cursor.RawTokens.Add(stack.yyv[top - 7].yyTSourceToken);
          cursor._istoken = stack.yyv[top - 5].yyTSourceToken;
          cursor._reftoken = stack.yyv[top - 4].yyTSourceToken;
          cursor._cursortoken = stack.yyv[top - 3].yyTSourceToken;
          cursor._returntoken = stack.yyv[top - 2].yyTSourceToken;
          break;
        }
      }
    }

    /// <summary>
    /// Covers cursor specifications and the parenthesized parameter list.
    /// </summary>
    private static void Rules462To464(TLzParserOraclePlsql Self, ref TYaccStack stack, int yyruleno) {
      int top = stack.yysp - 1;
      switch (yyruleno) {
        // Five symbols ending in a return type and with no IS or query, so _istoken and
        // _selectstmt are not assigned here.
        case 462: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CursorDeclStmt.MetaClass.Instance);
          TLzPlsql_CursorDeclStmt cursor = stack.yyval.yyTLz_node as TLzPlsql_CursorDeclStmt;
          cursor._cursorname = stack.yyv[top - 3].yyTSourceToken;
          cursor._cursor_parameters_declaration = stack.yyv[top - 2].yyTLz_DummyNode;
          cursor._returntoken = stack.yyv[top - 1].yyTSourceToken;
          cursor._returntype = stack.yyv[top].yyTLz_TypeName;
          cursor.RawTokens.Add(stack.yyv[top - 4].yyTSourceToken);
          break;
        }
        // Same seven-symbol layout and fields as rules 458 and 459, assigned in another order.
        case 463: {
          stack.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CursorDeclStmt.MetaClass.Instance);
          TLzPlsql_CursorDeclStmt cursor = stack.yyval.yyTLz_node as TLzPlsql_CursorDeclStmt;
          cursor._cursorname = stack.yyv[top - 5].yyTSourceToken;
          cursor._cursor_parameters_declaration = stack.yyv[top - 4].yyTLz_DummyNode;
          cursor._returntoken = stack.yyv[top - 3].yyTSourceToken;
          cursor._returntype = stack.yyv[top - 2].yyTLz_TypeName;
          cursor._istoken = stack.yyv[top - 1].yyTSourceToken;
          cursor._selectstmt = stack.yyv[top].yyTLz_node;
          cursor.RawTokens.Add(stack.yyv[top - 6].yyTSourceToken);
          break;
        }
        // Wraps the parameter list in list1 and keeps the two bracketing tokens as RawTokens, so
        // the cursor rules get one node for the whole parenthesized part.
        case 464:
          stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true) as TLz_DummyNode;
          stack.yyval.yyTLz_DummyNode.list1 = stack.yyv[top - 1].yyTLz_list;
          stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[top - 2].yyTSourceToken);
          stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[top].yyTSourceToken);
          break;
      }
    }

    /// <summary>
    /// Builds the empty parameter part, the parameter list and each parameter declaration, and
    /// passes an optional token through.
    /// </summary>
    private static void Rules465To469(TLzParserOraclePlsql Self, ref TYaccStack stack, int yyruleno) {
      int top = stack.yysp - 1;
      switch (yyruleno) {
        // The empty form still yields a node, with list1 left null, so the cursor rules that read
        // this slot get a node and not null.
        case 465:
          stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true) as TLz_DummyNode;
          stack.yyval.yyTLz_DummyNode.list1 = null;
          break;
        case 466:
          stack.yyval.yyTLz_list = Self.yaccmakeList1(stack.yyv[top].yyTLz_node, true);
          break;
        // Same append step as rule 454: the separator becomes the new element's TokenBefore.
        case 467:
          stack.yyv[top].yyTLz_node.TokenBefore = stack.yyv[top - 1].yyTSourceToken;
          stack.yyval.yyTLz_list = Self.yacclappend(stack.yyv[top - 2].yyTLz_list, stack.yyv[top].yyTLz_node, true);
          break;
        // Four symbols: name token, an optional IN token that may be null, the type name and a
        // declaration expression node.
        case 468: {
          stack.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_CursorParamDecl.MetaClass.Instance, true);
          TLzPlsql_CursorParamDecl param = stack.yyval.yyTLz_node as TLzPlsql_CursorParamDecl;
          param._parametername = stack.yyv[top - 3].yyTSourceToken;
          param._isin = stack.yyv[top - 2].yyTSourceToken;
          param._datatype = stack.yyv[top - 1].yyTLz_TypeName;
          param._declaration_expr = stack.yyv[top].yyTLz_node;
          break;
        }
        // Hands the single token up unchanged, for the present case of an optional token.
        case 469:
          stack.yyval.yyTSourceToken = stack.yyv[top].yyTSourceToken;
          break;
      }
    }

    /// <summary>
    /// Gives null for an absent optional token, and builds the three PL/SQL type-name forms.
    /// </summary>
    private static void Rules470To473(TLzParserOraclePlsql Self, ref TYaccStack stack, int yyruleno) {
      int top = stack.yysp - 1;
      switch (yyruleno) {
        case 470:
          stack.yyval.yyTSourceToken = null;
          break;
        // A lone qualified name becomes a user-defined type, with no type-name tokens set.
        case 471:
          stack.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.MetaClass.Instance, true) as TLz_TypeName;
          stack.yyval.yyTLz_TypeName._attrname = stack.yyv[top].yyTLz_Attr;
          stack.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_userdef;
          break;
        // Three symbols: a qualified name followed by two tokens; rule 473 has the same layout and
        // fills the same fields.
        case 472:
          stack.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.MetaClass.Instance, true) as TLz_TypeName;
          stack.yyval.yyTLz_TypeName._attrname = stack.yyv[top - 2].yyTLz_Attr;
          stack.yyval.yyTLz_TypeName._stTypename = stack.yyv[top - 1].yyTSourceToken;
          stack.yyval.yyTLz_TypeName._stTypename2 = stack.yyv[top].yyTSourceToken;
          stack.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_type;
          break;
        // Differs from rule 472 only in the data type it assigns, lfdpldt_rowtype instead of
        // lfdpldt_type.
        case 473:
          stack.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.MetaClass.Instance, true) as TLz_TypeName;
          stack.yyval.yyTLz_TypeName._attrname = stack.yyv[top - 2].yyTLz_Attr;
          stack.yyval.yyTLz_TypeName._stTypename = stack.yyv[top - 1].yyTSourceToken;
          stack.yyval.yyTLz_TypeName._stTypename2 = stack.yyv[top].yyTSourceToken;
          stack.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_rowtype;
          break;
      }
    }
  }
}
