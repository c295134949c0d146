/*
 * Creates the shared gFmtOpt format options and frees them. Initialization must run before any
 * helper that reads gFmtOpt, and Finalization after the last one.
 */
using StringBuilder = System.Text.StringBuilder;
using CultureInfo = System.Globalization.CultureInfo;
using CompareOptions = System.Globalization.CompareOptions;
using File = System.IO.File;

namespace gudusoft.gsqlparser.Units {
	sealed partial class lzbasetype{
		public static void Finalization() {
			gFmtOpt.Free();
		}
		public static void Initialization() {
			gFmtOpt = new TLzFmtOpt(null);
		}
	}
}
