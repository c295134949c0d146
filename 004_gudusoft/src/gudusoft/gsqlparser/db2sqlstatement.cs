/*
 * Defines two DB2 statement types, a cursor FETCH and a FOR loop, together with the FETCH
 * statement's printer and parse-tree node. Each statement type reads its tokens from its Root node
 * and lays them out twice: BuildSql writes the AsText form into FSqlDesc, and the printer or p3_
 * hooks produce the formatted form. Iterate walks the same tokens in the same order for a visitor.
 * DoParseStatement must run first: the FOR statement builds its SelectStmt and its body statement
 * list there, and BuildSql and Iterate read both of them. Nested metaclasses record each type's
 * parent metaclass and create instances.
 */
namespace gudusoft.gsqlparser {
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using gudusoft.gsqlparser.Units;
	using Borland.Delphi;

	/// <summary>
	/// Statement wrapper for FETCH [FROM] cursor [INTO names] [USING DESCRIPTOR name]. The tokens
	/// live on its _TDb2FetchCursorStmt root.
	/// </summary>
	internal class TDb2FetchCursorStmt : gudusoft.gsqlparser.TCustomDb2Stmt
	{
		[ComVisible(false), CLSCompliant(false)]
		public class MetaClass : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			static MetaClass ()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TDb2FetchCursorStmt).TypeHandle);
			}

			public MetaClass ()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TDb2FetchCursorStmt).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}

			/// <summary>
			/// Creates the statement for the given vendor, which defaults to DbVGeneric when the
			/// caller omits it.
			/// </summary>
			override public object __n44d8890f883820620ec58307 ([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			{
				object result = new gudusoft.gsqlparser.TDb2FetchCursorStmt(pDbVendor);
				return result;
			}
			public static TDb2FetchCursorStmt.MetaClass Instance = new TDb2FetchCursorStmt.MetaClass();
		}
		protected internal override void BuildSql()
		{
			_TDb2FetchCursorStmt nd = ((gudusoft.gsqlparser._TDb2FetchCursorStmt) this.Root) as _TDb2FetchCursorStmt;
			// FSqlDesc is rebuilt from scratch on every call, starting with the FETCH token.
			FSqlDesc = nd._stFetch.AsText;
			if (nd._stFrom != null) FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stFrom.AsText;
			FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stCursorName.AsText;
			if (nd._stInto != null) {
				// The INTO clause starts on a new line, and the target names follow it on the same
				// line.
				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + nd._stInto.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(nd._lstNames, false);
			}
			if (nd._stUsing != null) {
				// The USING clause also starts on its own line. DESCRIPTOR and the descriptor name
				// are read only when USING is present.
				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + nd._stUsing.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stDescriptor.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stDescriptorName.AsText;
			}
			if (this._semicolon != null) FSqlDesc += this._semicolon.AsText;
		}
		protected internal override void clear()
		{
			base.clear();
		}
		protected internal override void CreatePP()
		{
			// Creates the printer once; later calls reuse the existing fPP.
			if (fPP == null) fPP = new gudusoft.gsqlparser.TDb2FetchCursorStmtPP(this);
		}
		protected internal override void p3_linebreak()
		{
			// Requests one line break before INTO, matching the layout BuildSql produces. There is
			// nothing to do when there is no INTO clause.
			if (((gudusoft.gsqlparser._TDb2FetchCursorStmt) this.Root)._stInto != null) ((gudusoft.gsqlparser._TDb2FetchCursorStmt) this.Root)._stInto.pp_linebreakbefore = 1;
		}

		static TDb2FetchCursorStmt ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		public TDb2FetchCursorStmt ([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor):base(pDbVendor)
		{
			// Records the statement kind, so callers can tell this statement apart without a type
			// check.
			this.SqlStatementType = TSqlStatementType.sstDb2FetchCursorStmt;
		}

		public override void Dispose()
		{
			// The Disposed_ guard makes repeated Dispose calls run base.Dispose only once.
			if (!Disposed_) {
				base.Dispose();
				Disposed_ = true;
			}
		}
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			// The base result is ignored: once the base parse returns, the statement is marked
			// parsed and 0 is returned.
			base.DoParseStatement(pSql);
			this.IsParsed = true;
			int result = 0;
			return result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting) {
				// Depth is raised for the whole visit and restored in the finally block, even when
				// a child token throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					gudusoft.gsqlparser._TDb2FetchCursorStmt nd = ((gudusoft.gsqlparser._TDb2FetchCursorStmt) this.fcRoot) as _TDb2FetchCursorStmt;
					pVisitor.PreExecute((TLzComponentAbs) this);
					nd._stFetch.Iterate(pVisitor);
					// Optional tokens are visited only when present, in the same order that
					// BuildSql writes them.
					if (nd._stFrom != null) nd._stFrom.Iterate(pVisitor);
					nd._stCursorName.Iterate(pVisitor);
					if (nd._stInto != null) {
						nd._stInto.Iterate(pVisitor);
						gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(nd._lstNames, pVisitor);
					}
					if (nd._stUsing != null) {
						nd._stUsing.Iterate(pVisitor);
						nd._stDescriptor.Iterate(pVisitor);
						nd._stDescriptorName.Iterate(pVisitor);
					}
					if (this._semicolon != null) this._semicolon.Iterate(pVisitor);
					pVisitor.PostExecute((TLzComponentAbs) this);
				}
				catch(Exception exception) {
					Borland.Delphi.Units.System.CurrentException = exception;
					Exception ex = exception;
					Borland.Delphi.Units.System.CurrentException = null;
					// The caught exception is replaced by a new one whose message is this class's
					// name followed by " Iterate".
					throw new Exception(gudusoft.gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2FetchCursorStmt.MetaClass) + " Iterate");
				}
				finally {
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
	}
	/// <summary>
	/// Printer for TDb2FetchCursorStmt. It lays out the same tokens as BuildSql but uses
	/// AsPrettyText.
	/// </summary>
	internal class TDb2FetchCursorStmtPP : TCustomPP
	{
		[ComVisible(false), CLSCompliant(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
		{
			static MetaClass ()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TDb2FetchCursorStmtPP).TypeHandle);
			}

			public MetaClass ()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TDb2FetchCursorStmtPP).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
			}

			override public object __n44d8890f883820620ec58307 (TLzComponent AOwner)
			{
				object result = new gudusoft.gsqlparser.TDb2FetchCursorStmtPP(AOwner);
				return result;
			}
			public static TDb2FetchCursorStmtPP.MetaClass Instance = new TDb2FetchCursorStmtPP.MetaClass();
		}
		protected internal override string GetAsPrettyText()
		{
			string result;
			// An owner of the wrong type yields an error string instead of an exception.
			if (!(this.Owner is gudusoft.gsqlparser.TDb2FetchCursorStmt)) result = "Owner class should be TDb2FetchCursorStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg); else {
				gudusoft.gsqlparser.TDb2FetchCursorStmt InnerOwner = (gudusoft.gsqlparser.TDb2FetchCursorStmt) this.Owner;
				// Parses lazily; a statement that still fails to parse renders as an empty string.
				if (!InnerOwner.IsParsed) InnerOwner.ParseStatement(null, false);
				if (!InnerOwner.IsParsed) {
					result = "";
					return result;
				}
				InnerOwner.InPrettyPrint = true;
				result = "";
				_TDb2FetchCursorStmt node = ((gudusoft.gsqlparser._TDb2FetchCursorStmt) InnerOwner.Root) as _TDb2FetchCursorStmt;
				InnerOwner.InPrettyPrint = true;
				result = node._stFetch.AsPrettyText;
				if (node._stFrom != null) result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stFrom.AsPrettyText;
				result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stCursorName.AsPrettyText;
				if (node._stInto != null) {
					// INTO and USING each open a new line, and the tokens after them are separated
					// by DmChars.
					result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stInto.AsPrettyText;
					result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(node._lstNames, false);
				}
				if (node._stUsing != null) {
					result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stUsing.AsPrettyText;
					result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stDescriptor.AsPrettyText;
					result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stDescriptorName.AsPrettyText;
				}
				if (InnerOwner._semicolon != null) result += InnerOwner._semicolon.AsPrettyText;
				// The flag is cleared only after the full text has been built.
				InnerOwner.InPrettyPrint = false;
			}
			return result;
		}
		static TDb2FetchCursorStmtPP ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}

		public TDb2FetchCursorStmtPP (TLzComponent AOwner):base(AOwner)
		{
		}
	}
	/// <summary>
	/// Parse-tree node for a FETCH statement. _stFrom, _stInto and _stUsing may be null; _lstNames
	/// is read only when _stInto is set, and the descriptor tokens only when _stUsing is set.
	/// </summary>
	internal class _TDb2FetchCursorStmt : _TDb2CustomStmt
	{
		[ComVisible(false), CLSCompliant(false)]
		public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			static MetaClass ()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser._TDb2FetchCursorStmt).TypeHandle);
			}

			public MetaClass ()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser._TDb2FetchCursorStmt).TypeHandle;
				FClassParent = gudusoft.gsqlparser._TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}

			override public object __n44d8890f883820620ec58307 (TLzComponent AOwner)
			{
				object result = new gudusoft.gsqlparser._TDb2FetchCursorStmt(AOwner);
				return result;
			}
			public static _TDb2FetchCursorStmt.MetaClass Instance = new _TDb2FetchCursorStmt.MetaClass();
		}
		public TSourceToken _stFetch;
		public TSourceToken _stFrom;
		public TSourceToken _stCursorName;
		public TSourceToken _stInto;
		public TSourceToken _stUsing;
		public TSourceToken _stDescriptor;
		public TSourceToken _stDescriptorName;
		public TLz_List _lstNames;

		static _TDb2FetchCursorStmt ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		public _TDb2FetchCursorStmt (TLzComponent AOwner):base(AOwner)
		{
			// Tags the node, so DoParseStatement-style checks on Nodetype can identify it.
			this.Nodetype = TNodeTag.T_Db2FetchCursorStmt;
		}
		public override void Dispose()
		{
			if (!Disposed_) {
				base.Dispose();
				Disposed_ = true;
			}
		}
	}
	/// <summary>
	/// Statement wrapper for a DB2 FOR loop. It has an optional label, the loop name, an optional
	/// cursor clause, a query, DO, the body statements and END FOR with an optional closing label.
	/// </summary>
	internal class TDb2ForStmt : TCustomDb2Stmt
	{
		[ComVisible(false), CLSCompliant(false)]
		public class MetaClass : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			static MetaClass ()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TDb2ForStmt).TypeHandle);
			}

			public MetaClass ()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TDb2ForStmt).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}

			override public object __n44d8890f883820620ec58307 ([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			{
				object result = new gudusoft.gsqlparser.TDb2ForStmt(pDbVendor);
				return result;
			}
			public static TDb2ForStmt.MetaClass Instance = new TDb2ForStmt.MetaClass();
		}
		/// <summary>
		/// Holds the body statements. This statement creates the list with the argument true, and
		/// clear and Dispose empty it.
		/// </summary>
		internal TLzStatementList FSqlStatements;
		/// <summary>
		/// The loop's query. DoParseStatement builds it from the node's _ndQuery, and clear frees
		/// it and sets it to null.
		/// </summary>
		public TSelectSqlStatement SelectStmt;
		protected internal override void BuildSql()
		{
			_TDb2ForStmt nd = ((gudusoft.gsqlparser._TDb2ForStmt) this.Root) as _TDb2ForStmt;
			// When a label is present it begins the text, followed by DmChars.
			if (nd._stdb2label != null) FSqlDesc = nd._stdb2label.AsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
			FSqlDesc += nd._stFor.AsText;
			FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stLoopname.AsText;
			FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stAs.AsText;
			// The cursor clause "name CURSOR [WITH HOLD] FOR" goes on its own line, indented by
			// IndentLen. HOLD is read only when WITH is present.
			if (nd._stCursorName != null) {
				string s;
				s = "";
				s = nd._stCursorName.AsText;
				s = s + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stCursor.AsText;
				if (nd._stWith != null) {
					s = s + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stWith.AsText;
					s = s + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stHold.AsText;
				}
				s = s + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stCursorFor.AsText;
				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(s, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
			}
			string sSQL;
			sSQL = "";
			// Requires SelectStmt to be set, which only a successful DoParseStatement does.
			sSQL = this.SelectStmt.AsText;
			string ps;
			ps = nd._stDo.AsText;
			string sSQLs;
			sSQLs = "";
			// Body statements are separated by line breaks, with none after the last; an empty
			// list leaves sSQLs empty.
			for (int i = 0, ilast = (this.SqlStatements.Count()) - ( 1), ibreak = i - 1; (i <= ilast) && (i != ibreak); i += 1) {
				sSQLs += SqlStatements[i].AsText;
				if (i != (SqlStatements.Count() - 1)) sSQLs = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(sSQLs);
			}
			// DO sits on its own line, and the body statements follow it on the next line.
			ps = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(ps) + sSQLs;
			// Nesting gives two indent levels. The query is indented once under FOR, and DO with
			// its body is indented once more under the query. With IndentLen 2, the query gets 2
			// DmChars and DO gets 4.
			sSQL = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(sSQL) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(ps, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
			FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(sSQL, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
			// END FOR always starts on a new line. The closing label and the semicolon are
			// appended only when present.
			FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + nd._stEnd.AsText;
			FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stEndFor.AsText;
			if (nd._stlabelname != null) FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stlabelname.AsText;
			if (this._semicolon != null) FSqlDesc += this._semicolon.AsText;
		}
		protected internal override void clear()
		{
			// The nested query is freed here, so later code must not keep references to the old
			// SelectStmt after clear.
			base.clear();
			if (this.SelectStmt != null) {
				this.SelectStmt.Free();
				this.SelectStmt = null;
			}
			this.FSqlStatements.Clear();
		}
		protected internal override void CreatePP()
		{
			if (fPP == null) fPP = new gudusoft.gsqlparser.TDb2ForStmtPP(this);
		}
		protected internal override void p3_subnode()
		{
			((TCustomSqlStatement)this.SelectStmt).ppv3((TLz_Node)this, true, 0, 0, (TSourceToken)null, TLzOwnerLocation.polNone);
			for (int i = 0, ilast = (this.SqlStatements.Count()) - ( 1), ibreak = i - 1; (i <= ilast) && (i != ibreak); i += 1) {
				// Body statements are formatted with this statement as parent and an indent of
				// IndentLen.
				SqlStatements[i].ppv3((TLz_Node)this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, (TSourceToken)null, TLzOwnerLocation.polNone);
			}
		}
		protected internal override void p3_linebreak()
		{
			((gudusoft.gsqlparser._TDb2ForStmt) this.Root)._stDo.pp_linebreakbefore = 1;
			for (int i = 0, ilast = (this.SqlStatements.Count()) - ( 1), ibreak = i - 1; (i <= ilast) && (i != ibreak); i += 1) {
				// When InsertBlankLineInBatchSqls is on, every body statement except the last gets
				// 2 line breaks after its end token, giving one blank line. A break count that is
				// already nonzero is kept.
				if ((i != (SqlStatements.Count() - 1)) && gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls) if (this.SqlStatements[i].EndToken.pp_linebreakafter == 0) this.SqlStatements[i].EndToken.pp_linebreakafter = 2;
			}
			((gudusoft.gsqlparser._TDb2ForStmt) this.Root)._stDo.pp_linebreakbefore = 1;
		}

		/// <summary>
		/// Hidden from designer property grids. The setter replaces the list reference without
		/// freeing the old list.
		/// </summary>
		[Browsable(false)]
		public TLzStatementList SqlStatements
		{
			get {
				TLzStatementList result = FSqlStatements;
				return result;
			}
			set {
				FSqlStatements = value;
			}
		}
		public TDb2ForStmt ([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor):base(pDbVendor)
		{
			this.SqlStatementType = TSqlStatementType.sstDb2ForStmt;
			// The body list exists from construction onward, so clear and Dispose can call methods
			// on it without a null check.
			this.FSqlStatements = new TLzStatementList(true);
		}
		public override void Dispose()
		{
			if (!Disposed_) {
				// The body list is emptied and freed before base.Dispose runs. The Disposed_ guard
				// prevents a double free.
				this.FSqlStatements.Clear();
				this.FSqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			// The nested query and the body statements are built only when the parsed root really
			// is a FOR node; otherwise the base result is returned unchanged.
			if ((this.fcRoot != null) && this.fcRoot.Nodetype == TNodeTag.T_Db2ForStmt) try {
				gudusoft.gsqlparser._TDb2ForStmt node = ((gudusoft.gsqlparser._TDb2ForStmt) this.fcRoot) as _TDb2ForStmt;
				this.IsParsed = true;
				result = 0;
				// The nested query is always created as a DB2 statement and takes the FOR node's
				// query subtree as its root.
				this.SelectStmt = new TSelectSqlStatement(TDbVendor.DbVDB2);
				this.SelectStmt.Root = node._ndQuery;
				// The four field, table and token event handlers are copied from this statement,
				// so the nested query's callbacks reach the same listeners.
				this.SelectStmt.set_OnStatementField(get_OnStatementField());
				this.SelectStmt.set_OnStatementTable(get_OnStatementTable());
				this.SelectStmt.set_OnTableToken(get_OnTableToken());
				this.SelectStmt.set_OnFieldToken(get_OnFieldToken());
				// Parses the query with this statement passed as its parent.
				this.SelectStmt.DoParseStatement((TCustomSqlStatement)this);
				// Each body node is turned into a statement and appended to FSqlStatements.
				for (int i = 0, ilast = (node._lstStmt.Count()) - ( 1), ibreak = i - 1; (i <= ilast) && (i != ibreak); i += 1) ParseNodeToStmt(node._lstStmt[i] as TLz_Node, this.FSqlStatements);
			}
			catch(Exception exception) {
				// Exceptions raised while building the query or the body are caught and not
				// rethrown. The method then returns whatever result value was set before the
				// failure.
				Exception e = exception;
				Borland.Delphi.Units.System.CurrentException = e;
				Borland.Delphi.Units.System.CurrentException = null;
			}
			return result;
		}
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting) {
				pVisitor.Depth = pVisitor.Depth + 1;
				try {
					gudusoft.gsqlparser._TDb2ForStmt nd = ((gudusoft.gsqlparser._TDb2ForStmt) this.fcRoot) as _TDb2ForStmt;
					pVisitor.PreExecute((TLzComponentAbs) this);
					if (nd._stdb2label != null) nd._stdb2label.Iterate(pVisitor);
					nd._stFor.Iterate(pVisitor);
					nd._stLoopname.Iterate(pVisitor);
					nd._stAs.Iterate(pVisitor);
					if (nd._stCursorName != null) {
						nd._stCursorName.Iterate(pVisitor);
						nd._stCursor.Iterate(pVisitor);
						if (nd._stWith != null) {
							nd._stWith.Iterate(pVisitor);
							nd._stHold.Iterate(pVisitor);
						}
						nd._stCursorFor.Iterate(pVisitor);
					}
					// SelectStmt is visited without a null check, so it needs the same successful
					// DoParseStatement that BuildSql needs.
					this.SelectStmt.Iterate(pVisitor);
					nd._stDo.Iterate(pVisitor);
					// Body statements are visited in list order, between DO and END.
					for (int i = 0, ilast = (this.SqlStatements.Count()) - ( 1), ibreak = i - 1; (i <= ilast) && (i != ibreak); i += 1) SqlStatements[i].Iterate(pVisitor);
					nd._stEnd.Iterate(pVisitor);
					nd._stEndFor.Iterate(pVisitor);
					if (nd._stlabelname != null) nd._stlabelname.Iterate(pVisitor);
					if (this._semicolon != null) this._semicolon.Iterate(pVisitor);
					pVisitor.PostExecute((TLzComponentAbs) this);
				}
				catch(Exception exception) {
					Borland.Delphi.Units.System.CurrentException = exception;
					Exception ex = exception;
					Borland.Delphi.Units.System.CurrentException = null;
					// Reports failures as a new exception that names this class and "Iterate", not
					// the original error.
					throw new Exception(gudusoft.gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2ForStmt.MetaClass) + " Iterate");
				}
				finally {
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		/// <summary>
		/// Forces the db2sqlstatement unit's static initialisation to run before this type is used.
		/// </summary>
		static TDb2ForStmt ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
	}
}
