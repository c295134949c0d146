/*
 * Defines parse-tree nodes for a CONNECT BY / START WITH clause, a FOR UPDATE clause, a drop-table
 * element and a CASE expression, plus a typed list class for CASE WHEN items. The node classes
 * with text methods rebuild SQL by joining token texts and child-node texts with the separator
 * lzbasetype.DmChars. The p3_ methods set layout hints for pretty printing, and Iterate walks a
 * visitor through tokens and children in the order they are written. Each class has a nested
 * MetaClass whose static constructor creates a single Instance and whose factory method builds a
 * node for a given owner. Static constructors force the declaring unit's type initializer to run
 * before a class is used. On a CASE expression, doParse must run before DefaultExpr holds a value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Node for a hierarchical query clause; both clause orders are kept through _beginstartwith.
	/// Rendering, layout and visiting all branch on that flag.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_hierarchial_query_clause : gudusoft.gsqlparser.TLz_Node
	{
		/// <summary>
		/// Condition after the connect keywords. Every method dereferences it without a null check,
		/// so it must be set.
		/// </summary>
		public TLz_Node connectby;
		/// <summary>
		/// Condition after the start keywords. It is optional only when _beginstartwith is false;
		/// the true branch dereferences it directly.
		/// </summary>
		public TLz_Node startwith;
		/// <summary>
		/// True when the start part came first in the source. Text, pretty text, layout and
		/// visiting then emit start-with before connect-by.
		/// </summary>
		public bool _beginstartwith;
		/// <summary>
		/// Keyword tokens of the clause. _stConnect and _stBy are needed in both orders, and
		/// _stStart and _stWith whenever startwith is present. _stNoCycle is optional and is
		/// emitted only when non-null.
		/// </summary>
		public TSourceToken _stStart;
		public TSourceToken _stWith;
		public TSourceToken _stConnect;
		public TSourceToken _stBy;
		public TSourceToken _stNoCycle;

		/// <summary>
		/// Joins tokens and conditions with the DmChars separator in source order. For example,
		/// with _beginstartwith false, tokens CONNECT and BY, no NOCYCLE, connectby "a = b" and
		/// startwith "x = 1", the result is CONNECT sep BY sep a = b sep START sep WITH sep x = 1.
		/// </summary>
		protected internal override string GetAsText()
		{
			string text = "";
			if (_beginstartwith)
			{
				text = _stStart.AsText;
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stWith.AsText);
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), startwith.AsText);
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stConnect.AsText);
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stBy.AsText);
				// The optional keyword sits between the connect keywords and the condition, so it
				// is tested before connectby is appended.
				if (_stNoCycle != null)
				{
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stNoCycle.AsText);
				}
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), connectby.AsText);
			}
			else
			{
				text = _stConnect.AsText;
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stBy.AsText);
				if (_stNoCycle != null)
				{
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stNoCycle.AsText);
				}
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), connectby.AsText);
				// In this order the start part is a trailing option, which is why only this branch
				// checks startwith for null.
				if (startwith != null)
				{
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stStart.AsText);
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stWith.AsText);
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), startwith.AsText);
				}
			}
			return text;
		}

		/// <summary>
		/// Same order as GetAsText, built from AsPrettyText. Each condition is passed through
		/// AdjustPos with the pretty length of the text built so far.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string text = "";
			if (_beginstartwith)
			{
				text = _stStart.AsPrettyText;
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stWith.AsPrettyText);
				// GetPPLength is measured on the accumulated text plus the separator, which is the
				// position where the condition begins. Appending other pieces before this call
				// would change the value passed.
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), lzbasetype.AdjustPos(startwith.AsPrettyText, lzbasetype.GetPPLength(string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars)))));
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stConnect.AsPrettyText);
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stBy.AsPrettyText);
				if (_stNoCycle != null)
				{
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stNoCycle.AsPrettyText);
				}
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), lzbasetype.AdjustPos(connectby.AsPrettyText, lzbasetype.GetPPLength(string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars)))));
			}
			else
			{
				text = _stConnect.AsPrettyText;
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stBy.AsPrettyText);
				if (_stNoCycle != null)
				{
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stNoCycle.AsPrettyText);
				}
				text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), lzbasetype.AdjustPos(connectby.AsPrettyText, lzbasetype.GetPPLength(string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars)))));
				if (startwith != null)
				{
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stStart.AsPrettyText);
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), _stWith.AsPrettyText);
					text = string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars), lzbasetype.AdjustPos(startwith.AsPrettyText, lzbasetype.GetPPLength(string.Concat(text, DelphiSystem.CharToString(lzbasetype.DmChars)))));
				}
			}
			return text;
		}

		/// <summary>
		/// Runs pretty-print processing on the child conditions with this node as parent. Both
		/// children are anchored to the clause's first keyword: _stStart when the start part leads,
		/// otherwise _stConnect.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if (_beginstartwith)
			{
				startwith.ppv3(this, false, 0, 0, _stStart, TLzOwnerLocation.elUnknown);
				connectby.ppv3(this, false, 0, 0, _stStart, TLzOwnerLocation.elUnknown);
			}
			else
			{
				connectby.ppv3(this, false, 0, 0, _stConnect, TLzOwnerLocation.elUnknown);
				if (startwith != null)
				{
					startwith.ppv3(this, false, 0, 0, _stConnect, TLzOwnerLocation.elUnknown);
				}
			}
		}

		/// <summary>
		/// Sets the node tag and clears the conditions and flag. setElement must be called before
		/// any text or visit method, because those dereference the conditions and tokens.
		/// </summary>
		public TLz_hierarchial_query_clause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_hierarchial_query_clause;
			connectby = null;
			startwith = null;
			_beginstartwith = false;
		}

		/// <summary>
		/// The Disposed_ guard makes a repeat call a no-op, so base.Dispose runs at most once.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Visits this node, then its tokens and conditions in the same order the text methods use,
		/// then calls PostExecute. Nothing is visited once the visitor's ContinueVisiting is false.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised for the whole visit and lowered in finally, so it is restored
				// even when a child throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						if (_beginstartwith)
						{
							_stStart.Iterate(pVisitor);
							_stWith.Iterate(pVisitor);
							startwith.Iterate(pVisitor);
							_stConnect.Iterate(pVisitor);
							_stBy.Iterate(pVisitor);
							if (_stNoCycle != null)
							{
								_stNoCycle.Iterate(pVisitor);
							}
							connectby.Iterate(pVisitor);
						}
						else
						{
							_stConnect.Iterate(pVisitor);
							_stBy.Iterate(pVisitor);
							if (_stNoCycle != null)
							{
								_stNoCycle.Iterate(pVisitor);
							}
							connectby.Iterate(pVisitor);
							if (startwith != null)
							{
								_stStart.Iterate(pVisitor);
								_stWith.Iterate(pVisitor);
								startwith.Iterate(pVisitor);
							}
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception e)
					{
						// Any failure in the visit is replaced by a new exception whose message is
						// the class name followed by " Iterate". The caught exception is not
						// attached to it.
						DelphiSystem.CurrentException = e;
						DelphiSystem.CurrentException = null;
						throw new System.Exception(string.Concat(TLzComponent.ClassName((object)DelphiSystem.GetMetaClassOf(this) as TLz_hierarchial_query_clause.MetaClass), " Iterate"));
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Appends this node's ppText to the given node's ppText, adding to whatever that node
		/// already holds.
		/// </summary>
		public override void ExecuteAfterVisit(TLz_Node pNode)
		{
			pNode.ppText = pNode.ppText + ppText;
		}

		/// <summary>
		/// Stores all parts of the clause in one call without validation. The flag chosen here
		/// decides which tokens and conditions the other methods require.
		/// </summary>
		public void setElement(TSourceToken p_stStart, TSourceToken p_stWith, TSourceToken p_stConnect, TSourceToken p_stBy, TSourceToken p_stNoCycle, TLz_Node p_connectby, TLz_Node p_startwith, bool p_beginstartwith)
		{
			connectby = p_connectby;
			startwith = p_startwith;
			_beginstartwith = p_beginstartwith;
			_stStart = p_stStart;
			_stWith = p_stWith;
			_stConnect = p_stConnect;
			_stBy = p_stBy;
			_stNoCycle = p_stNoCycle;
		}

		/// <summary>
		/// Forces the u_parsenodes unit's type initializer to run before this class is first used.
		/// </summary>
		static TLz_hierarchial_query_clause()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}

		/// <summary>
		/// Class reference for this node type. It records the instance type handle and the parent
		/// class reference, and creates nodes through its factory method.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : gudusoft.gsqlparser.TLz_Node.vp
		{
			public static gudusoft.gsqlparser.TLz_hierarchial_query_clause.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLz_hierarchial_query_clause).TypeHandle;
				base.FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww;
			}

			/// <summary>
			/// Creates the single Instance, then runs the outer class's static constructor so the
			/// unit is initialized as well.
			/// </summary>
			static MetaClass()
			{
				gudusoft.gsqlparser.TLz_hierarchial_query_clause.MetaClass.Instance = new gudusoft.gsqlparser.TLz_hierarchial_query_clause.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_hierarchial_query_clause).TypeHandle);
			}

			/// <summary>
			/// Returns a new node owned by AOwner, built through the one-argument constructor.
			/// </summary>
			public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
			{
				object result = null;
				result = new gudusoft.gsqlparser.TLz_hierarchial_query_clause(AOwner);
				return result;
			}
		}
	}

	/// <summary>
	/// Node for a FOR UPDATE clause that holds only data fields; this class defines no text, layout
	/// or visit overrides.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_for_update_clause : gudusoft.gsqlparser.TLz_Node
	{
		public TLz_List updatelist;
		public TLz_DummyNode waitoption;
		/// <summary>
		/// Not set by the constructor, so it stays at the int default of 0 until assigned.
		/// </summary>
		public int updatetype;

		public TLz_for_update_clause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_for_update_clause;
			updatelist = null;
			waitoption = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static TLz_for_update_clause()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : gudusoft.gsqlparser.TLz_Node.vp
		{
			public static gudusoft.gsqlparser.TLz_for_update_clause.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLz_for_update_clause).TypeHandle;
				base.FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww;
			}

			static MetaClass()
			{
				gudusoft.gsqlparser.TLz_for_update_clause.MetaClass.Instance = new gudusoft.gsqlparser.TLz_for_update_clause.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_for_update_clause).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
			{
				object result = null;
				result = new gudusoft.gsqlparser.TLz_for_update_clause(AOwner);
				return result;
			}
		}
	}

	/// <summary>
	/// Drop-table element holding the drop and table keyword tokens and the list of table names.
	/// The constructor sets only the node tag, so all fields start null.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlDropTable : gudusoft.gsqlparser._TMssqlElement
	{
		public TSourceToken _stDrop;
		public TSourceToken _stTable;
		public TLz_List _lstTableNames;

		public _TMssqlDropTable(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlDropTable;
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
		/// Forces the mssqlsqlstatement unit's type initializer to run first.
		/// </summary>
		static _TMssqlDropTable()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : gudusoft.gsqlparser._TMssqlElement._TMssqlElementClass
		{
			public static gudusoft.gsqlparser._TMssqlDropTable.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser._TMssqlDropTable).TypeHandle;
				base.FClassParent = gudusoft.gsqlparser._TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			static MetaClass()
			{
				gudusoft.gsqlparser._TMssqlDropTable.MetaClass.Instance = new gudusoft.gsqlparser._TMssqlDropTable.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser._TMssqlDropTable).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
			{
				object result = null;
				result = new gudusoft.gsqlparser._TMssqlDropTable(AOwner);
				return result;
			}
		}
	}

	/// <summary>
	/// CASE expression node. WhenThenList holds the WHEN items, and ElseExpr holds the else keyword
	/// in token1 and its value in node1. RawTokens[0] and RawTokens[1] are the opening and closing
	/// tokens. Every method except GetAsText and GetAsPrettyText dereferences WhenThenList, so it
	/// must be set.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzexpression")]
	internal class TLzCaseExpression : gudusoft.gsqlparser.TLzCustomExpression
	{
		internal TLzCustomExpression FConditionExpr;
		/// <summary>
		/// Pair of else keyword (token1) and else value (node1). Null means the expression has no
		/// else branch.
		/// </summary>
		internal TLz_DummyNode FElseExpr;
		internal TLzCaseWhenList FWhenThenClause;
		/// <summary>
		/// Filled only by doParse, from ElseExpr.node1. Before doParse runs it keeps its default of
		/// null.
		/// </summary>
		internal TLzCustomExpression FDefaultExpr;
		/// <summary>
		/// List of TLzCaseWhen items that every method here reads. Each entry is cast with as, so a
		/// non-TLzCaseWhen entry would reach a method call as null.
		/// </summary>
		public TLz_List WhenThenList;

		internal void SetConditionExpr([In] TLzCustomExpression Value)
		{
			FConditionExpr = Value;
		}

		internal void SetElseExpr([In] TLz_DummyNode Value)
		{
			FElseExpr = Value;
		}

		internal void SetWhenThenClause([In] TLzCaseWhenList Value)
		{
			FWhenThenClause = Value;
		}

		internal void SetDefaultExpr([In] TLzCustomExpression Value)
		{
			FDefaultExpr = Value;
		}

		/// <summary>
		/// Builds nested XML: a caseexpr element holding the condition's XML, a whenclauselist with
		/// one whenclauseitem per entry, and an optional caseexpr_default. Parts are joined by line
		/// breaks added through PPAddLinebreak.
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			string xml = "<caseexpr>";
			if (ConditionExpr != null)
			{
				xml = string.Concat(lzbasetype.PPAddLinebreak(xml), ConditionExpr.AsXmlText);
			}
			string body = null;
			if (WhenThenList.Count() > 0)
			{
				body = "<caseexpr_whenclauselist>";
				string items = "";
				int lastIndex = WhenThenList.Count() - 1;
				for (int i = 0; i <= lastIndex; i++)
				{
					// A line break is added only between items. For two entries the list reads
					// item1, break, item2, with no break before the first.
					if (!string.IsNullOrEmpty(items))
					{
						items = lzbasetype.PPAddLinebreak(items);
					}
					items += "<caseexpr_whenclauseitem>";
					items = string.Concat(lzbasetype.PPAddLinebreak(items), (WhenThenList[i] as TLzCaseWhen).AsXmlText);
					items = string.Concat(lzbasetype.PPAddLinebreak(items), "</caseexpr_whenclauseitem>");
				}
				body = string.Concat(lzbasetype.PPAddLinebreak(body), items, "</caseexpr_whenclauselist>");
			}
			if (DefaultExpr != null)
			{
				body = string.Concat(lzbasetype.PPAddLinebreak(body), "<caseexpr_default>", DefaultExpr.AsXmlText, "</caseexpr_default>");
			}
			// DefaultExpr is read here, so the default element appears only after doParse has
			// filled it.
			xml = string.Concat(lzbasetype.PPAddLinebreak(xml), body, "</caseexpr>");
			return xml;
		}

		/// <summary>
		/// A non-empty FAsText is returned as is. Otherwise, if WhenThenList is non-null, the text
		/// is rebuilt; when it is null the result is empty.
		/// </summary>
		protected internal override string GetAsText()
		{
			string text = "";
			// A stored FAsText takes precedence over rebuilding from children.
			if (!string.IsNullOrEmpty(FAsText))
			{
				text = FAsText;
			}
			else if (WhenThenList != null)
			{
				// The condition is passed through AdjustPos with 5 and followed by a space.
				// Without a condition the opening token is followed only by the separator.
				if (ConditionExpr != null)
				{
					text = string.Concat(RawTokens[0].AsText, DelphiSystem.CharToString(lzbasetype.DmChars), lzbasetype.AdjustPos(ConditionExpr.AsText, 5), " ");
				}
				else
				{
					text = string.Concat(RawTokens[0].AsText, DelphiSystem.CharToString(lzbasetype.DmChars));
				}
				string whenText = "";
				int lastIndex = WhenThenList.Count() - 1;
				for (int i = 0; i <= lastIndex; i++)
				{
					whenText += (WhenThenList[i] as TLzCaseWhen).AsText;
					// Breaks go only between WHEN items. Three items give w1 break w2 break w3, so
					// the last item is followed directly by the else or closing line.
					if (i != WhenThenList.Count() - 1)
					{
						whenText = lzbasetype.PPAddLinebreak(whenText);
					}
				}
				if (!string.IsNullOrEmpty(whenText))
				{
					// The WHEN block starts on a new line, prefixed with two spaces and passed
					// through AdjustPos with 2. It is skipped when every item rendered as empty.
					text = string.Concat(lzbasetype.PPAddLinebreak(text), DelphiSystem.StringOfChar(' ', 2), lzbasetype.AdjustPos(whenText, 2));
				}
				if (ElseExpr != null)
				{
					// The else line is the keyword, the separator, and the value passed through
					// AdjustPos with 7.
					text = string.Concat(lzbasetype.PPAddLinebreak(text), DelphiSystem.StringOfChar(' ', 2), ElseExpr.token1.AsText, DelphiSystem.CharToString(lzbasetype.DmChars), lzbasetype.AdjustPos(ElseExpr.node1.AsText, 7));
				}
				// The closing token always goes on its own final line.
				text = string.Concat(lzbasetype.PPAddLinebreak(text), RawTokens[1].AsText);
			}
			return text;
		}

		/// <summary>
		/// Same layout as GetAsText, built from AsPrettyText of the tokens and children.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string text = "";
			if (!string.IsNullOrEmpty(FAsText))
			{
				text = FAsText;
			}
			else if (WhenThenList != null)
			{
				if (ConditionExpr != null)
				{
					text = string.Concat(RawTokens[0].AsPrettyText, DelphiSystem.CharToString(lzbasetype.DmChars), lzbasetype.AdjustPos(ConditionExpr.AsPrettyText, 5), " ");
				}
				else
				{
					text = string.Concat(RawTokens[0].AsPrettyText, DelphiSystem.CharToString(lzbasetype.DmChars));
				}
				string whenText = "";
				int lastIndex = WhenThenList.Count() - 1;
				for (int i = 0; i <= lastIndex; i++)
				{
					whenText += (WhenThenList[i] as TLzCaseWhen).AsPrettyText;
					if (i != WhenThenList.Count() - 1)
					{
						whenText = lzbasetype.PPAddLinebreak(whenText);
					}
				}
				if (!string.IsNullOrEmpty(whenText))
				{
					text = string.Concat(lzbasetype.PPAddLinebreak(text), DelphiSystem.StringOfChar(' ', 2), lzbasetype.AdjustPos(whenText, 2));
				}
				if (ElseExpr != null)
				{
					text = string.Concat(lzbasetype.PPAddLinebreak(text), DelphiSystem.StringOfChar(' ', 2), ElseExpr.token1.AsPrettyText, DelphiSystem.CharToString(lzbasetype.DmChars), lzbasetype.AdjustPos(ElseExpr.node1.AsPrettyText, 7));
				}
				text = string.Concat(lzbasetype.PPAddLinebreak(text), RawTokens[1].AsPrettyText);
			}
			return text;
		}

		/// <summary>
		/// Marks a line break before each WHEN start token and before the else keyword, with
		/// leading space Indent_CaseFromSwitch. The closing token gets a line break but keeps its
		/// space setting.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			int lastIndex = WhenThenList.Count() - 1;
			for (int i = 0; i <= lastIndex; i++)
			{
				(WhenThenList[i] as TLzCaseWhen).StartToken.pp_linebreakbefore = 1;
				(WhenThenList[i] as TLzCaseWhen).StartToken.pp_spacebefore = lzbasetype.gFmtOpt.Indent_CaseFromSwitch;
			}
			if (ElseExpr != null)
			{
				ElseExpr.token1.pp_linebreakbefore = 1;
				ElseExpr.token1.pp_spacebefore = lzbasetype.gFmtOpt.Indent_CaseFromSwitch;
			}
			RawTokens[1].pp_linebreakbefore = 1;
		}

		/// <summary>
		/// Runs pretty-print processing on the children with this node as parent. The condition is
		/// anchored to the opening token, WHEN items have no anchor, and the else value is anchored
		/// to the else keyword.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if (ConditionExpr != null)
			{
				ConditionExpr.ppv3(this, false, 0, 0, RawTokens[0], TLzOwnerLocation.elUnknown);
			}
			int lastIndex = WhenThenList.Count() - 1;
			for (int i = 0; i <= lastIndex; i++)
			{
				(WhenThenList[i] as TLzCaseWhen).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			if (ElseExpr != null)
			{
				// node1 is cast with as, so it must be a TLzCustomExpression or this line
				// dereferences null.
				if (((object)ElseExpr.node1 as TLzCustomExpression).oper == TLzOpType.Expr_Case)
				{
					// A nested CASE in the else branch is processed with its flag set to true and
					// indent IndentLen plus Indent_CaseFromSwitch. For example, 4 plus 2 gives 6.
					ElseExpr.node1.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen + lzbasetype.gFmtOpt.Indent_CaseFromSwitch, 0, null, TLzOwnerLocation.elUnknown);
				}
				else
				{
					ElseExpr.node1.ppv3(this, false, 0, 0, ElseExpr.token1, TLzOwnerLocation.elUnknown);
				}
			}
		}

		/// <summary>
		/// Marks the expression as a CASE and leaves WhenThenList null until the parser assigns it.
		/// </summary>
		public TLzCaseExpression(TLzComponent AOwner) : base(AOwner)
		{
			oper = TLzOpType.Expr_Case;
			WhenThenList = null;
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
		/// Visits the opening token, the optional condition, each WHEN item, the else keyword and
		/// value if present, and the closing token. This matches the GetAsText order.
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
						// The opening and closing raw tokens are visited unconditionally, so
						// RawTokens must hold at least two entries.
						RawTokens[0].Iterate(pVisitor);
						if (ConditionExpr != null)
						{
							ConditionExpr.Iterate(pVisitor);
						}
						int lastIndex = WhenThenList.Count() - 1;
						for (int i = 0; i <= lastIndex; i++)
						{
							(WhenThenList[i] as TLzCaseWhen).Iterate(pVisitor);
						}
						if (ElseExpr != null)
						{
							ElseExpr.token1.Iterate(pVisitor);
							ElseExpr.node1.Iterate(pVisitor);
						}
						RawTokens[1].Iterate(pVisitor);
						pVisitor.PostExecute(this);
					}
					catch (System.Exception e)
					{
						DelphiSystem.CurrentException = e;
						DelphiSystem.CurrentException = null;
						throw new System.Exception(string.Concat(TLzComponent.ClassName((object)DelphiSystem.GetMetaClassOf(this) as TLzCaseExpression.MetaClass), " Iterate"));
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Parses the condition and the else value as top-level expressions with no parent, and
		/// parses each WHEN item with the same sql and location.
		/// </summary>
		public override void doParse(object pSql, TLzOwnerLocation pLocation, bool pTopExpr, TLzCustomExpression pParentExpr)
		{
			if (ConditionExpr != null)
			{
				ConditionExpr.doParse(pSql, pLocation, true, null);
			}
			int lastIndex = WhenThenList.Count() - 1;
			for (int i = 0; i <= lastIndex; i++)
			{
				(WhenThenList[i] as TLzCaseWhen).doParse(pSql, pLocation);
			}
			if (ElseExpr != null)
			{
				// Derives DefaultExpr from the else value with a direct cast. The cast throws if
				// node1 is not a TLzCustomExpression.
				FDefaultExpr = (TLzCustomExpression)(object)ElseExpr.node1;
				FDefaultExpr.doParse(pSql, pLocation, true, null);
			}
			else
			{
				// Resetting to null keeps DefaultExpr from carrying over an else value from an
				// earlier parse after the else branch is removed.
				FDefaultExpr = null;
			}
		}

		[Browsable(false)]
		public TLzCustomExpression ConditionExpr
		{
			get
			{
				return FConditionExpr;
			}
			[param: In]
			set
			{
				SetConditionExpr(value);
			}
		}

		/// <summary>
		/// Reading this before doParse returns null even when ElseExpr is set.
		/// </summary>
		[Browsable(false)]
		public TLzCustomExpression DefaultExpr
		{
			get
			{
				return FDefaultExpr;
			}
			[param: In]
			set
			{
				SetDefaultExpr(value);
			}
		}

		[Browsable(false)]
		public TLz_DummyNode ElseExpr
		{
			get
			{
				return FElseExpr;
			}
			[param: In]
			set
			{
				SetElseExpr(value);
			}
		}

		[Browsable(false)]
		public TLzCaseWhenList WhenThenClause
		{
			get
			{
				return FWhenThenClause;
			}
			[param: In]
			set
			{
				SetWhenThenClause(value);
			}
		}

		static TLzCaseExpression()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzexpression).TypeHandle);
		}

		/// <summary>
		/// Forwards vendor and source string to the base constructor. Unlike the one-argument
		/// constructor, it does not itself set oper or WhenThenList.
		/// </summary>
		public TLzCaseExpression(TLzComponent AOwner, TDbVendor pDBVendor, string pStr) : base(AOwner, pDBVendor, pStr)
		{
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : gudusoft.gsqlparser.TLzCustomExpression.vy
		{
			public static gudusoft.gsqlparser.TLzCaseExpression.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzCaseExpression).TypeHandle;
				base.FClassParent = gudusoft.gsqlparser.TLzCustomExpression.vy.hxe;
			}

			static MetaClass()
			{
				gudusoft.gsqlparser.TLzCaseExpression.MetaClass.Instance = new gudusoft.gsqlparser.TLzCaseExpression.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzCaseExpression).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
			{
				object result = null;
				result = new gudusoft.gsqlparser.TLzCaseExpression(AOwner);
				return result;
			}

			/// <summary>
			/// Factory overload that builds the node through the vendor-and-string constructor.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner, gudusoft.gsqlparser.TDbVendor pDBVendor, string pStr)
			{
				object result = null;
				result = new gudusoft.gsqlparser.TLzCaseExpression(AOwner, pDBVendor, pStr);
				return result;
			}
		}
	}

	/// <summary>
	/// Typed list class for TLzCaseWhen items, backed by a TObjectList. TLzCaseExpression reads its
	/// items from WhenThenList instead.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzexpression")]
	internal class TLzCaseWhenList : System.IDisposable
	{
		/// <summary>
		/// Returns null for any index without reading fcList.
		/// </summary>
		internal gudusoft.gsqlparser.TLzCaseWhen GetValue([In] int piIndex)
		{
			gudusoft.gsqlparser.TLzCaseWhen Result = null;
			return Result;
		}

		protected internal void ClearAndFree()
		{
		}

		/// <summary>
		/// IsOwnsObjects, true by default, is passed to the TObjectList as its ownership flag.
		/// </summary>
		public TLzCaseWhenList([DefaultParameterValue(true)] bool IsOwnsObjects)
		{
			fcList = new Borland.Vcl.TObjectList(IsOwnsObjects);
		}

		/// <summary>
		/// Only sets the Disposed_ flag; fcList is not freed here.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Each call returns a new enumerator over this list.
		/// </summary>
		public gudusoft.gsqlparser.TLzCaseWhenEnumerator GetEnumerator()
		{
			gudusoft.gsqlparser.TLzCaseWhenEnumerator Result = new gudusoft.gsqlparser.TLzCaseWhenEnumerator(this);
			return Result;
		}

		/// <summary>
		/// Returns 0 regardless of what fcList holds.
		/// </summary>
		public int Count()
		{
			int Result = 0;
			return Result;
		}

		public void Clear()
		{
		}

		public void Add([In] gudusoft.gsqlparser.TLzCaseWhen pcValue)
		{
		}

		public gudusoft.gsqlparser.TLzCaseWhen First()
		{
			gudusoft.gsqlparser.TLzCaseWhen Result = null;
			return Result;
		}

		public int IndexOf([In] gudusoft.gsqlparser.TLzCaseWhen pcValue)
		{
			int Result = 0;
			return Result;
		}

		public void Insert([In] int piPos, [In] gudusoft.gsqlparser.TLzCaseWhen pcValue)
		{
		}

		public gudusoft.gsqlparser.TLzCaseWhen ExtractFirst()
		{
			gudusoft.gsqlparser.TLzCaseWhen Result = null;
			return Result;
		}

		public gudusoft.gsqlparser.TLzCaseWhen Extract([In] int piIndex)
		{
			gudusoft.gsqlparser.TLzCaseWhen Result = null;
			return Result;
		}

		public void Remove([In] int piIndex)
		{
		}

		/// <summary>
		/// Read-only indexer exposed as Items, delegating to GetValue.
		/// </summary>
		[IndexerName("Items")]
		[Browsable(false)]
		public gudusoft.gsqlparser.TLzCaseWhen this[[In] int piIndex]
		{
			get
			{
				return GetValue(piIndex);
			}
		}

		/// <summary>
		/// Delegates to the TObjectHelper Free routine.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ap))]
		public Borland.Delphi.ap ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		/// <summary>
		/// Class-level methods take the MetaClass as Self and forward to the matching TObjectHelper
		/// routine.
		/// </summary>
		[TMethod(4u)]
		public static string ClassName(gudusoft.gsqlparser.TLzCaseWhenList.MetaClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(gudusoft.gsqlparser.TLzCaseWhenList.MetaClass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ap))]
		public static Borland.Delphi.ap ClassParent(gudusoft.gsqlparser.TLzCaseWhenList.MetaClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static System.Type ClassInfo(gudusoft.gsqlparser.TLzCaseWhenList.MetaClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(gudusoft.gsqlparser.TLzCaseWhenList.MetaClass Self, Borland.Delphi.ap AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(gudusoft.gsqlparser.TLzCaseWhenList.MetaClass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(gudusoft.gsqlparser.TLzCaseWhenList.MetaClass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		/// <summary>
		/// Instance-level lookup and dispatch forwarded to TObjectHelper with this object.
		/// </summary>
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Forces the lzexpression unit's type initializer to run first.
		/// </summary>
		static TLzCaseWhenList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzexpression).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : Borland.Delphi.ap
		{
			public static gudusoft.gsqlparser.TLzCaseWhenList.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzCaseWhenList).TypeHandle;
			}

			static MetaClass()
			{
				gudusoft.gsqlparser.TLzCaseWhenList.MetaClass.Instance = new gudusoft.gsqlparser.TLzCaseWhenList.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzCaseWhenList).TypeHandle);
			}

			/// <summary>
			/// Factory that creates a list with the given ownership flag, defaulting to true.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307([DefaultParameterValue(true)] bool IsOwnsObjects)
			{
				object Result = null;
				Result = new gudusoft.gsqlparser.TLzCaseWhenList(IsOwnsObjects);
				return Result;
			}
		}

		/// <summary>
		/// Backing list created by the constructor; it is the only storage field of the class.
		/// </summary>
		internal Borland.Vcl.TObjectList fcList;

		/// <summary>
		/// Set by Dispose so that repeat calls do nothing.
		/// </summary>
		protected internal bool Disposed_;
	}
}
