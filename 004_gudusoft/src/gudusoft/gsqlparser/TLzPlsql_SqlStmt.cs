/*
 * Statement node that embeds a full SQL statement inside PL/SQL, kept in _sqlstmt as a
 * TCustomSqlStatement that this node frees in DoClear. DoParseStatement copies the table and field
 * token handlers from this node, and the token-error handler from the ancestor statement, onto the
 * inner statement, then parses it. GetAsText parses on demand and falls back to raw text when
 * parsing fails. p3_subnode handles only a parsed inner statement, and Iterate visits it after the
 * label.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Windows.Forms;
    using Borland.Delphi;
    using Borland.Delphi.Controls;
    using Borland.Delphi.Forms;
    using Borland.Delphi.System;
    using Borland.Delphi.Units;
    using Borland.Vcl;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
    internal class TLzPlsql_SqlStmt : TLzPlsql_Stmt
    {
        /// <summary>
        /// Declared as TLz_Node but cast to TCustomSqlStatement for parsing, text output and pretty
        /// printing. This node owns it.
        /// </summary>
        public TLz_Node _sqlstmt;

        protected internal override string GetAsText()
        {
            string text = "";
            // A header label is written as begin token, name and end token, then passed through
            // PPAddLinebreak ahead of the SQL text.
            if (this._header_label_name != null)
            {
                text = this._begintoken.AsText + this._header_label_name.AsText + this._endtoken.AsText;
                text = Units.lzbasetype.PPAddLinebreak(text);
            }
            // Text output needs a parsed inner statement, so an unparsed one is parsed here on
            // demand with this node as owner.
            if (this._sqlstmt != null)
            {
                if (!((this._sqlstmt as TCustomSqlStatement)).IsParsed)
                {
                    ((this._sqlstmt as TCustomSqlStatement)).ParseStatement(this, false);
                }
                // A parsed statement supplies its AsText, after isNeedCompare is set to false on
                // it.
                if (((this._sqlstmt as TCustomSqlStatement)).IsParsed)
                {
                    ((this._sqlstmt as TCustomSqlStatement)).isNeedCompare = false;
                    text = text + ((this._sqlstmt as TCustomSqlStatement)).AsText;
                }
                else
                {
                    // If parsing still failed, a statement of type sstCommit still uses AsText.
                    // Any other type falls back to GetRawSqlTextWithoutCmt, its raw SQL without
                    // comments.
                    if (((this._sqlstmt as TCustomSqlStatement)).SqlStatementType == TSqlStatementType.sstCommit)
                    {
                        text = text + ((this._sqlstmt as TCustomSqlStatement)).AsText;
                    }
                    else
                    {
                        text = text + ((this._sqlstmt as TCustomSqlStatement)).GetRawSqlTextWithoutCmt();
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// Frees the inner statement before dropping the reference, so that object must not be
        /// shared with another node.
        /// </summary>
        protected internal override int DoClear()
        {
            if (this._sqlstmt != null)
            {
                this._sqlstmt.Free();
            }
            this._sqlstmt = null;
            int result = base.DoClear();
            return result;
        }

        /// <summary>
        /// Creates the pretty-printer only once.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TLzPlsql_SqlStmtPP(this);
            }
        }

        /// <summary>
        /// Only a parsed inner statement takes part in the pretty-print pass. An unparsed one is
        /// skipped silently.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (this._sqlstmt != null && ((this._sqlstmt as TCustomSqlStatement)).IsParsed)
            {
                ((this._sqlstmt as TCustomSqlStatement)).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
        }

        /// <summary>
        /// With a header label, setting pp_linebreakafter to 1 on the end token puts a break after
        /// the label, so the SQL starts on the next line.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            if (this._header_label_name != null)
            {
                this._endtoken.pp_linebreakafter = 1;
            }
        }

        /// <summary>
        /// Class-reference object for this node type. Its factory method builds a node for a
        /// vendor.
        /// </summary>
        [CLSCompliant(false), global::System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TLzPlsql_Stmt.TLzPlsql_StmtClass
        {
            public static TLzPlsql_SqlStmt.MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_SqlStmt).TypeHandle;
                this.FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
            }

            static MetaClass()
            {
                TLzPlsql_SqlStmt.MetaClass.Instance = new TLzPlsql_SqlStmt.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_SqlStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object instance = new TLzPlsql_SqlStmt(pDbVendor);
                return instance;
            }
        }

        /// <summary>
        /// Runs the plsqlstatement unit's static setup before first use.
        /// </summary>
        static TLzPlsql_SqlStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.plsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Sets the node tag and statement type, and starts with no inner statement.
        /// </summary>
        public TLzPlsql_SqlStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.Nodetype = TNodeTag.T_Plsql_SqlStmt;
            this.SqlStatementType = TSqlStatementType.sstPlsql_SqlStmt;
            this._sqlstmt = null;
        }

        /// <summary>
        /// The handlers are copied before ParseStatement so that events raised during that parse
        /// reach the same callbacks. AncestorStmt must be set for the error-handler copy. When an
        /// inner statement exists, its parse result replaces the base result.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            if (this._sqlstmt != null)
            {
                ((this._sqlstmt as TCustomSqlStatement)).set_OnTableToken(this.get_OnTableToken());
                ((this._sqlstmt as TCustomSqlStatement)).set_OnFieldToken(this.get_OnFieldToken());
                ((this._sqlstmt as TCustomSqlStatement)).set_OnParserTokenError(((this.AncestorStmt as TCustomSqlStatement)).get_OnParserTokenError());
                result = ((this._sqlstmt as TCustomSqlStatement)).ParseStatement(this, false);
            }
            return result;
        }

        /// <summary>
        /// The Disposed_ flag keeps the base Dispose to a single call.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Depth is restored in finally. Unlike the other statement nodes here, the rethrown
            // exception keeps the caught one as its inner exception.
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    this.IterateLabel(pVisitor);
                    if (this._sqlstmt != null)
                    {
                        this._sqlstmt.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (Exception ex)
                {
                    Borland.Delphi.Units.System.CurrentException = ex;
                    Exception e = ex;
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw new Exception((string)TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzPlsql_SqlStmt.MetaClass) + " Iterate", e);
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
    }
}
