/*
 * Turns a parsed syntax-tree node into the matching DB2 statement object and hands parsing over to
 * it. Three ParseNodeToStmt overloads share one lookup from the node's Nodetype to a statement
 * class. Any tag not listed there falls back to TUnknownSqlStatement. The overloads differ only in
 * where the new statement goes: a TLzStatementList, a TLz_List, or the return value. In each one,
 * the child gets the node as Root, this statement's four callback handlers and its semicolon
 * token, and then DoParseStatement runs with this statement passed as pSql.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal abstract class TCustomDb2Stmt : TCustomSqlStatement
	{
		/// <summary>
		/// Describes TCustomDb2Stmt at run time. Its single shared Instance is built in the static
		/// constructor and linked to a parent descriptor through FClassParent; each subclass's
		/// descriptor extends this chain by pointing at this Instance.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TCustomDb2StmtClass : vo
		{
			public static TCustomDb2StmtClass Instance;

			public TCustomDb2StmtClass()
			{
				FInstanceTypeHandle = typeof(TCustomDb2Stmt).TypeHandle;
				FClassParent = vo.hwv;
			}

			/// <summary>
			/// Builds Instance first and then forces TCustomDb2Stmt's own static constructor, so
			/// the descriptor already exists when the statement type initializes.
			/// </summary>
			static TCustomDb2StmtClass()
			{
				Instance = new TCustomDb2StmtClass();
				RuntimeHelpers.RunClassConstructor(typeof(TCustomDb2Stmt).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				return Activator.CreateInstance(typeof(TCustomDb2Stmt), pDbVendor);
			}
		}

		/// <summary>
		/// Builds a statement from anode, appends it to alist and parses it. The caller never sees
		/// an exception: anything thrown inside the try is stored in CurrentException and cleared
		/// at once, and the method returns normally.
		/// </summary>
		protected internal void ParseNodeToStmt(TLz_Node anode, TLzStatementList alist)
		{
			try
			{
				TCustomSqlStatement lstmt;
				// Each tag maps to exactly one class, built with this statement's DBVendor. For
				// example, a node tagged T_Db2IfStmt yields a TDb2IfStmt, while an unlisted tag
				// such as T_Db2CustomStmt yields TUnknownSqlStatement. A new statement type has to
				// be added here and in both other overloads to behave the same everywhere.
				switch (anode.Nodetype)
				{
					case TNodeTag.T_SelectStmt:
						lstmt = new TSelectSqlStatement(DBVendor);
						break;
					case TNodeTag.T_InsertStmt:
						lstmt = new TInsertSqlStatement(DBVendor);
						break;
					case TNodeTag.T_DeleteStmt:
						lstmt = new TDeleteSqlStatement(DBVendor);
						break;
					case TNodeTag.T_CreateTableStmt:
						lstmt = new TCreateTableSqlStatement(DBVendor);
						break;
					case TNodeTag.T_CreateViewStmt:
						lstmt = new TCreateViewSqlStatement(DBVendor);
						break;
					case TNodeTag.T_AlterTableStmt:
						lstmt = new TAlterTableStatement(DBVendor);
						break;
					case TNodeTag.T_UpdateStmt:
						lstmt = new TUpdateSqlStatement(DBVendor);
						break;
					case TNodeTag.T_Db2SqlVariableDeclaration:
						lstmt = new TDb2SqlVariableDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2ConditionDeclaration:
						lstmt = new TDb2ConditionDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2ReturnCodesDeclaration:
						lstmt = new TDb2ReturnCodesDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2StatementDeclaration:
						lstmt = new TDb2StatementDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2DeclareCursorStatement:
						lstmt = new TDb2DeclareCursorStatement(DBVendor);
						break;
					case TNodeTag.T_Db2HandlerDeclaration:
						lstmt = new TDb2HandlerDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2SqlProcedureStatement:
						lstmt = new TDb2SqlProcedureStatement(DBVendor);
						break;
					case TNodeTag.T_Db2CallStmt:
						lstmt = new TDb2CallStmt(DBVendor);
						break;
					case TNodeTag.T_Db2CaseStmt:
						lstmt = new TDb2CaseStmt(DBVendor);
						break;
					case TNodeTag.T_Db2CloseCursorStmt:
						lstmt = new TDb2CloseCursorStmt(DBVendor);
						break;
					case TNodeTag.T_Db2CreateProcedure:
						lstmt = new TDb2CreateProcedure(DBVendor);
						break;
					case TNodeTag.T_Db2FetchCursorStmt:
						lstmt = new TDb2FetchCursorStmt(DBVendor);
						break;
					case TNodeTag.T_Db2ForStmt:
						lstmt = new TDb2ForStmt(DBVendor);
						break;
					case TNodeTag.T_Db2GotoStmt:
						lstmt = new TDb2GotoStmt(DBVendor);
						break;
					case TNodeTag.T_Db2IfStmt:
						lstmt = new TDb2IfStmt(DBVendor);
						break;
					case TNodeTag.T_Db2IterateStmt:
						lstmt = new TDb2IterateStmt(DBVendor);
						break;
					case TNodeTag.T_Db2LeaveStmt:
						lstmt = new TDb2LeaveStmt(DBVendor);
						break;
					case TNodeTag.T_Db2LoopStmt:
						lstmt = new TDb2LoopStmt(DBVendor);
						break;
					case TNodeTag.T_Db2OpenCursorStmt:
						lstmt = new TDb2OpenCursorStmt(DBVendor);
						break;
					case TNodeTag.T_Db2SetVariableStatement:
						lstmt = new TDb2SetVariableStatement(DBVendor);
						break;
					case TNodeTag.T_Db2SignalStatement:
						lstmt = new TDb2SignalStatement(DBVendor);
						break;
					case TNodeTag.T_Db2WhileStmt:
						lstmt = new TDb2WhileStmt(DBVendor);
						break;
					case TNodeTag.T_Db2RepeatStmt:
						lstmt = new TDb2RepeatStmt(DBVendor);
						break;
					case TNodeTag.T_Db2ProcedureCompoundStatement:
						lstmt = new TDb2ProcedureCompoundStatement(DBVendor);
						break;
					case TNodeTag.T_Db2ReturnStmt:
						lstmt = new TDb2ReturnStmt(DBVendor);
						break;
					case TNodeTag.T_Db2DynamicCompoundStatement:
						lstmt = new TDb2DynamicCompoundStatement(DBVendor);
						break;
					case TNodeTag.T_Db2ValuesIntoStmt:
						lstmt = new TDb2ValuesIntoStmt(DBVendor);
						break;
					case TNodeTag.T_Db2DummyStmt:
						lstmt = new TDb2DummyStmt(DBVendor);
						break;
					default:
						lstmt = new TUnknownSqlStatement(DBVendor);
						break;
				}

				// The statement is added before Root is set and before parsing. If anything below
				// throws, it stays in alist without IsParsed being set here.
				alist.Add(lstmt);
				lstmt.Root = anode;
				// Hands the parent's field, table and token handlers to the child, so callbacks
				// raised while the child parses go to the same handlers as the parent's.
				lstmt.set_OnStatementField(get_OnStatementField());
				lstmt.set_OnStatementTable(get_OnStatementTable());
				lstmt.set_OnTableToken(get_OnTableToken());
				lstmt.set_OnFieldToken(get_OnFieldToken());
				// The child takes its _semicolon from the node's _stTA token. The subclasses'
				// BuildSql and Iterate use _semicolon only when it is non-null.
				lstmt._semicolon = anode._stTA;
				// This statement is passed as pSql. A return of 0 marks the child parsed; a
				// nonzero return leaves IsParsed as DoParseStatement left it.
				if (lstmt.DoParseStatement(this) == 0)
					lstmt.IsParsed = true;
			}
			catch (Exception ex)
			{
				// Storing and then clearing CurrentException absorbs the exception, so no error
				// reaches the caller.
				var lstrt = ex;
				Borland.Delphi.Units.System.CurrentException = lstrt;
				Borland.Delphi.Units.System.CurrentException = null;
			}
		}

		/// <summary>
		/// Same mapping and setup as the TLzStatementList overload, but the statement is appended
		/// to a plain TLz_List. Here too it is added before parsing, and exceptions are absorbed
		/// the same way.
		/// </summary>
		protected internal void ParseNodeToStmt(TLz_Node anode, TLz_List alist)
		{
			try
			{
				TCustomSqlStatement lstmt;
				// This switch has to stay in step with the other two overloads.
				switch (anode.Nodetype)
				{
					case TNodeTag.T_SelectStmt:
						lstmt = new TSelectSqlStatement(DBVendor);
						break;
					case TNodeTag.T_InsertStmt:
						lstmt = new TInsertSqlStatement(DBVendor);
						break;
					case TNodeTag.T_DeleteStmt:
						lstmt = new TDeleteSqlStatement(DBVendor);
						break;
					case TNodeTag.T_CreateTableStmt:
						lstmt = new TCreateTableSqlStatement(DBVendor);
						break;
					case TNodeTag.T_CreateViewStmt:
						lstmt = new TCreateViewSqlStatement(DBVendor);
						break;
					case TNodeTag.T_AlterTableStmt:
						lstmt = new TAlterTableStatement(DBVendor);
						break;
					case TNodeTag.T_UpdateStmt:
						lstmt = new TUpdateSqlStatement(DBVendor);
						break;
					case TNodeTag.T_Db2SqlVariableDeclaration:
						lstmt = new TDb2SqlVariableDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2ConditionDeclaration:
						lstmt = new TDb2ConditionDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2ReturnCodesDeclaration:
						lstmt = new TDb2ReturnCodesDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2StatementDeclaration:
						lstmt = new TDb2StatementDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2DeclareCursorStatement:
						lstmt = new TDb2DeclareCursorStatement(DBVendor);
						break;
					case TNodeTag.T_Db2HandlerDeclaration:
						lstmt = new TDb2HandlerDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2SqlProcedureStatement:
						lstmt = new TDb2SqlProcedureStatement(DBVendor);
						break;
					case TNodeTag.T_Db2CallStmt:
						lstmt = new TDb2CallStmt(DBVendor);
						break;
					case TNodeTag.T_Db2CaseStmt:
						lstmt = new TDb2CaseStmt(DBVendor);
						break;
					case TNodeTag.T_Db2CloseCursorStmt:
						lstmt = new TDb2CloseCursorStmt(DBVendor);
						break;
					case TNodeTag.T_Db2CreateProcedure:
						lstmt = new TDb2CreateProcedure(DBVendor);
						break;
					case TNodeTag.T_Db2FetchCursorStmt:
						lstmt = new TDb2FetchCursorStmt(DBVendor);
						break;
					case TNodeTag.T_Db2ForStmt:
						lstmt = new TDb2ForStmt(DBVendor);
						break;
					case TNodeTag.T_Db2GotoStmt:
						lstmt = new TDb2GotoStmt(DBVendor);
						break;
					case TNodeTag.T_Db2IfStmt:
						lstmt = new TDb2IfStmt(DBVendor);
						break;
					case TNodeTag.T_Db2IterateStmt:
						lstmt = new TDb2IterateStmt(DBVendor);
						break;
					case TNodeTag.T_Db2LeaveStmt:
						lstmt = new TDb2LeaveStmt(DBVendor);
						break;
					case TNodeTag.T_Db2LoopStmt:
						lstmt = new TDb2LoopStmt(DBVendor);
						break;
					case TNodeTag.T_Db2OpenCursorStmt:
						lstmt = new TDb2OpenCursorStmt(DBVendor);
						break;
					case TNodeTag.T_Db2SetVariableStatement:
						lstmt = new TDb2SetVariableStatement(DBVendor);
						break;
					case TNodeTag.T_Db2SignalStatement:
						lstmt = new TDb2SignalStatement(DBVendor);
						break;
					case TNodeTag.T_Db2WhileStmt:
						lstmt = new TDb2WhileStmt(DBVendor);
						break;
					case TNodeTag.T_Db2RepeatStmt:
						lstmt = new TDb2RepeatStmt(DBVendor);
						break;
					case TNodeTag.T_Db2ProcedureCompoundStatement:
						lstmt = new TDb2ProcedureCompoundStatement(DBVendor);
						break;
					case TNodeTag.T_Db2ReturnStmt:
						lstmt = new TDb2ReturnStmt(DBVendor);
						break;
					case TNodeTag.T_Db2DynamicCompoundStatement:
						lstmt = new TDb2DynamicCompoundStatement(DBVendor);
						break;
					case TNodeTag.T_Db2ValuesIntoStmt:
						lstmt = new TDb2ValuesIntoStmt(DBVendor);
						break;
					case TNodeTag.T_Db2DummyStmt:
						lstmt = new TDb2DummyStmt(DBVendor);
						break;
					default:
						lstmt = new TUnknownSqlStatement(DBVendor);
						break;
				}

				alist.Add(lstmt);
				lstmt.Root = anode;
				lstmt.set_OnStatementField(get_OnStatementField());
				lstmt.set_OnStatementTable(get_OnStatementTable());
				lstmt.set_OnTableToken(get_OnTableToken());
				lstmt.set_OnFieldToken(get_OnFieldToken());
				lstmt._semicolon = anode._stTA;
				if (lstmt.DoParseStatement(this) == 0)
					lstmt.IsParsed = true;
			}
			catch (Exception ex)
			{
				var lstrt = ex;
				Borland.Delphi.Units.System.CurrentException = lstrt;
				Borland.Delphi.Units.System.CurrentException = null;
			}
		}

		/// <summary>
		/// Builds and parses a statement without adding it to any list, and returns it. The result
		/// is null when anything in the try throws, so callers must check for null. A statement
		/// whose DoParseStatement returns nonzero is still returned, just without IsParsed being
		/// set here.
		/// </summary>
		protected internal TCustomSqlStatement ParseNodeToStmt(TLz_Node anode)
		{
			TCustomSqlStatement result;
			try
			{
				TCustomSqlStatement lstmt;
				switch (anode.Nodetype)
				{
					case TNodeTag.T_SelectStmt:
						lstmt = new TSelectSqlStatement(DBVendor);
						break;
					case TNodeTag.T_InsertStmt:
						lstmt = new TInsertSqlStatement(DBVendor);
						break;
					case TNodeTag.T_DeleteStmt:
						lstmt = new TDeleteSqlStatement(DBVendor);
						break;
					case TNodeTag.T_CreateTableStmt:
						lstmt = new TCreateTableSqlStatement(DBVendor);
						break;
					case TNodeTag.T_CreateViewStmt:
						lstmt = new TCreateViewSqlStatement(DBVendor);
						break;
					case TNodeTag.T_AlterTableStmt:
						lstmt = new TAlterTableStatement(DBVendor);
						break;
					case TNodeTag.T_UpdateStmt:
						lstmt = new TUpdateSqlStatement(DBVendor);
						break;
					case TNodeTag.T_Db2SqlVariableDeclaration:
						lstmt = new TDb2SqlVariableDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2ConditionDeclaration:
						lstmt = new TDb2ConditionDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2ReturnCodesDeclaration:
						lstmt = new TDb2ReturnCodesDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2StatementDeclaration:
						lstmt = new TDb2StatementDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2DeclareCursorStatement:
						lstmt = new TDb2DeclareCursorStatement(DBVendor);
						break;
					case TNodeTag.T_Db2HandlerDeclaration:
						lstmt = new TDb2HandlerDeclaration(DBVendor);
						break;
					case TNodeTag.T_Db2SqlProcedureStatement:
						lstmt = new TDb2SqlProcedureStatement(DBVendor);
						break;
					case TNodeTag.T_Db2CallStmt:
						lstmt = new TDb2CallStmt(DBVendor);
						break;
					case TNodeTag.T_Db2CaseStmt:
						lstmt = new TDb2CaseStmt(DBVendor);
						break;
					case TNodeTag.T_Db2CloseCursorStmt:
						lstmt = new TDb2CloseCursorStmt(DBVendor);
						break;
					case TNodeTag.T_Db2CreateProcedure:
						lstmt = new TDb2CreateProcedure(DBVendor);
						break;
					case TNodeTag.T_Db2FetchCursorStmt:
						lstmt = new TDb2FetchCursorStmt(DBVendor);
						break;
					case TNodeTag.T_Db2ForStmt:
						lstmt = new TDb2ForStmt(DBVendor);
						break;
					case TNodeTag.T_Db2GotoStmt:
						lstmt = new TDb2GotoStmt(DBVendor);
						break;
					case TNodeTag.T_Db2IfStmt:
						lstmt = new TDb2IfStmt(DBVendor);
						break;
					case TNodeTag.T_Db2IterateStmt:
						lstmt = new TDb2IterateStmt(DBVendor);
						break;
					case TNodeTag.T_Db2LeaveStmt:
						lstmt = new TDb2LeaveStmt(DBVendor);
						break;
					case TNodeTag.T_Db2LoopStmt:
						lstmt = new TDb2LoopStmt(DBVendor);
						break;
					case TNodeTag.T_Db2OpenCursorStmt:
						lstmt = new TDb2OpenCursorStmt(DBVendor);
						break;
					case TNodeTag.T_Db2SetVariableStatement:
						lstmt = new TDb2SetVariableStatement(DBVendor);
						break;
					case TNodeTag.T_Db2SignalStatement:
						lstmt = new TDb2SignalStatement(DBVendor);
						break;
					case TNodeTag.T_Db2WhileStmt:
						lstmt = new TDb2WhileStmt(DBVendor);
						break;
					case TNodeTag.T_Db2RepeatStmt:
						lstmt = new TDb2RepeatStmt(DBVendor);
						break;
					case TNodeTag.T_Db2ProcedureCompoundStatement:
						lstmt = new TDb2ProcedureCompoundStatement(DBVendor);
						break;
					case TNodeTag.T_Db2ReturnStmt:
						lstmt = new TDb2ReturnStmt(DBVendor);
						break;
					case TNodeTag.T_Db2DynamicCompoundStatement:
						lstmt = new TDb2DynamicCompoundStatement(DBVendor);
						break;
					case TNodeTag.T_Db2ValuesIntoStmt:
						lstmt = new TDb2ValuesIntoStmt(DBVendor);
						break;
					case TNodeTag.T_Db2DummyStmt:
						lstmt = new TDb2DummyStmt(DBVendor);
						break;
					default:
						lstmt = new TUnknownSqlStatement(DBVendor);
						break;
				}

				// No list is involved, so the returned value is the caller's only reference to the
				// new statement.
				lstmt.Root = anode;
				lstmt.set_OnStatementField(get_OnStatementField());
				lstmt.set_OnStatementTable(get_OnStatementTable());
				lstmt.set_OnTableToken(get_OnTableToken());
				lstmt.set_OnFieldToken(get_OnFieldToken());
				lstmt._semicolon = anode._stTA;
				if (lstmt.DoParseStatement(this) == 0)
					lstmt.IsParsed = true;
				result = lstmt;
			}
			catch (Exception ex)
			{
				var lstrt = ex;
				Borland.Delphi.Units.System.CurrentException = lstrt;
				// A null result is the only sign of failure left once CurrentException is cleared
				// on the next line.
				result = null;
				Borland.Delphi.Units.System.CurrentException = null;
			}

			return result;
		}

		/// <summary>
		/// Forces the static initializer of the db2sqlstatement unit to run before this type is
		/// used. Every statement and node class in these files repeats this step.
		/// </summary>
		static TCustomDb2Stmt()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		/// <summary>
		/// The vendor defaults to DbVGeneric when omitted and is passed to the base constructor.
		/// ParseNodeToStmt builds each child with this statement's DBVendor.
		/// </summary>
		public TCustomDb2Stmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
		}
	}
}
