/*
 * Produces the pretty-printed form of a TLzPlsql_opt_declaration_expr. The result is its first raw
 * token, followed, when an expression exists, by a separator and the expression's pretty text at
 * the following column. An owner of another type yields an error string naming its class rather
 * than an exception. MetaClass offers a shared instance and a factory that binds a new printer to
 * an owner, and the static constructor runs the oracleconcretepp unit's static setup first.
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
    internal class TLzPlsql_opt_declaration_exprPP : TCustomPP
    {

        protected internal override string GetAsPrettyText()
        {
            string result = "";
            if (!(Owner is TLzPlsql_opt_declaration_expr))
                result = "Owner class should be TLzPlsql_opt_declaration_expr, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
            else
            {
                TLzPlsql_opt_declaration_expr exprnode =
                    (TLzPlsql_opt_declaration_expr)Owner;
                result = exprnode.RawTokens[0].AsPrettyText;
                if (exprnode._expr != null)
                {
                    // The column given to AdjustPos is the printed length so far plus one, so a
                    // three-character token gives column 4.
                    result += u.DmChars + u.AdjustPos(exprnode._expr.AsPrettyText, u.GetPPLength(result) + 1);
                }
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
                FInstanceTypeHandle = typeof(TLzPlsql_opt_declaration_exprPP).TypeHandle;
                FClassParent = wu.hxx;
            }

            static MetaClass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_opt_declaration_exprPP).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result;
                // Each call returns a new printer, and the node's CreatePP creates and keeps its
                // own.
                result = new TLzPlsql_opt_declaration_exprPP(AOwner);
                return result;
            }
        }

        static TLzPlsql_opt_declaration_exprPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_opt_declaration_exprPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }


    }

}
