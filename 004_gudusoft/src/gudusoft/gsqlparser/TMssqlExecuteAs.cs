/*
 * Represents an EXECUTE AS statement whose parts are separate tokens on a _TMssqlExecuteAs root.
 * These are the three leading keywords, an optional equals sign with a name, and an optional WITH
 * tail. That tail is either a no-revert pair or a cookie, into and variable triple. Parsing is
 * left entirely to the base DoParseStatement. BuildSql, GetAsPrettyText and Iterate read the same
 * root fields in the same order with the same null tests, so the text form and the visiting order
 * match, and any change to which parts are optional has to be made in all three.
 */
using System;
using TUnitName = Borland.Delphi.TUnitNameAttribute;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlExecuteAs : TCustomSqlStatement
    {
        /// <summary>
        /// Class-reference object whose newInstance builds a TMssqlExecuteAs for the given vendor.
        /// </summary>
        [CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public new class __Class : TCustomSqlStatement.__Class
        {
            public static new __Class Instance = new __Class();

            public __Class()
            {
                FInstanceTypeHandle = typeof(TMssqlExecuteAs).TypeHandle;
                FClassParent = TCustomSqlStatement.__Class.Instance;
            }

            public override object newInstance(TDbVendor pDbVendor = TDbVendor.DbVGeneric)
            {
                return new TMssqlExecuteAs(pDbVendor);
            }
        }

        /// <summary>
        /// The statement kind is fixed here, and DoParseStatement leaves it unchanged.
        /// </summary>
        public TMssqlExecuteAs(TDbVendor pDbVendor = TDbVendor.DbVGeneric)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlExecuteAs;
        }

        /// <summary>
        /// Joins the root tokens with the DmChars separator. _stEqual decides whether _stName is
        /// added. Under _stWith, _stRevert decides between the _stNo and _stRevert pair and the
        /// cookie, into and variable tokens, and those tokens are then read without null checks.
        /// For tokens EXECUTE, AS, USER, = and 'x' with no WITH, the result is those five texts
        /// separated by DmChars.
        /// </summary>
        protected internal override void BuildSql()
        {
            FSqlDesc = "";
            // Root must be a _TMssqlExecuteAs with its three leading tokens set. Otherwise the
            // member access throws, because this method has no try block.
            _TMssqlExecuteAs lRoot = Root as _TMssqlExecuteAs;
            FSqlDesc = lRoot._kwExecute.AsText;
            FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._kwAs.AsText;
            FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._kwLoginUserCaller.AsText;
            if (lRoot._stEqual != null)
            {
                FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stEqual.AsText;
                FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stName.AsText;
            }
            if (lRoot._stWith != null)
            {
                FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stWith.AsText;
                if (lRoot._stRevert != null)
                {
                    FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stNo.AsText;
                    FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stRevert.AsText;
                }
                else
                {
                    FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stCookie.AsText;
                    FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stInto.AsText;
                    FSqlDesc += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stVariable.AsText;
                }
            }
        }

        /// <summary>
        /// Uses the same layout and null tests as BuildSql, but takes each token's AsPrettyText.
        /// Unlike TMssqlDummyStmt, this type formats itself rather than through a separate
        /// pretty-printer.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result = "";
            _TMssqlExecuteAs lRoot = Root as _TMssqlExecuteAs;
            result = lRoot._kwExecute.AsPrettyText;
            result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._kwAs.AsPrettyText;
            result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._kwLoginUserCaller.AsPrettyText;
            if (lRoot._stEqual != null)
            {
                result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stEqual.AsPrettyText;
                result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stName.AsPrettyText;
            }
            if (lRoot._stWith != null)
            {
                result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stWith.AsPrettyText;
                if (lRoot._stRevert != null)
                {
                    result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stNo.AsPrettyText;
                    result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stRevert.AsPrettyText;
                }
                else
                {
                    result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stCookie.AsPrettyText;
                    result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stInto.AsPrettyText;
                    result += (gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lRoot._stVariable.AsPrettyText;
                }
            }
            return result;
        }

        /// <summary>
        /// The class declares no fields of its own, so clearing is left to the base.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
        }

        /// <summary>
        /// The Disposed_ flag keeps repeated Dispose calls from running the base disposal more than
        /// once.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Returns the base parse result unchanged. The token parts are read from Root when they
        /// are needed, not stored on this object.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            return result;
        }

        /// <summary>
        /// Visits the tokens in the same order BuildSql joins them, between PreExecute and
        /// PostExecute. Any exception, including one caused by a missing token, is swallowed and
        /// skips PostExecute, while the finally block still restores Depth.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        _TMssqlExecuteAs lNode = Root as _TMssqlExecuteAs;
                        pVisitor.PreExecute(this);
                        lNode._kwExecute.Iterate(pVisitor);
                        lNode._kwAs.Iterate(pVisitor);
                        lNode._kwLoginUserCaller.Iterate(pVisitor);
                        if (lNode._stEqual != null)
                        {
                            lNode._stEqual.Iterate(pVisitor);
                            lNode._stName.Iterate(pVisitor);
                        }
                        if (lNode._stWith != null)
                        {
                            lNode._stWith.Iterate(pVisitor);
                            if (lNode._stRevert != null)
                            {
                                lNode._stNo.Iterate(pVisitor);
                                lNode._stRevert.Iterate(pVisitor);
                            }
                            else
                            {
                                lNode._stCookie.Iterate(pVisitor);
                                lNode._stInto.Iterate(pVisitor);
                                lNode._stVariable.Iterate(pVisitor);
                            }
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

    }
}
