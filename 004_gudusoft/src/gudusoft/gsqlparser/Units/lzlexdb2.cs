/*
 * Sets up two static units for the DB2 side of the SQL parser. Each class's type initializer first
 * forces a fixed list of other units' type initializers to run, then does its own setup.
 * db2sqlstatement only chains those dependency initializers and then calls an empty
 * InitializeUnit, so its effect is the order in which the named units start up. lzlexdb2 registers
 * Finalization with the Borland runtime's finalizer list and then sets up the DB2 lexer's keyword
 * table through TLzLexerdb2.initdbkeywords. That table lives in the static field
 * TLzLexerdb2.dbkeywords: InitializeKeywords sets it up, and Finalization frees it, so the two
 * methods share ownership of it.
 */
using Borland.Delphi;

namespace gudusoft.gsqlparser.Units
{
    /// <summary>
    /// Holds no data of its own. Its type initializer makes the listed units initialize, in a set
    /// order, the first time this class is touched.
    /// </summary>
    internal sealed class db2sqlstatement
    {
        /// <summary>
        /// Each RunClassConstructor call runs the named type's static constructor if it has not yet
        /// run, and does nothing if it has. The list below is therefore the order in which any
        /// still-uninitialized units start up: Borland's System unit, then SysUtils, Classes and
        /// Contnrs, then the gsqlparser units. Moving a unit later in the list could let code that
        /// relies on its static state run while its fields still hold their defaults.
        /// </summary>
        static db2sqlstatement()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::Borland.Vcl.Units.Contnrs).TypeHandle);
            // The gsqlparser units start here with lzbasetype and lzyacclib. They come ahead of
            // the expression, node, visitor and statement units listed after them.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.lzbasetype).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.lzyacclib).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.lzexpression).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.lzbasevisitor).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.ddlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.selectstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.insertstatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.createtablestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.updatestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.deletestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.altertablestatement).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.concretepp).TypeHandle);
            // Called last, after every unit listed above has been initialized. Its body is empty,
            // so this constructor's only effect is that chain of initializations.
            InitializeUnit();
        }
        /// <summary>
        /// Empty hook that is public, so it can also be called directly, where it does nothing. Any
        /// setup placed here would run after all the dependency units above.
        /// </summary>
        public static void InitializeUnit()
        {
        }
        /// <summary>
        /// Private static fields typed with the DB2 statement, clause and declaration classes. Both
        /// the gsqlparser classes and the underscore-prefixed types in the Units namespace appear,
        /// so this unit carries a reference to each of those types.
        /// </summary>
        private static class TypeReferences
        {
            private static global::gudusoft.gsqlparser.TCustomDb2Stmt TCustomDb2Stmt;
            private static global::gudusoft.gsqlparser.TDb2SetVariableStatement TDb2SetVariableStatement;
            private static global::gudusoft.gsqlparser.TDb2CreateProcedure TDb2CreateProcedure;
            private static global::gudusoft.gsqlparser.Units._TDb2CustomStmt _TDb2CustomStmt;
            private static global::gudusoft.gsqlparser.TLz_Db2FuncParam TLz_Db2FuncParam;
            private static global::gudusoft.gsqlparser.TLz_Db2MergeWhenClauseItem TLz_Db2MergeWhenClauseItem;
            private static global::gudusoft.gsqlparser.Units._TDb2FunctionReturns _TDb2FunctionReturns;
            private static global::gudusoft.gsqlparser.Units._TDb2PredicateSpecification _TDb2PredicateSpecification;
            private static global::gudusoft.gsqlparser.Units._TDb2SignalStatement _TDb2SignalStatement;
            private static global::gudusoft.gsqlparser.TDb2SignalStatement TDb2SignalStatement;
            private static global::gudusoft.gsqlparser.Units._TDb2ProcedureCompoundStatement _TDb2ProcedureCompoundStatement;
            private static global::gudusoft.gsqlparser.TDb2ProcedureCompoundStatement TDb2ProcedureCompoundStatement;
            private static global::gudusoft.gsqlparser.Units._TDb2DynamicCompoundStatement _TDb2DynamicCompoundStatement;
            private static global::gudusoft.gsqlparser.TDb2DynamicCompoundStatement TDb2DynamicCompoundStatement;
            private static global::gudusoft.gsqlparser.Units._TDb2SetVariableStatement _TDb2SetVariableStatement;
            private static global::gudusoft.gsqlparser.Units._TDb2CallStmt _TDb2CallStmt;
            private static global::gudusoft.gsqlparser.TDb2CallStmt TDb2CallStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2ForStmt _TDb2ForStmt;
            private static global::gudusoft.gsqlparser.TDb2ForStmt TDb2ForStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2RepeatStmt _TDb2RepeatStmt;
            private static global::gudusoft.gsqlparser.TDb2RepeatStmt TDb2RepeatStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2WhileStmt _TDb2WhileStmt;
            private static global::gudusoft.gsqlparser.TDb2WhileStmt TDb2WhileStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2IfStmt _TDb2IfStmt;
            private static global::gudusoft.gsqlparser.TDb2IfStmt TDb2IfStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2ElseIf _TDb2ElseIf;
            private static global::gudusoft.gsqlparser.Units._TDb2IterateStmt _TDb2IterateStmt;
            private static global::gudusoft.gsqlparser.TDb2IterateStmt TDb2IterateStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2ReturnStmt _TDb2ReturnStmt;
            private static global::gudusoft.gsqlparser.TDb2ReturnStmt TDb2ReturnStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2DummyStmt _TDb2DummyStmt;
            private static global::gudusoft.gsqlparser.TDb2DummyStmt TDb2DummyStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2ValuesIntoStmt _TDb2ValuesIntoStmt;
            private static global::gudusoft.gsqlparser.TDb2ValuesIntoStmt TDb2ValuesIntoStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2LeaveStmt _TDb2LeaveStmt;
            private static global::gudusoft.gsqlparser.TDb2LeaveStmt TDb2LeaveStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2CloseCursorStmt _TDb2CloseCursorStmt;
            private static global::gudusoft.gsqlparser.TDb2CloseCursorStmt TDb2CloseCursorStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2OpenCursorStmt _TDb2OpenCursorStmt;
            private static global::gudusoft.gsqlparser.TDb2OpenCursorStmt TDb2OpenCursorStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2FetchCursorStmt _TDb2FetchCursorStmt;
            private static global::gudusoft.gsqlparser.TDb2FetchCursorStmt TDb2FetchCursorStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2GotoStmt _TDb2GotoStmt;
            private static global::gudusoft.gsqlparser.TDb2GotoStmt TDb2GotoStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2LoopStmt _TDb2LoopStmt;
            private static global::gudusoft.gsqlparser.TDb2LoopStmt TDb2LoopStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2CaseStmt _TDb2CaseStmt;
            private static global::gudusoft.gsqlparser.TDb2CaseStmt TDb2CaseStmt;
            private static global::gudusoft.gsqlparser.Units._TDb2SimpleCaseStatementWhenClause _TDb2SimpleCaseStatementWhenClause;
            private static global::gudusoft.gsqlparser.Units._TDb2SearchedCaseStatementWhenClause _TDb2SearchedCaseStatementWhenClause;
            private static global::gudusoft.gsqlparser.Units._TDb2CaseStmtWhenClause _TDb2CaseStmtWhenClause;
            private static global::gudusoft.gsqlparser.Units._TDb2CreateProcedureOptionItem _TDb2CreateProcedureOptionItem;
            private static global::gudusoft.gsqlparser.Units._TDb2TriggerWhen _TDb2TriggerWhen;
            private static global::gudusoft.gsqlparser.Units._TDb2TriggerAction _TDb2TriggerAction;
            private static global::gudusoft.gsqlparser.Units._TDb2ExploitationRuleItem _TDb2ExploitationRuleItem;
            private static global::gudusoft.gsqlparser.Units._TDb2IndexExploitation _TDb2IndexExploitation;
            private static global::gudusoft.gsqlparser.Units._TDb2DataFilter _TDb2DataFilter;
            private static global::gudusoft.gsqlparser.Units._TDb2CreateProcedure _TDb2CreateProcedure;
            private static global::gudusoft.gsqlparser.Units._TDb2CreateFunction _TDb2CreateFunction;
            private static global::gudusoft.gsqlparser.TDb2CreateFunction TDb2CreateFunction;
            private static global::gudusoft.gsqlparser.Units._TDb2CreateTrigger _TDb2CreateTrigger;
            private static global::gudusoft.gsqlparser.TDb2CreateTrigger TDb2CreateTrigger;
            private static global::gudusoft.gsqlparser.Units._TDb2SqlVariableDeclaration _TDb2SqlVariableDeclaration;
            private static global::gudusoft.gsqlparser.TDb2SqlVariableDeclaration TDb2SqlVariableDeclaration;
            private static global::gudusoft.gsqlparser.Units._TDb2ConditionDeclaration _TDb2ConditionDeclaration;
            private static global::gudusoft.gsqlparser.TDb2ConditionDeclaration TDb2ConditionDeclaration;
            private static global::gudusoft.gsqlparser.Units._TDb2ReturnCodesDeclaration _TDb2ReturnCodesDeclaration;
            private static global::gudusoft.gsqlparser.TDb2ReturnCodesDeclaration TDb2ReturnCodesDeclaration;
            private static global::gudusoft.gsqlparser.Units._TDb2StatementDeclaration _TDb2StatementDeclaration;
            private static global::gudusoft.gsqlparser.TDb2StatementDeclaration TDb2StatementDeclaration;
            private static global::gudusoft.gsqlparser.Units._TDb2DeclareCursorStatement _TDb2DeclareCursorStatement;
            private static global::gudusoft.gsqlparser.TDb2DeclareCursorStatement TDb2DeclareCursorStatement;
            private static global::gudusoft.gsqlparser.Units._TDb2HandlerDeclaration _TDb2HandlerDeclaration;
            private static global::gudusoft.gsqlparser.TDb2HandlerDeclaration TDb2HandlerDeclaration;
            private static global::gudusoft.gsqlparser.Units._TDb2SqlProcedureStatement _TDb2SqlProcedureStatement;
            private static global::gudusoft.gsqlparser.TDb2SqlProcedureStatement TDb2SqlProcedureStatement;
        }
    }
    /// <summary>
    /// Static unit for the DB2 lexer. It manages the lifetime of TLzLexerdb2's shared keyword
    /// table, setting it up when the class is first initialized and handing its release to the
    /// runtime's finalizer list.
    /// </summary>
    internal sealed class lzlexdb2
    {
        /// <summary>
        /// Declared as a byte constant, so its value can never exceed 255, the largest a byte
        /// holds. Because it is a const, code in other assemblies that reads it keeps the old value
        /// until it is rebuilt.
        /// </summary>
        public const byte NAMEDATALEN = (byte)(255);
        /// <summary>
        /// Brings up the Borland runtime units, the lexer library, the DB2 grammar unit
        /// lzyaccdb2sql, lzbasetype and u_nodes before touching TLzLexerdb2. Their static state is
        /// then in place when the keyword table is set up at the end of this constructor.
        /// </summary>
        static lzlexdb2()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.lzlexlib).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.lzyaccdb2sql).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.lzbasetype).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(global::gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
            // Finalization is handed to AddFinalizer before the keyword table is built, so the routine that
            // frees dbkeywords is already in place by the time the table exists. Finalization
            // should stay paired with InitializeKeywords: whatever the one creates, the other has
            // to release.
            global::Borland.Delphi.Units.System.AddFinalizer(new _FinalizeHandler(Finalization));
            // Runs once per application domain as part of this type initializer. If initdbkeywords
            // throws, the exception surfaces as a TypeInitializationException and every later use
            // of lzlexdb2 fails the same way. Finalization stays registered regardless, since that
            // step already ran.
            InitializeKeywords();
        }
        /// <summary>
        /// Frees the shared TLzLexerdb2.dbkeywords table through TObjectHelper.Free. It is
        /// registered as a _FinalizeHandler in the static constructor, so it is reached through the
        /// Borland runtime's finalizer list rather than by any call in this class.
        /// </summary>
        public static void Finalization()
        {
            global::Borland.Delphi.TObjectHelper.Free(global::gudusoft.gsqlparser.TLzLexerdb2.dbkeywords);
        }
        /// <summary>
        /// Sets up the DB2 lexer's keyword table by delegating to TLzLexerdb2.initdbkeywords. The
        /// static constructor calls it once, only after Finalization has been registered. Whatever
        /// it places in dbkeywords is what Finalization later releases.
        /// </summary>
        public static void InitializeKeywords()
        {
            // TLzLexerdb2.arm.ism is passed through unchanged as initdbkeywords' argument. This
            // method adds no logic of its own around the call.
            global::gudusoft.gsqlparser.TLzLexerdb2.initdbkeywords(global::gudusoft.gsqlparser.TLzLexerdb2.arm.ism);
        }
        /// <summary>
        /// Private static field typed TLzLexerdb2, giving this unit a reference to the lexer class
        /// whose keyword table it sets up and frees.
        /// </summary>
        private static class TypeReferences
        {
            private static global::gudusoft.gsqlparser.TLzLexerdb2 TLzLexerdb2;
        }
    }
}
