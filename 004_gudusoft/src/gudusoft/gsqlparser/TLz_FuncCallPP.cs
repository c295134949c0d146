/*
 * Renders a function-call node as formatted SQL text, using the line-feed options inherited from
 * TFmtOptPP. GetAsPrettyText builds the result in this order: function name, opening parenthesis,
 * optional argument prefix, argument text, optional IGNORE and NULLS words, closing parenthesis
 * and, last, any analytic clause on its own indented line. The arguments are built in a separate
 * string, so that once it is complete the whole block can be placed against the width of the text
 * before it. SQL Server CONVERT is laid out from its own fields, while other calls walk the args
 * list, with special comma and break placement for DECODE.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.concretepp")]


internal class TLz_FuncCallPP : TFmtOptPP 
{


      [ComVisible(false)]
      [System.CLSCompliant(false)]
      public class wy : TFmtOptPP.wz 
      {
            /// <summary>
            /// Single instance made by the static constructor; its parent is TFmtOptPP.wz.hyc,
            /// which links this type under TFmtOptPP.
            /// </summary>
            public static wy hyb;
            


            public wy()
            {
                  FInstanceTypeHandle = typeof(TLz_FuncCallPP).TypeHandle;
                  FClassParent = TFmtOptPP.wz.hyc;

            }


            /// <summary>
            /// Creates the shared instance first, then runs TLz_FuncCallPP's class constructor,
            /// which in turn runs the concretepp unit's.
            /// </summary>
            static wy()
            {
                  hyb = new wy();
                  RuntimeHelpers.RunClassConstructor((typeof(TLz_FuncCallPP)).TypeHandle);
            }
            /// <summary>
            /// Builds a new TLz_FuncCallPP for the given owner.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                  Object __result44d8890f883820620ec58307 = new TLz_FuncCallPP( AOwner);
                  return __result44d8890f883820620ec58307;
            }
      }


      static TLz_FuncCallPP()
      {
            RuntimeHelpers.RunClassConstructor((typeof(gudusoft.gsqlparser.Units.concretepp)).TypeHandle);
      }


      public TLz_FuncCallPP(TLzComponent AOwner)
            : base(AOwner)
      {
      }


      protected internal override string GetAsPrettyText() 
      {
            string __result;
            TLz_FuncCall ThisNode;
            string temp;
            bool isDecodeFunction;
            string decodeSpancesStr = default(string);
            // A wrong owner type does not throw; the error message itself is returned as the
            // rendered text.
            if (!(this.Owner is TLz_FuncCall))
            {
                  __result = @"Owner class should be TLz_FuncCall, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
                  return __result;
            }

            ThisNode = (TLz_FuncCall)Owner;

            __result = "";
            // Set on the name node before its AsPrettyText is read, so that read sees the flag.
            ThisNode.funcname.isfuncname = true;
            __result = ThisNode.funcname.AsPrettyText;
            
            if (ThisNode._stLparen != null) __result += ThisNode._stLparen.AsPrettyText;

            // The prefix is followed by one DmChars character to keep it apart from the first
            // argument.
            if (ThisNode._stArgPrefix != null) __result += ThisNode._stArgPrefix.AsPrettyText + System.Convert.ToChar(lzbasetype.DmChars);

            
            temp = "";
            // SQL Server CONVERT is written from its own fields and not from args: the type name,
            // an optional NOT before NULL, then the expression and the optional style. Each of the
            // last two is preceded by the text of its TokenBefore, the token in front of it in the
            // source.
            if (((ThisNode.DBVendor == TDBVendor.dbvmssql)) && (ThisNode.FuncType == TLzFuncType.fntConvert))
            {
                  //funcname=cast/convert
                  //alist=(...)
                  temp  += ThisNode._ndTypename.AsPrettyText;

                  if (ThisNode._stNull != null)
                  {
                        if (ThisNode._stNot != null)
                        {
                              temp += System.Convert.ToChar(lzbasetype.DmChars) + ThisNode._stNot.AsPrettyText;
                        }
                        temp += System.Convert.ToChar(lzbasetype.DmChars) + ThisNode._stNull.AsPrettyText;
                  }                  
                  temp += ThisNode._ndExpr.TokenBefore.AsPrettyText;
                  temp += ThisNode._ndExpr.AsPrettyText;
                  if (ThisNode._ndStyle != null)
                  {
                        temp += ThisNode._ndStyle.TokenBefore.AsPrettyText;
                        temp += ThisNode._ndStyle.AsPrettyText;
                  }
            }
            else if (ThisNode.args != null)
            {
                  // DECODE is found by comparing the rendered name with MyCompareText, where 0
                  // means a match. decodeSpancesStr is a run of spaces as wide as the first
                  // argument's text, used to indent the lines DECODE breaks onto. It is empty when
                  // there are no arguments.
                  isDecodeFunction = lzbasetype.MyCompareText(ThisNode.funcname.AsPrettyText, "decode") == 0;
                  if (isDecodeFunction)
                  {
                        if (ThisNode.args.Count() > 0)
                        {
                              decodeSpancesStr = Borland.Delphi.Units.System.StringOfChar(' ', lzbasetype.GetPPLength((ThisNode.args[0] as TLzCustomExpression).AsPrettyText));
                        }
                        else
                        {
                              decodeSpancesStr = "";
                        }
                  }

                  for (int i = 0, _to = ThisNode.args.Count() - 1; i <= _to; i++)
                  {
                        // Before each argument, a non-DECODE argument string whose GetPPLength is
                        // over 40 is passed through PPAddLinebreak. For example, if the first two
                        // arguments total 45, the break comes before the third. DECODE skips this
                        // and relies on its own breaks below.
                        int l = lzbasetype.GetPPLength(temp);
                        if ((l > 40) && (!isDecodeFunction))
                        {
                              temp = lzbasetype.PPAddLinebreak(temp);
                        }
                        
                        // Argument kinds are tested in this order, and the Nodetype tests read
                        // args[i] as a TLz_Node. Most kinds go through AdjustPos with the current
                        // width of temp, so their text is placed relative to the column where the
                        // argument starts.
                        if (ThisNode.args[i] is TSourceToken)
                              temp += lzbasetype.AdjustPos((ThisNode.args[i] as TSourceToken).AsPrettyText, lzbasetype.GetPPLength(temp));                        
                        else if (ThisNode.args[i] as TLz_TypeName != null)
                              temp += lzbasetype.AdjustPos((ThisNode.args[i] as TLz_TypeName).AsPrettyText, lzbasetype.GetPPLength(temp));
                        else if (ThisNode.args[i] as TLz_CastArg != null)
                              temp += lzbasetype.AdjustPos((ThisNode.args[i] as TLz_CastArg).AsPrettyText, lzbasetype.GetPPLength(temp));
                        else if ((ThisNode.args[i] as TLz_Node).Nodetype == TNodeTag.T_MSSQLLangTerm)
                        {
                              // SQL Server language term: two tokens joined by one DmChars
                              // character, with no AdjustPos.
                              temp += (ThisNode.args[i] as TLz_DummyNode).token1.AsPrettyText;
                              temp += System.Convert.ToChar(lzbasetype.DmChars) + (ThisNode.args[i] as TLz_DummyNode).token2.AsPrettyText;
                        }
                        else if (ThisNode.args[i] as TLz_MySQLGroupConcat != null)
                              temp += lzbasetype.AdjustPos((ThisNode.args[i] as TLz_MySQLGroupConcat).AsPrettyText, lzbasetype.GetPPLength(temp));
                        else if ((ThisNode.args[i] as TLz_Node).Nodetype == TNodeTag.T_MySQLCastTypename)
                        {
                              temp += (ThisNode.args[i] as _TMySQLCastTypename).AsPrettyText;
                        }
                        else if ((ThisNode.args[i] as TLz_Node).Nodetype == TNodeTag.T_MySQLAddDateInterval)
                        {
                              // MySQL date-interval argument: token1, node1 and token2, each
                              // joined by one DmChars character.
                              temp += (ThisNode.args[i] as TLz_DummyNode).token1.AsPrettyText;
                              temp += System.Convert.ToChar(lzbasetype.DmChars) + (ThisNode.args[i] as TLz_DummyNode).node1.AsPrettyText;
                              temp += System.Convert.ToChar(lzbasetype.DmChars) + (ThisNode.args[i] as TLz_DummyNode).token2.AsPrettyText;
                        }
                        else
                              temp += lzbasetype.AdjustPos((ThisNode.args[i] as TLzCustomExpression).AsPrettyText, lzbasetype.GetPPLength(temp));

                        // The separator before argument i+1 is the text of that argument's own
                        // TokenBefore, so the token from the source is reused and no literal comma
                        // is made. Unlike the tests above, any TLz_DummyNode is matched here by
                        // type.
                        if (i != ThisNode.args.Count() - 1)
                        {
                              string tempCommaStr;

                              //comma
                              if (ThisNode.args[i + 1] as TSourceToken != null)
                                    tempCommaStr = (ThisNode.args[i + 1] as TSourceToken).TokenBefore.AsPrettyText;
                              else if (ThisNode.args[i + 1] as TLz_TypeName != null)
                                    tempCommaStr = (ThisNode.args[i + 1] as TLz_TypeName).TokenBefore.AsPrettyText;
                              else if (ThisNode.args[i + 1] as TLz_DummyNode != null)
                                    tempCommaStr = (ThisNode.args[i + 1] as TLz_DummyNode).TokenBefore.AsPrettyText;
                              else if ((ThisNode.args[i + 1] as TLz_Node).Nodetype == TNodeTag.T_MySQLCastTypename)
                                    tempCommaStr = (ThisNode.args[i + 1] as _TMySQLCastTypename).TokenBefore.AsPrettyText;
                              else
                                    tempCommaStr = (ThisNode.args[i + 1] as TLzCustomExpression).TokenBefore.AsPrettyText;
                              if (isDecodeFunction)
                              {
                                    // For DECODE(expr, s1, r1, s2, r2, ...) a break falls after
                                    // the even indexes 2, 4 and so on, after each result and
                                    // before the next search value. With five arguments (indexes 0
                                    // to 4) only i=2 breaks, because index 4 is last and gets no
                                    // separator. Index 0 is left out so the expression and the
                                    // first search value stay on one line.
                                    if ((i != 0) && ((i % 2) == 0))
                                    {
                                          if (lf_comma == TLinefeedsCommaOption.lfAfterComma)
                                          {
                                                // The comma stays at the end of the broken line, and
                                                // the new line starts with the indent and one
                                                // DmChars.
                                                temp = lzbasetype.PPAddLinebreak(temp + tempCommaStr) + decodeSpancesStr + System.Convert.ToChar(lzbasetype.DmChars);
                                          }
                                          else if (TLinefeedsCommaOption.lfBeforeComma == lf_comma)
                                          {
                                                // The comma moves to the start of the new line,
                                                // after the indent and one DmChars.
                                                temp = lzbasetype.PPAddLinebreak(temp) + decodeSpancesStr + System.Convert.ToChar(lzbasetype.DmChars) + tempCommaStr;
                                          }
                                          else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lf_comma)
                                          {
                                                // The new line gets the indent, then the comma, then
                                                // one DmChars.
                                                temp = lzbasetype.PPAddLinebreak(temp) + decodeSpancesStr + tempCommaStr + System.Convert.ToChar(lzbasetype.DmChars);
                                          }
                                          else
                                          {
                                                // Any other lf_comma value appends the comma with no
                                                // break.
                                                temp += tempCommaStr;
                                          }
                                    }
                                    else
                                    {
                                          temp += tempCommaStr;
                                    }
                              }
                              else
                              {
                                    //find a suitable place to wrap

                                    if (lzbasetype.gFmtOpt.functionparamsalignstyle == TAlignStyle.asWrapped)
                                          temp += tempCommaStr;

                                    // An argument string whose GetPPLength is over 40 is passed
                                    // through PPAddLinebreak here, whatever the style.
                                    if (lzbasetype.GetPPLength(temp) > 40)
                                          temp = lzbasetype.PPAddLinebreak(temp);

                                    // Stacked style breaks at every separator. The comma's place
                                    // depends on lf_comma: after it, before it, or before it
                                    // followed by one DmChars.
                                    if (lzbasetype.gFmtOpt.functionparamsalignstyle == TAlignStyle.asStacked)
                                    {
                                          if (lf_comma == TLinefeedsCommaOption.lfAfterComma)
                                          {
                                                // PPAddLinebreak is applied to the comma text alone
                                                // and the result appended, so the break comes after
                                                // the comma.
                                                temp += lzbasetype.PPAddLinebreak(tempCommaStr);
                                          }
                                          else if (TLinefeedsCommaOption.lfBeforeComma == lf_comma)
                                          {
                                                temp = lzbasetype.PPAddLinebreak(temp) + tempCommaStr;
                                          }
                                          else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lf_comma)
                                          {
                                                temp = lzbasetype.PPAddLinebreak(temp) + tempCommaStr + System.Convert.ToChar(lzbasetype.DmChars);
                                          }
                                          else
                                          {
                                                temp += tempCommaStr;
                                          }
                                    }
                              }
                        }
                  }
            }
            // temp is empty when there are no args and the call is not CONVERT. Otherwise the
            // whole argument block goes through AdjustPos at the width of the name, parenthesis
            // and prefix already in __result.
            if ((temp?.Length ?? 0) > 0)
                  __result += lzbasetype.AdjustPos(temp, lzbasetype.GetPPLength(__result));
            //let's print ignore nulls/respect nulls
            if (ThisNode._stIgnore != null)
            {
                  // _stNulls is read whenever _stIgnore is present, and each word gets one leading
                  // DmChars.
                  __result += System.Convert.ToChar(lzbasetype.DmChars) + ThisNode._stIgnore.AsPrettyText;
                  __result += System.Convert.ToChar(lzbasetype.DmChars) + ThisNode._stNulls.AsPrettyText;
            }

            
            // Written after the argument block and the NULLS words, so they fall inside the
            // parentheses.
            if (ThisNode._stRparen != null) __result += ThisNode._stRparen.AsPrettyText;

            //analytic function
            if (ThisNode._analyticFunction != null)
            {
                  // The analytic clause goes on a new line after IndentLen DmChars characters. Its
                  // own text goes through AdjustPos at that same width, so any lines inside it
                  // line up with the indent. For example, IndentLen 4 puts four DmChars before the
                  // clause.
                  __result = lzbasetype.PPAddLinebreak(__result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(ThisNode._analyticFunction.AsPrettyText, lzbasetype.gFmtOpt.IndentLen);
            }

            return __result;
      }

}

}//end of namespace
