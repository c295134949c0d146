/*
 * Holds the ORDER BY items of a statement as a typed wrapper over a TObjectList, with indexed
 * access, add, insert, extract and remove, plus XML output, formatter layout and visitor
 * traversal. Whether the backing list frees its items depends on the IsOwnsObjects flag passed to
 * the constructor, and ClearAndFree and Dispose are the paths that release them. Layout mirrors
 * the group-by clause: each separator is the following item's TokenBefore, formatted with the
 * order-by alignment style and the column-list comma option.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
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
  /// TLzOrderByList type
  /// </summary>
  [TUnitName("gudusoft.gsqlparser.sqlstatement")]
  internal class TLzOrderByList : TLz_Node
  {
    /// <summary>
    /// Backing store whose entries are cast to TLzOrderBy by every accessor; Dispose sets it to
    /// null, and Count then returns zero.
    /// </summary>
    internal TObjectList fcList;

    internal TLzOrderBy GetValue([In] int piIndex)
    {
      TLzOrderBy result = (TLzOrderBy)fcList[piIndex];
      return result;
    }

    /// <summary>
    /// Turns ownership on so Clear frees every item, then turns it off, which leaves the list
    /// non-owning afterwards whatever flag the constructor received.
    /// </summary>
    protected internal void ClearAndFree()
    {
      fcList.OwnsObjects = true;
      fcList.Clear();
      fcList.OwnsObjects = false;
    }

    protected internal override string GetAsXmlText()
    {
      string result;
      // Wraps each item's XML in an orderbyclause element with a line break before each item; an
      // empty list yields only the opening and closing tags.
      result = "<orderbyclause>";
	  int _ii = 0;
	  int _for = Count() - 1;
	  while (_ii <= _for)
	  {
        result = lzbasetype.PPAddLinebreak(result) + this[_ii].AsXmlText;
		_ii++;
      }
      result = result + "</orderbyclause>";
      return result;
    }

    protected internal override void p3_linebreak()
    {
      TAlignStyle LCalignstyle = lzbasetype.gFmtOpt.Select_Orderby_Style;
      TLinefeedsCommaOption LClfOption = lzbasetype.gFmtOpt.Select_Columnlist_Comma;
      // Formats the TokenBefore of each item after the first; the last index and items without a
      // TokenBefore are skipped.
      int _ii = 0;
      int _for = Count() - 1;
      while (_ii <= _for)
      {
        if (_ii != Count() - 1)
        {
          if (this[_ii + 1].TokenBefore != null)
          {
            p3_formatlfcomma(this[_ii + 1].TokenBefore, LCalignstyle, LClfOption, 0);
          }
        }
		_ii++;
      }

      
    }

    protected internal override void p3_subnode()
    {
      TAlignStyle LCalignstyle = lzbasetype.gFmtOpt.Select_Orderby_Style;
      TLinefeedsCommaOption LClfOption = lzbasetype.gFmtOpt.Select_Columnlist_Comma;

      int _ii = 0;
      int _for = Count() - 1;
      while (_ii <= _for)
      {
      	// The first item is laid out at offset zero, and later items at the offset
      	// offsetduetolfcomma gives for the order-by style and comma option.
      	if (_ii == 0)
      	{
          this[_ii].ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
        }
      	else
        {
        	this[_ii].ppv3(this, false, 0, offsetduetolfcomma(LCalignstyle, LClfOption), null, TLzOwnerLocation.elUnknown);
        }
		_ii++;
      }

      
    }

    /// <summary>
    /// Passes a null owner to the base node; IsOwnsObjects decides whether the backing TObjectList
    /// frees items on Clear and Remove.
    /// </summary>
    public TLzOrderByList([DefaultParameterValue(true)] bool IsOwnsObjects) : base(null)
    {
      fcList = new TObjectList(IsOwnsObjects);
    }

    public override void Dispose()
    {
      // Disposed_ guards against a second call, which would otherwise free a list already set to
      // null.
      if (!Disposed_)
      {
        fcList.Free();
        fcList = null;
        base.Dispose();
        Disposed_ = true;
      }
    }

    public TLzOrderByEnumerator GetEnumerator()
    {
      TLzOrderByEnumerator result = new TLzOrderByEnumerator(this);
      return result;
    }

    public int Count()
    {
      int result;
      // Returns zero after Dispose has cleared fcList.
      if (fcList == null)
        result = 0;
      else
        result = fcList.Count;
      return result;
    }

    public void Clear()
    {
      fcList.Clear();
    }

    public void Add([In] TLzOrderBy pcValue)
    {
      fcList.Add(pcValue);
    }

    public TLzOrderBy First()
    {
      TLzOrderBy result = this[0];
      return result;
    }

    public int IndexOf([In] TLzOrderBy pcValue)
    {
      int result = fcList.IndexOf(pcValue);
      return result;
    }

    public void Insert([In] int piPos, [In] TLzOrderBy pcValue)
    {
      fcList.Insert(piPos, pcValue);
    }

    /// <summary>
    /// Takes item 0 out of the list without freeing it, even when the list owns its items, and
    /// hands it to the caller.
    /// </summary>
    public TLzOrderBy ExtractFirst()
    {
      TLzOrderBy result = this[0];
      fcList.Extract(result);
      return result;
    }

    /// <summary>
    /// Same as ExtractFirst but for any index; the caller becomes responsible for the returned
    /// item.
    /// </summary>
    public TLzOrderBy Extract([In] int piIndex)
    {
      TLzOrderBy result = this[piIndex];
      fcList.Extract(result);
      return result;
    }

    public void Remove([In] int piIndex)
    {
      // Removes by item reference, so an owning list frees the item here.
      TLzOrderBy lcItem = this[piIndex];
      fcList.Remove(lcItem);
    }

    public override void Iterate(TLzVisitorAbs pVisitor)
    {
      // After each item it visits the separator before the next one: that item's TokenBefore, or
      // its _stComma when TokenBefore is null. It returns at once when the visitor has stopped,
      // swallows exceptions, and restores Depth in finally.
      if (!pVisitor.ContinueVisiting)
        return ;
      pVisitor.Depth++;
      try
      {
        pVisitor.PreExecute(this);
        int _ii = 0;
        int _for = Count() - 1;
        while (_ii <= _for)
        {
          this[_ii].Iterate(pVisitor);
          if (_ii != Count() - 1)
          {
            if (this[_ii + 1].TokenBefore != null)
              this[_ii + 1].TokenBefore.Iterate(pVisitor);
            else
            {
              if (this[_ii + 1]._stComma != null)
                this[_ii + 1]._stComma.Iterate(pVisitor);
            }
          }
		  _ii++;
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

    [IndexerName("Items")]
    [Browsable(false)]
    public TLzOrderBy this[[In] int piIndex]
    {
      get
      {
        TLzOrderBy result = GetValue(piIndex);
        return result;
      }
    }

    static TLzOrderByList()
    {
      RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
    }

    // ===================== Nested types ===================== 

  #region Nested Class - OrderByListMetaClass

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class OrderByListMetaClass : TLz_Node.vp
		{
			public static OrderByListMetaClass ClassInstance;  /* TClassObject */
			
			public OrderByListMetaClass()
				:base()
			{
				FInstanceTypeHandle = typeof(TLzOrderByList).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww; //Derive from TLz_Node
			}

			static OrderByListMetaClass()
			{
				ClassInstance = new gudusoft.gsqlparser.TLzOrderByList.OrderByListMetaClass();
				 RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzOrderByList).TypeHandle);
			}

			/// <summary>
			/// Builds a TLzOrderByList with the given ownership flag; unlike the other metaclass
			/// factories it takes no owner.
			/// </summary>
			public virtual Object __n44d8890f883820620ec58307([DefaultParameterValue(true)] bool IsOwnsObjects)
			{
				Object result = new TLzOrderByList(IsOwnsObjects);
				return result;
			}
		}

  #endregion
  }

}
