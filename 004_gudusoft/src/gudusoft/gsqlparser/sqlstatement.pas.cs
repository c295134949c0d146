/*
 * Models one column entry of a SQL statement, either a select-list item (attribute, expression or
 * subquery with an optional alias) or a column definition (name, data type, computed-column
 * tokens, sparse token and constraints), and renders it as plain, pretty-printed and XML text.
 * Name, prefix and alias getters return an explicitly assigned string first and otherwise fall
 * back to the parsed sub-nodes. GetAsText and GetAsPrettyText return the cached FAsText whenever
 * it is non-empty, so the sub-nodes are consulted only when no text is cached. The pretty printer
 * works through getalignoption, p3_collectaligntoken (which hands alignment tokens to upLevelNode)
 * and p3_subnode, and Iterate walks the same sub-nodes for visitors. TLzConstraintList wraps a
 * TObjectList whose ownership flag, set at construction, decides whether clearing or removing
 * frees the constraints, and it joins table-level constraints with the separator token held by the
 * following constraint.
 */
using System;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.Classes;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
using System = Borland.Delphi.Units.System;
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
internal class TLzField : TLz_Node
{
  [CLSCompliant(false), ComVisible(false)]
  public class Meta : TLz_Node.vp
  {
    public static Meta MetaInstance;
    public Meta()
        : base()
    {
      this.FInstanceTypeHandle = typeof(TLzField).TypeHandle;
      this.FClassParent = TLz_Node.vp.hww;
    }
    /// <summary>
    /// Builds the shared MetaInstance once and then forces TLzField's own static initialization to
    /// run.
    /// </summary>
    static Meta()
    {
      MetaInstance = new TLzField.Meta();
      RuntimeHelpers.RunClassConstructor(typeof(TLzField).TypeHandle);
    }
    /// <summary>
    /// Factory hook that creates a new TLzField owned by AOwner.
    /// </summary>
    public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
    {
      Object Result;
      Result = new TLzField(AOwner);
      return Result;
    }
  } /*class Meta*/
  /// <summary>
  /// An explicitly assigned name; when it is empty, GetFieldNameAsText derives the name from
  /// whichever sub-node FieldType selects.
  /// </summary>
  internal string FFieldname;
  internal string FDbLinkAsText;
  /// <summary>
  /// An explicitly assigned prefix; when it is empty, GetFieldPrefix falls back to
  /// FieldAttr.Prefix.
  /// </summary>
  internal string FFieldPrefix;
  internal string FFieldPrefixAsPrettyText;
  internal string FFieldAlias;
  internal string FFieldnameAsPPText;
  internal string FDbLinkAsPrettyText;
  /// <summary>
  /// Holds only what FieldToken is assigned; none of the methods here read it.
  /// </summary>
  internal TSourceToken FFieldToken;
  internal int FsortOrder, Fgroupby;
  public TLz_AliasClause aliasclause;
  public TLzFieldType FieldType;
  public TLz_Attr FieldAttr;
  public TLzCustomExpression FieldExpr;
  public TCustomSqlStatement SubQuery;
  /// <summary>
  /// Target width for the column name in pretty output, applied by LzFormat only when
  /// Createtable_Fieldlist_Style is 0.
  /// </summary>
  public int alignlen;
  public TSourceToken ColumnName;
  public TLz_TypeName FieldDataType;
  public TLzConstraintList ColumnConstraints;
  public TLzConstraintTypes Constraints;
  /// <summary>
  /// Width that the field text is padded to before the alias when AlignAliasInSelectList is on.
  /// </summary>
  public int FieldNameWidth;
  /// <summary>
  /// Leading alias token and its equals token; when present, both text renderers emit them as
  /// "alias = " ahead of the attribute, expression or subquery.
  /// </summary>
  public TSourceToken MssqlOldSyntaxAliasToken;
  public TSourceToken MssqlOldSyntaxAliasEqualToken;
  public TLzCustomExpression ComputedColumnExpr;
  public TSourceToken ComputedColumnAsToken;
  public TSourceToken ComputedColumnPersisted;
  public TSourceToken ComputedColumnNot;
  public TSourceToken ComputedColumnNull;
  /// <summary>
  /// Created in the constructor without ownership of its tables, so Dispose frees only the list
  /// itself.
  /// </summary>
  public TLzTableList possiabletables;
  public TSourceToken Sparse;
  internal string GetFieldStr()
  {
    string Result;
    Result = AsText;
    return Result;
  } /*function GetFieldStr*/
  /// <summary>
  /// Resolution order: the explicit FFieldname if non-empty, otherwise text from the sub-node that
  /// matches FieldType. For lftAttr, the column-name token is preferred and the attribute's last
  /// token is used when it is missing; lftUnknown and a null SubQuery both yield "".
  /// </summary>
  internal string GetFieldNameAsText()
  {
    string Result;
    String text;
    Result = "";
    text = FFieldname;
    if ((String.IsNullOrEmpty(text) ? 0 : (Int32)text.Length) == 0)
    {
      switch (FieldType)
      {
        case TLzFieldType.lftAttr:
          if (FieldAttr.ColumnNameToken != null)
            Result = FieldAttr.ColumnNameToken.AsText;
          else
            Result = FieldAttr.LastToken.AsText;
          break;
        case TLzFieldType.lftExpression:
          Result = FieldExpr.AsText;
          break;
        case TLzFieldType.lftSubquery:
          if (SubQuery != null)
            Result = SubQuery.AsText;
          break;
        case TLzFieldType.lftColumn:
          Result = ColumnName.AsText;
          break;
      }; /*case*/
    }
    else
      Result = FFieldname;
    return Result;
  } /*function GetFieldNameAsText*/
  /// <summary>
  /// An explicit prefix wins; otherwise the attribute's prefix is used, and the result is "" when
  /// there is no attribute.
  /// </summary>
  internal string GetFieldPrefix()
  {
    string Result;
    String text;
    Result = "";
    text = FFieldPrefix;
    if ((String.IsNullOrEmpty(text) ? 0 : (Int32)text.Length) > 0)
      Result = FFieldPrefix;
    else
    {
      if (FieldAttr != null)
        Result = FieldAttr.Prefix;
    }
    return Result;
  } /*function GetFieldPrefix*/
  internal void SetFieldAlias([In] string Value)
  {
    FFieldAlias = Value;
  } /*procedure SetFieldAlias*/
  internal void SetFieldPrefix([In] string Value)
  {
    FFieldPrefix = Value;
  } /*procedure SetFieldPrefix*/
  /// <summary>
  /// A non-empty FFieldAlias wins; otherwise the alias clause's alias text is used. The whole
  /// lookup is gated by the System.fdl test on FFieldAlias.
  /// </summary>
  internal string GetFieldAlias()
  {
    string Result;
    String text;
    Result = "";
    if (System.fdl(FFieldAlias, " ") != 0)
    {
      text = FFieldAlias;
      if ((String.IsNullOrEmpty(text) ? 0 : (Int32)text.Length) > 0)
        Result = FFieldAlias;
      else
      {
        if (aliasclause != null)
          Result = aliasclause.aliastext;
      }
    }
    return Result;
  } /*function GetFieldAlias*/
  /// <summary>
  /// Same resolution as GetFieldAlias, except that the fallback returns the whole trimmed alias
  /// clause text rather than only the alias name.
  /// </summary>
  internal string GetFieldAliasWithAs()
  {
    string Result;
    String text;
    Result = "";
    if (System.fdl(FFieldAlias, " ") != 0)
    {
      text = FFieldAlias;
      if ((String.IsNullOrEmpty(text) ? 0 : (Int32)text.Length) > 0)
        Result = FFieldAlias;
      else
      {
        if (aliasclause != null)
          Result = SysUtils.Trim(aliasclause.AsText);
      }
    }
    return Result;
  } /*function GetFieldAliasWithAs*/
  /// <summary>
  /// Reports whether the alias clause was written with AS; it is false when there is no alias
  /// clause.
  /// </summary>
  internal bool GetIsHasAs()
  {
    bool Result;
    Result = false;
    if (aliasclause != null)
      Result = aliasclause._withas;
    return Result;
  } /*function GetIsHasAs*/
  /// <summary>
  /// Silently does nothing when there is no alias clause, so setting IsHasAs before an aliasclause
  /// is attached has no lasting effect.
  /// </summary>
  internal void SetIshasAs([In] bool Value)
  {
    if (aliasclause != null)
      aliasclause._withas = Value;
  } /*procedure SetIshasAs*/
  /// <summary>
  /// Returns 0 for subqueries, whether they are stored as lftSubquery or as an expression whose
  /// oper is Expr_subquery. Otherwise it measures the pretty-printed expression, or else the
  /// attribute's plain text, with GetPPLength.
  /// </summary>
  internal int GetFieldNameLen()
  {
    int Result;
    Result = 0;
    if (FieldType == TLzFieldType.lftSubquery)
      Result = 0;
    else
    {
      if (FieldExpr != null)
      {
        if (FieldExpr.oper == TLzOpType.Expr_subquery)
          Result = 0;
        else
          Result = lzbasetype.GetPPLength(FieldExpr.AsPrettyText);
      }
      else
      {
        if (FieldAttr != null)
          Result = lzbasetype.GetPPLength(FieldAttr.AsText);
      }
    }
    return Result;
  } /*function GetFieldNameLen*/
  /// <summary>
  /// Joins prefix and name with a dot, for example prefix "t" and name "col" give "t.col"; an empty
  /// prefix returns the bare name.
  /// </summary>
  internal string GetFieldFullname()
  {
    string Result;
    String text;
    text = FieldPrefix;
    if ((String.IsNullOrEmpty(text) ? 0 : (Int32)text.Length) == 0)
      Result = FieldName;
    else
      Result = FieldPrefix + "." + FieldName;
    return Result;
  } /*function GetFieldFullname*/
  internal void SetFieldToken([In] TSourceToken Value)
  {
    FFieldToken = Value;
  } /*procedure SetFieldToken*/
  internal void Setgroupby([In] int Value)
  {
    Fgroupby = Value;
  } /*procedure Setgroupby*/
  internal void SetsortOrder([In] int Value)
  {
    FsortOrder = Value;
  } /*procedure SetsortOrder*/
  /// <summary>
  /// Prefers the alias and falls back to FieldName, for example "c" for "t.col AS c", or "col" when
  /// there is no alias.
  /// </summary>
  internal string GetDisplayName()
  {
    string Result;
    String text;
    text = FieldAlias;
    if ((String.IsNullOrEmpty(text) ? 0 : (Int32)text.Length) > 0)
      Result = FieldAlias;
    else
      Result = FieldName;
    return Result;
  } /*function GetDisplayName*/
  protected internal string FieldStr
  {
    get
    {
      string Result;
      Result = GetFieldStr();
      return Result;
    }
  } /*function FieldStr*/
  /// <summary>
  /// A non-empty FAsText cache short-circuits everything below, so later changes to sub-nodes are
  /// not reflected until the cache is emptied.
  /// </summary>
  protected internal override string GetAsText()
  {
    string Result;
    String text;
    int j, last;
    Result = FAsText;
    text = Result;
    if ((String.IsNullOrEmpty(text) ? 0 : (Int32)text.Length) > 0)
      Result = FAsText;
    else
    {
      Result = "";
      // Column definitions are assembled from their parts in source order, with DmChars placed
      // between each part.
      if (FieldType == TLzFieldType.lftColumn)
      {
        Result = ColumnName.AsText;
        if (ComputedColumnExpr != null)
        {
          // The AS token is read without a null check, so a ComputedColumnExpr must come with its
          // ComputedColumnAsToken.
          Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnAsToken.AsText;
          Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnExpr.AsText;
          if (ComputedColumnPersisted != null)
          {
            Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnPersisted.AsText;
            if (ComputedColumnNot != null)
            {
              Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnNot.AsText;
              Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnNull.AsText;
            }
          }
        }
        if (FieldDataType != null)
          Result += System.CharToString(lzbasetype.DmChars) + FieldDataType.AsText;
        if (Sparse != null)
          Result += System.CharToString(lzbasetype.DmChars) + Sparse.AsText;
        // The do-while runs j from 0 through last inclusive; for example, 3 constraints give j =
        // 0, 1, 2, and the loop stops once j reaches last.
        if (ColumnConstraints.Count() > 0)
        {
          j = 0;
          last = ColumnConstraints.Count() - 1;
          if (last >= j)
          {
            do
            {
              Result += System.CharToString(lzbasetype.DmChars) + ColumnConstraints[j].AsText;
            } while (j++ != last);
          }
        }
      }
      else
      {
        String nameText, prefixText;
        nameText = FFieldname;
        // An explicit name overrides the parsed nodes. For example, name "col", prefix "t" and
        // alias clause "AS c" give "t.col AS c".
        if ((String.IsNullOrEmpty(nameText) ? 0 : (Int32)nameText.Length) > 0)
        {
          Result = FFieldname;
          prefixText = FFieldPrefix;
          if ((String.IsNullOrEmpty(prefixText) ? 0 : (Int32)prefixText.Length) > 0)
          {
            // The prefix is added only when the name is non-blank after trimming, so a
            // whitespace-only name never becomes "t. ".
            if ((String.IsNullOrEmpty(SysUtils.Trim(Result)) ? 0 : (Int32)SysUtils.Trim(Result).Length) > 0)
              Result = FFieldPrefix + "." + Result;
          }
          if (aliasclause != null)
            Result += " " + SysUtils.Trim(aliasclause.AsText);
        }
        else
        {
          // Result starts with the alias prefix when one exists and is otherwise empty, so the
          // case below appends to it.
          if (MssqlOldSyntaxAliasToken != null)
            Result = MssqlOldSyntaxAliasToken.AsText + " " + MssqlOldSyntaxAliasEqualToken.AsText + " ";
          switch (FieldType)
          {
            case TLzFieldType.lftAttr:
              Result += FieldAttr.AsText;
              break;
            case TLzFieldType.lftExpression:
              Result += FieldExpr.AsText;
              break;
            case TLzFieldType.lftSubquery:
              if (SubQuery != null)
                Result += lzbasetype.AdjustPos(SubQuery.AsText, lzbasetype.GetPPLength(Result));
              break;
          }; /*case*/
          if (aliasclause != null)
            Result += " " + SysUtils.Trim(aliasclause.AsText);
        }
      }
    }
    return Result;
  } /*function GetAsText*/
  /// <summary>
  /// Wraps the XML of the subquery, the expression or the attribute, checked in that order, in a
  /// fieldname element, followed by the alias clause's XML if present. PPAddLinebreak is applied
  /// before each piece.
  /// </summary>
  protected internal override string GetAsXmlText()
  {
    string Result;
    Result = "<field><fieldname>";
    // SubQuery is dereferenced without a null check here, so an lftSubquery field is expected to
    // carry a subquery.
    if (FieldType == TLzFieldType.lftSubquery)
      Result = lzbasetype.PPAddLinebreak(Result) + SubQuery.AsXmlText;
    else if (FieldExpr != null)
      Result = lzbasetype.PPAddLinebreak(Result) + FieldExpr.AsXmlText;
    else if (FieldAttr != null)
      Result = lzbasetype.PPAddLinebreak(Result) + FieldAttr.AsXmlText;
    Result = lzbasetype.PPAddLinebreak(Result) + "</fieldname>";
    if (aliasclause != null)
      Result = lzbasetype.PPAddLinebreak(Result) + aliasclause.AsXmlText;
    Result = lzbasetype.PPAddLinebreak(Result) + "</field>";
    return Result;
  } /*function GetAsXmlText*/
  /// <summary>
  /// Mirrors GetAsText but uses pretty text and shifts each sub-node by the current output length
  /// via AdjustPos. The cached FAsText still takes precedence.
  /// </summary>
  protected internal override string GetAsPrettyText()
  {
    string Result;
    String text;
    Result = FAsText;
    text = Result;
    if ((String.IsNullOrEmpty(text) ? 0 : (Int32)text.Length) > 0)
      Result = FAsText;
    else
    {
      Result = "";
      if (MssqlOldSyntaxAliasToken != null)
        Result = MssqlOldSyntaxAliasToken.AsPrettyText + " " + MssqlOldSyntaxAliasEqualToken.AsPrettyText + " ";
      switch (FieldType)
      {
        case TLzFieldType.lftAttr:
          Result += lzbasetype.AdjustPos(FieldAttr.AsPrettyText, lzbasetype.GetPPLength(Result));
          break;
        case TLzFieldType.lftExpression:
          Result += lzbasetype.AdjustPos(FieldExpr.AsPrettyText, lzbasetype.GetPPLength(Result));
          break;
        case TLzFieldType.lftSubquery:
          Result += lzbasetype.AdjustPos(SubQuery.AsPrettyText, lzbasetype.GetPPLength(Result));
          break;
        case TLzFieldType.lftColumn:
          // Assigns rather than appends, so any alias-equals prefix built above is dropped for
          // column definitions.
          Result = ColumnName.AsPrettyText;
          // Style 0 pads or aligns the column name to alignlen, left-aligned when the align option
          // is aloLeft, so that the data types line up.
          if (lzbasetype.gFmtOpt.Createtable_Fieldlist_Style == 0)
            Result = lzbasetype.LzFormat(alignlen, Result, lzbasetype.gFmtOpt.Createtable_Fieldlist_Align_option == TAlignOption.aloLeft);
          if (ComputedColumnExpr != null)
          {
            Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnAsToken.AsPrettyText;
            // The computed expression is emitted with AsText, so its own layout is not
            // pretty-formatted here.
            Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnExpr.AsText;
            if (ComputedColumnPersisted != null)
            {
              Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnPersisted.AsPrettyText;
              if (ComputedColumnNot != null)
              {
                Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnNot.AsPrettyText;
                Result += System.CharToString(lzbasetype.DmChars) + ComputedColumnNull.AsPrettyText;
              }
            }
          }
          if (FieldDataType != null)
            Result += System.CharToString(lzbasetype.DmChars) + FieldDataType.AsPrettyText;
          if (Sparse != null)
            Result += System.CharToString(lzbasetype.DmChars) + Sparse.AsPrettyText;
          if (ColumnConstraints.Count() > 0)
          {
            int j = 0;
            int last = ColumnConstraints.Count() - 1;
            if (last >= j)
            {
              do
              {
                Result += System.CharToString(lzbasetype.DmChars) + ColumnConstraints[j].AsPrettyText;
              } while (j++ != last);
            }
          }
          break;
      }; /*case*/
      // Subqueries are not padded because their text spans several lines, so padding to
      // FieldNameWidth would not line up the alias.
      if (aliasclause != null)
      {
        if (lzbasetype.gFmtOpt.AlignAliasInSelectList && FieldType != TLzFieldType.lftSubquery)
          Result = lzbasetype.LzFormat(FieldNameWidth, Result, true);
        Result += " " + aliasclause.AsPrettyText;
      }
    }
    return Result;
  } /*function GetAsPrettyText*/
  /// <summary>
  /// Returns the node this field was built from, or the field itself when there is no such node.
  /// </summary>
  protected internal override TLz_Node GetRawNode()
  {
    TLz_Node Result;
    if (orignode != null)
      Result = orignode;
    else
      Result = this;
    return Result;
  } /*function GetRawNode*/
  /// <summary>
  /// Unless the style is wrapped, registers the alias start token (when alias alignment is on) and
  /// the data-type start token (for column definitions) with the parent node, so the parent can
  /// align those tokens across its siblings.
  /// </summary>
  protected internal override void p3_collectaligntoken()
  {
    TSourceToken pToken;
    if (getalignoption() != TAlignStyle.asWrapped)
    {
      if (aliasclause != null && lzbasetype.gFmtOpt.AlignAliasInSelectList)
      {
        pToken = aliasclause.StartToken;
        upLevelNode.p3_aligntokens.Add(pToken);
      }
      if (FieldType == TLzFieldType.lftColumn && FieldDataType != null)
      {
        pToken = FieldDataType.StartToken;
        upLevelNode.p3_aligntokens.Add(pToken);
      }
    }
  } /*procedure p3_collectaligntoken*/
  /// <summary>
  /// Runs the pretty-print pass on exactly one sub-node branch chosen by FieldType. Expressions and
  /// subqueries are anchored at the field's StartToken, and a computed expression is anchored at
  /// its AS token.
  /// </summary>
  protected internal override void p3_subnode()
  {
    switch (FieldType)
    {
      case TLzFieldType.lftAttr:
        FieldAttr.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
        break;
      case TLzFieldType.lftExpression:
        FieldExpr.ppv3(this, false, 0, 0, StartToken, TLzOwnerLocation.elUnknown);
        break;
      case TLzFieldType.lftSubquery:
        SubQuery.ppv3(this, false, 0, 0, StartToken, TLzOwnerLocation.elUnknown);
        break;
      case TLzFieldType.lftColumn:
        if (ComputedColumnExpr != null)
          ComputedColumnExpr.ppv3(this, false, 0, 0, ComputedColumnAsToken, TLzOwnerLocation.elUnknown);
        if (FieldDataType != null)
          FieldDataType.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
        if (ColumnConstraints.Count() > 0)
          ColumnConstraints.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
        break;
    }; /*case*/
  } /*procedure p3_subnode*/
  /// <summary>
  /// Inside a select list, the global Select_Columnlist_Style replaces the inherited alignment
  /// style.
  /// </summary>
  protected internal override TAlignStyle getalignoption()
  {
    TAlignStyle Result;
    Result = base.getalignoption();
    if (System.SetContains(locations, (int)TLzOwnerLocation.elSelectList, 10))
      Result = lzbasetype.gFmtOpt.Select_Columnlist_Style;
    return Result;
  } /*function getalignoption*/
  protected internal override string GetName()
  {
    string Result;
    Result = GetFieldFullname();
    return Result;
  } /*function GetName*/
  /// <summary>
  /// FieldAlias and FieldPrefix go through their setters, and IsHasAs goes through SetIshasAs,
  /// which writes nothing while aliasclause is null.
  /// </summary>
  public TLzField(TLzComponent AOwner)
    : base(AOwner)
  {
    this.FFieldname = "";
    this.FieldAlias = "";
    this.FieldPrefix = "";
    this.FieldExpr = null;
    this.SubQuery = null;
    this.FieldType = TLzFieldType.lftUnknown;
    this.FDbLinkAsText = "";
    this.FieldDataType = null;
    this.ColumnName = null;
    // Neither list owns its items (false), so the referenced constraints and tables stay alive
    // after Dispose.
    ColumnConstraints = new TLzConstraintList(false);
    this.IsHasAs = false;
    this.alignlen = 0;
    this.aliasclause = null;
    this.Constraints = default(TLzConstraintTypes);
    this.FieldNameWidth = 0;
    possiabletables = new TLzTableList(false);
    this.FieldToken = null;
  } /*constructor Create*/
  /// <summary>
  /// The Disposed_ flag makes repeated calls harmless; both owned lists are freed before the base
  /// disposal.
  /// </summary>
  public override void Dispose()
  {
    if (!Disposed_)
    {
      possiabletables.Free();
      ColumnConstraints.Free();
      base.Dispose();
      Disposed_ = true;
    }
  } /*destructor Destroy*/
  /// <summary>
  /// Resets the name, alias, prefix, expression, subquery and type. The column-definition parts,
  /// the alias clause and the constraint list keep their current values.
  /// </summary>
  public void clear()
  {
    this.FFieldname = "";
    this.FieldAlias = "";
    this.FieldPrefix = "";
    this.FieldExpr = null;
    this.SubQuery = null;
    this.FieldType = TLzFieldType.lftUnknown;
    this.FDbLinkAsText = "";
    this.IsHasAs = false;
  } /*procedure clear*/
  /// <summary>
  /// Only fields that have an original node, or column definitions, are visited; any other field is
  /// skipped entirely, including its Pre/PostExecute calls.
  /// </summary>
  public override void Iterate(TLzVisitorAbs pVisitor)
  {
    if (pVisitor.ContinueVisiting)
    {
      // Depth is raised before visiting and lowered in the finally block, so nesting stays
      // balanced even when a child throws.
      if (orignode != null || FieldType == TLzFieldType.lftColumn)
      {
        pVisitor.Depth = pVisitor.Depth + 1;
        try
        {

          pVisitor.PreExecute(this);
          // Column definitions are walked in the same order that GetAsText emits their parts.
          if (FieldType == TLzFieldType.lftColumn)
          {
            ColumnName.Iterate(pVisitor);
            if (ComputedColumnExpr != null)
            {
              ComputedColumnAsToken.Iterate(pVisitor);
              ComputedColumnExpr.Iterate(pVisitor);
              if (ComputedColumnPersisted != null)
              {
                ComputedColumnPersisted.Iterate(pVisitor);
                if (ComputedColumnNot != null)
                {
                  ComputedColumnNot.Iterate(pVisitor);
                  ComputedColumnNull.Iterate(pVisitor);
                }
              }
            }
            if (FieldDataType != null)
              FieldDataType.Iterate(pVisitor);
            if (Sparse != null)
              Sparse.Iterate(pVisitor);
            if (ColumnConstraints.Count() > 0)
            {
              int i = 0;
              int last = ColumnConstraints.Count() - 1;
              if (last >= i)
              {
                do
                {
                  ColumnConstraints[i].Iterate(pVisitor);
                } while (i++ != last);
              }
            }
          }
          else if (orignode is TLz_Attr)
            orignode.Iterate(pVisitor);
          else if (orignode.Nodetype == TNodeTag.T_Expr)
            orignode.Iterate(pVisitor);
          else if (orignode is TLz_ResTarget)
          {
            // Visits the value and then the alias clause, when there is one, of the original
            // result-target node.
            var resTarget = orignode as TLz_ResTarget;
            resTarget.val.Iterate(pVisitor);
            if (resTarget.aliascluase != null)
              resTarget.aliascluase.Iterate(pVisitor);
          }
          pVisitor.PostExecute(this);
        }
        catch (Exception e)
        {
          // Any failure is rethrown as a new exception that names this class plus " Iterate"; the
          // original exception is not attached.
          System.CurrentException = e;
          System.CurrentException = null;
          throw new Exception(ClassName(System.GetMetaClassOf(this) as Meta) + " Iterate");
        }
        finally
        {
          pVisitor.Depth = pVisitor.Depth - 1;
        }
      }
    }
  } /*procedure Iterate*/
  [Browsable(false)]
  public string FieldName
  {
    get
    {
      string Result;
      Result = GetFieldNameAsText();
      return Result;
    }
    set
    {
      FFieldname = value;
    }
  } /*property FieldName*/
  [Browsable(false)]
  public string FieldFullname
  {
    get
    {
      string Result;
      Result = GetFieldFullname();
      return Result;
    }
  } /*property FieldFullname*/
  [Browsable(false)]
  public string FieldDesc
  {
    get
    {
      string Result;
      Result = GetAsText();
      return Result;
    }
  } /*property FieldDesc*/
  [Browsable(false)]
  public string FieldAlias
  {
    get
    {
      string Result;
      Result = GetFieldAlias();
      return Result;
    }
    set
    {
      SetFieldAlias(value);
    }
  } /*property FieldAlias*/
  [Browsable(false)]
  public string FieldPrefix
  {
    get
    {
      string Result;
      Result = GetFieldPrefix();
      return Result;
    }
    set
    {
      SetFieldPrefix(value);
    }
  } /*property FieldPrefix*/
  [Browsable(false)]
  public bool IsHasAs
  {
    get
    {
      bool Result;
      Result = GetIsHasAs();
      return Result;
    }
    set
    {
      SetIshasAs(value);
    }
  } /*property IsHasAs*/
  [Browsable(false)]
  public int FieldNameLen
  {
    get
    {
      int Result;
      Result = GetFieldNameLen();
      return Result;
    }
  } /*property FieldNameLen*/
  [Browsable(false)]
  public TSourceToken FieldToken
  {
    get
    {
      TSourceToken Result;
      Result = FFieldToken;
      return Result;
    }
    set
    {
      SetFieldToken(value);
    }
  } /*property FieldToken*/
  [Browsable(false)]
  public int sortOrder
  {
    get
    {
      int Result;
      Result = FsortOrder;
      return Result;
    }
    set
    {
      SetsortOrder(value);
    }
  } /*property sortOrder*/
  [Browsable(false)]
  public int groupBy
  {
    get
    {
      int Result;
      Result = Fgroupby;
      return Result;
    }
    set
    {
      Setgroupby(value);
    }
  } /*property groupBy*/
  [Browsable(false)]
  public string DisplayName
  {
    get
    {
      string Result;
      Result = GetDisplayName();
      return Result;
    }
  } /*property DisplayName*/
} /*class TLzField*/
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
internal class TLzConstraintList : TLz_Node
{
  [CLSCompliant(false), ComVisible(false)]
  public class Meta : TLz_Node.vp
  {
    public static Meta MetaInstance;
    public Meta()
        : base()
    {
      this.FInstanceTypeHandle = typeof(TLzConstraintList).TypeHandle;
      this.FClassParent = TLz_Node.vp.hww;
    }
    static Meta()
    {
      MetaInstance = new TLzConstraintList.Meta();
      RuntimeHelpers.RunClassConstructor(typeof(TLzConstraintList).TypeHandle);
    }
    public virtual Object __n44d8890f883820620ec58307([DefaultParameterValue(false)] bool IsOwnerObjects)
    {
      Object Result;
      Result = new TLzConstraintList(IsOwnerObjects);
      return Result;
    }
  } /*class Meta*/
  /// <summary>
  /// The backing store; Count() treats it as empty after Dispose sets it to null.
  /// </summary>
  internal TObjectList fcList;
  internal TLzConstraint GetConstraint([In] int piIndex)
  {
    TLzConstraint Result;
    Result = (TLzConstraint)fcList[piIndex];
    return Result;
  } /*function GetConstraint*/
  /// <summary>
  /// Concatenates the constraints with no separator of their own. After a table-level constraint
  /// that is not the last, it appends the next constraint's TokenBefore (for example a comma),
  /// giving "c1,c2".
  /// </summary>
  protected internal override string GetAsText()
  {
    string Result;
    int j, last;
    Result = "";
    j = 0;
    last = Count() - 1;
    if (last >= j)
    {
      do
      {
        Result += this[j].AsText;
        // The j != Count() - 1 test keeps this[j + 1] within range on the final constraint.
        if (this[j].ConstraintLevel == TLzConstraintLevel.clTable && j != Count() - 1)
        {
          if (this[j + 1].TokenBefore != null)
            Result += this[j + 1].TokenBefore.AsText;
        }
      } while (j++ != last);
    }
    return Result;
  } /*function GetAsText*/
  protected internal override string GetAsPrettyText()
  {
    string Result;
    int j, last;
    Result = "";
    j = 0;
    last = Count() - 1;
    if (last >= j)
    {
      do
      {
        Result += this[j].AsPrettyText;
        // The pretty form follows a table-level constraint with the separator and a line break, or
        // with DmChars when the next constraint has no TokenBefore.
        if (j != Count() - 1 && this[j].ConstraintLevel == TLzConstraintLevel.clTable)
        {
          if (this[j + 1].TokenBefore != null)
            Result = lzbasetype.PPAddLinebreak(Result + this[j + 1].TokenBefore.AsPrettyText);
          else
            Result += System.CharToString(lzbasetype.DmChars);
        }
      } while (j++ != last);
    }
    return Result;
  } /*function GetAsPrettyText*/
  /// <summary>
  /// IsOwnerObjects decides whether Clear and Remove free the constraints or only unlink them; the
  /// list has no owner node.
  /// </summary>
  public TLzConstraintList([DefaultParameterValue(false)] bool IsOwnerObjects)
    : base(null)
  {
    fcList = new TObjectList();
    fcList.OwnsObjects = IsOwnerObjects;
  } /*constructor Create*/
  public override void Dispose()
  {
    if (!Disposed_)
    {
      fcList.Free();
      fcList = null;
      base.Dispose();
      Disposed_ = true;
    }
  } /*destructor Destroy*/
  public TLzConstraintEnumerator GetEnumerator()
  {
    TLzConstraintEnumerator Result;
    Result = new TLzConstraintEnumerator(this);
    return Result;
  } /*function GetEnumerator*/
  /// <summary>
  /// Returns 0 once the backing list has been released, so callers need not check for disposal.
  /// </summary>
  public int Count()
  {
    int Result;
    if (fcList == null)
      Result = 0;
    else
      Result = fcList.Count;
    return Result;
  } /*function Count()*/
  public void Clear()
  {
    fcList.Clear();
  } /*procedure Clear*/
  /// <summary>
  /// Temporarily turns on ownership so that Clear frees every constraint, then leaves OwnsObjects
  /// false whatever the constructor set.
  /// </summary>
  public void ClearAndFree()
  {
    fcList.OwnsObjects = true;
    fcList.Clear();
    fcList.OwnsObjects = false;
  } /*procedure ClearAndFree*/
  public void Add([In] TLzConstraint pcConstraint)
  {
    fcList.Add(pcConstraint);
  } /*procedure Add*/
  /// <summary>
  /// Indexes slot 0 directly, so the list must not be empty.
  /// </summary>
  public TLzConstraint First()
  {
    TLzConstraint Result;
    Result = this[0];
    return Result;
  } /*function First*/
  public int IndexOf([In] TLzConstraint pcConstraint)
  {
    int Result;
    Result = fcList.IndexOf(pcConstraint);
    return Result;
  } /*function IndexOf*/
  /// <summary>
  /// Unlinks the first constraint without freeing it, even when the list owns its objects, and
  /// hands it to the caller; this expects a non-empty list.
  /// </summary>
  public TLzConstraint ExtractFirst()
  {
    TLzConstraint Result;
    Result = this[0];
    fcList.Extract(Result);
    return Result;
  } /*function ExtractFirst*/
  public TLzConstraint Extract([In] int piIndex)
  {
    TLzConstraint Result;
    Result = this[piIndex];
    fcList.Extract(Result);
    return Result;
  } /*function Extract*/
  /// <summary>
  /// Looks the constraint up by index and then removes it by reference, which frees it only when
  /// the list owns its objects.
  /// </summary>
  public void Remove([In] int piIndex)
  {
    TLzConstraint cCst;
    cCst = this[piIndex];
    fcList.Remove(cCst);
  } /*procedure Remove*/
  public void Insert([In] int piPos, [In] TLzConstraint pcConstraint)
  {
    fcList.Insert(piPos, pcConstraint);
  } /*procedure Insert*/
  /// <summary>
  /// Visits the constraints in order and, after each table-level constraint that is not the last,
  /// visits the following constraint's separator token, matching what GetAsText prints.
  /// </summary>
  public override void Iterate(TLzVisitorAbs pVisitor)
  {
    if (pVisitor.ContinueVisiting)
    {
      pVisitor.Depth = pVisitor.Depth + 1;
      try
      {

        pVisitor.PreExecute(this);
        int i = 0;
        int last = Count() - 1;
        if (last >= i)
        {
          do
          {
            this[i].Iterate(pVisitor);
            if (this[i].ConstraintLevel == TLzConstraintLevel.clTable && i != Count() - 1)
            {
              if (this[i + 1].TokenBefore != null)
                this[i + 1].TokenBefore.Iterate(pVisitor);
            }
          } while (i++ != last);
        }
        pVisitor.PostExecute(this);
      }
      catch (Exception e)
      {
        System.CurrentException = e;
        System.CurrentException = null;
        throw new Exception(ClassName(System.GetMetaClassOf(this) as Meta) + " Iterate");
      }
      finally
      {
        pVisitor.Depth = pVisitor.Depth - 1;
      }
    }
  } /*procedure Iterate*/
  [IndexerName("Constraints")]
  [Browsable(false)]
  public TLzConstraint this[[In] int piIndex]
  {
    get
    {
      TLzConstraint Result;
      Result = GetConstraint(piIndex);
      return Result;
    }
  } /*property Constraints*/
  [Browsable(false)]
  public string AsText
  {
    get
    {
      string Result;
      Result = GetAsText();
      return Result;
    }
  } /*property AsText*/
  [Browsable(false)]
  public string AsPrettyText
  {
    get
    {
      string Result;
      Result = GetAsPrettyText();
      return Result;
    }
  } /*property AsPrettyText*/
} /*class TLzConstraintList*/
}
