/*
 * Models Oracle index properties as a parse-tree node. The node has an optional head made of the
 * _stIndexType and _stIs tokens, which may be followed by a domain_index_clause or an
 * XMLIndex_clause, and then a list of option nodes. GetAsPrettyText and Iterate go through these
 * parts in the same order, and DoParse only defers to the base class.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Delphi.Classes;
	using gudusoft.gsqlparser;
	using gudusoft.gsqlparser.Units;

	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	class _TOracleIndexProperties:_TOracleElement
	{
		/// <summary>
		/// _stIs is read only when _stIndexType is set, so the two are set together. _lstOptions is
		/// read without a null test and must exist, even when it is empty.
		/// </summary>
		public TSourceToken _stIndexType;
		public TSourceToken _stIs;
		public TLz_Node domain_index_clause;
		public TLz_Node XMLIndex_clause;
		public TLz_List _lstOptions;
		#region 代码
		protected internal override string GetAsPrettyText()
		{
			string result;
			result =  "";
			if(_stIndexType != null)
			{
				// Without an index type the result starts empty and holds only the options.
				result = _stIndexType.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stIs.AsPrettyText;
				if(domain_index_clause != null)
				{
					// AdjustPos realigns nested clause text to the column where it begins:
					// GetPPLength of the text so far, plus one for the separator appended just
					// before it.
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(domain_index_clause.AsPrettyText, lzbasetype.GetPPLength(result) + 1);
				}

				if(XMLIndex_clause != null)
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(XMLIndex_clause.AsPrettyText, lzbasetype.GetPPLength(result) + 1);
				}

			}
			int i;
			// This is a counted loop. to_Renamed starts as Count - 1 and the loop is skipped when
			// that is negative, meaning the list is empty; otherwise it becomes Count, so i runs
			// from 0 to Count - 1. With 3 options, PPAddLinebreak is applied after items 0 and 1
			// but not after the last one.
			int to_Renamed = _lstOptions.Count() - 1;
			i = 0;
			if(to_Renamed >= i)
			{
				to_Renamed ++;
				do
				{
					result = result + ((TLz_Node) _lstOptions[i]).AsPrettyText;
					if(i != _lstOptions.Count() - 1)
					{
						result = lzbasetype.PPAddLinebreak(result);
					}
					++ i;
				}
				while(to_Renamed - i != 0);
			}

			return result;
		}

		public _TOracleIndexProperties(TLzComponent AOwner)
				: base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleIndexProperties;
		}

		public override void Dispose()
		{
			if ( Disposed_ == false )
			{
				base.Dispose();
				Disposed_ = true;	// 将无法再次释放。
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if(pVisitor.ContinueVisiting)
			{
				++ pVisitor.Depth;
				try
				{
					pVisitor.PreExecute(this);
										
					if(_stIndexType != null)
					{
						_stIndexType.Iterate(pVisitor);
						_stIs.Iterate(pVisitor);
						if(domain_index_clause != null)
						{
							domain_index_clause.Iterate(pVisitor);
						}

						if(XMLIndex_clause != null)
						{
							XMLIndex_clause.Iterate(pVisitor);
						}

					}
					int i;
					// Uses the same counted loop as GetAsPrettyText and visits every option in
					// list order.
					int to_Renamed = _lstOptions.Count() - 1;
					i = 0;
					if(to_Renamed >= i)
					{
						to_Renamed ++;
						do
						{
							((TLz_Node) _lstOptions[i]).Iterate(pVisitor);
							++ i;
						}
						while(to_Renamed - i != 0);
					}

					pVisitor.PostExecute(this);
				}
				catch(System.Exception E)
				{
					System.Exception LzException = E;
					System.Exception S1 = new Exception(TLzComponent.ClassName(this) + " Iterate");
					throw S1;
				}
				finally
				{
					-- pVisitor.Depth;
				}
			}
		}

		public override int DoParse(TCustomSqlStatement psql)
		{
			int result;
			// Adds no parsing of its own and returns the base class's result.
			result = base.DoParse( psql);
			return result; 
		}

		#endregion 代码

		static _TOracleIndexProperties()
		{
			RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}
		/// <summary>
		/// aib records this type's handle and parent meta object, keeps one shared instance in ijb,
		/// and creates new nodes for an owner.
		/// </summary>
		[ComVisible(false)] [CLSCompliant(false)]
		public class aib : _TOracleElement.Meta_TOracleElement
		{
			public static _TOracleIndexProperties.aib ijb;

			public aib()
			{
				FInstanceTypeHandle = typeof(_TOracleIndexProperties).TypeHandle;
				FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
			}

			static aib()
			{
				ijb = new _TOracleIndexProperties.aib();
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleIndexProperties).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TOracleIndexProperties(AOwner);
				return result;
			}

		}

	}
}
