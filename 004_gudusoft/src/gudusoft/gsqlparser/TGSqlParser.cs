/*
 * The concrete SQL parser class, which adds nothing to TCustomGSqlParser; TMssqlExecutePP creates
 * one to format nested MSSQL text. Its static constructor first initializes the gsqlparser unit
 * class. The nested aax class keeps one shared instance in icb, records this type and its parent
 * class reference, and creates parsers for a given vendor.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using System;
using System.Diagnostics.CodeAnalysis;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.gsqlparser")]
    internal class TGSqlParser : TCustomGSqlParser
    {
        static TGSqlParser()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.gsqlparser).TypeHandle);

        }



        /// <summary>
        /// The vendor defaults to DbVGeneric when a caller omits it, and it is passed straight to
        /// the base class.
        /// </summary>
        public TGSqlParser([global::System.Runtime.InteropServices.DefaultParameterValueAttribute(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class aax : TCustomGSqlParser.ClassRef
        {
            public static TGSqlParser.aax icb;

            public aax() : base()
            {
                this.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TGSqlParser).TypeHandle;
                this.FClassParent = TCustomGSqlParser.ClassRef.Instance;
            }

            static aax()
            {
                gudusoft.gsqlparser.TGSqlParser.aax.icb = new TGSqlParser.aax();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TGSqlParser).TypeHandle);
            }

            public virtual object __n44d8890f883820620ec58307([global::System.Runtime.InteropServices.DefaultParameterValueAttribute(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object o = new TGSqlParser(pDbVendor);
                return o;
            }

        }

    }
}
