using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;

using gudusoft.gsqlparser;
namespace gudusoft.gsqlparser {
  partial class TLzParserOraclePlsql : TLzCustomParser {
    /// <summary>
    /// Handles rules 599 and 600. Any other number matches no case and leaves frame.yyval as it
    /// was.
    /// </summary>
    static void ews([In]TLzParserOraclePlsql Self, [In] ref el frame, System.Int32 yyruleno) {
      switch(yyruleno) {
        // Parameter declaration with no name. The node is made and its name field is set to null
        // explicitly.
        case 599: {
          frame.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_ParameterDecl.Meta.Instance, true);
          ((frame.yyval.yyTLz_node as TLzPlsql_ParameterDecl)).@_parameter_name = null;
          break;
        }
        case 600: {
          // Function with declarations and a label, spread over offsets 0 to 14. The slots are 14
          // create node, 12 name, 11 parameter holder (its list1 goes to _parameters and the
          // holder itself to _parametersnode), 10 return token, 9 data type, 8 hint, 7 authid
          // node, 6 is/as token, 5 declarations, 3 statement section, 2 exception holder (list1
          // and token1) and 0 label. Offsets 13, 4 and 1 have no field.
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isFunction = true;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_procedure_name = frame.yyv[frame.yysp - 12 - 1].yyTLz_Attr
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parameters = frame.yyv[frame.yysp - 11 - 1].yyTLz_DummyNode.list1
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parametersnode = frame.yyv[frame.yysp - 11 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_funchint = frame.yyv[frame.yysp - 8 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_authid = frame.yyv[frame.yysp - 7 - 1].yyTLz_node ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isas = frame.yyv[frame.yysp - 6 - 1].yyTSourceToken  ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_decl_stmts = frame.yyv[frame.yysp - 5 - 1].yyTLz_list
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_proc_sect = frame.yyv[frame.yysp - 3 - 1].yyTLz_list;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_exception_clause = frame.yyv[frame.yysp - 2 - 1]
          .yyTLz_DummyNode.list1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenexception = frame.yyv[frame.yysp - 2 - 1].yyTLz_DummyNode
          .token1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_labelname = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_CreateNode = frame.yyv[frame.yysp - 14 - 1].yyTLz_node ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenreturn = frame.yyv[frame.yysp - 10 - 1].yyTSourceToken
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram))._plsql_datatype = frame.yyv[frame.yysp - 9 - 1].yyTLz_TypeName;
          // The three unfielded tokens are added in falling offset order, 13 then 4 then 1, which
          // matches their order on the stack. Reordering these calls changes the RawTokens
          // sequence.
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 13 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 4 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 1 - 1].yyTSourceToken);
          break;
        }
      }
    }
    /// <summary>
    /// Handles rules 601 and 602.
    /// </summary>
    static void ewt([In]TLzParserOraclePlsql Self, [In] ref el frame, System.Int32 yyruleno) {
      switch(yyruleno) {
        case 601: {
          // Same shape as 600 but without a declaration section, so _decl_stmts is null. Every
          // field that 600 reads at offset 6 or higher is read one lower here: is/as at 5, name at
          // 11, create node at 13. Offsets 4 and below keep their meaning.
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isFunction = true;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_procedure_name = frame.yyv[frame.yysp - 11 - 1].yyTLz_Attr
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parameters = frame.yyv[frame.yysp - 10 - 1].yyTLz_DummyNode.list1
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parametersnode = frame.yyv[frame.yysp - 10 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_funchint = frame.yyv[frame.yysp - 7 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_authid = frame.yyv[frame.yysp - 6 - 1].yyTLz_node ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isas = frame.yyv[frame.yysp - 5 - 1].yyTSourceToken  ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_decl_stmts = null                            
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_proc_sect = frame.yyv[frame.yysp - 3 - 1].yyTLz_list;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_exception_clause = frame.yyv[frame.yysp - 2 - 1]
          .yyTLz_DummyNode.list1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenexception = frame.yyv[frame.yysp - 2 - 1].yyTLz_DummyNode
          .token1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_labelname = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_CreateNode = frame.yyv[frame.yysp - 13 - 1].yyTLz_node ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram))._plsql_datatype = frame.yyv[frame.yysp - 8 - 1].yyTLz_TypeName;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenreturn = frame.yyv[frame.yysp - 9 - 1].yyTSourceToken
          ;
          // Offset 12 here is the slot that is offset 13 in rule 600, shifted down by the missing
          // declaration slot.
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 12 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 4 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 1 - 1].yyTSourceToken);
          break;
        }
        case 602: {
          // Like 600 plus a pipelined token at offset 9, giving 16 slots. The fields above offset
          // 8 move up by one compared with 600: data type 10, return 11, parameters 12, name 13,
          // create node 15. The hint, authid, is/as, body and label offsets stay the same.
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isFunction = true;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_procedure_name = frame.yyv[frame.yysp - 13 - 1].yyTLz_Attr
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parameters = frame.yyv[frame.yysp - 12 - 1].yyTLz_DummyNode.list1
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parametersnode = frame.yyv[frame.yysp - 12 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_funchint = frame.yyv[frame.yysp - 8 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_authid = frame.yyv[frame.yysp - 7 - 1].yyTLz_node ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isas = frame.yyv[frame.yysp - 6 - 1].yyTSourceToken  ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_decl_stmts = frame.yyv[frame.yysp - 5 - 1].yyTLz_list
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_proc_sect = frame.yyv[frame.yysp - 3 - 1].yyTLz_list;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_exception_clause = frame.yyv[frame.yysp - 2 - 1]
          .yyTLz_DummyNode.list1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenexception = frame.yyv[frame.yysp - 2 - 1].yyTLz_DummyNode
          .token1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_labelname = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_CreateNode = frame.yyv[frame.yysp - 15 - 1].yyTLz_node ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenreturn = frame.yyv[frame.yysp - 11 - 1].yyTSourceToken
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram))._plsql_datatype = frame.yyv[frame.yysp - 10 - 1].yyTLz_TypeName;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_stPipelined = frame.yyv[frame.yysp - 9 - 1].yyTSourceToken;
          // The raw tokens at 14, 4 and 1 are the same three unfielded slots as in 600, with the
          // first one pushed up by the pipelined slot.
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 14 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 4 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 1 - 1].yyTSourceToken);
          break;
        }
      }
    }
    /// <summary>
    /// Handles rules 603 and 604.
    /// </summary>
    static void ewu([In]TLzParserOraclePlsql Self, [In] ref el frame, System.Int32 yyruleno) {
      switch(yyruleno) {
        // Pipelined function like 602 but with no trailing label, so _opt_labelname is null and
        // every offset is one lower than in 602. The exception holder is at 1, the statement
        // section at 2, declarations at 4 and the create node at 14.
        case 603: {
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isFunction = true;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_procedure_name = frame.yyv[frame.yysp - 12 - 1].yyTLz_Attr
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parameters = frame.yyv[frame.yysp - 11 - 1].yyTLz_DummyNode.list1
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parametersnode = frame.yyv[frame.yysp - 11 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_funchint = frame.yyv[frame.yysp - 7 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_authid = frame.yyv[frame.yysp - 6 - 1].yyTLz_node ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isas = frame.yyv[frame.yysp - 5 - 1].yyTSourceToken  ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_decl_stmts = frame.yyv[frame.yysp - 4 - 1].yyTLz_list
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_proc_sect = frame.yyv[frame.yysp - 2 - 1].yyTLz_list;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_exception_clause = frame.yyv[frame.yysp - 1 - 1]
          .yyTLz_DummyNode.list1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenexception = frame.yyv[frame.yysp - 1 - 1].yyTLz_DummyNode
          .token1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_labelname = null                             
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_CreateNode = frame.yyv[frame.yysp - 14 - 1].yyTLz_node ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenreturn = frame.yyv[frame.yysp - 10 - 1].yyTSourceToken
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram))._plsql_datatype = frame.yyv[frame.yysp - 9 - 1].yyTLz_TypeName;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_stPipelined = frame.yyv[frame.yysp - 8 - 1].yyTSourceToken;
          // With no label after it, the last raw token sits at offset 0, the stack top.
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 13 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 3 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 0 - 1].yyTSourceToken);
          break;
        }
        case 604: {
          // One-token holder: a TLz_DummyNode made from vz.hxf whose only raw token is the top
          // slot.
          frame.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          frame.yyval.yyTLz_DummyNode.RawTokens.Add(frame.yyv[frame.yysp - 0 - 1].yyTSourceToken);
          break;
        }
      }
    }
    /// <summary>
    /// Handles rules 605 to 610.
    /// </summary>
    static void ewv([In]TLzParserOraclePlsql Self, [In] ref el frame, System.Int32 yyruleno) {
      switch(yyruleno) {
        case 605: {
          // Same action as rule 604, for another one-token form.
          frame.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          frame.yyval.yyTLz_DummyNode.RawTokens.Add(frame.yyv[frame.yysp - 0 - 1].yyTSourceToken);
          break;
        }
        case 606: {
          // Two-token holder. The tokens are added as offset 1 then offset 0, keeping their stack
          // order.
          frame.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          frame.yyval.yyTLz_DummyNode.RawTokens.Add(frame.yyv[frame.yysp - 1 - 1].yyTSourceToken);
          frame.yyval.yyTLz_DummyNode.RawTokens.Add(frame.yyv[frame.yysp - 0 - 1].yyTSourceToken);
          break;
        }
        case 607: {
          // Empty alternative. Any field later filled from this value holds null, so code reading
          // such fields must allow for null.
          frame.yyval.yyTLz_DummyNode = null;
          break;
        }
        case 608: {
          // Pass-through. The whole stack entry is copied, so whichever member the child set
          // (node, list, token or holder) survives this reduction.
          frame.yyval = frame.yyv[frame.yysp - 0 - 1]
          ;
          break;
        }
        case 609: {
          // Same pass-through as rule 608.
          frame.yyval = frame.yyv[frame.yysp - 0 - 1]
          ;
          break;
        }
        case 610: {
          // Function specification with no body, in seven slots. Offset 6 is a raw token, 5 the
          // name, 4 the parameter holder (list1 and holder both stored), 3 the return token, 2 the
          // data type, 1 the hint holder and 0 the pipelined token.
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ProcedureSpecStmt.FactoryDynMethods.FactoryDynMethodsObj);
          ((frame.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt)).@_isFunction = true;
          ((frame.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt)).@_procedure_name = frame.yyv[frame.yysp - 5 - 1].yyTLz_Attr
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt)).@_parameters = frame.yyv[frame.yysp - 4 - 1].yyTLz_DummyNode
          .list1                                                            ;
          ((frame.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt)).@_parametersnode = frame.yyv[frame.yysp - 4 - 1]
          .yyTLz_DummyNode                                                  ;
          ((frame.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt))._plsql_datatype = frame.yyv[frame.yysp - 2 - 1]
          .yyTLz_TypeName                                                   ;
          ((frame.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt)).@_opt_funchint = frame.yyv[frame.yysp - 1 - 1]
          .yyTLz_DummyNode                                                  ;
          ((frame.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt)).@_stPipelined = frame.yyv[frame.yysp - 0 - 1]
          .yyTSourceToken                                                   ;
          ((frame.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt)).@_tokenreturn = frame.yyv[frame.yysp - 3 - 1]
          .yyTSourceToken                                                   ;
          // Only the leading token at offset 6 has no field, so it is the only raw token.
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 6 - 1].yyTSourceToken);
          break;
        }
      }
    }
    /// <summary>
    /// Handles rules 611 to 613.
    /// </summary>
    static void eww([In]TLzParserOraclePlsql Self, [In] ref el frame, System.Int32 yyruleno) {
      switch(yyruleno) {
        case 611: {
          // Pass-through of the top stack entry, as in rule 608.
          frame.yyval = frame.yyv[frame.yysp - 0 - 1]
          ;
          break;
        }
        case 612: {
          // Empty optional token. Any field later filled from this value holds null.
          frame.yyval.yyTSourceToken = null;
          break;
        }
        case 613: {
          // Pipelined function with declarations, read from offset 13 down. The pipelined token at
          // 7 takes the place of the authid slot used in 600. _CreateNode and _opt_authid are not
          // assigned in this case, so they keep whatever value node creation gave them.
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isFunction = true;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_procedure_name = frame.yyv[frame.yysp - 12 - 1].yyTLz_Attr
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parameters = frame.yyv[frame.yysp - 11 - 1].yyTLz_DummyNode.list1
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parametersnode = frame.yyv[frame.yysp - 11 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_decl_stmts = frame.yyv[frame.yysp - 5 - 1].yyTLz_list
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_proc_sect = frame.yyv[frame.yysp - 3 - 1].yyTLz_list;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_exception_clause = frame.yyv[frame.yysp - 2 - 1]
          .yyTLz_DummyNode.list1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenexception = frame.yyv[frame.yysp - 2 - 1].yyTLz_DummyNode
          .token1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_labelname = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram))._plsql_datatype = frame.yyv[frame.yysp - 9 - 1].yyTLz_TypeName;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_funchint = frame.yyv[frame.yysp - 8 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_stPipelined = frame.yyv[frame.yysp - 7 - 1].yyTSourceToken;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isas = frame.yyv[frame.yysp - 6 - 1].yyTSourceToken  ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenreturn = frame.yyv[frame.yysp - 10 - 1].yyTSourceToken
          ;
          // Offset 13 is the highest slot this rule reads. Together with 4 and 1 it gives the
          // three unfielded tokens, in stack order.
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 13 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 4 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 1 - 1].yyTSourceToken);
          break;
        }
      }
    }
    /// <summary>
    /// Handles rules 614 to 617.
    /// </summary>
    static void ewx([In]TLzParserOraclePlsql Self, [In] ref el frame, System.Int32 yyruleno) {
      switch(yyruleno) {
        case 614: {
          // Same as 613 without declarations, so _decl_stmts is null. Every field that 613 reads
          // at offset 6 or higher is read one lower here: is/as at 5, pipelined at 6, name at 11.
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SubProgram.Meta.Instance);
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isFunction = true;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_procedure_name = frame.yyv[frame.yysp - 11 - 1].yyTLz_Attr
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parameters = frame.yyv[frame.yysp - 10 - 1].yyTLz_DummyNode.list1
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_parametersnode = frame.yyv[frame.yysp - 10 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_decl_stmts = null                            
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_proc_sect = frame.yyv[frame.yysp - 3 - 1].yyTLz_list;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_exception_clause = frame.yyv[frame.yysp - 2 - 1]
          .yyTLz_DummyNode.list1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenexception = frame.yyv[frame.yysp - 2 - 1].yyTLz_DummyNode
          .token1;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_labelname = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram))._plsql_datatype = frame.yyv[frame.yysp - 8 - 1].yyTLz_TypeName;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_opt_funchint = frame.yyv[frame.yysp - 7 - 1].yyTLz_DummyNode
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_stPipelined = frame.yyv[frame.yysp - 6 - 1].yyTSourceToken;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_isas = frame.yyv[frame.yysp - 5 - 1].yyTSourceToken  ;
          ((frame.yyval.yyTLz_node as TLzPlsql_SubProgram)).@_tokenreturn = frame.yyv[frame.yysp - 9 - 1].yyTSourceToken
          ;
          // The raw tokens at 12, 4 and 1 are 613's unfielded slots, with the first one shifted
          // down by the missing declaration slot.
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 12 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 4 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 1 - 1].yyTSourceToken);
          break;
        }
        case 615: {
          // Pass-through of the top stack entry.
          frame.yyval = frame.yyv[frame.yysp - 0 - 1]
          ;
          break;
        }
        case 616: {
          // Pass-through of the top stack entry.
          frame.yyval = frame.yyv[frame.yysp - 0 - 1]
          ;
          break;
        }
        case 617: {
          // Package without a body, read from offset 7 (create node) down to 0 (trailing label).
          // The name is at 5, authid at 4, is/as at 3, the definitions list at 2 and the end token
          // at 1. _isBody is set to false and _stBegin to null explicitly.
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_Package.MetaClass.Instance);
          ((frame.yyval.yyTLz_node as TLzPlsql_Package))._CreateNode = frame.yyv[frame.yysp - 7 - 1].yyTLz_node;
          ((frame.yyval.yyTLz_node as TLzPlsql_Package)).@_CreateNode = frame.yyv[frame.yysp - 7 - 1].yyTLz_node;
          ((frame.yyval.yyTLz_node as TLzPlsql_Package)).@_package_name = frame.yyv[frame.yysp - 5 - 1].yyTLz_Attr;
          ((frame.yyval.yyTLz_node as TLzPlsql_Package)).@_opt_authid = frame.yyv[frame.yysp - 4 - 1].yyTLz_node;
          ((frame.yyval.yyTLz_node as TLzPlsql_Package)).@_isas = frame.yyv[frame.yysp - 3 - 1].yyTSourceToken;
          ((frame.yyval.yyTLz_node as TLzPlsql_Package)).@_definitions = frame.yyv[frame.yysp - 2 - 1].yyTLz_list
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_Package)).@_tailer_label_name = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken
          ;
          ((frame.yyval.yyTLz_node as TLzPlsql_Package)).@_isBody = false;
          ((frame.yyval.yyTLz_node as TLzPlsql_Package)).@_stBegin = null ;
          ((frame.yyval.yyTLz_node as TLzPlsql_Package)).@_stEnd = frame.yyv[frame.yysp - 1 - 1].yyTSourceToken  ;
          // Offset 6 has no field of its own. The end token at offset 1 is kept both in _stEnd and
          // in RawTokens.
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 6 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 1 - 1].yyTSourceToken);
          break;
        }
      }
    }
    /// <summary>
    /// Handles rules 618 to 623.
    /// </summary>
    static void ewy([In]TLzParserOraclePlsql Self, [In] ref el frame, System.Int32 yyruleno) {
      switch(yyruleno) {
        case 618: {
          // Starts a list holding only the node at the stack top.
          frame.yyval.yyTLz_list = Self.yaccmakeList1(frame.yyv[frame.yysp - 0 - 1].yyTLz_node, true);
          break;
        }
        case 619: {
          // Grows a list: the list built so far is at offset 1 and the new node at offset 0.
          // Whatever yacclappend returns becomes the list carried upward.
          frame.yyval.yyTLz_list = Self.yacclappend(frame.yyv[frame.yysp - 1 - 1].yyTLz_list, frame.yyv[frame.yysp - 0 - 1].yyTLz_node, true);
          break;
        }
        // Statement followed by its semicolon. The top token is stored in the statement's
        // _semicolon, and the same statement object, not a new node, becomes the result. The cast
        // needs the node at offset 1 to be a TLzPlsql_Stmt, because otherwise as yields null and
        // the assignment throws.
        case 620: {
          ((frame.yyv[frame.yysp - 1 - 1].yyTLz_node as TLzPlsql_Stmt)).@_semicolon = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken;
          frame.yyval.yyTLz_node = frame.yyv[frame.yysp - 1 - 1].yyTLz_node;
          break;
        }
        // Same semicolon attachment as rule 620, for another statement form.
        case 621: {
          ((frame.yyv[frame.yysp - 1 - 1].yyTLz_node as TLzPlsql_Stmt)).@_semicolon = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken;
          frame.yyval.yyTLz_node = frame.yyv[frame.yysp - 1 - 1].yyTLz_node;
          break;
        }
        case 622: {
          // Pass-through with no semicolon to attach.
          frame.yyval = frame.yyv[frame.yysp - 0 - 1]
          ;
          break;
        }
        // Same semicolon attachment as rule 620.
        case 623: {
          ((frame.yyv[frame.yysp - 1 - 1].yyTLz_node as TLzPlsql_Stmt)).@_semicolon = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken;
          frame.yyval.yyTLz_node = frame.yyv[frame.yysp - 1 - 1].yyTLz_node;
          break;
        }
      }
    }
    /// <summary>
    /// Handles rules 624 to 627.
    /// </summary>
    static void ewz([In]TLzParserOraclePlsql Self, [In] ref el frame, System.Int32 yyruleno) {
      switch(yyruleno) {
        // Same semicolon attachment as rule 620.
        case 624: {
          ((frame.yyv[frame.yysp - 1 - 1].yyTLz_node as TLzPlsql_Stmt)).@_semicolon = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken;
          frame.yyval.yyTLz_node = frame.yyv[frame.yysp - 1 - 1].yyTLz_node;
          break;
        }
        // Same semicolon attachment as rule 620.
        case 625: {
          ((frame.yyv[frame.yysp - 1 - 1].yyTLz_node as TLzPlsql_Stmt)).@_semicolon = frame.yyv[frame.yysp - 0 - 1].yyTSourceToken;
          frame.yyval.yyTLz_node = frame.yyv[frame.yysp - 1 - 1].yyTLz_node;
          break;
        }
        case 626: {
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_PragmaDeclStmt.ClassType_.Instance);
          ((frame.yyval.yyTLz_node as TLzPlsql_PragmaDeclStmt)).@_name_list = frame.yyv[frame.yysp - 1 - 1].yyTLz_list
          ;
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 4 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 3 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 2 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 0 - 1].yyTSourceToken);
          break;
        }
        case 627: {
          frame.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_PragmaDeclStmt.ClassType_.Instance);
          ((frame.yyval.yyTLz_node as TLzPlsql_PragmaDeclStmt)).@_name_list = frame.yyv[frame.yysp - 1 - 1].yyTLz_list
          ;
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 6 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 5 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 4 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 3 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 2 - 1].yyTSourceToken);
          frame.yyval.yyTLz_node.RawTokens.Add(frame.yyv[frame.yysp - 0 - 1].yyTSourceToken);
          break;
        }
      }
    }
  }
}
