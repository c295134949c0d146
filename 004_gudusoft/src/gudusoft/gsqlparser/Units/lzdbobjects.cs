/*
 * Holds three public string constants, each equal to its own name (defaultServer, defaultDatabase,
 * defaultSchema), plus an empty static method gsq.
 */
using System.Numerics;
using Borland.Delphi;
using Borland.Delphi.Units;

using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.ColnEdit;
using Borland.Vcl;
namespace gudusoft.gsqlparser.Units
{
	sealed internal class lzdbobjects
    {
		public const string defaultServer = "defaultServer";
		public const string defaultDatabase = "defaultDatabase";
		public const string defaultSchema = "defaultSchema";
		public static void gsq() {
        }
    }
}
