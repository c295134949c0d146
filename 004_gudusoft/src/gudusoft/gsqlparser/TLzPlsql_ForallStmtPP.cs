/*
 * Builds pretty text for a TLzPlsql_ForallStmt owner, with the same layout as that class's plain
 * text but reading each part's AsPrettyText. If the owner is of another class, the returned text
 * is an error message naming that class, and no exception is raised.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;

    [TUnitName("gudusoft.gsqlparser.oracleconcretepp")]

    internal class TLzPlsql_ForallStmtPP : TCustomPP
    {
        protected internal override string GetAsPrettyText()
        {
            string text = "";
            // The type test guards the cast below; on a mismatch the message string itself becomes
            // the pretty text.
            if (!((this.Owner as object) is TLzPlsql_ForallStmt))
            {
                text = "Owner class should be TLzPlsql_ForallStmt, error classtype:" + TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TLzPlsql_ForallStmt owner = (TLzPlsql_ForallStmt)(object)this.Owner;
                // Spaces around the loop variable, then the DmChars separator before the bounds
                // clause and before each of _stSave and _stExceptions. _stExceptions is assumed
                // set whenever _stSave is.
                text = owner.RawTokens[0].AsPrettyText + " " + owner._for_ColIdnodename.AsPrettyText + " " + owner.RawTokens[1].AsPrettyText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + owner.bounds_clause.AsPrettyText;
                if (owner._stSave != null)
                {
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + owner._stSave.AsPrettyText;
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + owner._stExceptions.AsPrettyText;
                }
                // The inner statement goes after PPAddLinebreak, prefixed with IndentLen spaces
                // and passed to AdjustPos with the same width, matching the plain text.
                text = lzbasetype.PPAddLinebreak(text) + Borland.Delphi.Units.System.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(owner._selectstmt.AsPrettyText, lzbasetype.gFmtOpt.IndentLen);
            }
            return text;
        }

        static TLzPlsql_ForallStmtPP()
        {
            // Forces the oracleconcretepp unit's class constructor to run first.
            RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_ForallStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Records this type's handle under the CustomPPClass parent; its factory override builds a
        /// helper for the given owner.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]

        public class Meta : TCustomPP.CustomPPMeta
        {
            public static Meta Instance;

            public Meta()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_ForallStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new TLzPlsql_ForallStmtPP(AOwner);
                return instance;
            }

            static Meta()
            {
                Instance = new Meta();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ForallStmtPP).TypeHandle);
            }
        }
    }
}
