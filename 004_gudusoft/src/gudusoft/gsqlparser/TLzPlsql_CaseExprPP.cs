/*
 * Builds the pretty-printed text of a PL/SQL CASE expression node from its owner's tokens and
 * child nodes. GetAsPrettyText reads the owner's first raw token, the optional case argument, the
 * list of when clauses, the optional default branch and the second raw token. It joins them with
 * line breaks and a two-space indent. The nested MetaClass holds a shared instance that records
 * this type and creates a printer for a given owner. The static constructor runs the
 * oracleconcretepp unit's static setup first.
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
    using u = global::gudusoft.gsqlparser.Units.lzbasetype;

    [CLSCompliant(false), ComVisible(false)]
    internal class TLzPlsql_CaseExprPP : TCustomPP
    {

        protected internal override string GetAsPrettyText()
        {
            string result = "";
            // If the owner is of the wrong type, the result is an error message that names the
            // actual class, and nothing is thrown.
            if (!(Owner is TLzPlsql_CaseExpr))
                result = "Owner class should be TLzPlsql_CaseExpr, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
            else
            {
                TLzPlsql_CaseExpr caseexpr = (TLzPlsql_CaseExpr)Owner;
                result = caseexpr.RawTokens[0].AsPrettyText;
                if (caseexpr._case_arg != null)
                {
                    // The argument goes on the same line after the separator. The column passed is
                    // the printed length so far plus one, so after a four-character first token
                    // the column is 5.
                    result += u.DmChars + u.AdjustPos(caseexpr._case_arg.AsPrettyText, u.GetPPLength(result) + 1);
                }
                string st1 = "";
                // Clauses are joined with line breaks only between them. With three clauses,
                // breaks follow clauses 0 and 1, and none follows the last.
                for (int i = 0; i <= caseexpr._when_clause_list.Count() - 1; i++)
                {
                    st1 += (caseexpr._when_clause_list[i] as TLzPlsql_CaseExprWhenClause).AsPrettyText;
                    if (i != caseexpr._when_clause_list.Count() - 1)
                        st1 = u.PPAddLinebreak(st1);
                }
                // The whole clause block starts on a new line with two spaces of indent, and
                // AdjustPos is given column 2 to match that indent.
                result = u.PPAddLinebreak(result) + "  " + u.AdjustPos(st1, 2);
                if (caseexpr._case_defaultnode != null)
                {
                    result = u.PPAddLinebreak(result) + "  " + caseexpr._case_defaultnode.token1.AsPrettyText;
                    // When _case_default is set, the printed text comes from casedefaultprocsect.
                    // _elseexpr is used only otherwise, so at most one of the two follows the
                    // default token.
                    if (caseexpr._case_default != null)
                    {
                        result += u.DmChars + u.AdjustPos(caseexpr.casedefaultprocsect.AsPrettyText, u.GetPPLength(result) + 1);
                    }
                    else if (caseexpr._elseexpr != null)
                    {
                        result += u.DmChars + u.AdjustPos(caseexpr._elseexpr.AsPrettyText, u.GetPPLength(result) + 1);
                    };
                }
                // The second raw token closes the expression on its own line, with no added
                // indent.
                result = u.PPAddLinebreak(result) + caseexpr.RawTokens[1].AsPrettyText;
            }
            return result;
        }

        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static MetaClass Instance = new MetaClass();
            public MetaClass()
                : base()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_CaseExprPP).TypeHandle;
                FClassParent = wu.hxx;
            }

            static MetaClass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CaseExprPP).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result;
                // Each call creates a new printer bound to the given owner.
                result = new TLzPlsql_CaseExprPP(AOwner);
                return result;
            }
        }

        static TLzPlsql_CaseExprPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_CaseExprPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }


    }

}
