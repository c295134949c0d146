/*
 * Holds three DB2 statement kinds: LOOP blocks, OPEN cursor and SET. Each kind has a statement
 * class and an underscore-prefixed parse-tree node class. The grammar fills the node's tokens and
 * lists, and the statement reaches that node through Root or fcRoot. Each statement follows the
 * same pattern: DoParseStatement runs the base parse and then reads the node, BuildSql rebuilds
 * plain text by joining token AsText values with DmChars, and Iterate hands the tokens to a
 * visitor in source order. The LOOP and OPEN pretty-printer classes build the same text from
 * AsPrettyText after parsing on demand. Nested Meta classes record each type handle and parent
 * meta and create instances through __n44d8890f883820620ec58307.
 */
using System;

using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{

	/// <summary>
	/// Statement for a DB2 LOOP block: an optional label, LOOP, nested statements, END LOOP, an
	/// optional trailing label and a semicolon. DoParseStatement fills the nested statements from
	/// the node's _lstStmt.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2LoopStmt : TCustomDb2Stmt
	{
		/// <summary>
		/// Backing field for SqlStatements. The constructor creates it as TLzStatementList(true),
		/// clear() empties it and Dispose frees it.
		/// </summary>
		internal TLzStatementList FSqlStatements;

		/// <summary>
		/// Layout is the header, then the body on a new line, then END on a new line followed by
		/// LOOP, the label and the semicolon. For children "A;" and "B;", stString becomes "A;", a
		/// line break, then "B;".
		/// </summary>
		protected internal override void BuildSql()
		{
			// Assumes the root node is a _TDb2LoopStmt and fails on the cast otherwise.
			_TDb2LoopStmt _ = (_TDb2LoopStmt) Root;
			// When a label is present it precedes LOOP, separated by a single DmChars.
			if ( _._stdb2label != null )
				FSqlDesc = _._stdb2label.AsText + lzbasetype.DmChars;
            FSqlDesc = FSqlDesc + _._stLoop.AsText;
			string stString = "";
			Int32 SG1 = 0;
			// With no child statements the loop does not run, so the body line holds only the
			// indent.
			for ( Int32 i = SG1; i <= SqlStatements.Count() - 1; i ++ )
			{
				stString = stString + SqlStatements[i].AsText;
				// Breaks go only between children, so the last child is followed directly by the
				// break before END.
				if ( i != SqlStatements.Count() - 1 )
					stString = lzbasetype.PPAddLinebreak(stString);
			}

			// With IndentLen 4, the first body line starts with four DmChars from StringOfChar.
			// The whole body is also passed to AdjustPos with the same width.
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(stString, lzbasetype.gFmtOpt.IndentLen);
            FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + _._stEnd.AsText;
            FSqlDesc = FSqlDesc + lzbasetype.DmChars + _._stEndLoop.AsText;
			if ( _._stlabelname != null )
				FSqlDesc = FSqlDesc + lzbasetype.DmChars + _._stlabelname.AsText;
			if ( _semicolon != null )
				FSqlDesc = FSqlDesc + _semicolon.AsText;
		}

		/// <summary>
		/// DoParseStatement appends into SqlStatements, so the list is emptied here along with the
		/// base state.
		/// </summary>
		protected internal override void clear()
		{
			base.clear();
			SqlStatements.Clear();
		}

		/// <summary>
		/// Creates the pretty printer only once and keeps it in fPP.
		/// </summary>
		protected internal override void CreatePP()
		{
			if ( fPP == null )
				fPP = new TDb2LoopStmtPP((TDb2LoopStmt) this);
		}

		//Delphi2CSharp: [Protected]
		protected internal override void p3_subnode()
		{
			// Formats each child with this statement as parent and an offset of IndentLen, so
			// nested statements sit one level in.
			int SG1 = 0;
			for ( int i = SG1; i <= SqlStatements.Count() - 1; i ++ )
				SqlStatements[i].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.Unknown);
		}

		//Delphi2CSharp: [Protected]
		protected internal override void p3_linebreak()
		{
			// A labelled loop puts LOOP on its own line after the label.
			if ( ((_TDb2LoopStmt) Root)._stdb2label != null )
				((_TDb2LoopStmt) Root)._stLoop.pp_linebreakbefore = 1;
			// When InsertBlankLineInBatchSqls is set, every child except the last gets two breaks
			// after its end token, but only if none were already set. END always starts on a new
			// line.
			Int32 SG1 = 0;
			for ( Int32 i = SG1; i <= SqlStatements.Count() - 1; i ++ )
				if ( ( i != SqlStatements.Count() - 1 ) && lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls )
					if ( SqlStatements[i].EndToken.pp_linebreakafter == 0 )
						SqlStatements[i].EndToken.pp_linebreakafter = 2;
			((_TDb2LoopStmt) Root)._stEnd.pp_linebreakbefore = 1;
		}

		/// <summary>
		/// Plain wrapper over FSqlStatements. Browsable(false) hides it from designer property
		/// grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TLzStatementList SqlStatements
		{
			get
			{
				TLzStatementList result = FSqlStatements;
				return result;
			}
			set
			{
				FSqlStatements = value;
			}
		}

		/// <summary>
		/// Sets the statement type and creates the child list. The vendor defaults to DbVGeneric.
		/// </summary>
		public TDb2LoopStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
            : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2LoopStmt;
			SqlStatements = new TLzStatementList(true);
		}

		/// <summary>
		/// Disposed_ makes repeat calls do nothing. The children are cleared and their list freed
		/// before the base dispose.
		/// </summary>
		public override void Dispose()
		{
			if ( ! Disposed_ )
			{
				SqlStatements.Clear();
				SqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Only when the base parse leaves a T_Db2LoopStmt root does this mark the statement
		/// parsed, return 0 and convert each _lstStmt item into SqlStatements. Otherwise the base
		/// result is returned as is. Exceptions during conversion are swallowed, and IsParsed stays
		/// true even if conversion stops partway.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			if ( ( fcRoot != null ) && fcRoot.Nodetype == TNodeTag.T_Db2LoopStmt )
				try
				{
					_TDb2LoopStmt _ = (_TDb2LoopStmt) fcRoot;
					IsParsed = true;
					result = 0;
					int SG1 = 0;
					// The `as` cast turns items that are not TLz_Node into null before they reach
					// ParseNodeToStmt.
					for ( int i = SG1; i <= _._lstStmt.Count() - 1; i ++ )
						ParseNodeToStmt(_._lstStmt[i] as TLz_Node, SqlStatements);
				}
				catch ( Exception )
				{
				}
			return result;
		}

		/// <summary>
		/// Visits in source order: PreExecute, the label, LOOP, each child's own Iterate, END,
		/// LOOP, the end label, the semicolon, then PostExecute. Depth is raised for the walk and
		/// restored in finally. Any exception is replaced by one whose message is the class name
		/// plus " Iterate".
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if ( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth ++;
				try
				{
					_TDb2LoopStmt _ = (_TDb2LoopStmt) fcRoot;
					pVisitor.PreExecute(this);
					if ( _._stdb2label != null )
						_._stdb2label.Iterate(pVisitor);
					_._stLoop.Iterate(pVisitor);
					int SG1 = 0;
					for ( int i = SG1; i <= SqlStatements.Count() - 1; i ++ )
						SqlStatements[i].Iterate(pVisitor);
					_._stEnd.Iterate(pVisitor);
					_._stEndLoop.Iterate(pVisitor);
					if ( _._stlabelname != null )
						_._stlabelname.Iterate(pVisitor);
					if ( _semicolon != null )
						_semicolon.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch ( Exception )
				{
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassType(this) as TDb2LoopStmt.MetaTDb2LoopStmt) + " Iterate");
				}
				finally
				{
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
			}
		}

		/// <summary>
		/// The shared Instance links this class to TCustomDb2StmtClass.Instance as its parent.
		/// __n44d8890f883820620ec58307 returns a new TDb2LoopStmt for the given vendor.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTDb2LoopStmt : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			
			public static MetaTDb2LoopStmt Instance = new MetaTDb2LoopStmt();
			public MetaTDb2LoopStmt()
			{
				FInstanceTypeHandle = typeof(TDb2LoopStmt).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}

			public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			{
				System.Object result = new TDb2LoopStmt(pDbVendor);
				return result;
			}
		}
	}

	/// <summary>
	/// Parse node for a LOOP block. The label tokens _stdb2label and _stlabelname come from the
	/// base node type.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2LoopStmt : _TDb2CustomStmt
	{
		public TSourceToken _stLoop;
		public TSourceToken _stEnd;
        public TSourceToken _stEndLoop;
		/// <summary>
		/// Child statement nodes, turned into statements by TDb2LoopStmt.DoParseStatement.
		/// </summary>
		public TLz_List _lstStmt;

		public _TDb2LoopStmt(TLzComponent AOwner)
            : base(AOwner)
		{
			// TDb2LoopStmt.DoParseStatement checks this tag before it reads the fields.
			Nodetype = TNodeTag.T_Db2LoopStmt;
		}

		public override void Dispose()
		{
			if ( ! Disposed_ )
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Registers _TDb2LoopStmt under _TDb2CustomStmtClass and creates it with an owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class Meta_TDb2LoopStmt : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			
			public static Meta_TDb2LoopStmt Instance = new Meta_TDb2LoopStmt();
			public Meta_TDb2LoopStmt()
			{
				FInstanceTypeHandle = typeof(_TDb2LoopStmt).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}

			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				System.Object result = new _TDb2LoopStmt(AOwner);
				return result;
			}
		}
	}

	/// <summary>
	/// Builds formatted LOOP text in the same layout as BuildSql, but from AsPrettyText of the
	/// tokens and children.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2LoopStmtPP : TCustomPP
	{
		//Delphi2CSharp: [Protected]
		protected internal override String GetAsPrettyText()
		{
			String result;
			// A wrong owner type gives an error string naming the actual class, not an exception.
			if ( ! ( Owner is TDb2LoopStmt ) )
				result = "Owner class should be TDb2LoopStmt, error classtype:" +
				TLzComponent.ClassName(Borland.Delphi.Units.System.ClassType(Owner) as TLzComponent.vg);
			else
			{
				TDb2LoopStmt _Self = (TDb2LoopStmt) Owner;
				// Parses on demand. If parsing still fails the result is an empty string.
				if ( ! _Self.IsParsed )
					_Self.ParseStatement(null, false);
				if ( ! _Self.IsParsed )
					result = "";
				else
				{
					// InPrettyPrint is on while the text is assembled and is switched off at the
					// end.
					_Self.InPrettyPrint = true;
					result = "";
					_TDb2LoopStmt _ = (_TDb2LoopStmt) _Self.Root;
					_Self.InPrettyPrint = true;
					if ( _._stdb2label != null )
						result = _._stdb2label.AsPrettyText + lzbasetype.DmChars;
					result = result + _._stLoop.AsPrettyText;
					String stString = "";
					Int32 SG1 = 0;
					// Children's pretty text is joined with line breaks only between them, as in
					// BuildSql.
					for ( Int32 i = SG1; i <= _Self.SqlStatements.Count() - 1; i ++ )
					{
						stString = stString + _Self.SqlStatements[i].AsPrettyText;
						if ( i != _Self.SqlStatements.Count() - 1 )
							stString = lzbasetype.PPAddLinebreak(stString);
					}

					// Same indenting as BuildSql: IndentLen DmChars before the first line, with
					// AdjustPos applied to the body.
					result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(stString, lzbasetype.gFmtOpt.IndentLen);
					result = lzbasetype.PPAddLinebreak(result) + _._stEnd.AsPrettyText;
                    result = result + lzbasetype.DmChars + _._stEndLoop.AsPrettyText;
					if ( _._stlabelname != null )
						result = result + lzbasetype.DmChars + _._stlabelname.AsPrettyText;
					if ( _Self._semicolon != null )
						result = result + _Self._semicolon.AsPrettyText;
					_Self.InPrettyPrint = false;
				}
			}

			return result;
		}

		public TDb2LoopStmtPP(TLzComponent AOwner)
            : base(AOwner)
		{
		}

		/// <summary>
		/// Registers TDb2LoopStmtPP under the custom pretty-print meta and creates it for an owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTDb2LoopStmtPP : TCustomPP.CustomPPMeta
		{
			
			public static MetaTDb2LoopStmtPP Instance = new MetaTDb2LoopStmtPP();
			public MetaTDb2LoopStmtPP()
			{
				FInstanceTypeHandle = typeof(TDb2LoopStmtPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				System.Object result = new TDb2LoopStmtPP(AOwner);
				return result;
			}
		}
	}


	/// <summary>
	/// Statement for OPEN of a cursor, with an optional USING part that may hold a name list, a
	/// DESCRIPTOR keyword with its name, or both.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2OpenCursorStmt : TCustomDb2Stmt
	{

		/// <summary>
		/// Tokens are joined by DmChars and the semicolon is added with no separator. The name list
		/// and descriptor are written only inside the USING branch, so they are left out whenever
		/// _stUsing is null.
		/// </summary>
		protected internal override void BuildSql()
		{
			_TDb2OpenCursorStmt _ = (_TDb2OpenCursorStmt) Root;
			FSqlDesc = _._stOpen.AsText;
            FSqlDesc = FSqlDesc + lzbasetype.DmChars + _._stCursorName.AsText;
			if ( _._stUsing != null )
			{
				FSqlDesc = FSqlDesc + lzbasetype.DmChars + _._stUsing.AsText;
				if ( _._lstNames != null )
					FSqlDesc = FSqlDesc + lzbasetype.DmChars + sqlstatement.NamelistAsPrettyText(_._lstNames, false);
				if ( _._stDescriptor != null )
				{
					FSqlDesc = FSqlDesc + lzbasetype.DmChars + _._stDescriptor.AsText;
                    // _stDescriptorName is read whenever _stDescriptor is set, so the two must be
                    // present together.
                    FSqlDesc = FSqlDesc + lzbasetype.DmChars + _._stDescriptorName.AsText;
				}
			}
			if ( _semicolon != null )
				FSqlDesc = FSqlDesc + _semicolon.AsText;
		}

		/// <summary>
		/// Adds nothing beyond the base clear.
		/// </summary>
		protected internal override void clear()
		{
			base.clear();
		}

		protected internal override void CreatePP()
		{
			if ( fPP == null )
				fPP = new TDb2OpenCursorStmtPP(this);
		}

		public TDb2OpenCursorStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
            : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2OpenCursorStmt;
		}

		public override void Dispose()
		{
			if ( ! Disposed_ )
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// The base result is discarded and there is no node-type check. The statement is always
		/// marked parsed and returns 0.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
            base.DoParseStatement(pSql);
            IsParsed = true;
			int result = 0;
			return result;
		}

		/// <summary>
		/// Visits the tokens in the same order and under the same USING conditions as BuildSql,
		/// keeping Depth balanced in finally.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if ( pVisitor.ContinueVisiting )
			{
                pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					_TDb2OpenCursorStmt _ = (_TDb2OpenCursorStmt) fcRoot;
					pVisitor.PreExecute(this);
					_._stOpen.Iterate(pVisitor);
                    _._stCursorName.Iterate(pVisitor);
					if ( _._stUsing != null )
					{
						_._stUsing.Iterate(pVisitor);
						if ( _._lstNames != null )
							sqlstatement.VisitNamelist(_._lstNames, pVisitor);
						if ( _._stDescriptor != null )
						{
							_._stDescriptor.Iterate(pVisitor);
							_._stDescriptorName.Iterate(pVisitor);
						}
					}
					if ( _semicolon != null )
						_semicolon.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch ( Exception )
				{
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassType(this) as TDb2OpenCursorStmt.MetaTDb2OpenCursorStmt) + " Iterate");
				}
				finally
				{
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
			}
		}

		/// <summary>
		/// Registers TDb2OpenCursorStmt under TCustomDb2StmtClass and creates it for a vendor.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTDb2OpenCursorStmt : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			
			public static MetaTDb2OpenCursorStmt Instance = new MetaTDb2OpenCursorStmt();
			public MetaTDb2OpenCursorStmt()
			{
				FInstanceTypeHandle = typeof(TDb2OpenCursorStmt).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}

			public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			{
				System.Object result = new TDb2OpenCursorStmt(pDbVendor);
				return result;
			}
		}
	}

	/// <summary>
	/// Parse node for OPEN. _stOpen and _stCursorName are used without null checks. The other
	/// tokens and _lstNames are optional.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2OpenCursorStmt : _TDb2CustomStmt
	{
		public TSourceToken _stOpen;
		public TSourceToken _stCursorName;
        public TSourceToken _stUsing;
        public TSourceToken _stDescriptor;
        public TSourceToken _stDescriptorName;
        public TLz_List _lstNames;
		public _TDb2OpenCursorStmt(TLzComponent AOwner)
            : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2OpenCursorStmt;
		}

		public override void Dispose()
		{
			if ( ! Disposed_ )
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Registers _TDb2OpenCursorStmt under _TDb2CustomStmtClass and creates it with an owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class Meta_TDb2OpenCursorStmt : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			
			public static Meta_TDb2OpenCursorStmt Instance = new Meta_TDb2OpenCursorStmt();
			public Meta_TDb2OpenCursorStmt()
			{
				FInstanceTypeHandle = typeof(_TDb2OpenCursorStmt).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}

			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				System.Object result = new _TDb2OpenCursorStmt(AOwner);
				return result;
			}
		}
	}

	/// <summary>
	/// Builds formatted OPEN text in the same order as BuildSql, using AsPrettyText.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2OpenCursorStmtPP : TCustomPP
	{
		//Delphi2CSharp: [Protected]
		protected internal override String GetAsPrettyText()
		{
			String result;
			// A wrong owner type yields an error string with the actual class name.
			if ( ! ( Owner is TDb2OpenCursorStmt ) )
				result = "Owner class should be TDb2OpenCursorStmt, error classtype:" +
				TLzComponent.ClassName(Borland.Delphi.Units.System.ClassType(Owner) as TLzComponent.vg);
			else
			{
				TDb2OpenCursorStmt _Self = (TDb2OpenCursorStmt) Owner;
				// Parses on demand. An unparsed statement yields an empty string.
				if ( ! _Self.IsParsed )
					_Self.ParseStatement(null, false);
				if ( ! _Self.IsParsed )
					result = "";
				else
				{
					_Self.InPrettyPrint = true;
					result = "";
					_TDb2OpenCursorStmt _ = (_TDb2OpenCursorStmt) _Self.Root;
					_Self.InPrettyPrint = true;
					result = _._stOpen.AsPrettyText;
					result = result + lzbasetype.DmChars + _._stCursorName.AsPrettyText;
					if ( _._stUsing != null )
					{
						result = result + lzbasetype.DmChars + _._stUsing.AsPrettyText;
                        if ( _._lstNames != null )
							result = result + lzbasetype.DmChars + sqlstatement.NamelistAsPrettyText(_._lstNames, false);
						if ( _._stDescriptor != null )
						{
							result = result + lzbasetype.DmChars + _._stDescriptor.AsPrettyText;
							result = result + lzbasetype.DmChars + _._stDescriptorName.AsPrettyText;
						}
					}
					if ( _Self._semicolon != null )
						result = result + _Self._semicolon.AsPrettyText;
					_Self.InPrettyPrint = false;
				}
			}

			return result;
		}

		public TDb2OpenCursorStmtPP(TLzComponent AOwner)
            : base(AOwner)
		{
		}

		/// <summary>
		/// Registers TDb2OpenCursorStmtPP under the custom pretty-print meta.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTDb2OpenCursorStmtPP : TCustomPP.CustomPPMeta
		{
			
			public static MetaTDb2OpenCursorStmtPP Instance = new MetaTDb2OpenCursorStmtPP();
			public MetaTDb2OpenCursorStmtPP()
			{
				FInstanceTypeHandle = typeof(TDb2OpenCursorStmtPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				System.Object result = new TDb2OpenCursorStmtPP(AOwner);
				return result;
			}
		}
	}

	/// <summary>
	/// Statement for DB2 SET, whose body is chosen by the node's _kind.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2SetVariableStatement : TCustomDb2Stmt
	{
		protected internal override void BuildSql()
		{
			_TDb2SetVariableStatement _ = (_TDb2SetVariableStatement) Root;
            FSqlDesc = _._stSet.AsText;
			// Kind 1 writes the expression list. Kind 2 writes every raw token, each preceded by
			// DmChars: raw tokens "a", "=" and "1" give SET, then DmChars a, DmChars =, DmChars 1.
			// Any other kind writes only SET and the semicolon.
			switch ( _._kind )
			{
				case 1 : 
					FSqlDesc = FSqlDesc + lzbasetype.DmChars + u_nodes.ExprlistAstext(_._lstExprList);
					break;
                case 2:
                    for (int i = 0; i <= _.RawTokens.Count() - 1; i++)
                    {
                        FSqlDesc = FSqlDesc + lzbasetype.DmChars + _.RawTokens[i].AsText;
                    }
                    break;
			}
			if ( _semicolon != null )
				FSqlDesc = FSqlDesc + _semicolon.AsText;
		}

		protected internal override void clear()
		{
			base.clear();
		}

		protected internal override void CreatePP()
		{
			if ( fPP == null )
				fPP = new TDb2SetVariableStatementPP(this);
		}

		public TDb2SetVariableStatement([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
            : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2Set;
		}

		public override void Dispose()
		{
			if ( ! Disposed_ )
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Only kind 1 parses further, with owner location eldb2unknown. The base result is
		/// ignored, the statement is marked parsed and the method returns 0.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result;
			base.DoParseStatement(pSql);
			_TDb2SetVariableStatement _ = (_TDb2SetVariableStatement) fcRoot;
			switch ( _._kind )
			{
				case 1 : 
					sqlstatement.ParseExprlist(_._lstExprList, this, TLzOwnerLocation.eldb2unknown);
					break;
			}
			IsParsed = true;
			result = 0;
			return result;
		}

		/// <summary>
		/// Visits SET, then the expression list (kind 1) or each raw token (kind 2), then the
		/// semicolon. Depth is restored in finally.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if ( pVisitor.ContinueVisiting )
			{
                pVisitor.Depth = pVisitor.Depth + 1;
                try
				{
					_TDb2SetVariableStatement _ = (_TDb2SetVariableStatement) fcRoot;
					pVisitor.PreExecute(this);
                    _._stSet.Iterate(pVisitor);
					switch ( _._kind )
					{
						case 1 : 
							sqlstatement.VisitExprlist(_._lstExprList, pVisitor);
							break;
						case 2 : 
                            for (int i = 0; i <= _.RawTokens.Count() - 1; i++)
                            {
                                _.RawTokens[i].Iterate(pVisitor);
                            }
							break;
					}
					if ( _semicolon != null )
						_semicolon.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch ( Exception )
				{
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassType(this) as TDb2SetVariableStatement.MetaTDb2SetVariableStatement) + " Iterate");
				}
				finally
				{
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
			}
		}

		/// <summary>
		/// Registers TDb2SetVariableStatement under TCustomDb2StmtClass and creates it for a
		/// vendor.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTDb2SetVariableStatement : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			
			public static MetaTDb2SetVariableStatement Instance = new MetaTDb2SetVariableStatement();
			public MetaTDb2SetVariableStatement()
			{
				FInstanceTypeHandle = typeof(TDb2SetVariableStatement).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}

			public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			{
				System.Object result = new TDb2SetVariableStatement(pDbVendor);
				return result;
			}
		}
	}

	/// <summary>
	/// Parse node for SET. The grammar sets _kind to pick the expression-list or raw-token form.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2SetVariableStatement : _TDb2CustomStmt
	{
		public TSourceToken _stSet;
		/// <summary>
		/// Read only when _kind is 1.
		/// </summary>
		public TLz_List _lstExprList;
		//Delphi2CSharp: [Public]
		public int _kind;
		public _TDb2SetVariableStatement(TLzComponent AOwner)
            : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2SetVariableStatement;
			// _kind starts at 0, which no switch handles, so until the grammar sets it the output
			// is only SET and the semicolon.
			_kind = 0;
		}

		public override void Dispose()
		{
			if ( ! Disposed_ )
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Registers _TDb2SetVariableStatement under _TDb2CustomStmtClass and creates it with an
		/// owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class Meta_TDb2SetVariableStatement : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			
			public static Meta_TDb2SetVariableStatement Instance = new Meta_TDb2SetVariableStatement();
			public Meta_TDb2SetVariableStatement()
			{
				FInstanceTypeHandle = typeof(_TDb2SetVariableStatement).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}

			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				System.Object result = new _TDb2SetVariableStatement(AOwner);
				return result;
			}
		}
	}

}
