/*
 * Runs the semantic actions for grammar rules 415 through 684 of the TLzParserMsaccessSql parser.
 * Each method switches on the rule number and covers a run of at most ten consecutive rules. Each
 * action reads entries from the value stack a.yyv relative to a.yysp and writes the reduced value
 * into a.yyval, and it leaves yysp unchanged. Rules 415–421 build expression nodes through
 * Self.yaccmakeA_Expr, rules 422–425 build constant nodes, and rules 442–443 build a token list.
 * Every other rule passes its top stack value straight through. Only the methods whose rules call
 * back into the parser instance take a Self parameter; the rest touch only the stack record.
 */
using System.Runtime.InteropServices;
using Borland.Delphi.Compat;
using Borland.Delphi.System;

namespace gudusoft.gsqlparser {
partial class TLzParserMsaccessSql
{

     /// <summary>
     /// Builds two-operand expression nodes for rules 415–420. Each rule has three symbols on the
     /// stack: the left operand node three below the top, the operator token just below the top,
     /// and the right operand node at the top. They are passed to yaccmakeA_Expr in the order
     /// token, left, right. Only the TLzOpType tag changes from rule to rule. A rule number outside
     /// 415–420 matches no case and leaves yyval untouched.
     /// </summary>
     private static void ddd ( [ In ] TLzParserMsaccessSql Self ,[ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   // Offsets count back from yysp, and 0 names the last symbol of the rule. With yysp = 10, (2 +
   // 1) reads yyv[7], (1 + 1) reads yyv[8] and (0 + 1) reads yyv[9].
   case 415: 
  {
         // Tagged as arithmetic. Which arithmetic operator it was is known only from the token
         // passed in, not from the op type.
         a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic,((a.yyv[a.yysp-(1 + 1)].yyTSourceToken as TSourceToken) as TSourceToken),((a.yyv[a.yysp-(2 + 1)].yyTLz_Node as TLz_Node) as TLz_Node),((a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Node) as TLz_Node));
    break;
  }
   // Rules 416, 417 and 419 make identical calls. The nodes they produce differ only in the
   // operator token they carry, so code that must tell these comparisons apart has to read the
   // token, not the op type.
   case 416: 
  {
         a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison,((a.yyv[a.yysp-(1 + 1)].yyTSourceToken as TSourceToken) as TSourceToken),((a.yyv[a.yysp-(2 + 1)].yyTLz_Node as TLz_Node) as TLz_Node),((a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Node) as TLz_Node));
    break;
  }
   case 417: 
  {
         a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison,((a.yyv[a.yysp-(1 + 1)].yyTSourceToken as TSourceToken) as TSourceToken),((a.yyv[a.yysp-(2 + 1)].yyTLz_Node as TLz_Node) as TLz_Node),((a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Node) as TLz_Node));
    break;
  }
   // Same operand layout as the comparisons, but tagged Expr_Assign. The op type alone therefore
   // separates this node from those of rules 416, 417 and 419.
   case 418: 
  {
         a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Assign,((a.yyv[a.yysp-(1 + 1)].yyTSourceToken as TSourceToken) as TSourceToken),((a.yyv[a.yysp-(2 + 1)].yyTLz_Node as TLz_Node) as TLz_Node),((a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Node) as TLz_Node));
    break;
  }
   case 419: 
  {
         a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison,((a.yyv[a.yysp-(1 + 1)].yyTSourceToken as TSourceToken) as TSourceToken),((a.yyv[a.yysp-(2 + 1)].yyTLz_Node as TLz_Node) as TLz_Node),((a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Node) as TLz_Node));
    break;
  }
   // Uses the general Expr_OP tag rather than arithmetic or comparison. Rule 421 uses the same tag
   // for its one-operand form.
   case 420: 
  {
         a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP,((a.yyv[a.yysp-(1 + 1)].yyTSourceToken as TSourceToken) as TSourceToken),((a.yyv[a.yysp-(2 + 1)].yyTLz_Node as TLz_Node) as TLz_Node),((a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Node) as TLz_Node));
    break;
  }
}}

     /// <summary>
     /// Handles rule 421, a two-symbol expression, and rules 422–425, which each wrap a single
     /// literal token in a constant node. Rule numbers outside 421–425 fall through the switch with
     /// no effect.
     /// </summary>
     private static void dde ( [ In ] TLzParserMsaccessSql Self ,[ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   // Only two symbols are on the stack here: the operator token at yysp-2 and the operand node at
   // the top. With yysp = 5 these are yyv[3] and yyv[4].
   case 421: 
  {
         // Null goes into the left-operand position that rules 415–420 fill from yysp-3. The
         // operand that is present lands in the right-operand slot.
         a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP,((a.yyv[a.yysp-(1 + 1)].yyTSourceToken as TSourceToken) as TSourceToken),((object)null as TLz_Node),((a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Node) as TLz_Node));
    break;
  }
   // A constant is built in four steps: create the node, set valtype, store the source token in
   // valtoken, and add that same token to RawTokens. Rules 422–425 differ only in the TNodeTag
   // they set. The TLz_Const casts on the following lines require yaccmakenode, given TLz_Const's
   // vtable instance, to return a TLz_Const; otherwise the property writes would hit a null
   // reference.
   case 422: 
  {
         // The literal token is the rule's only symbol, so it sits at the top of the stack at
         // yysp-1.
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance,true);
        (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Const).valtype = TNodeTag.T_Integer;
        (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Const).valtoken = ((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken) as TSourceToken);
       (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Node).RawTokens.Add((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken));
    break;
  }
   // Float literal. It matches rule 422 except that valtype is T_Float.
   case 423: 
  {
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance,true);
        (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Const).valtype = TNodeTag.T_Float;
        (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Const).valtoken = ((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken) as TSourceToken);
       (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Node).RawTokens.Add((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken));
    break;
  }
   // String literal. The token itself is stored as it is, and no conversion of its text happens in
   // this action.
   case 424: 
  {
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance,true);
        (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Const).valtype = TNodeTag.T_String;
        (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Const).valtoken = ((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken) as TSourceToken);
       (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Node).RawTokens.Add((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken));
    break;
  }
   // Null literal. The token is still kept in valtoken and RawTokens, just as for the valued
   // kinds, so a null constant records the token it came from.
   case 425: 
  {
         a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance,true);
        (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Const).valtype = TNodeTag.T_Null;
        (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Const).valtoken = ((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken) as TSourceToken);
       (((a.yyval.yyTLz_Node as TLz_Node)as object) as TLz_Node).RawTokens.Add((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken));
    break;
  }
}}

     /// <summary>
     /// Rules 426–435 are all pass-throughs. Each copies the whole top stack entry into yyval, so
     /// whichever of yyTLz_Node, yyTLz_list or yyTSourceToken the lower reduction filled is what
     /// the caller sees. No Self parameter is taken because nothing is built.
     /// </summary>
     private static void ddf ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 426: 
  {
         // The entry is assigned as a whole rather than one field. That lets the same line serve
         // rules whose symbol carries a node, a list or a token.
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 427: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 428: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 429: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 430: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 431: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 432: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 433: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 434: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 435: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Combines the pass-through rules 436–441 and 444 with the two rules that build a token list.
     /// Self is needed only for yaccmakeList1 and yacclappend.
     /// </summary>
     private static void ddg ( [ In ] TLzParserMsaccessSql Self ,[ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 436: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 437: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 438: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 439: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 440: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 441: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 442: 
  {
         // Starts a list that holds only the token at the top of the stack. The true flag goes
         // through unchanged, just as rule 443 passes it to yacclappend.
         a.yyval.yyTLz_list = Self.yaccmakeList1(((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken) as TSourceToken),true);
    break;
  }
   // Three symbols: the list built so far at yysp-3, a token at yysp-2, and the new token at the
   // top. With yysp = 7, the list comes from yyv[4], the middle token from yyv[5] and the appended
   // token from yyv[6]. Only the top token is appended, and the middle token does not go into the
   // list.
   case 443: 
  {
         // After appending, the new token's TokenBefore is set to the middle token, which links
         // each appended item to the token between it and the list. Rule 442 followed by repeated
         // 443 reductions grows the list from left to right.
         a.yyval.yyTLz_list = Self.yacclappend( a.yyv[a.yysp-(2 + 1)].yyTLz_list , ((a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken) as TSourceToken) ,true) ;
        (a.yyv[a.yysp-(0 + 1)].yyTSourceToken as TSourceToken).TokenBefore = (a.yyv[a.yysp-(1 + 1)].yyTSourceToken as TSourceToken);
    break;
  }
   case 444: 
  {
         // Pass-through, like rules 436–441.
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 445–454 are pure pass-throughs. Each case reads only the top entry, and nothing below
     /// yysp-1 is touched.
     /// </summary>
     private static void ddh ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 445: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 446: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 447: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 448: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 449: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 450: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 451: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 452: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 453: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 454: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 455–464 each copy the top stack entry unchanged into yyval. Whatever yyval held
     /// before is replaced as a whole, including fields the entry never set.
     /// </summary>
     private static void ddi ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 455: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 456: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 457: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 458: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 459: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 460: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 461: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 462: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 463: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 464: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 465–474 forward the top value as it is. The stack pointer is only read and never
     /// moved, so removing the rule's symbols is left to whatever invokes this method.
     /// </summary>
     private static void ddj ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 465: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 466: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 467: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 468: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 469: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 470: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 471: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 472: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 473: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 474: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 475–484 copy the value at yyv[yysp-1] through; with yysp = 3 that is yyv[2]. A yysp
     /// of zero would index yyv[-1], so these cases rely on at least one entry being on the stack.
     /// </summary>
     private static void ddk ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 475: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 476: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 477: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 478: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 479: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 480: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 481: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 482: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 483: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 484: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 485–494 pass the last right-hand value up unchanged. No node is created, so no Self
     /// instance is needed and only the stack record is read or written.
     /// </summary>
     private static void ddl ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 485: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 486: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 487: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 488: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 489: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 490: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 491: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 492: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 493: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 494: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 495–504 are the same pass-through. A rule number outside this range hits no case
     /// label and returns without changing yyval.
     /// </summary>
     private static void ddm ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 495: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 496: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 497: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 498: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 499: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 500: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 501: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 502: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 503: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 504: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 505–514 are each a single-entry copy. Because the method is static and takes no Self,
     /// making any of these cases build a node would also mean adding the Self parameter that ddd,
     /// dde and ddg have.
     /// </summary>
     private static void ddn ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 505: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 506: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 507: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 508: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 509: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 510: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 511: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 512: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 513: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 514: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 515–524 forward the top entry. The a parameter is passed by ref, so the write to
     /// yyval lands in the caller's record rather than in a local copy.
     /// </summary>
     private static void ddo ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 515: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 516: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 517: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 518: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 519: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 520: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 521: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 522: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 523: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 524: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 525–534 move the top-of-stack value into the reduced value without inspecting it. A
     /// null node or list on the stack is passed up as null.
     /// </summary>
     private static void ddp ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 525: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 526: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 527: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 528: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 529: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 530: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 531: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 532: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 533: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 534: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 535–544 copy the top entry. No field is cast or dereferenced, so unlike rules 415–425
     /// nothing here depends on what type the entry holds.
     /// </summary>
     private static void ddq ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 535: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 536: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 537: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 538: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 539: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 540: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 541: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 542: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 543: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 544: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 545–554 let the value at the top of the stack flow up unchanged. Cases are grouped in
     /// consecutive runs, so rule N is handled only by the method whose range contains it.
     /// </summary>
     private static void ddr ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 545: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 546: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 547: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 548: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 549: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 550: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 551: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 552: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 553: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 554: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 555–564 each forward yyv[yysp-1] into yyval. Every label is distinct and every case
     /// ends in break, so the order of cases has no effect.
     /// </summary>
     private static void dds ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 555: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 556: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 557: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 558: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 559: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 560: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 561: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 562: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 563: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 564: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 565–574 forward the last symbol's value. As in every pass-through here, the result is
     /// the same stack entry the lower reduction left at the top.
     /// </summary>
     private static void ddt ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 565: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 566: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 567: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 568: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 569: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 570: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 571: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 572: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 573: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 574: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 575–584 copy a single entry into yyval. Entries below the top are left alone, so if a
     /// rule here had more than one symbol, only its final symbol's value would reach yyval.
     /// </summary>
     private static void ddu ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 575: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 576: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 577: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 578: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 579: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 580: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 581: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 582: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 583: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 584: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 585–594 pass the top value through. yyv itself is only read here, never written.
     /// </summary>
     private static void ddv ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 585: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 586: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 587: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 588: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 589: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 590: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 591: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 592: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 593: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 594: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 595–604 are copy-throughs. With yysp = 42, every case reads yyv[41].
     /// </summary>
     private static void ddw ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 595: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 596: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 597: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 598: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 599: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 600: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 601: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 602: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 603: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 604: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 605–614 forward the top entry. No node, list or token is cloned, so the reduced value
     /// refers to the same objects the entry held.
     /// </summary>
     private static void ddx ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 605: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 606: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 607: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 608: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 609: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 610: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 611: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 612: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 613: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 614: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 615–624 are pass-throughs. Moving one of these rule numbers to a building action
     /// would mean changing its case here and giving the method a Self parameter.
     /// </summary>
     private static void ddy ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 615: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 616: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 617: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 618: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 619: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 620: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 621: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 622: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 623: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 624: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 625–634 copy the top stack entry into yyval and do nothing else. The rule number
     /// alone selects the case, and none of them reads the parser instance.
     /// </summary>
     private static void ddz ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 625: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 626: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 627: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 628: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 629: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 630: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 631: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 632: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 633: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 634: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 635–644 forward the top value unchanged. Like the other copy blocks, the action
     /// succeeds whatever the entry contains, because no field is accessed.
     /// </summary>
     private static void dea ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 635: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 636: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 637: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 638: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 639: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 640: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 641: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 642: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 643: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 644: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 645–654 are single-entry pass-throughs. With yysp = 1, every case reads yyv[0], the
     /// lowest stack slot.
     /// </summary>
     private static void deb ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 645: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 646: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 647: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 648: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 649: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 650: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 651: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 652: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 653: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 654: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 655–664 copy the top entry into yyval. yyval ends up holding exactly what yyv[yysp-1]
     /// held at the moment of reduction.
     /// </summary>
     private static void dec ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 655: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 656: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 657: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 658: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 659: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 660: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 661: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 662: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 663: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 664: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 665–674 let the top value pass through. As in every method here, only yyval changes,
     /// and yysp and the stack contents stay as they were.
     /// </summary>
     private static void ded ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 665: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 666: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 667: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 668: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 669: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 670: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 671: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 672: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 673: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 674: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}

     /// <summary>
     /// Rules 675–684 form the last block of this range and are again pure pass-throughs. Rule
     /// numbers above 684 match no case here and leave yyval unchanged.
     /// </summary>
     private static void dee ( [ In ] ref ds a, int yyruleno ) {switch (yyruleno)
{
   case 675: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 676: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 677: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 678: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 679: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 680: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 681: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 682: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 683: 
  {
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
   case 684: 
  {
         // The last case has the same form as every copy rule from 426 on, reading only the top
         // entry.
         a.yyval = a.yyv[a.yysp-(0 + 1)];
    break;
  }
}}
}
}
