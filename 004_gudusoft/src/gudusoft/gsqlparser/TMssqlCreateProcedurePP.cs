/*
 * Builds the pretty-printed text of a parsed SQL Server CREATE PROCEDURE statement.
 * GetAsPrettyText checks the owner type, parses the owner on demand and sets its InPrettyPrint
 * flag. It then builds a header from the parse node's tokens: CREATE or ALTER, keyword, name,
 * optional group number, parameters, WITH and replication options, the final raw token and an
 * optional external name. The pretty text of each body statement is appended, and the whole body
 * is indented by gFmtOpt.IndentLen. Parameter layout follows gFmtOpt.Parameters_Style and
 * Parameters_Comma, and each parameter's pretty-printer is given a name width through
 * fPP.dummyint1 before its text is requested.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using static Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
    using Units;

    // unit gudusoft.gsqlparser.mssqlconcretepp;
    internal class TMssqlCreateProcedurePP : gudusoft.gsqlparser.TCustomPP
    {
        /// <summary>
        /// Returns an error message for a wrong owner type, an empty string if the owner still is
        /// not parsed, and otherwise the formatted statement.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            // new feature, support those sentences with WITH_OPTION(s):
            // ENCRYPTION
            // RECOMPILE
            // FOR REPLICATION
            // EXECUTE AS

            int longestparaname = 0;
            int paranamelen = 0;

            string result;
            if (!(Owner is TMssqlCreateProcedure))
            {
                result = "Owner class should be TMssqlCreateProcedure, error classtype:" + TLzComponent.ClassName(GetMetaClassOf(Owner) as TLzComponent.vg);
            }
            else
            {
                var owner = (TMssqlCreateProcedure)Owner;
                if (!owner.IsParsed)
                {
                    // Parsing happens on demand, so asking for the text of an unparsed statement
                    // parses it first.
                    owner.ParseStatement(null, false);
                }

                if (!owner.IsParsed)
                    result = "";
                else
                {
                    owner.InPrettyPrint = true;

                    result = "";

                    string headerline = "";
                    var procedureint = owner.Root as _TMssqlCreateProcedure;
                    // there could be "OR ALTER" here!
                    headerline = procedureint._col.AsPrettyText + " " + procedureint._prockeyword.AsPrettyText;

                    int headerlinetargetcolumn = lzbasetype.GetPPLength(headerline);

                    headerline = headerline + " " + procedureint._procedurename.AsPrettyText;

                    // With a group number, RawTokens[0] is printed before it, and the parenthesis
                    // tokens then move to positions 1 and 2, so nindex becomes 1.
                    int nindex = 0;
                    if (owner.groupnumber != null)
                    {
                        headerline = headerline + procedureint.RawTokens[0].AsPrettyText + procedureint._groupnumber.AsPrettyText;
                        nindex++;
                    }

                    // With parentheses, RawTokens[nindex] opens the list here and
                    // RawTokens[nindex+1] closes it further down.
                    if (procedureint._withparens)
                    {
                        headerline += procedureint.RawTokens[nindex + 0].AsPrettyText;
                    }

                    string parameters = "";
                    string wrapparameters = "";
                    if ((owner.procedure_parameters_declaration != null) && (owner.procedure_parameters_declaration.Count() > 0))
                    {
                        wrapparameters = "";
                        // Single-line style measures the longest parameter name. The first name is
                        // measured bare, and later names add paranamelen: 1 for lfBeforeComma and
                        // 2 for lfbeforeCommaWithSpace, because those lines begin with the comma.
                        // Names @a and @total with lfbeforeCommaWithSpace give 2, then 6+2=8, so
                        // longestparaname is 8.
                        if (lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asSingleLine)
                        {
                            longestparaname = lzbasetype.GetPPLength(((owner.procedure_parameters_declaration[0] as _TMssql_ParameterDecl)._parameter_name.SourceCode));
                            paranamelen = 0;

                            if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.Parameters_Comma)
                            {
                                paranamelen = 1;
                            }
                            if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.Parameters_Comma)
                            {
                                paranamelen = 2;
                            }

                            {
                                int forend_ = owner.procedure_parameters_declaration.Count() - 1;
                                for (var i = 1; i <= forend_; i++)
                                {
                                    // Items that are not T_Mssql_ParameterDecl nodes do not count
                                    // toward the width.
                                    if (((owner.procedure_parameters_declaration[i] as TLz_Node).Nodetype == TNodeTag.T_Mssql_ParameterDecl) && ((lzbasetype.GetPPLength((owner.procedure_parameters_declaration[i] as _TMssql_ParameterDecl)._parameter_name.SourceCode) + paranamelen) > longestparaname))
                                    {
                                        longestparaname = lzbasetype.GetPPLength((owner.procedure_parameters_declaration[i] as _TMssql_ParameterDecl)._parameter_name.SourceCode) + paranamelen;
                                    }
                                }
                            }
                        }

                        {
                            int forend_ = owner.procedure_parameters_declaration.Count() - 1;
                            for (var i = 0; i <= forend_; i++)
                            {
                                // The first parameter gets the full width and the others that
                                // width minus paranamelen, because their lines carry the comma
                                // prefix; in the example above, 8 and then 6.
                                if (i == 0)
                                {
                                    (owner.procedure_parameters_declaration[i] as _TMssql_ParameterDecl).fPP.dummyint1 = longestparaname;
                                }
                                else
                                {
                                    (owner.procedure_parameters_declaration[i] as _TMssql_ParameterDecl).fPP.dummyint1 = longestparaname - paranamelen;
                                }
                                // Each parameter's pretty text is shifted by the printed width
                                // collected so far.
                                wrapparameters = wrapparameters + lzbasetype.AdjustPos((owner.procedure_parameters_declaration[i] as _TMssql_ParameterDecl).AsPrettyText, lzbasetype.GetPPLength(wrapparameters));
                                if (i != owner.procedure_parameters_declaration.Count() - 1)
                                {
                                    string tokenbetetween = (procedureint._procedure_parameters_declaration[i + 1] as _TMssql_ParameterDecl).TokenBefore.AsPrettyText;
                                    // Wrapped style keeps the separator inline. Single-line style
                                    // breaks the line after the comma for lfAfterComma, and before
                                    // it for lfBeforeComma and lfbeforeCommaWithSpace, the last of
                                    // these adding one DmChars after the comma. Any other comma
                                    // option keeps the separator inline.
                                    if (lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asWrapped)
                                    {
                                        wrapparameters = wrapparameters + tokenbetetween;
                                    }
                                    if (lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asSingleLine)
                                    {
                                        if (lzbasetype.gFmtOpt.Parameters_Comma == TLinefeedsCommaOption.lfAfterComma)
                                        {
                                            wrapparameters = lzbasetype.PPAddLinebreak(wrapparameters + tokenbetetween);
                                        }
                                        else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.Parameters_Comma)
                                        {
                                            wrapparameters = lzbasetype.PPAddLinebreak(wrapparameters) + tokenbetetween;
                                        }
                                        else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.Parameters_Comma)
                                        {
                                            wrapparameters = lzbasetype.PPAddLinebreak(wrapparameters) + tokenbetetween + CharToString(lzbasetype.DmChars);
                                        }
                                        else
                                        {
                                            wrapparameters = wrapparameters + tokenbetetween;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // With parentheses, the parameters start a new line padded to
                    // headerlinetargetcolumn and are followed by the closing token; with none,
                    // only a separator and the closing token are added. Without parentheses, a
                    // non-empty list goes on a new line at the same column.
                    if (owner.withparens)
                    {
                        if ((wrapparameters?.Length ?? 0) > 0)
                        {
                            headerline = headerline + lzbasetype.return_code + StringOfChar(lzbasetype.DmChars, headerlinetargetcolumn) + lzbasetype.AdjustPos(wrapparameters, headerlinetargetcolumn) + procedureint.RawTokens[nindex + 1].AsPrettyText;
                        }
                        else
                        {
                            headerline = headerline + CharToString(lzbasetype.DmChars) + procedureint.RawTokens[nindex + 1].AsPrettyText;
                        }
                    }
                    else if ((wrapparameters?.Length ?? 0) > 0)
                    {
                        headerline = lzbasetype.PPAddLinebreak(headerline) + StringOfChar(lzbasetype.DmChars, headerlinetargetcolumn) + lzbasetype.AdjustPos(wrapparameters, headerlinetargetcolumn);
                    }

                    if (procedureint._opt_createprocedure_withopt != null)
                    {
                        headerline = lzbasetype.PPAddLinebreak(headerline) + procedureint._opt_createprocedure_withopt.AsPrettyText;
                    }

                    // When int1 of this node is nonzero, its raw tokens go on a new line joined by
                    // single DmChars.
                    if (procedureint._opt_createprocedure_forrep_node.int1 != 0)
                    {
                        headerline = lzbasetype.PPAddLinebreak(headerline);
                        {
                            int forend_ = procedureint._opt_createprocedure_forrep_node.RawTokens.Count() - 1;
                            for (var i = 0; i <= forend_; i++)
                            {
                                headerline = headerline + procedureint._opt_createprocedure_forrep_node.RawTokens[i].AsPrettyText;
                                if (i != procedureint._opt_createprocedure_forrep_node.RawTokens.Count() - 1)
                                {
                                    headerline = headerline + CharToString(lzbasetype.DmChars);
                                }
                            }
                        }
                    }

                    // "with_option as"
                    headerline = lzbasetype.PPAddLinebreak(lzbasetype.PPAddLinebreak(headerline) + procedureint.RawTokens[procedureint.RawTokens.Count() - 1].AsPrettyText);

                    // An external reference prints _stExternal, the name and the method name on a
                    // new line, joined by DmChars.
                    if (procedureint._stExternal != null)
                    {
                        headerline = lzbasetype.PPAddLinebreak(headerline) + procedureint._stExternal.AsPrettyText;
                        headerline = headerline + CharToString(lzbasetype.DmChars) + procedureint._stName.AsPrettyText;
                        headerline = headerline + CharToString(lzbasetype.DmChars) + procedureint._ndMethodName.AsPrettyText;
                    }

                    // Body statements are joined with trailing spaces trimmed; each keeps its
                    // semicolon unless it is a block statement.
                    parameters = "";
                    {
                        int forend_ = owner.SqlStatements.Count() - 1;
                        for (var i = 0; i <= forend_; i++)
                        {
                            parameters = parameters + lzbasetype.TrimRightSpace(owner.SqlStatements[i].AsPrettyText);
                            if ((owner.SqlStatements[i].SemiColonEnded != null) && (owner.SqlStatements[i].SqlStatementType != TSqlStatementType.sstMssqlBlock))
                                // rule: end a stored procedure definition with a semicolon,
                                // and not add semicolon after a block
                            {
                                parameters = parameters + owner.SqlStatements[i].SemiColonEnded.AsPrettyText;
                            }

                            //  #1098 check blank lines and add linefeeds as needed.
                            int blanklines = lzbasetype.LinesAtTheEndofStr(parameters);
                            // Text with no trailing line ending gets one. If the statement is not
                            // the last and InsertBlankLineInBatchSqls is set, 0 or 1 trailing
                            // endings gets one more, so both end with two; 2 or more are left
                            // unchanged.
                            if (blanklines == 0)
                            {
                                parameters = parameters + lzbasetype.return_code;
                            }

                            if (i != owner.SqlStatements.Count() - 1 && lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls)
                            {
                                if (blanklines == 0 || blanklines == 1)
                                {
                                    parameters = parameters + lzbasetype.return_code;
                                }
                            }
                        }
                    }

                    // whole indent body with all lines
                    result = headerline + StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(parameters, lzbasetype.gFmtOpt.IndentLen);
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the unit's class constructor before this type is used.
        /// </summary>
        static TMssqlCreateProcedurePP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(mssqlconcretepp).TypeHandle);
        }

        public TMssqlCreateProcedurePP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        /// <summary>
        /// Class reference for TMssqlCreateProcedurePP: it records the type handle and parent
        /// metaclass, and __n44d8890f883820620ec58307 creates a printer for the given owner.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
        public class MetaClass : gudusoft.gsqlparser.TCustomPP.CustomPPMeta
        {
            public static MetaClass Instance;

            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TMssqlCreateProcedurePP).TypeHandle;
                FClassParent = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
            }
            static MetaClass()
            {
                Instance = new MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlCreateProcedurePP).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result;
                result = new TMssqlCreateProcedurePP(AOwner);
                return result;
            }

        }
    }
}
