/*
 * Represents a GROUP BY clause as a parse-tree node. It holds the GROUP, BY, optional ALL and
 * optional WITH/cube-rollup keyword tokens, plus a list of group-by items, and renders them as
 * plain text, pretty text or formatter layout. Both text renderings hand the item list to
 * TextWithoutKeyword or PrettyTextWithoutKeyword, which join the items with each following item's
 * separator token under the global group-by style options. p3_linebreak and p3_subnode lay out the
 * same items for the formatter, Iterate walks tokens and items in source order for a visitor, and
 * DoParse forwards to every item.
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
  /// TLzGroupBy type
  /// </summary>
  [TUnitName("gudusoft.gsqlparser.sqlstatement")]
  internal class TLzGroupBy : TLz_Node
  {
    /// <summary>
    /// GetAsPrettyText and Iterate read the GROUP and BY tokens without a null check, so both must
    /// be set before either runs.
    /// </summary>
    public TSourceToken _stGroup;
    public TSourceToken _stBy;
    /// <summary>
    /// Optional ALL keyword; when null it is skipped by every rendering and by Iterate.
    /// </summary>
    public TSourceToken _stAll;
    /// <summary>
    /// Optional WITH keyword; whenever it is set, the code also reads _stCubeRollup right after it,
    /// so the two are set together.
    /// </summary>
    public TSourceToken _stWith;
    public TSourceToken _stCubeRollup;
    /// <summary>
    /// Entries are cast to TLzGroupByItem throughout; the separator before item i+1 is stored on
    /// that item as TokenBefore, not in this list.
    /// </summary>
    public TLz_List GroupItems;

    protected internal override string GetAsText()
    {
      string result;
      string LStrtemp = null;

      result = "";
      // A cached FAsText that is non-empty wins over rebuilding the text from tokens.
      LStrtemp = FAsText;

      if (((LStrtemp != null) ? LStrtemp.Length : 0) > 0)
        result = FAsText;
      else
      {
        // The rebuilt text starts with the literal "group by" rather than the source keyword
        // tokens; with ALL set it becomes "group by", DmChars, the ALL text, DmChars, then the
        // items.
        result = "group by";
        if (_stAll != null)
          result = result + lzbasetype.DmChars + _stAll.AsText;
        result = result + lzbasetype.DmChars + TextWithoutKeyword();
        if (_stWith != null)
        {
          result = result + lzbasetype.DmChars + _stWith.AsText;
          result = result + lzbasetype.DmChars + _stCubeRollup.AsText;
        }
      }
      return result;
    }

    protected internal override string GetAsPrettyText()
    {
      string result;

      // Unlike GetAsText, this uses the source GROUP and BY tokens and ignores any cached FAsText.
      result = _stGroup.AsPrettyText;
      result = result + lzbasetype.DmChars + _stBy.AsPrettyText;
      if (_stAll != null)
        result = result + lzbasetype.DmChars + _stAll.AsPrettyText;
      // AdjustPos places the item text at the pretty-printed length of everything built so far
      // plus one.
      result = result + lzbasetype.DmChars + lzbasetype.AdjustPos(PrettyTextWithoutKeyword(), 
         lzbasetype.GetPPLength(result) + 1);
      if (_stWith != null)
      {
        result = result + lzbasetype.DmChars + _stWith.AsPrettyText;
        result = result + lzbasetype.DmChars + _stCubeRollup.AsPrettyText;
      }
      return result;
    }

    protected internal override TLz_Node GetRawNode()
    {
      TLz_Node result;

      // Returns the node this one was linked from when orignode is set, otherwise this node
      // itself.
      if (orignode != null)
        result = orignode;
      else
        result = this;
      return result;
    }

    protected internal override void p3_linebreak()
    {
      // For each item after the first, formats its TokenBefore separator with the group-by
      // alignment style and the column-list comma option; with three items only the separators of
      // items 1 and 2 are touched.
      TAlignStyle LCalignstyle = lzbasetype.gFmtOpt.Select_Groupby_Style;
      TLinefeedsCommaOption LClfOption = lzbasetype.gFmtOpt.Select_Columnlist_Comma;
      
     int _ii = 0;
     int _for = GroupItems.Count() - 1;
     while (_ii <= _for)
     {
        // The last index has no following item, so it formats nothing; items without a TokenBefore
        // are skipped as well.
        if (_ii != GroupItems.Count() - 1)
          if ((GroupItems[_ii+1] as TLzGroupByItem).TokenBefore != null)
          {
            p3_formatlfcomma((GroupItems[_ii+1] as TLzGroupByItem).TokenBefore, LCalignstyle, LClfOption, 0);
          }
	  	_ii++;
     }
    }

    protected internal override void p3_subnode()
    {
      // The first item is laid out at offset zero, and each later item at the offset that
      // offsetduetolfcomma derives from the same style and comma option used for its separator.
      TAlignStyle LCalignstyle = lzbasetype.gFmtOpt.Select_Groupby_Style;
      TLinefeedsCommaOption LClfOption = lzbasetype.gFmtOpt.Select_Columnlist_Comma;
      
     int _ii = 0;
     int _for = GroupItems.Count() - 1;
     while (_ii <= _for)
     {
      	if (_ii == 0)
      	{
          (GroupItems[_ii] as TLzGroupByItem).ppv3(
          	this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
        }
       	else
        {
          (GroupItems[_ii] as TLzGroupByItem).ppv3( 
          	this, false, 0, this.offsetduetolfcomma(LCalignstyle, LClfOption), null, TLzOwnerLocation.elUnknown);
        }
	  	_ii++;
     }

      // With at least one item, shifts the span from the first item's StartToken to the last
      // item's EndToken, either by IndentLen when GroupByClauseInNewline is set or to the offset
      // of the first start token; an empty list skips this step and never indexes item 0.
      if (GroupItems.Count() >= 1)
      {
        if (lzbasetype.gFmtOpt.GroupByClauseInNewline)
          p3_adjustOffsetWithStartEndToken((GroupItems[0] as TLzGroupByItem).StartToken, 
          	(GroupItems[GroupItems.Count()-1] as TLzGroupByItem).EndToken, true, lzbasetype.gFmtOpt.IndentLen, 
          	0, true);
        else
          p3_adjustOffsetWithStartEndToken((GroupItems[0] as TLzGroupByItem).StartToken, 
          	(GroupItems[GroupItems.Count() - 1] as TLzGroupByItem).EndToken, false, 
          				0, p3_TokenOffset((GroupItems[0] as TLzGroupByItem).StartToken, true), true);
      }
    }

    public TLzGroupBy(TLzComponent AOwner) : base(AOwner)
    {
      
    }

    public override void Iterate(TLzVisitorAbs pVisitor)
    {
      // Visiting order is GROUP, BY, optional ALL, then each item followed by the next item's
      // separator, then WITH and the cube/rollup token. It returns at once when the visitor has
      // stopped, swallows any exception raised inside, and restores Depth in finally either way.
      if (!pVisitor.ContinueVisiting)
        return ;
      pVisitor.Depth++;
      try
      {
        pVisitor.PreExecute(this);
        _stGroup.Iterate(pVisitor);
        _stBy.Iterate(pVisitor);
        if (_stAll != null)
          _stAll.Iterate(pVisitor);
        int _ii = 0;
        int _for = GroupItems.Count() - 1;
        while (_ii <= _for)
        {
          TLzGroupByItem _group = (GroupItems[_ii] as TLzGroupByItem);
          _group.Iterate(pVisitor);
          if (_ii != GroupItems.Count() - 1)
          {
             if ((GroupItems[_ii + 1] as TLzGroupByItem).TokenBefore != null)
              (GroupItems[_ii + 1] as TLzGroupByItem).TokenBefore.Iterate(pVisitor);
          }
          _ii++;
        }
        
        
        if (_stWith != null)
        {
          _stWith.Iterate(pVisitor);
          _stCubeRollup.Iterate(pVisitor);
        }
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

    public void DoParse(Object pSql)
    {
      // Passes pSql to each item's DoParse in list order.
      int _ii = 0;
      int _for = GroupItems.Count() - 1;
      while (_ii <= _for)
      {
        var col = GroupItems[_ii] as TLzGroupByItem;
        col.DoParse(pSql);
		_ii++;
      }
    }

    public string PrettyTextWithoutKeyword()
    {
      // Appends each item's pretty text via AdjustPos at the current pretty length of the result.
      // Between items, the separator is the next item's TokenBefore text, or a plain comma when
      // that item has none.
      string result;
      result = "";
      int _ii = 0;
      int _for = GroupItems.Count() - 1;
      while (_ii <= _for)
      {
        var col = GroupItems[_ii] as TLzGroupByItem;
        result = result + lzbasetype.AdjustPos(col.AsPrettyText, lzbasetype.GetPPLength(result));
        if (_ii != GroupItems.Count() - 1)
        {

          string sep;
          if ((GroupItems[_ii + 1] as TLzGroupByItem).TokenBefore != null)
          {
            sep =(GroupItems[_ii + 1] as TLzGroupByItem).TokenBefore.AsPrettyText;
          }
          else
          {
            sep =",";	
          }    
          

          // Wrapped style appends the separator with no break. Stacked style puts the line break
          // after the separator, before it, before it with a trailing DmChars, or nowhere,
          // depending on LinefeedsComma_option. Any other style appends no separator.
          if (lzbasetype.gFmtOpt.Select_Groupby_Style == TAlignStyle.asWrapped)
            //no line break;
            result = result + sep;
          if (lzbasetype.gFmtOpt.Select_Groupby_Style == TAlignStyle.asStacked)
          {
            if (lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma)
              result = lzbasetype.PPAddLinebreak(result + sep);
            else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
              result = lzbasetype.PPAddLinebreak(result) + sep;
            else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.LinefeedsComma_option)
              result = lzbasetype.PPAddLinebreak(result) + sep + lzbasetype.DmChars;
            else if (TLinefeedsCommaOption.lfNolinebreakComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
              result = result + sep;
          }
        }
		_ii++;
      }
      return result;
    }

    public string TextWithoutKeyword()
    {
      // Follows the same joining rules as PrettyTextWithoutKeyword but uses AsText for items and
      // separators; GetAsText builds on this result.
      string result;
      result = "";
      int _ii = 0;
      int _for = GroupItems.Count() - 1;
      while (_ii <= _for)
      {
        var col = GroupItems[_ii] as TLzGroupByItem;
        result = result + lzbasetype.AdjustPos(col.AsText, lzbasetype.GetPPLength(result));
        if (_ii != GroupItems.Count() - 1)
        {

          string sep;
          if ((GroupItems[_ii + 1] as TLzGroupByItem).TokenBefore != null)
          {
            sep =(GroupItems[_ii + 1] as TLzGroupByItem).TokenBefore.AsText;
          }
          else
          {
            sep =",";	
          }    
          

          if (lzbasetype.gFmtOpt.Select_Groupby_Style == TAlignStyle.asWrapped)
            //no line break;
            result = result + sep;
          if (lzbasetype.gFmtOpt.Select_Groupby_Style == TAlignStyle.asStacked)
          {
            if (lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma)
              result = lzbasetype.PPAddLinebreak(result + sep);
            else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
              result = lzbasetype.PPAddLinebreak(result) + sep;
            else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.LinefeedsComma_option)
              result = lzbasetype.PPAddLinebreak(result) + sep + lzbasetype.DmChars;
            else if (TLinefeedsCommaOption.lfNolinebreakComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
              result = result + sep;
          }
        }
        _ii++;
      }
      return result;
    }

    static TLzGroupBy()
    {
      // Forces the sqlstatement unit's static constructor to run before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
    }

    // ===================== Nested types ===================== 

  #region Nested Class - GroupByMetaClass

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class GroupByMetaClass : TLz_Node.vp
		{
			/// <summary>
			/// Shared metaclass instance, created by the static constructor below.
			/// </summary>
			public static GroupByMetaClass ClassInstance;  /* TClassObject */
			
			public GroupByMetaClass()
				:base()
			{
				// Records TLzGroupBy as the type this metaclass creates, with TLz_Node.vp.hww as
				// its parent.
				FInstanceTypeHandle = typeof(TLzGroupBy).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww; //Derive from TLz_Node
			}

			static GroupByMetaClass()
			{
				// Creates ClassInstance first, then runs TLzGroupBy's static constructor.
				ClassInstance = new gudusoft.gsqlparser.TLzGroupBy.GroupByMetaClass();
				 RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzGroupBy).TypeHandle);
			}

			public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				// Builds a new TLzGroupBy owned by AOwner.
				Object result = new TLzGroupBy(AOwner);
				return result;
			}
		}

  #endregion
  }

}
