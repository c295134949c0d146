/*
 * Turns parsed MySQL syntax-tree nodes into statement objects and implements the RETURN statement.
 * TCustomMySQLStmt.ParseNodeToStmt picks a concrete statement class from the node's Nodetype,
 * attaches the node as Root, passes on the four callbacks and the node's _stTA token, then runs
 * DoParseStatement. Its three overloads differ only in where the result goes: into a
 * TLzStatementList, into a TLz_List, or back to the caller. TMySQLReturn rebuilds its SQL text
 * from the node's _stReturn and _expr parts plus the optional _semicolon, walks the same parts for
 * visitors, and creates a TMySQLReturnPP on first use for pretty printing.
 */
using System;
namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Abstract base for MySQL statements; because ParseNodeToStmt lives here, any derived
	/// statement can turn child nodes into statement objects, passing itself as pSql to each
	/// child's DoParseStatement.
	/// </summary>
	[global::Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal abstract class TCustomMySQLStmt : TCustomSqlStatement
	{
		/// <summary>
		/// Forces the mysqlsqlstatement unit's class constructor to run before this type is first
		/// used.
		/// </summary>
		static TCustomMySQLStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlsqlstatement).TypeHandle);
		}
		[global::System.Runtime.InteropServices.ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class apu : TCustomSqlStatement.vo
		{
			/// <summary>
			/// Single shared instance created by the static constructor; TMySQLReturn.apv uses it
			/// as its FClassParent, so it must exist before any apv is built.
			/// </summary>
			public static apu iqw;
			public apu()
			{
				// Records TCustomMySQLStmt as the type this companion describes and vo.hwv as its
				// parent.
				FInstanceTypeHandle = typeof(TCustomMySQLStmt).TypeHandle;
				FClassParent = vo.hwv;
			}

			static apu()
			{
				// The instance is assigned before TCustomMySQLStmt's class constructor is run, so
				// iqw is already set while that constructor executes.
				iqw = new TCustomMySQLStmt.apu();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TCustomMySQLStmt).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307([global::System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                // TCustomMySQLStmt is abstract, so this always throws instead of creating an
                // object; concrete companions such as apv override it to return a real instance.
                throw new MemberAccessException("Cannot create an instance of the abstract class TCustomMySQLStmt.");
            }
        }
        /// <summary>
        /// Creates the statement for anode, appends it to alist and parses it; any exception is
        /// swallowed, so the caller gets no error signal.
        /// </summary>
        protected internal void ParseNodeToStmt(TLz_Node anode, TLzStatementList alist)
        {
            try
            {
                TNodeTag nodeTag = anode.Nodetype;
                TCustomSqlStatement tCustomSqlStatement;
                // Every branch builds its statement with DbVMysql whatever this statement's own
                // vendor is; any node type not listed falls to the default branch, so each node
                // still yields a TUnknownSqlStatement rather than nothing.
                switch (nodeTag)
                {
                    case TNodeTag.T_UpdateStmt:
                        tCustomSqlStatement = new TUpdateSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLReturn:
                        tCustomSqlStatement = new TMySQLReturn(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLDeclare:
                        tCustomSqlStatement = new TMySQLDeclare(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLSet:
                        tCustomSqlStatement = new TMySQLSet(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLCaseStmt:
                        tCustomSqlStatement = new TMySQLCaseStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLIfStmt:
                        tCustomSqlStatement = new TMySQLIfStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLLoopStmt:
                        tCustomSqlStatement = new TMySQLLoopStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLRepeatStmt:
                        tCustomSqlStatement = new TMySQLRepeatStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLWhileStmt:
                        tCustomSqlStatement = new TMySQLWhileStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLOpenCursor:
                        tCustomSqlStatement = new TMySQLOpenCursor(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLFetchCursor:
                        tCustomSqlStatement = new TMySQLFetchCursor(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_SelectStmt:
                        tCustomSqlStatement = new TSelectSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_InsertStmt:
                        tCustomSqlStatement = new TInsertSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_DeleteStmt:
                        tCustomSqlStatement = new TDeleteSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_CreateTableStmt:
                        tCustomSqlStatement = new TCreateTableSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_CreateViewStmt:
                        tCustomSqlStatement = new TCreateViewSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_AlterTableStmt:
                        tCustomSqlStatement = new TAlterTableStatement(TDbVendor.DbVMysql);
                        break;
                    default:
                        tCustomSqlStatement = new TUnknownSqlStatement(TDbVendor.DbVMysql);
                        break;
                }
                // The statement is added before Root is set and before parsing, so it stays in
                // alist even if a later step throws.
                alist.Add(tCustomSqlStatement);
                tCustomSqlStatement.Root = anode;
                // The child receives this statement's current OnStatementField, OnStatementTable,
                // OnTableToken and OnFieldToken values, so it reports to the same handlers as its
                // parent.
                tCustomSqlStatement.OnStatementField = OnStatementField;
                tCustomSqlStatement.OnStatementTable = OnStatementTable;
                tCustomSqlStatement.OnTableToken = OnTableToken;
                tCustomSqlStatement.OnFieldToken = OnFieldToken;
                // BuildSql, Iterate and the pretty printer add _semicolon to their output only
                // when it is not null.
                tCustomSqlStatement._semicolon = anode._stTA;
                // This statement is passed as pSql; a return of 0 counts as success and is the
                // only case where IsParsed is set here.
                if (tCustomSqlStatement.DoParseStatement(this) == 0)
                {
                    tCustomSqlStatement.IsParsed = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is stored in CurrentException and cleared at once, so it is
                // discarded; any statement already added stays in alist without IsParsed being set
                // here.
                object obj = ex;
                global::Borland.Delphi.Units.System.CurrentException = obj;
                global::Borland.Delphi.Units.System.CurrentException = null;
            }
        }
        /// <summary>
        /// Same steps as the TLzStatementList overload, but the new statement is appended to a
        /// TLz_List.
        /// </summary>
        protected internal void ParseNodeToStmt(TLz_Node anode, TLz_List alist)
        {
            try
            {
                TNodeTag nodeTag = anode.Nodetype;
                TCustomSqlStatement tCustomSqlStatement;
                switch (nodeTag)
                {
                    case TNodeTag.T_UpdateStmt:
                        tCustomSqlStatement = new TUpdateSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLReturn:
                        tCustomSqlStatement = new TMySQLReturn(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLDeclare:
                        tCustomSqlStatement = new TMySQLDeclare(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLSet:
                        tCustomSqlStatement = new TMySQLSet(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLCaseStmt:
                        tCustomSqlStatement = new TMySQLCaseStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLIfStmt:
                        tCustomSqlStatement = new TMySQLIfStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLLoopStmt:
                        tCustomSqlStatement = new TMySQLLoopStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLRepeatStmt:
                        tCustomSqlStatement = new TMySQLRepeatStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLWhileStmt:
                        tCustomSqlStatement = new TMySQLWhileStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLOpenCursor:
                        tCustomSqlStatement = new TMySQLOpenCursor(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLFetchCursor:
                        tCustomSqlStatement = new TMySQLFetchCursor(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_SelectStmt:
                        tCustomSqlStatement = new TSelectSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_InsertStmt:
                        tCustomSqlStatement = new TInsertSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_DeleteStmt:
                        tCustomSqlStatement = new TDeleteSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_CreateTableStmt:
                        tCustomSqlStatement = new TCreateTableSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_CreateViewStmt:
                        tCustomSqlStatement = new TCreateViewSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_AlterTableStmt:
                        tCustomSqlStatement = new TAlterTableStatement(TDbVendor.DbVMysql);
                        break;
                    default:
                        tCustomSqlStatement = new TUnknownSqlStatement(TDbVendor.DbVMysql);
                        break;
                }
                alist.Add(tCustomSqlStatement);
                tCustomSqlStatement.Root = anode;
                tCustomSqlStatement.OnStatementField = OnStatementField;
                tCustomSqlStatement.OnStatementTable = OnStatementTable;
                tCustomSqlStatement.OnTableToken = OnTableToken;
                tCustomSqlStatement.OnFieldToken = OnFieldToken;
                tCustomSqlStatement._semicolon = anode._stTA;
                if (tCustomSqlStatement.DoParseStatement(this) == 0)
                {
                    tCustomSqlStatement.IsParsed = true;
                }
            }
            catch (Exception ex)
            {
                object obj = ex;
                global::Borland.Delphi.Units.System.CurrentException = obj;
                global::Borland.Delphi.Units.System.CurrentException = null;
            }
        }
        /// <summary>
        /// Same node-to-class mapping and setup as the list overloads, but the statement is only
        /// returned and not added to any list.
        /// </summary>
        protected internal TCustomSqlStatement ParseNodeToStmt(TLz_Node anode)
        {
            TNodeTag nodeTag;
            TCustomSqlStatement result;
            try
            {
                nodeTag = anode.Nodetype;
                TCustomSqlStatement tCustomSqlStatement;
                switch (nodeTag)
                {
                    case TNodeTag.T_UpdateStmt:
                        tCustomSqlStatement = new TUpdateSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLReturn:
                        tCustomSqlStatement = new TMySQLReturn(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLDeclare:
                        tCustomSqlStatement = new TMySQLDeclare(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLSet:
                        tCustomSqlStatement = new TMySQLSet(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLCaseStmt:
                        tCustomSqlStatement = new TMySQLCaseStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLIfStmt:
                        tCustomSqlStatement = new TMySQLIfStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLLoopStmt:
                        tCustomSqlStatement = new TMySQLLoopStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLRepeatStmt:
                        tCustomSqlStatement = new TMySQLRepeatStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLWhileStmt:
                        tCustomSqlStatement = new TMySQLWhileStmt(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLOpenCursor:
                        tCustomSqlStatement = new TMySQLOpenCursor(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_MySQLFetchCursor:
                        tCustomSqlStatement = new TMySQLFetchCursor(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_SelectStmt:
                        tCustomSqlStatement = new TSelectSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_InsertStmt:
                        tCustomSqlStatement = new TInsertSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_DeleteStmt:
                        tCustomSqlStatement = new TDeleteSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_CreateTableStmt:
                        tCustomSqlStatement = new TCreateTableSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_CreateViewStmt:
                        tCustomSqlStatement = new TCreateViewSqlStatement(TDbVendor.DbVMysql);
                        break;
                    case TNodeTag.T_AlterTableStmt:
                        tCustomSqlStatement = new TAlterTableStatement(TDbVendor.DbVMysql);
                        break;
                    default:
                        tCustomSqlStatement = new TUnknownSqlStatement(TDbVendor.DbVMysql);
                        break;
                }
                // Root must be set before DoParseStatement runs, because the override below reads
                // the node back through fcRoot.
                tCustomSqlStatement.Root = anode;
                tCustomSqlStatement.OnStatementField = OnStatementField;
                tCustomSqlStatement.OnStatementTable = OnStatementTable;
                tCustomSqlStatement.OnTableToken = OnTableToken;
                tCustomSqlStatement.OnFieldToken = OnFieldToken;
                tCustomSqlStatement._semicolon = anode._stTA;
                if (tCustomSqlStatement.DoParseStatement(this) == 0)
                {
                    tCustomSqlStatement.IsParsed = true;
                }

                // The statement is returned even when DoParseStatement gave a non-zero result;
                // only an exception makes the result null.
                result = tCustomSqlStatement;
            }
            catch (Exception ex)
            {
                object obj = ex;
                global::Borland.Delphi.Units.System.CurrentException = obj;
                // Any exception during creation or parsing gives null, so callers must check
                // before use.
                result = null;
                global::Borland.Delphi.Units.System.CurrentException = null;
            }

            return result;
        }

        /// <summary>
        /// Using this constructor to create instance of TCustomMySQLStmt.
        /// </summary>
        public TCustomMySQLStmt([global::System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
		}
	}
    /// <summary>
    /// Represent a RETURN MySQL statement
    /// </summary>
    [global::Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
    internal class TMySQLReturn : TCustomMySQLStmt
    {
        /// <summary>
        /// Forces the mysqlsqlstatement unit's class constructor to run before TMySQLReturn is
        /// first used.
        /// </summary>
        static TMySQLReturn()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlsqlstatement).TypeHandle);
        }
        [global::System.Runtime.InteropServices.ComVisible(false)]
        [global::System.CLSCompliant(false)]
        public class apv : apu
		{
			/// <summary>
			/// Single shared instance created by the static constructor.
			/// </summary>
			public static apv iqx;
            public apv()
			{
				FInstanceTypeHandle = typeof(TMySQLReturn).TypeHandle;
				// Links this companion to apu.iqw, the entry for the abstract base class.
				FClassParent = apu.iqw;
            }

            static apv()
			{
				iqx = new TMySQLReturn.apv();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLReturn).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307([global::System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                // Unlike the base companion, which throws, this returns a new TMySQLReturn built
                // with the given vendor.
                object instance = new TMySQLReturn(pDbVendor);
                return instance;
            }
        }
        /// <summary>
        /// Rebuilds FSqlDesc from the node parts; Root is cast with "as", so a Root that is not a
        /// _TMySQLReturn becomes null and the member access that follows throws
        /// NullReferenceException.
        /// </summary>
        protected internal override void BuildSql()
		{
			_TMySQLReturn aTMySQLReturn = (object)Root as _TMySQLReturn;
			FSqlDesc = aTMySQLReturn._stReturn.AsText;
			// For example, with _stReturn text "RETURN", _expr text "x + 1" and a semicolon token
			// ";", the result is "RETURN", then the DmChars character, then "x + 1;".
			FSqlDesc = FSqlDesc + global::Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + aTMySQLReturn._expr.AsText;

			// Without a semicolon token, the text ends right after the expression.
			if (_semicolon != null)
			{
				FSqlDesc += _semicolon.AsText;
			}
		}
		protected internal override void clear()
		{
			base.clear();
        }
        /// <summary>
        /// The printer is created only once, on the first call, and then reused.
        /// </summary>
        protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TMySQLReturnPP(this);
			}
		}
		/// <summary>
		/// Runs ppv3 on the expression with this statement as owner and _stReturn passed along, at
		/// location elUnknown.
		/// </summary>
		protected internal override void p3_subnode()
		{
			((object)Root as _TMySQLReturn)._expr.ppv3(this, false, 0, 0, ((object)Root as _TMySQLReturn)._stReturn, TLzOwnerLocation.elUnknown);
		}
        /// <summary>
        /// Using this constructor to create instance of TMySQLReturn.
        /// </summary>
        public TMySQLReturn([global::System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			// Marks the statement kind so callers can identify a RETURN without checking its
			// class.
			SqlStatementType = TSqlStatementType.sstMySQLReturn;
		}
		/// <summary>
		/// Disposed_ makes repeated Dispose calls harmless: base.Dispose runs at most once per
		/// instance.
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
		/// Starts from the base result and overrides it with 0 only when fcRoot is a T_MySQLReturn
		/// node; otherwise the base result is returned unchanged.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int DoParseStatement = base.DoParseStatement(pSql);
			if (fcRoot != null)
			{
				if (fcRoot.Nodetype == TNodeTag.T_MySQLReturn)
				{
					try
					{
						_TMySQLReturn _TMySQLRETURN = (object)fcRoot as _TMySQLReturn;

						// IsParsed becomes false if the node has the RETURN tag but is not a
						// _TMySQLReturn; the result is still 0, and ParseNodeToStmt then sets
						// IsParsed to true.
						IsParsed = _TMySQLRETURN != null;
						DoParseStatement = 0;
					}
					catch (Exception ex)
					{
						object obj = ex;
						global::Borland.Delphi.Units.System.CurrentException = obj;
						global::Borland.Delphi.Units.System.CurrentException = null;
					}
				}
			}

			return DoParseStatement;
		}
		/// <summary>
		/// Visits nothing when ContinueVisiting is false; in that case Depth is not changed.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth rises by one for the whole walk and is restored in the finally block, even
				// when an exception is rethrown.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					_TMySQLReturn _TMySQLRETURN = (object)fcRoot as _TMySQLReturn;
					pVisitor.PreExecute(this);
					// Parts are visited in source order: RETURN token, then expression, then the
					// optional semicolon, between PreExecute and PostExecute on the statement
					// itself.
					_TMySQLRETURN._stReturn.Iterate(pVisitor);
					_TMySQLRETURN._expr.Iterate(pVisitor);
					if (_semicolon != null)
					{
						_semicolon.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception ex)
				{
					// Exceptions from the walk are stored, cleared and rethrown as an Iterate
					// error.
					global::Borland.Delphi.Units.System.CurrentException = ex;
					object obj = ex;
					global::Borland.Delphi.Units.System.CurrentException = null;
					// The new exception's message is the class name of this statement's metaclass
					// followed by " Iterate"; the original exception is not attached to it.
					throw new Exception(TLzComponent.ClassName(global::Borland.Delphi.Units.System.GetMetaClassOf(this) as TMySQLReturn.apv) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
	}
}
