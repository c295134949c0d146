/*
 * Wraps an existing TLz_List of expressions as a single parse-tree node that can be indexed,
 * counted, formatted and visited. Every read goes through GetExpression, which casts the list
 * entry to TLzCustomExpression, so the wrapped list must hold only such expressions. Both
 * formatting hooks read the create-table field-list style and comma option from the global format
 * settings. p3_linebreak formats the separator token stored before each item after the first, and
 * p3_subnode lays out the items with an offset for every item but the first. Iterate visits the
 * items in order, each followed by the next item's separator token.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzexpression")]
	internal class TLzExpressionList : TLz_Node
	{
		/// <summary>
		/// Set by the constructor to the caller's list; Dispose only sets this reference to null
		/// and does not dispose the list itself.
		/// </summary>
		internal TLz_List fcList;



		/// <summary>
		/// The cast throws InvalidCastException for a non-expression entry; no index check is made
		/// here.
		/// </summary>
		internal TLzCustomExpression GetExpression([In] int piIndex)
		{
			TLzCustomExpression fResult = (TLzCustomExpression)fcList[piIndex];
			return fResult;
		}
		protected internal override void p3_linebreak()
		{
			TAlignStyle lFmtAlign = lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
            TLinefeedsCommaOption lcommaopt = lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option;
			for (int i = 0, loopTo = Count() - 1; i <= loopTo; i++)
			{
				// Skipping the last index keeps i + 1 in range: with three items, the TokenBefore
				// of items 1 and 2 (the separators) are formatted. An empty list gives loopTo =
				// -1, so nothing runs.
				if (i != Count() - 1)
					p3_formatlfcomma(this[i + 1].TokenBefore, lFmtAlign, lcommaopt, 0);
			}
		}
		protected internal override void p3_subnode()
		{
			TAlignStyle lFmtAlign = lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
            TLinefeedsCommaOption lcommaopt = lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option;
			for (int i = 0, loopTo = Count() - 1; i <= loopTo; i++)
			{
				int liOffSet;
				// The first item is laid out with offset 0; each later item gets the offset
				// offsetduetolfcomma computes from the same style and comma option.
				if (i == 0)
					this[i].ppv3(this, false, 0, 0,null, TLzOwnerLocation.elUnknown);
				else
				{
					liOffSet = offsetduetolfcomma(lFmtAlign, lcommaopt);
					this[i].ppv3(this, false, 0, liOffSet,null, TLzOwnerLocation.elUnknown);
				}
			}
		}
		public TLzExpressionList(TLz_List pexprlist) : base(null)
		{
			fcList = pexprlist;
		}



		public override void Dispose()
		{
			// The Disposed_ flag makes a second Dispose call a no-op.
			if (!Disposed_)
			{
				fcList = null;
				base.Dispose();
				Disposed_ = true;
			}
		}


		public int Count()
		{
			int fResult = fcList.Count();
			return fResult;
		}




		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is restored in the finally block even when a child throws; the exception
				// is rethrown wrapped with the class name and " Iterate", keeping the original as
				// its inner exception.
				pVisitor.Depth++;
                try{
				    try
				    {
					    pVisitor.PreExecute(this);
					    for (int i = 0, loopTo = fcList.Count() - 1; i <= loopTo; i++)
					    {
						    this[i].Iterate(pVisitor);
						    if (i != fcList.Count() - 1)
						    {
							    // An item may have no separator token recorded, so a null
							    // TokenBefore is skipped rather than visited.
							    if (this[i + 1].TokenBefore != null)
								    this[i + 1].TokenBefore.Iterate(pVisitor);
						    }
					    }
					    pVisitor.PostExecute(this);
				    }
					catch (Exception e)
					{
					    Exception ex = e;
					    ex = new Exception(TLzComponent.ClassName(this) + " Iterate", e);
					    throw ex;
						
					}
                }
				finally
				{
					pVisitor.Depth--;
                }
			}
		}
		[ComVisible(false)]
        [CLSCompliant(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static MetaClass Instance = new MetaClass();
			/// <summary>
			/// Builds a new TLzExpressionList around the given list without copying it.
			/// </summary>
			public virtual object CreateInstance(TLz_List pexprlist)
			{
				object fResult = default(object);
				fResult = new TLzExpressionList(pexprlist);
				return fResult;
			}
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLzExpressionList).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}


			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzExpressionList).TypeHandle);
			}
		}
		[System.Runtime.CompilerServices.IndexerName("Items")]
        [Browsable(false)]
		public TLzCustomExpression this[[In] int piIndex]
		{
			get
			{
				TLzCustomExpression fResult = GetExpression(piIndex);
				return fResult;
			}
		}

		/// <summary>
		/// Forces the lzexpression unit type's static constructor to run before this class is first
		/// used.
		/// </summary>
		static TLzExpressionList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzexpression).TypeHandle);
		}
	}

}
