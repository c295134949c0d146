/*
 * Renders a T-SQL EXECUTE statement as formatted text for the statement object that owns this
 * printer. GetAsPrettyText checks the owner type, parses the statement on demand, then takes one
 * of three paths. A procedure call after an exec keyword is rebuilt from the keywords, name and
 * parameter list in the parse tree. Any other exec form has its single string literal reformatted
 * by a nested MSSQL TGSqlParser, or else its parameters written as they are. A statement without
 * exec is copied from its source tokens, with nearby comments and trailing space. The nested aaw
 * class records this type and builds instances for an owner.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using Borland.Vcl.Units;
using Borland.Vcl;
using System;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
    internal class TMssqlExecutePP : TCustomPP
    {
        static TMssqlExecutePP()
        {
            // Runs the static constructor of the mssqlconcretepp unit class before this type is
            // first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
            
        }

        /// <summary>
        /// Returns an error message instead of throwing when the owner has the wrong type, and an
        /// empty string when the statement cannot be parsed; otherwise it returns the formatted
        /// text built below.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result;
            int nIndex;
            TLz_DummyNode _ndProcName;
            TSourceTokenList llist;
            int i;
            bool hasNonCodeToken;
            int tokenPos;
            // top node of concrete parse node
            _TMssqlExecute root;
            string params_formated;
            string str_formated;
            TGSqlParser sqlparser;
            TMssqlExecute execute;
            TSourceToken sourcetoken;
            result = "";
            if (this.Owner is TMssqlExecute == false)
            {
                result = "Owner class should be TMssqlExecute, error classtype:" + this.Owner.GetType().Name;
                return result;
            }
            execute = (TMssqlExecute)this.Owner;
            // Parsing happens lazily here; the second IsParsed check catches a parse that failed,
            // and the empty result then means there is nothing to print.
            if ((((execute.IsParsed)) == false))
                execute.ParseStatement(null, false);
            if ((((execute.IsParsed)) == false))
            {
                result = "";
                return result;
            }
            // Set on the statement before any child node's AsPrettyText is read below.
            execute.InPrettyPrint = true;
            result = "";
            root = execute.Root as _TMssqlExecute;
            // first check if keyword exec exists
            // if keyword exec exists
            if (execute.hasExecKeyword == true)
            {
                // output kw exec
                if (root._kwExecute != null)
                    result = root._kwExecute.AsPrettyText;
                // When an exec keyword is present, output starts with that keyword. A general exec
                // is a procedure call that is rebuilt part by part; every other ExecType takes the
                // string-execution path in the else branch.
                if ((int)(execute.ExecType) == (int)(TExecType.exec_general))
                {
                    // An optional return variable and its equal sign come before the procedure
                    // name; the equal sign is read whenever the return keyword exists.
                    if (root._kwReturn != null)
                    {
                        result = result + lzbasetype.DmChars +
                                         (root._kwReturn as TSourceToken).AsPrettyText;
                        result = result + lzbasetype.DmChars +
                                         (root._kwEqual as TSourceToken).AsPrettyText;
                    }
                    // The procedure name may be held as a node or as a single token; whichever
                    // fields are set are appended, each after DmChars.
                    _ndProcName = (TLz_DummyNode)root._ndProcName;
                    // could be NBLTableReference Node or VariablePackage Node                
                    if (_ndProcName.node1 != null)
                        result = result + lzbasetype.DmChars +
                                         _ndProcName.node1.AsPrettyText;
                    if (_ndProcName.token1 != null)
                        result = result + lzbasetype.DmChars +
                                         (_ndProcName.token1 as TSourceToken).AsPrettyText;
                    if (root._lstParams != null)
                    {
                        params_formated = "";
                        // After each parameter except the last, the code appends DmChars, the
                        // separator token just before the next parameter, and a line break, so
                        // every later parameter starts on its own line. For parameters a and b the
                        // text is a, DmChars, the comma token, a line break, then b.
                        for (i = 0; i <= root._lstParams.Count() - 1; i++)
                        {
                            params_formated = params_formated +
                                              (root._lstParams[i] as TLz_MssqlExecParam).AsPrettyText;
                            if (i != (root._lstParams.Count() - 1))
                            {
                                // get separartor between current param and next param
                                params_formated = params_formated + lzbasetype.DmChars +
                                                 ((root._lstParams[i + 1] as TLz_MssqlExecParam).TokenBefore as TSourceToken).AsPrettyText;
                                params_formated = lzbasetype.PPAddLinebreak(params_formated);
                            }
                        }
                        // With LinebreakBeforeParamInExec set, the parameter block starts on a new
                        // line, indented by IndentLen spaces, and IndentLen is given to AdjustPos.
                        // Otherwise the block follows on the same line and is given the column
                        // just past the current text, GetPPLength(result) + 1.
                        if (lzbasetype.gFmtOpt.LinebreakBeforeParamInExec == true)
                        {
                            // output linebreak
                            result = lzbasetype.PPAddLinebreak(result);
                            result = result + global::System.String.Empty.PadRight(lzbasetype.gFmtOpt.IndentLen, ' ') +
                                             lzbasetype.AdjustPos(params_formated, lzbasetype.gFmtOpt.IndentLen);

                        }
                        else
                        {
                            result = result + lzbasetype.DmChars +
                                             lzbasetype.AdjustPos(params_formated,
                                             lzbasetype.GetPPLength(result) + 1);
                        }
                    }
                    // The WITH keyword and the compile keyword stored with it are written as a
                    // pair.
                    if (root._kwWith != null)
                    {
                        result = result + lzbasetype.DmChars +
                                         (root._kwWith as TSourceToken).AsPrettyText;
                        result = result + lzbasetype.DmChars +
                                         (root._kwCompile as TSourceToken).AsPrettyText;
                    }
                }
                else
                {
                    // only process one param
                    params_formated = "";
                    // Only a single parameter that is not a variable and is longer than four
                    // characters is treated as quoted SQL to reformat. Anything else leaves
                    // params_formated empty and falls through to the plain output loop below.
                    if ((((root._lstParams.Count() == 1)) == true))
                    {
                        if ((int)(((TSourceToken)root._lstParams[0]).TokenType) != (int)(TTokenType.ttSqlVar))
                        {
                            str_formated = ((TSourceToken)root._lstParams[0]).AsText;
                            if (((str_formated != null ? str_formated.Length : 0)) > 4)
                            {
                                params_formated = ((TSourceToken)root._lstParams[0]).AsText;
                                bool IsUnicodeString;
                                IsUnicodeString = false;
                                // A leading N or n marks a Unicode literal: it is removed before
                                // the quotes are stripped and written back as N afterwards. For
                                // N'select 1' the text becomes 'select 1', str_formated keeps the
                                // opening quote, and Substring(1, 8) leaves select 1.
                                if ((params_formated[0] == 'N' ||
                                     params_formated[0] == 'n') == true)
                                {
                                    params_formated = params_formated.Substring(1, (params_formated != null ? params_formated.Length : 0) - 1);
                                    IsUnicodeString = true;
                                }
                                str_formated = params_formated.Substring(0, 1);
                                params_formated = params_formated.Substring(1,
                                                  (params_formated != null ? params_formated.Length : 0) - 2);
                                // A separate MSSQL parser formats the inner SQL. When PrettyPrint
                                // returns 0, the trimmed output is wrapped again in the saved
                                // quote character; any other return value empties params_formated,
                                // so the literal is written unchanged.
                                sqlparser = new TGSqlParser(TDbVendor.DbVMssql);
                                try
                                {
                                    sqlparser.SqlText.Text = params_formated;
                                    if ((((sqlparser.PrettyPrint() == 0)) == true))
                                    {
                                        params_formated = str_formated.ToString() + lzbasetype.AdjustPos(SysUtils.Trim(sqlparser.FormattedSqlText.Text), 1) + str_formated.ToString();
                                        if (IsUnicodeString == true)
                                            params_formated = "N" + lzbasetype.AdjustPos(params_formated, 1);
                                    }
                                    else
                                    {
                                        // bug fix, such as select * from a where b = 'c
                                        params_formated = "";
                                    }
                                }
                                finally
                                {
                                    // Freed in finally so the nested parser is released even if
                                    // PrettyPrint throws.
                                    sqlparser.Free();
                                }
                            }
                        }
                    }
                    // The first and second raw tokens of the root are written around the parameter
                    // text.
                    result = result + root.RawTokens[0].AsPrettyText;
                    // Reformatted SQL is aligned to the column just past the text written so far.
                    if ((((params_formated != null ? params_formated.Length : 0) > 0)) == true)
                    {

                        result = result + lzbasetype.DmChars +
                                         lzbasetype.AdjustPos(params_formated,
                                         lzbasetype.GetPPLength(result) + 1);
                    }
                    else
                    {
                        // Fallback: each parameter token is written as it is, with the token
                        // before the next parameter used as the separator.
                        for (i = 0; i <= root._lstParams.Count() - 1; i++)
                        {
                            sourcetoken = ((TSourceToken)root._lstParams[i]);
                            // output string
                            result = result + lzbasetype.DmChars +
                                             sourcetoken.AsPrettyText;
                            if (i != (root._lstParams.Count() - 1))
                            {
                                // get separartor between current param and next param                
                                sourcetoken = ((TSourceToken)root._lstParams[i + 1]);
                                result = result + lzbasetype.DmChars +
                                                 sourcetoken.TokenBefore.AsPrettyText;
                            }
                        }
                    }
                    result = result + root.RawTokens[1].AsPrettyText;
                    // A linked server target is appended, preceded by the token stored in _stAt.
                    if (root._stLinkedServer != null)
                    {
                        result = result + lzbasetype.DmChars + root._stAt.AsPrettyText +
                                             lzbasetype.DmChars + root._stLinkedServer.AsPrettyText;
                    }

                }
            }
            else
            {
                // process the statement that doesn't start with exec   
                if (execute.SourceTokenList.Count() > 0)
                {
                    // Without an exec keyword, the statement is copied from its source tokens. The
                    // container list that holds the first token is walked, so tokens between and
                    // after the statement's own tokens are visible.
                    llist = execute.SourceTokenList[0].Container;
                    if (llist != null)
                    {
                        // Comments accepted before the first token are emitted first, where an
                        // nIndex of -1 means there are none, and they are made to end with a line
                        // break.
                        nIndex = llist.AcceptableCommentBeforeThisToken(execute.SourceTokenList[0]);
                        if ((((nIndex != -1)) == true))
                        {
                            result = llist.GetAcceptableCommentBeforeThisToken(execute.SourceTokenList[0],
                                                     nIndex, 0);
                            if ((((lzbasetype.LinesAtTheEndofStr(result)) == 0)) == true)
                                result = result + lzbasetype.return_code;
                        }
                        // find out non-code tokens after current token
                        // such as space, return, comments
                        hasNonCodeToken = true;// assume that only contains non-code token
                        // if last token is not token eof, then it's better to process it as the real last token
                        // else, set posinlist -2 as the last token
                        if ((int)execute.SourceTokenList[execute.SourceTokenList.Count() - 1].TokenCode == 0)
                            tokenPos = execute.SourceTokenList[execute.SourceTokenList.Count() - 2].posinlist + 1;
                        else
                            tokenPos = execute.SourceTokenList[execute.SourceTokenList.Count() - 1].posinlist + 1;
                        // tokenPos is the container position just after the statement's last
                        // token, skipping a final token with code 0, the eof marker. The scan
                        // clears hasNonCodeToken at the first later token that lies outside the
                        // ttSpace to ttNestedCCommentPush range and is not eof. Reaching eof or
                        // the end of the list keeps the flag true.
                        for (i = tokenPos; i <= llist.Count() - 1; i++)
                        {
                            if ((((llist[i].TokenType >= TTokenType.ttSpace) &&
                                 (llist[i].TokenType < TTokenType.ttNestedCCommentPush))) == false)
                            {
                                if ((int)llist[i].TokenCode == 0)
                                {
                                    break;
                                }
                                else
                                {
                                    hasNonCodeToken = false;
                                    break;
                                }
                            }
                        }
                        // When only space and comments follow, everything from the statement's
                        // first token up to eof is copied, trailing comments included.
                        if ((((hasNonCodeToken == true)) == true))
                        {
                            // output all rest tokens
                            for (i = execute.SourceTokenList[0].posinlist; i <= llist.Count() - 1; i++)
                            {
                                // dont' output "eof"
                                if ((((llist[i].TokenCode == 0)) == true))
                                {
                                    break;
                                }
                                result = result + llist[i].AsText;
                            }
                        }
                        else
                        {
                            // When more code follows, tokens are copied through the statement's
                            // last real token. After that, trailing tokens are copied only while
                            // they are space or comment types and their XPosition does not pass
                            // that of the last token.
                            TSourceToken token_final;
                            if ((int)execute.SourceTokenList[execute.SourceTokenList.Count() - 1].TokenCode == 0)
                                token_final = execute.SourceTokenList[execute.SourceTokenList.Count() - 2];
                            else
                                token_final = execute.SourceTokenList[execute.SourceTokenList.Count() - 1];
                            for (i = execute.SourceTokenList[0].posinlist; i <= llist.Count() - 1; i++)
                            {
                                // dont' output "eof"
                                if ((((llist[i].TokenCode == 0)) == true))
                                {
                                    break;
                                }
                                if ((((i <= token_final.posinlist)) == true))
                                {
                                    result = result + llist[i].AsText;
                                }
                                else
                                {
                                    if ((((llist[i].XPosition > token_final.XPosition)) == true))
                                    {
                                        break;
                                    }
                                    if ((llist[i].TokenType < TTokenType.ttSpace ||
                                         llist[i].TokenType >= TTokenType.ttNestedCCommentPush) == true)
                                    {
                                        break;
                                    }
                                    result = result + llist[i].AsText;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// The owner is expected to be a TMssqlExecute; GetAsPrettyText checks this when it is
        /// called, not here.
        /// </summary>
        public TMssqlExecutePP(TLzComponent AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Class-reference object for TMssqlExecutePP: it records this type's handle and the
        /// CustomPPClass parent, and its factory method creates printers for an owner.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class aaw : TCustomPP.CustomPPMeta
        {
            public static TMssqlExecutePP.aaw ica;

            public aaw() : base()
            {
                this.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TMssqlExecutePP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static aaw()
            {
                // Creates the single shared ica instance, then runs the static constructor of
                // TMssqlExecutePP.
                gudusoft.gsqlparser.TMssqlExecutePP.aaw.ica = new TMssqlExecutePP.aaw();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TMssqlExecutePP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object o = new TMssqlExecutePP(AOwner);
                return o;
            }

        }

    }
}
