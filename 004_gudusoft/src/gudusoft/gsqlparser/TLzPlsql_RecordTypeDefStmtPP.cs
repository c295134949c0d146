/*
 * Builds pretty text for a TLzPlsql_RecordTypeDefStmt owner. It writes a header from
 * RawTokens[0..3] and the qualified name, then the field declarations one per line, then
 * RawTokens[4] and an optional semicolon. The field block is passed to AdjustPos with a width of
 * the header's GetPPLength plus one. An owner of another class yields an error message as the
 * text.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;

    [TUnitName("gudusoft.gsqlparser.oracleconcretepp")]

    internal class TLzPlsql_RecordTypeDefStmtPP : TCustomPP
    {
        protected internal override string GetAsPrettyText()
        {
            string text;
            if (!((this.Owner as object) is TLzPlsql_RecordTypeDefStmt))
            {
                text = "Owner class should be TLzPlsql_RecordTypeDefStmt, error classtype:" + TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TLzPlsql_RecordTypeDefStmt owner = (TLzPlsql_RecordTypeDefStmt)(object)this.Owner;
                // RawTokens[0] through [4] must all exist. [1] and [2] are joined by the DmChars
                // separator, and [3] is appended with no separator.
                text = owner.RawTokens[0].AsPrettyText + " " + owner._qualified_name.AsPrettyText + " " + owner.RawTokens[1].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + owner.RawTokens[2].AsPrettyText;
                text += owner.RawTokens[3].AsPrettyText;
                string str = "";
                // Empty field list: lastIndex is -1, the loop is skipped and the field block is
                // empty.
                int lastIndex = owner._field_declartions.Count() - 1;
                for (int index = 0; index <= lastIndex; index++)
                {
                    str += (owner._field_declartions[index] as TLzPlsql_FieldDecl).AsPrettyText;
                    // Each field except the last is followed by the next field's TokenBefore and a
                    // line break. Fields a, b, c give a, b.TokenBefore, break, b, c.TokenBefore,
                    // break, c.
                    if (index != (owner._field_declartions.Count() - 1))
                    {
                        str += (owner._field_declartions[index + 1] as TLzPlsql_FieldDecl).TokenBefore.AsPrettyText;
                        str = lzbasetype.PPAddLinebreak(str);
                    }
                }
                // Example: a header whose GetPPLength is 20 passes 21 to AdjustPos for the field
                // block, then RawTokens[4] is appended directly.
                text = text + lzbasetype.AdjustPos(str, lzbasetype.GetPPLength(text) + 1) + owner.RawTokens[4].AsPrettyText;
                // The semicolon is optional and is added with no separator.
                if (owner._semicolon != null)
                {
                    text += owner._semicolon.AsPrettyText;
                }
            }
            return text;
        }

        static TLzPlsql_RecordTypeDefStmtPP()
        {
            // Forces the oracleconcretepp unit's class constructor to run first.
            RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_RecordTypeDefStmtPP(TLzComponent AOwner) : base(AOwner)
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
                this.FInstanceTypeHandle = typeof(TLzPlsql_RecordTypeDefStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new TLzPlsql_RecordTypeDefStmtPP(AOwner);
                return instance;
            }

            static Meta()
            {
                Instance = new Meta();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_RecordTypeDefStmtPP).TypeHandle);
            }
        }
    }
}
