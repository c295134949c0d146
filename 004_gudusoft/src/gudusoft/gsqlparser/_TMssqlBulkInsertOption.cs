/*
 * Represents one option of a BULK INSERT WITH list: a name, an optional equals sign and value, and
 * an optional parenthesised column list. GetAsText and GetAsPrettyText build the same token
 * sequence, one from plain text and the other from pretty text, and Iterate visits the tokens in
 * that same order. Every part except _kwOptionName is skipped when null. The constructor sets no
 * Nodetype.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlBulkInsertOption : _TMssqlElement
	{
        
		public TSourceToken _kwOptionName;
        
		public TSourceToken _kwOptionValue;
        
		public TSourceToken _stEqual;
        
		public TSourceToken _stLparen;
        
		public TSourceToken _stRparen;
        
		/// <summary>
		/// Each item is cast to TLz_DummyNode and read through TokenBefore, token1 and token2;
		/// token1 is used unchecked, and the other two may be null.
		/// </summary>
		public TLz_List _lstColumns;
		
		protected internal override string GetAsText()
		{
			string Result;
			// Each optional part that follows is preceded by DmChars; _kwOptionName is read
			// without a null check.
			Result = _kwOptionName.AsText;
			if(_stEqual != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stEqual.AsText;
			}
			if(_kwOptionValue != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _kwOptionValue.AsText;
			}
			if(_stLparen != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen.AsText;
			}
			if(_lstColumns != null)
			{
				string str;
				str = "";
				int temp_1;
				int temp_2;
				// Index loop over the list. With 3 items, temp_2 becomes 2 and is bumped to 3, and
				// i runs 0, 1, 2 until i == 3 ends the do-while; with an empty list, temp_2 is -1
				// and the body never runs.
				temp_2 = _lstColumns.Count() - 1;
				temp_1 = 0;
				int i = temp_1;
				if(temp_2 >= temp_1)
				{
					temp_2++;
					do
					{
						TLz_DummyNode lcolumndef = ((TLz_DummyNode) (_lstColumns[i]));
						// TokenBefore is skipped for the first item, so only later items are
						// preceded by the token held before them.
						if(i != 0)
						{
							if(lcolumndef.TokenBefore != null)
							{
								// Tokens between items are concatenated with no DmChars, while
								// token2 gets DmChars before it.
								str += lcolumndef.TokenBefore.AsText;
							}
						}
						str += lcolumndef.token1.AsText;
						if(lcolumndef.token2 != null)
						{
							str = str + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcolumndef.token2.AsText;
						}
						i++;
					} while(!(i == temp_2));
				}
				// The assembled column text is appended with no DmChars before it, unlike the
				// tokens around it.
				Result += ((string) (str));
			}
			if(_stRparen != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen.AsText;
			}
			return Result;
		} //function GetAsText
		
		protected internal override string GetAsPrettyText()
		{
			string Result;
			Result = _kwOptionName.AsPrettyText;
			if(_stEqual != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stEqual.AsPrettyText;
			}
			if(_kwOptionValue != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _kwOptionValue.AsPrettyText;
			}
			if(_stLparen != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stLparen.AsPrettyText;
			}
			if(_lstColumns != null)
			{
				string str;
				str = "";
				int temp_1;
				int temp_2;
				temp_2 = _lstColumns.Count() - 1;
				temp_1 = 0;
				int i = temp_1;
				if(temp_2 >= temp_1)
				{
					temp_2++;
					do
					{
						// Same per-item assembly as GetAsText, using pretty text for every token.
						TLz_DummyNode lcolumndef = ((TLz_DummyNode) (_lstColumns[i]));
						if(i != 0)
						{
							if(lcolumndef.TokenBefore != null)
							{
								str += lcolumndef.TokenBefore.AsPrettyText;
							}
						}
						str += lcolumndef.token1.AsPrettyText;
						if(lcolumndef.token2 != null)
						{
							str = str + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcolumndef.token2.AsPrettyText;
						}
						i++;
					} while(!(i == temp_2));
				}
				Result += ((string) (str));
			}
			if(_stRparen != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRparen.AsPrettyText;
			}
			return Result;
		} //function GetAsPrettyText
		
		public _TMssqlBulkInsertOption(TLzComponent AOwner) : base(AOwner)
		{
		} //constructor Create
		
		public override void Dispose()
		{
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
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_kwOptionName.Iterate(pVisitor);
						if(_stEqual != null)
						{
							_stEqual.Iterate(pVisitor);
						}
						if(_kwOptionValue != null)
						{
							_kwOptionValue.Iterate(pVisitor);
						}
						if(_stLparen != null)
						{
							_stLparen.Iterate(pVisitor);
						}
						if(_lstColumns != null)
						{
							int temp_1;
							int temp_2;
							temp_2 = _lstColumns.Count() - 1;
							temp_1 = 0;
							// Same index loop as the text builders, so the visitor meets the
							// tokens in the order they are written out.
							int temp_3 = temp_1;
							if(temp_2 >= temp_3)
							{
								temp_2++;
								do
								{
									TLz_DummyNode columnDef = ((TLz_DummyNode) (_lstColumns[temp_3]));
									if(temp_3 != 0)
									{
										if(columnDef.TokenBefore != null)
										{
											columnDef.TokenBefore.Iterate(pVisitor);
										}
									}
									columnDef.token1.Iterate(pVisitor);
									if(columnDef.token2 != null)
									{
										columnDef.token2.Iterate(pVisitor);
									}
									temp_3++;
								} while(!(temp_3 == temp_2));
							}
						}
						if(_stRparen != null)
						{
							_stRparen.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception E)
					{
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
						// A failure while visiting becomes a new exception whose message is the
						// class name followed by " Iterate".
						throw new System.Exception(TLzComponent.ClassName((Borland.Delphi.Units.System.GetMetaClass(this) as _TMssqlBulkInsertOption.comparerclass)) + " Iterate");
					}
				}
				finally
				{
					// Depth is restored here even when a child throws, keeping the visitor's depth
					// count balanced.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		} //procedure Iterate
		
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class comparerclass : _TMssqlElement.comparerclass
		{
			public static new _TMssqlBulkInsertOption.comparerclass instance;
            
			public comparerclass()
			{
				FInstanceTypeHandle = typeof(_TMssqlBulkInsertOption).TypeHandle;
				// Parent link to _TMssqlElement's factory; ClassCreate below builds a new option
				// node for the given owner.
				FClassParent = _TMssqlElement.comparerclass.instance;
			}
			
			static comparerclass()
			{
				instance = new _TMssqlBulkInsertOption.comparerclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssqlBulkInsertOption).TypeHandle);
			}
			
			public override object ClassCreate(TLzComponent AOwner)
			{
				object Result;
				Result = new _TMssqlBulkInsertOption(AOwner);
				return Result;
			} //function comparerclass.ClassCreate
		} //comparerclass
		
		static _TMssqlBulkInsertOption()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
	}
} //namespace gudusoft.gsqlparser
