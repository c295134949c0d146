/*
 * Represents one GROUP BY item: an expression node with an optional alias clause and an optional
 * trailing token held in _stAsc. Plain text, pretty text and visitor traversal all follow the
 * order expression, alias, trailing token, and each skips whichever optional part is null. DoParse
 * hands the expression to the expression parser with the group-by owner location.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
using Borland.Vcl;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
  using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
  using sqlstatement = gudusoft.gsqlparser.Units.sqlstatement;

  /// <summary>
  /// TLzGroupByItem type
  /// </summary>
  [TUnitName("gudusoft.gsqlparser.sqlstatement")]
  internal class TLzGroupByItem : TLz_Node
  {
    public TSourceToken _stAsc;
    /// <summary>
    /// Required: every rendering, p3_subnode, Iterate and DoParse read it without a null check.
    /// </summary>
    public TLz_Node _ndExpr;
    public TLz_AliasClause _ndAlias;

    protected internal override string GetAsText()
    {
      string result;

      // Expression a with alias clause x and no trailing token gives "a", DmChars, "x".
      result = _ndExpr.AsText;
      if (_ndAlias != null)
        result = result + lzbasetype.DmChars + _ndAlias.AsText;
      if (_stAsc != null)
        result = result + lzbasetype.DmChars + _stAsc.AsText;
      return result;
    }

    protected internal override string GetAsPrettyText()
    {
      string result;

      result = _ndExpr.AsPrettyText;
      if (_ndAlias != null)
        result = result + lzbasetype.DmChars + _ndAlias.AsPrettyText;
      if (_stAsc != null)
        result = result + lzbasetype.DmChars + _stAsc.AsPrettyText;
      return result;
    }

    protected internal override void p3_subnode()
    {
      // The formatter lays out only the expression; the alias and trailing token are not passed to
      // ppv3.
      _ndExpr.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
    }

    public TLzGroupByItem(TLzComponent AOwner) : base(AOwner)
    {
      Nodetype = TNodeTag.T_GroupByItem;
      _ndAlias = null;
    }

    public override void Iterate(TLzVisitorAbs pVisitor)
    {
      // Returns at once when the visitor has stopped; an exception inside is swallowed, and Depth
      // is restored in finally.
      if (!pVisitor.ContinueVisiting)
        return ;
      pVisitor.Depth++;
      try
      {
        pVisitor.PreExecute(this);
        _ndExpr.Iterate(pVisitor);
        if (_ndAlias != null)
          _ndAlias.Iterate(pVisitor);
        if (_stAsc != null)
          _stAsc.Iterate(pVisitor);
        pVisitor.PostExecute(this);
      }
      catch (Exception)
      {
      }
      finally
      {
        pVisitor.Depth--;
      }
    }

    /// <summary>
    /// _ndExpr must be a TLzCustomExpression for this call; it is parsed with owner location
    /// elgroupby.
    /// </summary>
    public void DoParse(Object pSql)
    {
     (_ndExpr as TLzCustomExpression).doParse(pSql, 
     	TLzOwnerLocation.elgroupby, true, null);
    }

    static TLzGroupByItem()
    {
      // Forces the sqlstatement unit's static constructor to run before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
    }

    // ===================== Nested types ===================== 

  #region Nested Class - GroupByItemMetaClass

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class GroupByItemMetaClass : TLz_Node.vp
		{
			public static GroupByItemMetaClass ClassInstance;  /* TClassObject */
			
			public GroupByItemMetaClass()
				:base()
			{
				FInstanceTypeHandle = typeof(TLzGroupByItem).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww; //Derive from TLz_Node
			}

			static GroupByItemMetaClass()
			{
				// Creates ClassInstance, then runs TLzGroupByItem's static constructor; the
				// factory method below builds an item owned by AOwner.
				ClassInstance = new gudusoft.gsqlparser.TLzGroupByItem.GroupByItemMetaClass();
				 RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzGroupByItem).TypeHandle);
			}

			public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				Object result = new TLzGroupByItem(AOwner);
				return result;
			}
		}

  #endregion
  }

}
