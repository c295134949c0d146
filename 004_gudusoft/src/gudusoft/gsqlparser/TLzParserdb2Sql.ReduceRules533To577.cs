/*
 * Reduce actions for a DB2 SQL parser. Each method gets the parser, the parse-state record a and a
 * grammar rule number. For the rules it handles, it builds a result from the top entries of the
 * value stack a.yyv and stores it in a.yyval. Throughout, a.yyv[a.yysp - k - 1] is the entry k
 * places below the top, so offset 0 is the rule's last symbol. The rules cover binary expressions
 * whose operator is spelled by two tokens, generated-column specifications, token-holding dummy
 * nodes, lists, constraint naming and table check constraints. Rule numbers a method does not list
 * match no case and leave a.yyval untouched. Several rules use the parser fields temp_node and
 * temp_node1 as shared scratch.
 */
#pragma warning disable 168,219,109,126,162
namespace gudusoft.gsqlparser {
using Borland.Delphi;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Compiler;
using gudusoft.gsqlparser.Resolver;
using gudusoft.gsqlparser.resources;
using gudusoft.gsqlparser.util;
using gudusoft.gsqlparser.Stmt;
using gudusoft.gsqlparser.Stmt.Teradata;
using gudusoft.gsqlparser.ExpressionVisitor;
using gudusoft.gsqlparser.stmt.postgresql;
using gudusoft.gsqlparser.stmt.mssql;

internal partial class TLzParserdb2Sql: TLzCustomParser {
    #region reduce
    /// <summary>
    /// Handles rules 533–535, which each reduce to one binary expression whose operator is spelled
    /// by two consecutive tokens. The first token becomes the operator passed to yaccmakeA_Expr and
    /// the second is stored in opname2. Unlike the other methods here, it takes the state record
    /// before the parser.
    /// </summary>
    private static void cqu([In] ref ei a, [In] TLzParserdb2Sql Self, int yyruleno)
    {
        // Any rule number other than 533–535 matches no case, so a.yyval keeps whatever the caller
        // had put there.
        switch (yyruleno)
        {
            // Four-symbol rule: attribute (offset 3), operator token (2), second operator token
            // (1), attribute (0).
            case 533: 
                // Each operand is wrapped in its own Expr_Attr node before combining. temp_node
                // and temp_node1 are parser fields reused by other rules, so both must be filled
                // here before the combining call reads them, and they keep pointing at these
                // operands afterwards.
                Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, ((TLz_Attr)a.yyv[a.yysp - 3 /*(1)*/ - 1].yyTLz_Attr), null);
                Self.temp_node1 = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, ((TLz_Attr)a.yyv[a.yysp - 0 /*(3)*/ - 1].yyTLz_Attr), null);
                // The operator token comes from offset 2 and opname2 from offset 1; swapping the
                // offsets would store the two words in reverse order.
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_DeterminedBy, ((TSourceToken)a.yyv[a.yysp - 2 /*(2)*/ - 1].yyTSourceToken), Self.temp_node, Self.temp_node1);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)a.yyval.yyTLz_Node))).opname2 = ((TSourceToken)a.yyv[a.yysp - 1 /*(2)*/ - 1].yyTSourceToken);
                break;
            // Eight-symbol rule: ( attribute ) token token ( attribute ). Offsets 7..5 form the
            // left parenthesised operand, 4 and 3 are the two operator tokens, and 2..0 form the
            // right operand.
            case 534: 
                // The attribute is wrapped first as Expr_Attr and then as Expr_Parenthesis, so the
                // operand is a parenthesis node whose child is the attribute. The paren tokens are
                // attached to the outer node.
                Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, ((TLz_Attr)a.yyv[a.yysp - 6 /*(1)*/ - 1].yyTLz_Attr), null), null);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)Self.temp_node)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 7 /*(0)*/ - 1].yyTSourceToken);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)Self.temp_node)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 5 /*(2)*/ - 1].yyTSourceToken);
                // Same build for the right operand: attribute at offset 1, left paren at 2 and
                // right paren at 0.
                Self.temp_node1 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, ((TLz_Attr)a.yyv[a.yysp - 1 /*(5)*/ - 1].yyTLz_Attr), null), null);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)Self.temp_node1)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 2 /*(6)*/ - 1].yyTSourceToken);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)Self.temp_node1)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 0 /*(8)*/ - 1].yyTSourceToken);
                // Combines the two parenthesis nodes. The operator token sits at offset 4, between
                // the left operand's right paren (offset 5) and the second operator token (offset
                // 3).
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_DeterminedBy, ((TSourceToken)a.yyv[a.yysp - 4 /*(4)*/ - 1].yyTSourceToken), Self.temp_node, Self.temp_node1);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)a.yyval.yyTLz_Node))).opname2 = ((TSourceToken)a.yyv[a.yysp - 3 /*(7)*/ - 1].yyTSourceToken);
                break;
            // Same layout as 534, but each parenthesis holds a list value (yyTLz_list) passed
            // straight to yaccmakeA_Expr with no Expr_Attr wrapper. The operands are therefore
            // parenthesised lists rather than single attributes.
            case 535: 
                Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 6 /*(1)*/ - 1].yyTLz_list, null);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)Self.temp_node)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 7 /*(0)*/ - 1].yyTSourceToken);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)Self.temp_node)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 5 /*(2)*/ - 1].yyTSourceToken);
                Self.temp_node1 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 /*(5)*/ - 1].yyTLz_list, null);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)Self.temp_node1)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 2 /*(6)*/ - 1].yyTSourceToken);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)Self.temp_node1)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 0 /*(8)*/ - 1].yyTSourceToken);
                a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_DeterminedBy, ((TSourceToken)a.yyv[a.yysp - 4 /*(4)*/ - 1].yyTSourceToken), Self.temp_node, Self.temp_node1);
                ((TLzCustomExpression)((TLzCustomExpression)((TLzCustomExpression)a.yyval.yyTLz_Node))).opname2 = ((TSourceToken)a.yyv[a.yysp - 3 /*(7)*/ - 1].yyTSourceToken);
                break;
        }
    }
    #endregion reduce
    #region reduce
    /// <summary>
    /// Handles rules 536–539. Each creates a fresh TLz_Db2GeneratedColumnSpec and fills only the
    /// token and child fields its symbols supply. _kind records which form matched: 1 for the
    /// default-value forms and 2 for the identity form.
    /// </summary>
    private static void cqv([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch (yyruleno)
        {
            // Three symbols: with-token (offset 2), default-token (offset 1), expression node
            // (offset 0). Kind 1.
            case 536: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2GeneratedColumnSpec.MetaClass.Instance, true);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stWith = ((TSourceToken)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stDefault = ((TSourceToken)a.yyv[a.yysp - 1 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._ndDefaultExpr = ((TLz_Node)a.yyv[a.yysp - 0 /*(2)*/ - 1].yyTLz_Node);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._kind = 1;
                break;
            // Two-symbol variant of 536 with no expression. _ndDefaultExpr is set to null
            // explicitly, so consumers must handle a kind-1 spec that has no expression.
            case 537: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2GeneratedColumnSpec.MetaClass.Instance, true);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stWith = ((TSourceToken)a.yyv[a.yysp - 1 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stDefault = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._ndDefaultExpr = null;
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._kind = 1;
                break;
            // Variant without the leading with-token: _stWith is null, the default-token is at
            // offset 1 and the expression at offset 0. Kind is still 1, so a null _stWith is what
            // separates this form from 536.
            case 538: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2GeneratedColumnSpec.MetaClass.Instance, true);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stWith = null;
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stDefault = ((TSourceToken)a.yyv[a.yysp - 1 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._ndDefaultExpr = ((TLz_Node)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTLz_Node);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._kind = 1;
                break;
            // Four tokens at offsets 3..0 fill _stGenerated, _stAlways, _stAs and _stIdentity in
            // source order. Kind 2; no option list is set in this form.
            case 539: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2GeneratedColumnSpec.MetaClass.Instance, true);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stGenerated = ((TSourceToken)a.yyv[a.yysp - 3 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAlways = ((TSourceToken)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAs = ((TSourceToken)a.yyv[a.yysp - 1 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stIdentity = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._kind = 2;
                break;
        }
    }
    #endregion reduce
    #region reduce
    /// <summary>
    /// Handles rules 540–542, the remaining kind-2 forms: with or without a parenthesised option
    /// list, and with either an always-token or a by/default token pair.
    /// </summary>
    private static void cqw([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch (yyruleno)
        {
            // Seven symbols: four keyword tokens (offsets 6..3), left paren (2), option list (1),
            // right paren (0). The list value on the stack is stored as it stands in
            // _lstIdentityOptions.
            case 540: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2GeneratedColumnSpec.MetaClass.Instance, true);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stGenerated = ((TSourceToken)a.yyv[a.yysp - 6 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAlways = ((TSourceToken)a.yyv[a.yysp - 5 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAs = ((TSourceToken)a.yyv[a.yysp - 4 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stIdentity = ((TSourceToken)a.yyv[a.yysp - 3 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._lstIdentityOptions = a.yyv[a.yysp - 1 /*(3)*/ - 1].yyTLz_list;
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 0 /*(5)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._kind = 2;
                break;
            // Five tokens at offsets 4..0 fill _stGenerated, _stBy, _stDefault, _stAs and
            // _stIdentity. This form sets _stBy and _stDefault where 539 and 540 set _stAlways,
            // and _stAlways is not assigned here.
            case 541: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2GeneratedColumnSpec.MetaClass.Instance, true);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stGenerated = ((TSourceToken)a.yyv[a.yysp - 4 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stBy = ((TSourceToken)a.yyv[a.yysp - 3 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stDefault = ((TSourceToken)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAs = ((TSourceToken)a.yyv[a.yysp - 1 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stIdentity = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._kind = 2;
                break;
            // Eight symbols: the five tokens of 541 at offsets 7..3, then ( option-list ) at 2..0.
            // It combines the by/default tokens of 541 with the option list of 540.
            case 542: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2GeneratedColumnSpec.MetaClass.Instance, true);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stGenerated = ((TSourceToken)a.yyv[a.yysp - 7 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stBy = ((TSourceToken)a.yyv[a.yysp - 6 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stDefault = ((TSourceToken)a.yyv[a.yysp - 5 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAs = ((TSourceToken)a.yyv[a.yysp - 4 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stIdentity = ((TSourceToken)a.yyv[a.yysp - 3 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 2 /*(3)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._lstIdentityOptions = a.yyv[a.yysp - 1 /*(5)*/ - 1].yyTLz_list;
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 0 /*(7)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._kind = 2;
                break;
        }
    }
    #endregion reduce
    #region reduce
    /// <summary>
    /// Handles the kind-3 forms 543 and 544, where the column is defined by a parenthesised
    /// expression, and rule 545, which starts a list.
    /// </summary>
    private static void cqx([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch (yyruleno)
        {
            // Six symbols: three keyword tokens (offsets 5..3), ( (2), expression (1), ) (0). The
            // expression goes to _ndGeneratedExpr, not the _ndDefaultExpr used by kind 1.
            case 543: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2GeneratedColumnSpec.MetaClass.Instance, true);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stGenerated = ((TSourceToken)a.yyv[a.yysp - 5 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAlways = ((TSourceToken)a.yyv[a.yysp - 4 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAs = ((TSourceToken)a.yyv[a.yysp - 3 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 2 /*(2)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._ndGeneratedExpr = ((TLz_Node)a.yyv[a.yysp - 1 /*(3)*/ - 1].yyTLz_Node);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 0 /*(6)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._kind = 3;
                break;
            // Seven symbols: like 543, with one extra token between the left paren and the
            // expression, kept in _stTypeToken. Every earlier offset therefore shifts up by one.
            case 544: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2GeneratedColumnSpec.MetaClass.Instance, true);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stGenerated = ((TSourceToken)a.yyv[a.yysp - 6 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAlways = ((TSourceToken)a.yyv[a.yysp - 5 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stAs = ((TSourceToken)a.yyv[a.yysp - 4 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 3 /*(2)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stTypeToken = ((TSourceToken)a.yyv[a.yysp - 2 /*(3)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._ndGeneratedExpr = ((TLz_Node)a.yyv[a.yysp - 1 /*(4)*/ - 1].yyTLz_Node);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 0 /*(6)*/ - 1].yyTSourceToken);
                ((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)((TLz_Db2GeneratedColumnSpec)a.yyval.yyTLz_Node)))._kind = 3;
                break;
            // Starts a list holding the single node on top of the stack; rule 546 then extends it.
            case 545: 
                a.yyval.yyTLz_list = Self.yaccmakeList1(((TLz_Node)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTLz_Node), true);
                break;
        }
    }
    #endregion reduce
    #region reduce
    /// <summary>
    /// Handles rule 546, which extends a list, and rules 547–550, which store keyword tokens in
    /// dummy nodes without further structure.
    /// </summary>
    private static void cqy([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch (yyruleno)
        {
            // Three symbols: list (offset 2), separator token (1), node (0). The separator is
            // recorded on the new node as TokenBefore before appending, so each later element
            // carries the delimiter before it. The first element, from rule 545, gets none.
            case 546: 
                ((TLz_Node)a.yyv[a.yysp - 0 /*(3)*/ - 1].yyTLz_Node).TokenBefore = ((TSourceToken)a.yyv[a.yysp - 1 /*(2)*/ - 1].yyTSourceToken);
                // The result is whatever yacclappend returns for the existing list. A list a, b, c
                // therefore takes one 545 reduction and two 546 reductions.
                a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTLz_list, ((TLz_Node)a.yyv[a.yysp - 0 /*(3)*/ - 1].yyTLz_Node), true);
                break;
            // Three tokens at offsets 2..0 go to token1..token3 in source order. Rule 548 has the
            // identical body; the two differ only in which grammar rule fired.
            case 547: 
                // Each dummy node is created from TLz_DummyNode.vz.hxf and then cast to
                // TLz_DummyNode to set its fields. The number of token fields filled matches the
                // number of tokens the rule holds.
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 1 /*(2)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token3 = ((TSourceToken)a.yyv[a.yysp - 0 /*(3)*/ - 1].yyTSourceToken);
                break;
            case 548: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 1 /*(2)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token3 = ((TSourceToken)a.yyv[a.yysp - 0 /*(3)*/ - 1].yyTSourceToken);
                break;
            // Two-token form: offsets 1 and 0 go to token1 and token2, and token3 is not assigned.
            // Rule 550 has the same body.
            case 549: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 1 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            case 550: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 1 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
        }
    }
    #endregion reduce
    #region reduce
    /// <summary>
    /// Handles rules 551–555, which wrap one or two tokens in a dummy node.
    /// </summary>
    private static void cqz([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch (yyruleno)
        {
            // Two-token dummy with the same layout as 549; rules 552, 554 and 555 have the
            // identical body.
            case 551: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 1 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            case 552: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 1 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            // Single-token form: only token1 is set, from the top of the stack.
            case 553: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            case 554: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 1 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            case 555: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 1 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
        }
    }
    #endregion reduce
    #region reduce
    /// <summary>
    /// Handles rules 556–559. Rule 559 is the only rule in these methods that nests one dummy node
    /// inside another.
    /// </summary>
    private static void cra([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch (yyruleno)
        {
            case 556: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 1 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            // Single token in token1, as in 553.
            case 557: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            case 558: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 1 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            // Thirteen symbols. Seven tokens at offsets 12..6 fill token1..token7 and the node at
            // offset 5 goes to node1. The last five tokens, at offsets 4..0, are kept apart in a
            // second dummy node attached as node2.
            case 559: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 12 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 11 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token3 = ((TSourceToken)a.yyv[a.yysp - 10 /*(2)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token4 = ((TSourceToken)a.yyv[a.yysp - 9 /*(3)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token5 = ((TSourceToken)a.yyv[a.yysp - 8 /*(4)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token6 = ((TSourceToken)a.yyv[a.yysp - 7 /*(5)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token7 = ((TSourceToken)a.yyv[a.yysp - 6 /*(6)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).node1 = ((TLz_Node)a.yyv[a.yysp - 5 /*(7)*/ - 1].yyTLz_Node);
                // temp_node is shared scratch. It is fully filled before being linked as node2,
                // and it keeps pointing at this inner node until another rule overwrites it.
                Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)Self.temp_node))).token1 = ((TSourceToken)a.yyv[a.yysp - 4 /*(8)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)Self.temp_node))).token2 = ((TSourceToken)a.yyv[a.yysp - 3 /*(9)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)Self.temp_node))).token3 = ((TSourceToken)a.yyv[a.yysp - 2 /*(10)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)Self.temp_node))).token4 = ((TSourceToken)a.yyv[a.yysp - 1 /*(11)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)Self.temp_node))).token5 = ((TSourceToken)a.yyv[a.yysp - 0 /*(12)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).node2 = Self.temp_node;
                break;
        }
    }
    #endregion reduce
    #region reduce
    /// <summary>
    /// Handles rules 560–565: two pass-through rules, and dummy nodes holding one, five or six
    /// tokens.
    /// </summary>
    private static void crb([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch (yyruleno)
        {
            // Pass-through: the single symbol's whole stack entry becomes the result, so whichever
            // field it carried (node, list or token) reaches the parent rule. Rule 561 does the
            // same.
            case 560: 
                a.yyval = a.yyv[a.yysp - 0 /*(1)*/ - 1];
                break;
            case 561: 
                a.yyval = a.yyv[a.yysp - 0 /*(1)*/ - 1];
                break;
            // Single-token dummy; rule 563 is identical.
            case 562: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            case 563: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTSourceToken);
                break;
            // Five tokens at offsets 4..0 fill token1..token5 in source order.
            case 564: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 4 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 3 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token3 = ((TSourceToken)a.yyv[a.yysp - 2 /*(2)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token4 = ((TSourceToken)a.yyv[a.yysp - 1 /*(3)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token5 = ((TSourceToken)a.yyv[a.yysp - 0 /*(4)*/ - 1].yyTSourceToken);
                break;
            // Six tokens at offsets 5..0 fill token1..token6 in source order.
            case 565: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token1 = ((TSourceToken)a.yyv[a.yysp - 5 /*(0)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token2 = ((TSourceToken)a.yyv[a.yysp - 4 /*(1)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token3 = ((TSourceToken)a.yyv[a.yysp - 3 /*(2)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token4 = ((TSourceToken)a.yyv[a.yysp - 2 /*(3)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token5 = ((TSourceToken)a.yyv[a.yysp - 1 /*(4)*/ - 1].yyTSourceToken);
                ((TLz_DummyNode)((TLz_DummyNode)((TLz_DummyNode)a.yyval.yyTLz_Node))).token6 = ((TSourceToken)a.yyv[a.yysp - 0 /*(5)*/ - 1].yyTSourceToken);
                break;
        }
    }
    #endregion reduce
    #region reduce
    /// <summary>
    /// Takes no parser reference because none of its rules create nodes. They either pass a value
    /// up or annotate a constraint node an inner rule already built.
    /// </summary>
    private static void crd([In] ref ei a, int yyruleno)
    {
        switch (yyruleno)
        {
            // Rules 566–571 share one body: the single symbol's whole stack entry becomes the
            // result.
            case 566: 
            case 567: 
            case 568: 
            case 569: 
            case 570: 
            case 571: 
                a.yyval = a.yyv[a.yysp - 0 /*(1)*/ - 1];
                break;
            // Three symbols: keyword (offset 2), name token (1), constraint node (0). The inner
            // rule's constraint node is itself the result and is annotated in place.
            case 572: 
                ((TLzConstraint)((TLzConstraint)a.yyv[a.yysp - 0 /*(2)*/ - 1].yyTLz_Node)).ConstraintName = ((TSourceToken)a.yyv[a.yysp - 1 /*(1)*/ - 1].yyTSourceToken).SourceCode;
                a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 /*(2)*/ - 1].yyTLz_Node;
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._keyword = ((TSourceToken)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTSourceToken);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._name = ((TSourceToken)a.yyv[a.yysp - 1 /*(1)*/ - 1].yyTSourceToken);
                break;
            // Unnamed constraint: only the yyTLz_Node field is passed up, unlike 566–571, which
            // assign the whole entry.
            case 573: 
                a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTLz_Node;
                break;
        }
    }
    #endregion reduce
    #region reduce
    /// <summary>
    /// Handles rules 574–577. Rules 574 and 575 repeat the named and unnamed forms of 572 and 573,
    /// while 576 and 577 build new table-level check constraints.
    /// </summary>
    private static void cre([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch (yyruleno)
        {
            // Same annotation as 572: keyword (offset 2), name (1), constraint node (0), with
            // ConstraintName taken from the name's source text.
            case 574: 
                ((TLzConstraint)((TLzConstraint)a.yyv[a.yysp - 0 /*(2)*/ - 1].yyTLz_Node)).ConstraintName = ((TSourceToken)a.yyv[a.yysp - 1 /*(1)*/ - 1].yyTSourceToken).SourceCode;
                a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 /*(2)*/ - 1].yyTLz_Node;
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._keyword = ((TSourceToken)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTSourceToken);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._name = ((TSourceToken)a.yyv[a.yysp - 1 /*(1)*/ - 1].yyTSourceToken);
                break;
            case 575: 
                a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 /*(1)*/ - 1].yyTLz_Node;
                break;
            // Five symbols: check keyword (offset 4), ( (3), condition (2), ) (1), attributes node
            // (0). The constraint node is new here, so ConstraintLevel and ConstraintType must be
            // set.
            case 576: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node))).ConstraintLevel = TLzConstraintLevel.clTable;
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node))).ConstraintType = TLzConstraintType.ctCheck;
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node))).ColExpr = ((TLz_Node)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTLz_Node);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._stCheck = ((TSourceToken)a.yyv[a.yysp - 4 /*(0)*/ - 1].yyTSourceToken);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 3 /*(1)*/ - 1].yyTSourceToken);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 1 /*(3)*/ - 1].yyTSourceToken);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._ndDb2CheckConstraintAttributes = a.yyv[a.yysp - 0 /*(4)*/ - 1].yyTLz_Node as TLz_Db2CheckConstraintAttributes;
                break;
            // Four symbols without the attributes: check (offset 3), ( (2), condition (1), ) (0).
            // The attributes field is set to null explicitly, so this constraint has the same
            // fields as 576 with no attributes.
            case 577: 
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node))).ConstraintLevel = TLzConstraintLevel.clTable;
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node))).ConstraintType = TLzConstraintType.ctCheck;
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node))).ColExpr = ((TLz_Node)a.yyv[a.yysp - 1 /*(1)*/ - 1].yyTLz_Node);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._stCheck = ((TSourceToken)a.yyv[a.yysp - 3 /*(0)*/ - 1].yyTSourceToken);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._stLparen = ((TSourceToken)a.yyv[a.yysp - 2 /*(1)*/ - 1].yyTSourceToken);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._stRparen = ((TSourceToken)a.yyv[a.yysp - 0 /*(3)*/ - 1].yyTSourceToken);
                ((TLzConstraint)((TLzConstraint)((TLzConstraint)a.yyval.yyTLz_Node)))._ndDb2CheckConstraintAttributes = null;
                break;
        }
    }
    #endregion reduce
}
}
