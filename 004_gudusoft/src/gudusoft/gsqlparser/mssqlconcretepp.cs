/*
 * Renders SQL Server DECLARE statements as formatted text. TMssqlDeclarePP prints either a cursor
 * declaration (cursor name, options, raw tokens and the select statement) or a variable list. For
 * a variable list it can sort the entries by name, and in stacked style it works out one name
 * width and writes it into each entry's printer field dummyint1. _TMssql_declare_varPP then prints
 * a single entry, padding its name to that width before the type, default value or table body. The
 * list printer must set dummyint1 before it asks an entry for AsPrettyText, because the entry
 * printer reads that field.
 */
using System;
using System.Linq;
using System.Numerics;
using static gudusoft.gsqlparser.Units.lzbasetype;

namespace gudusoft.gsqlparser {
/****************************************
 * class = TMssqlDeclarePP
 * 
 * ***************************************/
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
internal class TMssqlDeclarePP : TCustomPP  {
  public TMssqlDeclarePP(TLzComponent AOwner) : base(AOwner) {
  }

  /// <summary>
  /// Owner must be a TMssqlDeclare, or the returned text is an error message naming the actual
  /// class. An unparsed statement is parsed on demand, and if parsing still fails the result is an
  /// empty string.
  /// </summary>
  protected internal override string GetAsPrettyText() { string Result;
int i;
int maxlen=0, len=0;
 if (!(Owner  is TMssqlDeclare ))  {
      Result="Owner class should be TMssqlDeclare, error classtype:" ;
     Result=Result+TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
    return Result; }
 else {
    TMssqlDeclare myowner=(TMssqlDeclare )Owner;
    if (!myowner.IsParsed) {
    myowner.ParseStatement(null,false);}
    if (!myowner.IsParsed) {
       Result="" ;
    return Result; }
  // InPrettyPrint is set before any child text is requested, and nothing in this method resets it.
  myowner.InPrettyPrint=true;
      Result= "";
     _TMssqlDeclare root=(_TMssqlDeclare )((TLz_Node )myowner.Root);

    // Both forms start with the root's first raw token. declaretype 2 is printed as a cursor
    // declaration, and declaretype 1 with a non-null vars list as a variable list.
    Result=root.RawTokens[0].AsPrettyText;

    if (myowner.declaretype == 2){ Result=Result+' ' + myowner.cursorname.AsPrettyText;
     if (myowner.ansicursoroption  != null )  Result=Result+' ' + myowner.ansicursoroption.AsPrettyText;
       Result=Result + DmChars +root.RawTokens[1].AsPrettyText+DmChars;
       string cursoroptionstr="";
       if (myowner.cursoroption !=null){
        // Cursor option tokens are joined with single spaces and no trailing space, so tokens A, B
        // and C give "A B C". A null list leaves the string empty.
        for (i=0;i<=myowner.cursoroption.Count()-1;i++){
            cursoroptionstr =cursoroptionstr +  (myowner.cursoroption[i] as TSourceToken).AsPrettyText;
           if (i!=myowner.cursoroption.Count()-1) cursoroptionstr =cursoroptionstr+' ';
        }//ie for
      }//if myowner.cursoroption !=null

       Result=Result + cursoroptionstr + DmChars+root.RawTokens[2].AsPrettyText;
      // The select statement is appended after return_code rather than after DmChars.
      Result=Result+return_code+ myowner.selectstmt.AsPrettyText;
 } //(myowner.declaretype == 2)
 else  if (myowner.declaretype == 1
 && (myowner.vars !=null)){

  if (gFmtOpt.SortDeclareVars) {
        // swap table
  _TMssql_declare_var swaptable = new _TMssql_declare_var(null);
  // swaptable only holds one entry's fields during an exchange. The finally frees it even if a
  // swap throws.
  try
  {
        int j;
        string minvarname;
        TLzFieldList swapfields;
        TLzConstraintList swapconstraints;
     // This is a selection sort on name text using MyCompareText. Whenever a later entry compares
     // smaller than the current minimum, it is exchanged into slot i at once. Trace c, a, b: at
     // i=0 the a is swapped forward, giving a, c, b; at i=1 the b is swapped, giving a, b, c.
     for( i = 0; i <= myowner.vars.Count()-1; i++)
      { // find alphabetically minvarname
        minvarname=((_TMssql_declare_var)myowner.vars[i])._var_name.AsText;
        for( j = i+1; j <= myowner.vars.Count()-1; j++)
        if (MyCompareText(minvarname, ((_TMssql_declare_var)myowner.vars[j])._var_name.AsText)>0)
        {
            minvarname=((_TMssql_declare_var)myowner.vars[j])._var_name.AsText;
             // Only these fields change places between nodes. The list order and each node's
             // TokenBefore separator stay where they were, so commas still fall between entries.
             swaptable._var_name = ((_TMssql_declare_var)myowner.vars[j])._var_name;
             swaptable._datatype = ((_TMssql_declare_var)myowner.vars[j])._datatype;
             swaptable._vartype = ((_TMssql_declare_var)myowner.vars[j])._vartype;
             swaptable._withas = ((_TMssql_declare_var)myowner.vars[j])._withas;
             swaptable._ndValue = ((_TMssql_declare_var)myowner.vars[j])._ndValue;
             swaptable._stEqual = ((_TMssql_declare_var)myowner.vars[j])._stEqual;
             swaptable._stTable = ((_TMssql_declare_var)myowner.vars[j])._stTable;
             swaptable._stLparen = ((_TMssql_declare_var)myowner.vars[j])._stLparen;
             swaptable._stRparen = ((_TMssql_declare_var)myowner.vars[j])._stRparen;
             // The two lists go through locals: swaptable frees its own lists when it is freed.
             swapfields = ((_TMssql_declare_var)myowner.vars[j]).Fields;
             swapconstraints = ((_TMssql_declare_var)myowner.vars[j]).TableConstraints;
             ((_TMssql_declare_var)myowner.vars[j])._var_name = ((_TMssql_declare_var)myowner.vars[i])._var_name;
             ((_TMssql_declare_var)myowner.vars[j])._datatype = ((_TMssql_declare_var)myowner.vars[i])._datatype;
             ((_TMssql_declare_var)myowner.vars[j])._vartype = ((_TMssql_declare_var)myowner.vars[i])._vartype;
             ((_TMssql_declare_var)myowner.vars[j])._withas = ((_TMssql_declare_var)myowner.vars[i])._withas;
             ((_TMssql_declare_var)myowner.vars[j])._ndValue = ((_TMssql_declare_var)myowner.vars[i])._ndValue;
             ((_TMssql_declare_var)myowner.vars[j])._stEqual = ((_TMssql_declare_var)myowner.vars[i])._stEqual;
             ((_TMssql_declare_var)myowner.vars[j])._stTable = ((_TMssql_declare_var)myowner.vars[i])._stTable;
             ((_TMssql_declare_var)myowner.vars[j])._stLparen = ((_TMssql_declare_var)myowner.vars[i])._stLparen;
             ((_TMssql_declare_var)myowner.vars[j])._stRparen = ((_TMssql_declare_var)myowner.vars[i])._stRparen;
             ((_TMssql_declare_var)myowner.vars[j]).Fields = ((_TMssql_declare_var)myowner.vars[i]).Fields;
             ((_TMssql_declare_var)myowner.vars[j]).TableConstraints = ((_TMssql_declare_var)myowner.vars[i]).TableConstraints;
             ((_TMssql_declare_var)myowner.vars[i])._var_name = swaptable._var_name;
             ((_TMssql_declare_var)myowner.vars[i])._datatype = swaptable._datatype;
             ((_TMssql_declare_var)myowner.vars[i])._vartype = swaptable._vartype;
             ((_TMssql_declare_var)myowner.vars[i])._withas = swaptable._withas;
             ((_TMssql_declare_var)myowner.vars[i])._ndValue = swaptable._ndValue;
             ((_TMssql_declare_var)myowner.vars[i])._stEqual = swaptable._stEqual;
             ((_TMssql_declare_var)myowner.vars[i])._stTable = swaptable._stTable;
             ((_TMssql_declare_var)myowner.vars[i])._stLparen = swaptable._stLparen;
             ((_TMssql_declare_var)myowner.vars[i])._stRparen = swaptable._stRparen;
             ((_TMssql_declare_var)myowner.vars[i]).Fields = swapfields;
             ((_TMssql_declare_var)myowner.vars[i]).TableConstraints = swapconstraints;
        }
   }//ENDFOR for

   }
  finally
  {
    swaptable.Free();
  }
    }//if (gFmtOpt.SortDeclareVars)

    // In stacked style every name is padded to one shared width. len is the number of columns the
    // comma prefix takes on each line after the first: 1 for a bare comma, 2 for a comma plus a
    // space. It is added to every later name so that those names line up with the first. Example:
    // @a and @bbb with lfBeforeComma give maxlen = max(2, 4+1) = 5.
    if (gFmtOpt.Parameters_Style == TAlignStyle.asStacked) {
     maxlen=GetPPLength(((_TMssql_declare_var)myowner.vars[0])._var_name.SourceCode);
      len=0;

       switch ( gFmtOpt.Parameters_Comma ) {
        case TLinefeedsCommaOption.lfBeforeComma : len=1;
        break;
        case TLinefeedsCommaOption.lfbeforeCommaWithSpace : len=2;
        break;
      }//switch

      for( i = 1; i <= myowner.vars.Count()-1; i++){
        if (GetPPLength(((_TMssql_declare_var)myowner.vars[i])._var_name.SourceCode)+len>maxlen)
          maxlen=GetPPLength(((_TMssql_declare_var)myowner.vars[i])._var_name.SourceCode)+len;

     }//ENDFOR for
    }//if (gFmtOpt.Parameters_Style==TAlignStyle.asStacked)

    string varsstr="";
     // dummyint1 is the pad width each entry's printer uses. Later entries get maxlen-len because
     // their comma prefix already fills len columns, so in the example @a is padded to 5 and @bbb
     // to 4 after a one-character comma. Outside stacked style both values stay 0.
     for( i = 0; i <= myowner.vars.Count()-1; i++) {
     if (i==0) {
      ((_TMssql_declare_var)myowner.vars[i]).fPP.dummyint1=maxlen;
     } else {
      ((_TMssql_declare_var)myowner.vars[i]).fPP.dummyint1=maxlen-len;
     }

      // AdjustPos is given the entry's starting position, which is the GetPPLength of the text
      // built so far.
      varsstr=varsstr+AdjustPos(((_TMssql_declare_var)myowner.vars[i]).AsPrettyText, GetPPLength(varsstr));

      if (i!=myowner.vars.Count()-1){

       // The separator is the next entry's TokenBefore, so it follows list order and not the
       // sorted contents. Wrapped style appends it inline. Stacked style puts the line break after
       // it or before it, depending on Parameters_Comma.
       string beforeToken=((_TMssql_declare_var)myowner.vars[i+1]).TokenBefore.AsPrettyText;

      if (gFmtOpt.Parameters_Style==TAlignStyle.asWrapped) {
        varsstr=varsstr+beforeToken;
      }

        if (gFmtOpt.Parameters_Style==TAlignStyle.asStacked) {


            switch ( gFmtOpt.Parameters_Comma ) {
                case TLinefeedsCommaOption.lfAfterComma :
                  varsstr=varsstr+beforeToken;
                  varsstr= PPAddLinebreak(varsstr);
                break;
                case   TLinefeedsCommaOption.lfBeforeComma :
                  varsstr= PPAddLinebreak(varsstr)+beforeToken;
                break;
                case  TLinefeedsCommaOption.lfbeforeCommaWithSpace :
                  varsstr=PPAddLinebreak(varsstr)+beforeToken+DmChars;
                break;
               default :
                  varsstr=varsstr+beforeToken;
                break;
            }//switch


        } //(gFmtOpt.Parameters_Style==TAlignStyle.asStacked)
       }//if (i !=myowner.vars.Count()-1)
    }//ENDFOR

    // The list starts two DmChars after the header. With LinebreakAfterDeclare it goes on a new
    // line at position 2; otherwise it stays on the same line at the header's length plus 2.
    if (gFmtOpt.LinebreakAfterDeclare) {
       Result=PPAddLinebreak(Result)+DmChars+DmChars+AdjustPos(varsstr, 2);
    }else {
      Result=Result+DmChars+DmChars+AdjustPos(varsstr, GetPPLength(Result)+2);
    }// if (gFmtOpt.LinebreakAfterDeclare)
   }

 }//else of if (!(Owner  is TMssqlDeclare ))

   return Result; }
}//end class TMssqlDeclarePP

/****************************************
 * class = _TMssql_declare_varPP
 * 
 * ***************************************/
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
internal class _TMssql_declare_varPP : TCustomPP  {
  public _TMssql_declare_varPP(TLzComponent AOwner) : base(AOwner) {
  }

  /// <summary>
  /// Owner must be a _TMssql_declare_var, or an error message is returned. The name is padded by
  /// LzFormat to dummyint1, which the declare printer fills in, and it is left-aligned only when
  /// Parameters_align_option is aloLeft.
  /// </summary>
  protected internal override string GetAsPrettyText()   { string Result;
 if (!(Owner  is _TMssql_declare_var ))  {
      Result="Owner class should be _TMssql_declare_var, error classtype:";
     Result=Result+TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
  return Result; }
 else {
  _TMssql_declare_var myowner=(_TMssql_declare_var )Owner;

      Result= "";
      Result=LzFormat(dummyint1, myowner._var_name.AsPrettyText, gFmtOpt.Parameters_align_option==TAlignOption.aloLeft)+DmChars;

    if (myowner._withas !=null) Result=Result+DmChars+myowner._withas.AsPrettyText+DmChars;

    // Default and local variables print their datatype. When _ndValue is set, they also print the
    // equals token and the value. Table variables match no case here and are handled below.
    switch (myowner._vartype) {case TLzDeclareVarType.dvtDefault: case TLzDeclareVarType.dvtLocal : 
      Result= Result+AdjustPos(myowner._datatype.AsPrettyText, GetPPLength(Result));

      if (myowner._ndValue!=null)  {
      Result=Result+DmChars+myowner._stEqual.AsPrettyText;
      Result=Result+DmChars+AdjustPos(myowner._ndValue.AsPrettyText, GetPPLength(Result));
      }
    break;
    }//switch

    if (myowner._vartype==TLzDeclareVarType.dvtTable)  {
       Result=Result+" "+myowner._stTable.AsPrettyText;
       Result=Result+myowner._stLparen.AsPrettyText;
       // nestedlevel is the length just past the opening parenthesis. The column list and the
       // constraint list each start on a new line, indented by that many spaces.
       int nestedlevel=GetPPLength(Result);
       Result=PPAddLinebreak(Result)+Borland.Delphi.Units.System.StringOfChar(' ',nestedlevel);
        Result=Result+AdjustPos(myowner.Fields.AsPrettyText, nestedlevel);
      // The first constraint's TokenBefore is written after the column list only when both lists
      // are non-empty and that token exists.
      if ((myowner.TableConstraints.Count()>0)&&(myowner.Fields.Count()>0)
           &&(myowner.TableConstraints[0].TokenBefore!=null)) {
      Result=Result+" "+myowner.TableConstraints[0].TokenBefore.AsPrettyText;
     }//if ((myowner.TableConstraints.Count()>0)...
      Result=PPAddLinebreak(Result)+Borland.Delphi.Units.System.StringOfChar(' ',nestedlevel);
      Result=Result + AdjustPos(myowner.TableConstraints.AsPrettyText, nestedlevel);
      Result=Result+myowner._stRparen.AsPrettyText;
    }
 } //else
   return Result; } 
}//end class MS declare var PP
}; //namespace end
