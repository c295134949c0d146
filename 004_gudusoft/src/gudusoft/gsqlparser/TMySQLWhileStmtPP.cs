/*
 * Renders the pretty-printed text of a TMySQLWhileStmt with the same layout as its BuildSql, but
 * uses each part's AsPrettyText: header line, body lines indented by two DmChars characters, then
 * the end line. The body is read from the statement's WhileStmt list, so it reflects the last
 * DoParseStatement. The owner's InPrettyPrint flag is true during rendering and reset afterwards.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
    internal class TMySQLWhileStmtPP : TCustomPP
    {
        static TMySQLWhileStmtPP()
        {
            // Runs the mysqlconcretepp unit's class constructor before this class is used.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
        }

        protected internal override string GetAsPrettyText()
        {
            string result;
            // If the owner is not a TMySQLWhileStmt, the result is an error message naming its
            // class.
            if (!(this.Owner is TMySQLWhileStmt))
            {
                result = "Owner class should be TMySQLWhileStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TMySQLWhileStmt stmt = (TMySQLWhileStmt)this.Owner;
                // InPrettyPrint stays true until the semicolon has been appended.
                stmt.InPrettyPrint = true;
                result = "";
                _TMySQLWhileStmt root = stmt.Root as _TMySQLWhileStmt;
                stmt.InPrettyPrint = true;
                // result starts as "". With a label, the label and the while token are two DmChars
                // characters apart; without one, the text begins with a single DmChars before the
                // while token.
                if (root._stStartLabel != null)
                {
                    result = root._stStartLabel.AsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
                }
                result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stWhile.AsPrettyText;
                // GetPPLength(result) plus one is the column where the condition starts, the one
                // counting the separator added just before it.
                result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(root._ndExpr.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(result) + 1);
                result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stDo.AsPrettyText;
                string body = "";
                // The join rule is as in BuildSql: a line break after every body statement except
                // the last, so there is no trailing break.
                int count = stmt.WhileStmt.Count();
                for (int index = 0; index < count; index++)
                {
                    body += stmt.WhileStmt[index].AsPrettyText;
                    if (index != stmt.WhileStmt.Count() - 1)
                    {
                        body = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(body);
                    }
                }
                // The body goes on a new line behind two DmChars characters, and 2 is passed to
                // AdjustPos for the body's text.
                result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(body, 2);
                // The end token opens the last line, followed by the end-while token, the optional
                // end label and the semicolon.
                result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + root._stEnd.AsPrettyText;
                result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stEndWhile.AsPrettyText;
                if (root._stEndLabel != null)
                {
                    result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stEndLabel.AsPrettyText;
                }
                if (stmt._semicolon != null)
                {
                    result += stmt._semicolon.AsPrettyText;
                }
                // Resets the flag once the whole text is built.
                stmt.InPrettyPrint = false;
            }
            return result;
        }
        
        /// <summary>
        /// Only hands the owner to TCustomPP.
        /// </summary>
        public TMySQLWhileStmtPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TMySQLWhileStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static MetaClass()
            {
                // Creates Instance, then runs the printer's class constructor.
                MetaClass.Instance = new TMySQLWhileStmtPP.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TMySQLWhileStmtPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Factory: creates a printer for the given owner.
                TMySQLWhileStmtPP result = new TMySQLWhileStmtPP(AOwner);
                return result;
            }
        }
    }
}
