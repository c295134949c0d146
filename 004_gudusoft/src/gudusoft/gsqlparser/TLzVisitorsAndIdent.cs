/*
 * Walks SQL parse trees with visitors: Iterate calls PreExecute when a node is entered and
 * PostExecute when it is left, and Execute acts only when AcceptVisitor accepts the visited node.
 * TLzFldInExprVisitor reports field and table tokens to the statement's OnFieldToken and
 * OnTableToken callbacks, or collects field names into a string list. TLzInspectDBObjVisitor
 * groups table, cursor, column-root and function tokens into InspectDBObjs entries, resolving
 * table aliases through a stack of the tables in scope. TLzWhereClauseVisitor hands each WHERE
 * expression to a TLzModifyVar2Visitor, which blanks the AND/OR operand holding a listed or
 * deleted SQL variable. Each visitor pushes onto a stack on entry and pops on exit, so the
 * innermost enclosing node is on top during Execute. Callers set ParseTree and the other inputs,
 * then call Convert, which always returns 0.
 */
using Borland.Delphi;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
  /// <summary>
  /// Walks one expression in one of two modes chosen by IterateType, tracking the enclosing select,
  /// table and identifier so that each token can be reported together with its context.
  /// </summary>
  [Borland.Delphi.TUnitNameAttribute("gudusoft.gsqlparser.gettextvisitor")]
  internal class TLzFldInExprVisitor : TLzVisitorAbs
  {
    /// <summary>
    /// Stack of the TSelectSqlStatement nodes entered in mode 1, innermost last; PostExecute
    /// removes entries with Extract.
    /// </summary>
    internal protected Borland.Vcl.TObjectList PPInfoStack;
    internal protected bool AcceptedUnderThisNode;
    /// <summary>
    /// Most recent TLz_Attr or TLz_Ident entered. Leaving any such node resets it to null, so after
    /// an inner one ends it stays null until the next one is entered.
    /// </summary>
    internal protected TLz_Node ParentNode;
    public TLzCustomExpression ParseTree;
    public TLz_Node PPInfo;
    public TCustomSqlStatement SqlStatement;
    public Borland.Vcl.TStringList strlist;
    /// <summary>
    /// 1 reports tokens to the callbacks and links nested selects, 2 collects field texts into
    /// strlist, and any other value makes the walk do nothing. The constructor sets it to 1.
    /// </summary>
    public int IterateType;
    public string replacetext;
    /// <summary>
    /// Set while inside a TLzTable; table tokens prefer it over ParentNode as the node passed to
    /// OnTableToken.
    /// </summary>
    public TLzTable CurrentTable;
    internal protected override bool AcceptVisitor()
    {
      bool Result = FVisited is TSourceToken;
      return Result;
    }

    /// <summary>
    /// The walk's results go to the callbacks or to strlist; the returned 0 carries nothing.
    /// </summary>
    internal protected int DoConvert()
    {
      ParseTree.Iterate((TLzVisitorAbs) this);
      int Result = 0;
      return Result;
    }

    public TLzFldInExprVisitor()
    {
      PPInfoStack = new Borland.Vcl.TObjectList(false);
      AcceptedUnderThisNode = true;
      IterateType = 1;
      SqlStatement = null;
      ParentNode = null;
    }

    public override void Dispose()
    {
      if (!Disposed_)
      {
        PPInfoStack.Free();
        base.Dispose();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// In mode 2 a null strlist skips the walk entirely. Otherwise the list is cleared first, so it
    /// holds only this walk's names, and CurrentTable is reset so that nothing is left over from an
    /// earlier walk.
    /// </summary>
    public int Convert()
    {
      int Result = 0;
      if (ParseTree != null)
      {
        if (IterateType != 2 || strlist != null)
        {
          if (IterateType == 2)
          {
            strlist.Clear();
          }
          CurrentTable = null;
          Result = DoConvert();
        }
      }
      return Result;
    }

    /// <summary>
    /// Records context on entry: selects are stacked, tables and identifiers are remembered until
    /// PostExecute clears them, and in mode 2 field names are collected here rather than in
    /// Execute.
    /// </summary>
    public override void PreExecute([In] TLzVisitedAbs pVisited)
    {
      if (pVisited is TSelectSqlStatement)
      {
        if (IterateType == 1)
        {
          ContinueVisiting = true;
          // The outermost select gets SqlStatement as its owner, and a nested one gets the select
          // directly enclosing it. Only selects are pushed, so the cast of the top entry finds
          // one.
          if (PPInfoStack.Count == 0)
          {
            ((TSelectSqlStatement) pVisited).OwnerStmt = SqlStatement;
          } else
          {
              ((TSelectSqlStatement) pVisited).OwnerStmt = PPInfoStack[PPInfoStack.Count - 1] as TSelectSqlStatement;
          }
          // Pushing after OwnerStmt is set keeps a select from becoming its own owner.
          PPInfoStack.Add(pVisited);
        }
      }
      else if (pVisited is TLzTable)
      {
        CurrentTable = (TLzTable) pVisited;
      }
      else if (pVisited is TLz_Attr)
      {
        TLz_Attr LAttr = (TLz_Attr) pVisited;
        ParentNode = (TLz_Attr) pVisited;
        // Function names are skipped, so in "upper(col)" only col can be added in mode 2.
        if (!LAttr.isfuncname)
        {
          switch (IterateType)
          {
            case 1:
              break;
            case 2:
              // Only attributes already marked as fields are added, using their full text.
              if (LAttr.IsField())
              {
                strlist.Add(LAttr.AsText);
              }

              break;
            default:
              break;
          }
        }
      }
      else if (pVisited is TLz_Ident)
      {
        TLz_Ident LIdent = pVisited as TLz_Ident;
        ParentNode = pVisited as TLz_Ident;
        switch (IterateType)
        {
          case 1:
            break;
          case 2:
            if (LIdent.IsField())
            {
              strlist.Add(LIdent.AsText);
            }

            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// In mode 1, each field or field-alias token and each table or table-alias token is passed to
    /// the matching callback with its node and the innermost enclosing select. SqlStatement must be
    /// set for mode 1 because it is dereferenced for every such token.
    /// </summary>
    public override void Execute([In] TLzVisitedAbs pVisited)
    {
      base.Execute(pVisited);
      if (AcceptVisitor())
      {
        TSourceToken token = (TSourceToken) pVisited;
        if (IterateType == 1)
        {
          TCustomSqlStatement LPSql;
          // An empty stack means the token is outside any nested select, so the outer statement is
          // reported instead.
          if (PPInfoStack.Count > 0)
          {
            LPSql = PPInfoStack[PPInfoStack.Count - 1] as TCustomSqlStatement;
          }
          else
          {
            LPSql = SqlStatement;
          }
          switch (token.DBObjType)
          {
            case TDBObjType.ttObjField:
            case TDBObjType.ttObjFieldAlias:
              // A field token with no enclosing identifier is passed as both node and token.
              if (SqlStatement.get_OnFieldToken() != null)
              {
                if (ParentNode != null)
                {
                  SqlStatement.get_OnFieldToken()(ParentNode, token, LPSql);
                }
                else
                {
                  SqlStatement.get_OnFieldToken()(token, token, LPSql);
                }
              }
              break;
          }
          switch (token.DBObjType)
          {
            case TDBObjType.ttObjTable:
            case TDBObjType.ttObjTableAlias:
              // The node passed is the enclosing table if there is one, otherwise the identifier,
              // otherwise the token itself.
              if (SqlStatement.get_OnTableToken() != null)
              {
                if (CurrentTable != null)
                {
                  SqlStatement.get_OnTableToken()(CurrentTable, token, LPSql);
                }
                else if (ParentNode != null)
                {
                  SqlStatement.get_OnTableToken()(ParentNode, token, LPSql);
                }
                else
                {
                  SqlStatement.get_OnTableToken()(token, token, LPSql);
                }
              }
              break;
          }
        }
      }
    }

    /// <summary>
    /// Undoes PreExecute: pops the select and clears the remembered identifier or table. The Count
    /// guard matters in mode 2, where selects are never pushed.
    /// </summary>
    public override void PostExecute([In] TLzVisitedAbs pVisited)
    {
      if (pVisited is TSelectSqlStatement)
      {
        if (PPInfoStack.Count > 0)
        {
          // Extract removes the top select from the stack without freeing it, because the stack
          // does not own the tree's nodes.
          PPInfoStack.Extract(PPInfoStack[PPInfoStack.Count - 1]);
        }
        ContinueVisiting = true;
      }
      
      if (pVisited is TLz_Attr)
      {
        ParentNode = null;
      }
      else if (pVisited is TLz_Ident)
      {
        ParentNode = null;
      }
      else if (pVisited is TLzTable)
      {
        CurrentTable = null;
      }
      
    }
    /// <summary>
    /// Forces the unit type's static constructor to run before this class is first used.
    /// </summary>
    static TLzFldInExprVisitor()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(gudusoft.gsqlparser.Units.gettextvisitor)).TypeHandle);
    }

    /// <summary>
    /// Class-reference object for the visitor: Instance is a shared singleton, and the override
    /// creates a new TLzFldInExprVisitor with no other setup.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class Meta : TLzVisitorAbs.aur
    {
      public static TLzFldInExprVisitor.Meta Instance = new TLzFldInExprVisitor.Meta();
      public Meta() : base()
      {
        FInstanceTypeHandle = (typeof(TLzFldInExprVisitor)).TypeHandle;
        FClassParent = TLzVisitorAbs.aur.ivp;
      }
      
      static Meta()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(TLzFldInExprVisitor)).TypeHandle);
      }

      public override object __n44d8890f883820620ec58307()
      {
        return new TLzFldInExprVisitor();
      }
    }
    
  }
  /// <summary>
  /// Parse node holding a single name token; all three text forms, and the field and table tests,
  /// are read from that token.
  /// </summary>
  [Borland.Delphi.TUnitNameAttribute("gudusoft.gsqlparser.u_parsenodes")]
  internal class TLz_Ident : TLz_Node
  {
    public TSourceToken name;
    public TLz_List indirection;
    public bool isRel;
    internal protected override string GetAsText()
    {
      // Assumes name is set; a node built by the constructor alone has a null name until it is
      // assigned.
      string Result = name.AsText;
      return Result;
    }

    internal protected override string GetAsPrettyText()
    {
      string Result = name.AsPrettyText;
      return Result;
    }

    internal protected override string GetAsXmlText()
    {
      string Result = name.AsXmlText;
      return Result;
    }

    /// <summary>
    /// Classifies the token only while it is still unknown and is not an SQL variable, so an
    /// earlier classification is never overwritten.
    /// </summary>
    internal protected void MarkTableToken(object pSql)
    {
      if (name != null && name.DBObjType == TDBObjType.ttObjUnknown && name.TokenType != TTokenType.ttSqlVar)
      {
        name.DBObjType = TDBObjType.ttObjTable;
      }
    }

    internal protected void MarkFieldToken(object pSql)
    {
      if (name != null && name.DBObjType == TDBObjType.ttObjUnknown && name.TokenType != TTokenType.ttSqlVar)
      {
        name.DBObjType = TDBObjType.ttObjField;
      }
    }

    public TLz_Ident(TLzComponent AOwner) : base(AOwner)
    {
      Nodetype = TNodeTag.T_Ident;
      name = null;
      indirection = null;
      FAsText = "";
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
    /// Enters the node, walks its name token and leaves the node, all only while the visitor still
    /// allows visiting. Depth is restored in finally, so it stays balanced even when the walk
    /// throws.
    /// </summary>
    public override void Iterate(TLzVisitorAbs pVisitor)
    {
      if (pVisitor.ContinueVisiting)
      {
        pVisitor.Depth = pVisitor.Depth + 1;
        try
        {
          try
          {
            pVisitor.PreExecute(this);
            // name must be non-null here. Any exception it raises comes out as the class name plus
            // " Iterate".
            name.Iterate(pVisitor);
            pVisitor.PostExecute(this);
          }
          catch (Exception LE)
          {
            // An exception from the walk is held and then cleared, and the walk fails with an
            // Iterate error.
            Borland.Delphi.Units.System.CurrentException = LE;
            Borland.Delphi.Units.System.CurrentException = null;
            throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_Ident.Meta) + " Iterate");
          }
        }
        finally
        {
          pVisitor.Depth = pVisitor.Depth - 1;
        }
      }
    }

    /// <summary>
    /// False when there is no name token; otherwise true only for tokens already classified as
    /// fields.
    /// </summary>
    public bool IsField()
    {
      bool Result = false;
      if (name != null)
      {
        Result = name.DBObjType == TDBObjType.ttObjField;
      }
      return Result;
    }

    public bool IsTable()
    {
      bool Result = false;
      if (name != null)
      {
        Result = name.DBObjType == TDBObjType.ttObjTable;
      }
      return Result;
    }
    /// <summary>
    /// Runs the parse-nodes unit's static constructor before this class is used.
    /// </summary>
    static TLz_Ident()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(gudusoft.gsqlparser.Units.u_parsenodes)).TypeHandle);
    }

    /// <summary>
    /// Class-reference object for TLz_Ident; its override builds a node owned by the given
    /// component.
    /// </summary>
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class Meta : TLz_Node.vp
    {
      public static TLz_Ident.Meta Instance = new TLz_Ident.Meta();
      public Meta() : base()
      {
        FInstanceTypeHandle = (typeof(TLz_Ident)).TypeHandle;
        FClassParent = TLz_Node.vp.hww;
      }
      
      static Meta()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(TLz_Ident)).TypeHandle);
      }

      public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
      {
        return new TLz_Ident(AOwner);
      }
    }
    
  }
  /// <summary>
  /// Collects every table, cursor, column-root and function token into InspectDBObjs, one entry per
  /// object. Tokens that name the same object, directly or through a table alias in scope, share an
  /// entry.
  /// </summary>
  [Borland.Delphi.TUnitNameAttribute("gudusoft.gsqlparser.gettextvisitor")]
  internal class TLzInspectDBObjVisitor : TLzVisitorAbs
  {
    internal protected Borland.Vcl.TObjectList PPInfoStack;
    /// <summary>
    /// Tables of every statement currently open, in entry order, each tagged with the Depth of its
    /// statement so that PostExecute can remove exactly that statement's tables.
    /// </summary>
    internal protected TLzTableList Tables;
    public TLz_Node ParseTree;
    public TLz_Node PPInfo;
    /// <summary>
    /// Caller-supplied output list of TLzInspectDBObj; when it is null, Convert does nothing.
    /// </summary>
    public Borland.Vcl.TObjectList InspectDBObjs;
    internal protected override bool AcceptVisitor()
    {
      bool Result = FVisited is TSourceToken;
      return Result;
    }

    internal protected int DoConvert()
    {
      ParseTree.Iterate((TLzVisitorAbs) this);
      int Result = 0;
      return Result;
    }

    public TLzInspectDBObjVisitor()
    {
      PPInfoStack = new Borland.Vcl.TObjectList(false);
      Tables = new TLzTableList(false);
    }

    public override void Dispose()
    {
      if (!Disposed_)
      {
        Tables.Free();
        PPInfoStack.Free();
        base.Dispose();
        Disposed_ = true;
      }
    }

    public int Convert()
    {
      int Result = 0;
      if (ParseTree != null && InspectDBObjs != null)
      {
        Result = DoConvert();
      }
      return Result;
    }

    /// <summary>
    /// Every non-token node is pushed, so PostExecute can pop one entry per node. Statements also
    /// bring their tables into scope, tagged with the current Depth.
    /// </summary>
    public override void PreExecute([In] TLzVisitedAbs pVisited)
    {
      int i;
      int index;
      int j;
      int index2;
      int index3;
      if (!(pVisited is TSourceToken))
      {
        PPInfoStack.Add(pVisited);
        if (pVisited is TCustomSqlStatement)
        {
          TCustomSqlStatement LSql = (TCustomSqlStatement) pVisited;
          switch (LSql.SqlStatementType)
          {
            case TSqlStatementType.sstAlterTable:
              ((TAlterTableStatement) LSql).Table.DummyTag = Depth;
              Tables.Add(((TAlterTableStatement) LSql).Table);
              break;
            case TSqlStatementType.sstDelete:
              ((TDeleteSqlStatement) LSql).Table.DummyTag = Depth;
              Tables.Add(((TDeleteSqlStatement) LSql).Table);
              break;
            case TSqlStatementType.sstCreateTable:
              ((TCreateTableSqlStatement) LSql).Table.DummyTag = Depth;
              Tables.Add(((TCreateTableSqlStatement) LSql).Table);
              break;
            case TSqlStatementType.sstInsert:
              ((TInsertSqlStatement) LSql).Table.DummyTag = Depth;
              Tables.Add(((TInsertSqlStatement) LSql).Table);
              break;
            case TSqlStatementType.sstSelect:
              // Loops from 0 to Count - 1 with the end bumped by one; when Count is 0 the end is
              // -1, and the body never runs. With 3 tables the end becomes 3, and j takes 0, 1 and
              // 2.
              i = 0;
              index = ((TSelectSqlStatement) LSql).Tables.Count() - 1;
              j = i;
              if (index >= j)
              {
                index += 1;
                do
                {
                  ((TSelectSqlStatement) LSql).Tables[j].DummyTag = Depth;
                  Tables.Add(((TSelectSqlStatement) LSql).Tables[j]);
                  j++;
                } while (j != index);
              }
              
              break;
            case TSqlStatementType.sstUpdate:
              // When UpdateTables has entries, the statement's Tables list is brought into scope;
              // otherwise only its single Table is.
              if (((TUpdateSqlStatement) LSql).UpdateTables.Count() > 0)
              {
                i = 0;
                index2 = ((TUpdateSqlStatement) LSql).Tables.Count() - 1;
                j = i;
                if (index2 >= j)
                {
                  index2 += 1;
                  do
                  {
                    ((TUpdateSqlStatement) LSql).Tables[j].DummyTag = Depth;
                    Tables.Add(((TUpdateSqlStatement) LSql).Tables[j]);
                    j++;
                  } while (j != index2);
                }
                
              }
              else
              {
                ((TUpdateSqlStatement) LSql).Table.DummyTag = Depth;
                Tables.Add(((TUpdateSqlStatement) LSql).Table);
              }
              
              break;
            case TSqlStatementType.sstDropTable:
              i = 0;
              index3 = ((TDropTableSqlStatement) LSql).Tables.Count() - 1;
              j = i;
              if (index3 >= j)
              {
                index3 += 1;
                do
                {
                  ((TDropTableSqlStatement) LSql).Tables[j].DummyTag = Depth;
                  Tables.Add(((TDropTableSqlStatement) LSql).Tables[j]);
                  j++;
                } while (j != index3);
              }
              break;
            default:
              break;
          }
        }
      }
    }

    /// <summary>
    /// A token whose object already has an entry is appended to it; otherwise a new entry is made
    /// under the name getLDBObj resolved.
    /// </summary>
    public override void Execute([In] TLzVisitedAbs pVisited)
    {
      TSourceToken token;
      TLzInspectDBObj LDBObj;
      string LObjName = "";
      base.Execute(pVisited);
      if (AcceptVisitor())
      {
        token = (TSourceToken) pVisited;
        switch (token.DBObjType)
        {
          case TDBObjType.ttObjTable:
          case TDBObjType.ttObjCursor:
          case TDBObjType.ttObjColumnRoot:
          case TDBObjType.ttObjFunction:
            // LObjName comes back as the token's text, or as the aliased table's name when the
            // token is an alias in scope.
            LDBObj = TLzInspectDBObjVisitor.getLDBObj(this, token, ref LObjName);
            if (LDBObj != null)
            {
              LDBObj.ObjTokens.Add(token);
            }
            else
            {
              // Worked case: with "emp e" in scope, the token "e" finds no entry named e but
              // resolves to emp, so it joins the emp entry or starts one named emp.
              LDBObj = new TLzInspectDBObj();
              LDBObj.ObjType = token.DBObjType;
              LDBObj.ObjName = LObjName;
              LDBObj.ObjTokens.Add(token);
              InspectDBObjs.Add(LDBObj);
            }
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Removes the closing statement's tables from scope. Depth is the same here as in the matching
    /// PreExecute, so the tags match only the tables that statement added.
    /// </summary>
    public override void PostExecute([In] TLzVisitedAbs pVisited)
    {
      int i;
      int index;
      TSqlStatementType LType;
      if (!(pVisited is TSourceToken))
      {
        if (pVisited is TCustomSqlStatement)
        {
          TCustomSqlStatement LSql = (TCustomSqlStatement) pVisited;
          LType = LSql.SqlStatementType;
          if (LType == TSqlStatementType.sstSelect || LType == TSqlStatementType.sstInsert || LType == TSqlStatementType.sstUpdate || LType == TSqlStatementType.sstDelete || LType == TSqlStatementType.sstCreateTable || LType == TSqlStatementType.sstAlterTable || LType == TSqlStatementType.sstDropTable)
          {
            // Scans from the end and stops at the first table with another tag. A nested statement
            // is deeper and its tables have already been removed, so the outer statement's tables
            // are the last in the list.
            i = Tables.Count() - 1;
            if (i >= 0)
            {
              index = i;
              while (true)
              {
                if (index < 0)
                  break;
                if (Tables[index].DummyTag != Depth)
                {
                  break;
                }
                Tables.Extract(index);
                index = index - 1;
              }
            }
          }
          
        }
        // Pops the node pushed in PreExecute; tokens are never pushed and so are never popped.
        if (PPInfoStack.Count > 0)
        {
          PPInfoStack.Extract(PPInfoStack[PPInfoStack.Count - 1]);
        }
      }
      
    }
    /// <summary>
    /// Runs the unit type's static constructor before the visitor is used.
    /// </summary>
    static TLzInspectDBObjVisitor()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(gudusoft.gsqlparser.Units.gettextvisitor)).TypeHandle);
    }

    /// <summary>
    /// Returns the existing entry for a token, or null, and always sets pobjname to the name a new
    /// entry should use. The lookup matches ObjType and compares names with MyCompareText, where 0
    /// means equal.
    /// </summary>
    private static TLzInspectDBObj getLDBObj([In] TLzInspectDBObjVisitor Self, TSourceToken pToken, ref string pobjname)
    {
      int r;
      TLzInspectDBObj Result = null;
      bool LFound = false;
      string LTableName;
      pobjname = pToken.SourceCode;
      int r1;
      int index;
      int j;
      r1 = 0;
      index = Self.InspectDBObjs.Count - 1;
      j = r1;
      if (index >= j)
      {
        index += 1;
        do
        {
          if ((Self.InspectDBObjs[j] as TLzInspectDBObj).ObjType == pToken.DBObjType && lzbasetype.MyCompareText((Self.InspectDBObjs[j] as TLzInspectDBObj).ObjName, pToken.SourceCode) == 0)
          {
            Result = Self.InspectDBObjs[j] as TLzInspectDBObj;
            LFound = true;
            break;
          }
          j++;
        } while (j != index);
      }
      
      // Only table tokens get a second try, in which their text is treated as an alias.
      if (!LFound)
      {
        if (pToken.DBObjType == TDBObjType.ttObjTable)
        {
          string LAlias;
          LTableName = "";
          int index2;
          int k;
          index2 = Self.Tables.Count() - 1;
          if (index2 >= 0)
          {
            // Searches from the newest table backwards, so an alias in the innermost statement
            // wins over the same alias in an outer one. An empty alias never matches.
            k = index2;
            do
            {
              LAlias = "";
              if (Self.Tables[k].AliasClause != null)
              {
                LAlias = Self.Tables[k].AliasClause.aliastext;
              }
              if (LAlias != null && LAlias.Length != 0 && lzbasetype.MyCompareText(LAlias, pToken.SourceCode) == 0)
              {
                LTableName = Self.Tables[k].TableName;
                break;
              }
              k--;
            } while (k != -1);
          }
          
          // pobjname is set to the table's name even when no entry exists yet, so the new entry
          // made by Execute is named after the table and not the alias.
          if (LTableName != null && LTableName.Length != 0)
          {
            pobjname = LTableName;
            r = 0;
            index = Self.InspectDBObjs.Count - 1;
            j = r;
            if (index >= j)
            {
              index += 1;
              do
              {
                if ((Self.InspectDBObjs[j] as TLzInspectDBObj).ObjType == pToken.DBObjType && lzbasetype.MyCompareText((Self.InspectDBObjs[j] as TLzInspectDBObj).ObjName, LTableName) == 0)
                {
                  Result = Self.InspectDBObjs[j] as TLzInspectDBObj;
                  break;
                }
                j++;
              } while (j != index);
            }
            
          }
        }
      }
      return Result;
    }

    /// <summary>
    /// Class-reference object for TLzInspectDBObjVisitor; its override returns a new visitor whose
    /// Tables and stack are empty.
    /// </summary>
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class Meta : TLzVisitorAbs.aur
    {
      public static TLzInspectDBObjVisitor.Meta Instance = new TLzInspectDBObjVisitor.Meta();
      public Meta() : base()
      {
        FInstanceTypeHandle = (typeof(TLzInspectDBObjVisitor)).TypeHandle;
        FClassParent = TLzVisitorAbs.aur.ivp;
      }
      
      static Meta()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(TLzInspectDBObjVisitor)).TypeHandle);
      }

      public override object __n44d8890f883820620ec58307()
      {
        return new TLzInspectDBObjVisitor();
      }
    }
    
  }
  /// <summary>
  /// Finds every expression in a WHERE position and runs the variable-removal visitor over it with
  /// the same vars string.
  /// </summary>
  [Borland.Delphi.TUnitNameAttribute("gudusoft.gsqlparser.gettextvisitor")]
  internal class TLzWhereClauseVisitor : TLzVisitorAbs
  {
    public string vars;
    public TLz_Node ParseTree;
    internal protected override bool AcceptVisitor()
    {
      bool Result = true;
      return Result;
    }

    internal protected int DoConvert()
    {
      ParseTree.Iterate((TLzVisitorAbs) this);
      int Result = 0;
      return Result;
    }

    public TLzWhereClauseVisitor()
    {
      ParseTree = null;
    }

    public override void Dispose()
    {
      if (!Disposed_)
      {
        base.Dispose();
        Disposed_ = true;
      }
    }

    public int Convert()
    {
      int Result = 0;
      if (ParseTree != null)
      {
        Result = DoConvert();
      }
      return Result;
    }

    public override void PreExecute([In] TLzVisitedAbs pVisited)
    {
      
      // Expressions elsewhere pass through untouched, but the walk still goes below them, so a
      // WHERE nested deeper in the tree is also handled.
      if (pVisited is TLzCustomExpression)
      {
        TLzCustomExpression LExpr = (TLzCustomExpression) pVisited;
        if (LExpr.Location == TLzOwnerLocation.elWhere)
        {
          // A new visitor per WHERE expression gives each one an empty stack and freshly parsed
          // vars; finally frees it even if the walk throws.
          TLzModifyVar2Visitor LVisitor = new TLzModifyVar2Visitor();
          try
          {
            LVisitor.ParseTree = LExpr;
            LVisitor.vars = vars;
            LVisitor.Convert();
            
          }
          finally
          {
            LVisitor.Free();
          }
        }
      }
    }
    /// <summary>
    /// Runs the unit type's static constructor before the visitor is used.
    /// </summary>
    static TLzWhereClauseVisitor()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(gudusoft.gsqlparser.Units.gettextvisitor)).TypeHandle);
    }

    /// <summary>
    /// Class-reference object for TLzWhereClauseVisitor; its override returns a visitor with no
    /// ParseTree.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class Meta : TLzVisitorAbs.aur
    {
      public static TLzWhereClauseVisitor.Meta Instance = new TLzWhereClauseVisitor.Meta();
      public Meta() : base()
      {
        FInstanceTypeHandle = (typeof(TLzWhereClauseVisitor)).TypeHandle;
        FClassParent = TLzVisitorAbs.aur.ivp;
      }
      
      static Meta()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(TLzWhereClauseVisitor)).TypeHandle);
      }

      public override object __n44d8890f883820620ec58307()
      {
        return new TLzWhereClauseVisitor();
      }
    }
    
  }
  /// <summary>
  /// Blanks the parts of one expression that use SQL variables named in vars or marked as deleted,
  /// and then tidies the operators and parentheses left empty around them.
  /// </summary>
  [Borland.Delphi.TUnitNameAttribute("gudusoft.gsqlparser.gettextvisitor")]
  internal class TLzModifyVar2Visitor : TLzVisitorAbs
  {
    /// <summary>
    /// Expressions from the root down to the one being walked; each has NodeDummyTag 1 while on the
    /// stack and 0 after it is popped.
    /// </summary>
    internal Borland.Vcl.TObjectList FInfoStack;
    /// <summary>
    /// Variable names split from vars on commas; the entries are not trimmed, so ":a, :b" yields
    /// ":a" and " :b".
    /// </summary>
    internal Borland.Vcl.TStringList Fvars;
    public TLz_Node ParseTree;
    public TLzCustomExpression expr1;
    public string vars;
    internal protected override bool AcceptVisitor()
    {
      bool Result = FVisited is TSourceToken;
      return Result;
    }

    internal protected int DoConvert()
    {
      ParseTree.Iterate((TLzVisitorAbs) this);
      int Result = 0;
      return Result;
    }

    public TLzModifyVar2Visitor()
    {
      ParseTree = null;
      FInfoStack = new Borland.Vcl.TObjectList(false);
      Fvars = new Borland.Vcl.TStringList();
    }

    public override void Dispose()
    {
      if (!Disposed_)
      {
        FInfoStack.Free();
        Fvars.Free();
        base.Dispose();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// Works only when the root is an expression. The root is tagged and pushed first, so Execute
    /// always finds at least one entry on the stack.
    /// </summary>
    public int Convert()
    {
      int Result = 0;
      if (ParseTree != null && ParseTree is TLzCustomExpression)
      {
        expr1 = (TLzCustomExpression) ParseTree;
        expr1.NodeDummyTag = 1;
        FInfoStack.Add(expr1);
        string LValue = vars;
        int L = LValue != null ? LValue.Length : 0;
        string LStr = "";
        int r;
        int r2;
        int j;
        r = 1;
        r2 = L;
        j = r;
        // Splits vars on commas: ":a,,:b" gives ":a", "" and ":b"; a trailing comma adds no empty
        // entry, and a null vars adds none.
        if (r2 >= j)
        {
          r2 += 1;
          do
          {
            if (vars[j - 1] != ',')
            {
              LStr = LStr + Borland.Delphi.Units.System.CharToString(vars[j - 1]);
            } else
            {
              Fvars.Add(LStr);
              LStr = "";
            }
            j++;
          } while (j != r2);
        }
        
        if (LStr.Length > 0)
        {
          Fvars.Add(LStr);
        }
        Result = DoConvert();
      }
      return Result;
    }

    /// <summary>
    /// For a matching variable, the nearest AND/OR above it is found and its open operand is
    /// blanked with two spaces, so the condition holding the variable disappears. With vars ":a",
    /// in "x = :a AND y = 1" the comparison x = :a is the open left operand: it is blanked and the
    /// AND keyword emptied.
    /// </summary>
    public override void Execute([In] TLzVisitedAbs pVisited)
    {
      base.Execute(pVisited);
      if (AcceptVisitor())
      {
        TSourceToken token = (TSourceToken) pVisited;
        if (token.TokenType == TTokenType.ttSqlVar)
        {
          // Names are compared against the token's source text exactly as split, so the prefix
          // written in vars must match the token.
          if (token.TokenStatus == TTokenStatus.tsDeleted || (Fvars.IndexOf(token.SourceCode) != -1))
          {
            if (FInfoStack.Count == 0)
            {
              ParseTree.AsText = "  ";
            }
            else
            {
              bool LFlag = false;
              int i;
              TLzCustomExpression LPExpr;
              TLzCustomExpression LPPExpr;
              i = FInfoStack.Count - 1;
              while (i >= 0)
              {
                LPExpr = (TLzCustomExpression) FInfoStack[i];
                if (LPExpr.oper == TLzOpType.Expr_AND || LPExpr.oper == TLzOpType.Expr_OR)
                {
                  // NodeDummyTag 1 means the operand is on the stack, so only the side that leads
                  // down to the variable is blanked.
                  if (LPExpr.lexpr.NodeDummyTag == 1) {
                    LPExpr.lexpr.AsText = "  ";
                  }
                  
                  if (LPExpr.rexpr.NodeDummyTag == 1) {
                    LPExpr.rexpr.AsText = "  ";
                  }
                  
                  LPExpr.opname.SourceCode = "";
                  LFlag = true;
                  // When the AND/OR is the bottom stack entry there is no parent to check for
                  // BETWEEN.
                  if (i <= 0) {
                    break;
                  }
                  // An AND directly under a BETWEEN is likely its range part, so removing one
                  // bound removes the whole BETWEEN.
                  LPPExpr = (TLzCustomExpression) FInfoStack[i - 1];
                  switch (LPPExpr.oper) {
                    case TLzOpType.Expr_Between:
                      LPPExpr.AsText = "  ";
                      break;
                    default:
                      break;
                  }
                  break;
                }
                i--;
              }
              // With no AND/OR above the variable, nothing smaller can be dropped, so the whole
              // expression is blanked.
              if (!LFlag)
              {
                ParseTree.AsText = "  ";
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Tags and pushes every expression, so Execute and PostExecute can see the path from the root.
    /// </summary>
    public override void PreExecute([In] TLzVisitedAbs pVisited)
    {
      if (pVisited is TLzCustomExpression)
      {
        TLzCustomExpression LExpr = (TLzCustomExpression) pVisited;
        LExpr.NodeDummyTag = 1;
        FInfoStack.Add(LExpr);
      }
    }

    /// <summary>
    /// When an expression ends up empty after trimming, its parent is tidied: a parenthesis around
    /// it is blanked, and an AND/OR drops its open operands and operator, plus any BETWEEN directly
    /// above. Running at each exit carries emptiness upward one level at a time.
    /// </summary>
    public override void PostExecute([In] TLzVisitedAbs pVisited)
    {
      if (FInfoStack.Count > 0 && pVisited is TLzCustomExpression)
      {
        TLzCustomExpression LExpr = (TLzCustomExpression) FInfoStack[FInfoStack.Count - 1];
        string LTxt = Borland.Vcl.Units.SysUtils.Trim(LExpr.AsText);
        // A blanked node's text is two spaces, which Trim turns into an empty string; with no
        // parent on the stack, nothing is tidied.
        if ((LTxt == null || LTxt.Length == 0) && FInfoStack.Count > 1)
        {
          TLzCustomExpression parExpr = (TLzCustomExpression) FInfoStack[FInfoStack.Count - 2];
          switch (parExpr.oper)
          {
            case TLzOpType.Expr_Parenthesis:
              parExpr.AsText = "  ";
              break;
            default:
              break;
          }
          switch (parExpr.oper)
          {
            case TLzOpType.Expr_AND:
            case TLzOpType.Expr_OR:
              if (parExpr.lexpr.NodeDummyTag == 1)
              {
                parExpr.lexpr.AsText = "  ";
              }
              if (parExpr.rexpr.NodeDummyTag == 1) {
                parExpr.rexpr.AsText = "  ";
              }

              parExpr.opname.SourceCode = "";
              if (FInfoStack.Count > 2) {
                TLzCustomExpression LPPPExpr = (TLzCustomExpression) FInfoStack[FInfoStack.Count - 3];
                switch (LPPPExpr.oper) {
                  case TLzOpType.Expr_Between:
                    LPPPExpr.AsText = "  ";
                    break;
                  default:
                    break;
                }
              }
              break;
            default:
              break;
          }
        }
        (FInfoStack[FInfoStack.Count - 1] as TLzCustomExpression).NodeDummyTag = 0;
        // The top entry is taken to be the expression now being left, because pushes and pops pair
        // up through Iterate.
        FInfoStack.Extract(FInfoStack[FInfoStack.Count - 1]);
      }
    }
    /// <summary>
    /// Runs the unit type's static constructor before the visitor is used.
    /// </summary>
    static TLzModifyVar2Visitor()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(gudusoft.gsqlparser.Units.gettextvisitor)).TypeHandle);
    }

    /// <summary>
    /// Class-reference object for TLzModifyVar2Visitor; its override returns a visitor with an
    /// empty stack and no vars.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class Meta : TLzVisitorAbs.aur
    {
      public static TLzModifyVar2Visitor.Meta Instance = new TLzModifyVar2Visitor.Meta();
      public Meta() : base()
      {
        FInstanceTypeHandle = (typeof(TLzModifyVar2Visitor)).TypeHandle;
        FClassParent = TLzVisitorAbs.aur.ivp;
      }
      
      static Meta()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor((typeof(TLzModifyVar2Visitor)).TypeHandle);
      }

      public override object __n44d8890f883820620ec58307()
      {
        return new TLzModifyVar2Visitor();
      }
    }
    
  }

  /// <summary>
  /// Subclass of TUniqueTypeModifier that adds no members of its own.
  /// </summary>
  internal class GetTextVisitorTypeModifier : Borland.Delphi.TUniqueTypeModifier
  {
    public GetTextVisitorTypeModifier() : base()
    {
    }
  }
}
