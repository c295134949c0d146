/*
 * Ties this unit into the program's startup order. Its static constructor forces the type
 * initializers of the runtime, VCL and parser units it depends on to run in a fixed sequence, and
 * then calls its own hook gsm. Touching any static member of selectstatement therefore triggers
 * that whole chain once.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;

namespace gudusoft.gsqlparser.Units
{
    using Array = Borland.Delphi.Array;
    using Character = System.Char;
    using Math = System.Math;
    using MathClass = Borland.Delphi.MathClass;
    using TypeInfo = Borland.Delphi.TypeInfo;


    internal sealed class selectstatement
    {

        /// <summary>
        /// The runtime runs this once, before the first access to the class. RunClassConstructor
        /// does nothing for a type whose initializer has already run, so repeated or overlapping
        /// chains across units stay harmless.
        /// </summary>
        static selectstatement()
        {
            // The core runtime and VCL units come first, so the parser units listed after them can
            // rely on those units' static state being set up.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(parserfactory).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(basepp).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gettextvisitor).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzyaccoraclesql).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser).TypeHandle);
            // This runs only after every listed dependency has been initialized.
            gsm();
        }


        /// <summary>
        /// Calling this static method from outside is enough to make the runtime run the static
        /// constructor above first, even though the body does nothing.
        /// </summary>
        public static void gsm()
        {
        }

        private static class UnitTypes
        {
            private static TSelectSqlStatement TSelectSqlStatement;
            private static TCommonTableExpression TCommonTableExpression;
        }
    }
}
