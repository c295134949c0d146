/*
 * Builds text for, and walks, a clause with two shapes, chosen by whether _ndVr is set. One shape
 * is a parenthesised value clause, optionally led by _stDimensions. The other is a
 * _stKey/_stSequence form with a parenthesised list of TLz_Db2SequenceKeySpec entries in _ndSk,
 * optionally followed by the _stDisAllow/_stOverflow pair. GetAsText, GetAsPrettyText and Iterate
 * make the same choice and keep the same token order. Between list entries they use the
 * TokenBefore of the following entry.
 */
using System;
using System.Linq;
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
	internal class TLz_Db2OrganizeBy : TLz_Node
	{
		public TSourceToken _stOrganize;
		public TSourceToken _stBy;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TSourceToken _stDimensions;

		public TSourceToken _stKey;
		public TSourceToken _stSequence;
		public TSourceToken _stDisAllow;
		public TSourceToken _stOverflow;
		public TLz_List _ndSk;
		public TLz_ValueClause _ndVr;
		protected internal override string GetAsText()
		{
			string ret = _stOrganize.AsText;
			ret = ret + lzbasetype.DmChars + _stBy.AsText;
			// A non-null _ndVr selects the value-clause form. Otherwise the else branch reads
			// _stKey, _stSequence and _ndSk, which must then be set.
			if (_ndVr != null)
			{
				if (_stDimensions != null)
				{
					ret = ret + lzbasetype.DmChars + _stDimensions.AsText;
				}
				ret = ret + lzbasetype.DmChars + _stLparen.AsText;
				ret = ret + lzbasetype.DmChars + _ndVr.AsText;
				ret = ret + lzbasetype.DmChars + _stRparen.AsText;
			}
			else
			{
				ret = ret + lzbasetype.DmChars + _stKey.AsText;
				ret = ret + lzbasetype.DmChars + _stSequence.AsText;
				ret = ret + lzbasetype.DmChars + _stLparen.AsText;

				/*deal with sequenceKeySpec */
				{
					string ttext = "";

					// last is Count - 1, and stop is raised by one so the do-while exits after
					// index last. An empty list gives last = -1, skips the loop and leaves ttext
					// empty. For three entries, i takes 0, 1 and 2, and the TokenBefore of entries
					// 1 and 2 is written after entries 0 and 1.
					int last = this._ndSk.Count() - 1;
					int i = 0;
					int step = 1;
					int stop = last;
					if (stop >= i)
					{
						stop += 1;
						do
						{
							TLz_Db2SequenceKeySpec onekey = this._ndSk[i] as TLz_Db2SequenceKeySpec;
							// The text built so far goes through PPAddLinebreak before each entry
							// is appended, including the first pass.
							ttext = lzbasetype.PPAddLinebreak(ttext) + onekey.AsText;
							if (i != this._ndSk.Count() - 1)
							{
								ttext = ttext + ((this._ndSk[+1 + i] as TLz_Db2SequenceKeySpec).TokenBefore).AsText;
							}
							i += step;
						} while (!(i == stop));
					}
					// The joined entries go to AdjustPos together with GetPPLength(ret) + 1, one
					// past the length of the text already built.
					ret = ret + lzbasetype.DmChars + lzbasetype.AdjustPos(ttext, lzbasetype.GetPPLength(ret) + 1);
				}

				ret = ret + lzbasetype.DmChars + _stRparen.AsText;
				if (_stDisAllow != null)
				{
					ret = ret + lzbasetype.DmChars + _stDisAllow.AsText;
					ret = ret + lzbasetype.DmChars + _stOverflow.AsText;
				}
			}
			return ret;
		}

		protected internal override string GetAsPrettyText()
		{
			string ret = _stOrganize.AsPrettyText;
			ret = ret + lzbasetype.DmChars + _stBy.AsPrettyText;
			if (_ndVr != null)
			{
				if (_stDimensions != null)
				{
					ret = ret + lzbasetype.DmChars + _stDimensions.AsPrettyText;
				}
				ret = ret + lzbasetype.DmChars + _stLparen.AsPrettyText;
				// Unlike GetAsText, the pretty text of the value clause also goes through
				// AdjustPos, with the length of ret plus one.
				ret = ret + lzbasetype.DmChars + lzbasetype.AdjustPos(_ndVr.AsPrettyText, lzbasetype.GetPPLength(ret) + 1);
				ret = ret + lzbasetype.DmChars + _stRparen.AsPrettyText;
			}
			else
			{
				ret = ret + lzbasetype.DmChars + _stKey.AsPrettyText;
				ret = ret + lzbasetype.DmChars + _stSequence.AsPrettyText;
				ret = ret + lzbasetype.DmChars + _stLparen.AsPrettyText;
				string ttext = "";

				int last = this._ndSk.Count() - 1;
				int i = 0;
				int step = 1;
				int stop = last;
				if (stop >= i)
				{
					stop += 1;
					do
					{
						TLz_Db2SequenceKeySpec onekey = this._ndSk[i] as TLz_Db2SequenceKeySpec;
						ttext = lzbasetype.PPAddLinebreak(ttext) + onekey.AsPrettyText;
						if (i != this._ndSk.Count() - 1)
						{
							ttext = ttext + ((this._ndSk[+1 + i] as TLz_Db2SequenceKeySpec).TokenBefore).AsPrettyText;
						}
						i += step;
					} while (!(i == stop));
				}
				ret = ret + lzbasetype.DmChars + lzbasetype.AdjustPos(ttext, lzbasetype.GetPPLength(ret) + 1);
				ret = ret + lzbasetype.DmChars + _stRparen.AsPrettyText;
				if (_stDisAllow != null)
				{
					// In pretty form the trailing _stDisAllow/_stOverflow pair follows
					// PPAddLinebreak instead of DmChars.
					ret = lzbasetype.PPAddLinebreak(ret) + _stDisAllow.AsPrettyText;
					ret = ret + lzbasetype.DmChars + _stOverflow.AsPrettyText;
				}
			}
			return ret;
		}

		public TLz_Db2OrganizeBy(TLzComponent AOwner): base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2OrganizeBy;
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
		/// Visits nodes and tokens in the order GetAsText writes them, including each TokenBefore
		/// between sequence entries. Depth is restored in the finally, and any exception is caught
		/// here.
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
						_stOrganize.Iterate(pVisitor);
						_stBy.Iterate(pVisitor);
						if (_ndVr != null)
						{
							if (_stDimensions != null)
							{
								_stDimensions.Iterate(pVisitor);
							}
							_stLparen.Iterate(pVisitor);
							_ndVr.Iterate(pVisitor);
							_stRparen.Iterate(pVisitor);
						}
						else
						{
							_stKey.Iterate(pVisitor);
							_stSequence.Iterate(pVisitor);
							_stLparen.Iterate(pVisitor);

							int last = this._ndSk.Count() - 1;
							int i = 0;
							int step = 1;
							int stop = last;
							if (stop >= i)
							{
								stop += 1;
								do
								{
									TLz_Db2SequenceKeySpec onekey = this._ndSk[i] as TLz_Db2SequenceKeySpec;
									onekey.Iterate(pVisitor);

									if (i != this._ndSk.Count() - 1)
									{
										(this._ndSk[+1 + i] as TLz_Db2SequenceKeySpec).TokenBefore.Iterate(pVisitor);
									}
									i += step;
								} while (!(i == stop));
							}

							_stRparen.Iterate(pVisitor);
							if (_stDisAllow != null)
							{
								_stDisAllow.Iterate(pVisitor);
								_stOverflow.Iterate(pVisitor);
							}
						}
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

		static TLz_Db2OrganizeBy()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TLz_Node.vp 
		{ 
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_Db2OrganizeBy).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			
			public static MetaClass Instance;
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_Db2OrganizeBy(AOwner);
				return result;
			}
			static MetaClass()
			{
				Instance = new TLz_Db2OrganizeBy.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_Db2OrganizeBy).TypeHandle);
			}
		}
	}
}
