/*
 * Performs the reduce actions of a yacc-style Oracle SQL parser for grammar rules 0x4ad through
 * 0x54f (1197 to 1359), with one static method per block of up to ten rule numbers. Each method
 * takes the shared VariableContainer by reference, reads right-hand-side values from the value
 * stack yyv, counting down from the stack pointer yysp, and writes the left-hand-side result into
 * yyval; none of them moves yysp. The first methods call Self.yaccmakenode to build TLz_Const
 * nodes for interval and bind-variable constants, and TLz_DummyNode helpers that hold integers
 * read from tokens. Optional parts reduce to null, and the interval builders test for that null
 * before merging a helper's raw tokens. The later methods only pass the top stack value up, so
 * they take no parser instance.
 */
namespace gudusoft.gsqlparser
{
  using System;
  using System.Runtime.InteropServices;
  using Borland.Vcl.Units;

  // Type Declarations
  internal partial class TLzParserOracleSql : TLzCustomParser
  {
    static void yyg3out([In] TLzParserOracleSql Self, [In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      Int32 I;
      Int32 C;
      switch (yyruleno)
      {
        // Offsets count down from the top, so yyv[yysp-k-1] is the symbol k places below the top.
        // Here offsets 4, 3 and 2 are plain tokens and offsets 1 and 0 are optional helper nodes.
        // The helpers are stored on the constant as _dummynode1 and _dummynode2, and their tokens
        // are also copied in.
        case 0x4ad:
          yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
          ((yy.yyval.yyTLz_Node as TLz_Const)).valtype = TNodeTag.T_OracleIntervalHour;
          ((yy.yyval.yyTLz_Node as TLz_Const))._dummynode1 = yy.yyv[yy.yysp-1-1].yyTLz_DummyNode;
          ((yy.yyval.yyTLz_Node as TLz_Const))._dummynode2 = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode;
          // Tokens are appended left to right, and offset 4 is the leftmost symbol. The helpers'
          // tokens follow in the same way, so RawTokens keeps source order. Reordering these calls
          // would scramble that sequence.
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-4-1].yyTSourceToken);
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-3-1].yyTSourceToken);
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
          // A helper can be null when its optional part reduced through an empty alternative such
          // as 0x4b5. In that case nothing is merged and only the three fixed tokens remain.
          if (yy.yyv[yy.yysp-1-1].yyTLz_DummyNode != null) 
          {
            C = 0;
            I = ( yy.yyv[yy.yysp-1-1].yyTLz_DummyNode.RawTokens.Count() - 1 );
            if (I >= C) 
            {
              // Turns the last index into an exclusive end. Without this, the do-while would stop
              // before copying the final token.
              ++I;
              do 
              {
                yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTLz_DummyNode.RawTokens[C]);
                ++C;
              }
              while (C != I);
            }
          }
          // Same merge for the second helper at offset 0. It runs after the first, so the tokens
          // of the rightmost symbol end up last.
          if (yy.yyv[yy.yysp-0-1].yyTLz_DummyNode != null) 
          {
            C = 0;
            I = ( yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.RawTokens.Count() - 1 );
            if (I >= C) 
            {
              ++I;
              do 
              {
                yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.RawTokens[C]);
                ++C;
              }
              while (C != I);
            }
          }
          break;
        // Same five-symbol layout, null checks and token merge as 0x4ad. Only valtype differs, so
        // a change to one rule's layout should be mirrored in the other.
        case 0x4ae:
          yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
          ((yy.yyval.yyTLz_Node as TLz_Const)).valtype = TNodeTag.T_OracleIntervalMinute;
          ((yy.yyval.yyTLz_Node as TLz_Const))._dummynode1 = yy.yyv[yy.yysp-1-1].yyTLz_DummyNode;
          ((yy.yyval.yyTLz_Node as TLz_Const))._dummynode2 = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode;
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-4-1].yyTSourceToken);
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-3-1].yyTSourceToken);
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
          if (yy.yyv[yy.yysp-1-1].yyTLz_DummyNode != null) 
          {
            C = 0;
            I = ( yy.yyv[yy.yysp-1-1].yyTLz_DummyNode.RawTokens.Count() - 1 );
            if (I >= C) 
            {
              ++I;
              do 
              {
                yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTLz_DummyNode.RawTokens[C]);
                ++C;
              }
              while (C != I);
            }
          }
          if (yy.yyv[yy.yysp-0-1].yyTLz_DummyNode != null) 
          {
            C = 0;
            I = ( yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.RawTokens.Count() - 1 );
            if (I >= C) 
            {
              ++I;
              do 
              {
                yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.RawTokens[C]);
                ++C;
              }
              while (C != I);
            }
          }
          break;
      } // switch
    }

    /// <summary>
    /// Handles rule 0x4af, a third interval constant built exactly like 0x4ad but with loop
    /// counters declared inside each block. It also handles 0x4b0, a bind-variable constant made
    /// from three tokens.
    /// </summary>
    static void yyg4out([In] TLzParserOracleSql Self, [In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // Five symbols as in 0x4ad: three tokens at offsets 4 to 2, then two helpers at offsets 1
        // and 0 that may be null.
        case 0x4af:
          yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
          ((yy.yyval.yyTLz_Node as TLz_Const)).valtype = TNodeTag.T_OracleIntervalSecond;
          ((yy.yyval.yyTLz_Node as TLz_Const))._dummynode1 = yy.yyv[yy.yysp-1-1].yyTLz_DummyNode;
          ((yy.yyval.yyTLz_Node as TLz_Const))._dummynode2 = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode;
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-4-1].yyTSourceToken);
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-3-1].yyTSourceToken);
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
          if (yy.yyv[yy.yysp-1-1].yyTLz_DummyNode != null) 
          {
            Int32 I;
            Int32 C;
            C = 0;
            I = ( yy.yyv[yy.yysp-1-1].yyTLz_DummyNode.RawTokens.Count() - 1 );
            if (I >= C) 
            {
              ++I;
              do 
              {
                yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTLz_DummyNode.RawTokens[C]);
                ++C;
              }
              while (C != I);
            }
          }
          if (yy.yyv[yy.yysp-0-1].yyTLz_DummyNode != null) 
          {
            Int32 I;
            Int32 C;
            C = 0;
            I = ( yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.RawTokens.Count() - 1 );
            if (I >= C) 
            {
              ++I;
              do 
              {
                yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.RawTokens[C]);
                ++C;
              }
              while (C != I);
            }
          }
          break;
        // Creates a bind-variable constant with no helper nodes. The three topmost tokens become
        // its RawTokens, with offset 2, the leftmost, added first.
        case 0x4b0:
          yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
          ((yy.yyval.yyTLz_Node as TLz_Const)).valtype = TNodeTag.T_BindV;
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4b1 to 0x4b6: a two-token bind variable, two pass-through rules, and three
    /// helper rules. Of the helper rules, one is empty and two read an integer from their middle
    /// token.
    /// </summary>
    static void yyg5out([In] TLzParserOracleSql Self, [In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // Two-token form of the bind-variable constant. The tokens at offsets 1 and 0 are recorded
        // left to right.
        case 0x4b1:
          yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
          ((yy.yyval.yyTLz_Node as TLz_Const)).valtype = TNodeTag.T_BindV;
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
        case 0x4b2:
          // Unit rule. The only right-hand value, at the top of the stack, becomes the result
          // unchanged.
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4b3:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4b4:
          // Helper made from three tokens. The middle one, at offset 1, is parsed into int1, and
          // all three tokens are kept in source order.
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          // StrToIntDef falls back to 0 instead of throwing. For example, SourceCode "10" gives
          // 10, while text that is not an integer gives 0. A malformed number therefore yields 0,
          // not a parse error.
          yy.yyval.yyTLz_DummyNode.int1 = SysUtils.StrToIntDef(yy.yyv[yy.yysp-1-1].yyTSourceToken.SourceCode, 0);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
        // Empty alternative. Only yyTLz_DummyNode is cleared, and the null checks in 0x4ad to
        // 0x4af skip a helper in this state.
        case 0x4b5:
          yy.yyval.yyTLz_DummyNode = null;
          break;
        // Same three-token shape and int1 parsing as 0x4b4. The difference is that int2 is
        // explicitly set to -9999.
        case 0x4b6:
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          yy.yyval.yyTLz_DummyNode.int1 = SysUtils.StrToIntDef(yy.yyv[yy.yysp-1-1].yyTSourceToken.SourceCode, 0);
          yy.yyval.yyTLz_DummyNode.int2 = -9999;
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4b7 to 0x4ba: a helper with two parsed integers, an empty alternative, and
    /// two helpers whose int1 is a fixed constant.
    /// </summary>
    static void yyg6out([In] TLzParserOracleSql Self, [In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // Five tokens with numbers at offsets 3 and 1, so every second token is a number. For
        // example, if offset 3 is "7" and offset 1 is "2", int1 becomes 7 and int2 becomes 2.
        // Either value becomes 0 if its text is not an integer.
        case 0x4b7:
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          yy.yyval.yyTLz_DummyNode.int1 = SysUtils.StrToIntDef(yy.yyv[yy.yysp-3-1].yyTSourceToken.SourceCode, 0);
          yy.yyval.yyTLz_DummyNode.int2 = SysUtils.StrToIntDef(yy.yyv[yy.yysp-1-1].yyTSourceToken.SourceCode, 0);
          // All five tokens are recorded left to right, including the tokens between and around
          // the numbers.
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-4-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-3-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
        // Empty alternative. It yields a null helper, just as 0x4b5 does.
        case 0x4b8:
          yy.yyval.yyTLz_DummyNode = null;
          break;
        // int1 is fixed at 1 rather than read from a token. Only the two tokens at offsets 1 and 0
        // are recorded, and int2 is not set.
        case 0x4b9:
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          yy.yyval.yyTLz_DummyNode.int1 = 1;
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
        // Same as 0x4b9 except int1 is fixed at 2. The two rules differ only in that number.
        case 0x4ba:
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          yy.yyval.yyTLz_DummyNode.int1 = 2;
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4bb to 0x4be: one empty alternative and three two-token helpers. Their int1
    /// is fixed at 3, 4 or 5, and int2 is fixed at -9999.
    /// </summary>
    static void yyg7out([In] TLzParserOracleSql Self, [In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // Empty alternative. Only the helper member of yyval is set to null.
        case 0x4bb:
          yy.yyval.yyTLz_DummyNode = null;
          break;
        // int1 is 3 and int2 is -9999. Neither comes from the two tokens, which are recorded only
        // in RawTokens.
        case 0x4bc:
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          yy.yyval.yyTLz_DummyNode.int1 = 3;
          yy.yyval.yyTLz_DummyNode.int2 = -9999;
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
        // Same shape as 0x4bc, with int1 = 4.
        case 0x4bd:
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          yy.yyval.yyTLz_DummyNode.int1 = 4;
          yy.yyval.yyTLz_DummyNode.int2 = -9999;
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
        // Same shape as 0x4bc, with int1 = 5.
        case 0x4be:
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          yy.yyval.yyTLz_DummyNode.int1 = 5;
          yy.yyval.yyTLz_DummyNode.int2 = -9999;
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4bf to 0x4c3. Two helpers share int1 = 6 and differ in how int2 is set. The
    /// block also has an empty alternative and two pass-through rules.
    /// </summary>
    static void yyg8out([In] TLzParserOracleSql Self, [In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // Two-token helper with int1 = 6 and int2 = -9999, in the same pattern as 0x4bc to 0x4be.
        case 0x4bf:
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          yy.yyval.yyTLz_DummyNode.int1 = 6;
          yy.yyval.yyTLz_DummyNode.int2 = -9999;
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
        // Also gives int1 = 6, but reads int2 from the token at offset 1 of five. For example, "3"
        // there gives int2 = 3, where 0x4bf would give -9999.
        case 0x4c0:
          yy.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
          yy.yyval.yyTLz_DummyNode.int1 = 6;
          yy.yyval.yyTLz_DummyNode.int2 = SysUtils.StrToIntDef(yy.yyv[yy.yysp-1-1].yyTSourceToken.SourceCode, 0);
          // The five tokens are appended from offset 4 down to 0, so RawTokens stays in source
          // order.
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-4-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-3-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
          yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
          break;
        // Empty alternative, like 0x4b5, 0x4b8 and 0x4bb.
        case 0x4c1:
          yy.yyval.yyTLz_DummyNode = null;
          break;
        // Unit rule. The top stack value is passed up as the result.
        case 0x4c2:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4c3:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4c4 to 0x4cd (1220 to 1229). Every case passes the top value up except
    /// 0x4c7. No node is created here, so the parser instance is not needed.
    /// </summary>
    static void yyg9out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // With yysp = 5, yyv[yysp-0-1] reads slot 4, the top of the value stack.
        case 0x4c4:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4c5:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4c6:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        // Empty alternative for a token-valued symbol.
        case 0x4c7:
          // Only yyTSourceToken is cleared. Other members of yyval keep whatever they held before
          // this reduction.
          yy.yyval.yyTSourceToken = null;
          break;
        case 0x4c8:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4c9:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4ca:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4cb:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4cc:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4cd:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4ce to 0x4d7 (1230 to 1239). Each reduces a single symbol by passing its
    /// value up. A rule number outside this block matches no case and leaves yyval unchanged.
    /// </summary>
    static void yyg10out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // Uses the same top-of-stack read as every other unit rule in this file, so the result has
        // the same member type as the child.
        case 0x4ce:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4cf:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4d0:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4d1:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4d2:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4d3:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4d4:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4d5:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4d6:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4d7:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4d8 to 0x4e1 (1240 to 1249), all of them single-symbol pass-throughs.
    /// </summary>
    static void yyg11out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // Offset 0 is used because each of these rules has exactly one right-hand symbol.
        case 0x4d8:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4d9:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4da:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4db:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4dc:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4dd:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4de:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4df:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4e0:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4e1:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4e2 to 0x4eb (1250 to 1259). Each case copies the top value into yyval and
    /// builds nothing.
    /// </summary>
    static void yyg12out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // The dispatcher must call this method only with numbers in this block, since no default
        // case exists.
        case 0x4e2:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4e3:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4e4:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4e5:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4e6:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4e7:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4e8:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4e9:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4ea:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4eb:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4ec to 0x4f5 (1260 to 1269), each passing its single child's value straight
    /// up.
    /// </summary>
    static void yyg13out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        case 0x4ec:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4ed:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4ee:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4ef:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4f0:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4f1:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4f2:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4f3:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4f4:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4f5:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x4f6 to 0x4ff (1270 to 1279). All ten are unit reductions that take the value
    /// at yysp-1.
    /// </summary>
    static void yyg14out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        case 0x4f6:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4f7:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4f8:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4f9:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4fa:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4fb:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4fc:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4fd:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4fe:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x4ff:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x500 to 0x509 (1280 to 1289), all single-symbol pass-throughs.
    /// </summary>
    static void yyg15out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        // As in every pass-through, nothing is added to RawTokens here. Any tokens stay on the
        // node the child already built.
        case 0x500:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x501:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x502:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x503:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x504:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x505:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x506:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x507:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x508:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x509:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x50a to 0x513 (1290 to 1299). Each case reads only the topmost stack slot.
    /// </summary>
    static void yyg16out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        case 0x50a:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x50b:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x50c:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x50d:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x50e:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x50f:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x510:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x511:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x512:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x513:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x514 to 0x51d (1300 to 1309), all unit reductions with no node creation.
    /// </summary>
    static void yyg17out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        case 0x514:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x515:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x516:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x517:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x518:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x519:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x51a:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x51b:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x51c:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x51d:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x51e to 0x527 (1310 to 1319). Each passes the single right-hand value up
    /// unchanged.
    /// </summary>
    static void yyg18out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        case 0x51e:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x51f:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x520:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x521:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x522:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x523:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x524:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x525:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x526:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x527:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x528 to 0x531 (1320 to 1329), all single-symbol pass-throughs.
    /// </summary>
    static void yyg19out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        case 0x528:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x529:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x52a:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x52b:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x52c:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x52d:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x52e:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x52f:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x530:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x531:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x532 to 0x53b (1330 to 1339). Each result is whatever the child symbol left
    /// at the top of the stack.
    /// </summary>
    static void yyg20out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        case 0x532:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x533:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x534:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x535:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x536:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x537:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x538:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x539:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x53a:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x53b:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles rules 0x53c to 0x545 (1340 to 1349), all unit reductions.
    /// </summary>
    static void yyg21out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        case 0x53c:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x53d:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x53e:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x53f:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x540:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x541:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x542:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x543:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x544:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x545:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }

    /// <summary>
    /// Handles the last block, rules 0x546 to 0x54f (1350 to 1359), in which every case is a
    /// pass-through of the top stack value.
    /// </summary>
    static void yyg22out([In] ref VariableContainer yy, System.Int32 yyruleno)
    {
      switch (yyruleno)
      {
        case 0x546:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x547:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x548:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x549:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x54a:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x54b:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x54c:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x54d:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        case 0x54e:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
        // 0x54f is the highest rule number handled in this file. A larger number reaching this
        // method would leave yyval as it was.
        case 0x54f:
          yy.yyval = yy.yyv[yy.yysp-0-1];
          break;
      } // switch
    }
  }
}
