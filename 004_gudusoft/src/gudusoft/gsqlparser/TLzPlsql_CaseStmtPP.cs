/*
 * Pretty-printer for a CASE statement node. GetAsPrettyText reads the owning statement's fields
 * and joins their pretty text in the same order the statement's GetAsText uses. If the owner is
 * not a TLzPlsql_CaseStmt, it returns an error message naming the owner's actual class instead of
 * SQL. The nested MetaClass lets an instance be built from a class reference and an owner.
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
    internal class TLzPlsql_CaseStmtPP : TCustomPP
    {
        protected internal override string GetAsPrettyText()
        {
            string text = "";
            // The owner type is checked before the cast below, so a wrong owner produces a message
            // string rather than a cast exception.
            if (!(this.Owner is TLzPlsql_CaseStmt))
            {
                text = "Owner class should be TLzPlsql_CaseStmt, error classtype:" + ((string) TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg));
            }
            else
            {
                TLzPlsql_CaseStmt stmt = (TLzPlsql_CaseStmt) this.Owner;
                if (stmt._header_label_name != null)
                {
                    text = stmt._begintoken.AsPrettyText + stmt._header_label_name.AsPrettyText + stmt._endtoken.AsPrettyText;
                    text = Units.lzbasetype.PPAddLinebreak(text);
                }
                text = text + stmt._expr.AsPrettyText;
                text = text + " " + stmt.RawTokens[0].AsPrettyText;
                if (stmt._caselabelnamenode != null)
                {
                    // The label's position depends on the pretty length of everything before it
                    // plus one, so any change to the earlier parts shifts what AdjustPos receives.
                    text = text + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + Units.lzbasetype.AdjustPos(stmt._caselabelnamenode.AsPrettyText, Units.lzbasetype.GetPPLength(text) + 1);
                }
                if (stmt._semicolon != null)
                {
                    text = text + stmt._semicolon.AsPrettyText;
                }
            }
            return text;
        }

        /// <summary>
        /// Factory metaclass whose parent is the shared CustomPPClass. Its method builds this
        /// printer for a given owner.
        /// </summary>
        [CLSCompliant(false), global::System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static TLzPlsql_CaseStmtPP.MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_CaseStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static MetaClass()
            {
                TLzPlsql_CaseStmtPP.MetaClass.Instance = new TLzPlsql_CaseStmtPP.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CaseStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                TLzPlsql_CaseStmtPP instance = new TLzPlsql_CaseStmtPP(AOwner);
                return (object) instance;
            }
        }

        /// <summary>
        /// Makes the oracleconcretepp unit's static setup run first.
        /// </summary>
        static TLzPlsql_CaseStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_CaseStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
