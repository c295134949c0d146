/*
 * Wraps a list of name tokens as a parse-tree node, giving indexed access, visitor iteration and
 * line-break formatting. Iterate visits the names in order. Between two names it visits the token
 * stored as the next name's TokenBefore, so visitors see the separators in source order.
 * p3_linebreak formats those same separator positions.
 */
using gudusoft.gsqlparser.Units;
using Borland.Delphi;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser {
	[Borland.Delphi.TUnitName(@"gudusoft.gsqlparser.u_nodes")]
	internal class TLzNameList: TLz_Node
{
	
	/// <summary>
	/// Holds the tokens read through the indexer; GetName casts each item to TSourceToken.
	/// </summary>
	internal TLz_List fcList;
	
	internal TSourceToken GetName([System.Runtime.InteropServices.In] int piIndex)
	{
		TSourceToken Result = default(TSourceToken);
		Result = (TSourceToken)(fcList[piIndex]);
		return Result;
	}
	
	protected internal override void p3_linebreak()
	{
		TAlignStyle aFieldStyle;
		TLinefeedsCommaOption aFieldCommaStyle;
		int I;
		
		aFieldStyle = Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
		aFieldCommaStyle = Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option;
		I = 0;
		{
			int _stop = Count() - 1;
			if (I <= _stop)
				do
				{
					if (I != (Count() - 1))
					{
						// Formats the token before each name from the second one on, using the
						// create-table field list style and comma option. An empty or one-name
						// list makes no call.
						p3_formatlfcomma(this[I + 1].TokenBefore, aFieldStyle, aFieldCommaStyle, 0);
					}
					I = I + 1;
				}while (I <= _stop);
		}
	}
	
	public TLzNameList(TLz_List pnamelist)
	: base(null)
	{
		fcList = pnamelist;
	}
	
	public override void  Dispose()
	{
		// Disposed_ makes a second call do nothing.
		if (!Disposed_)
		{
			fcList = null;
			base.Dispose();
			Disposed_ = true;
		}
	}
	
	public int Count()
	{
		int Result = 0;
		Result = fcList.Count();
		return Result;
	}
	
	public override void  Iterate(TLzVisitorAbs pVisitor)
	{
		int I;
		
		if (pVisitor.ContinueVisiting)
		{
			// Depth is raised for the whole visit and lowered in the finally block, even when
			// iteration throws.
			pVisitor.Depth = pVisitor.Depth + 1;
			try
			{
				try
				{
					pVisitor.PreExecute(this);
					{
						I = 0;
						int _stop = (fcList.Count() - 1);
						if (I <= _stop)
							do
							{
								this[I].Iterate(pVisitor);
								if ((I != (fcList.Count() - 1)) && (this[I + 1].TokenBefore != null))
									this[I + 1].TokenBefore.Iterate(pVisitor);
								I = I + 1;
							}while (I <= _stop);
					}
					pVisitor.PostExecute(this);
				}
				catch (System.Exception e)
				{
					// Any failure below is rethrown as a new exception whose message is only the
					// class name followed by " Iterate".
					Borland.Delphi.Units.System.CurrentException = e;
					Borland.Delphi.Units.System.CurrentException = null;
					throw new System.Exception(String.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzNameList.ClassRef), " Iterate"));
				}
			}
			finally
			{
				pVisitor.Depth = pVisitor.Depth - 1;
			}
		}
	}
	[System.Runtime.CompilerServices.IndexerName("Items")]
	[System.ComponentModel.Browsable(false)]
	public TSourceToken this[[System.Runtime.InteropServices.In] int piIndex] { get { return GetName(piIndex); } }
	static TLzNameList()
	{
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
		}
	}
	[System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]
	public class ClassRef: TLz_Node.vp
	{
		public static ClassRef Instance = new ClassRef();
public ClassRef() : base()
		{
			FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzNameList).TypeHandle;
			FClassParent = TLz_Node.vp.hww;
		}
		
		public virtual System.Object __n44d8890f883820620ec58307(TLz_List pnamelist)
		{
			System.Object Result = default(System.Object);
			Result = new TLzNameList(pnamelist);
			return Result;
		}
		static ClassRef()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzNameList).TypeHandle);
		}
	}
}
}
