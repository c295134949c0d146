/*
 * Declares a sealed internal class whose only member, gst, is a static method with an empty body.
 */
using Borland.Delphi.Windows;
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
	sealed internal class concretepp
    {
		public static void gst() {
        }
    }
}
