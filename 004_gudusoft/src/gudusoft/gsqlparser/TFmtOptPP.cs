/*
 * Keeps one printer's own copy of three line-feed and alignment options, read from the global
 * lzbasetype.gFmtOpt, plus a saved copy so a subclass can change them and put them back later.
 * BackupFmtOpt saves the working values and RestoreFmtOpt copies the saved values back; the
 * constructor fills both sets. The nested wz class creates TFmtOptPP objects for an owner
 * component.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.basepp")]


//formatting option pretty printer
internal class TFmtOptPP : TCustomPP 
{


      /// <summary>
      /// Records TFmtOptPP's type handle with TCustomPP.CustomPPMeta.CustomPPClass as parent.
      /// </summary>
      [ComVisible(false)]
      [System.CLSCompliant(false)]
      public class wz : TCustomPP.CustomPPMeta 
      {
            /// <summary>
            /// Single instance made by the static constructor; TLz_FuncCallPP.wy uses it as its
            /// parent.
            /// </summary>
            public static wz hyc;


            public wz()
            {
                  FInstanceTypeHandle = typeof(TFmtOptPP).TypeHandle;
                  FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;

            }


            static wz()
            {
                  hyc = new wz();
                  RuntimeHelpers.RunClassConstructor((typeof(TFmtOptPP)).TypeHandle);
            }
            /// <summary>
            /// Builds a new TFmtOptPP for the given owner and returns it as Object.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                  Object __result44d8890f883820620ec58307 = new TFmtOptPP( AOwner);
                  return __result44d8890f883820620ec58307;
            }
      }


      /// <summary>
      /// Saved copy, written by the constructor and BackupFmtOpt and read only by RestoreFmtOpt.
      /// </summary>
      internal TLinefeedsCommaOption lf_comma_old;
      internal TLinefeedsAndOrOption lf_andor_old;
      internal TAlignStyle lf_align_style_old;
      /// <summary>
      /// Working values; TLz_FuncCallPP reads lf_comma to decide where commas and breaks go.
      /// </summary>
      public TLinefeedsCommaOption lf_comma;
      public TLinefeedsAndOrOption lf_andor;
      public TAlignStyle lf_align_style;


      static TFmtOptPP()
      {
            RuntimeHelpers.RunClassConstructor((typeof(gudusoft.gsqlparser.Units.basepp)).TypeHandle);
      }


      public TFmtOptPP(TLzComponent AOwner)
            : base(AOwner)
      {
            // Read once when the object is built, not on each use.
            lf_comma = lzbasetype.gFmtOpt.LinefeedsComma_option;
            lf_andor = lzbasetype.gFmtOpt.LinefeedsAndOr_option;
            lf_align_style = lzbasetype.gFmtOpt.Expression_Align_Style;
            
            // The saved copy starts equal to the working values, so RestoreFmtOpt before any
            // BackupFmtOpt returns to the options read at construction.
            lf_comma_old = lf_comma;
            lf_andor_old = lf_andor;
            lf_align_style_old = lf_align_style;
      }


      public void BackupFmtOpt()
      {     
            lf_comma_old = lf_comma;
            lf_andor_old = lf_andor;
            lf_align_style_old = lf_align_style;
      }

      public void RestoreFmtOpt()
      {
            lf_comma = lf_comma_old;
            lf_andor = lf_andor_old;
            lf_align_style = lf_align_style_old;
      }

}

}//end of namespace
