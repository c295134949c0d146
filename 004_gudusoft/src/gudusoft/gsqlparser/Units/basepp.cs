/*
 * Forces the static initializers of four other types to run in a fixed order the first time basepp
 * is used, then calls the empty gtd method.
 */
using System.Runtime.CompilerServices;

namespace gudusoft.gsqlparser.Units
{
    internal sealed class basepp
    {
        static basepp()
        {
            // Initialize units
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            // RunClassConstructor does nothing for a type whose static constructor has already
            // run, so this order applies only to types not yet initialized.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            // gtd has an empty body, so this call has no effect.
            gtd();
        }

        public static void gtd()
        {
        }

        private static class UnitTypes
        {
            private static TCustomPP TCustomPP;
            private static TDummyPP TDummyPP;
            private static TFmtOptPP TFmtOptPP;
        }
    }
}
