/*
 * Builds the pretty-printed text of a TMySQLOpenCursor: the open token and cursor name, rendered
 * with AsPrettyText and joined by one DmChars character, followed by the semicolon if any. It
 * follows the layout of the statement's BuildSql and keeps InPrettyPrint true on the owner while
 * rendering.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
    internal class TMySQLOpenCursorPP : TCustomPP
    {
        static TMySQLOpenCursorPP()
        {
            // Ensures the mysqlconcretepp unit's class constructor has run before this class is
            // used.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
        }

        protected internal override string GetAsPrettyText()
        {
            string result;
            // If the owner is of another type, the result is an error message naming that type
            // instead of SQL text.
            if (!(this.Owner is TMySQLOpenCursor))
            {
                result = "Owner class should be TMySQLOpenCursor, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TMySQLOpenCursor stmt = (TMySQLOpenCursor)this.Owner;
                // The flag stays true until the semicolon has been added.
                stmt.InPrettyPrint = true;
                result = "";
                _TMysqlOpenCursor root = stmt.Root as _TMysqlOpenCursor;
                stmt.InPrettyPrint = true;
                result = root._stOpen.AsPrettyText;
                // Exactly one DmChars character separates the open token from the cursor name, as
                // in BuildSql.
                result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stCursorName.AsPrettyText;
                if (stmt._semicolon != null)
                {
                    result += stmt._semicolon.AsPrettyText;
                }
                // Resets the flag so later calls on the owner are not treated as pretty printing.
                stmt.InPrettyPrint = false;
            }
            return result;
        }

        public TMySQLOpenCursorPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TMySQLOpenCursorPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static MetaClass()
            {
                // Creates Instance, then runs the printer's class constructor.
                MetaClass.Instance = new TMySQLOpenCursorPP.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TMySQLOpenCursorPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Factory: creates a printer for the given owner.
                TMySQLOpenCursorPP result = new TMySQLOpenCursorPP(AOwner);
                return result;
            }
        }
    }
}
