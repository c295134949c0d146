/*
 * Produces formatted text for a RETURN statement, following the same layout rules as
 * TMssqlReturn.BuildSql but using the pretty-printed text of its parts. A subquery expression goes
 * on its own line indented by IndentLen, and any other expression follows the keyword on the same
 * line.
 */
#pragma warning disable 109

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;
using DelphiSystem = Borland.Delphi.Units.System;
namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
    internal class TMssqlReturnPP
    : TCustomPP
    {
        protected internal override string GetAsPrettyText()
        {
            string Result;
            // A wrong owner type gives an error string; a statement that fails to parse on demand
            // gives an empty string.
            if (!(Owner is TMssqlReturn))
                Result = "Owner class should be TMssqlReturn, error classtype:" +
                         TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(Owner) as TLzComponent.vg);
            else
            {
                TMssqlReturn p = (TMssqlReturn)Owner;
                if (!p.IsParsed)
                    p.ParseStatement(null, false);
                if (!p.IsParsed)
                    Result = "";
                else
                {
                    p.InPrettyPrint = true;
                    Result = "";
                    //convert the code
                    string str = p.Root.RawTokens[0].AsPrettyText;
                    // A bare RETURN prints only its first raw token.
                    if (p.expr != null)
                    {
                        // For a subquery, the keyword ends its line, the next line starts with
                        // IndentLen spaces, and the subquery is positioned at that indent.
                        if (((TLzCustomExpression)p.expr).oper == TLzOpType.Expr_subquery)
                        {
                            str = lzbasetype.PPAddLinebreak(str) + DelphiSystem.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) +
                                  lzbasetype.AdjustPos(p.expr.AsPrettyText, lzbasetype.gFmtOpt.IndentLen);
                        }
                        else
                        {
                            // Other expressions follow one space after the keyword and are
                            // positioned at the keyword length + 1, so their later lines line up
                            // under their first character.
                            str = str + " " +
                                  lzbasetype.AdjustPos(p.expr.AsPrettyText, lzbasetype.GetPPLength(str) + 1);
                        }
                    }
                    Result = str;
                }
            }
            return Result;
        }

        /// <summary>
        /// The owner is the RETURN statement that this printer formats.
        /// </summary>
        public TMssqlReturnPP(TLzComponent AOwner)
        : base(AOwner)
        {

        }
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass
        : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// One shared metadata instance that records this printer's type and parent class.
            /// </summary>
            public static MetaClass Instance = new MetaClass();
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TMssqlReturnPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            public override object __n44d8890f883820620ec58307/*NewInstance*/(TLzComponent AOwner)
            {
                object Result = new TMssqlReturnPP(AOwner);
                return Result;
            }
        }
    }
}
