/*
 * Statement node for a PL/SQL PIPE ROW statement. It consists of two leading tokens, a
 * parenthesised expression and an optional semicolon, with an optional header label in front.
 * GetAsText rebuilds it token by token, DoParseStatement parses the expression under owner
 * location elplsqlPipeRow after the base parse, and Iterate visits the same tokens in text order.
 * This class defines no CreatePP override, so pretty-printer creation is left to the base class.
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
    internal class TLzPlsql_PipeRowStmt : TLzPlsql_Stmt
    {
        /// <summary>
        /// The two leading tokens, the parentheses and the expression are read without null checks
        /// in GetAsText and Iterate, so parsing must set every one of them.
        /// </summary>
        public TSourceToken _stPipe;
        public TSourceToken _stRow;
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        /// <summary>
        /// Parsed as a TLzCustomExpression in DoParseStatement.
        /// </summary>
        public TLz_Node _ndExpr;

        protected internal override string GetAsText()
        {
            string text = "";
            if (this._header_label_name != null)
            {
                text = this._begintoken.AsText + this._header_label_name.AsText + this._endtoken.AsText;
                text = Units.lzbasetype.PPAddLinebreak(text);
            }
            // Only _stPipe and _stRow are separated by DmChars. _stRow, _stLparen, the expression
            // text and _stRparen are joined with no separator at all.
            text = (((text + this._stPipe.AsText + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + this._stRow.AsText + this._stLparen.AsText) + this._ndExpr.AsText) + this._stRparen.AsText);
            if (this._semicolon != null)
            {
                text = text + this._semicolon.AsText;
            }
            return text;
        }

        /// <summary>
        /// Only the base clear runs. The token and expression fields keep their references.
        /// </summary>
        protected internal override int DoClear()
        {
            int result = base.DoClear();
            return result;
        }

        /// <summary>
        /// Class-reference object for this node. It records the type and parent metaclass and
        /// builds a node for a vendor.
        /// </summary>
        [CLSCompliant(false), global::System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TLzPlsql_Stmt.TLzPlsql_StmtClass
        {
            public static TLzPlsql_PipeRowStmt.MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_PipeRowStmt).TypeHandle;
                this.FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
            }

            static MetaClass()
            {
                TLzPlsql_PipeRowStmt.MetaClass.Instance = new TLzPlsql_PipeRowStmt.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_PipeRowStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object instance = new TLzPlsql_PipeRowStmt(pDbVendor);
                return instance;
            }
        }

        /// <summary>
        /// Runs the plsqlstatement unit's static setup before this class is used.
        /// </summary>
        static TLzPlsql_PipeRowStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.plsqlstatement).TypeHandle);
        }

        public TLzPlsql_PipeRowStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.Nodetype = TNodeTag.T_Plsql_CloseStmt;
            this.SqlStatementType = TSqlStatementType.sstPlsql_PipeRowStmt;
        }

        /// <summary>
        /// The Disposed_ flag ensures the base Dispose runs only once.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// The base parse runs first and its result is returned. The expression is then parsed with
        /// this node as owner, location elplsqlPipeRow, true, and null.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            ((this._ndExpr as TLzCustomExpression)).doParse(this, TLzOwnerLocation.elplsqlPipeRow, true, null);
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Depth is raised for the visit and lowered in finally. Errors are replaced by an
            // exception whose message is the class name plus " Iterate".
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    this.IterateLabel(pVisitor);
                    this._stPipe.Iterate(pVisitor);
                    this._stRow.Iterate(pVisitor);
                    this._stLparen.Iterate(pVisitor);
                    this._ndExpr.Iterate(pVisitor);
                    this._stRparen.Iterate(pVisitor);
                    if (this._semicolon != null)
                    {
                        this._semicolon.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (Exception ex)
                {
                    Borland.Delphi.Units.System.CurrentException = ex;
                    Exception e = ex;
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw new Exception((string)TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzPlsql_PipeRowStmt.MetaClass) + " Iterate");
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
    }
}
