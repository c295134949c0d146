/*
 * Defines the parse-tree nodes of a DB2 CASE statement. The root holds the _stCase, _stEnd and
 * _stEndCase tokens, an optional _ndExpr, and a simple-form and a searched-form clause slot. Each
 * clause node holds a list of WHEN clauses and an optional ELSE part. WHEN and ELSE bodies arrive
 * as raw node lists and become statement lists only when DoParse runs for the owning statement.
 * GetAsText, GetAsPrettyText, the p3 hooks and Iterate read only those statement lists, so they
 * show no bodies before DoParse. Each class has a MetaClass that records its type and parent and
 * builds instances.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Delphi.Units;

using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

// gudusoft.gsqlparser.db2sqlstatement
namespace gudusoft.gsqlparser
{
	/// <summary>
	/// DB2 CASE statement
	/// </summary>
	
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2CaseStmt : _TDb2CustomStmt
	{
		/// <summary>
		/// TDb2CaseStmtPP prints _stCase first and _stEnd and _stEndCase last, dereferencing all
		/// three unconditionally, so they must be set on a parsed tree.
		/// </summary>
		public TSourceToken _stCase;
		public TSourceToken _stEnd;
		public TSourceToken _stEndCase;
		/// <summary>
		/// The printer appends each of these slots that is non-null, in the order _ndExpr, simple
		/// clause, searched clause; _ndExpr stays on the CASE line and the clauses get indented
		/// lines.
		/// </summary>
		public TLz_Node _ndSimpleWhenClause;
		public TLz_Node _ndSearchedWhenClause;
		public TLz_Node _ndExpr;
		public _TDb2CaseStmt(TLzComponent AOwner) : base(AOwner)
		{
             Nodetype = TNodeTag.T_Db2CaseStmt;
		}
		/// <summary>
		/// Disposed_ makes a second call a no-op, so base.Dispose runs only once.
		/// </summary>
		public override void Dispose()
		{
			if (!(this.Disposed_))
			{
				base.Dispose();
				this.Disposed_ = true;
			}
		}
		/// <summary>
		/// Forces the db2sqlstatement unit's class constructor to run before this type is used.
		/// </summary>
		static _TDb2CaseStmt()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
		/// <summary>
		/// The instance constructor records this node's type handle and parent metaclass; the
		/// static constructor creates the shared Instance and then runs _TDb2CaseStmt's static
		/// constructor.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static MetaClass Instance;
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(_TDb2CaseStmt).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2CaseStmt).TypeHandle);
			}
			/// <summary>
			/// Creates a new _TDb2CaseStmt owned by AOwner and returns it typed as object.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				object instance;
				instance = new _TDb2CaseStmt(AOwner);
				result = instance;
				return result;
			}
		}
	}

	/// <summary>
	/// Holds the WHEN list and optional ELSE part of the simple CASE form. Items of _lstWhenlist
	/// are cast to _TDb2CaseStmtWhenClause everywhere. _ndCaseDefault supplies both the ELSE token
	/// (token1) and the raw ELSE body (list1).
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2SimpleCaseStatementWhenClause : _TDb2CustomStmt
	{
		/// <summary>
		/// Created empty in the constructor, filled by DoParse from _ndCaseDefault.list1, and
		/// cleared and freed in Dispose.
		/// </summary>
		internal TLzStatementList FElseSqlStatements;
		public TLz_Node _ndExpr;
		public TLz_List _lstWhenlist;
		public TLz_DummyNode _ndCaseDefault;
		protected internal override string GetAsText()
		{
			string result;
			string text;
			int first;
			int last;
			int i;
			text = "";
			first = 0;
			// Count()-1 is the last index; an empty list gives -1, so the test fails and nothing
			// is emitted. Otherwise last is moved one past the end and the do-while visits
			// first..last-1. For example, 3 clauses give indices 0, 1 and 2, with PPAddLinebreak
			// after 0 and 1 but not after 2.
			last = _lstWhenlist.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					text += (_lstWhenlist[i] as _TDb2CaseStmtWhenClause).AsText;
					if (i != _lstWhenlist.Count() - 1)
					{
						text = lzbasetype.PPAddLinebreak(text);
					}
					i++;
				}
				while (i != last);
			}
			// The ELSE token follows PPAddLinebreak. Its statements are joined the same way and
			// appended after another PPAddLinebreak, a fixed two DmChars and AdjustPos with 2.
			// With no ELSE statements, that last line holds only the two DmChars.
			if (_ndCaseDefault != null)
			{
				text = (lzbasetype.PPAddLinebreak(text) + _ndCaseDefault.token1.AsText);
				string elseText;
				int elseFirst;
				int elseLast;
				int j;
				elseText = "";
				elseFirst = 0;
				elseLast = ElseSqlStatements.Count() - 1;
				j = elseFirst;
				if (elseLast >= j)
				{
					elseLast++;
					do
					{
						elseText += ElseSqlStatements[j].AsText;
						if (j != ElseSqlStatements.Count() - 1)
						{
							elseText = lzbasetype.PPAddLinebreak(elseText);
						}
						j++;
					}
					while (j != elseLast);
				}
				text = ((lzbasetype.PPAddLinebreak(text) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2)) + lzbasetype.AdjustPos(elseText, 2));
			}
			result = text;
			return result;
		}
		/// <summary>
		/// Same layout as GetAsText; every part is taken through AsPrettyText instead of AsText.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result;
			string text;
			int first;
			int last;
			int i;
			text = "";
			first = 0;
			last = _lstWhenlist.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					text += (_lstWhenlist[i] as _TDb2CaseStmtWhenClause).AsPrettyText;
					if (i != _lstWhenlist.Count() - 1)
					{
						text = lzbasetype.PPAddLinebreak(text);
					}
					i++;
				}
				while (i != last);
			}
			if (_ndCaseDefault != null)
			{
				text = (lzbasetype.PPAddLinebreak(text) + _ndCaseDefault.token1.AsPrettyText);
				string elseText;
				int elseFirst;
				int elseLast;
				int j;
				elseText = "";
				elseFirst = 0;
				elseLast = ElseSqlStatements.Count() - 1;
				j = elseFirst;
				if (elseLast >= j)
				{
					elseLast++;
					do
					{
						elseText += ElseSqlStatements[j].AsPrettyText;
						if (j != ElseSqlStatements.Count() - 1)
						{
							elseText = lzbasetype.PPAddLinebreak(elseText);
						}
						j++;
					}
					while (j != elseLast);
				}
				text = ((lzbasetype.PPAddLinebreak(text) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2)) + lzbasetype.AdjustPos(elseText, 2));
			}
			result = text;
			return result;
		}
		/// <summary>
		/// Each WHEN clause goes to ppv3 with 0 as the indent argument, while each ELSE statement
		/// gets gFmtOpt.IndentLen. ELSE statements are visited only when _ndCaseDefault exists,
		/// although the list itself is always allocated.
		/// </summary>
		protected internal override void p3_subnode()
		{
			int first;
			int last;
			int i;
			first = 0;
			last = _lstWhenlist.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					(_lstWhenlist[i] as _TDb2CaseStmtWhenClause).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
					i++;
				}
				while (i != last);
			}
			if (_ndCaseDefault != null)
			{
				int elseFirst;
				int elseLast;
				int j;
				elseFirst = 0;
				elseLast = ElseSqlStatements.Count() - 1;
				j = elseFirst;
				if (elseLast >= j)
				{
					elseLast++;
					do
					{
						ElseSqlStatements[j].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
						j++;
					}
					while (j != elseLast);
				}
			}
		}
		/// <summary>
		/// Only the ELSE token is marked for a break here; the break before each THEN is set by
		/// _TDb2CaseStmtWhenClause.p3_linebreak.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if (_ndCaseDefault != null)
			{
				_ndCaseDefault.token1.pp_linebreakbefore = 1;
			}
		}
		/// <summary>
		/// The setter only swaps the reference; Dispose clears and frees whichever list is held at
		/// that time.
		/// </summary>
		[Browsable(false)]
		public TLzStatementList ElseSqlStatements
		{
			get
			{
				TLzStatementList result;
				result = FElseSqlStatements;
				return result;
			}
			set
			{
				FElseSqlStatements = value;
			}
		}
		public _TDb2SimpleCaseStatementWhenClause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2SimpleCaseStatementWhenClause;
			// Allocated here so the text, formatting and Iterate loops can call Count() without a
			// null check, even before DoParse.
			FElseSqlStatements = new TLzStatementList(true);
		}
		public override void Dispose()
		{
			if (!(Disposed_))
			{
				FElseSqlStatements.Clear();
				FElseSqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Turns raw nodes into statements. First each WHEN clause runs its own DoParse, then each
		/// node of _ndCaseDefault.list1 goes through AOwner.ParseNodeToStmt into ElseSqlStatements.
		/// Text output and Iterate show ELSE statements only after this has run.
		/// </summary>
		public void DoParse(TCustomDb2Stmt AOwner)
		{
			System.Int32 i;
			int first;
			int last;
			first = 0;
			last = _lstWhenlist.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					(_lstWhenlist[i] as _TDb2CaseStmtWhenClause).DoParse(AOwner);
					i++;
				}
				while (i != last);
			}
			if (_ndCaseDefault != null)
			{
				System.Int32 j;
				int elseFirst;
				int elseLast;
				elseFirst = 0;
				elseLast = _ndCaseDefault.list1.Count() - 1;
				j = elseFirst;
				if (elseLast >= j)
				{
					elseLast++;
					do
					{
						AOwner.ParseNodeToStmt((_ndCaseDefault.list1[j] as TLz_Node), ElseSqlStatements);
						j++;
					}
					while (j != elseLast);
				}
			}
		}
		/// <summary>
		/// Visits depth-first: PreExecute on this node, then the WHEN clauses, then the ELSE token
		/// and statements, then PostExecute. Depth is raised for the call and restored in finally
		/// even when a child throws. Nothing is visited if ContinueVisiting is false on entry.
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
						System.Int32 i;
						int first;
						int last;
						first = 0;
						last = _lstWhenlist.Count() - 1;
						i = first;
						if (last >= i)
						{
							last++;
							do
							{
								(_lstWhenlist[i] as _TDb2CaseStmtWhenClause).Iterate(pVisitor);
								i++;
							}
							while (i != last);
						}
						if (_ndCaseDefault != null)
						{
							_ndCaseDefault.token1.Iterate(pVisitor);
							System.Int32 j;
							int elseFirst;
							int elseLast;
							elseFirst = 0;
							elseLast = ElseSqlStatements.Count() - 1;
							j = elseFirst;
							if (elseLast >= j)
							{
								elseLast++;
								do
								{
									ElseSqlStatements[j].Iterate(pVisitor);
									j++;
								}
								while (j != elseLast);
							}
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception e)
					{
						// An exception from any child is replaced by a new Exception whose message
						// is this class's name followed by " Iterate"; CurrentException is set and
						// then cleared before that throw.
						Borland.Delphi.Units.System.CurrentException = e;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new System.Exception((TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TDb2SimpleCaseStatementWhenClause.MetaClass) + " Iterate"));
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static _TDb2SimpleCaseStatementWhenClause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static MetaClass Instance;
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(_TDb2SimpleCaseStatementWhenClause).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2SimpleCaseStatementWhenClause).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				object instance;
				instance = new _TDb2SimpleCaseStatementWhenClause(AOwner);
				result = instance;
				return result;
			}
		}
	}

	/// <summary>
	/// One WHEN condition THEN statements branch, used by both CASE forms. _lstStmt holds the raw
	/// body nodes and FSqlStatements holds the statements DoParse builds from them. _stWhen,
	/// _ndCondition and _stThen are dereferenced without checks, so they must be set.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2CaseStmtWhenClause : _TDb2CustomStmt
	{
		internal TLzStatementList FSqlStatements;
		public TSourceToken _stWhen;
		public TSourceToken _stThen;
		public TLz_Node _ndCondition;
		public TLz_List _lstStmt;
		protected internal override string GetAsText()
		{
			string result;
			string text;
			text = _stWhen.AsText;
			// The condition follows WHEN after one DmChars, and AdjustPos receives
			// GetPPLength(text)+1 as its position. For example, a WHEN token measuring 4 gives 5,
			// just past the separator.
			text = ((text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + lzbasetype.AdjustPos(_ndCondition.AsText, lzbasetype.GetPPLength(text) + 1));
			// THEN starts after PPAddLinebreak with a fixed two-DmChars indent, whatever IndentLen
			// is.
			text = ((lzbasetype.PPAddLinebreak(text) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2)) + _stThen.AsText);
			string statementsText;
			int first;
			int last;
			int i;
			statementsText = "";
			first = 0;
			// Statements are joined with PPAddLinebreak between them but not after the last; an
			// empty list leaves statementsText empty.
			last = SqlStatements.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					statementsText += SqlStatements[i].AsText;
					if (i != SqlStatements.Count() - 1)
					{
						statementsText = lzbasetype.PPAddLinebreak(statementsText);
					}
					i++;
				}
				while (i != last);
			}
			// GetPPLength is taken on the text built so far, ending with the THEN line, plus one
			// for the separator, and that value is passed to AdjustPos for the joined statements.
			text = ((text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + lzbasetype.AdjustPos(statementsText, lzbasetype.GetPPLength(text) + 1));
			result = text;
			return result;
		}
		/// <summary>
		/// Mirrors GetAsText step for step, taking each part through AsPrettyText.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result;
			string text;
			text = _stWhen.AsPrettyText;
			text = ((text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + lzbasetype.AdjustPos(_ndCondition.AsPrettyText, lzbasetype.GetPPLength(text) + 1));
			text = ((lzbasetype.PPAddLinebreak(text) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2)) + _stThen.AsPrettyText);
			string statementsText;
			int first;
			int last;
			int i;
			statementsText = "";
			first = 0;
			last = SqlStatements.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					statementsText += SqlStatements[i].AsPrettyText;
					if (i != SqlStatements.Count() - 1)
					{
						statementsText = lzbasetype.PPAddLinebreak(statementsText);
					}
					i++;
				}
				while (i != last);
			}
			text = ((text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)) + lzbasetype.AdjustPos(statementsText, lzbasetype.GetPPLength(text) + 1));
			result = text;
			return result;
		}
		protected internal override void p3_subnode()
		{
			// The condition is formatted with false and indent 0 and is given _stWhen as the token
			// it follows; each body statement below gets true and gFmtOpt.IndentLen.
			_ndCondition.ppv3(this, false, 0, 0, _stWhen, TLzOwnerLocation.elUnknown);
			int first;
			int last;
			int i;
			first = 0;
			last = SqlStatements.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					SqlStatements[i].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
					i++;
				}
				while (i != last);
			}
		}
		protected internal override void p3_linebreak()
		{
			// THEN is forced onto its own line unless CaseWhenThenInSameLine is set; when it is
			// set, the break flag on _stThen is left unchanged.
			if (!(lzbasetype.gFmtOpt.CaseWhenThenInSameLine))
			{
				_stThen.pp_linebreakbefore = 1;
			}
		}
		[Browsable(false)]
		public TLzStatementList SqlStatements
		{
			get
			{
				TLzStatementList result;
				result = FSqlStatements;
				return result;
			}
			set
			{
				FSqlStatements = value;
			}
		}
		public _TDb2CaseStmtWhenClause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2CaseStmtWhenClause;
			FSqlStatements = new TLzStatementList(true);
		}
		public override void Dispose()
		{
			if (!(Disposed_))
			{
				FSqlStatements.Clear();
				FSqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Only the THEN body is converted here: each node of _lstStmt is passed to
		/// AOwner.ParseNodeToStmt, which adds to SqlStatements. The condition is left as a node.
		/// </summary>
		public void DoParse(TCustomDb2Stmt AOwner)
		{
			System.Int32 i;
			int first;
			int last;
			first = 0;
			last = _lstStmt.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					AOwner.ParseNodeToStmt((_lstStmt[i] as TLz_Node), SqlStatements);
					i++;
				}
				while (i != last);
			}
		}
		/// <summary>
		/// Visit order is WHEN token, condition, THEN token, then the body statements. Depth
		/// handling and the rethrow match the clause-list Iterate methods.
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
						_stWhen.Iterate(pVisitor);
						_ndCondition.Iterate(pVisitor);
						_stThen.Iterate(pVisitor);
						System.Int32 i;
						int first;
						int last;
						first = 0;
						last = SqlStatements.Count() - 1;
						i = first;
						if (last >= i)
						{
							last++;
							do
							{
								SqlStatements[i].Iterate(pVisitor);
								i++;
							}
							while (i != last);
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception e)
					{
						Borland.Delphi.Units.System.CurrentException = e;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new System.Exception((TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TDb2CaseStmtWhenClause.MetaClass) + " Iterate"));
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static _TDb2CaseStmtWhenClause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static MetaClass Instance;
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(_TDb2CaseStmtWhenClause).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2CaseStmtWhenClause).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				object instance;
				instance = new _TDb2CaseStmtWhenClause(AOwner);
				result = instance;
				return result;
			}
		}
	}

	/// <summary>
	/// Same structure and behaviour as _TDb2SimpleCaseStatementWhenClause, but with its own node
	/// tag and no _ndExpr field. Each method below follows the matching method there step for step.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2SearchedCaseStatementWhenClause : _TDb2CustomStmt
	{
		internal TLzStatementList FElseSqlStatements;
		public TLz_List _lstWhenlist;
		public TLz_DummyNode _ndCaseDefault;
		protected internal override string GetAsText()
		{
			string result;
			string text;
			int first;
			int last;
			int i;
			text = "";
			first = 0;
			last = _lstWhenlist.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					text += (_lstWhenlist[i] as _TDb2CaseStmtWhenClause).AsText;
					if (i != _lstWhenlist.Count() - 1)
					{
						text = lzbasetype.PPAddLinebreak(text);
					}
					i++;
				}
				while (i != last);
			}
			// As in the simple form, the ELSE body uses a fixed two-DmChars indent and AdjustPos
			// with 2, while p3_subnode passes gFmtOpt.IndentLen.
			if (_ndCaseDefault != null)
			{
				text = (lzbasetype.PPAddLinebreak(text) + _ndCaseDefault.token1.AsText);
				string elseText;
				int elseFirst;
				int elseLast;
				int j;
				elseText = "";
				elseFirst = 0;
				elseLast = ElseSqlStatements.Count() - 1;
				j = elseFirst;
				if (elseLast >= j)
				{
					elseLast++;
					do
					{
						elseText += ElseSqlStatements[j].AsText;
						if (j != ElseSqlStatements.Count() - 1)
						{
							elseText = lzbasetype.PPAddLinebreak(elseText);
						}
						j++;
					}
					while (j != elseLast);
				}
				text = ((lzbasetype.PPAddLinebreak(text) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2)) + lzbasetype.AdjustPos(elseText, 2));
			}
			result = text;
			return result;
		}
		protected internal override string GetAsPrettyText()
		{
			string result;
			string text;
			int first;
			int last;
			int i;
			text = "";
			first = 0;
			last = _lstWhenlist.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					text += (_lstWhenlist[i] as _TDb2CaseStmtWhenClause).AsPrettyText;
					if (i != _lstWhenlist.Count() - 1)
					{
						text = lzbasetype.PPAddLinebreak(text);
					}
					i++;
				}
				while (i != last);
			}
			if (_ndCaseDefault != null)
			{
				text = (lzbasetype.PPAddLinebreak(text) + _ndCaseDefault.token1.AsPrettyText);
				string elseText;
				int elseFirst;
				int elseLast;
				int j;
				elseText = "";
				elseFirst = 0;
				elseLast = ElseSqlStatements.Count() - 1;
				j = elseFirst;
				if (elseLast >= j)
				{
					elseLast++;
					do
					{
						elseText += ElseSqlStatements[j].AsPrettyText;
						if (j != ElseSqlStatements.Count() - 1)
						{
							elseText = lzbasetype.PPAddLinebreak(elseText);
						}
						j++;
					}
					while (j != elseLast);
				}
				text = ((lzbasetype.PPAddLinebreak(text) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2)) + lzbasetype.AdjustPos(elseText, 2));
			}
			result = text;
			return result;
		}
		/// <summary>
		/// WHEN clauses get indent 0 and ELSE statements gFmtOpt.IndentLen; the ELSE loop is
		/// skipped without _ndCaseDefault.
		/// </summary>
		protected internal override void p3_subnode()
		{
			int first;
			int last;
			int i;
			first = 0;
			last = _lstWhenlist.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					(_lstWhenlist[i] as _TDb2CaseStmtWhenClause).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
					i++;
				}
				while (i != last);
			}
			if (_ndCaseDefault != null)
			{
				int elseFirst;
				int elseLast;
				int j;
				elseFirst = 0;
				elseLast = ElseSqlStatements.Count() - 1;
				j = elseFirst;
				if (elseLast >= j)
				{
					elseLast++;
					do
					{
						ElseSqlStatements[j].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
						j++;
					}
					while (j != elseLast);
				}
			}
		}
		protected internal override void p3_linebreak()
		{
			if (_ndCaseDefault != null)
			{
				_ndCaseDefault.token1.pp_linebreakbefore = 1;
			}
		}
		[Browsable(false)]
		public TLzStatementList ElseSqlStatements
		{
			get
			{
				TLzStatementList result;
				result = FElseSqlStatements;
				return result;
			}
			set
			{
				FElseSqlStatements = value;
			}
		}
		public _TDb2SearchedCaseStatementWhenClause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2SearchedCaseStatementWhenClause;
			FElseSqlStatements = new TLzStatementList(true);
		}
		public override void Dispose()
		{
			if (!(Disposed_))
			{
				FElseSqlStatements.Clear();
				FElseSqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// WHEN clauses are parsed before the ELSE body. ELSE nodes come from _ndCaseDefault.list1,
		/// so an ELSE token with an empty list1 leaves ElseSqlStatements empty.
		/// </summary>
		public void DoParse(TCustomDb2Stmt AOwner)
		{
			System.Int32 i;
			int first;
			int last;
			first = 0;
			last = _lstWhenlist.Count() - 1;
			i = first;
			if (last >= i)
			{
				last++;
				do
				{
					(_lstWhenlist[i] as _TDb2CaseStmtWhenClause).DoParse(AOwner);
					i++;
				}
				while (i != last);
			}
			if (_ndCaseDefault != null)
			{
				System.Int32 j;
				int elseFirst;
				int elseLast;
				elseFirst = 0;
				elseLast = _ndCaseDefault.list1.Count() - 1;
				j = elseFirst;
				if (elseLast >= j)
				{
					elseLast++;
					do
					{
						AOwner.ParseNodeToStmt((_ndCaseDefault.list1[j] as TLz_Node), ElseSqlStatements);
						j++;
					}
					while (j != elseLast);
				}
			}
		}
		/// <summary>
		/// Visits this node, the WHEN clauses, then the ELSE token and statements, keeping Depth
		/// balanced through finally.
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
						System.Int32 i;
						int first;
						int last;
						first = 0;
						last = _lstWhenlist.Count() - 1;
						i = first;
						if (last >= i)
						{
							last++;
							do
							{
								(_lstWhenlist[i] as _TDb2CaseStmtWhenClause).Iterate(pVisitor);
								i++;
							}
							while (i != last);
						}
						if (_ndCaseDefault != null)
						{
							_ndCaseDefault.token1.Iterate(pVisitor);
							System.Int32 j;
							int elseFirst;
							int elseLast;
							elseFirst = 0;
							elseLast = ElseSqlStatements.Count() - 1;
							j = elseFirst;
							if (elseLast >= j)
							{
								elseLast++;
								do
								{
									ElseSqlStatements[j].Iterate(pVisitor);
									j++;
								}
								while (j != elseLast);
							}
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception e)
					{
						// Replaces any child failure with a new Exception naming this class plus "
						// Iterate", after setting and clearing CurrentException.
						Borland.Delphi.Units.System.CurrentException = e;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new System.Exception((TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TDb2SearchedCaseStatementWhenClause.MetaClass) + " Iterate"));
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static _TDb2SearchedCaseStatementWhenClause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static MetaClass Instance;
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(_TDb2SearchedCaseStatementWhenClause).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2SearchedCaseStatementWhenClause).TypeHandle);
			}
			/// <summary>
			/// Creates a new _TDb2SearchedCaseStatementWhenClause owned by AOwner and returns it
			/// typed as object.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				object instance;
				instance = new _TDb2SearchedCaseStatementWhenClause(AOwner);
				result = instance;
				return result;
			}
		}
	}
}
