/*
 * Builds pretty-printed text for a PL/SQL FETCH statement owned by a TLzPlsql_FetchStmt. The parts
 * are appended in a fixed order: optional header label, first raw token, optional name node,
 * optional bulk/collect pair, optional name-list section introduced by the second raw token,
 * optional limit/rows pair, and semicolon. Each optional group is switched on by a single field.
 * Any other owner type produces an error message instead of SQL.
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
    internal class TLzPlsql_FetchStmtPP : TCustomPP
    {
        protected internal override string GetAsPrettyText()
        {
            string text = "";
            // Checks the owner type before the cast, so a mismatch returns a message naming the
            // real class.
            if (!(this.Owner is TLzPlsql_FetchStmt))
            {
                text = "Owner class should be TLzPlsql_FetchStmt, error classtype:" + ((string) TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg));
            }
            else
            {
                TLzPlsql_FetchStmt stmt = (TLzPlsql_FetchStmt) this.Owner;
                if (stmt._header_label_name != null)
                {
                    // The header label's begin token, name and end token go through PPAddLinebreak
                    // before the statement body follows.
                    text = stmt._begintoken.AsPrettyText + stmt._header_label_name.AsPrettyText + stmt._endtoken.AsPrettyText;
                    text = Units.lzbasetype.PPAddLinebreak(text);
                }
                text = text + stmt.RawTokens[0].AsPrettyText;
                // This node is joined with a plain space, while every later part uses the DmChars
                // separator.
                if (stmt._labelnamenode != null)
                {
                    text = text + " " + stmt._labelnamenode.AsPrettyText;
                }
                // Only _stBulk is tested. Whenever it is set, _stCollect is written directly after
                // it and must also be non-null.
                if (stmt._stBulk != null)
                {
                    text = (text + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars)) + stmt._stBulk.AsPrettyText;
                    text = (text + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars)) + stmt._stCollect.AsPrettyText;
                }
                // This section is switched on by _name_list but prints NameListExpr. RawTokens[1]
                // sits between two DmChars separators, so the result is separator, token,
                // separator, list.
                if (stmt._name_list != null)
                {
                    text = text + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars);
                    text = (text + stmt.RawTokens[1].AsPrettyText) + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars);
                    text = text + stmt.NameListExpr.AsPrettyText;
                }
                // _stRows is printed together with _stLimit, so it must be present whenever
                // _stLimit is.
                if (stmt._stLimit != null)
                {
                    text = (text + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars)) + stmt._stLimit.AsPrettyText;
                    text = (text + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars)) + stmt._stRows.AsPrettyText;
                }
                if (stmt._semicolon != null)
                {
                    text = text + stmt._semicolon.AsPrettyText;
                }
            }
            return text;
        }

        /// <summary>
        /// Factory metaclass linking this printer type to CustomPPClass and building it for an
        /// owner.
        /// </summary>
        [CLSCompliant(false), global::System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static TLzPlsql_FetchStmtPP.MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_FetchStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static MetaClass()
            {
                TLzPlsql_FetchStmtPP.MetaClass.Instance = new TLzPlsql_FetchStmtPP.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_FetchStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new TLzPlsql_FetchStmtPP(AOwner);
                return instance;
            }
        }

        /// <summary>
        /// Makes the oracleconcretepp unit's static setup run before this class is used.
        /// </summary>
        static TLzPlsql_FetchStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_FetchStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
