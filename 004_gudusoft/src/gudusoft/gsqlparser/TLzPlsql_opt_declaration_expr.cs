/*
 * Models a PL/SQL declaration initializer: a leading raw token followed by an expression held in
 * _expr, with _mode changing the spacing around the token. Parsing runs the base step, then parses
 * _expr with either the CASE-expression parser or the general expression parser, chosen by its
 * runtime type. Formatting goes through CreatePP, which attaches a TLzPlsql_opt_declaration_exprPP
 * on first use, and through p3_subnode and p3_space. Iterate walks the token and then the
 * expression for a visitor, and MetaClass supplies a factory that creates nodes for an owner.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace gudusoft.gsqlparser
{
    using w = global::gudusoft.gsqlparser.Units.plsqlstatement;
    using u = global::gudusoft.gsqlparser.Units.lzbasetype;

    [CLSCompliant(false), ComVisible(false)]
    internal class TLzPlsql_opt_declaration_expr : TLzPlsql_Node
    {
        public TLz_Node _expr;
        /// <summary>
        /// A value of 1 lets the spacing around the first raw token drop to zero when
        /// arithmetic-operator padding is off. The value 0, set by the constructor and by DoClear,
        /// keeps single spaces.
        /// </summary>
        public int _mode;

        protected internal override string GetAsText()
        {
            string result = "";
            result = RawTokens[0].AsText;
            if (_expr != null)
            {
                // This follows the same layout as the pretty printer: a separator, then the
                // expression at the column one past the text so far.
                result += u.DmChars + u.AdjustPos(_expr.AsText, u.GetPPLength(result) + 1);
            }
            return (result);
        }

        protected internal override int DoParse(TCustomSqlStatement psql)
        {
            // The base parse runs first and its result is the one returned; the child parse
            // results are not used.
            int result = base.DoParse(psql);
            if (_expr is TLzPlsql_CaseExpr)
                (_expr as TLzPlsql_CaseExpr).DoParse(psql);
            else
                (_expr as TLzCustomExpression).doParse(psql, TLzOwnerLocation.elplsqlexpr, true, null);
            return (result);
        }

        protected internal override int DoClear()
        {
            // Both fields are reset before the base clear runs.
            _expr = null;
            _mode = 0;
            int result = base.DoClear();
            return (result);
        }

        protected internal override void CreatePP()
        {
            // The printer is created once and reused on later calls.
            if (fPP == null)
                fPP = new TLzPlsql_opt_declaration_exprPP(this);
        }

        protected internal override void p3_subnode()
        {
            _expr.ppv3(this, false, 0, 0, RawTokens[0], TLzOwnerLocation.elUnknown);
        }

        protected internal override void p3_space()
        {
            RawTokens[0].pp_spacebefore_afterprevtoken = 1;
            RawTokens[0].pp_spaceafter = 1;
            // With _mode 1 and WSPadding_OperatorArithmetic false, both spacings become 0. If
            // either condition is not met, they stay at 1.
            if (!(u.gFmtOpt.WSPadding_OperatorArithmetic) && (_mode == 1))
            {
                RawTokens[0].pp_spacebefore_afterprevtoken = 0;
                RawTokens[0].pp_spaceafter = 0;
            }
        }

        public TLzPlsql_opt_declaration_expr(TLzComponent AOwner)
            : base(AOwner)
        {
            Nodetype = TNodeTag.T_Plsql_opt_declaration_expr;
            _expr = null;
            _mode = 0;
        }

        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TLzPlsql_Node.TLzPlsql_NodeClass
        {
            public static MetaClass Instance = new MetaClass();
            public MetaClass()
                : base()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_opt_declaration_expr).TypeHandle;
                FClassParent = abi.icm;
            }

            static MetaClass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_opt_declaration_expr).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result;
                result = new TLzPlsql_opt_declaration_expr(AOwner);
                return result;
            }
        }

        public override void Dispose()
        {
            // Disposed_ ensures the base cleanup runs only once across repeated Dispose calls.
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Once a visitor stops, this node is skipped entirely, including the depth change.
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth++;
                try
                {
                    pVisitor.PreExecute(this);
                    // The token is visited before the expression, and both visits fall between
                    // PreExecute and PostExecute.
                    RawTokens[0].Iterate(pVisitor);
                    _expr.Iterate(pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (Exception caught)
                {
                    // Exceptions from visiting are caught here and rethrown as an Iterate error.
                    Borland.Delphi.Units.System.CurrentException = caught;
                    System.Exception exception1 = new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as MetaClass) + " Iterate");
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw exception1;
                }
                finally
                {
                    // Depth is restored on both normal return and exception, so later nodes see
                    // the right nesting level.
                    pVisitor.Depth--;
                }
            }
        }

        static TLzPlsql_opt_declaration_expr()
        {
            // Runs the plsqlstatement unit's static setup before this type is first used.
            RuntimeHelpers.RunClassConstructor(typeof(w).TypeHandle);
        }


    }

}
