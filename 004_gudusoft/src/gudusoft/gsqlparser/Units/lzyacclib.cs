/*
 * Declares yymaxdepth, a ushort constant set to 1048, and an empty static method gsr, in a sealed
 * internal class.
 */
using Borland.Delphi.SysUtils;
using System.Numerics;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.ColnEdit;
using Borland.Vcl;
namespace gudusoft.gsqlparser.Units
{
	sealed internal class lzyacclib
    {
		public const ushort yymaxdepth = 1048;
		public static void gsr() {
        }
    }
}
