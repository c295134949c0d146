/*
 * Prints a TMssqlErrorStmt by parsing it on demand and rebuilding its text from the shared
 * container token list. It takes each token's AsText rather than AsPrettyText, so flagged input
 * comes back as written. The steps match TMssqlErrorStmt.BuildSql: leading comment, statement
 * tokens, then a whitespace or comment tail. A nested meta class creates printers for a given
 * owner.
 */
namespace gudusoft.gsqlparser
{
    using gudusoft.gsqlparser.Units;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
    internal class TMssqlErrprStmtPP : TCustomPP
    {
        /// <summary>
        /// Runs the mssqlconcretepp unit's class constructor before this class is first used.
        /// </summary>
        static TMssqlErrprStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
        }

        /// <summary>
        /// Gives a message naming the owner's actual class when the owner is not a TMssqlErrorStmt.
        /// Gives an empty string when the owner is still unparsed after one ParseStatement(null,
        /// false) call. Otherwise it returns the rebuilt text, with InPrettyPrint set on the owner
        /// first.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string str;
            if (!(this.Owner is TMssqlErrorStmt))
            {
                str = "Owner class should be TMssqlErrorStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TMssqlErrorStmt owner = (TMssqlErrorStmt) this.Owner;
                if (!owner.IsParsed)
                {
                    owner.ParseStatement((TCustomSqlStatement) null, false);
                }
                if (!owner.IsParsed)
                {
                    str = "";
                }
                else
                {
                    owner.InPrettyPrint = true;
                    str = "";
                    if (owner.SourceTokenList.Count() != 0)
                    {
                        TSourceTokenList container = owner.SourceTokenList[0].Container;
                        if (container != null)
                        {
                            int pos = container.AcceptableCommentBeforeThisToken(owner.SourceTokenList[0]);
                            if (pos != -1)
                            {
                                str = container.GetAcceptableCommentBeforeThisToken(owner.SourceTokenList[0], pos, 0);
                                if (gudusoft.gsqlparser.Units.lzbasetype.LinesAtTheEndofStr(str) == 0)
                                {
                                    str = str + gudusoft.gsqlparser.Units.lzbasetype.return_code;
                                }
                            }
                            // flag stays true when only whitespace or comment tokens, then a
                            // TokenCode 0 token or the list end, follow the last statement token.
                            // In that case the whole rest is copied up to that stop.
                            bool flag = true;
                            int num2 = container.Count() - 1;
                            for (pos = owner.SourceTokenList[owner.SourceTokenList.Count() - 1].posinlist + 1; pos <= num2; pos++)
                            {
                                TTokenType tokenType = container[pos].TokenType;
                                if ((tokenType >= TTokenType.ttWhiteSpace) && (tokenType <= TTokenType.ttBracketedComment))
                                {
                                    continue;
                                }
                                if (container[pos].TokenCode != 0)
                                {
                                    flag = false;
                                }
                                break;
                            }
                            if (flag)
                            {
                                int num3 = container.Count() - 1;
                                for (pos = owner.SourceTokenList[0].posinlist; pos <= num3; pos++)
                                {
                                    if (container[pos].TokenCode == 0)
                                    {
                                        break;
                                    }
                                    str = str + container[pos].AsText;
                                }
                            }
                            else
                            {
                                // Otherwise the tail after the last statement token keeps only
                                // whitespace or comments whose XPosition is not greater than that
                                // token's. With the last token at XPosition 8, a comment at 12
                                // ends the text.
                                TSourceToken token2 = owner.SourceTokenList[owner.SourceTokenList.Count() - 1];
                                int index = container.Count() - 1;
                                for (pos = owner.SourceTokenList[0].posinlist; pos <= index; pos++)
                                {
                                    if (container[pos].TokenCode == 0)
                                    {
                                        break;
                                    }
                                    if (pos > token2.posinlist)
                                    {
                                        if (container[pos].XPosition > token2.XPosition)
                                        {
                                            break;
                                        }
                                        TTokenType type2 = container[pos].TokenType;
                                        if ((type2 < TTokenType.ttWhiteSpace) || (type2 > TTokenType.ttBracketedComment))
                                        {
                                            break;
                                        }
                                        str = str + container[pos].AsText;
                                    }
                                    else
                                    {
                                        str = str + container[pos].AsText;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// No type check happens here. GetAsPrettyText checks the owner's type on every call.
        /// </summary>
        public TMssqlErrprStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        [ComVisible(false), CLSCompliant(false)]
        public class TMssqlErrprStmtPPMeta : TCustomPP.CustomPPMeta
        {
            public static TMssqlErrprStmtPP.TMssqlErrprStmtPPMeta Instance;

            public TMssqlErrprStmtPPMeta()
            {
                this.FInstanceTypeHandle = typeof(TMssqlErrprStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            /// <summary>
            /// Creating Instance and running this printer's class constructor also runs the
            /// mssqlconcretepp unit setup.
            /// </summary>
            static TMssqlErrprStmtPPMeta()
            {
                Instance = new TMssqlErrprStmtPP.TMssqlErrprStmtPPMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlErrprStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                return new TMssqlErrprStmtPP(AOwner);
            }
        }
    }
}
