/*
 * Semantic actions for grammar rules 569 to 598 of the PL/SQL parser, spread over static methods
 * that each switch on the rule number and handle a short run of consecutive rules. Each action
 * reads the right-hand-side values from a.yyv by counting back from a.yysp, where offset 0 is the
 * rightmost symbol. It leaves its result in a.yyval as a new tree node, a list, or the top stack
 * entry passed through. Nodes come from Self.yaccmakestmtnode or Self.yaccmakenode, their fields
 * are filled from the typed slots of the stack entries, and tokens not kept in a named field are
 * appended to the node's RawTokens. The rules build loop, raise and return statements, subprogram
 * bodies and procedure specs, and parameter lists of parameter declarations. The list rules hand
 * their result to the subprogram rules inside a TLz_DummyNode through its list1 and token1.
 */
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Classes;


  namespace gudusoft.gsqlparser
  {
    internal partial class TLzParserOraclePlsql : TLzCustomParser
    {
       /// <summary>
       /// Builds loop statement nodes for rules 569 to 571, each reading a different number of
       /// right-hand-side symbols from the stack.
       /// </summary>
       private static void ewk([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
            {
      // Each of these methods covers only its own run of rule numbers; a rule number outside that
      // run matches no case, and the call leaves a.yyval as it was.
      switch (yyruleno)
        {
           // Eight-symbol rule. The expression a.yysp - (k + 1 - 1) reduces to a.yysp - k, so slot
           // 7 is the leftmost symbol and slot 0 the rightmost. Slots 6, 4 and 2 feed the loop
           // variable token, the subquery node and the body list, and slots 7, 5, 3, 1 and 0 are
           // kept only as raw tokens.
           case 569 :
                {
                    // The node is stored in a.yyval before any field is set, because the RawTokens
                    // calls below reach it through a.yyval.yyTLz_node and not through the local.
                    var node = Self.yaccmakestmtnode(TLzPlsql_LoopStmt.asn.itl);
                    // Every field write casts node again with as; if the factory returned another
                    // type, the cast would give null and the write would throw a
                    // NullReferenceException, so the factory argument and the cast type have to
                    // agree.
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_LoopStmt)._looptype  = 
                   5;
                   ((node) as TLzPlsql_LoopStmt)._for_ColIdnodename  = 
                                (  a.yyv[a.yysp - (6 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_LoopStmt)._subquery  = 
                                (  a.yyv[a.yysp - (4 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_LoopStmt)._loop_stmt_list  = 
                                (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_list);

                    // Raw tokens are appended from the leftmost slot down to slot 0, so RawTokens
                    // keeps the unnamed tokens in their source order.
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (7 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (5 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Same eight-symbol shape as 569, but slot 4 is read from its yyTLz_Attr slot as a
           // cursor name instead of a subquery node, and the loop type is 8 rather than 5, so
           // _subquery is not written here.
           case 570 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_LoopStmt.asn.itl);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;

                   ((node) as TLzPlsql_LoopStmt)._looptype  = 
                   8;
                   ((node) as TLzPlsql_LoopStmt)._for_ColIdnodename  = 
                                (  a.yyv[a.yysp - (6 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_LoopStmt)._ndCursorname  = 
                                (  a.yyv[a.yysp - (4 + 1 - 1)].yyTLz_Attr);

                   ((node) as TLzPlsql_LoopStmt)._loop_stmt_list  = 
                                (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_list);

                    // Raw tokens are the same slots as in 569: 7, 5, 3, 1 and 0.
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (7 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (5 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Eleven-symbol variant with loop type 7. Slots 9, 7, 5 and 2 give the loop variable,
           // cursor name, expression list and body. Slots 10, 8, 6, 4, 3, 1 and 0 go to RawTokens,
           // seven tokens in all.
           case 571 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_LoopStmt.asn.itl);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;

                   ((node) as TLzPlsql_LoopStmt)._looptype  = 
                   7;
                   ((node) as TLzPlsql_LoopStmt)._for_ColIdnodename  = 
                                (  a.yyv[a.yysp - (9 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_LoopStmt)._ndCursorname  = 
                                (  a.yyv[a.yysp - (7 + 1 - 1)].yyTLz_Attr);

                   ((node) as TLzPlsql_LoopStmt)._expr_list  = 
                                (  a.yyv[a.yysp - (5 + 1 - 1)].yyTLz_list);

                   ((node) as TLzPlsql_LoopStmt)._loop_stmt_list  = 
                                (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_list);

                    // Slot 3 sits between the expression list in slot 5 and the body in slot 2
                    // together with slot 4, so two adjacent unnamed tokens are recorded here.
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (10 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (8 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (6 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
            }
          }

       /// <summary>
       /// Handles rule 572, the pass-through rules 573 to 576, and the bare form of the raise
       /// statement in 577.
       /// </summary>
       private static void ewl([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
            {
      switch (yyruleno)
        {
           // Ten-symbol variant of 571 with the same loop type 7 but no expression list.
           // _expr_list is set to null explicitly, and the slots left of the missing part move
           // down by one; for example, the loop variable comes from slot 8 instead of 9 and the
           // cursor name from 6 instead of 7.
           case 572 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_LoopStmt.asn.itl);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;

                   ((node) as TLzPlsql_LoopStmt)._looptype  = 
                   7;
                   ((node) as TLzPlsql_LoopStmt)._for_ColIdnodename  = 
                                (  a.yyv[a.yysp - (8 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_LoopStmt)._ndCursorname  = 
                                (  a.yyv[a.yysp - (6 + 1 - 1)].yyTLz_Attr);

                   ((node) as TLzPlsql_LoopStmt)._expr_list  = 
                   null;

                   ((node) as TLzPlsql_LoopStmt)._loop_stmt_list  = 
                                (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_list);

                    // Seven raw tokens again, slots 9, 7, 5, 4, 3, 1 and 0, the same count as 571
                    // because only a named field dropped out.
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (9 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (7 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (5 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Rules 573 to 576 pass their rightmost symbol through: the stack entry at a.yysp is
           // assigned to a.yyval, so whichever typed slot that symbol filled (node, list, token or
           // attribute) is what the result exposes.
           case 573 :
                {
                   a.yyval  = 
                 a.yyv[a.yysp - (0 + 1 - 1)];
                }
               break;
           case 574 :
                {
                   a.yyval  = 
                 a.yyv[a.yysp - (0 + 1 - 1)];
                }
               break;
           case 575 :
                {
                   a.yyval  = 
                 a.yyv[a.yysp - (0 + 1 - 1)];
                }
               break;
           case 576 :
                {
                   a.yyval  = 
                 a.yyv[a.yysp - (0 + 1 - 1)];
                }
               break;
           // Single-symbol rule: a raise statement node with no label, holding just the one token
           // in RawTokens.
           case 577 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_RaiseStmt.asp.itn);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
            }
          }

       /// <summary>
       /// Handles the labelled raise, both return forms and the full subprogram body with a create
       /// node.
       /// </summary>
       private static void ewm([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
            {
      switch (yyruleno)
        {
           // Two-symbol raise: slot 0 supplies the label as an attribute, and the leading token in
           // slot 1 goes to RawTokens.
           case 578 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_RaiseStmt.asp.itn);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_RaiseStmt)._labelnamenode  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_Attr);

                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Return with no expression. _expr is never written, so it keeps whatever value the new
           // node starts with.
           case 579 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_ReturnStmt.asr.itp);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Two-symbol return: slot 1 is the leading token, recorded raw, and slot 0 is the
           // expression node stored in _expr.
           case 580 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_ReturnStmt.asr.itp);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_ReturnStmt)._expr  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node);

                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Twelve-symbol body (slots 11 to 0) with _isFunction false and _plsql_datatype null.
           // Slot 11 is a node kept as _CreateNode. Slot 8 is a dummy node whose list1 becomes
           // _parameters while the dummy itself is kept as _parametersnode. Slot 2 is a dummy
           // whose list1 and token1 give the exception clause and its token. Only slots 10, 4 and
           // 1 go to RawTokens.
           case 581 :
                {
                    // Slots 8 and 2 are dereferenced for list1 and token1, so a null entry there
                    // would throw. The symbols in those positions have to arrive as dummy nodes
                    // even when empty, the pattern rule 589 follows by returning a dummy with
                    // list1 null.
                    var node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;

                   ((node) as TLzPlsql_SubProgram)._isFunction  = 
                  false;
                   ((node) as TLzPlsql_SubProgram)._procedure_name  = 
                                (  a.yyv[a.yysp - (9 + 1 - 1)].yyTLz_Attr);


                   ((node) as TLzPlsql_SubProgram)._parameters  = 
                 (  a.yyv[a.yysp - (8 + 1 - 1)].yyTLz_DummyNode.list1);
                   ((node) as TLzPlsql_SubProgram)._parametersnode  = 
                    a.yyv[a.yysp - (8 + 1 - 1)].yyTLz_DummyNode;

                   ((node) as TLzPlsql_SubProgram)._opt_authid  = 
                                (  a.yyv[a.yysp - (7 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_SubProgram)._isas  = 
                                (  a.yyv[a.yysp - (6 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_SubProgram)._decl_stmts  = 
                                (  a.yyv[a.yysp - (5 + 1 - 1)].yyTLz_list);

                   ((node) as TLzPlsql_SubProgram)._proc_sect  = 
                                (  a.yyv[a.yysp - (3 + 1 - 1)].yyTLz_list);

                   ((node) as TLzPlsql_SubProgram)._opt_exception_clause  = 
                 (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_DummyNode.list1);
                   ((node) as TLzPlsql_SubProgram)._tokenexception  = 
                 (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_DummyNode.token1);

                   ((node) as TLzPlsql_SubProgram)._opt_labelname  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_SubProgram)._CreateNode  = 
                                (  a.yyv[a.yysp - (11 + 1 - 1)].yyTLz_node);


                   ((node) as TLzPlsql_SubProgram)._plsql_datatype  = 
                   null;
                    // Slot 4 lies between the declarations in slot 5 and the procedure section in
                    // slot 3, and slot 1 between the exception clause and the label.
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (10 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
            }
          }

       /// <summary>
       /// Handles the body without declarations, two more pass-through rules and the procedure
       /// spec.
       /// </summary>
       private static void ewn([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
            {
      switch (yyruleno)
        {
           // Same as 581 minus the declaration section: the rule has eleven symbols and
           // _decl_stmts is null. Slots 4 down to 0 keep their positions because they sit right of
           // the missing part, while the slots to its left shift down by one (name from 8, create
           // node from 10).
           case 582 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;

                   ((node) as TLzPlsql_SubProgram)._isFunction  = 
                  false;
                   ((node) as TLzPlsql_SubProgram)._procedure_name  = 
                                (  a.yyv[a.yysp - (8 + 1 - 1)].yyTLz_Attr);


                   ((node) as TLzPlsql_SubProgram)._parameters  = 
                 (  a.yyv[a.yysp - (7 + 1 - 1)].yyTLz_DummyNode.list1);
                   ((node) as TLzPlsql_SubProgram)._parametersnode  = 
                    a.yyv[a.yysp - (7 + 1 - 1)].yyTLz_DummyNode;

                   ((node) as TLzPlsql_SubProgram)._opt_authid  = 
                                (  a.yyv[a.yysp - (6 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_SubProgram)._isas  = 
                                (  a.yyv[a.yysp - (5 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_SubProgram)._decl_stmts  = 
                   null;

                   ((node) as TLzPlsql_SubProgram)._proc_sect  = 
                                (  a.yyv[a.yysp - (3 + 1 - 1)].yyTLz_list);

                   ((node) as TLzPlsql_SubProgram)._opt_exception_clause  = 
                 (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_DummyNode.list1);
                   ((node) as TLzPlsql_SubProgram)._tokenexception  = 
                 (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_DummyNode.token1);

                   ((node) as TLzPlsql_SubProgram)._opt_labelname  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_SubProgram)._CreateNode  = 
                                (  a.yyv[a.yysp - (10 + 1 - 1)].yyTLz_node);


                   ((node) as TLzPlsql_SubProgram)._plsql_datatype  = 
                   null;
                    // Raw tokens are slots 9, 4 and 1, matching 581's 10, 4 and 1 after the shift.
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (9 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Pass-through rules, handled like 573 to 576.
           case 583 :
                {
                   a.yyval  = 
                 a.yyv[a.yysp - (0 + 1 - 1)];
                }
               break;
           case 584 :
                {
                   a.yyval  = 
                 a.yyv[a.yysp - (0 + 1 - 1)];
                }
               break;
           // Three-symbol procedure spec: the leading token in slot 2 goes to RawTokens, slot 1
           // gives the name, and slot 0 is a dummy whose list1 becomes _parameters. As with the
           // bodies, _isFunction is false and _plsql_datatype null.
           case 585 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_ProcedureSpecStmt.FactoryDynMethods.FactoryDynMethodsObj);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_ProcedureSpecStmt)._procedure_name  = 
                                (  a.yyv[a.yysp - (1 + 1 - 1)].yyTLz_Attr);


                   ((node) as TLzPlsql_ProcedureSpecStmt)._parameters  = 
                 (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_DummyNode.list1);
                   ((node) as TLzPlsql_ProcedureSpecStmt)._parametersnode  = 
                    a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_DummyNode;

                   ((node) as TLzPlsql_ProcedureSpecStmt)._isFunction  = 
                  false;

                   ((node) as TLzPlsql_ProcedureSpecStmt)._plsql_datatype  = 
                   null;
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (2 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
            }
          }

       /// <summary>
       /// Handles bodies without the leading create node, with and without a declaration section.
       /// </summary>
       private static void ewo([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
            {
      switch (yyruleno)
        {
           // Eleven-symbol body using the same slots 10 to 0 as rule 581 but lacking 581's slot
           // 11, so _CreateNode is not written. Raw tokens are again slots 10, 4 and 1.
           case 586 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_SubProgram)._procedure_name  = 
                                (  a.yyv[a.yysp - (9 + 1 - 1)].yyTLz_Attr);


                   ((node) as TLzPlsql_SubProgram)._parameters  = 
                 (  a.yyv[a.yysp - (8 + 1 - 1)].yyTLz_DummyNode.list1);
                   ((node) as TLzPlsql_SubProgram)._parametersnode  = 
                    a.yyv[a.yysp - (8 + 1 - 1)].yyTLz_DummyNode;

                   ((node) as TLzPlsql_SubProgram)._opt_authid  = 
                                (  a.yyv[a.yysp - (7 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_SubProgram)._isas  = 
                                (  a.yyv[a.yysp - (6 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_SubProgram)._decl_stmts  = 
                                (  a.yyv[a.yysp - (5 + 1 - 1)].yyTLz_list);

                   ((node) as TLzPlsql_SubProgram)._proc_sect  = 
                                (  a.yyv[a.yysp - (3 + 1 - 1)].yyTLz_list);

                   ((node) as TLzPlsql_SubProgram)._opt_exception_clause  = 
                 (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_DummyNode.list1);
                   ((node) as TLzPlsql_SubProgram)._tokenexception  = 
                 (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_DummyNode.token1);

                   ((node) as TLzPlsql_SubProgram)._opt_labelname  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_SubProgram)._isFunction  = 
                  false;

                   ((node) as TLzPlsql_SubProgram)._plsql_datatype  = 
                   null;
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (10 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Ten-symbol variant of 586 without a declaration section. Unlike 582, _decl_stmts is
           // not written at all, and the slots from 5 upward shift down by one relative to 586.
           case 587 :
                {
                    var node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_SubProgram)._procedure_name  = 
                                (  a.yyv[a.yysp - (8 + 1 - 1)].yyTLz_Attr);


                   ((node) as TLzPlsql_SubProgram)._parameters  = 
                 (  a.yyv[a.yysp - (7 + 1 - 1)].yyTLz_DummyNode.list1);
                   ((node) as TLzPlsql_SubProgram)._parametersnode  = 
                    a.yyv[a.yysp - (7 + 1 - 1)].yyTLz_DummyNode;

                   ((node) as TLzPlsql_SubProgram)._opt_authid  = 
                                (  a.yyv[a.yysp - (6 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_SubProgram)._isas  = 
                                (  a.yyv[a.yysp - (5 + 1 - 1)].yyTSourceToken);


                   ((node) as TLzPlsql_SubProgram)._proc_sect  = 
                                (  a.yyv[a.yysp - (3 + 1 - 1)].yyTLz_list);

                   ((node) as TLzPlsql_SubProgram)._opt_exception_clause  = 
                 (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_DummyNode.list1);
                   ((node) as TLzPlsql_SubProgram)._tokenexception  = 
                 (  a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_DummyNode.token1);

                   ((node) as TLzPlsql_SubProgram)._opt_labelname  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_SubProgram)._isFunction  = 
                  false;

                   ((node) as TLzPlsql_SubProgram)._plsql_datatype  = 
                   null;
                    // Raw tokens are slots 9, 4 and 1, the same pattern as 582.
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (9 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
            }
          }

       /// <summary>
       /// Handles the parameter-list wrapper, its empty form, list building and the parameter
       /// declaration without a mode token.
       /// </summary>
       private static void ewp([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
            {
      switch (yyruleno)
        {
           // Three-symbol rule that wraps the list in slot 1 into a new dummy node as list1. The
           // tokens on either side, slots 2 and 0, go to the dummy's RawTokens from left to right.
           // The result sits in the yyTLz_DummyNode slot, which is the slot the subprogram and
           // spec rules read for their parameters.
           case 588 :
                {
                    var node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    a.yyval.yyTLz_DummyNode = node as TLz_DummyNode;
                   a.yyval.yyTLz_DummyNode.list1  = 
                                (  a.yyv[a.yysp - (1 + 1 - 1)].yyTLz_list);
                    a.yyval.yyTLz_DummyNode.RawTokens.Add( a.yyv[a.yysp - (2 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_DummyNode.RawTokens.Add( a.yyv[a.yysp - (0 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Empty form: no stack slot is read, and a dummy is still made with list1 null, so
           // readers of .list1 get null instead of meeting a null node, and no raw tokens are
           // added.
           case 589 :
                {
                    var node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    a.yyval.yyTLz_DummyNode = node as TLz_DummyNode;
                   a.yyval.yyTLz_DummyNode.list1  = 
                   null;
                }
               break;
           // Starts a list from the single node in slot 0.
           case 590 :
                {
                   a.yyval.yyTLz_list  = 
                 Self.yaccmakeList1( a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node , true);
                }
               break;
           // List step over three symbols: slot 2 is the list built so far, slot 1 a separator
           // token and slot 0 the next node. For items x, y, z, the steps for y and z each set
           // that item's TokenBefore to the separator preceding it, while x, which comes from rule
           // 590, gets none here.
           case 591 :
                {
                   // The separator is attached to the node before yacclappend receives it, so the
                   // node already carries its TokenBefore when it is appended.
                   a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node.TokenBefore  = 
                 a.yyv[a.yysp - (1 + 1 - 1)].yyTSourceToken;
                   a.yyval.yyTLz_list  = 
                 Self.yacclappend( a.yyv[a.yysp - (2 + 1 - 1)].yyTLz_list , a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node , true);
                }
               break;
           // Three-symbol parameter with no mode token: the name comes from slot 2, the type from
           // slot 1 and the _opt_declaration_expr node from slot 0. _inouttype is 1, _stNoCopy is
           // null, and no raw tokens are recorded.
           case 592 :
                {
                    var node = Self.yaccmakenode(TLzPlsql_ParameterDecl.Meta.Instance, true);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_ParameterDecl)._parameter_name  = 
                                (  a.yyv[a.yysp - (2 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_ParameterDecl)._plsql_datatype  = 
                                (  a.yyv[a.yysp - (1 + 1 - 1)].yyTLz_TypeName);

                   ((node) as TLzPlsql_ParameterDecl)._opt_declaration_expr  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_ParameterDecl)._inouttype  = 
                   1;

                   ((node) as TLzPlsql_ParameterDecl)._stNoCopy  = 
                   null;
                }
               break;
            }
          }

       /// <summary>
       /// Handles parameter declarations that carry one or two tokens between name and type,
       /// without _stNoCopy.
       /// </summary>
       private static void ewq([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
            {
      switch (yyruleno)
        {
           // Four symbols: the name moves to slot 3, and the one token at slot 2, between name and
           // type, is the only raw token. _inouttype is 2.
           case 593 :
                {
                    var node = Self.yaccmakenode(TLzPlsql_ParameterDecl.Meta.Instance, true);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_ParameterDecl)._parameter_name  = 
                                (  a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_ParameterDecl)._plsql_datatype  = 
                                (  a.yyv[a.yysp - (1 + 1 - 1)].yyTLz_TypeName);

                   ((node) as TLzPlsql_ParameterDecl)._opt_declaration_expr  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_ParameterDecl)._inouttype  = 
                   2;

                   ((node) as TLzPlsql_ParameterDecl)._stNoCopy  = 
                   null;

                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (2 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Same layout as 593 with _inouttype 3; the numeric code is the only field that tells
           // the two apart, since the differing token is kept only in RawTokens.
           case 594 :
                {
                    var node = Self.yaccmakenode(TLzPlsql_ParameterDecl.Meta.Instance, true);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_ParameterDecl)._parameter_name  = 
                                (  a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_ParameterDecl)._plsql_datatype  = 
                                (  a.yyv[a.yysp - (1 + 1 - 1)].yyTLz_TypeName);

                   ((node) as TLzPlsql_ParameterDecl)._opt_declaration_expr  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_ParameterDecl)._inouttype  = 
                   3;

                   ((node) as TLzPlsql_ParameterDecl)._stNoCopy  = 
                   null;

                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (2 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Five symbols: two tokens at slots 3 and 2 between name and type are appended in order
           // to RawTokens, the name moves up to slot 4, and _inouttype is 4.
           case 595 :
                {
                    var node = Self.yaccmakenode(TLzPlsql_ParameterDecl.Meta.Instance, true);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_ParameterDecl)._parameter_name  = 
                                (  a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_ParameterDecl)._plsql_datatype  = 
                                (  a.yyv[a.yysp - (1 + 1 - 1)].yyTLz_TypeName);

                   ((node) as TLzPlsql_ParameterDecl)._opt_declaration_expr  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_ParameterDecl)._inouttype  = 
                   4;

                   ((node) as TLzPlsql_ParameterDecl)._stNoCopy  = 
                   null;

                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (2 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
            }
          }

       /// <summary>
       /// Handles the parameter forms of 593 to 595 with an extra token stored in _stNoCopy.
       /// </summary>
       private static void ewr([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
            {
      switch (yyruleno)
        {
           // Like 593 with one more token: slot 2 is stored as _stNoCopy instead of being null,
           // which pushes the raw token to slot 3 and the name to slot 4. _inouttype stays 2, so a
           // consumer tells 593 from 596 only by _stNoCopy being non-null.
           case 596 :
                {
                    var node = Self.yaccmakenode(TLzPlsql_ParameterDecl.Meta.Instance, true);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_ParameterDecl)._parameter_name  = 
                                (  a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_ParameterDecl)._plsql_datatype  = 
                                (  a.yyv[a.yysp - (1 + 1 - 1)].yyTLz_TypeName);

                   ((node) as TLzPlsql_ParameterDecl)._opt_declaration_expr  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_ParameterDecl)._inouttype  = 
                   2;

                   ((node) as TLzPlsql_ParameterDecl)._stNoCopy  = 
                                (  a.yyv[a.yysp - (2 + 1 - 1)].yyTSourceToken);

                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Counterpart of 594: _inouttype 3, _stNoCopy from slot 2, raw token at slot 3, name at
           // slot 4.
           case 597 :
                {
                    var node = Self.yaccmakenode(TLzPlsql_ParameterDecl.Meta.Instance, true);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_ParameterDecl)._parameter_name  = 
                                (  a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_ParameterDecl)._plsql_datatype  = 
                                (  a.yyv[a.yysp - (1 + 1 - 1)].yyTLz_TypeName);

                   ((node) as TLzPlsql_ParameterDecl)._opt_declaration_expr  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_ParameterDecl)._inouttype  = 
                   3;

                   ((node) as TLzPlsql_ParameterDecl)._stNoCopy  = 
                                (  a.yyv[a.yysp - (2 + 1 - 1)].yyTSourceToken);

                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
           // Six symbols, the counterpart of 595: the two raw tokens move to slots 4 and 3, slot 2
           // becomes _stNoCopy, and the name is at slot 5, with _inouttype 4.
           case 598 :
                {
                    var node = Self.yaccmakenode(TLzPlsql_ParameterDecl.Meta.Instance, true);
                    a.yyval.yyTLz_node = node as TLzCustomParser.TLzNode;
                   ((node) as TLzPlsql_ParameterDecl)._parameter_name  = 
                                (  a.yyv[a.yysp - (5 + 1 - 1)].yyTSourceToken);

                   ((node) as TLzPlsql_ParameterDecl)._plsql_datatype  = 
                                (  a.yyv[a.yysp - (1 + 1 - 1)].yyTLz_TypeName);

                   ((node) as TLzPlsql_ParameterDecl)._opt_declaration_expr  = 
                                (  a.yyv[a.yysp - (0 + 1 - 1)].yyTLz_node);

                   ((node) as TLzPlsql_ParameterDecl)._inouttype  = 
                   4;

                   ((node) as TLzPlsql_ParameterDecl)._stNoCopy  = 
                                (  a.yyv[a.yysp - (2 + 1 - 1)].yyTSourceToken);

                    // Appended from slot 4 to slot 3, keeping both tokens in source order ahead of
                    // the _stNoCopy token.
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (4 + 1 - 1)].yyTSourceToken) ; 
                    a.yyval.yyTLz_node.RawTokens.Add( a.yyv[a.yysp - (3 + 1 - 1)].yyTSourceToken) ; 

                }
               break;
            }
          }

    }
  }
