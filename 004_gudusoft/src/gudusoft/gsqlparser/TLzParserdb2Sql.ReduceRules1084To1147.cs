/*
 * Builds DB2 syntax-tree values during bottom-up parsing. Each private static method handles one
 * band of grammar rule numbers: it reads the matched symbols from the value stack state.yyv
 * relative to state.yysp and writes the reduced result into state.yyval. A reduction does one of
 * four things. It creates a typed node through Self.yaccmakenode and copies tokens, nodes and
 * lists from the stack into its fields; it starts or grows a list through yaccmakeList1 or
 * yacclappend; it passes the single matched value through unchanged; or it stores null for an
 * empty alternative. The methods touch only the parser instance and the ref state argument.
 */
namespace gudusoft.gsqlparser
{
  using System.Runtime.InteropServices;

  internal partial class TLzParserdb2Sql : TLzCustomParser
  {
    /// <summary>
    /// Reduces rules 1084 to 1086, each of which yields a _TDb2PredicateSpecification node. Every
    /// stack read in this code uses the same scheme: state.yyv[(state.yysp-k)-(1)] is slot
    /// yysp-k-1, the symbol k places left of the rule's last symbol. With yysp at 20, the
    /// ten-symbol rule 1084 reads its first token from yyv[10] and its closing token from yyv[19].
    /// Because state is passed by ref, the node stored in state.yyval is what the caller sees after
    /// the call.
    /// </summary>
    private static void cvs(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      // The switch has no default, so a rule number that is not listed here leaves state
      // unchanged, and yyval keeps whatever it held before.
      switch (yyruleno)
      {

        // Ten-symbol form with expression, AS and expression-name tokens. The data-filter node
        // sits at k=2, before the index-exploitation node at k=1. _order is not assigned, so it
        // keeps whatever value yaccmakenode gives a new node.
        case (int)1084:
        {
                  // The first seven slots and the last are read from the token member, and slots
                  // k=2 and k=1 from the node member. Each read must use the member that the
                  // matching grammar symbol's own reduction filled.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2PredicateSpecification._ClassTDb2PredicateSpecification.inf, true);
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stPredicate = state.yyv[(state.yysp-9)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stLparen = state.yyv[(state.yysp-8)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stWhen = state.yyv[(state.yysp-7)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stOp = state.yyv[(state.yysp-6)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stExpression = state.yyv[(state.yysp-5)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stAs = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stExpressionName = state.yyv[(state.yysp-3)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._ndDataFilter = state.yyv[(state.yysp-2)-(1)].yyTLz_Node;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._ndIndexExploitation = state.yyv[(state.yysp-1)-(1)].yyTLz_Node;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stRparen = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        // Eight-symbol form with a constant node at k=3 in place of the expression, AS and name
        // tokens. The two clause nodes arrive in reverse order here: index exploitation at k=2,
        // data filter at k=1. Only this rule and rule 1086 set _order to 2, so on the finished
        // node it is the field that separates them from rule 1084.
        case (int)1085:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2PredicateSpecification._ClassTDb2PredicateSpecification.inf, true);
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._order = 2;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stPredicate = state.yyv[(state.yysp-7)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stLparen = state.yyv[(state.yysp-6)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stWhen = state.yyv[(state.yysp-5)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stOp = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stConst = state.yyv[(state.yysp-3)-(1)].yyTLz_Node;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._ndDataFilter = state.yyv[(state.yysp-1)-(1)].yyTLz_Node;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._ndIndexExploitation = state.yyv[(state.yysp-2)-(1)].yyTLz_Node;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stRparen = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        // Same ten symbols as rule 1084 but with the clause order of rule 1085, so both _order = 2
        // and the swapped reads are needed. With yysp at 30, index exploitation comes from yyv[27]
        // and the data filter from yyv[28].
        case (int)1086:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2PredicateSpecification._ClassTDb2PredicateSpecification.inf, true);
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._order = 2;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stPredicate = state.yyv[(state.yysp-9)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stLparen = state.yyv[(state.yysp-8)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stWhen = state.yyv[(state.yysp-7)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stOp = state.yyv[(state.yysp-6)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stExpression = state.yyv[(state.yysp-5)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stAs = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stExpressionName = state.yyv[(state.yysp-3)-(1)].yyTSourceToken;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._ndDataFilter = state.yyv[(state.yysp-1)-(1)].yyTLz_Node;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._ndIndexExploitation = state.yyv[(state.yysp-2)-(1)].yyTLz_Node;
                  ((_TDb2PredicateSpecification) (state.yyval.yyTLz_Node))._stRparen = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;
      }
    }

    /// <summary>
    /// Handles an optional data-filter part. Rules 1089 and 1090 build a _TDb2DataFilter from three
    /// symbols; the other rules either pass one value through or yield null when the part is
    /// absent.
    /// </summary>
    private static void cvt(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1087:
        {
                // Single-symbol rule: the whole stack entry at yysp-1 becomes the result, so
                // whichever member the child filled (node, list or token) is carried up.
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1088:
        {
                  // Empty alternative: only the node member of yyval is cleared. A parent rule
                  // that reads this symbol as a node, such as a _ndDataFilter or
                  // _ndIndexExploitation slot, then receives null and must tolerate it.
                  state.yyval.yyTLz_Node = null;
        }
        break;

        case (int)1089:
        {
                  // Three symbols: two tokens from yysp-3 and yysp-2, then the expression node at
                  // the top of the stack.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DataFilter._ClassTDb2DataFilter.inf, true);
                  ((_TDb2DataFilter) (state.yyval.yyTLz_Node))._stFilter = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((_TDb2DataFilter) (state.yyval.yyTLz_Node))._stUsing = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((_TDb2DataFilter) (state.yyval.yyTLz_Node))._ndExpr = state.yyv[(state.yysp-0)-(1)].yyTLz_Node;
        }
        break;

        case (int)1090:
        {
                  // Identical body to rule 1089 for another alternative, so both produce the same
                  // node shape.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DataFilter._ClassTDb2DataFilter.inf, true);
                  ((_TDb2DataFilter) (state.yyval.yyTLz_Node))._stFilter = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((_TDb2DataFilter) (state.yyval.yyTLz_Node))._stUsing = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((_TDb2DataFilter) (state.yyval.yyTLz_Node))._ndExpr = state.yyv[(state.yysp-0)-(1)].yyTLz_Node;
        }
        break;

        // Rules 1091 and 1092 repeat the pass-through and null patterns of rules 1087 and 1088 for
        // another optional symbol.
        case (int)1091:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1092:
        {
                  state.yyval.yyTLz_Node = null;
        }
        break;
      }
    }

    /// <summary>
    /// Builds index-exploitation nodes and the list of exploitation-rule items they hold. The list
    /// is left-recursive: rule 1096 starts it from one node, and each later rule 1095 passes the
    /// list built so far together with the next node. For three items the reductions therefore run
    /// 1096 once and then 1095 twice.
    /// </summary>
    private static void cvu(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1093:
        {
                  // Six-symbol form: _stExact is not assigned here, so only rule 1094 fills it.
                  // The rule list at the top of the stack is read from the list member.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2IndexExploitation.arj.isj, true);
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stSearch = state.yyv[(state.yysp-5)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stBy = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stIndex = state.yyv[(state.yysp-3)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stExtension = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stIndexExtensionName = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._lstExploitationRules = state.yyv[(state.yysp-0)-(1)].yyTLz_list;
        }
        break;

        case (int)1094:
        {
                  // Seven-symbol form: the extra token at k=4 goes to _stExact. _stSearch and
                  // _stBy sit one slot deeper than in rule 1093, while the fields from _stIndex
                  // onward keep the same offsets from the top.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2IndexExploitation.arj.isj, true);
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stSearch = state.yyv[(state.yysp-6)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stBy = state.yyv[(state.yysp-5)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stExact = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stIndex = state.yyv[(state.yysp-3)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stExtension = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._stIndexExtensionName = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((_TDb2IndexExploitation) (state.yyval.yyTLz_Node))._lstExploitationRules = state.yyv[(state.yysp-0)-(1)].yyTLz_list;
        }
        break;

        case (int)1095:
        {
                  // Passes the list at yysp-2 and the node at yysp-1 to yacclappend and stores the
                  // returned list in the list member of yyval, not the node member.
                  state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(state.yysp-1)-(1)].yyTLz_list, state.yyv[(state.yysp-0)-(1)].yyTLz_Node, true);
        }
        break;

        case (int)1096:
        {
                  // Starts the list from the single node at the top of the stack, with the same
                  // true flag as the append in rule 1095.
                  state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp-0)-(1)].yyTLz_Node, true);
        }
        break;
      }
    }

    /// <summary>
    /// Builds one exploitation-rule item node and two identical TLz_DummyNode shapes.
    /// </summary>
    private static void cvv(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1097:
        {
                  // Ten symbols read from k=9 down to k=0. They form two groups delimited by the
                  // tokens stored in _stLparen/_stRparen and _stLparen2/_stRparen2: the first
                  // surrounds the key-name token, the second the parameter list read from the list
                  // member at k=1.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ExploitationRuleItem.ark.isk, true);
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._stWhen = state.yyv[(state.yysp-9)-(1)].yyTSourceToken;
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._stKey = state.yyv[(state.yysp-8)-(1)].yyTSourceToken;
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._stLparen = state.yyv[(state.yysp-7)-(1)].yyTSourceToken;
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._stKeyName = state.yyv[(state.yysp-6)-(1)].yyTSourceToken;
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._stRparen = state.yyv[(state.yysp-5)-(1)].yyTSourceToken;
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._stUse = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._stSearchMethodName = state.yyv[(state.yysp-3)-(1)].yyTSourceToken;
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._stLparen2 = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._lstParameters = state.yyv[(state.yysp-1)-(1)].yyTLz_list;
                  ((_TDb2ExploitationRuleItem) (state.yyval.yyTLz_Node))._stRparen2 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1098:
        {
                  // Rules 1098 and 1099 share this body: int1 is set to 17, and six tokens are
                  // copied in source order, token1 from the deepest slot k=5 through token6 from
                  // the top.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).int1 = 17;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-5)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token2 = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token3 = state.yyv[(state.yysp-3)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token4 = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token5 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token6 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1099:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).int1 = 17;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-5)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token2 = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token3 = state.yyv[(state.yysp-3)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token4 = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token5 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token6 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;
      }
    }

    /// <summary>
    /// Reduces a dynamic compound statement and the lists whose elements each receive a trailing
    /// token in _stTA before being added.
    /// </summary>
    private static void cvw(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1100:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1101:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1102:
        {
                  // Seven symbols: five tokens and two lists. The declaration list at k=3 and the
                  // statement list at k=2 come from the list member; the label, begin, atomic, end
                  // and end-label values come from the token member. Optional parts arrive as
                  // whatever their own reductions stored.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DynamicCompoundStatement._TDb2DynamicCompoundStatementClass.Instance, true);
                  ((_TDb2DynamicCompoundStatement) (state.yyval.yyTLz_Node))._stLabel = state.yyv[(state.yysp-6)-(1)].yyTSourceToken;
                  ((_TDb2DynamicCompoundStatement) (state.yyval.yyTLz_Node))._stBegin = state.yyv[(state.yysp-5)-(1)].yyTSourceToken;
                  ((_TDb2DynamicCompoundStatement) (state.yyval.yyTLz_Node))._stAtomic = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((_TDb2DynamicCompoundStatement) (state.yyval.yyTLz_Node))._lstDeclares = state.yyv[(state.yysp-3)-(1)].yyTLz_list;
                  ((_TDb2DynamicCompoundStatement) (state.yyval.yyTLz_Node))._lstStmt = state.yyv[(state.yysp-2)-(1)].yyTLz_list;
                  ((_TDb2DynamicCompoundStatement) (state.yyval.yyTLz_Node))._stEnd = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((_TDb2DynamicCompoundStatement) (state.yyval.yyTLz_Node))._stLabelEnd = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1103:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1104:
        {
                  // Empty list alternative: the list member is set to null, not to an empty list,
                  // so code reading it must handle null.
                  state.yyval.yyTLz_list = null;
        }
        break;

        case (int)1105:
        {
                  // Copies the top token into the element node's _stTA before the node joins the
                  // list. The value at yysp-2 must be a non-null node, since its field is written
                  // directly.
                  state.yyv[(state.yysp-1)-(1)].yyTLz_Node._stTA = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
                  // The list built so far comes from yysp-3. The last argument here is false,
                  // unlike the true used by the appends in rules 1095 and 1124.
                  state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(state.yysp-2)-(1)].yyTLz_list, state.yyv[(state.yysp-1)-(1)].yyTLz_Node, false);
        }
        break;
      }
    }

    /// <summary>
    /// Continues the same list patterns. Rule 1106 starts a list whose first element also takes its
    /// trailing token; rules 1109 and 1110 repeat the append and start pair; the remaining rules
    /// pass one value through.
    /// </summary>
    private static void cvx(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1106:
        {
                  // Same _stTA step as rule 1105, so the first element carries its trailing token
                  // just as appended elements do.
                  state.yyv[(state.yysp-1)-(1)].yyTLz_Node._stTA = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
                  state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp-1)-(1)].yyTLz_Node, false);
        }
        break;

        case (int)1107:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1108:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        // Same two steps as rule 1105: set _stTA on the node at yysp-2 from the token at yysp-1,
        // then append with false.
        case (int)1109:
        {
                  state.yyv[(state.yysp-1)-(1)].yyTLz_Node._stTA = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
                  state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(state.yysp-2)-(1)].yyTLz_list, state.yyv[(state.yysp-1)-(1)].yyTLz_Node, false);
        }
        break;

        case (int)1110:
        {
                  // Starting counterpart of rule 1109, again tagging the node before wrapping it
                  // in a one-element list.
                  state.yyv[(state.yysp-1)-(1)].yyTLz_Node._stTA = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
                  state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp-1)-(1)].yyTLz_Node, false);
        }
        break;

        case (int)1111:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1112:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;
      }
    }

    /// <summary>
    /// Builds the _TDb2CreateTrigger node and small TLz_DummyNode groups of one to three tokens.
    /// </summary>
    private static void cvy(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1113:
        {
                  // Ten symbols. The trigger name at k=7 and the object name at k=3 come from the
                  // yyTLz_Attr member rather than yyTLz_Node; the option, event, referencing, for
                  // and action parts are nodes. With yysp at 50, the first token comes from
                  // yyv[40] and the action node from yyv[49].
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateTrigger.ClassRef.Instance, true);
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._stCreate = state.yyv[(state.yysp-9)-(1)].yyTSourceToken;
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._stTrigger = state.yyv[(state.yysp-8)-(1)].yyTSourceToken;
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._ndTriggerName = state.yyv[(state.yysp-7)-(1)].yyTLz_Attr;
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._ndTriggerOption = state.yyv[(state.yysp-6)-(1)].yyTLz_Node;
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._ndTriggerEvent = state.yyv[(state.yysp-5)-(1)].yyTLz_Node;
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._stOn = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._ndObjectName = state.yyv[(state.yysp-3)-(1)].yyTLz_Attr;
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._ndTriggerReferencing = state.yyv[(state.yysp-2)-(1)].yyTLz_Node;
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._ndTriggerFor = state.yyv[(state.yysp-1)-(1)].yyTLz_Node;
                  ((_TDb2CreateTrigger) (state.yyval.yyTLz_Node))._ndTriggerAction = state.yyv[(state.yysp-0)-(1)].yyTLz_Node;
        }
        break;

        case (int)1114:
        {
                  // Three tokens in source order go to token1 through token3. Unlike rules 1098
                  // and 1099, int1 is left unassigned here and in rules 1115 and 1116.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token2 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token3 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1115:
        {
                  // One-token form: only token1 is filled.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1116:
        {
                  // Two-token form: token1 from yysp-2 and token2 from yysp-1.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token2 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;
      }
    }

    /// <summary>
    /// Mostly single-token TLz_DummyNode results, plus one two-tokens-and-list form and an optional
    /// node that is either passed through or null.
    /// </summary>
    private static void cvz(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1117:
        {
                  // Rules 1117 to 1119 share this body: the rule's only symbol becomes token1.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1118:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1119:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1120:
        {
                  // Two tokens followed by a list, with the list read from the list member at the
                  // top slot and stored in list1.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token2 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).list1 = state.yyv[(state.yysp-0)-(1)].yyTLz_list;
        }
        break;

        case (int)1121:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1122:
        {
                  // Empty alternative for an optional node: yields null in the node member.
                  state.yyval.yyTLz_Node = null;
        }
        break;
      }
    }

    /// <summary>
    /// Builds token-plus-list and token-plus-node dummy nodes, and a left-recursive list that rule
    /// 1125 starts and rule 1124 extends, both passing true.
    /// </summary>
    private static void cwa(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1123:
        {
                  // Two symbols: a token from yysp-2 stored in token1, then a list from the top
                  // slot stored in list1.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).list1 = state.yyv[(state.yysp-0)-(1)].yyTLz_list;
        }
        break;

        case (int)1124:
        {
                  // Appends the top node to the list at yysp-2; the result goes to the list
                  // member.
                  state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(state.yysp-1)-(1)].yyTLz_list, state.yyv[(state.yysp-0)-(1)].yyTLz_Node, true);
        }
        break;

        case (int)1125:
        {
                  state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp-0)-(1)].yyTLz_Node, true);
        }
        break;

        case (int)1126:
        {
                  // Rules 1126 and 1127 here, and rules 1128 and 1129 in the next method, share
                  // this token-then-node body: token1 from yysp-2, node1 from yysp-1.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).node1 = state.yyv[(state.yysp-0)-(1)].yyTLz_Node;
        }
        break;

        case (int)1127:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).node1 = state.yyv[(state.yysp-0)-(1)].yyTLz_Node;
        }
        break;
      }
    }

    /// <summary>
    /// Token-then-node forms and fixed three- and five-token forms, all as TLz_DummyNode.
    /// </summary>
    private static void cwb(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1128:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).node1 = state.yyv[(state.yysp-0)-(1)].yyTLz_Node;
        }
        break;

        case (int)1129:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).node1 = state.yyv[(state.yysp-0)-(1)].yyTLz_Node;
        }
        break;

        case (int)1130:
        {
                  // Three tokens from k=2 down to k=0 map to token1 through token3 in source
                  // order.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token2 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token3 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1131:
        {
                  // Five tokens from k=4 down to k=0 map to token1 through token5, so token1 is
                  // always the leftmost matched symbol.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-4)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token2 = state.yyv[(state.yysp-3)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token3 = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token4 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token5 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;
      }
    }

    /// <summary>
    /// Builds a three-token dummy node and _TDb2TriggerAction nodes, and passes single values
    /// through for rules 1136 and 1137.
    /// </summary>
    private static void cwc(
      [System.Runtime.InteropServices.In] TLzParserdb2Sql Self,
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1132:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token1 = state.yyv[(state.yysp-2)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token2 = state.yyv[(state.yysp-1)-(1)].yyTSourceToken;
                  ((TLz_DummyNode) (state.yyval.yyTLz_Node)).token3 = state.yyv[(state.yysp-0)-(1)].yyTSourceToken;
        }
        break;

        case (int)1133:
        {
                  // Two symbols: the when node at yysp-2 and the statement node at yysp-1. Rule
                  // 1134 repeats this body for another alternative, so both produce the same node
                  // shape.
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2TriggerAction.ClassRef.Instance, true);
                  ((_TDb2TriggerAction) (state.yyval.yyTLz_Node))._ndTriggerWhen = state.yyv[(state.yysp-1)-(1)].yyTLz_Node;
                  ((_TDb2TriggerAction) (state.yyval.yyTLz_Node))._ndStmt = state.yyv[(state.yysp-0)-(1)].yyTLz_Node;
        }
        break;

        case (int)1134:
        {
                  state.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2TriggerAction.ClassRef.Instance, true);
                  ((_TDb2TriggerAction) (state.yyval.yyTLz_Node))._ndTriggerWhen = state.yyv[(state.yysp-1)-(1)].yyTLz_Node;
                  ((_TDb2TriggerAction) (state.yyval.yyTLz_Node))._ndStmt = state.yyv[(state.yysp-0)-(1)].yyTLz_Node;
        }
        break;

        case (int)1136:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1137:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;
      }
    }

    /// <summary>
    /// Takes no parser argument because every rule it handles, 1138 to 1147, only copies the single
    /// matched value to the result.
    /// </summary>
    private static void cwd(
      [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei state,
      int yyruleno
    )
    {
      switch (yyruleno)
      {

        case (int)1138:
        {
                // Each case copies the whole top entry, so the result keeps every member the child
                // filled. A rule added here that must build a node would also need the parser
                // instance, since node creation goes through Self.yaccmakenode.
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1139:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1140:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1141:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1142:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1143:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1144:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1145:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1146:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;

        case (int)1147:
        {
                state.yyval = state.yyv[(state.yysp-0)-(1)];
        }
        break;
      }
    }
  }
}
