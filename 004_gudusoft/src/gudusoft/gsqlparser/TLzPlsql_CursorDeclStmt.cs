/*
 * Models a cursor declaration in two forms, picked by _isref: the ref form (a qualified name, the
 * IS token, the ref token, the cursor token and an optional RETURN type), or a named cursor with
 * an optional parameter list, an optional RETURN type and an optional query after IS. The parser
 * fills the public fields. GetAsText rebuilds plain text from them, and Iterate visits the same
 * pieces in the same order. DoParseStatement also parses the nested query. For formatting,
 * p3_subnode indents the parameters and the query, and p3_linebreak places breaks at the commas
 * and before RETURN. CreatePP supplies TLzPlsql_CursorDeclStmtPP for pretty text.
 */
using System;
namespace gudusoft.gsqlparser
{
using System;
using System.Runtime.CompilerServices;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
class TLzPlsql_CursorDeclStmt: TLzPlsql_Stmt 
    {
   /// <summary>
   /// Class-reference object for this node type: it links to the parent's class reference and
   /// builds instances through __fastnew.
   /// </summary>
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   [System.CLSCompliant(false)]
   public new class ClassType_ : TLzPlsql_Stmt.ClassType_ 
   			{
   /// <summary>
   /// Shared singleton, created when ClassType_ is first initialised.
   /// </summary>
   public static TLzPlsql_CursorDeclStmt.ClassType_ Instance = new TLzPlsql_CursorDeclStmt.ClassType_();
   public ClassType_ ()
   {
   FInstanceTypeHandle = typeof(TLzPlsql_CursorDeclStmt).TypeHandle;
   FClassParent = TLzPlsql_Stmt.ClassType_.Instance;
   }
   /// <summary>
   /// Forces the statement class's static constructor to run, which in turn runs plsqlstatement's.
   /// </summary>
   static ClassType_() { RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CursorDeclStmt).TypeHandle); }
   /// <summary>
   /// Builds a new declaration for the given vendor; the parameter defaults to DbVGeneric.
   /// </summary>
   public override Object __fastnew([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) 
   {
    Object result= new TLzPlsql_CursorDeclStmt (pDbVendor);
   	return result;
   }
   }
    public TSourceToken _cursorname ;
    /// <summary>
    /// Holder whose list1 contains TLzPlsql_CursorParamDecl items and whose RawTokens[0] and
    /// RawTokens[1] surround them in the output.
    /// </summary>
    public TLz_DummyNode _cursor_parameters_declaration ;
    public TLz_Node _returntype ;
    public TLz_Node _selectstmt ;
    /// <summary>
    /// Chooses between the ref-form branch and the named-cursor branch in GetAsText, Iterate and
    /// p3_subnode.
    /// </summary>
    public Boolean _isref ;
    public TLz_Node _refqname ;
    /// <summary>
    /// Used by both forms: after the qualified name in the ref form, and before the query in the
    /// named form.
    /// </summary>
    public TSourceToken _istoken ;
    public TSourceToken _returntoken ;
    public TSourceToken _reftoken ;
    public TSourceToken _cursortoken ;

  static TLzPlsql_CursorDeclStmt()
  {
    RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
  }

  /// <summary>
  /// Every field starts out null or false, so the text and visitor methods emit only what the
  /// parser later assigns.
  /// </summary>
  public TLzPlsql_CursorDeclStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
  {
    Nodetype = TNodeTag.T_Plsql_CursorDecl;
    SqlStatementType = TSqlStatementType.sstPlsql_CursorDecl;
    _cursorname = null;
    _cursor_parameters_declaration = null;
    _returntype = null;
    _selectstmt = null;
    _isref = false;
    _refqname = null;
    _istoken = null;
    _returntoken = null;
    _reftoken = null;
    _cursortoken = null;
  }

  /// <summary>
  /// Starts from RawTokens[0] and joins the parts with the DmChars separator. The named branch
  /// reads _cursor_parameters_declaration.list1 directly, so that holder must be set even when
  /// there are no parameters. A null list1 means neither bracket token is written.
  /// </summary>
  protected internal override String GetAsText()
  {
    String space = lzbasetype.DmChars.ToString();
    String result = RawTokens[0].AsText;
    if (_isref)
    {
      result = result + space + _refqname.AsText;
      result = result + space + _istoken.AsText;
      result = result + space + _reftoken.AsText;
      result = result + space + _cursortoken.AsText;
      if (_returntype != null)
      {
        result = result + space + _returntoken.AsText + space + _returntype.AsText;
      }
    }
    else
    {
      result = result + space + _cursorname.AsText;
      String paramsText = "";
      if (_cursor_parameters_declaration.list1 != null)
      {
        result = result + _cursor_parameters_declaration.RawTokens[0].AsText;
        int count = _cursor_parameters_declaration.list1.Count();
        for (int i = 0; i < count; i++)
        {
          // Each parameter is offset by the pretty length of the parameter text built so far, so
          // its own continuation lines start under the parameter's first column.
          paramsText = paramsText + lzbasetype.AdjustPos((_cursor_parameters_declaration.list1[i] as TLzPlsql_CursorParamDecl).AsText, lzbasetype.GetPPLength(paramsText));
          if (i != count - 1)
          {
            // The separator is the source token just before the next parameter, not a fixed ",",
            // so the original spelling and comments stay.
            String comma = (_cursor_parameters_declaration.list1[i + 1] as TLzPlsql_CursorParamDecl).TokenBefore.AsText;
            // Wrapped keeps every parameter on one line. Stacked breaks the line after the comma,
            // before it, or before it followed by a space; any other comma option just appends.
            // Example: parameters a and b with lfBeforeComma give "a", a line break, then ",b".
            if (lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asWrapped)
            {
              paramsText = paramsText + comma;
            }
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
        // The whole list is shifted by the length of the text up to and including the opening
        // bracket, so stacked lines line up after it.
        result = result + lzbasetype.AdjustPos(paramsText, lzbasetype.GetPPLength(result)) + _cursor_parameters_declaration.RawTokens[1].AsText;
      }
      // The named form also needs _returntoken whenever _returntype is set.
      if (_returntype != null)
      {
        result = result + space + _returntoken.AsText + space + _returntype.AsText;
      }
      if (_selectstmt != null)
      {
        // The query goes after lzbasetype.return_code and two spaces, and AdjustPos with 2 shifts
        // its later lines by the same two columns.
        result = result + space + _istoken.AsText + space + lzbasetype.return_code + "  " + lzbasetype.AdjustPos(_selectstmt.AsText, 2);
      }
    }
    // The semicolon is optional in both forms.
    if (_semicolon != null)
    {
      result = result + _semicolon.AsText;
    }
    return result;
  }

  /// <summary>
  /// Clears the child node fields and the ref flag, then runs the base clear. The token fields
  /// (_istoken, _returntoken, _reftoken, _cursortoken) keep their values.
  /// </summary>
  protected internal override int DoClear()
  {
    _cursorname = null;
    _cursor_parameters_declaration = null;
    _returntype = null;
    _selectstmt = null;
    _isref = false;
    _refqname = null;
    int result = base.DoClear();
    return result;
  }

  protected internal override void CreatePP()
  {
    if (fPP == null)
    {
      fPP = new TLzPlsql_CursorDeclStmtPP(this);
    }
  }

  public override void Dispose()
  {
    if (!Disposed_)
    {
      base.Dispose();
      Disposed_ = true;
    }
  }

  /// <summary>
  /// The base parse runs first; then the nested query is parsed with this statement as parent. When
  /// a query exists, its result replaces the base result.
  /// </summary>
  public override int DoParseStatement(  TCustomSqlStatement pSql)
  {
    int result = base.DoParseStatement(pSql);
    if (_selectstmt != null)
    {
      result = ((Object)_selectstmt as TCustomSqlStatement).ParseStatement(this, false);
    }
    return result;
  }

  /// <summary>
  /// Depth goes up before visiting and is restored in the finally block even if a child throws.
  /// PreExecute and PostExecute bracket the children, which are visited in the same order GetAsText
  /// writes them.
  /// </summary>
  public override void Iterate(  TLzVisitorAbs pVisitor)
  {
    if (pVisitor.ContinueVisiting)
    {
      pVisitor.Depth = pVisitor.Depth + 1;
      try
      {
        try
        {
          pVisitor.PreExecute(this);
          RawTokens[0].Iterate(pVisitor);
          if (_isref)
          {
            _refqname.Iterate(pVisitor);
            _istoken.Iterate(pVisitor);
            _reftoken.Iterate(pVisitor);
            _cursortoken.Iterate(pVisitor);
            if (_returntype != null)
            {
              _returntoken.Iterate(pVisitor);
              _returntype.Iterate(pVisitor);
            }
          }
          else
          {
            _cursorname.Iterate(pVisitor);
            if (_cursor_parameters_declaration.list1 != null)
            {
              _cursor_parameters_declaration.RawTokens[0].Iterate(pVisitor);
              int count = _cursor_parameters_declaration.list1.Count();
              for (int i = 0; i < count; i++)
              {
                (_cursor_parameters_declaration.list1[i] as TLzPlsql_CursorParamDecl).Iterate(pVisitor);
                if (i != count - 1)
                {
                  (_cursor_parameters_declaration.list1[i + 1] as TLzPlsql_CursorParamDecl).TokenBefore.Iterate(pVisitor);
                }
              }
              _cursor_parameters_declaration.RawTokens[1].Iterate(pVisitor);
            }
            if (_returntype != null)
            {
              _returntoken.Iterate(pVisitor);
              _returntype.Iterate(pVisitor);
            }
            // Unlike GetAsText, this checks _istoken for null before visiting it.
            if (_istoken != null)
            {
              _istoken.Iterate(pVisitor);
            }
            if (_selectstmt != null)
            {
              _selectstmt.Iterate(pVisitor);
            }
          }
          if (_semicolon != null)
          {
            _semicolon.Iterate(pVisitor);
          }
          pVisitor.PostExecute(this);
        }
        catch (Exception)
        {
          // errors raised while visiting are ignored
        }
      }
      finally
      {
        pVisitor.Depth = pVisitor.Depth - 1;
      }
    }
  }

  /// <summary>
  /// Only the named form has sub-nodes to format; the ref form does nothing here.
  /// </summary>
  protected internal override void p3_subnode()
  {
    if (!_isref)
    {
      if (_cursor_parameters_declaration.list1 != null)
      {
        int count = _cursor_parameters_declaration.list1.Count();
        for (int i = 0; i < count; i++)
        {
          (_cursor_parameters_declaration.list1[i] as TLzPlsql_CursorParamDecl).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
        }
        // After each parameter is formatted at offset 0, the whole span from the first parameter's
        // start token to the last one's end token is shifted by IndentLen. Reading item 0 assumes
        // a non-null list1 is never empty.
        p3_adjustOffsetWithStartEndToken((_cursor_parameters_declaration.list1[0] as TLzPlsql_CursorParamDecl).StartToken, (_cursor_parameters_declaration.list1[_cursor_parameters_declaration.list1.Count() - 1] as TLzPlsql_CursorParamDecl).EndToken, true, lzbasetype.gFmtOpt.IndentLen, 0, true);
      }
      if (_selectstmt != null)
      {
        // The query is formatted with an indent of IndentLen relative to this statement.
        _selectstmt.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
      }
    }
  }

  /// <summary>
  /// Comma breaks between parameters follow the Createtable_Fieldlist style and comma options, not
  /// the Parameters options used in GetAsText.
  /// </summary>
  protected internal override void p3_linebreak()
  {
    TAlignStyle alignStyle = lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
    TLinefeedsCommaOption commaOption = lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option;
    if (_cursor_parameters_declaration != null && _cursor_parameters_declaration.list1 != null)
    {
      int count = _cursor_parameters_declaration.list1.Count();
      for (int i = 0; i < count; i++)
      {
        if (i != count - 1)
        {
          // Acts on the token before each parameter after the first, the same comma token
          // GetAsText emits.
          p3_formatlfcomma((_cursor_parameters_declaration.list1[i + 1] as TLzPlsql_CursorParamDecl).TokenBefore, alignStyle, commaOption, 0);
        }
      }
    }
    // A RETURN clause always gets one line break before its RETURN token.
    if (_returntype != null)
    {
      _returntoken.pp_linebreakbefore = 1;
    }
  }
    }
}
