/*
 * Defines three syntax-tree nodes for DB2 statements: the return clause of a function, a predicate
 * specification with a when-condition and optional child clauses, and a filter node made of two
 * tokens and an expression. Each of the first two rebuilds its SQL text from stored tokens and
 * child nodes, with raw text from GetAsText and formatted text from GetAsPrettyText. All three
 * walk the same elements for a visitor in Iterate, and the first two walk them in the order they
 * print them. Fields are assigned from outside. Null checks on a few leading fields decide which
 * optional parts appear, and the fields that go with them are then used without checks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Node for a function's return clause with three optional sections: a type section when
	/// _ndTypename is set, a row section when _stRow is set, and a table section when _stTable is
	/// set. They are emitted in that order after _stReturns, which is always read and must not be
	/// null.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2FunctionReturns : TLz_Node
	{
		public TSourceToken _stReturns;
		public TSourceToken _stRow;
		public TSourceToken _stTable;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		/// <summary>
		/// _stAs and _stLocator go together, and so do _stCast, _stFrom and _ndTypename2. Once the
		/// leading token is non-null, the others are used without null checks.
		/// </summary>
		public TSourceToken _stAs;
		public TSourceToken _stLocator;
		public TSourceToken _stCast;
		public TSourceToken _stFrom;
		public TLz_TypeName _ndTypename;
		public TLz_TypeName _ndTypename2;
		/// <summary>
		/// Shared by the row and table sections, as are _stLparen and _stRparen. Each item is a
		/// TLz_DummyNode supplying token1 and node1, and table items may add token2 and token3.
		/// Every item after the first also supplies TokenBefore, which is printed as the separator
		/// in front of it.
		/// </summary>
		public TLz_List _lstColumns;
		/// <summary>
		/// Joins each part's AsText with a DmChars character between them. GetAsPrettyText and
		/// Iterate follow the same structure, so a change here must be repeated there to keep
		/// printing and visiting order aligned.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result = "";
			int k = 0;
			TLz_DummyNode col = default(TLz_DummyNode);
			result = _stReturns.AsText;
			if (_ndTypename != null)
			{
				result = result + lzbasetype.DmChars + _ndTypename.AsText;
				//Optional output type : type (cast from type2)
				if (_stCast != null)
				{
					result = result + lzbasetype.DmChars + _stCast.AsText;
					result = result + lzbasetype.DmChars + _stFrom.AsText;
					result = result + lzbasetype.DmChars + _ndTypename2.AsText;
				}
				//new syntax starting at v7r1
				if (_stAs != null)
				{
					result = result + lzbasetype.DmChars + _stAs.AsText;
					result = result + lzbasetype.DmChars + _stLocator.AsText;
				}
			}
			if (_stRow != null)
			{
				//ROW
				result = result + lzbasetype.DmChars + _stRow.AsText;
				result = result + lzbasetype.DmChars + _stLparen.AsText;
				string cols = "";
				// The separator between items k and k+1 comes from item k+1's TokenBefore. Three
				// columns therefore print two separators and nothing after the last one. An empty
				// list prints only the parentheses and DmChars characters.
				for (k =  0; k <= (_lstColumns.Count() - 1); k = k + 1)
				{
					col = ((TLz_DummyNode)(_lstColumns[k]));
					cols = cols + col.token1.AsText;
					cols = cols + lzbasetype.DmChars + col.node1.AsText;
					if (k != (_lstColumns.Count() - 1))
					{
						cols = cols + lzbasetype.DmChars + (_lstColumns[k + 1] as TLz_DummyNode).TokenBefore.AsText;
					}
				}
				result = result + lzbasetype.DmChars + cols;
				result = result + lzbasetype.DmChars + _stRparen.AsText;
			}
			if (_stTable != null)
			{
				result = result + lzbasetype.DmChars + _stTable.AsText;
				result = result + lzbasetype.DmChars + _stLparen.AsText;
				string cols = "";
				string tokenText;
				int colln = 0;
				// The first pass finds the widest token1 text, counting null as length 0. For
				// example, "ID" and "NAME" give colln 4, which the second pass hands to LzFormat
				// as the width for every name so the following parts line up.
				for (k =  0; k <= (_lstColumns.Count() - 1); k = k + 1)
				{
					col = ((TLz_DummyNode)(_lstColumns[k]));
					tokenText = col.token1.AsText;
					if ((tokenText != null ? tokenText.Length : 0) > colln)
					{
						colln = (tokenText != null ? tokenText.Length : 0);
					}
				}
				for (k =  0; k <= (_lstColumns.Count() - 1); k = k + 1)
				{
					col = ((TLz_DummyNode)(_lstColumns[k]));
					// The alignment flag is true only when the global select keyword alignment
					// option is aloLeft, so that option also controls these columns.
					cols = cols + lzbasetype.LzFormat(colln, col.token1.AsText, (lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft));
					cols = cols + lzbasetype.DmChars + col.node1.AsText;
					// token2 and token3 are optional together; only token2 is checked.
					if (col.token2 != null)
					{
						cols = cols + lzbasetype.DmChars + col.token2.AsText;
						cols = cols + lzbasetype.DmChars + col.token3.AsText;
					}
					if (k != (_lstColumns.Count() - 1))
					{
						// After each separator a line break is added, so every following column
						// starts on a new line. The last column gets neither a separator nor a
						// break.
						cols = cols + lzbasetype.DmChars + (_lstColumns[k + 1] as TLz_DummyNode).TokenBefore.AsText;
						//CR for next parameter
						cols = lzbasetype.PPAddLinebreak(cols);
					}
				}
				// The column block is passed to AdjustPos with the printed length of result plus
				// one, the one covering the DmChars inserted just before it. This places the
				// continuation lines relative to where the block begins.
				result = result + lzbasetype.DmChars + lzbasetype.AdjustPos((cols), (lzbasetype.GetPPLength(result) + 1));
				result = result + lzbasetype.DmChars + _stRparen.AsText;
			}
			return result;
		}
		/// <summary>
		/// Same layout as GetAsText but built from AsPrettyText. In the table section the column
		/// width is measured on the pretty text, so it can differ from the width GetAsText
		/// computes.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result = "";
			int k = 0;
			TLz_DummyNode col = default(TLz_DummyNode);
			result = _stReturns.AsPrettyText;
			if (_ndTypename != null)
			{
				result = result + lzbasetype.DmChars + _ndTypename.AsPrettyText;
				//Optional output type : type (cast from type2)
				if (_stCast != null)
				{
					result = result + lzbasetype.DmChars + _stCast.AsPrettyText;
					result = result + lzbasetype.DmChars + _stFrom.AsPrettyText;
					result = result + lzbasetype.DmChars + _ndTypename2.AsPrettyText;
				}
				//new syntax starting at v7r1
				if (_stAs != null)
				{
					result = result + lzbasetype.DmChars + _stAs.AsPrettyText;
					result = result + lzbasetype.DmChars + _stLocator.AsPrettyText;
				}
			}
			if (_stRow != null)
			{
				//ROW
				result = result + lzbasetype.DmChars + _stRow.AsPrettyText;
				result = result + lzbasetype.DmChars + _stLparen.AsPrettyText;
				string cols = "";
				for (k =  0; k <= (_lstColumns.Count() - 1); k = k + 1)
				{
					col = ((TLz_DummyNode)(_lstColumns[k]));
					cols = cols + col.token1.AsPrettyText;
					cols = cols + lzbasetype.DmChars + col.node1.AsPrettyText;
					if (k != (_lstColumns.Count() - 1))
					{
						cols = cols + lzbasetype.DmChars + (_lstColumns[k + 1] as TLz_DummyNode).TokenBefore.AsPrettyText;
					}
				}
				result = result + lzbasetype.DmChars + cols;
				result = result + lzbasetype.DmChars + _stRparen.AsPrettyText;
			}
			if (_stTable != null)
			{
				result = result + lzbasetype.DmChars + _stTable.AsPrettyText;
				result = result + lzbasetype.DmChars + _stLparen.AsPrettyText;
				string cols = "";
				string tokenText;
				int colln = 0;
				for (k =  0; k <= (_lstColumns.Count() - 1); k = k + 1)
				{
					col = ((TLz_DummyNode)(_lstColumns[k]));
					tokenText = col.token1.AsPrettyText;
					if ((tokenText != null ? tokenText.Length : 0) > colln)
					{
						colln = (tokenText != null ? tokenText.Length : 0);
					}
				}
				for (k =  0; k <= (_lstColumns.Count() - 1); k = k + 1)
				{
					col = ((TLz_DummyNode)(_lstColumns[k]));
					cols = cols + lzbasetype.LzFormat(colln, col.token1.AsPrettyText, (lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft));
					cols = cols + lzbasetype.DmChars + col.node1.AsPrettyText;
					if (col.token2 != null)
					{
						cols = cols + lzbasetype.DmChars + col.token2.AsPrettyText;
						cols = cols + lzbasetype.DmChars + col.token3.AsPrettyText;
					}
					if (k != (_lstColumns.Count() - 1))
					{
						cols = cols + lzbasetype.DmChars + (_lstColumns[k + 1] as TLz_DummyNode).TokenBefore.AsPrettyText;
						//CR for next parameter
						cols = lzbasetype.PPAddLinebreak(cols);
					}
				}
				result = result + lzbasetype.DmChars + lzbasetype.AdjustPos((cols), (lzbasetype.GetPPLength(result) + 1));
				result = result + lzbasetype.DmChars + _stRparen.AsPrettyText;
			}
			return result;
		}
		public _TDb2FunctionReturns(TLzComponent AOwner)
			: base(AOwner)
		{
			this.Nodetype = TNodeTag.T_Db2FunctionReturns;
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
		/// Raises Depth before PreExecute and lowers it in the finally block, so the depth is
		/// restored even when a child throws. Children are visited between PreExecute and
		/// PostExecute.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					_stReturns.Iterate(pVisitor);
					if (_ndTypename != null)
					{
						_ndTypename.Iterate(pVisitor);
						if (_stCast != null)
						{
							_stCast.Iterate(pVisitor);
							_stFrom.Iterate(pVisitor);
							_ndTypename2.Iterate(pVisitor);
						}
						//new syntax starting at v7r1
						if (_stAs != null)
						{
							_stAs.Iterate(pVisitor);
							_stLocator.Iterate(pVisitor);
						}
					}
					if (_stRow != null)
					{
						_stRow.Iterate(pVisitor);
						_stLparen.Iterate(pVisitor);
						int k = 0;
						for (k =  0; k <= (_lstColumns.Count() - 1); k = k + 1)
						{
							TLz_DummyNode col = ((TLz_DummyNode)(_lstColumns[k]));
							col.token1.Iterate(pVisitor);
							col.node1.Iterate(pVisitor);
							if (k != (_lstColumns.Count() - 1))
							{
								((TLz_DummyNode)(_lstColumns[k + 1])).TokenBefore.Iterate(pVisitor);
							}
						}
						_stRparen.Iterate(pVisitor);
					}
					if (_stTable != null)
					{
						_stTable.Iterate(pVisitor);
						_stLparen.Iterate(pVisitor);
						int j = 0;
						for (j =  0; j <= (_lstColumns.Count() - 1); j = j + 1)
						{
							TLz_DummyNode col = ((TLz_DummyNode)(_lstColumns[j]));
							col.token1.Iterate(pVisitor);
							col.node1.Iterate(pVisitor);
							if (col.token2 != null)
							{
								col.token2.Iterate(pVisitor);
								col.token3.Iterate(pVisitor);
							}
							if (j != (_lstColumns.Count() - 1))
							{
								((TLz_DummyNode)(_lstColumns[j + 1])).TokenBefore.Iterate(pVisitor);
							}
						}
						_stRparen.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception TE)
				{
					// Any failure in the walk is replaced by a new Exception whose message is this
					// node's class name plus " Iterate". The caught exception is stored in
					// CurrentException and cleared again; it is not attached as an inner
					// exception.
					Borland.Delphi.Units.System.CurrentException = TE;
					Borland.Delphi.Units.System.CurrentException = null;
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as _TDb2FunctionReturns._ClassTDb2FunctionReturns) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		/// <summary>
		/// Forces the db2sqlstatement type's static initializer to run before this node type is
		/// first used.
		/// </summary>
		static _TDb2FunctionReturns()
		{
			RuntimeHelpers.RunClassConstructor((typeof(db2sqlstatement)).TypeHandle);
		}
		/// <summary>
		/// Metaclass for the node. The static inf instance is created once, the constructor records
		/// the node's type handle and links FClassParent to the base node metaclass, and
		/// NewInstance builds a node owned by the given component.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class _ClassTDb2FunctionReturns : TLz_Node._ClassTLz_Node
		{
			public static _TDb2FunctionReturns._ClassTDb2FunctionReturns inf;
			static _ClassTDb2FunctionReturns()
			{
				inf = new _TDb2FunctionReturns._ClassTDb2FunctionReturns();
				// Runs after inf is assigned, so the node type's static setup happens with the
				// metaclass instance already in place.
				RuntimeHelpers.RunClassConstructor((typeof(_TDb2FunctionReturns)).TypeHandle);
			}
			public _ClassTDb2FunctionReturns()
			{
				FInstanceTypeHandle = (typeof(_TDb2FunctionReturns)).TypeHandle;
				FClassParent = _ClassTLz_Node.Instance;
			}
			public override object NewInstance(TLzComponent AOwner)
			{
				object result = new _TDb2FunctionReturns(AOwner);
				return result;
			}
		}
	}
	/// <summary>
	/// Predicate specification node. It holds an opening token and left parenthesis, then a
	/// when-condition, then up to two optional child clauses, then the right parenthesis.
	/// _stPredicate, _stLparen, _stWhen, _stOp and _stRparen are read without null checks.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2PredicateSpecification : TLz_Node
	{
		public TSourceToken _stPredicate;
		public TSourceToken _stWhen;
		public TSourceToken _stOp;
		public TSourceToken _stExpression;
		public TSourceToken _stAs;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		/// <summary>
		/// _stExpression, _stAs and _stExpressionName form one optional group; only _stExpression
		/// is checked.
		/// </summary>
		public TSourceToken _stExpressionName;
		public TLz_Node _stConst;
		public TLz_Node _ndDataFilter;
		public TLz_Node _ndIndexExploitation;
		/// <summary>
		/// With the constructor default of 1, the data filter comes before the index exploitation.
		/// Any other value reverses them in printing and in Iterate alike.
		/// </summary>
		public int _order;
		protected internal override string GetAsText()
		{
			string result = "";
			string when = "";
			result = _stPredicate.AsText;
			result = result + lzbasetype.DmChars + _stLparen.AsText;
			when = _stWhen.AsText;
			when = when + lzbasetype.DmChars + _stOp.AsText;
			if (_stConst != null)
				when = when + lzbasetype.DmChars + _stConst.AsText;
			if (_stExpression != null)
			{
				string cval = "";
				cval = _stExpression.AsText;
				cval = cval + lzbasetype.DmChars + _stAs.AsText;
				// The name after _stAs is aligned to the length of cval so far plus one. The whole
				// cval is then aligned to the end of the when text plus one, so wrapped parts stay
				// under their start.
				cval = cval + lzbasetype.DmChars + lzbasetype.AdjustPos((_stExpressionName.AsText), (lzbasetype.GetPPLength(cval) + 1));
				when = when + lzbasetype.DmChars + lzbasetype.AdjustPos((cval), (lzbasetype.GetPPLength(when) + 1));
			}
			// The first line holds the opening token and left parenthesis. After a line break come
			// two DmChars characters of indent and the when text, whose continuation lines are
			// aligned at position 2.
			result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos((when), 2);
			if (_order == 1)
			{
				// Each present child goes on its own new line, indented by gFmtOpt.IndentLen
				// characters. AdjustPos uses the same indent so the child's continuation lines
				// stay beneath it.
				if (_ndDataFilter != null)
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((_ndDataFilter.AsText), lzbasetype.gFmtOpt.IndentLen);
				if (_ndIndexExploitation != null)
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((_ndIndexExploitation.AsText), lzbasetype.gFmtOpt.IndentLen);
			}
			else
			{
				if (_ndIndexExploitation != null)
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((_ndIndexExploitation.AsText), lzbasetype.gFmtOpt.IndentLen);
				if (_ndDataFilter != null)
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((_ndDataFilter.AsText), lzbasetype.gFmtOpt.IndentLen);
			}
			// The right parenthesis follows the last emitted part on the same line, after one
			// DmChars.
			result = result + lzbasetype.DmChars + _stRparen.AsText;
			return result;
		}
		/// <summary>
		/// Same layout as GetAsText, built from AsPrettyText. The two methods must stay in step.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result = "";
			string when = "";
			result = _stPredicate.AsPrettyText;
			result = result + lzbasetype.DmChars + _stLparen.AsPrettyText;
			when = _stWhen.AsPrettyText;
			when = when + lzbasetype.DmChars + _stOp.AsPrettyText;
			if (_stConst != null)
				when = when + lzbasetype.DmChars + _stConst.AsPrettyText;
			if (_stExpression != null)
			{
				string cval = "";
				cval = _stExpression.AsPrettyText;
				cval = cval + lzbasetype.DmChars + _stAs.AsPrettyText;
				cval = cval + lzbasetype.DmChars + lzbasetype.AdjustPos((_stExpressionName.AsPrettyText), (lzbasetype.GetPPLength(cval) + 1));
				when = when + lzbasetype.DmChars + lzbasetype.AdjustPos((cval), (lzbasetype.GetPPLength(when) + 1));
			}
			result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos((when), 2);
			if (_order == 1)
			{
				if (_ndDataFilter != null)
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((_ndDataFilter.AsPrettyText), lzbasetype.gFmtOpt.IndentLen);
				if (_ndIndexExploitation != null)
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((_ndIndexExploitation.AsPrettyText), lzbasetype.gFmtOpt.IndentLen);
			}
			else
			{
				if (_ndIndexExploitation != null)
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((_ndIndexExploitation.AsPrettyText), lzbasetype.gFmtOpt.IndentLen);
				if (_ndDataFilter != null)
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos((_ndDataFilter.AsPrettyText), lzbasetype.gFmtOpt.IndentLen);
			}
			result = result + lzbasetype.DmChars + _stRparen.AsPrettyText;
			return result;
		}
		public _TDb2PredicateSpecification(TLzComponent AOwner)
			: base(AOwner)
		{
			this.Nodetype = TNodeTag.T_Db2PredicateSpecification;
			// Sets the default ordering described at _order.
			this._order = 1;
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
		/// Visits the tokens and children in the same order GetAsText prints them, including the
		/// _order switch between the two child clauses.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					_stPredicate.Iterate(pVisitor);
					_stLparen.Iterate(pVisitor);
					_stWhen.Iterate(pVisitor);
					_stOp.Iterate(pVisitor);
					if (_stConst != null) _stConst.Iterate(pVisitor);
					if (_stExpression != null)
					{
						_stExpression.Iterate(pVisitor);
						_stAs.Iterate(pVisitor);
						_stExpressionName.Iterate(pVisitor);
					}
					if (_order == 1)
					{
						if (_ndDataFilter != null)
							_ndDataFilter.Iterate(pVisitor);
						if (_ndIndexExploitation != null)
							_ndIndexExploitation.Iterate(pVisitor);
					}
					else
					{
						if (_ndIndexExploitation != null)
							_ndIndexExploitation.Iterate(pVisitor);
						if (_ndDataFilter != null)
							_ndDataFilter.Iterate(pVisitor);
					}
					_stRparen.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (Exception TE)
				{
					Borland.Delphi.Units.System.CurrentException = TE;
					Borland.Delphi.Units.System.CurrentException = null;
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as _TDb2PredicateSpecification._ClassTDb2PredicateSpecification) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		/// <summary>
		/// Forces the db2sqlstatement type's static initializer to run before this node type is
		/// first used.
		/// </summary>
		static _TDb2PredicateSpecification()
		{
			RuntimeHelpers.RunClassConstructor((typeof(db2sqlstatement)).TypeHandle);
		}
		[ComVisible(false), CLSCompliant(false)]
		public class _ClassTDb2PredicateSpecification : TLz_Node._ClassTLz_Node
		{
			public static _TDb2PredicateSpecification._ClassTDb2PredicateSpecification inf;
			static _ClassTDb2PredicateSpecification()
			{
				inf = new _TDb2PredicateSpecification._ClassTDb2PredicateSpecification();
				RuntimeHelpers.RunClassConstructor((typeof(_TDb2PredicateSpecification)).TypeHandle);
			}
			public _ClassTDb2PredicateSpecification()
			{
				FInstanceTypeHandle = (typeof(_TDb2PredicateSpecification)).TypeHandle;
				FClassParent = _ClassTLz_Node.Instance;
			}
			public override object NewInstance(TLzComponent AOwner)
			{
				object result = new _TDb2PredicateSpecification(AOwner);
				return result;
			}
		}
	}
	/// <summary>
	/// Filter node derived from _TDb2CustomStmt. Its Iterate visits _stFilter, _stUsing and _ndExpr
	/// with no null checks, so all three must be assigned before a visitor walks it.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2DataFilter : _TDb2CustomStmt
	{
		public TSourceToken _stFilter;
		public TSourceToken _stUsing;
		public TLz_Node _ndExpr;
		public _TDb2DataFilter(TLzComponent AOwner)
			: base(AOwner)
		{
			this.Nodetype = TNodeTag.T_Db2DataFilter;
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					_stFilter.Iterate(pVisitor);
					_stUsing.Iterate(pVisitor);
					_ndExpr.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (Exception TE)
				{
					Borland.Delphi.Units.System.CurrentException = TE;
					Borland.Delphi.Units.System.CurrentException = null;
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as _TDb2DataFilter._ClassTDb2DataFilter) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static _TDb2DataFilter()
		{
			RuntimeHelpers.RunClassConstructor((typeof(db2sqlstatement)).TypeHandle);
		}
		[ComVisible(false), CLSCompliant(false)]
		public class _ClassTDb2DataFilter : _TDb2CustomStmt._ClassTDb2CustomStmt
		{
			public static _TDb2DataFilter._ClassTDb2DataFilter inf;
			static _ClassTDb2DataFilter()
			{
				inf = new _TDb2DataFilter._ClassTDb2DataFilter();
				RuntimeHelpers.RunClassConstructor((typeof(_TDb2DataFilter)).TypeHandle);
			}
			public _ClassTDb2DataFilter()
			{
				FInstanceTypeHandle = (typeof(_TDb2DataFilter)).TypeHandle;
				// The parent metaclass is _ClassTDb2CustomStmt, matching the node's base class
				// rather than TLz_Node.
				FClassParent = _ClassTDb2CustomStmt.Instance;
			}
			public override object NewInstance(TLzComponent AOwner)
			{
				object result = new _TDb2DataFilter(AOwner);
				return result;
			}
		}
	}
}
