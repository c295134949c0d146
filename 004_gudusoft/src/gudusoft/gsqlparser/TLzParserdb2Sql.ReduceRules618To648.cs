/*
 * Builds the parse-tree values for a run of grammar reductions that describe column data types.
 * These cover decimal and numeric with optional precision and scale, character, char, varchar and
 * long varchar forms with optional length and character set, and date, time, timestamp and blob.
 * Each static method takes the parser, the shared state and a rule number, switches on that number
 * and writes one result into state.yyval, either a TLz_TypeName or a TLz_DummyNode.
 * Right-hand-side symbols are read from state.yyv relative to state.yysp, so the stack must still
 * hold the rule's symbols when a method runs. Dummy nodes carry optional bracketed parts as bare
 * tokens, which the type-name cases unpack into named fields, and a rule number outside a method's
 * cases leaves state untouched.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
namespace gudusoft.gsqlparser
   {
    internal partial class TLzParserdb2Sql: TLzCustomParser
    {
        /// <summary>
        /// Handles rules 618 and 619, which have identical actions: both build a decimal
        /// TLz_TypeName from a two-symbol right-hand side, the type keyword token followed by an
        /// optional dummy node with the bracketed precision and scale. Because state is passed by
        /// ref, the assignments to state.yyval reach the caller.
        /// </summary>
        private static void ReduceRules618To619([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (618): 
        {
          // The as cast yields null if yaccmakenode returns anything other than a TLz_TypeName for
          // this meta, so every field write below depends on it returning that type.
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddecimal;
          // yyv[yysp - k - 1] is the symbol k places left of the rule's last symbol; with two
          // symbols and yysp = 10, the keyword is at yyv[8] and the optional dummy at yyv[9].
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          // A null dummy means the bracketed part was absent, so no paren, precision or scale
          // tokens are set. Inside, token4 picks the shape, and the else below binds to that inner
          // token4 test, since C# pairs an else with the nearest unmatched if.
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
            if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4 == null) 
            {
              // Three-token shape: "(", "10", ")" sets precision 10 and leaves _stComma and
              // _stScale unset, with token3 as the right paren.
              state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
              state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
              state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
            }
            else
            {
              // Five-token shape, chosen because token4 is non-null: "(", "10", ",", "2", ")" sets
              // precision 10, the comma, scale 2, and takes the right paren from token5 instead of
              // token3.
              state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
              state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
              state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
              state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4;
              state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token5;
            };
          break;
        };
      // Same action as 618; only the rule number differs, and both record lfddecimal.
      case (619): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddecimal;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
            if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4 == null) 
            {
              state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
              state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
              state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
            }
            else
            {
              state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
              state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
              state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
              state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4;
              state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token5;
            };
          break;
        };
    
    }
}

/// <summary>
/// Handles rules 620 and 621 exactly like 618 and 619, except that the recorded field type is
/// lfdNumeric.
/// </summary>
private static void ReduceRules620To621([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (620): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNumeric;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          // Same tests as the decimal cases: a null dummy leaves precision and scale unset, and
          // the else binds to the inner token4 test.
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
            if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4 == null) 
            {
              state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
              state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
              state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
            }
            else
            {
              // Five-token form: token3 is the comma and token5 the right paren, unlike the
              // three-token branch above.
              state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
              state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
              state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
              state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4;
              state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token5;
            };
          break;
        };
      case (621): 
        {
          // Same action as 620 under a different rule number.
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNumeric;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
            if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4 == null) 
            {
              state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
              state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
              state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
            }
            else
            {
              state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
              state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
              state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
              state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4;
              state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token5;
            };
          break;
        };
    
    }
}

/// <summary>
/// Builds the TLz_DummyNode values that carry optional bracketed parts as raw tokens. Cases 622 and
/// 625 pack three symbols into token1 to token3, case 624 packs five symbols into token1 to token5,
/// and case 623 yields null for an empty alternative. These shapes match what the decimal and
/// numeric cases test: null, or a node whose token4 is set only in the five-token form.
/// </summary>
private static void ReduceRules622To625([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (622): 
        {
          // Three symbols: the leftmost at yysp - 3 goes to token1 and the top of the stack to
          // token3; token4 and token5 are not written here.
          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (623): 
        {
          // An empty alternative yields null rather than a node, and the cases that read dummy
          // nodes test for null before touching any token.
          state.yyval.yyTLz_DummyNode = null;
          break;
        };
      case (624): 
        {
          // Five symbols, e.g. "(", "10", ",", "2", ")": the left paren at yysp - 5 lands in
          // token1 and the top in token5, so token4 holds the scale.
          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token4 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token5 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (625): 
        {
          // Same three-token packing as 622 under a different rule number.
          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
    
    }
}

/// <summary>
/// Continues the dummy-node scheme for rules 626 to 629 and then builds the first character type in
/// 630.
/// </summary>
private static void ReduceRules626To630([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (626): 
        {
          // Null for an empty alternative, as in 623.
          state.yyval.yyTLz_DummyNode = null;
          break;
        };
      case (627): 
        {
          // Five-token packing identical to 624.
          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token4 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token5 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (628): 
        {
          // Three-token packing identical to 622 and 625; the character cases below read exactly
          // token1 to token3 from such nodes, either as a bracketed length or as three
          // character-set tokens.
          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (629): 
        {
          // Null for an empty alternative; the character-type cases skip their character-set
          // assignments when they find null in that slot.
          state.yyval.yyTLz_DummyNode = null;
          break;
        };
      case (630): 
        {
          // Three symbols: the type keyword at yysp - 3, an optional length dummy at yysp - 2 and
          // an optional character-set dummy on top. The two optional parts are checked
          // independently, so either may be absent.
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdCharacter;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          // Only token1 to token3 are read, as left paren, precision and right paren; unlike the
          // decimal cases, there is no scale branch.
          if (state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode != null) 
          {
            state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.token1;
            state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.token2;
            state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.token3;
          };
          // The character-set dummy's three tokens go in order into _stCharacterSet1 to
          // _stCharacterSet3.
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
          {
            state.yyval.yyTLz_TypeName._stCharacterSet1 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
            state.yyval.yyTLz_TypeName._stCharacterSet2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
            state.yyval.yyTLz_TypeName._stCharacterSet3 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
          };
          break;
        };
    
    }
}

/// <summary>
/// Handles 631, the lfdChar counterpart of 630 with the same three-symbol layout, and 632, a
/// six-symbol form with a second token kept in _stVarying and a bracketed length, followed by an
/// optional character set.
/// </summary>
private static void ReduceRules631To632([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (631): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          // Apart from the field type this case matches 630 symbol for symbol; the rule number
          // alone decides between lfdChar and lfdCharacter.
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdChar;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          if (state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode != null) 
          {
            state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.token1;
            state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.token2;
            state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.token3;
          };
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
          {
            state.yyval.yyTLz_TypeName._stCharacterSet1 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
            state.yyval.yyTLz_TypeName._stCharacterSet2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
            state.yyval.yyTLz_TypeName._stCharacterSet3 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
          };
          break;
        };
      case (632): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdCharacter;
          // Six symbols read by fixed offset: with yysp = 20 the keyword is yyv[14], _stVarying
          // yyv[15], paren, length and paren yyv[16] to yyv[18], and the optional character-set
          // dummy yyv[19].
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stVarying = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          // The length arrives as separate stack tokens rather than a dummy node, so these fields
          // are always set and only the character set can be missing.
          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
          {
            state.yyval.yyTLz_TypeName._stCharacterSet1 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
            state.yyval.yyTLz_TypeName._stCharacterSet2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
            state.yyval.yyTLz_TypeName._stCharacterSet3 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
          };
          break;
        };
    
    }
}

/// <summary>
/// Handles 633, the lfdChar counterpart of 632, and 634, a five-symbol lfdVarchar form: keyword,
/// paren, length, paren and an optional character-set dummy.
/// </summary>
private static void ReduceRules633To634([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (633): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdChar;
          // Same offsets as 632: the keyword five places below the top, and the optional
          // character-set dummy on top.
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stVarying = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
          {
            state.yyval.yyTLz_TypeName._stCharacterSet1 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
            state.yyval.yyTLz_TypeName._stCharacterSet2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
            state.yyval.yyTLz_TypeName._stCharacterSet3 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
          };
          break;
        };
      case (634): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdVarchar;
          // One symbol shorter than 633 because there is no _stVarying token, so each offset drops
          // by one and the keyword sits at yysp - 5.
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
          {
            state.yyval.yyTLz_TypeName._stCharacterSet1 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
            state.yyval.yyTLz_TypeName._stCharacterSet2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
            state.yyval.yyTLz_TypeName._stCharacterSet3 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
          };
          break;
        };
    
    }
}

/// <summary>
/// Handles three-symbol type names. 635 records lfdlongvarchar from two name tokens and an optional
/// character set, while 636 and 637 record three plain name tokens as lfdCharacter and lfdChar.
/// </summary>
private static void ReduceRules635To637([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (635): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlongvarchar;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          // The second name token goes to _stTypename2; no length is taken, only the optional
          // character set from the top of the stack.
          state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null) 
          {
            state.yyval.yyTLz_TypeName._stCharacterSet1 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
            state.yyval.yyTLz_TypeName._stCharacterSet2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
            state.yyval.yyTLz_TypeName._stCharacterSet3 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
          };
          break;
        };
      case (636): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdCharacter;
          // All three symbols are plain tokens, so nothing is null-checked and no dummy node is
          // involved.
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (637): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          // Differs from 636 only in recording lfdChar.
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdChar;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
    
    }
}

/// <summary>
/// Handles three-word type names followed by a bracketed length: 638 and 639 read six tokens, and
/// 640 adds a seventh, stored as _stPrecDanwei, between the length and the right paren.
/// </summary>
private static void ReduceRules638To640([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (638): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdCharacter;
          // Six plain tokens from yysp - 6 up to the top: three name tokens, then left paren,
          // length and right paren; none is optional, so there is no null check.
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename3 = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (639): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          // Differs from 638 only in recording lfdChar.
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdChar;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename3 = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (640): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdCharacter;
          // Seven symbols, so the first name token sits at yysp - 7: with yysp = 30 the names are
          // yyv[23] to yyv[25], the paren yyv[26], the length yyv[27], _stPrecDanwei yyv[28] and
          // the right paren yyv[29].
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename3 = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stPrecDanwei = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
    
    }
}

/// <summary>
/// Handles 641, the lfdChar counterpart of 640, a three-token dummy in 642 with its null
/// alternative in 643, and the single-token date type in 644.
/// </summary>
private static void ReduceRules641To644([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (641): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          // Same seven-symbol offsets as 640; only the field type differs.
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdChar;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stTypename3 = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stPrecDanwei = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (642): 
        {
          // Packs three tokens like 622, which fits the token1-to-token3 reads made by the
          // character-set assignments above.
          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (643): 
        {
          // Null for an empty alternative.
          state.yyval.yyTLz_DummyNode = null;
          break;
        };
      case (644): 
        {
          // One symbol: the keyword is the top of the stack at yysp - 1, and no paren or precision
          // fields are set.
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDate;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
    
    }
}

/// <summary>
/// Finishes the run with single-token time, timestamp and blob types and a four-token timestamp
/// form with a bracketed precision.
/// </summary>
private static void ReduceRules645To648([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
    switch (yyruleno)
    {
      case (645): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTime;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (646): 
        {
          // Both 646 and 647 record lfdTimeStamp and differ only in whether precision tokens are
          // present, so ft alone does not tell whether _stPrecision was set.
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (647): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
          // Four plain tokens: keyword at yysp - 4, then left paren, precision and right paren,
          // with the precision taken straight from the stack instead of from a dummy node.
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
      case (648): 
        {
          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          // Single-token form like 644 and 645.
          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBlob;
          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
          break;
        };
    
    }
}
  }  
   
      }
