/*
 * Pretty-prints a TLzPlsql_RaiseStmt owner. It writes an optional header label line, then the
 * keyword, then an optional name after one space, then an optional semicolon. The nested metaclass
 * asq keeps a shared instance and creates printers bound to a given owner, and the static
 * constructors make sure oracleconcretepp is initialised first.
 */
using System;

using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.Types;
using Borland.Delphi.Data;
namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
    internal class TLzPlsql_RaiseStmtPP : TCustomPP
    {
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class asq : TCustomPP.CustomPPMeta
        {
            public static TLzPlsql_RaiseStmtPP.asq ito;
            public asq()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_RaiseStmtPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static asq()
            {
                ito = new TLzPlsql_RaiseStmtPP.asq();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_RaiseStmtPP).TypeHandle);
            }


            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result;
                Result = new TLzPlsql_RaiseStmtPP(AOwner);
                return Result;
            }
        }
        protected internal override string GetAsPrettyText()
        {
            string Result = "";
            // When the owner is of the wrong type, the method returns a message naming the owner's
            // real class instead of throwing.
            if (!(Owner is TLzPlsql_RaiseStmt))
            {
                Result = "Owner class should be TLzPlsql_RaiseStmt, error classtype:" + gudusoft.gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as gudusoft.gsqlparser.TLzComponent.vg);
            }
            else
            {
                global::gudusoft.gsqlparser.TLzPlsql_RaiseStmt tmp = (global::gudusoft.gsqlparser.TLzPlsql_RaiseStmt)(object)Owner;
                // The header label is closed with PPAddLinebreak, so the RAISE keyword starts a
                // new line.
                if (tmp._header_label_name != null)
                {
                    Result = tmp._begintoken.AsPrettyText + tmp._header_label_name.AsPrettyText + tmp._endtoken.AsPrettyText;
                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
                }

                Result = Result + tmp.RawTokens[0].AsPrettyText;
                // Unlike the loop printer, the name is neither indented nor passed through
                // AdjustPos; it is joined to the keyword with a single space.
                if (tmp._labelnamenode != null)
                {
                    Result = Result + " " + tmp._labelnamenode.AsPrettyText;
                }

                // The semicolon is appended with no separator before it.
                if (tmp._semicolon != null)
                {
                    Result = Result + tmp._semicolon.AsPrettyText;
                }
            }

            return Result;
        }

        static TLzPlsql_RaiseStmtPP()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
        }

        /// <summary>
        /// The owner is stored by the base class and is only type-checked when printing.
        /// </summary>
        public TLzPlsql_RaiseStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
