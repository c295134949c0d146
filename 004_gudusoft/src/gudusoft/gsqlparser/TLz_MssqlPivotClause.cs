/*
 * Represents the parenthesised body of a PIVOT clause: an optional aggregate function call, an
 * optional value column, the FOR pivot column and the IN list of column names. It renders that
 * body three ways, as plain text, pretty text and an XML fragment, and walks the same children in
 * source order for a visitor. TLz_MssqlPivotTable reads _ndFunc and _stPivotColumn directly when
 * it resolves column references. The paren tokens, _stFor, _stPivotColumn and _stIn are used
 * without null checks, so the parser must set them before any rendering or visiting.
 */
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_MssqlPivotClause : TLz_Node
	{
        
		/// <summary>
		/// Optional aggregate call. When it is null, rendering and visiting skip it, and
		/// TLz_MssqlPivotTable.DoParse resolves no columns at all.
		/// </summary>
		public TLz_Node _ndFunc;
        
		public TSourceToken _stFor;
        
		public TSourceToken _stIn;
        
		public TSourceToken _stLparen;
        
		public TSourceToken _stLparen2;
        
		public TSourceToken _stRparen;
        
		public TSourceToken _stRparen2;
        
		public TLz_List _lstColumnlist;
        
		/// <summary>
		/// Column named after FOR; TLz_MssqlPivotTable.DoParse marks its last token as a field and
		/// links it to the pivoted table.
		/// </summary>
		public TLz_Attr _stPivotColumn;
        
		public TLz_Attr _stValueColumn;
		
		protected internal override string GetAsText()
		{
			string Result;
			// Plain text joins each part with the DmChars separator, starting from the opening
			// parenthesis, which must not be null.
			Result = _stLparen.AsText;
			if(_ndFunc != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndFunc.AsText;
			}
			if(_stValueColumn != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stValueColumn.AsText;
			}
			// PPAddLinebreak is applied to the text gathered so far, and FOR is then appended with
			// no separator in between.
			Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(((string) (Result))) + _stFor.AsText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stPivotColumn.AsText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stIn.AsText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen2.AsText;
			// The IN list is rendered by NamelistAsPrettyText with false, even in this plain-text
			// method.
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(_lstColumnlist, false);
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen2.AsText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen.AsText;
			return Result;
		} //function GetAsText
		
		protected internal override string GetAsPrettyText()
		{
			string Result;
			// Unlike GetAsText, the function and value column follow the parenthesis with no
			// DmChars, while DmChars is placed after PPAddLinebreak and before FOR.
			Result = _stLparen.AsPrettyText;
			if(_ndFunc != null)
			{
				Result += _ndFunc.AsPrettyText;
			}
			if(_stValueColumn != null)
			{
				Result += _stValueColumn.AsPrettyText;
			}
			Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(((string) (Result))) + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stFor.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stPivotColumn.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stIn.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen2.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(_lstColumnlist, false);
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen2.AsPrettyText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen.AsPrettyText;
			return Result;
		} //function GetAsPrettyText
		
		protected internal override string GetAsXmlText()
		{
			string Result;
			// The XML form leaves out the parentheses and the FOR and IN keywords. It keeps only
			// the function, value column, pivot column, and the IN names wrapped in a
			// sourcetokenlist element.
			Result = "<pivotclause>";
			if(_ndFunc != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndFunc.AsXmlText;
			}
			if(_stValueColumn != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stValueColumn.AsXmlText;
			}
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stPivotColumn.AsXmlText;
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + "<sourcetokenlist>" + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsXmlText(_lstColumnlist) + "</sourcetokenlist>";
			Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + "</pivotclause>";
			return Result;
		} //function GetAsXmlText
		
		public TLz_MssqlPivotClause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlPivotClause;
		} //constructor Create
		
		public override void Dispose()
		{
			// Disposed_ keeps base.Dispose from running a second time on repeated calls.
			if(!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		} //procedure Dispose
		
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if(pVisitor.ContinueVisiting)
			{
				// Depth is raised before PreExecute and lowered in finally, so it returns to its
				// earlier value even when a child throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						// Children are visited in the order GetAsText writes them, and optional
						// nodes are skipped when null.
						_stLparen.Iterate(pVisitor);
						if(_ndFunc != null)
						{
							_ndFunc.Iterate(pVisitor);
						}
						if(_stValueColumn != null)
						{
							_stValueColumn.Iterate(pVisitor);
						}
						_stFor.Iterate(pVisitor);
						_stPivotColumn.Iterate(pVisitor);
						_stIn.Iterate(pVisitor);
						_stLparen2.Iterate(pVisitor);
						// VisitNamelist walks the IN list items between the inner parentheses.
						gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(_lstColumnlist, pVisitor);
						_stRparen2.Iterate(pVisitor);
						_stRparen.Iterate(pVisitor);
						pVisitor.PostExecute(this);
					}
					catch (System.Exception E)
					{
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
						// Any failure while visiting becomes a new exception whose message is this
						// node's class name, taken from its metaclass, followed by " Iterate".
						throw new System.Exception(TLzComponent.ClassName((Borland.Delphi.Units.System.GetMetaClass(this) as TLz_MssqlPivotClause.comparerclass)) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		} //procedure Iterate
		
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class comparerclass : TLz_Node.comparerclass
		{
			public static new TLz_MssqlPivotClause.comparerclass instance;
            
			public comparerclass()
			{
				FInstanceTypeHandle = typeof(TLz_MssqlPivotClause).TypeHandle;
				// Links this factory to the base node factory, in the same way as every node
				// type's comparerclass.
				FClassParent = TLz_Node.comparerclass.instance;
			}
			
			static comparerclass()
			{
				instance = new TLz_MssqlPivotClause.comparerclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_MssqlPivotClause).TypeHandle);
			}
			
			public override object ClassCreate(TLzComponent AOwner)
			{
				object Result;
				Result = new TLz_MssqlPivotClause(AOwner);
				return Result;
			} //function comparerclass.ClassCreate
		} //comparerclass
		
		static TLz_MssqlPivotClause()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
	}
} //namespace gudusoft.gsqlparser
