/*
 * Forces static initialization of the System, Classes and Variants units and of u_nodes, in that
 * order, before this class is first used; its InitializeUnit hook is empty.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser.Units
{
    internal sealed class baseconverter
    {
        static baseconverter()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
            // u_nodes' constructor also runs this one; whichever starts first, the runtime does
            // not re-enter a class constructor already in progress on the same thread, so the
            // cycle ends.
            RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
            InitializeUnit();
        }

        public static void InitializeUnit()
        {

        }

        private sealed class UnitTypes
        {
            internal TCustomConverter TCustomConverter;

            internal TDummyConverter TDummyConverter;
        }
    }
}
