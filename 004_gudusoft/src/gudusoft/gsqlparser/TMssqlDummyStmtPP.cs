/*
 * Formats a TMssqlDummyStmt owner as pretty text. It walks the owner's root raw tokens the same
 * way BuildSql does, but appends each token's AsPrettyText instead of AsText. The owner creates it
 * through CreatePP, and the owner's SqlStatementType and Root must already be set by parsing.
 */
using System;
using TUnitName = Borland.Delphi.TUnitNameAttribute;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
    internal class TMssqlDummyStmtPP : TCustomPP
    {
        /// <summary>
        /// Class-reference object whose newInstance builds a TMssqlDummyStmtPP for the given owner.
        /// </summary>
        [CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public new class __Class : TCustomPP.__Class
        {
            public static new __Class Instance = new __Class();

            public __Class()
            {
                FInstanceTypeHandle = typeof(TMssqlDummyStmtPP).TypeHandle;
                FClassParent = TCustomPP.__Class.Instance;
            }

            public override object newInstance(TLzComponent AOwner)
            {
                return new TMssqlDummyStmtPP(AOwner);
            }
        }

        public TMssqlDummyStmtPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        /// <summary>
        /// When the owner is not a TMssqlDummyStmt, returns an error message naming the owner's
        /// actual class instead of throwing. Otherwise it joins the solid tokens with the DmChars
        /// separator, leaving none before or after a dot and none after the last raw token, so raw
        /// tokens a, ., b give a.b. Statement kinds outside both case groups give an empty string.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result = "";
            if (Owner is TMssqlDummyStmt == false)
            {
                result = "Owner class should be TMssqlDummyStmt, error classtype:" +
                         TLzComponent.__Class.ClassName(Owner as TLzComponent);
            }
            else
            {
                TMssqlDummyStmt lStmt = (TMssqlDummyStmt) Owner;
                _TMssqlDummyStmt lRoot = lStmt.Root as _TMssqlDummyStmt;
                switch (lStmt.SqlStatementType)
                {
                    case TSqlStatementType.sstMssqlDummyStmt:
                        {
                            // When RawTokens is empty, lastIndex is -1, so the first check exits
                            // before any indexing.
                            for (int i = 0, lastIndex = (int) lRoot.RawTokens.Count() - 1; ; i++)
                            {
                                if (i > lastIndex) break;
                                if (lRoot.RawTokens[i].TokenType != TTokenType.ttsimplecomment
                                    && lRoot.RawTokens[i].TokenType != TTokenType.ttbracketedcomment
                                    && lRoot.RawTokens[i].TokenType != TTokenType.ttwhitespace
                                    && lRoot.RawTokens[i].TokenType != TTokenType.ttreturn)
                                {
                                    result += lRoot.RawTokens[i].AsPrettyText;
                                    if ((TTokenType) (lRoot.RawTokens[i].TokenType) != TTokenType.ttDot
                                        && i != lRoot.RawTokens.Count() - 1)
                                    {
                                        // Only the next raw token is checked, whatever its type,
                                        // so a solid token followed by whitespace and then a dot
                                        // still gets a separator.
                                        if ((TTokenType) (lRoot.RawTokens[i + 1].TokenType) != TTokenType.ttDot)
                                        {
                                            result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars);
                                        }
                                    }
                                }
                                if (i == lastIndex) break;
                            }
                            break;
                        }
                    // The named statement kinds are formatted exactly like the generic kind.
                    case TSqlStatementType.sstMssqlDrop: 
                    case TSqlStatementType.sstRevoke:
                    case TSqlStatementType.sstMssqlCheckPoint: 
                    case TSqlStatementType.sstMssqlReadtext:
                    case TSqlStatementType.sstMssqlBackup: 
                    case TSqlStatementType.sstMssqlRestore:
                    case TSqlStatementType.sstMssqlDBCC:
                    {
                        for (int i = 0, lastIndex = (int)lRoot.RawTokens.Count() - 1; ; i++)
                        {
                            if (i > lastIndex) break;
                            if (lRoot.RawTokens[i].TokenType != TTokenType.ttsimplecomment
                                && lRoot.RawTokens[i].TokenType != TTokenType.ttbracketedcomment
                                && lRoot.RawTokens[i].TokenType != TTokenType.ttwhitespace
                                && lRoot.RawTokens[i].TokenType != TTokenType.ttreturn)
                            {
                                result += lRoot.RawTokens[i].AsPrettyText;
                                if ((TTokenType)(lRoot.RawTokens[i].TokenType) != TTokenType.ttDot
                                    && i != lRoot.RawTokens.Count() - 1)
                                {
                                    if ((TTokenType)(lRoot.RawTokens[i + 1].TokenType) != TTokenType.ttDot)
                                    {
                                        result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars);
                                    }
                                }
                            }
                            if (i == lastIndex) break;
                        }
                        break;
                    }
                }
            }
            return result;
        }

    }
}
