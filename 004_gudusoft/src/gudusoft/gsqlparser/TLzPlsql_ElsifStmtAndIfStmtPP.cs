/*
 * Produces plain and formatted text for PL/SQL ELSIF branches and formatted text for IF
 * statements, and walks ELSIF nodes for visitors. TLzPlsql_ElsifStmt keeps a condition node and a
 * procedure section. After the base parse fills the branch's statement list, that list is handed
 * to the procedure section. Each node makes its pretty printer lazily, and the printer reads the
 * owner's raw tokens and children to build indented text. Each class has a nested meta class that
 * records the class's type handle and parent and builds new instances.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    class TLzPlsql_ElsifStmt : TLzPlsql_Stmt
    {
        public TLz_Node _condition;
        public TLz_List _stmt_list;
        /// <summary>
        /// Made in the constructor with an empty statement list and freed in Dispose; it only gets
        /// statements once DoParseStatement has run.
        /// </summary>
        public TlzPlsql_ProcSect procsect;

        /// <summary>
        /// Joins the first raw token, the DmChars character and the condition text passed through
        /// AdjustPos with 6. Then come a space, the second raw token, a line break, IndentLen
        /// spaces and the procedure section's text passed through AdjustPos with IndentLen. This
        /// needs at least two raw tokens and a non-null condition.
        /// </summary>
        protected internal override string GetAsText()
        {
            String result = "";
            result = this.RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) +
                     lzbasetype.AdjustPos(this._condition.AsText, 6);


            result += " " +
                this.RawTokens[1].AsText + lzbasetype.return_code +
                Borland.Delphi.Units.System.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) +
                lzbasetype.AdjustPos(
                    this.procsect.AsText,
                    lzbasetype.gFmtOpt.IndentLen);
            return result;
        }

        /// <summary>
        /// Only the references are dropped here; the procedure section object itself stays until
        /// Dispose frees it.
        /// </summary>
        protected internal override int DoClear()
        {
            this._condition = null;
            this._stmt_list = null;
            this.procsect._stmt_list = null;
            int result;
            result = base.DoClear();
            return result;
        }

        /// <summary>
        /// Creates the printer only on the first call, so later calls reuse the same
        /// TLzPlsql_ElsifStmtPP.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TLzPlsql_ElsifStmtPP((TLzComponent) this);
            }
        }

        /// <summary>
        /// The condition is processed with the first raw token as its reference token, then the
        /// section's statements from index 0.
        /// </summary>
        protected internal override void p3_subnode()
        {
            this._condition.ppv3((TLz_Node) this, false, 0, 0, this.RawTokens[0],
                TLzOwnerLocation.elUnknown);
            this.p3_HandleProcSect(this.procsect.Stmts, 0);
        }

        public TLzPlsql_ElsifStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base((TDbVendor) pDbVendor)
        {
            this.Nodetype = TNodeTag.T_Plsql_ElsifStmt;
            this.SqlStatementType = TSqlStatementType.sstPlsql_ElsifStmt;
            this._condition = null;
            this._stmt_list = null;
            // The section is built without a parent statement; DoParseStatement later passes this
            // node as the parent.
            this.procsect = new TlzPlsql_ProcSect((TCustomSqlStatement) null);
            this.procsect._stmt_list = (TLz_List) null;
        }
        /// <summary>
        /// Forces the plsqlstatement unit's class constructor to run before this type is first
        /// used.
        /// </summary>
        static TLzPlsql_ElsifStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class ElsifStmtMeta : TLzPlsql_Stmt.TLzPlsql_StmtClass
        {
            /// <summary>
            /// Single shared metaclass object; its parent link points at the base statement
            /// metaclass.
            /// </summary>
            public static ElsifStmtMeta
                Instance = new ElsifStmtMeta();

            public ElsifStmtMeta()
            {
                this.FInstanceTypeHandle = typeof (TLzPlsql_ElsifStmt).TypeHandle;
                this.FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
            }

            static ElsifStmtMeta()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ElsifStmt).TypeHandle);
            }

            /// <summary>
            /// Factory used through the metaclass; it returns a new ELSIF node for the given
            /// vendor.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object result = (object) new TLzPlsql_ElsifStmt((TDbVendor) pDbVendor);
                return result;
            }
        }

        public override void Dispose()
        {
            // The Disposed_ guard keeps a second Dispose from freeing the procedure section twice.
            if (!this.Disposed_)
            {
                this.procsect.Free();
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // The base parse must run first because it fills _stmt_list. Handing the list over
            // before that would give the section a null list.
            int result = base.DoParseStatement( pSql );
            this.procsect._stmt_list = this._stmt_list;
            this.procsect.DoParse( (TCustomSqlStatement) this );
            return result;
        }


        /// <summary>
        /// Visits in source order: first raw token, condition, second raw token, then procedure
        /// section. Depth is restored in the finally block even when a child throws.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if( pVisitor.ContinueVisiting )
            {
                pVisitor.Depth++;
                try
                {
                    try
                    {
                        pVisitor.PreExecute( (TLz_Node) this );
                        this.RawTokens[ 0].Iterate( pVisitor );
                        this._condition.Iterate( pVisitor );
                        this.RawTokens[ 1].Iterate( pVisitor );
                        this.procsect.Iterate( pVisitor );
        
                    pVisitor.PostExecute( (TLz_Node) this );
                }
                catch (System.Exception ex)
                {
                 Borland.Delphi.Units.System.CurrentException = (System.Exception) ex;
                 Exception excep = ex;
                        Borland.Delphi.Units.System.CurrentException = (System.Exception) null;
                        // The failure is rethrown wrapped, with the class name plus " Iterate" as
                        // message and the original exception as inner exception.
                        throw new Exception(
                            TLzComponent.ClassName((object) Borland.Delphi.Units.System.GetMetaClassOf((object) this) as ElsifStmtMeta) +
                            " Iterate", excep);
                    }
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }
   }

    class TLzPlsql_ElsifStmtPP : TCustomPP
    {
        /// <summary>
        /// Formatted counterpart of GetAsText, using AsPrettyText of the same parts. If the owner
        /// is not an ELSIF node, it returns an error message string instead of throwing.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            String result = "";
            if (!(this.Owner is TLzPlsql_ElsifStmt))
            {
                result = "Owner class should be TLzPlsql_ElsifStmt, error classtype:" +
                         TLzComponent.ClassName((object) Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as
                             TLzComponent.vg
                             );
                return result;
            }
            TLzPlsql_ElsifStmt elsifStmt = (TLzPlsql_ElsifStmt) this.Owner;
            result = elsifStmt.RawTokens[0].AsPrettyText +
                     Borland.Delphi.Units.System.CharToString(global::gudusoft.gsqlparser.Units.lzbasetype.DmChars) +
                     global::gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(
                         elsifStmt._condition.AsPrettyText, 6);
            result = result + " " + elsifStmt.RawTokens[1].AsPrettyText +
                     global::gudusoft.gsqlparser.Units.lzbasetype.return_code +
                     Borland.Delphi.Units.System.StringOfChar(' ',
                         global::gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) +
                     global::gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(elsifStmt.procsect.AsPrettyText,
                         global::gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
            return result;
        }

        /// <summary>
        /// Forces the oracleconcretepp unit's class constructor to run before this printer type is
        /// used.
        /// </summary>
        static TLzPlsql_ElsifStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_ElsifStmtPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ElsifStmtPPMeta : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// Shared metaclass whose parent is the generic printer metaclass; its factory builds a
            /// printer for a given owner.
            /// </summary>
            public static ElsifStmtPPMeta Instance = new ElsifStmtPPMeta();

            public ElsifStmtPPMeta()
            {
                this.FInstanceTypeHandle = typeof (TLzPlsql_ElsifStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static ElsifStmtPPMeta()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ElsifStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = (object) new TLzPlsql_ElsifStmtPP(AOwner);
                return result;
            }
        }
   }



    class TLzPlsql_IfStmtPP : TCustomPP
    {
        /// <summary>
        /// Builds the IF text in order: optional label line, IF and condition, then section, ELSIF
        /// branches, optional else section, closing tokens and optional semicolon. A wrong owner
        /// type yields an error message string.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            String result = "";
            if (!(this.Owner is TLzPlsql_IfStmt))
            {
                result = "Owner class should be TLzPlsql_IfStmt, error classtype:" +
                         TLzComponent.ClassName((object) Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as
                             TLzComponent.vg
                             );
                return result;
            }
            TLzPlsql_IfStmt plsqlIfStmt = (TLzPlsql_IfStmt) this.Owner;
            // When a label exists, the begin token, label name and end token form their own line
            // ahead of the IF keyword.
            if (plsqlIfStmt._header_label_name != null)
            {
                result = plsqlIfStmt._begintoken.AsPrettyText +
                         plsqlIfStmt._header_label_name.AsPrettyText +
                         plsqlIfStmt._endtoken.AsPrettyText;
                result = global::gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result);
            }
            // Same layout as the ELSIF header, but the condition is adjusted with 3 instead of 6.
            result += plsqlIfStmt.RawTokens[0].AsPrettyText +
                      Borland.Delphi.Units.System.CharToString(global::gudusoft.gsqlparser.Units.lzbasetype.DmChars) +
                      global::gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(
                          plsqlIfStmt._condition.AsPrettyText, 3);
            result = result + " " + plsqlIfStmt.RawTokens[1].AsPrettyText +
                     global::gudusoft.gsqlparser.Units.lzbasetype.return_code +
                     Borland.Delphi.Units.System.StringOfChar(' ',
                         global::gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) +
                     global::gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(plsqlIfStmt.thenprocsect.AsPrettyText,
                         global::gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
            String lstr = "";
            if (plsqlIfStmt._elsif_list != null)
            {
                // Walks indices 0 to Count-1 and adds a line break after every branch except the
                // last. For Count 3, the bound becomes 2 and then 3, indices 0, 1 and 2 are
                // visited, and breaks follow 0 and 1 only. For Count 0 the bound is -1 and the
                // loop is skipped.
                int localInteger7 = 0;
                int localInteger8 = plsqlIfStmt._elsif_list.Count() - 1;
                int localInteger9 = localInteger7;
                if (localInteger8 >= localInteger9)
                {
                    localInteger8++;
                    do
                    {
                        lstr += (plsqlIfStmt._elsif_list[localInteger9] as TLzPlsql_ElsifStmt).AsPrettyText;
                        if (localInteger9 != plsqlIfStmt._elsif_list.Count() - 1)
                        {
                            lstr = global::gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lstr);
                        }

                        localInteger9 = localInteger9 + 1;
                    } while (localInteger9 != localInteger8);
                }

                // The line break before the branches is added whenever the list is non-null, even
                // when the list is empty.
                result = String.Concat(global::gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result), lstr);
            }
            // The token at index 2 precedes the else body here, so the two closing tokens move to
            // indices 3 and 4.
            if (plsqlIfStmt._else_stmt_list != null)
            {
                result = global::gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) +
                         plsqlIfStmt.RawTokens[2].AsPrettyText +
                         global::gudusoft.gsqlparser.Units.lzbasetype.return_code +
                         Borland.Delphi.Units.System.StringOfChar(' ',
                             global::gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) +
                         global::gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(
                             plsqlIfStmt.elseprocsect.AsPrettyText,
                             global::gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
                // The closing tokens share one line, joined by the DmChars character.
                result = global::gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) +
                         plsqlIfStmt.RawTokens[3].AsPrettyText +
                         Borland.Delphi.Units.System.CharToString(global::gudusoft.gsqlparser.Units.lzbasetype.DmChars) +
                         plsqlIfStmt.RawTokens[4].AsPrettyText;
            }
            else
            {
                // Without an else list, indices 2 and 3 hold the closing pair.
                result = global::gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) +
                         plsqlIfStmt.RawTokens[2].AsPrettyText +
                         Borland.Delphi.Units.System.CharToString(global::gudusoft.gsqlparser.Units.lzbasetype.DmChars) +
                         plsqlIfStmt.RawTokens[3].AsPrettyText;
            }
            // The semicolon is optional and is added with no separator.
            if (plsqlIfStmt._semicolon != null)
            {
                result += plsqlIfStmt._semicolon.AsPrettyText;
            }

            return result;
        }

        static TLzPlsql_IfStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_IfStmtPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class IfStmtPPMeta : TCustomPP.CustomPPMeta
        {
            public static IfStmtPPMeta Instance = new IfStmtPPMeta();

            /// <summary>
            /// The parent link is the generic printer metaclass, the same as for the ELSIF printer.
            /// </summary>
            public IfStmtPPMeta()
            {
                this.FInstanceTypeHandle = typeof (TLzPlsql_IfStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static IfStmtPPMeta()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_IfStmtPP).TypeHandle);
            }

            /// <summary>
            /// Factory used through the metaclass; each call creates a new IF printer bound to the
            /// given owner.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = (object) new TLzPlsql_IfStmtPP(AOwner);
                return result;
            }
        }
    }
}
