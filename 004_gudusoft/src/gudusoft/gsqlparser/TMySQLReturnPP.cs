/*
 * Pretty-prints a TMySQLReturn: GetAsPrettyText puts together the pretty text of its _stReturn and
 * _expr parts and the optional _semicolon, in the same shape as TMySQLReturn.BuildSql.
 */
using System;
namespace gudusoft.gsqlparser
{
    [global::Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
    internal class TMySQLReturnPP : TCustomPP
    {
        static TMySQLReturnPP()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
        }
        [global::System.Runtime.InteropServices.ComVisible(false)]
        [global::System.CLSCompliant(false)]
        public class apw : wu
        {
            /// <summary>
            /// Shared companion instance, created by the static constructor.
            /// </summary>
            public static apw iqy;
            public apw()
            {
                FInstanceTypeHandle = typeof(TMySQLReturnPP).TypeHandle;
                FClassParent = wu.hxx;
            }

            static apw()
            {
                iqy = new TMySQLReturnPP.apw();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLReturnPP).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Creates a printer for the given owner; the owner's type is checked only later,
                // in GetAsPrettyText.
                object instance = new TMySQLReturnPP(AOwner);
                return instance;
            }
        }

        protected internal override string GetAsPrettyText()
        {
            string asPrettyText2;
            // A wrong owner type returns an error message as the text instead of throwing.
            if (!(Owner is TMySQLReturn))
            {
                string text = "Owner class should be TMySQLReturn, error classtype:";
                TLzComponent.vg vg = global::Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg;
                asPrettyText2 = text + TLzComponent.ClassName(vg);
            }
            else
            {
                TMySQLReturn tMySQLReturn = (TMySQLReturn)Owner;
                string asPrettyText = null;
                // InPrettyPrint stays true while the parts are rendered and is cleared at the end;
                // there is no try/finally, so an exception here leaves it true.
                tMySQLReturn.InPrettyPrint = true;
                asPrettyText = "";
                _TMySQLReturn tMySQLReturn2 = tMySQLReturn.Root as _TMySQLReturn;
                tMySQLReturn.InPrettyPrint = true;
                asPrettyText = tMySQLReturn2._stReturn.AsPrettyText;
                // Joined with DmChars between keyword and expression, just as in BuildSql.
                asPrettyText = asPrettyText + global::Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tMySQLReturn2._expr.AsPrettyText;

                if (tMySQLReturn._semicolon != null)
                {
                    asPrettyText += tMySQLReturn._semicolon.AsPrettyText;
                }
                tMySQLReturn.InPrettyPrint = false;
                asPrettyText2 = asPrettyText;
            }
            return asPrettyText2;
        }
        /// <summary>
        /// Using this constructor to create instance of TMySQLReturnPP.
        /// </summary>
        public TMySQLReturnPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
