/*
 * Semantic actions for grammar rules 61 to 102 of the Oracle PL/SQL parser, split into small
 * static methods that each switch on the rule number and handle a few consecutive rules. Each
 * action reads the values of the rule's right-hand symbols from the value stack state.yyv, where
 * yyv[yysp - 1] is the last symbol and yyv[yysp - n] the first of n, and writes the rule's result
 * into state.yyval. Most rules build a type-name node that records each keyword and punctuation
 * token together with a field data type. Others build dummy nodes that carry tokens and a numeric
 * code on to a later rule, pass a token through, or build IN, NOT IN and group comparison
 * expressions over a subquery. A rule number that a method does not list leaves state.yyval
 * untouched.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
using tmap_SYSNODETYPE = System.Collections.Specialized.HybridDictionary;
using tarray_TLzList = System.Collections.Generic.List<TLzList>;
using tarray_TLz_Type = System.Collections.Generic.List<TLz_Type>;
using tarray_TLz_BLargeBlockDetails = System.Collections.Generic.List<TLz_BLargeBlockDetails>;

       internal partial class TLzParserOraclePlsql : TLzCustomParser {
         /// <summary>
         /// Handles rules 61 to 65; because state is passed by ref, the assignment to state.yyval
         /// is what the caller sees as the reduced value.
         /// </summary>
         private static void esb([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
  case 61: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        // Rule 61 has two right-hand symbols: the dummy node at yysp - 2 carries the type code in
        // int1 plus three tokens, and the one at yysp - 1 carries the character-set tokens. The
        // cast goes through byte, so only the low eight bits of int1 choose the TLzFieldDataType;
        // for example, 256 would select the same value as 0.
        state.yyval.yyTLz_TypeName.ft=(TLzFieldDataType)((byte)(state.yyv[ state.yysp - 2 ].yyTLz_DummyNode.int1));
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 2 ].yyTLz_DummyNode.token1;
        state.yyval.yyTLz_TypeName._stVarying=state.yyv[ state.yysp - 2 ].yyTLz_DummyNode.token2;
        state.yyval.yyTLz_TypeName._stNational=state.yyv[ state.yysp - 2 ].yyTLz_DummyNode.token3;
    // The second symbol's three tokens fill the character-set slots in the same order, token1 into
    // _stCharacterSet1 through token3 into _stCharacterSet3.
    state.yyval.yyTLz_TypeName._stCharacterSet1=state.yyv[ state.yysp - 1 ].yyTLz_DummyNode.token1;
    state.yyval.yyTLz_TypeName._stCharacterSet2=state.yyv[ state.yysp - 1 ].yyTLz_DummyNode.token2;
    state.yyval.yyTLz_TypeName._stCharacterSet3=state.yyv[ state.yysp - 1 ].yyTLz_DummyNode.token3;
    }}
    break;
   // Rules 62 and 63 pass the token of their only symbol up unchanged.
   case 62: {
            {state.yyval.yyTSourceToken = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 63: {
            {state.yyval.yyTSourceToken = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   // Rule 64 yields null instead of a token, so any rule that consumes this symbol must allow for
   // a missing token.
   case 64: {
            {state.yyval.yyTSourceToken = null;}}
    break;
   // Rules 65 to 72 wrap their tokens in a dummy node and tag it through int1 with a fixed code
   // per rule, so a consuming rule can tell the alternatives apart without inspecting the tokens.
   case 65: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 = 45;
    // Two symbols: the first goes to token1 and the second to token2.
    state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 2 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
      }
      }

         /// <summary>
         /// Handles rules 66 to 70, all of which build tagged dummy nodes in the same way as rule
         /// 65.
         /// </summary>
         private static void esc([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
  case 66: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 = 46;
    state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 2 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 67: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 = 47;
    // Rules 67 to 69 have one symbol, stored in token1; token2 and token3 are not set here.
    state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 68: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 = 48;
    state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 69: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 = 49;
    state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 70: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 = 50;
    // Rule 70 has three symbols but does not store them in stack order: the middle one (yysp - 2)
    // goes to token1, the last to token2 and the first (yysp - 3) to token3. A consumer reading
    // token1 therefore gets the middle token.
    state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 2 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 1 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token3 = state.yyv[ state.yysp - 3 ].yyTSourceToken;}}
    break;
      }
      }

         /// <summary>
         /// Handles rules 71 to 75: two more tagged dummy nodes, a token pass-through with its null
         /// alternative, and an untagged three-token dummy node.
         /// </summary>
         private static void esd([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
   case 71: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 = 60;
    // Same reordering as rule 70: the first of the three symbols lands in token3.
    state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 2 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 1 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token3 = state.yyv[ state.yysp - 3 ].yyTSourceToken;}}
    break;
   case 72: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;state.yyval.yyTLz_DummyNode.int1 = 61;
    state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 2 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   // Rule 73 passes its token through; rule 74 below yields null for the alternative that has
   // none.
   case 73: {
            {state.yyval.yyTSourceToken = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 74: {
            {state.yyval.yyTSourceToken = null;}}
    break;
   case 75: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
    // Unlike rules 70 and 71, rule 75 keeps stack order, placing the first symbol in token1
    // through the last in token3, and it sets no int1 code.
    state.yyval.yyTLz_DummyNode.token1 = state.yyv[ state.yysp - 3 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token2 = state.yyv[ state.yysp - 2 ].yyTSourceToken;state.yyval.yyTLz_DummyNode.token3 = state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
      }
      }

         /// <summary>
         /// Handles rules 76 to 80: an empty dummy node, the single-keyword date and timestamp
         /// types, and the timestamp forms that add either a precision group or the _stWith,
         /// _stTime and _stZone tokens.
         /// </summary>
         private static void ese([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
   // Rule 76 makes a dummy node with no tokens and no code set, which gives consumers a non-null
   // node that carries nothing.
   case 76: {
            {state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;}}
    break;
   case 77: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        // Single-keyword types store only the type code and the keyword in _stTypename; every
        // other slot stays unset.
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDate;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 78: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 79: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
        // Four symbols, laid out as name, left parenthesis, precision, right parenthesis: the name
        // is the first (yysp - 4) and the closing parenthesis the last (yysp - 1).
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLparen=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stPrecision=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 80: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        // Rule 82 adds a precision group to this form, and both rules set lfdTimeStampWithTZ, so
        // ft is the same whether or not a precision is present.
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithTZ;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stWith=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stTime=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stZone=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
      }
      }

         /// <summary>
         /// Handles rules 81 to 83, the remaining timestamp forms. The offsets grow with the symbol
         /// count, so rule 83, which has eight symbols, takes its type name from yysp - 8.
         /// </summary>
         private static void esf([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
   case 81: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithLTZ;
        // Five symbols; the extra _stLocal token sits between _stWith and _stTime, and a rule with
        // it is tagged lfdTimeStampWithLTZ instead of lfdTimeStampWithTZ.
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 5 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stWith=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLocal=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stTime=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stZone=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 82: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithTZ;
        // Seven symbols: the four precision-form tokens of rule 79 sit at yysp - 7 to yysp - 4,
        // followed by the three zone tokens at yysp - 3 to yysp - 1.
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 7 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLparen=state.yyv[ state.yysp - 6 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stPrecision=state.yyv[ state.yysp - 5 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stWith=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stTime=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stZone=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 83: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithLTZ;
        // Eight symbols: rule 79's precision part comes first, followed by rule 81's five-token
        // zone part shifted back by three positions.
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 8 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLparen=state.yyv[ state.yysp - 7 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stPrecision=state.yyv[ state.yysp - 6 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen=state.yyv[ state.yysp - 5 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stWith=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLocal=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stTime=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stZone=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
      }
      }

         /// <summary>
         /// Handles rules 84 to 86, the interval types made of two "from" tokens and two "to"
         /// tokens, with an optional parenthesized precision after the "from" pair.
         /// </summary>
         private static void esg([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
   case 84: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalYTM;
        // The four symbols map in order to From1, From2, To1 and To2. This rule sets no
        // _stTypename, so the interval is identified only by ft and these four slots.
        state.yyval.yyTLz_TypeName._stIntervalFrom1=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalFrom2=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo1=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo2=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 85: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalYTM;
        state.yyval.yyTLz_TypeName._stIntervalFrom1=state.yyv[ state.yysp - 7 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalFrom2=state.yyv[ state.yysp - 6 ].yyTSourceToken;
        // Seven symbols: the precision group sits between the two pairs. The "to" tokens stay at
        // yysp - 2 and yysp - 1 as in rule 84, while the "from" tokens move back to yysp - 7 and
        // yysp - 6.
        state.yyval.yyTLz_TypeName._stLparen=state.yyv[ state.yysp - 5 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stPrecision=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo1=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo2=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 86: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        // Same layout as rule 84, but tagged lfdIntervalDTS.
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalDTS;
        state.yyval.yyTLz_TypeName._stIntervalFrom1=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalFrom2=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo1=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo2=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
      }
      }

         /// <summary>
         /// Handles rules 87 to 89, the lfdIntervalDTS forms that add a precision group after the
         /// "from" pair, a scale group after the "to" pair, or both.
         /// </summary>
         private static void esh([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
   case 87: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        // Mirrors rule 85's seven-symbol layout, with the lfdIntervalDTS tag.
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalDTS;
        state.yyval.yyTLz_TypeName._stIntervalFrom1=state.yyv[ state.yysp - 7 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalFrom2=state.yyv[ state.yysp - 6 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLparen=state.yyv[ state.yysp - 5 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stPrecision=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo1=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo2=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 88: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalDTS;
        state.yyval.yyTLz_TypeName._stIntervalFrom1=state.yyv[ state.yysp - 7 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalFrom2=state.yyv[ state.yysp - 6 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo1=state.yyv[ state.yysp - 5 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo2=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        // The trailing group uses the separate _stLparen2, _stScale and _stRparen2 slots, so it
        // never overwrites a precision group; in this rule _stLparen and _stRparen stay unset.
        state.yyval.yyTLz_TypeName._stLparen2=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stScale=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen2=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 89: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalDTS;
        // Ten symbols: the "from" pair at yysp - 10 and yysp - 9, the precision group at yysp - 8
        // to yysp - 6, the "to" pair at yysp - 5 and yysp - 4, and the scale group at yysp - 3 to
        // yysp - 1.
        state.yyval.yyTLz_TypeName._stIntervalFrom1=state.yyv[ state.yysp - 10 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalFrom2=state.yyv[ state.yysp - 9 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLparen=state.yyv[ state.yysp - 8 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stPrecision=state.yyv[ state.yysp - 7 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen=state.yyv[ state.yysp - 6 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo1=state.yyv[ state.yysp - 5 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stIntervalTo2=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLparen2=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stScale=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen2=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
      }
      }

         /// <summary>
         /// Handles rules 90 to 93: the single-keyword long and raw types, the two-keyword form,
         /// and a raw type with a size.
         /// </summary>
         private static void esi([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
   case 90: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdLong;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 91: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdRaw;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 92: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdLongRaw;
        // The two keywords go to _stTypename and _stTypename2. ft is the single combined
        // lfdLongRaw rather than the type of either keyword alone.
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stTypename2=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 93: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdRaw;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLparen=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        // The size inside the parentheses is stored in _stPrecision, the same slot that timestamp
        // precision uses.
        state.yyval.yyTLz_TypeName._stPrecision=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
      }
      }

         /// <summary>
         /// Handles rules 94 to 98, each of which maps a single keyword to its own ft value and
         /// keeps the keyword in _stTypename.
         /// </summary>
         private static void esj([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
   case 94: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBlob;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 95: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdClob;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 96: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNClob;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 97: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBfile;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   case 98: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdURowid;
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
      }
      }

         /// <summary>
         /// Handles rule 99, the sized lfdURowid form, and rules 100 to 102, which build
         /// expressions that compare a parenthesized list with a subquery.
         /// </summary>
         private static void esk([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref el state, int yyruleno ) {
      switch ( yyruleno ) {
   case 99: {
            {state.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
        state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdURowid;
        // Four symbols, laid out the same way as rule 93.
        state.yyval.yyTLz_TypeName._stTypename=state.yyv[ state.yysp - 4 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stLparen=state.yyv[ state.yysp - 3 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stPrecision=state.yyv[ state.yysp - 2 ].yyTSourceToken;
        state.yyval.yyTLz_TypeName._stRparen=state.yyv[ state.yysp - 1 ].yyTSourceToken;}}
    break;
   // Five symbols: left parenthesis, list, right parenthesis, operator, subquery. The list is
   // first wrapped in an Expr_Parenthesis node held in the shared Self.tmpnode. That node must be
   // built and given its parentheses before it is passed as the left operand, and each of these
   // rules overwrites tmpnode.
   case 100: {
            {Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,state.yyv[ state.yysp - 4 ].yyTLz_list,null);
        (Self.tmpnode as TLzCustomExpression)._stLparen= state.yyv[ state.yysp - 5 ].yyTSourceToken;
        (Self.tmpnode as TLzCustomExpression)._stRparen= state.yyv[ state.yysp - 3 ].yyTSourceToken;
        // The operator token at yysp - 2 becomes the Expr_In node's operator. The parenthesized
        // list becomes its left side, and a new Expr_subquery wrapper around the node at yysp - 1
        // becomes its right side.
        state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_In,state.yyv[ state.yysp - 2 ].yyTSourceToken,Self.tmpnode,Self.yaccmakeA_Expr(TLzOpType.Expr_subquery,null,state.yyv[ state.yysp - 1 ].yyTLz_node,null));
    }}
    break;
   // Six symbols: two operator tokens at yysp - 3 and yysp - 2 come before the subquery, so every
   // offset before them is one further back than in rule 100.
   case 101: {
            {Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,state.yyv[ state.yysp - 5 ].yyTLz_list,null);
        (Self.tmpnode as TLzCustomExpression)._stLparen= state.yyv[ state.yysp - 6 ].yyTSourceToken;
        (Self.tmpnode as TLzCustomExpression)._stRparen= state.yyv[ state.yysp - 4 ].yyTSourceToken;
        // Only the first operator token is passed to the Expr_NotIn node; the two lines after it
        // add both tokens to RawTokens, so the pair is still recorded in order.
        state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn,state.yyv[ state.yysp - 3 ].yyTSourceToken,Self.tmpnode,Self.yaccmakeA_Expr(TLzOpType.Expr_subquery,null,state.yyv[ state.yysp - 1 ].yyTLz_node,null));
    
        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[ state.yysp - 3 ].yyTSourceToken);
        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[ state.yysp - 2 ].yyTSourceToken);}}
    break;
   // Six symbols, as in rule 101, except that the fifth is a dummy node whose int1 and token1
   // describe the group comparison.
   case 102: {
            {Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,state.yyv[ state.yysp - 5 ].yyTLz_list,null);
        (Self.tmpnode as TLzCustomExpression)._stLparen= state.yyv[ state.yysp - 6 ].yyTSourceToken;
        (Self.tmpnode as TLzCustomExpression)._stRparen= state.yyv[ state.yysp - 4 ].yyTSourceToken;
        // Built as Expr_Comparison with the token at yysp - 3 as its operator. The group compare
        // type, cast from int1 through byte, and the sub_type token are set afterwards, so only
        // the returned node carries them.
        state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison,state.yyv[ state.yysp - 3 ].yyTSourceToken,Self.tmpnode,Self.yaccmakeA_Expr(TLzOpType.Expr_subquery,null,state.yyv[ state.yysp - 1 ].yyTLz_node,null));
        (state.yyval.yyTLz_node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)((byte)(state.yyv[ state.yysp - 2 ].yyTLz_DummyNode.int1));
        (state.yyval.yyTLz_node as TLzCustomExpression).sub_type=state.yyv[ state.yysp - 2 ].yyTLz_DummyNode.token1;}}
    break;
      }
      }
         }
}
