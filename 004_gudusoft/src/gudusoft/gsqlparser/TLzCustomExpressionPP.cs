/*
 * Renders an expression node as formatted SQL text. GetAsPrettyText reads the owner expression's
 * oper and picks one of two paths. Special shapes such as function chains, comma lists,
 * parentheses and raw-token forms are built directly. Every other operator joins the left operand,
 * the operator text and the right operand. Child nodes supply their own AsPrettyText, so the
 * printing recurses down the expression tree. Line breaks and alignment come from the global
 * lzbasetype.gFmtOpt and from the lf_comma, lf_andor and lf_align_style fields, which ProcessComma
 * refreshes from gFmtOpt. The nested aud class keeps one static instance and creates printers for
 * an owner, and the static constructors chain so that the concretepp unit is initialised first.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.System;

using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
using DelphiSystem = Borland.Delphi.Units.System;


namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.concretepp")]
    internal class TLzCustomExpressionPP : TFmtOptPP
    {
        /// <summary>
        /// Class-reference object for TLzCustomExpressionPP: it records the printer's type handle
        /// and its parent link, and its factory method creates printers bound to an owner.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class aud : TFmtOptPP.wz
        {

            /// <summary>
            /// Single shared instance, created by the static constructor below before any other use
            /// of this class.
            /// </summary>
            public static TLzCustomExpressionPP.aud ivb;

            public aud() : base()
            {
                // FInstanceTypeHandle ties this object to TLzCustomExpressionPP, and FClassParent
                // links it to the static TFmtOptPP.wz.hyc.
                this.FInstanceTypeHandle = typeof(TLzCustomExpressionPP).TypeHandle;
                this.FClassParent = TFmtOptPP.wz.hyc;
            }


            static aud()
            {
                TLzCustomExpressionPP.aud.ivb = new TLzCustomExpressionPP.aud();
                // Forcing TLzCustomExpressionPP's class constructor here means the concretepp unit
                // initialisation it triggers runs as soon as this object exists.
                RuntimeHelpers.RunClassConstructor(typeof(TLzCustomExpressionPP).TypeHandle);
            }


            /// <summary>
            /// Builds a new printer bound to AOwner; GetAsPrettyText later expects that owner to be
            /// a TLzCustomExpression.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new TLzCustomExpressionPP(AOwner);
                return instance;
            }
        }


        /// <summary>
        /// Joins pStr and the comma text pComma, placing a line break according to the format
        /// options. It first copies LinefeedsComma_option, LinefeedsAndOr_option and
        /// Expression_Align_Style into the fields that GetAsPrettyText reads for AND/OR and passes
        /// on to function-call printers.
        /// </summary>
        protected internal string ProcessComma([In] string pStr, [In] string pComma)
        {
            this.lf_comma = lzbasetype.gFmtOpt.LinefeedsComma_option;
            this.lf_andor = lzbasetype.gFmtOpt.LinefeedsAndOr_option;
            this.lf_align_style = lzbasetype.gFmtOpt.Expression_Align_Style;
            string result = null;
            // Wrapped alignment never breaks: pStr and pComma are simply concatenated, so 'a' and
            // ',' give 'a,'.
            if (this.lf_align_style == TAlignStyle.asWrapped)
            {
                result = pStr + pComma;
            }
            // Self alignment chooses by lf_comma. PPAddLinebreak is applied to the comma text for
            // the after-comma option and to pStr for the before-comma options. The no-break option
            // concatenates as in the wrapped case.
            if (this.lf_align_style == TAlignStyle.asSelf)
            {
                if (this.lf_comma == TLinefeedsCommaOption.lfAfterComma)
                {
                    result = pStr + lzbasetype.PPAddLinebreak(pComma);
                }
                else if (TLinefeedsCommaOption.lfBeforeComma == this.lf_comma)
                {
                    result = lzbasetype.PPAddLinebreak(pStr) + pComma;
                }
                else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == this.lf_comma)
                {
                    // Same as before-comma, with lzbasetype.DmChars appended after the comma.
                    result = lzbasetype.PPAddLinebreak(pStr) + pComma + DelphiSystem.CharToString(lzbasetype.DmChars);
                }
                else if (TLinefeedsCommaOption.lfNolinebreakComma == this.lf_comma)
                {
                    result = pStr + pComma;
                }
            }
            return result;
        }


        /// <summary>
        /// Builds the owner expression's text by its oper. Each branch asks child nodes for their
        /// AsPrettyText, so the call recurses through the tree and returns once the chosen branch
        /// has assembled its pieces.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result;
            // A wrong owner type yields an error message as the result, with the owner's class
            // name, instead of an exception.
            if (!(this.Owner is TLzCustomExpression))
            {
                result = "Owner class should be TLzCustomExpression, error classtype:" + TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TLzCustomExpression sExpression = ((TLzCustomExpression)this.Owner);
                result = "";
                TLzOpType oper = sExpression.oper;
                switch (oper)
                {
                    // Attributes, type names and constants print as their left operand alone.
                    case TLzOpType.Expr_Attr:
                    case TLzOpType.Expr_Typename:
                    case TLzOpType.Expr_Const:
                        result = sExpression.lexpr.AsPrettyText;
                        return result;
                    // opname is appended after a dot using its SourceCode rather than its pretty
                    // text, so lexpr text 'a' and opname source 'b' give 'a.b'.
                    case TLzOpType.Expr_FuncCall:
                        result = sExpression.lexpr.AsPrettyText;
                        if (sExpression.opname != null)
                        {
                            result += "." + sExpression.opname.SourceCode;
                        }
                        return result;
                    // InPrettyPrint is set on the select statement before its text is read, as in
                    // every other subquery branch below.
                    case TLzOpType.Expr_subquery:
                        sExpression.lexpr.InPrettyPrint = true;
                        result = (sExpression.lexpr as TSelectSqlStatement).AsPrettyText;
                        return result;
                    // The keyword comes first. The operand list is adjusted by the plain-text
                    // length of the keyword (opname.AsText, not its pretty text).
                    case TLzOpType.Expr_Rollup:
                    case TLzOpType.Expr_Cube:
                        result = sExpression.opname.AsPrettyText + lzbasetype.AdjustPos(sExpression.lexpr.AsPrettyText, lzbasetype.GetPPLength(sExpression.opname.AsText));
                        return result;
                    // Like ROLLUP/CUBE, but with two keywords joined by lzbasetype.DmChars. The
                    // length given to AdjustPos is computed from the same three pieces in plain
                    // text.
                    case TLzOpType.Expr_GroupingSets:
                        result = sExpression.opname.AsPrettyText + DelphiSystem.CharToString(lzbasetype.DmChars) + sExpression.opname2.AsPrettyText + lzbasetype.AdjustPos(sExpression.lexpr.AsPrettyText, lzbasetype.GetPPLength(sExpression.opname.AsText + DelphiSystem.CharToString(lzbasetype.DmChars) + sExpression.opname2.AsText));
                        return result;
                    // lexpr must be a TLz_List whose items are TLz_FuncCall. They are joined with
                    // dots into a chain.
                    case TLzOpType.Expr_func_exprs:
                        {
                            TLz_List list = sExpression.lexpr as TLz_List;
                            int first = 0;
                            int last = list.Count() - 1;
                            for (int i = first; i <= last; i++)
                            {
                                if (i == 0)
                                {
                                    result = (list[i] as TLz_FuncCall).AsPrettyText;
                                }
                                else
                                {
                                    // The +1 counts the dot just appended, so each later call is
                                    // adjusted by the full width of the chain so far. With a first
                                    // call of pretty length 5, the second call is adjusted by 6.
                                    result = result + "." + lzbasetype.AdjustPos((list[i] as TLz_FuncCall).AsPrettyText, lzbasetype.GetPPLength(result) + 1);
                                }
                            }
                            // When opname is present, rexpr follows either after a dot or wrapped
                            // in parentheses. The choice depends on what DelphiSystem.fdl returns
                            // for opname's text with '.' and with '('. rexpr must then be
                            // non-null.
                            if (sExpression.opname != null)
                            {
                                if (DelphiSystem.fdl(sExpression.opname.AsText, ".") == 0)
                                {
                                    result = result + "." + sExpression.rexpr.AsPrettyText;
                                }
                                if (DelphiSystem.fdl(sExpression.opname.AsText, "(") == 0)
                                {
                                    result = string.Concat(new string[]
                                    {
                                result,
                                "(",
                                sExpression.rexpr.AsPrettyText,
                                ")"
                                    });
                                }
                            }
                        }
                        return result;
                    // Comma lists nest to the right: each Expr_Comma node holds one item in lexpr,
                    // its separator in opname and the rest of the list in rexpr. The loop walks
                    // that chain instead of recursing.
                    case TLzOpType.Expr_Comma:
                        {
                            int count = 1;
                            result = sExpression.lexpr.AsPrettyText + sExpression.opname.AsPrettyText;
                            TLzCustomExpression current;
                            if (sExpression.rexpr is TLzCustomExpression)
                            {
                                current = (TLzCustomExpression)sExpression.rexpr;
                                // Trace for 'a, b, c' built as Comma(a, Comma(b, c)). The first
                                // step gives 'a,'. The loop adds 'b,' and moves to c, and the loop
                                // ends because c is not a comma node. c is then appended below,
                                // giving 'a,b,c'.
                                while (current.oper == TLzOpType.Expr_Comma)
                                {
                                    result = result + current.lexpr.AsPrettyText + current.opname.AsPrettyText;
                                    count++;
                                    // count is the number of items emitted so far.
                                    // lzbasetype.return_code is therefore inserted after every
                                    // fourth comma-terminated item, when count reaches 4, 8 and so
                                    // on.
                                    if (count % 4 == 0)
                                    {
                                        result += lzbasetype.return_code;
                                    }
                                    if (current.rexpr is TLzCustomExpression)
                                    {
                                        current = (TLzCustomExpression)current.rexpr;
                                    }
                                    else
                                    {
                                        // A non-expression tail ends the list here. current is
                                        // still a comma node, so the check after the loop does not
                                        // print it again.
                                        result += current.rexpr.AsPrettyText;
                                        break;
                                    }
                                }
                                // Reached when the loop stopped on a non-comma expression, whose
                                // text has not been added yet.
                                if (current.oper != TLzOpType.Expr_Comma)
                                {
                                    result += current.AsPrettyText;
                                }
                            }
                            else
                            {
                                result += sExpression.rexpr.AsPrettyText;
                            }
                        }
                        return result;
                    // Uses the actual parenthesis tokens when present, otherwise literal '(' and
                    // ')'.
                    case TLzOpType.Expr_Parenthesis:
                        {
                            string pStr = "(";
                            string pComma = ")";
                            if (sExpression._stLparen != null)
                            {
                                pStr = sExpression._stLparen.AsPrettyText;
                            }
                            if (sExpression._stRparen != null)
                            {
                                pComma = sExpression._stRparen.AsPrettyText;
                            }
                            // Attributes, constants and function calls sit directly between the
                            // brackets. Selects, nested expressions and other nodes are passed to
                            // AdjustPos with the pretty length of the opening bracket.
                            if (sExpression.lexpr != null)
                            {
                                switch (sExpression.lexpr.Nodetype)
                                {
                                    case TNodeTag.T_Attr:
                                        result = pStr + (sExpression.lexpr as TLz_Attr).AsPrettyText + pComma;
                                        break;
                                    case TNodeTag.T_Const:
                                        result = pStr + (sExpression.lexpr as TLz_Const).AsPrettyText + pComma;
                                        break;
                                    case TNodeTag.T_FuncCall:
                                        result = pStr + (sExpression.lexpr as TLz_FuncCall).AsPrettyText + pComma;
                                        break;
                                    case TNodeTag.T_SelectStmt:
                                    case TNodeTag.T_TranslatedSelectStmt:
                                        sExpression.lexpr.InPrettyPrint = true;
                                        result = pStr + lzbasetype.AdjustPos((sExpression.lexpr as TSelectSqlStatement).AsPrettyText, lzbasetype.GetPPLength(pStr)) + pComma;
                                        break;
                                    case TNodeTag.T_Expr:
                                        result = pStr + lzbasetype.AdjustPos((sExpression.lexpr as TLzCustomExpression).AsPrettyText, lzbasetype.GetPPLength(pStr)) + pComma;
                                        break;
                                    default:
                                        result = pStr + lzbasetype.AdjustPos(sExpression.lexpr.AsPrettyText, lzbasetype.GetPPLength(pStr)) + pComma;
                                        break;
                                }
                            }
                            else
                            {
                                // Empty parentheses print as the opening bracket,
                                // lzbasetype.DmChars and the closing bracket.
                                result = pStr + DelphiSystem.CharToString(lzbasetype.DmChars) + pComma;
                            }
                        }
                        return result;
                    // The condition is rebuilt token by token from RawTokens with nothing inserted
                    // between tokens. An empty token list gives an empty string.
                    case TLzOpType.Expr_Plsql_sql_condition:
                        result = "";
                        {
                            int first = 0;
                            int last = sExpression.RawTokens.Count() - 1;
                            for (int i = first; i <= last; i++)
                            {
                                result += sExpression.RawTokens[i].AsPrettyText;
                            }
                        }
                        return result;
                    // Needs at least four raw tokens. The first two are concatenated,
                    // lzbasetype.DmChars separates the second from the third, and the fourth
                    // follows directly.
                    case TLzOpType.Expr_Mssql_timestamp_literal:
                        result = "";
                        result += sExpression.RawTokens[0].AsPrettyText;
                        result += sExpression.RawTokens[1].AsPrettyText;
                        result = result + DelphiSystem.CharToString(lzbasetype.DmChars) + sExpression.RawTokens[2].AsPrettyText;
                        result += sExpression.RawTokens[3].AsPrettyText;
                        return result;
                    // Left operand, then each raw token preceded by lzbasetype.DmChars, then the
                    // right operand with no separator before it.
                    case TLzOpType.Expr_isoftype:
                        result = sExpression.lexpr.AsPrettyText;
                        {
                            int first = 0;
                            int last = sExpression.RawTokens.Count() - 1;
                            for (int i = first; i <= last; i++)
                            {
                                result = result + DelphiSystem.CharToString(lzbasetype.DmChars) + sExpression.RawTokens[i].AsPrettyText;
                            }
                        }
                        result += sExpression.rexpr.AsPrettyText;
                        return result;
                    // lexpr must be a TLz_DummyNode: token1 opens the list, list1 holds the items
                    // and token2 closes it. result is still empty here, so the text starts with
                    // lzbasetype.DmChars.
                    case TLzOpType.Expr_isoftype_list:
                        {
                            TLz_DummyNode dummy = (TLz_DummyNode)sExpression.lexpr;
                            result = result + DelphiSystem.CharToString(lzbasetype.DmChars) + dummy.token1.AsPrettyText;
                            string items = "";
                            int first = 0;
                            int last = dummy.list1.Count() - 1;
                            for (int i = first; i <= last; i++)
                            {
                                // Each item may carry a leading token1, which is printed before
                                // its node1 followed by lzbasetype.DmChars.
                                TLz_DummyNode item = (TLz_DummyNode)dummy.list1[i];
                                if (item.token1 != null)
                                {
                                    items = items + item.token1.AsPrettyText + DelphiSystem.CharToString(lzbasetype.DmChars);
                                }
                                items += item.node1.AsPrettyText;
                                // The separator between items is taken from the next item's
                                // TokenBefore, so nothing is added after the last item. For three
                                // items, the TokenBefore of items 2 and 3 is used.
                                if (i != dummy.list1.Count() - 1)
                                {
                                    items += (dummy.list1[i + 1] as TLz_DummyNode).TokenBefore.AsPrettyText;
                                }
                            }
                            result = result + items + dummy.token2.AsPrettyText;
                        }
                        return result;
                    // Four parts, each after the first preceded by lzbasetype.DmChars: left
                    // operand, opname, opname2, right operand.
                    case TLzOpType.Expr_DeterminedBy:
                        result = sExpression.lexpr.AsPrettyText;
                        result = result + DelphiSystem.CharToString(lzbasetype.DmChars) + sExpression.opname.AsPrettyText;
                        result = result + DelphiSystem.CharToString(lzbasetype.DmChars) + sExpression.opname2.AsPrettyText;
                        result = result + DelphiSystem.CharToString(lzbasetype.DmChars) + sExpression.rexpr.AsPrettyText;
                        return result;
                    case TLzOpType.Expr_NotSupported:
                        result = "Not supported expression!";
                        return result;
                    // Generic form: left operand, operator text, optional quantifier, right
                    // operand. Spacing and line breaks depend on the operator kind and the format
                    // options. A null lexpr leaves result empty.
                    default:
                        if (sExpression.lexpr != null)
                        {
                            switch (sExpression.lexpr.Nodetype)
                            {
                                case TNodeTag.T_Attr:
                                    result = (sExpression.lexpr as TLz_Attr).AsPrettyText;
                                    break;
                                case TNodeTag.T_Const:
                                    result = (sExpression.lexpr as TLz_Const).AsPrettyText;
                                    break;
                                // The function call's printer is given this printer's lf_comma,
                                // lf_andor and lf_align_style while it prints. BackupFmtOpt is
                                // called first so those settings can be put back afterwards.
                                case TNodeTag.T_FuncCall:
                                    ((sExpression.lexpr as TLz_FuncCall).fPP as TFmtOptPP).BackupFmtOpt();
                                    ((sExpression.lexpr as TLz_FuncCall).fPP as TFmtOptPP).lf_comma = this.lf_comma;
                                    ((sExpression.lexpr as TLz_FuncCall).fPP as TFmtOptPP).lf_andor = this.lf_andor;
                                    ((sExpression.lexpr as TLz_FuncCall).fPP as TFmtOptPP).lf_align_style = this.lf_align_style;
                                    // RestoreFmtOpt has to follow this read; without it the copied
                                    // options would stay on that function call's printer for later
                                    // prints.
                                    result = (sExpression.lexpr as TLz_FuncCall).AsPrettyText;
                                    ((sExpression.lexpr as TLz_FuncCall).fPP as TFmtOptPP).RestoreFmtOpt();
                                    break;
                                case TNodeTag.T_SelectStmt:
                                case TNodeTag.T_TranslatedSelectStmt:
                                    sExpression.lexpr.InPrettyPrint = true;
                                    result = (sExpression.lexpr as TSelectSqlStatement).AsPrettyText;
                                    break;
                                case TNodeTag.T_Expr:
                                    result = (sExpression.lexpr as TLzCustomExpression).AsPrettyText;
                                    break;
                                default:
                                    result = sExpression.lexpr.AsPrettyText;
                                    break;
                            }
                        }
                        // Operator text comes from the first raw token for the negated and
                        // multi-token operators, and from fixed strings for the time-zone,
                        // interval and '**' operators. Otherwise it comes from opname, and it
                        // stays empty when opname is null.
                        string opText = "";
                        TLzOpType oper2 = sExpression.oper;
                        switch (oper2)
                        {
                            case TLzOpType.Expr_NotBetween:
                            case TLzOpType.Expr_NotIn:
                            case TLzOpType.Expr_NotLike:
                            case TLzOpType.Expr_multiset_op:
                            case TLzOpType.Expr_ref_parameter:
                                // ppStep of the first raw token is set to the number of raw tokens
                                // before its pretty text is read, so this assignment must stay
                                // ahead of the read.
                                sExpression.RawTokens[0].ppStep = sExpression.RawTokens.Count();
                                opText = sExpression.RawTokens[0].AsPrettyText;
                                break;
                            case TLzOpType.Expr_AtTimeZone:
                                opText = "at time zone";
                                break;
                            case TLzOpType.Expr_DatetimeAtLocal:
                                opText = "at local";
                                break;
                            case TLzOpType.Expr_DayToSecond:
                                opText = "day to second";
                                break;
                            case TLzOpType.Expr_YearToMonth:
                                opText = "year to month";
                                break;
                            case TLzOpType.Expr_DoubleStar:
                                opText = "**";
                                break;
                            default:
                                if (sExpression.opname != null)
                                {
                                    opText = sExpression.opname.AsPrettyText;
                                }
                                break;
                        }
                        // AND and OR are laid out by lf_andor below; every other operator goes
                        // through the spacing rules in this block.
                        if (sExpression.oper != TLzOpType.Expr_AND && sExpression.oper != TLzOpType.Expr_OR)
                        {
                            // When DelphiSystem.fdl returns 0 for '%' or for '!', the operator
                            // text is attached with no space before it and no space after it.
                            if (DelphiSystem.fdl(opText, "%") == 0 || DelphiSystem.fdl(opText, "!") == 0)
                            {
                                result += opText;
                            }
                            else if (DelphiSystem.fdl(opText, "||") == 0)
                            {
                                // For '||', lzbasetype.return_code is placed before the operator.
                                result = result + lzbasetype.return_code + opText;
                            }
                            else
                            {
                                // Arithmetic operators follow gFmtOpt.MatheMaticalOption. They
                                // stay on one line, break before the operator with IndentLen
                                // copies of lzbasetype.DmChars before it, or break after the
                                // operator with that indentation following.
                                if (sExpression.oper == TLzOpType.Expr_Arithmetic)
                                {
                                    if (lzbasetype.gFmtOpt.MatheMaticalOption == TLinefeedsAndOrOption.lfNolinebreak)
                                    {
                                        result = result + " " + opText;
                                    }
                                    else if (lzbasetype.gFmtOpt.MatheMaticalOption == TLinefeedsAndOrOption.lfBeforeAndOr)
                                    {
                                        result = lzbasetype.PPAddLinebreak(result) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + opText;
                                    }
                                    else if (lzbasetype.gFmtOpt.MatheMaticalOption == TLinefeedsAndOrOption.lfAfterAndOr)
                                    {
                                        result = result + " " + lzbasetype.PPAddLinebreak(opText) + DelphiSystem.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen);
                                    }
                                }
                                else
                                {
                                    // No leading space when nothing precedes the operator, as with
                                    // a null lexpr.
                                    if (result?.Length > 0)
                                    {
                                        result += " ";
                                    }
                                    result += opText;
                                }
                                // A trailing space is added except for unary operators, arithmetic
                                // with no left operand, and arithmetic under lfAfterAndOr, whose
                                // indentation already ends the text. So 'a', '=' and 'b' give 'a =
                                // b', while a unary '-' with no left operand and 'x' give '-x'.
                                if ((sExpression.oper != TLzOpType.Expr_Arithmetic || sExpression.lexpr != null) && sExpression.oper != TLzOpType.Expr_Unary && (sExpression.oper != TLzOpType.Expr_Arithmetic || lzbasetype.gFmtOpt.MatheMaticalOption != TLinefeedsAndOrOption.lfAfterAndOr))
                                {
                                    result += " ";
                                }
                            }
                        }
                        else if (this.lf_andor == TLinefeedsAndOrOption.lfNolinebreak)
                        {
                            // lf_andor is read from this printer's field as last stored. The
                            // keyword is passed through lzbasetype.LzFormat and surrounded by
                            // single spaces.
                            result = result + " " + lzbasetype.LzFormat(3, opText, false) + " ";
                        }
                        else if (this.lf_andor == TLinefeedsAndOrOption.lfBeforeAndOr)
                        {
                            // Before-AND/OR applies PPAddLinebreak to the text built so far, then
                            // adds the keyword and a space.
                            result = lzbasetype.PPAddLinebreak(result) + lzbasetype.LzFormat(3, opText, false) + " ";
                        }
                        else if (this.lf_andor == TLinefeedsAndOrOption.lfAfterAndOr)
                        {
                            // After-AND/OR adds a space and then applies PPAddLinebreak to the
                            // formatted keyword itself.
                            result = result + " " + lzbasetype.PPAddLinebreak(lzbasetype.LzFormat(3, opText, false));
                        }
                        TLzOPGroupCompareType groupcompareType = sExpression.groupcompareType;
                        // For ALL, SOME and ANY comparisons, sub_type's text is inserted between
                        // the operator and the right operand, surrounded by single spaces.
                        if (groupcompareType == TLzOPGroupCompareType.gctAll || groupcompareType == TLzOPGroupCompareType.gctSome || groupcompareType == TLzOPGroupCompareType.gctAny)
                        {
                            result = result + " " + sExpression.sub_type.AsPrettyText + " ";
                        }
                        // Every right operand is passed to AdjustPos with the pretty length of the
                        // text built so far. Selects also get InPrettyPrint set first.
                        if (sExpression.rexpr != null)
                        {
                            switch (sExpression.rexpr.Nodetype)
                            {
                                case TNodeTag.T_Attr:
                                case TNodeTag.T_Const:
                                case TNodeTag.T_Expr:
                                case TNodeTag.T_FuncCall:
                                case TNodeTag.T_Ident:
                                    result += lzbasetype.AdjustPos(sExpression.rexpr.AsPrettyText, lzbasetype.GetPPLength(result));
                                    break;
                                case TNodeTag.T_SelectStmt:
                                case TNodeTag.T_TranslatedSelectStmt:
                                    sExpression.rexpr.InPrettyPrint = true;
                                    result += lzbasetype.AdjustPos((sExpression.rexpr as TSelectSqlStatement).AsPrettyText, lzbasetype.GetPPLength(result));
                                    break;
                                default:
                                    result += lzbasetype.AdjustPos(sExpression.rexpr.AsPrettyText, lzbasetype.GetPPLength(result));
                                    break;
                            }
                        }
                        break;
                }
            }
            return result;
        }


        /// <summary>
        /// Runs the concretepp unit's class constructor before this class is used.
        /// </summary>
        static TLzCustomExpressionPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.concretepp).TypeHandle);
        }


        /// <summary>
        /// The owner given here is what GetAsPrettyText later casts to TLzCustomExpression.
        /// </summary>
        public TLzCustomExpressionPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }
    }
}
