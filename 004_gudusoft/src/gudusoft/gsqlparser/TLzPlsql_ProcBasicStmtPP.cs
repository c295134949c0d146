/*
 * Pretty-printer for the expression-plus-semicolon statement node. It returns the expression's
 * pretty text followed by the semicolon's, or an empty string when the owner has no expression. An
 * owner of another type gets an error message naming that type.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Windows.Forms;
    using Borland.Delphi;
    using Borland.Delphi.Controls;
    using Borland.Delphi.Forms;
    using Borland.Delphi.System;
    using Borland.Delphi.Units;
    using Borland.Vcl;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
    internal class TLzPlsql_ProcBasicStmtPP : TCustomPP
    {
        protected internal override string GetAsPrettyText()
        {
            string text = "";
            // The owner type is checked first, so a mismatch produces a message rather than a cast
            // exception.
            if (!(this.Owner is TLzPlsql_ProcBasicStmt))
            {
                text = "Owner class should be TLzPlsql_ProcBasicStmt, error classtype:" + ((string) TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg));
            }
            else
            {
                TLzPlsql_ProcBasicStmt stmt = (TLzPlsql_ProcBasicStmt) this.Owner;
                // Reads _semicolon whenever _expr is set, just as GetAsText on the statement does.
                if (stmt._expr != null)
                {
                    text = stmt._expr.AsPrettyText + stmt._semicolon.AsPrettyText;
                }
            }
            return text;
        }

        /// <summary>
        /// Factory metaclass whose parent is CustomPPClass. It builds this printer for an owner.
        /// </summary>
        [CLSCompliant(false), global::System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static TLzPlsql_ProcBasicStmtPP.MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_ProcBasicStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static MetaClass()
            {
                TLzPlsql_ProcBasicStmtPP.MetaClass.Instance = new TLzPlsql_ProcBasicStmtPP.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ProcBasicStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                TLzPlsql_ProcBasicStmtPP instance = new TLzPlsql_ProcBasicStmtPP(AOwner);
                return (object) instance;
            }
        }

        /// <summary>
        /// Makes the oracleconcretepp unit's static setup run first.
        /// </summary>
        static TLzPlsql_ProcBasicStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_ProcBasicStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
