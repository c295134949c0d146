/*
 * Pretty-prints a TLzPlsql_ReturnStmt owner. It writes an optional header label line, then the
 * keyword, then the optional expression after one DmChars separator and aligned by AdjustPos, then
 * an optional semicolon. The nested metaclass ass keeps a shared instance and creates printers
 * bound to a given owner.
 */
using System;

using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.Types;
using Borland.Delphi.Data;
namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
    internal class TLzPlsql_ReturnStmtPP : TCustomPP
    {
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class ass : TCustomPP.CustomPPMeta
        {
            public static TLzPlsql_ReturnStmtPP.ass itq;
            public ass()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_ReturnStmtPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static ass()
            {
                itq = new TLzPlsql_ReturnStmtPP.ass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ReturnStmtPP).TypeHandle);
            }


            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result;
                Result = new TLzPlsql_ReturnStmtPP(AOwner);
                return Result;
            }
        }
        protected internal override string GetAsPrettyText()
        {
            string Result = "";
            // When the owner is of the wrong type, the method returns a message naming the owner's
            // actual class instead of throwing.
            if (!(Owner is TLzPlsql_ReturnStmt))
            {
                Result = "Owner class should be TLzPlsql_ReturnStmt, error classtype:" + gudusoft.gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as gudusoft.gsqlparser.TLzComponent.vg);
            }
            else
            {
                global::gudusoft.gsqlparser.TLzPlsql_ReturnStmt tmp = (global::gudusoft.gsqlparser.TLzPlsql_ReturnStmt)(object)Owner;
                // The header label line is closed with PPAddLinebreak, so the keyword starts a new
                // line.
                if (tmp._header_label_name != null)
                {
                    Result = tmp._begintoken.AsPrettyText + tmp._header_label_name.AsPrettyText + tmp._endtoken.AsPrettyText;
                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
                }

                Result = Result + tmp.RawTokens[0].AsPrettyText;
                // The same alignment as GetAsText is used here, but with pretty-printed text. For
                // example, if the keyword line measures 6, the expression is adjusted to 7, the
                // column just after the separator.
                if (tmp._expr != null)
                {
                    Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(tmp._expr.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result) + 1);
                }

                // The semicolon follows the expression, or the keyword when there is no
                // expression, with no separator.
                if (tmp._semicolon != null)
                {
                    Result = Result + tmp._semicolon.AsPrettyText;
                }
            }

            return Result;
        }

        /// <summary>
        /// Forces oracleconcretepp's static initialisation before this printer is used.
        /// </summary>
        static TLzPlsql_ReturnStmtPP()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
        }

        public TLzPlsql_ReturnStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
