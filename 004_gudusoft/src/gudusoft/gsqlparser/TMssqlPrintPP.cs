/*
 * Produces formatted text for a PRINT statement: the first raw token, followed by the expression
 * when one exists. The statement is parsed on demand, and the nested MetaClass lets the framework
 * create this printer for an owner.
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
    internal class TMssqlPrintPP
    : TCustomPP
    {
        protected internal override string GetAsPrettyText()
        {
            string Result;
            // A wrong owner type gives a descriptive error string instead of an exception.
            if (!(Owner is TMssqlPrint))
                Result = "Owner class should be TMssqlPrint, error classtype:" +
                         TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(Owner) as TLzComponent.vg);
            else
            {
                TMssqlPrint p = (TMssqlPrint)Owner;
                // Parses on demand; if the parse still fails, the result is an empty string.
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
                    // The expression is appended after a single space, with no line break or
                    // position adjustment.
                    if (p.expr != null)
                        str = str + " " + p.expr.AsPrettyText;
                    Result = str;
                }
            }
            return Result;
        }

        /// <summary>
        /// The owner is the PRINT statement that this printer formats.
        /// </summary>
        public TMssqlPrintPP(TLzComponent AOwner)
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
                FInstanceTypeHandle = typeof(TMssqlPrintPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            public override object __n44d8890f883820620ec58307/*NewInstance*/(TLzComponent AOwner)
            {
                object Result = new TMssqlPrintPP(AOwner);
                return Result;
            }
        }
    }
}
