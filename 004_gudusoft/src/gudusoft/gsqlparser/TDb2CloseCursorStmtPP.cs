/*
 * Pretty prints a TDb2CloseCursorStmt. GetAsPrettyText checks the owner's type and parses the
 * owner on demand. It then joins the AsPrettyText of the root node's tokens in the same order and
 * with the same separators as TDb2CloseCursorStmt.BuildSql. The statement's InPrettyPrint flag is
 * set while the text is built. The nested ani descriptor creates printers for a given owner.
 */
using System;
namespace gudusoft.gsqlparser
    {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using System.Runtime.InteropServices;

    [TUnitName("gudusoft.gsqlparser.db2concretepp")]
    internal class TDb2CloseCursorStmtPP : TCustomPP
    {
        [CLSCompliant(false), ComVisible(false)]
        public class ani : wu
        {
            public static ani iok;
            public ani()
            {
                // Links this descriptor to the printer type's handle and to wu.hxx as its parent.
                base.FInstanceTypeHandle = typeof(TDb2CloseCursorStmtPP).TypeHandle;
                base.FClassParent = wu.hxx;
            }

            static ani()
            {
                iok = new ani();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2CloseCursorStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new TDb2CloseCursorStmtPP(AOwner);
                return instance;
            }
        }


        static TDb2CloseCursorStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2concretepp).TypeHandle);
        }

        protected internal override string GetAsPrettyText()
        {
            string prettyText = "";
            // A wrong owner type produces an error message as the result text rather than an
            // exception.
            if (!(this.Owner is TDb2CloseCursorStmt))
            {
                return "Owner class should be TDb2CloseCursorStmt, error classtype:" + TLzComponent.ClassName((object)global::Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            TDb2CloseCursorStmt stmt = (TDb2CloseCursorStmt) this.Owner;
            // Parses lazily; if IsParsed is still false after the attempt, an empty string is
            // returned.
            if (!stmt.IsParsed)
            {
                stmt.ParseStatement(null, false);
            }
            if (!stmt.IsParsed)
            {
                return "";
            }
            stmt.InPrettyPrint = true;
            _TDb2CloseCursorStmt rt = (_TDb2CloseCursorStmt) stmt.Root;
            stmt.InPrettyPrint = true;
            prettyText = rt._stClose.AsPrettyText;
            prettyText = prettyText + lzbasetype.DmChars + rt._stCursorName.AsPrettyText;
            if (rt._stWith != null)
            {
                prettyText = prettyText + lzbasetype.DmChars + rt._stWith.AsPrettyText;
                prettyText = prettyText + lzbasetype.DmChars + rt._stRelease.AsPrettyText;
            }
            // The semicolon is joined with no DmChars before it, matching BuildSql.
            if (stmt._semicolon != null)
            {
                prettyText = prettyText + stmt._semicolon.AsPrettyText;
            }
            // Reset so the flag covers only this build.
            stmt.InPrettyPrint = false;
            return prettyText;
        }

        public TDb2CloseCursorStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
