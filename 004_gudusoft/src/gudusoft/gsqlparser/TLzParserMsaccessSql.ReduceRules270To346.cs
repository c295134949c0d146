/*
 * Builds syntax-tree values for the reductions of grammar rules 270 to 346, split across static
 * methods that each switch on the rule number and do nothing for numbers outside their own cases.
 * Each case reads the matched right-hand symbols from a.yyv, counting back from a.yysp, and writes
 * the left-hand value into a.yyval; because a is passed by ref, that write reaches the caller.
 * Expression nodes come from Self.yaccmakeA_Expr(type, operator token, left, right), and lists
 * come from yaccmakeList1 and yacclappend. Rules 275 to 277 make dummy nodes whose int1 and token1
 * are later read by the comparison rules 271, 321, 322 and 323. Self.tmpnode, tmpnode2, temp_list
 * and temp_node are scratch fields on the parser that any reduction may overwrite, so each is
 * meaningful only inside the case that set it.
 */
using System.Runtime.InteropServices;


namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMsaccessSql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 270 to 272. Parameter order is not uniform across these methods: dcd and
		/// dcm take a before Self, and dcf takes no Self at all, so each caller must match its own
		/// method's signature.
		/// </summary>
		private static void dcd([System.Runtime.InteropServices.In] ref ds a, [System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, int yyruleno)
		{
            // Each a.yyv[a.yysp - k - 1] reads the symbol k places from the end of the rule, so k
            // = 0 is the last symbol. For example, with a.yysp = 10, k = 0 reads yyv[9] and k = 6
            // reads yyv[3].
            switch (yyruleno)
            {
                // Seven symbols: left paren (k=6), list (k=5), right paren (k=4), operator (k=3),
                // then a second left paren, list and right paren at k=2, 1 and 0.
                case 270 : 
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 5 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
                    (Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    // Both groups become the operands of one comparison, with the k=3 token as the
                    // operator. This line must run after both scratch fields are filled.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 3 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
                    break;
                // Eight symbols, the same as rule 270 plus a dummy node at k=3. That extra symbol
                // shifts the first group to k=7..5 and the operator to k=4.
                case 271 : 
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 6 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
                    (Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    // The comparison is then tagged from the dummy node: int1 (1, 2 or 3 from
                    // rules 275 to 277) is cast to TLzOPGroupCompareType, and token1 becomes
                    // sub_type. The direct dereference of the cast relies on yaccmakeA_Expr
                    // returning a TLzCustomExpression.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 4 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
                    (a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)(a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.int1);
                    (a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.token1;
                    break;
                // Three symbols: existing list (k=2), separator token (k=1), new item (k=0). The
                // item is appended to the list.
                case 272 : 
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                    // Storing the separator as the appended item's TokenBefore keeps the delimiter
                    // that preceded each element, which the list itself does not hold.
                    a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 273 to 277.
		/// </summary>
		private static void dce([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                // Same list-plus-separator-plus-item append as rule 272, for a different grammar
                // rule.
                case 273 : 
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                    a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
                // Starts a list holding only the single symbol k=0, the one-element shape that the
                // append rules then extend item by item.
                case 274 : 
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                // Rules 275 to 277 each wrap one token in a dummy node, differing only in int1 (1,
                // 2 or 3). The int1 value tells the later comparison rules which alternative
                // matched, and token1 keeps the token itself for sub_type.
                case 275 : 
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.WI.Include, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 1;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 276 : 
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.WI.Include, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 2;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 277 : 
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.WI.Include, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 3;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 278 to 287. None of them builds a node, so no parser instance is needed.
		/// </summary>
		private static void dcf([System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                // Each of these ten rules has one right-hand symbol and copies its whole a.yyv
                // entry into a.yyval. Whichever member that symbol filled, node, list or token, is
                // passed up unchanged.
                case 278 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 279 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 280 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 281 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 282 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 283 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 284 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 285 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 286 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 287 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 288 to 294.
		/// </summary>
		private static void dcg([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                case 288 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 289 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                // Unlike the whole-entry copies in 288 and 289, rule 290 carries only the
                // yyTLz_Node member across.
                case 290 : 
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
                // Prefix unary form: operator token at k=1, operand at k=0, and a null left
                // operand. Rules 291 to 294 are identical here and differ only in which grammar
                // alternative matched.
                case 291 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 292 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 293 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 294 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 295 to 300.
		/// </summary>
		private static void dch([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                // Postfix form, the mirror of the unary rules: the operator is the last symbol
                // (k=0), the operand sits before it (k=1), and the right operand is null.
                case 295 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
                    break;
                case 296 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
                    break;
                // Binary infix form: left operand k=2, operator token k=1, right operand k=0. For
                // example, a three-symbol "a + b" gives Arithmetic(+, a, b). Rules 297 to 302 all
                // use this layout.
                case 297 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 298 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 299 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 300 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 301 to 306.
		/// </summary>
		private static void dci([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                case 301 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 302 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                // Rules 303 to 306 use the same infix layout but produce Expr_Comparison. No
                // group-compare type is set, unlike rules 271 and 321 to 323.
                case 303 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 304 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 305 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 306 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 307 to 312.
		/// </summary>
		private static void dcj([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                // Rules 307, 308 and 309 are the infix, prefix and postfix shapes of a generic
                // Expr_OP. Which operand slot stays null follows from where the operator token
                // sits.
                case 307 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 308 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 309 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
                    break;
                // AND and OR are built as ordinary infix nodes, with the keyword token as the
                // operator.
                case 310 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_AND, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 311 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OR, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 312 : 
                    // NOT takes the prefix layout: keyword at k=1, operand at k=0, left operand
                    // null.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NOT, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 313 to 317.
		/// </summary>
		private static void dck([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                case 313 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                // Four symbols: value (k=3), two keywords (k=2, k=1), pattern (k=0). Only the
                // first keyword is passed as the operator, so both are also appended to RawTokens
                // to keep the full keyword sequence.
                case 314 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
                case 315 : 
                    // Three symbols with no operator token passed: the operand is at k=2, and the
                    // two trailing keywords are kept only in RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNull, null, a.yyv[a.yysp - 2 - 1].yyTLz_Node, null);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
                case 316 : 
                    // The negated form has one more keyword, which moves the operand to k=3 and
                    // puts three tokens in RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNotNull, null, a.yyv[a.yysp - 3 - 1].yyTLz_Node, null);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
                case 317 : 
                    // Five symbols: value (k=4), BETWEEN (k=3), low (k=2), AND (k=1), high (k=0).
                    // The bounds are nested in a BetweenTo node that uses the AND token as its
                    // operator, so "x BETWEEN 1 AND 5" gives Between(x, BetweenTo(1, 5)).
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Between, a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 4 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node));
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 318 to 322.
		/// </summary>
		private static void dcl([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                case 318 : 
                    // Six symbols, one more than rule 317, so the value moves to k=5 and the first
                    // keyword to k=4. Both negating keywords (k=4, k=3) are recorded in RawTokens,
                    // while the bounds keep the same offsets as in 317.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotBetween, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node));
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    break;
                case 319 : 
                    // Three symbols: value, keyword, and the right-hand node at k=0, used as built
                    // by its own rule.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 320 : 
                    // Same as rule 319 with an extra keyword: the value moves to k=3, and the two
                    // keyword tokens are kept in RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
                case 321 : 
                    // Four symbols: value (k=3), operator (k=2), dummy node (k=1), subquery (k=0).
                    // The subquery is wrapped in an Expr_subquery node before becoming the right
                    // operand.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
                    (a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)(a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1);
                    (a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token1;
                    break;
                case 322 : 
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_Node, Self.tmpnode);
                    (a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)(a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.int1);
                    (a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.token1;
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 323 to 328.
		/// </summary>
		private static void dcm([System.Runtime.InteropServices.In] ref ds a, [System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, int yyruleno)
		{
            switch (yyruleno)
            {
                case 323 : 
                    // Same offsets as rule 322, but the parenthesised content at k=1 is read as a
                    // single node (yyTLz_Node) rather than a list.
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_Node, Self.tmpnode);
                    (a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)(a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.int1);
                    (a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.token1;
                    break;
                case 324 : 
                    // Rule 324 forwards only the node member, while rule 325 copies the whole
                    // entry.
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 325 : 
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 326 : 
                    // Prefix unary again, with the operator at k=1 and the operand at k=0. Rules
                    // 326 to 329 share this layout.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 327 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 328 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 329 to 334, which repeat the unary, postfix and infix arithmetic shapes of
		/// rules 291 to 302 for other grammar alternatives.
		/// </summary>
		private static void dcn([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                case 329 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 330 : 
                    // Postfix: the operator token is the last symbol (k=0), and the right operand
                    // is null.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
                    break;
                case 331 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
                    break;
                case 332 : 
                    // Infix arithmetic: left k=2, operator k=1, right k=0.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 333 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 334 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 335 to 340: infix arithmetic followed by infix comparison, with the same
		/// offsets as rules 297 to 306.
		/// </summary>
		private static void dco([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                case 335 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 336 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 337 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 338 : 
                    // Comparison without any group-compare tagging.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 339 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 340 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
            }
		}
		
		/// <summary>
		/// Handles rules 341 to 346.
		/// </summary>
		private static void dcp([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
            switch (yyruleno)
            {
                case 341 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 342 : 
                    // Rules 342, 343 and 344 are the infix, prefix and postfix Expr_OP shapes, the
                    // same as rules 307 to 309.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 343 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
                    break;
                case 344 : 
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
                    break;
                case 345 : 
                    // A single node is wrapped as an attribute expression, with no operator token
                    // and no right operand.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null);
                    break;
                case 346 : 
                    // Three symbols: first token (k=2), separator (k=1), second token (k=0). The
                    // second token becomes a one-element list, built first because it is stored in
                    // attrs below.
                    Self.temp_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
                    // The attribute node takes the first token as relname and the separator as
                    // _tokensep. paramNo and indirection are set to null explicitly, and temp_node
                    // and temp_list are scratch fields that the next reduction may overwrite.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.WI.Include, true);
                    (Self.temp_node as TLz_Attr).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (Self.temp_node as TLz_Attr).paramNo = null;
                    (Self.temp_node as TLz_Attr).attrs = Self.temp_list;
                    (Self.temp_node as TLz_Attr).indirection = null;
                    (Self.temp_node as TLz_Attr)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    // The filled attribute node is wrapped in an Expr_Attr expression, the same
                    // shape rule 345 produces for a single node.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, Self.temp_node, null);
                    break;
            }
		}
    }
}
