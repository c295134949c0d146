/*
 * Produces the pretty-printed text of a TMySQLFetchCursor. GetAsPrettyText follows the statement's
 * BuildSql, joining the same parts in the same order with DmChars characters, but takes each
 * part's AsPrettyText instead of AsText. It keeps the owner's InPrettyPrint flag set to true while
 * rendering. The MetaClass factory creates printers for a given owner.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
    internal class TMySQLFetchCursorPP : TCustomPP
    {
        static TMySQLFetchCursorPP()
        {
            // Runs the mysqlconcretepp unit's class constructor before this printer class is used.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
        }

        protected internal override string GetAsPrettyText()
        {
            string result;
            // A wrong owner type does not throw: the method returns an error message that names
            // the owner's actual class.
            if (!(this.Owner is TMySQLFetchCursor))
            {
                result = "Owner class should be TMySQLFetchCursor, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TMySQLFetchCursor stmt = (TMySQLFetchCursor)this.Owner;
                // InPrettyPrint stays true while the parts are rendered and is reset to false only
                // after the semicolon has been appended.
                stmt.InPrettyPrint = true;
                result = "";
                _TMysqlFetchCursor root = stmt.Root as _TMysqlFetchCursor;
                stmt.InPrettyPrint = true;
                result = root._stFetch.AsPrettyText;
                // Same optional-part rule as BuildSql: the next and from parts, and their
                // separators, appear only when their tokens exist.
                if (root._stNext != null)
                {
                    result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stNext.AsPrettyText;
                }
                if (root._stFrom != null)
                {
                    result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stFrom.AsPrettyText;
                }
                result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stCursorName.AsPrettyText;
                result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stInto.AsPrettyText;
                // Passes the same false flag to NamelistAsPrettyText as BuildSql does, so both
                // texts render the name list the same way.
                result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(root._lstName, false);
                if (stmt._semicolon != null)
                {
                    result += stmt._semicolon.AsPrettyText;
                }
                stmt.InPrettyPrint = false;
            }
            return result;
        }

        /// <summary>
        /// Only hands the owner to TCustomPP. The owner must be a TMySQLFetchCursor for
        /// GetAsPrettyText to render anything but the error message.
        /// </summary>
        public TMySQLFetchCursorPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TMySQLFetchCursorPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static MetaClass()
            {
                // Creates the single Instance, then runs the printer's class constructor, which in
                // turn runs the mysqlconcretepp unit's class constructor.
                MetaClass.Instance = new TMySQLFetchCursorPP.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TMySQLFetchCursorPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Factory: creates a printer bound to the given owner.
                TMySQLFetchCursorPP result = new TMySQLFetchCursorPP(AOwner);
                return result;
            }
        }
    }
}
