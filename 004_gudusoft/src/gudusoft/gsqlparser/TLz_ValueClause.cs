/*
 * Holds a list of expressions, optionally led by a _stValues token and optionally followed by
 * _stInto with names in _lstVariables. It produces plain text, pretty text, XML text or a visitor
 * walk. DoParse passes each expression to its own doParse with the elDb2ValueClause location.
 * TLz_Db2OrganizeBy renders and walks this node as its parenthesised value list.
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
	internal class TLz_ValueClause : TLz_Node
	{
		
		public TSourceToken _stValues;
		public TSourceToken _stInto;
		public TLz_List _lstValueList;
		public TLz_List _lstVariables;

		protected internal override string GetAsText()
		{
			string ret = "";
			// When _stValues is set, its text and DmChars start the result. Otherwise the result
			// begins directly with the first expression.
			if (_stValues != null)
			{
				ret = _stValues.AsText + lzbasetype.DmChars;
			}

			// Expressions are joined with a literal comma and no DmChars, not with their
			// TokenBefore, so expressions a, b and c read a,b,c. An empty list adds nothing.
			int last = this._lstValueList.Count() - 1;
			int i = 0;
			int step = 1;
			int stop = last;
			if (stop >= i)
			{
				stop += 1;
				do
				{
					TLzCustomExpression onev = (TLzCustomExpression) this._lstValueList[i];
					ret = ret + onev.AsText;
					if (i != this._lstValueList.Count() - 1)
					{
						ret = ret + ",";
					}
					i += step;
				} while (!(i == stop));
			}

			if (_stInto != null)
			{
				ret = ret + lzbasetype.DmChars + _stInto.AsText;
				// The names are rendered with NamelistAsPrettyText even in plain text.
				ret = ret + lzbasetype.DmChars + sqlstatement.NamelistAsPrettyText(_lstVariables, false);
			}
			return ret;
		}

		protected internal override string GetAsPrettyText()
		{
			string ret = "";
			if (_stValues != null)
			{
				ret = _stValues.AsPrettyText;
			}

			// Here separators come from the next expression's TokenBefore, each followed by
			// PPAddLinebreak. The list is then placed by AdjustPos at one past the length of ret.
			string ttext = "";

			int last = this._lstValueList.Count() - 1;
			int i = 0;
			int step = 1;
			int stop = last;
			if (stop >= i)
			{
				stop += 1;
				do
				{
					TLzCustomExpression onev = (TLzCustomExpression) this._lstValueList[i];
					ttext = ttext + onev.AsPrettyText;
					if (i != this._lstValueList.Count() - 1)
					{
						ttext = ttext + ((this._lstValueList[+1 + i] as TLzCustomExpression).TokenBefore).AsPrettyText;
						ttext = lzbasetype.PPAddLinebreak(ttext);
					}
					i += step;
				} while (!(i == stop));
			}
			ret = ret + lzbasetype.DmChars + lzbasetype.AdjustPos(ttext, lzbasetype.GetPPLength(ret) + 1);

			if (_stInto != null)
			{
				// The _stInto part starts after a line break. Its name list is positioned like the
				// values, at one past the current length of ret.
				ret = lzbasetype.PPAddLinebreak(ret) + _stInto.AsPrettyText;
				ret = ret + lzbasetype.DmChars + lzbasetype.AdjustPos(sqlstatement.NamelistAsPrettyText(_lstVariables, false), lzbasetype.GetPPLength(ret) + 1);
			}
			return ret;
		}

		protected internal override string GetAsXmlText()
		{
            string ret = "<valueclause>" + AsText + "</valueclause>";
            return ret;
		}
		/* <valueclause>Text</valueclause> */

		public TLz_ValueClause(TLzComponent AOwner): base(AOwner)
		{
			Nodetype = TNodeTag.T_ValueClause;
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
		/// Follows the pretty order: it visits each next expression's TokenBefore, which GetAsText
		/// replaces with a comma, then _stInto and the names through VisitNamelist.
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
						if (_stValues != null)
						{
							_stValues.Iterate(pVisitor);
						}

						int last = this._lstValueList.Count() - 1;
						int i = 0;
						int step = 1;
						int stop = last;
						if (stop >= i)
						{
							stop += 1;
							do
							{
								TLzCustomExpression onev = (TLzCustomExpression) this._lstValueList[i];
								onev.Iterate(pVisitor);

								if (i != this._lstValueList.Count() - 1)
								{
									(this._lstValueList[+1 + i] as TLzCustomExpression).TokenBefore.Iterate(pVisitor);
								}
								i += step;
							} while (!(i == stop));
						}
						if (_stInto != null)
						{
							_stInto.Iterate(pVisitor);
							sqlstatement.VisitNamelist(_lstVariables, pVisitor);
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

		/// <summary>
		/// Calls doParse on each entry in list order. An empty list gives last = -1, so the loop
		/// never runs.
		/// </summary>
		public void DoParse(object pSql)
		{

			int last = _lstValueList.Count() - 1;
			int i = 0;
			int step = 1;
			int stop = last;
			if (stop >= i)
			{
				stop += 1;
				do
				{
					object onev = _lstValueList[i];
					(onev as TLzCustomExpression).doParse(pSql, TLzOwnerLocation.elDb2ValueClause, true, null);
					i += step;
				} while (!(i == stop));
			}
		}

		static TLz_ValueClause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TLz_Node.vp 
		{ 
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_ValueClause).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			
			public static MetaClass Instance;
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_ValueClause(AOwner);
				return result;
			}
			static MetaClass()
			{
				Instance = new TLz_ValueClause.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_ValueClause).TypeHandle);
			}
		}
	}
}
