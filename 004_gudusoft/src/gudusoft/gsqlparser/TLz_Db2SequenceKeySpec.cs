/*
 * Renders and walks one entry of the _ndSk list in TLz_Db2OrganizeBy. An entry is a name token, up
 * to three optional tokens, an ending token, an optional _stAt and an end number. GetAsText,
 * GetAsPrettyText and Iterate each test the same four optional fields for null and otherwise
 * follow one fixed order, joining pieces with lzbasetype.DmChars. TLz_Db2OrganizeBy calls these
 * for each entry and adds the separators and line breaks between entries itself.
 */
using System;
using System.Runtime.CompilerServices;
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using Borland.Delphi.Interop;
	using System.Runtime.InteropServices;
	using Borland.Delphi.Units;
	using gudusoft.gsqlparser.Units;
	using Borland.Delphi.Interop.Microsoft;
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_Db2SequenceKeySpec : TLz_Node
	{
		public TSourceToken _stSequenceName;
		public TSourceToken _stStaring;
		public TSourceToken _stFrom;
		public TSourceToken _stEnding;
		public TSourceToken _stAt;
		public TSourceToken _stStartNum;
		public TSourceToken _stEndNum;
		protected internal override string GetAsText()
		{
			// _stSequenceName, _stEnding and _stEndNum are read without a null test, so they must
			// be set. _stStaring, _stFrom, _stStartNum and _stAt are each skipped on their own
			// when null. With only the three required tokens set, the result is the name, the
			// ending token and the end number, joined by DmChars.
			string ret = _stSequenceName.AsText;
			if (_stStaring != null)
			{
				ret = ret + lzbasetype.DmChars + _stStaring.AsText;
			}
			if (_stFrom != null)
			{
				ret = ret + lzbasetype.DmChars + _stFrom.AsText;
			}
			if (_stStartNum != null)
			{
				ret = ret + lzbasetype.DmChars + _stStartNum.AsText;
			}
			ret = ret + lzbasetype.DmChars + _stEnding.AsText;
			if (_stAt != null)
			{
				ret = ret + lzbasetype.DmChars + _stAt.AsText;
			}
			ret = ret + lzbasetype.DmChars + _stEndNum.AsText;
			return ret;
		}

		protected internal override string GetAsPrettyText()
		{
			// Mirrors GetAsText using AsPrettyText for every token. It adds no line breaks, since
			// the enclosing list inserts those between entries.
			string ret = _stSequenceName.AsPrettyText;
			if (_stStaring != null)
			{
				ret = ret + lzbasetype.DmChars + _stStaring.AsPrettyText;
			}
			if (_stFrom != null)
			{
				ret = ret + lzbasetype.DmChars + _stFrom.AsPrettyText;
			}
			if (_stStartNum != null)
			{
				ret = ret + lzbasetype.DmChars + _stStartNum.AsPrettyText;
			}
			ret = ret + lzbasetype.DmChars + _stEnding.AsPrettyText;
			if (_stAt != null)
			{
				ret = ret + lzbasetype.DmChars + _stAt.AsPrettyText;
			}
			ret = ret + lzbasetype.DmChars + _stEndNum.AsPrettyText;
			return ret;
		}

		public TLz_Db2SequenceKeySpec(TLzComponent AOwner): base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2SequenceKeySpec;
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
		/// Visits the same tokens in render order, so a visitor's sequence matches the text. Depth
		/// goes up by one for this node and comes back down in the finally.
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
						_stSequenceName.Iterate(pVisitor);
						if (_stStaring != null)
						{
							_stStaring.Iterate(pVisitor);
						}
						if (_stFrom != null)
						{
							_stFrom.Iterate(pVisitor);
						}
						if (_stStartNum != null)
						{
							_stStartNum.Iterate(pVisitor);
						}
						_stEnding.Iterate(pVisitor);
						if (_stAt != null)
						{
							_stAt.Iterate(pVisitor);
						}
						_stEndNum.Iterate(pVisitor);
						pVisitor.PostExecute(this);
					}
					catch (Exception)
					{
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TLz_Db2SequenceKeySpec()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TLz_Node.vp 
		{ 
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_Db2SequenceKeySpec).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			
			public static MetaClass Instance;
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_Db2SequenceKeySpec(AOwner);
				return result;
			}
			static MetaClass()
			{
				Instance = new TLz_Db2SequenceKeySpec.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_Db2SequenceKeySpec).TypeHandle);
			}
		}
	}
}
