/*
 * Runs the semantic actions for SQL Server grammar rules 368 to 405. Static methods each switch on
 * the rule number and handle a short consecutive range of it. Every action reads the reduced
 * rule's right-hand side from a.yyv, counting back from a.yysp, and writes the rule's result into
 * a.yyval. That result is a new node from Self.yaccmakenode, a list from yaccmakeList1 or
 * yacclappend, or the value of one symbol passed through. Node fields take the tokens and subtrees
 * they name, and tokens kept in no field are appended to the node's RawTokens; a rule number a
 * method has no case for leaves a unchanged.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser {
	/// <summary>
	/// gudusoft.gsqlparser.lzyaccmssqlsql.pas
	/// </summary>
	internal partial class TLzParserMssqlSql: TLzCustomParser {

    /// <summary>
    /// Handles rules 368 to 371. In every action a.yyv[a.yysp - k - 1] is the symbol k places from
    /// the right end of the rule, so offset 0 is the last symbol; for a two-symbol rule with a.yysp
    /// of 7, offset 1 reads index 5 and offset 0 reads index 6.
    /// </summary>
    static void dic([In]TLzParserMssqlSql Self, [In]ref du a, int yyruleno) {
    switch (yyruleno) {
      case 368 :
            // Rule 368 has two symbols: the last becomes _labelname and the first, which no field
            // holds, is recorded in RawTokens.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node).Nodetype = TNodeTag.T_MssqlGoto;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._labelname = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
      break;
      case 369 :
            // Rule 369 keeps its single token only in RawTokens, so the node carries just the
            // T_MssqlLabel tag and no named field.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node).Nodetype = TNodeTag.T_MssqlLabel;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
      break;
      case 370 :
            // Rule 370 reads two symbols: the cursor name last and one leading token that goes to
            // RawTokens, with _hasglobal set false explicitly.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node).Nodetype = TNodeTag.T_MssqlDeallocate;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._cursor_name = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._hasglobal = false;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
      break;
      case 371 :
            // Rule 371 has three symbols: the first goes to RawTokens, the second is kept as
            // _stcursor and the third is the cursor name.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node).Nodetype = TNodeTag.T_MssqlDeallocate;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._stcursor = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._cursor_name = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._hasglobal = false;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
      break;
      }
    }

    /// <summary>
    /// Handles rules 372 to 374, all producing T_MssqlDeallocate nodes that differ in how many
    /// tokens are appended to RawTokens and in the _hasglobal flag.
    /// </summary>
    static void did([In]TLzParserMssqlSql Self, [In]ref du a, int yyruleno) {
    switch (yyruleno) {
      case 372 :
            // Rule 372 reads three symbols, marks _hasglobal true, and records the two tokens
            // before the cursor name in RawTokens in source order, offset 2 then offset 1.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node).Nodetype = TNodeTag.T_MssqlDeallocate;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._cursor_name = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._hasglobal = true;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
      break;
      // Rule 373 reads two symbols with _hasglobal false and adds both to RawTokens, so the
      // cursor-name token appears there as well as in _cursor_name.
      case 373 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node).Nodetype = TNodeTag.T_MssqlDeallocate;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._cursor_name = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._hasglobal = false;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
      break;
      // Rule 374 reads three symbols with _hasglobal true and appends all three to RawTokens in
      // source order, including the token also stored as _cursor_name.
      case 374 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo, true);
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node).Nodetype = TNodeTag.T_MssqlDeallocate;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._cursor_name = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            ((_TMssqlDummyStmt)a.yyval.yyTLz_Node)._hasglobal = true;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
      break;
      }
    }

    /// <summary>
    /// Handles rules 375 to 378, building a _TMssqlWithas node for the first and _TMssqlDeclare
    /// nodes for the rest.
    /// </summary>
    static void die([In]TLzParserMssqlSql Self, [In]ref du a, int yyruleno) {
    switch (yyruleno) {
      case 375 :
            // Rule 375 reads three symbols: the first is a node stored in _expr, the last a node
            // stored in _selectstmt, and the middle token goes to RawTokens.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlWithas.aec.ifd, true);
            ((_TMssqlWithas)a.yyval.yyTLz_Node)._expr = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
            ((_TMssqlWithas)a.yyval.yyTLz_Node)._selectstmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
      break;
      case 376 :
            // Rule 376 sets _declaretype to 1, the form in which _vars is filled from the list in
            // the last symbol, whereas the cursor rules that follow use 2; the leading token goes
            // to RawTokens.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDeclare.MetaClass.Instance, true);
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._vars = a.yyv[a.yysp - 0 - 1].yyTLz_list;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._declaretype = 1;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
      break;
      // Rule 377 has five symbols; with a.yysp of 20 they sit at indices 15 to 19. The cursor name
      // comes from offset 3 and the select node from offset 0, while offsets 4, 2 and 1 go to
      // RawTokens.
      case 377 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDeclare.MetaClass.Instance, true);
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._cursorname = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._declaretype = 2;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._selectstmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
      break;
      // Rule 378 adds one symbol after the cursor name, stored as _ansicursoroption, so the
      // earlier offsets shift by one compared with rule 377 and the first token moves to offset 5.
      case 378 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDeclare.MetaClass.Instance, true);
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._cursorname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._ansicursoroption = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._declaretype = 2;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._selectstmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
      break;
      }
    }

    /// <summary>
    /// Handles rules 379 to 382: two more cursor declarations and the two rules that build a node
    /// list.
    /// </summary>
    static void dif([In]TLzParserMssqlSql Self, [In]ref du a, int yyruleno) {
    switch (yyruleno) {
      // Rule 379 fills the node exactly as rule 378 does, reading the same six offsets.
      case 379 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDeclare.MetaClass.Instance, true);
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._cursorname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._ansicursoroption = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._declaretype = 2;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._selectstmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
      break;
      // Rule 380 also reads six symbols but takes a list from offset 2 into _cursoroption, leaving
      // _ansicursoroption unset, and records offsets 5, 3 and 1 in RawTokens.
      case 380 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDeclare.MetaClass.Instance, true);
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._cursorname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._cursoroption = a.yyv[a.yysp - 2 - 1].yyTLz_list;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._declaretype = 2;
            ((_TMssqlDeclare)a.yyval.yyTLz_Node)._selectstmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
      break;
      case 381 :
            // Rule 381 starts a list holding only the node of its one symbol.
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
      break;
      case 382 :
            // Rule 382 reads three symbols: an existing list, a separator token and a new node;
            // the node is appended and the same list becomes the result.
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
            // The separator sits between the previous element and the new one; storing it as
            // TokenBefore on the new node keeps a reference to the token that preceded it in the
            // list.
            a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
      break;
      }
    }

    /// <summary>
    /// Handles rules 383 to 385, each building a _TMssql_declare_var with _withas left null and
    /// classing the variable by its type name.
    /// </summary>
    static void dig([In]TLzParserMssqlSql Self, [In]ref du a, int yyruleno) {
    switch (yyruleno) {
      case 383 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_declare_var.MetaClass.Instance, true);
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._var_name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._withas = null;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._datatype = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
            // The variable is a cursor when fdl, comparing the lowercased type-name text with
            // "cursor", returns 0; for example a declared type CURSOR lowercases to "cursor" and
            // yields dvtCursor, while INT yields dvtGeneric.
            if (Borland.Delphi.Units.System.fdl(lzbasetype.lzWideLowerCase(a.yyv[a.yysp - 0 - 1].yyTLz_TypeName._stTypename.AsText), "cursor") == 0) {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtCursor;
            }
            else {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtGeneric;
            }
      break;
      // Rule 384 reads four symbols: name, type, a token kept in _stEqual, and a value node; the
      // value is cast with as, so a node that is not a TLzCustomExpression leaves _ndValue null.
      case 384 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_declare_var.MetaClass.Instance, true);
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._var_name = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._withas = null;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._datatype = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
            if (Borland.Delphi.Units.System.fdl(lzbasetype.lzWideLowerCase(a.yyv[a.yysp - 2 - 1].yyTLz_TypeName._stTypename.AsText), "cursor") == 0) {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtCursor;
            }
            else {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtGeneric;
            }
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._stEqual = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._ndValue = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLzCustomExpression;
      break;
      // Rule 385 reads two symbols and fills the node the same way as rule 383.
      case 385 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_declare_var.MetaClass.Instance, true);
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._var_name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._withas = null;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._datatype = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
            if (Borland.Delphi.Units.System.fdl(lzbasetype.lzWideLowerCase(a.yyv[a.yysp - 0 - 1].yyTLz_TypeName._stTypename.AsText), "cursor") == 0) {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtCursor;
            }
            else {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtGeneric;
            }
      break;
      }
    }

    /// <summary>
    /// Handles rules 386 to 388, the same three shapes as 383 to 385 with one extra token after the
    /// variable name stored in _withas, which moves the name one offset further left.
    /// </summary>
    static void dih([In]TLzParserMssqlSql Self, [In]ref du a, int yyruleno) {
    switch (yyruleno) {
      case 386 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_declare_var.MetaClass.Instance, true);
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._var_name = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._withas = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._datatype = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
            if (Borland.Delphi.Units.System.fdl(lzbasetype.lzWideLowerCase(a.yyv[a.yysp - 0 - 1].yyTLz_TypeName._stTypename.AsText), "cursor") == 0) {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtCursor;
            }
            else {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtGeneric;
            }
      break;
      // Rule 387 reads five symbols: name at offset 4, _withas at 3, type at 2, _stEqual at 1 and
      // the value at 0, so the cursor check reads the type from offset 2 rather than 0.
      case 387 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_declare_var.MetaClass.Instance, true);
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._var_name = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._withas = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._datatype = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
            if (Borland.Delphi.Units.System.fdl(lzbasetype.lzWideLowerCase(a.yyv[a.yysp - 2 - 1].yyTLz_TypeName._stTypename.AsText), "cursor") == 0) {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtCursor;
            }
            else {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtGeneric;
            }
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._stEqual = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._ndValue = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLzCustomExpression;
      break;
      // Rule 388 repeats rule 386 over the same three offsets.
      case 388 :
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_declare_var.MetaClass.Instance, true);
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._var_name = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._withas = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._datatype = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
            if (Borland.Delphi.Units.System.fdl(lzbasetype.lzWideLowerCase(a.yyv[a.yysp - 0 - 1].yyTLz_TypeName._stTypename.AsText), "cursor") == 0) {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtCursor;
            }
            else {
              ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtGeneric;
            }
      break;
      }
    }

    /// <summary>
    /// Handles rules 389 to 392: table-typed variable declarations and two single-result rules.
    /// </summary>
    static void dii([In]TLzParserMssqlSql Self, [In]ref du a, int yyruleno) {
    switch (yyruleno) {
      case 389 :
            // Rule 389 reads five symbols and sets _vartype to dvtTable directly, with no
            // type-name check; the element list at offset 1 sits between the tokens stored as
            // _stLparen and _stRparen.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_declare_var.MetaClass.Instance, true);
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._var_name = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._withas = null;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtTable;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._lstTableElement = a.yyv[a.yysp - 1 - 1].yyTLz_list;
      break;
      case 390 :
            // Rule 390 inserts a _withas token after the name, so the name moves to offset 5 while
            // the remaining offsets match rule 389.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_declare_var.MetaClass.Instance, true);
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._var_name = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._withas = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._vartype = TLzDeclareVarType.dvtTable;
            ((_TMssql_declare_var)a.yyval.yyTLz_Node)._lstTableElement = a.yyv[a.yysp - 1 - 1].yyTLz_list;
      break;
      case 391 :
            // Rule 391 passes the value of its last symbol through unchanged as the result.
            a.yyval = a.yyv[a.yysp - 0 - 1];
      break;
      case 392 :
            // Rule 392 yields a null token as its result.
            a.yyval.yyTSourceToken = null;
      break;
      }
    }

    /// <summary>
    /// Handles rules 393 to 400, most of which pass one symbol's value through as the result.
    /// </summary>
    static void dij([In]TLzParserMssqlSql Self, [In]ref du a, int yyruleno) {
    switch (yyruleno) {
      case 393 :
            a.yyval = a.yyv[a.yysp - 0 - 1];
      break;
      case 394 :
            a.yyval = a.yyv[a.yysp - 0 - 1];
      break;
      case 395 :
            // Rule 395 keeps its three tokens in source order as token1, token2 and token3 of a
            // TLz_DummyNode.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
            ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
      break;
      case 396 :
            // Rule 396 yields a null node as its result.
            a.yyval.yyTLz_Node = null;
      break;
      case 397 :
            a.yyval = a.yyv[a.yysp - 0 - 1];
      break;
      case 398 :
            a.yyval = a.yyv[a.yysp - 0 - 1];
      break;
      case 399 :
            a.yyval = a.yyv[a.yysp - 0 - 1];
      break;
      case 400 :
            a.yyval = a.yyv[a.yysp - 0 - 1];
      break;
      }
    }

    /// <summary>
    /// Handles rules 401 to 405; the last three each build a _TMssqlBeginDialogWithOption from four
    /// tokens.
    /// </summary>
    static void dik([In]TLzParserMssqlSql Self, [In]ref du a, int yyruleno) {
    switch (yyruleno) {
      case 401 :
            a.yyval = a.yyv[a.yysp - 0 - 1];
      break;
      case 402 :
            // Rule 402 yields a null token as its result.
            a.yyval.yyTSourceToken = null;
      break;
      case 403 :
            // Rules 403 to 405 share one shape: the first token goes to _stWith and the other
            // three fill a set of fields particular to each rule, so a node from one rule leaves
            // the other two rules' fields unset.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlBeginDialogWithOption.aed.ife, true);
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stWith = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stRelatedConversation = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stEQual = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stRelatedConversationHandle = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
      break;
      case 404 :
            // Rule 404 fills _stLifetime, _stEqual2 and _stDialogLifetime from offsets 2, 1 and 0.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlBeginDialogWithOption.aed.ife, true);
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stWith = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stLifetime = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stEqual2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stDialogLifetime = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
      break;
      case 405 :
            // Rule 405 fills _stEncryption, _stEqual3 and _stEncryptionValue from offsets 2, 1 and
            // 0.
            a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlBeginDialogWithOption.aed.ife, true);
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stWith = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stEncryption = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stEqual3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
            ((_TMssqlBeginDialogWithOption)a.yyval.yyTLz_Node)._stEncryptionValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
      break;
      }
    }
 }
}
