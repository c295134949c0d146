/*
 * Builds the pretty-printed text of a PL/SQL loop statement from the TLzPlsql_LoopStmt node that
 * owns this printer. The nested metaclass aso holds one shared instance and, through
 * __n44d8890f883820620ec58307, creates a printer bound to a given owner. GetAsPrettyText reads the
 * owner's fields and its positional RawTokens, and picks a layout by _looptype. It joins the
 * pieces with DmChars separators and PPAddLinebreak, and indents the loop body by
 * gFmtOpt.IndentLen. An optional header label comes before the loop, and an optional trailing
 * label and semicolon come after it.
 */
using System;

using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.Types;
using Borland.Delphi.Data;
namespace gudusoft.gsqlparser
{
    /// <summary>
    /// The printer has no fields of its own: every call to GetAsPrettyText derives the whole output
    /// from Owner as it is at that moment.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
    internal class TLzPlsql_LoopStmtPP : TCustomPP
    {
        /// <summary>
        /// Metaclass for TLzPlsql_LoopStmtPP: each instance records the printer's type handle and
        /// links to the CustomPPMeta parent metaclass.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class aso : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// Set exactly once, by the static constructor below, so the first use of aso also
            /// creates this shared instance.
            /// </summary>
            public static TLzPlsql_LoopStmtPP.aso itm;
            public aso()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_LoopStmtPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            /// <summary>
            /// Creates itm and then forces TLzPlsql_LoopStmtPP's static constructor to run. That
            /// constructor in turn runs the one for oracleconcretepp, so touching the metaclass
            /// initialises the whole chain.
            /// </summary>
            static aso()
            {
                itm = new TLzPlsql_LoopStmtPP.aso();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_LoopStmtPP).TypeHandle);
            }


            /// <summary>
            /// Factory reached through the metaclass: returns a new printer whose Owner is AOwner,
            /// typed as object, so callers must cast the result.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result;
                Result = new TLzPlsql_LoopStmtPP(AOwner);
                return Result;
            }
        }
        /// <summary>
        /// Builds the result by appending to one string from top to bottom, so the order of the
        /// statements below is the order of the printed output.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string Result = "";
            // When the owner has the wrong type, the method returns a message naming the owner's
            // actual class instead of throwing, so the mismatch shows up in the printed text.
            if (!(Owner is TLzPlsql_LoopStmt))
            {
                Result = "Owner class should be TLzPlsql_LoopStmt, error classtype:" + gudusoft.gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as gudusoft.gsqlparser.TLzComponent.vg);
            }
            else
            {
                global::gudusoft.gsqlparser.TLzPlsql_LoopStmt tmp = (global::gudusoft.gsqlparser.TLzPlsql_LoopStmt)(object)Owner;
                // A header label is printed as begin token, name and end token, then closed with
                // PPAddLinebreak so that the loop itself starts on the next line.
                if (tmp._header_label_name != null)
                {
                    Result = tmp._begintoken.AsPrettyText + tmp._header_label_name.AsPrettyText + tmp._endtoken.AsPrettyText;
                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
                }

                // The meaning of each RawTokens index differs per loop kind, and each case reads a
                // fixed range: a plain loop reads 0 to 2, FOR and cursor loops read 0 to 4 or 0 to
                // 5, and reverse FOR and parameter cursor loops read 0 to 6.
                switch (tmp._looptype)
                {
                    // Plain loop: token 0 on its own line, then the body indented by IndentLen.
                    // Token 1 follows on a new line, then a DmChars separator and token 2. With
                    // IndentLen 4, the first body line starts with four spaces, and AdjustPos is
                    // given the same width of 4 for the body text.
                    case global::gudusoft.gsqlparser.TPlsqlLoopStmtType.lsk_noLoopType:
                        {
                            // Here PPAddLinebreak is applied to token 0 alone before it is
                            // appended, so any header text already in Result is left unchanged.
                            Result = Result + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(tmp.RawTokens[0].AsPrettyText);
                            Result = Result + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(tmp.loopprocsect.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
                            // return_code starts the closing line directly after the body; the
                            // later cases use PPAddLinebreak for this step instead.
                            Result = Result + gudusoft.gsqlparser.Units.lzbasetype.return_code + tmp.RawTokens[1].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[2].AsPrettyText;
                            break;
                        }

                    // Token 0, _while_condition and token 1 go on one line, separated by single
                    // spaces. The body and closing tokens 2 and 3 follow.
                    case global::gudusoft.gsqlparser.TPlsqlLoopStmtType.lsk_loop:
                        {
                            Result = Result + tmp.RawTokens[0].AsPrettyText + " ";
                            Result = Result + tmp._while_condition.AsPrettyText + " ";
                            Result = Result + tmp.RawTokens[1].AsPrettyText;
                            // PPAddLinebreak wraps the whole accumulated Result, including any
                            // header label, so the opening line is closed before the indented body
                            // is added.
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(tmp.loopprocsect.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.return_code + tmp.RawTokens[2].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[3].AsPrettyText;
                            break;
                        }

                    // FOR loop order: token 0, index name, token 1, lower bound, token 2, upper
                    // bound and token 3 on the first line. The indented body follows, and tokens 4
                    // and 5 go on the last line.
                    case global::gudusoft.gsqlparser.TPlsqlLoopStmtType.lsk_ForLoop:
                        {
                            Result = Result + tmp.RawTokens[0].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._for_ColIdnodename.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[1].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._lowerbound.AsPrettyText;
                            // Token 2 follows the lower bound with no separator, while the upper
                            // bound is preceded by CharToString(DmChars).
                            Result = Result + tmp.RawTokens[2].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._higherbound.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[3].AsPrettyText;
                            // The body is appended after a line break, indented by IndentLen; the
                            // next step then breaks the line again so that token 4 starts the
                            // closing line.
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(tmp.loopprocsect.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + tmp.RawTokens[4].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[5].AsPrettyText;
                            break;
                        }

                    // Reverse FOR loop: it has one more token between token 1 and the lower bound,
                    // and reads seven tokens in all. Token 3 and the upper bound are appended
                    // right after the lower bound, with no DmChars separator before either of
                    // them.
                    case global::gudusoft.gsqlparser.TPlsqlLoopStmtType.lsk_ReverseForLoop:
                        {
                            Result = Result + tmp.RawTokens[0].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._for_ColIdnodename.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[1].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[2].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._lowerbound.AsPrettyText;
                            Result = Result + tmp.RawTokens[3].AsPrettyText;
                            Result = Result + tmp._higherbound.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[4].AsPrettyText;
                            // The body and the closing tokens 5 and 6 are laid out the same way as
                            // in the forward FOR loop, with each index shifted up by one.
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(tmp.loopprocsect.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + tmp.RawTokens[5].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[6].AsPrettyText;
                            break;
                        }

                    // Cursor FOR loop over a subquery: the SELECT text is printed inline after
                    // token 1, then token 2 goes on its own line, followed by the indented body
                    // and closing tokens 3 and 4.
                    case global::gudusoft.gsqlparser.TPlsqlLoopStmtType.lsk_CursorForLoop:
                        {
                            Result = Result + tmp.RawTokens[0].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._for_ColIdnodename.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[1].AsPrettyText;
                            // _subquery is converted to TSelectSqlStatement with as before its
                            // text is read. AdjustPos is given GetPPLength(Result) + 1, which
                            // matches the single DmChars character written just before it. For
                            // example, if GetPPLength reports 12, AdjustPos receives 13.
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos((tmp._subquery as gudusoft.gsqlparser.TSelectSqlStatement).AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result) + 1);
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + tmp.RawTokens[2].AsPrettyText;
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(tmp.loopprocsect.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + tmp.RawTokens[3].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[4].AsPrettyText;
                            break;
                        }

                    // Cursor FOR loop over a named cursor: token 0, index name, token 1,
                    // _ndCursorname and token 2 on one line. The indented body follows, and tokens
                    // 3 and 4 close the loop.
                    case global::gudusoft.gsqlparser.TPlsqlLoopStmtType.lsk_CursorForLoopExpr:
                        {
                            Result = Result + tmp.RawTokens[0].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._for_ColIdnodename.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[1].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndCursorname.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[2].AsPrettyText;
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(tmp.loopprocsect.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + tmp.RawTokens[3].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[4].AsPrettyText;
                            break;
                        }

                    // Cursor FOR loop with an argument list: tokens 2 and 3 enclose the list with
                    // no separators around it. When _expr_list is null, tokens 2 and 3 print next
                    // to each other. Token 4 ends the first line, and tokens 5 and 6 close the
                    // loop.
                    case global::gudusoft.gsqlparser.TPlsqlLoopStmtType.lsk_CursorForLoopParam:
                        {
                            Result = Result + tmp.RawTokens[0].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._for_ColIdnodename.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[1].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndCursorname.AsPrettyText;
                            Result = Result + tmp.RawTokens[2].AsPrettyText;
                            if (tmp._expr_list != null)
                            {
                                // The arguments are printed through ExprlistAsPrettyText with
                                // location elUnknown, which is the same call used for other
                                // expression lists.
                                Result = Result + global::gudusoft.gsqlparser.Units.sqlstatement.ExprlistAsPrettyText(tmp._expr_list, TLzOwnerLocation.elUnknown);
                            }

                            Result = Result + tmp.RawTokens[3].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[4].AsPrettyText;
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(tmp.loopprocsect.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + tmp.RawTokens[5].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[6].AsPrettyText;
                            break;
                        }

                    // Prints the same sequence as lsk_CursorForLoopExpr, reading tokens 0 to 4 and
                    // _ndCursorname.
                    case global::gudusoft.gsqlparser.TPlsqlLoopStmtType.lsk_CursorForLoopParams:
                        {
                            Result = Result + tmp.RawTokens[0].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._for_ColIdnodename.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[1].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndCursorname.AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[2].AsPrettyText;
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(tmp.loopprocsect.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + tmp.RawTokens[3].AsPrettyText;
                            Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp.RawTokens[4].AsPrettyText;
                            break;
                        }

                    // Any other loop kind adds nothing here, so the output is only the optional
                    // header label, trailing label and semicolon.
                    default:
                        {
                            break;
                        }
                }

                // The trailing label is preceded by one space; the semicolon after it is appended
                // with no separator.
                if (tmp._opt_labelname != null)
                {
                    Result = Result + " " + tmp._opt_labelname.AsPrettyText;
                }

                if (tmp._semicolon != null)
                {
                    Result = Result + tmp._semicolon.AsPrettyText;
                }
            }

            return Result;
        }

        /// <summary>
        /// Forces oracleconcretepp's static initialisation to run before this printer type is used.
        /// </summary>
        static TLzPlsql_LoopStmtPP()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
        }

        /// <summary>
        /// The owner is only stored by the base class; nothing is checked here, because
        /// GetAsPrettyText checks the owner's type at print time.
        /// </summary>
        public TLzPlsql_LoopStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
