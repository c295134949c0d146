/*
 * Pretty-printer for a NULL statement node. It writes the optional header label, the first raw
 * token and the optional semicolon of its owner. An owner of any other type gets an error message
 * naming that type instead.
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
    internal class TLzPlsql_NullStmtPP : TCustomPP
    {
        protected internal override string GetAsPrettyText()
        {
            string text = "";
            // The type test comes before the cast, so a wrong owner yields text rather than an
            // exception.
            if (!(this.Owner is TLzPlsql_NullStmt))
            {
                text = "Owner class should be TLzPlsql_NullStmt, error classtype:" + ((string) TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg));
            }
            else
            {
                TLzPlsql_NullStmt stmt = (TLzPlsql_NullStmt) this.Owner;
                // With a header label, begin token, label and end token are joined and passed
                // through PPAddLinebreak before the token is added.
                if (stmt._header_label_name != null)
                {
                    text = stmt._begintoken.AsPrettyText + stmt._header_label_name.AsPrettyText + stmt._endtoken.AsPrettyText;
                    text = Units.lzbasetype.PPAddLinebreak(text);
                }
                text = text + stmt.RawTokens[0].AsPrettyText;
                if (stmt._semicolon != null)
                {
                    text = text + stmt._semicolon.AsPrettyText;
                }
            }
            return text;
        }

        /// <summary>
        /// Factory metaclass tied to CustomPPClass. It builds this printer for a given owner.
        /// </summary>
        [CLSCompliant(false), global::System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static TLzPlsql_NullStmtPP.MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_NullStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static MetaClass()
            {
                TLzPlsql_NullStmtPP.MetaClass.Instance = new TLzPlsql_NullStmtPP.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_NullStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                TLzPlsql_NullStmtPP instance = new TLzPlsql_NullStmtPP(AOwner);
                return (object) instance;
            }
        }

        /// <summary>
        /// Makes the oracleconcretepp unit's static setup run before first use.
        /// </summary>
        static TLzPlsql_NullStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_NullStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
