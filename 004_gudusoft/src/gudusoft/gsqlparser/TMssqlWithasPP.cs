/*
 * Prints a TMssqlWithas by parsing it on demand and joining the AsPrettyText of its parts in the
 * layout BuildSql uses for plain text. That layout is RawTokens[0], the expression through
 * AdjustPos with 5, RawTokens[1], then, when a select exists, return_code, two DmChars and the
 * select through AdjustPos with 2. A nested meta class creates printers for a given owner.
 */
namespace gudusoft.gsqlparser
{
    using gudusoft.gsqlparser.Units;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
    internal class TMssqlWithasPP : TCustomPP
    {
        static TMssqlWithasPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
        }

        /// <summary>
        /// Gives a message naming the owner's class for a wrong owner type. Gives an empty string
        /// when the owner is still unparsed after one ParseStatement(null, false) call. Otherwise
        /// it sets InPrettyPrint on the owner and builds the text.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string str;
            if (!(this.Owner is TMssqlWithas))
            {
                str = "Owner class should be TMssqlWithas, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TMssqlWithas owner = (TMssqlWithas) this.Owner;
                if (!owner.IsParsed)
                {
                    owner.ParseStatement((TCustomSqlStatement) null, false);
                }
                if (!owner.IsParsed)
                {
                    str = "";
                }
                else
                {
                    owner.InPrettyPrint = true;
                    str = "";
                    _TMssqlWithas root = (_TMssqlWithas) owner.Root;
                    str = root.RawTokens[0].AsPrettyText + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(owner.expr.AsPrettyText, 5) + gudusoft.gsqlparser.Units.lzbasetype.DmChars + root.RawTokens[1].AsPrettyText;
                    if (owner.selectstmt != null)
                    {
                        str = str + gudusoft.gsqlparser.Units.lzbasetype.return_code + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(owner.selectstmt.AsPrettyText, 2);
                    }
                }
            }
            return str;
        }

        public TMssqlWithasPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        [CLSCompliant(false), ComVisible(false)]
        public class TMssqlWithasPPMeta : TCustomPP.CustomPPMeta
        {
            public static TMssqlWithasPP.TMssqlWithasPPMeta Instance;

            public TMssqlWithasPPMeta()
            {
                this.FInstanceTypeHandle = typeof(TMssqlWithasPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            /// <summary>
            /// Creating Instance and running this printer's class constructor also runs the
            /// mssqlconcretepp unit setup.
            /// </summary>
            static TMssqlWithasPPMeta()
            {
                Instance = new TMssqlWithasPP.TMssqlWithasPPMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlWithasPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                return new TMssqlWithasPP(AOwner);
            }
        }
    }
}
