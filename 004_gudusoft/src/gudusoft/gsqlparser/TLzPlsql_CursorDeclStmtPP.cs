/*
 * Builds the formatted text of a cursor declaration from its owner TLzPlsql_CursorDeclStmt. It
 * follows the same layout as the owner's GetAsText, but takes each part's AsPrettyText so that
 * formatting already applied to tokens and child nodes is kept. If the owner is of any other type,
 * it returns an error message as the text instead of throwing. All layout choices come from the
 * global lzbasetype.gFmtOpt settings read at call time.
 */
using System;
namespace gudusoft.gsqlparser
{
using System;
using System.Runtime.CompilerServices;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
class TLzPlsql_CursorDeclStmtPP: TCustomPP 
    {
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   [System.CLSCompliant(false)]
   public new class ClassType_ : TCustomPP.ClassType_ 
   			{
   public static TLzPlsql_CursorDeclStmtPP.ClassType_ Instance = new TLzPlsql_CursorDeclStmtPP.ClassType_();
   public ClassType_ ()
   {
   FInstanceTypeHandle = typeof(TLzPlsql_CursorDeclStmtPP).TypeHandle;
   FClassParent = TCustomPP.ClassType_.Instance;
   }
   static ClassType_() { RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CursorDeclStmtPP).TypeHandle); }
   /// <summary>
   /// Creates the formatter for the given owner node.
   /// </summary>
   public override Object __fastnew(  TLzComponent AOwner) 
   {
    Object result= new TLzPlsql_CursorDeclStmtPP (AOwner);
   	return result;
   }
   }

  /// <summary>
  /// Makes sure oracleconcretepp's static initialisation has run before this class is used.
  /// </summary>
  static TLzPlsql_CursorDeclStmtPP()
  {
    RuntimeHelpers.RunClassConstructor(typeof(oracleconcretepp).TypeHandle);
  }

  public TLzPlsql_CursorDeclStmtPP(TLzComponent AOwner) : base(AOwner)
  {
  }

  protected internal override String GetAsPrettyText()
  {
    String result = "";
    // A mismatched owner yields a readable message naming its real type, so the failure shows up
    // in the output rather than as an exception.
    if (!(Owner is TLzPlsql_CursorDeclStmt))
    {
      result = "Owner class should be TLzPlsql_CursorDeclStmt, error classtype:" + Owner.GetType().Name;
    }
    else
    {
      TLzPlsql_CursorDeclStmt stmt = (TLzPlsql_CursorDeclStmt)Owner;
      String space = lzbasetype.DmChars.ToString();
      // The ref branch and the named branch mirror GetAsText token for token; only AsText changes
      // to AsPrettyText.
      result = stmt.RawTokens[0].AsPrettyText;
      if (stmt._isref)
      {
        result = result + space + stmt._refqname.AsPrettyText;
        result = result + space + stmt._istoken.AsPrettyText;
        result = result + space + stmt._reftoken.AsPrettyText;
        result = result + space + stmt._cursortoken.AsPrettyText;
        if (stmt._returntype != null)
        {
          result = result + space + stmt._returntoken.AsPrettyText + space + stmt._returntype.AsPrettyText;
        }
      }
      else
      {
        result = result + space + stmt._cursorname.AsPrettyText;
        String paramsText = "";
        if (stmt._cursor_parameters_declaration.list1 != null)
        {
          result = result + stmt._cursor_parameters_declaration.RawTokens[0].AsPrettyText;
          int count = stmt._cursor_parameters_declaration.list1.Count();
          for (int i = 0; i < count; i++)
          {
            // The offset comes from the pretty length of the parameter text so far, so every
            // parameter's continuation lines line up with its own start.
            paramsText = paramsText + lzbasetype.AdjustPos((stmt._cursor_parameters_declaration.list1[i] as TLzPlsql_CursorParamDecl).AsPrettyText, lzbasetype.GetPPLength(paramsText));
            if (i != count - 1)
            {
              // The comma is the pretty form of the token before the next parameter, so any line
              // breaks the formatter attached to it come along.
              String comma = (stmt._cursor_parameters_declaration.list1[i + 1] as TLzPlsql_CursorParamDecl).TokenBefore.AsPrettyText;
              if (lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asWrapped)
              {
                paramsText = paramsText + comma;
              }
              // Stacked layout puts each parameter on its own line; Parameters_Comma decides
              // whether the comma ends the line or starts the next one (optionally followed by a
              // space).
              if (lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asStacked)
              {
                if (lzbasetype.gFmtOpt.Parameters_Comma == TLinefeedsCommaOption.lfAfterComma)
                {
                  paramsText = lzbasetype.PPAddLinebreak(paramsText + comma);
                }
                else if (lzbasetype.gFmtOpt.Parameters_Comma == TLinefeedsCommaOption.lfBeforeComma)
                {
                  paramsText = lzbasetype.PPAddLinebreak(paramsText) + comma;
                }
                else if (lzbasetype.gFmtOpt.Parameters_Comma == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                {
                  paramsText = lzbasetype.PPAddLinebreak(paramsText) + comma + space;
                }
                else
                {
                  paramsText = paramsText + comma;
                }
              }
            }
          }
          // Offset is the pretty length up to and including the opening bracket, so
          // stacked parameters align just inside it.
          result = result + lzbasetype.AdjustPos(paramsText, lzbasetype.GetPPLength(result)) + stmt._cursor_parameters_declaration.RawTokens[1].AsPrettyText;
        }
        if (stmt._returntype != null)
        {
          result = result + space + stmt._returntoken.AsPrettyText + space + stmt._returntype.AsPrettyText;
        }
        if (stmt._selectstmt != null)
        {
          // The query starts after return_code plus two spaces, and its later lines are shifted
          // two columns to match.
          result = result + space + stmt._istoken.AsPrettyText + space + lzbasetype.return_code + "  " + lzbasetype.AdjustPos(stmt._selectstmt.AsPrettyText, 2);
        }
      }
      if (stmt._semicolon != null)
      {
        result = result + stmt._semicolon.AsPrettyText;
      }
    }
    return result;
  }
    }
}
