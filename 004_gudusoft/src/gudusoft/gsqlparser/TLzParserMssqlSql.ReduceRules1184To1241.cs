/*
 * Reduce actions for grammar rules 1184 to 1241 of the MSSQL parser. Each method takes the parser,
 * the shared parse state a and a rule number, and switches on that number. It reads the rule's
 * symbols from the value stack a.yyv, relative to the stack pointer a.yysp, and stores the rule's
 * result in a.yyval. Rules 1184 to 1194 and 1218 to 1220 build marker nodes holding an integer
 * code and tokens, 1195 to 1207 build type-name nodes, and 1208 to 1214 build IN and comparison
 * expressions over parenthesized lists. The other rules build lists, pass values through, or build
 * unary, arithmetic, type-name and time-zone expressions, sometimes through the parser's scratch
 * fields tmpnode and tmpnode2.
 */
using Borland.Delphi.Unix;
using Borland.Vcl.Classes;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Strings;
using Borland.Delphi.Types;
using Borland.Delphi.Variants;
using gudusoft.gsqlparser.lzexpression;
namespace gudusoft.gsqlparser
{
internal partial class TLzParserMssqlSql : TLzCustomParser
{

/// <summary>
/// Handles rules 1184 to 1187. Every method here indexes the value stack as a.yyv[a.yysp-k-1],
/// where k counts back from the rule's last symbol: k=0 is the last symbol and, for an n-symbol
/// rule, k=n-1 is the first. The switch has no default branch, so a rule number outside this
/// method's cases leaves a.yyval untouched.
/// </summary>
private static void dqc(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1184: 
    {
    // Rule 1184 keeps its only token in token1 and sets token2 and token3 to null explicitly, so
    // no earlier value is left in them.
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 32;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token2 = null;
    a.yyval.yyTLz_DummyNode.token3 = null;
    }
    break;

case 1185: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 45;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token2 = null;
    a.yyval.yyTLz_DummyNode.token3 = null;
    }
    break;

case 1186: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 52;
    // Rule 1186 has two tokens: the first goes to token1 and the second to token3. Unlike 1184,
    // token2 is not assigned here, so it keeps whatever yaccmakenode gave it.
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1187: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 53;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;
    }
}

/// <summary>
/// Handles rules 1188 to 1191, using the same stack indexing and no default branch.
/// </summary>
private static void dqd(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1188: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 33;
    // Rule 1188 sets only int1 and token1.
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1189: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 54;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1190: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 45;
    // In rules 1190 and 1191 the token order is reversed: the rule's last token goes to token1 and
    // the token before it to token2.
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
    break;

case 1191: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 46;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
    break;
    }
}

/// <summary>
/// Handles rules 1192 to 1195, ending with the first type-name rule.
/// </summary>
private static void dqe(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1192: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 45;
    // Three-token rule: the middle token (k=1) goes to token1, the first (k=2) to token2 and the
    // last (k=0) to token3. Rule 1193 maps them the same way and differs only in int1.
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-2-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1193: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 46;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-2-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1194: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 85;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
    break;

case 1195: 
    {
    // Type-name nodes record the data type kind in ft and keep each source token in a named slot.
    // Rule 1195 has a single token, the type name.
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;
    }
}

/// <summary>
/// Handles rules 1196 to 1198, the timestamp type names with a precision or a time zone clause.
/// </summary>
private static void dqf(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1196: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
    // Four-symbol rule: name, left paren, precision and right paren sit at k=3, 2, 1 and 0.
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-3-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1197: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithTZ;
    // Four tokens, the type name followed by three tokens kept in _stWith, _stTime and _stZone. ft
    // is set to the with-time-zone kind.
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-3-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp-2-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1198: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithLTZ;
    // Five tokens: the same as rule 1197 plus _stLocal at k=2, with ft set to the local-time-zone
    // kind.
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-4-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp-3-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stLocal = a.yyv[a.yysp-2-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;
    }
}

/// <summary>
/// Handles rules 1199 to 1201, which combine a precision with a time zone clause, plus a dated
/// format type.
/// </summary>
private static void dqg(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1199: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithTZ;
    // Seven tokens: the parenthesized precision takes k=6 to 3 and the time zone clause takes k=2
    // to 0. The node is filled with the same fields as rules 1196 and 1197 together.
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-6-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-5-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-4-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-3-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp-2-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1200: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithLTZ;
    // Eight tokens: the same as rule 1199 with _stLocal inserted, so every index from the type
    // name to _stRparen is shifted up by one.
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-7-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-6-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-5-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-4-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp-3-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stLocal = a.yyv[a.yysp-2-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1201: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDateWithFmt;
    // Three tokens: two type-name words in _stTypename and _stTypename2, then the token at k=0
    // stored as _stPrecision.
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;
    }
}

/// <summary>
/// Handles rules 1202 to 1206, each a type name of one or two tokens.
/// </summary>
private static void dqh(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1202: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdLong;
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1203: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdLongRaw;
    // Two-word type name: the first word is stored at k=1, the second at k=0.
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-1-1].yyTSourceToken;
    a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1204: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBlob;
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1205: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdClob;
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1206: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNClob;
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;
    }
}

/// <summary>
/// Handles rule 1207 and rules 1208 to 1210, which build IN, NOT IN and group comparisons with a
/// parenthesized list on the left.
/// </summary>
private static void dqi(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1207: 
    {
    a.yyval.yyTLz_TypeName = ((TLz_TypeName)(Self.yaccmakenode( TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName));
    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBfile;
    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1208: 
    {
    // Rule 1208 has five symbols: left paren, list, right paren, operator token and right operand.
    // The list is wrapped in a parenthesis expression stored in the shared tmpnode, which is then
    // used as the left operand. tmpnode is overwritten by the next rule that uses it, so it is
    // only valid within one reduction.
    Self.tmpnode = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-3-1].yyTLz_list, null);
    (Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken;
    (Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp-2-1].yyTSourceToken;
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_In, a.yyv[a.yysp-1-1].yyTSourceToken, Self.tmpnode, a.yyv[a.yysp-0-1].yyTLz_Node);
    }
    break;

case 1209: 
    {
    Self.tmpnode = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-4-1].yyTLz_list, null);
    (Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp-5-1].yyTSourceToken;
    (Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp-3-1].yyTSourceToken;
    // Six symbols: the two keyword tokens sit at k=2 and k=1. The first is passed as the operator
    // token, and both are then added to RawTokens in source order.
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_NotIn, a.yyv[a.yysp-2-1].yyTSourceToken, Self.tmpnode, a.yyv[a.yysp-0-1].yyTLz_Node);
    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
    }
    break;

case 1210: 
    {
    Self.tmpnode = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-4-1].yyTLz_list, null);
    (Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp-5-1].yyTSourceToken;
    (Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp-3-1].yyTSourceToken;
    // The right operand is wrapped in a subquery expression. The marker node at k=1 supplies the
    // group compare type (its int1 goes through byte, so only the low 8 bits are kept, and a value
    // such as 3 stays 3) and sub_type (its token1).
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Comparison, a.yyv[a.yysp-2-1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr( TLzOpType.Expr_subquery, null, a.yyv[a.yysp-0-1].yyTLz_Node, null));
    (a.yyval.yyTLz_Node as TLzCustomExpression ).groupcompareType = (TLzOPGroupCompareType)((byte)(a.yyv[a.yysp-1-1].yyTLz_DummyNode.int1));
(a.yyval.yyTLz_Node as TLzCustomExpression ).sub_type = a.yyv[a.yysp-1-1].yyTLz_DummyNode.token1;
    }
    break;
    }
}

/// <summary>
/// Handles rules 1211 to 1213. Note that this method takes a before Self, the reverse of most
/// methods here, so callers must pass arguments in this order.
/// </summary>
private static void dqj(ref du a,TLzParserMssqlSql Self,int yyruleno)
{
switch ( yyruleno ) 
{
case 1211: 
    {
    Self.tmpnode = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-3-1].yyTLz_list, null);
    (Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken;
    (Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp-2-1].yyTSourceToken;
    // Like rule 1210 but without a group marker: five symbols, and groupcompareType and sub_type
    // are not set.
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Comparison, a.yyv[a.yysp-1-1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr( TLzOpType.Expr_subquery, null, a.yyv[a.yysp-0-1].yyTLz_Node, null));
    }
    break;

case 1212: 
    {
    Self.tmpnode = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-5-1].yyTLz_list, null);
    (Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp-6-1].yyTSourceToken;
    (Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp-4-1].yyTSourceToken;
    // Rule 1212 has a parenthesized list on both sides: (list) op (list), seven symbols. The right
    // list goes into the second scratch field tmpnode2, so both operands exist before the
    // comparison is built.
    Self.tmpnode2 = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-1-1].yyTLz_list, null);
    (Self.tmpnode2 as TLzCustomExpression )._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
    (Self.tmpnode2 as TLzCustomExpression )._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
    // The operator token sits between the two groups at k=3.
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Comparison, a.yyv[a.yysp-3-1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
    }
    break;

case 1213: 
    {
    Self.tmpnode = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-6-1].yyTLz_list, null);
    (Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp-7-1].yyTSourceToken;
    (Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp-5-1].yyTSourceToken;
    Self.tmpnode2 = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-1-1].yyTLz_list, null);
    (Self.tmpnode2 as TLzCustomExpression )._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
    (Self.tmpnode2 as TLzCustomExpression )._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
    // Eight symbols: the same as rule 1212 with a group marker at k=3 between the operator (k=4)
    // and the right group. The marker's int1 and token1 set groupcompareType and sub_type, as in
    // rule 1210.
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Comparison, a.yyv[a.yysp-4-1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
    (a.yyval.yyTLz_Node as TLzCustomExpression ).groupcompareType = (TLzOPGroupCompareType)((byte)(a.yyv[a.yysp-3-1].yyTLz_DummyNode.int1));
(a.yyval.yyTLz_Node as TLzCustomExpression ).sub_type = a.yyv[a.yysp-3-1].yyTLz_DummyNode.token1;
    }
    break;
    }
}

/// <summary>
/// Handles rules 1214 to 1218, also taking a before Self.
/// </summary>
private static void dqk(ref du a,TLzParserMssqlSql Self,int yyruleno)
{
switch ( yyruleno ) 
{
case 1214: 
    {
    Self.tmpnode = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-5-1].yyTLz_list, null);
    (Self.tmpnode as TLzCustomExpression )._stLparen = a.yyv[a.yysp-6-1].yyTSourceToken;
    (Self.tmpnode as TLzCustomExpression )._stRparen = a.yyv[a.yysp-4-1].yyTSourceToken;
    Self.tmpnode2 = Self.yaccmakeA_Expr( TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-1-1].yyTLz_list, null);
    (Self.tmpnode2 as TLzCustomExpression )._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
    (Self.tmpnode2 as TLzCustomExpression )._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
    // Same shape as rule 1212, but the node is built as Expr_Other rather than Expr_Comparison.
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Other, a.yyv[a.yysp-3-1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
    }
    break;

case 1215: 
    {
    // List, separator, item: the new item is appended to the existing list, which becomes the
    // result.
    a.yyval.yyTLz_list = Self.yacclappend( a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
    // The separator token at k=1 is recorded on the appended item as TokenBefore, so the item
    // keeps the token that preceded it in the list.
    a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
    break;

case 1216: 
    {
    a.yyval.yyTLz_list = Self.yacclappend( a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
    a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
    }
    break;

case 1217: 
    {
    // Base case of the list rules: a new list holding one item.
    a.yyval.yyTLz_list = Self.yaccmakeList1( a.yyv[a.yysp-0-1].yyTLz_Node, true);
    }
    break;

case 1218: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    // Rules 1218 to 1220 set int1 to 1, 2 and 3. This int1 is the kind of value that rules 1210
    // and 1213 read as a group compare type.
    a.yyval.yyTLz_DummyNode.int1 = 1;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;
    }
}

/// <summary>
/// Handles rules 1219 to 1226: the last two marker codes, then pass-through rules.
/// </summary>
private static void dql(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1219: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 2;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1220: 
    {
    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)(Self.yaccmakenode( TLz_DummyNode.vz.hxf, true) as TLz_DummyNode));
    a.yyval.yyTLz_DummyNode.int1 = 3;
    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    }
    break;

case 1221: 
    {
    // Single-symbol pass-through: the whole stack entry is copied into the result, so whichever
    // typed field the child set is carried up.
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1222: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1223: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1224: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1225: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1226: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;
    }
}

/// <summary>
/// Handles rules 1227 to 1235: more pass-throughs, a type-name expression and a time-zone
/// expression.
/// </summary>
private static void dqm(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1227: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1228: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1229: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1230: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1231: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1232: 
    {
    a.yyval = a.yyv[a.yysp-0-1];
    }
    break;

case 1233: 
    {
    // Unlike rules 1221 to 1232, only the node field is copied. Other fields of a.yyval are not
    // assigned by this rule.
    a.yyval.yyTLz_Node = a.yyv[a.yysp-0-1].yyTLz_Node;
    }
    break;

case 1234: 
    {
    // Three symbols: left operand, operator token, type name. The type name is wrapped in an
    // Expr_Typename expression so that it can act as the right operand.
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Other, a.yyv[a.yysp-1-1].yyTSourceToken, a.yyv[a.yysp-2-1].yyTLz_Node, Self.yaccmakeA_Expr( TLzOpType.Expr_Typename, null, a.yyv[a.yysp-0-1].yyTLz_TypeName, null));
    }
    break;

case 1235: 
    {
    // Five symbols: the left operand at k=4, three tokens at k=3 to 1, and the right operand at
    // k=0. The first of the three tokens is the operator token, and all three are added to
    // RawTokens in source order.
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_AtTimeZone, a.yyv[a.yysp-3-1].yyTSourceToken, a.yyv[a.yysp-4-1].yyTLz_Node, a.yyv[a.yysp-0-1].yyTLz_Node);
    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
    }
    break;
    }
}

/// <summary>
/// Handles rules 1236 to 1241, unary and binary arithmetic expressions.
/// </summary>
private static void dqn(TLzParserMssqlSql Self, ref du a,int yyruleno)
{
switch ( yyruleno ) 
{
case 1236: 
    {
    // Unary rules have two symbols, an operator token then an operand. The operand becomes the
    // right side and the left side is null.
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Unary, a.yyv[a.yysp-1-1].yyTSourceToken, null, a.yyv[a.yysp-0-1].yyTLz_Node);
    }
    break;

case 1237: 
    {
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Unary, a.yyv[a.yysp-1-1].yyTSourceToken, null, a.yyv[a.yysp-0-1].yyTLz_Node);
    }
    break;

case 1238: 
    {
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Unary, a.yyv[a.yysp-1-1].yyTSourceToken, null, a.yyv[a.yysp-0-1].yyTLz_Node);
    }
    break;

case 1239: 
    {
    // Binary rules have three symbols: left operand (k=2), operator token (k=1) and right operand
    // (k=0). Rules 1240 and 1241 build the same shape.
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-1-1].yyTSourceToken, a.yyv[a.yysp-2-1].yyTLz_Node, a.yyv[a.yysp-0-1].yyTLz_Node);
    }
    break;

case 1240: 
    {
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-1-1].yyTSourceToken, a.yyv[a.yysp-2-1].yyTLz_Node, a.yyv[a.yysp-0-1].yyTLz_Node);
    }
    break;

case 1241: 
    {
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-1-1].yyTSourceToken, a.yyv[a.yysp-2-1].yyTLz_Node, a.yyv[a.yysp-0-1].yyTLz_Node);
    }
    break;
    }
}
}}
