/*
 * Statement objects, parse-tree nodes and pretty printers for three DB2 statement forms: a return
 * statement, a dynamic compound block built from begin, atomic and end tokens, and a VALUES … INTO
 * statement, plus a node type with no fields of its own. Each statement class reads its matching
 * underscore-prefixed node from Root or fcRoot. DoParseStatement runs the base parse and then,
 * when the root carries the expected tag, turns sub-nodes into parsed expressions or child
 * statements. BuildSql and the …PP classes' GetAsPrettyText walk the same tokens and child
 * statements in source order to produce plain and formatted text, and Iterate hands them to a
 * visitor in that same order. Every class has a nested metaclass with a singleton Instance that
 * records the class's type handle and parent metaclass and can build new instances.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using gudusoft.gsqlparser.Units;
using Borland.Delphi;
using Borland.Delphi.Units;
namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Statement wrapper for the return node. Any query part is kept as a separate child
    /// TSelectSqlStatement in SelectStmt rather than being read from the node each time.
    /// </summary>
    [TUnitName( "gudusoft.gsqlparser.db2sqlstatement" )]
    internal class TDb2ReturnStmt : TCustomDb2Stmt
    {
        /// <summary>
        /// Created only by DoParseStatement when the node has _ndQuery. Owned by this statement and
        /// freed and nulled by clear and Dispose. While it is null, BuildSql, p3_subnode, Iterate
        /// and the printer leave out the query part.
        /// </summary>
        public TSelectSqlStatement SelectStmt;
        /// <summary>
        /// Forces the db2sqlstatement unit's type initializer to run before this class is first
        /// used, so unit-level state exists before any instance is built.
        /// </summary>
        static TDb2ReturnStmt()
        {
            RuntimeHelpers.RunClassConstructor( typeof( Units.db2sqlstatement ).TypeHandle );
        }

        /// <summary>
        /// Metaclass for TDb2ReturnStmt: holds the singleton Instance and links to the parent
        /// metaclass, so class-level lookups such as ClassName and GetMetaClassOf resolve for this
        /// type.
        /// </summary>
        [CLSCompliant( false )]
        [ComVisible( false )]
        public class TDb2ReturnStmtClass : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            public static TDb2ReturnStmtClass Instance;
            /// <summary>
            /// Instance is assigned before the outer class's initializer is forced, so code run
            /// from that initializer already sees a non-null Instance.
            /// </summary>
            static TDb2ReturnStmtClass()
            {
                Instance = new TDb2ReturnStmt.TDb2ReturnStmtClass();
                RuntimeHelpers.RunClassConstructor( typeof( TDb2ReturnStmt ).TypeHandle );
            }

            /// <summary>
            /// Records the concrete type and chains to TCustomDb2StmtClass.Instance, which forms
            /// the parent link of the metaclass hierarchy.
            /// </summary>
            public TDb2ReturnStmtClass()
            {
                FInstanceTypeHandle = typeof( TDb2ReturnStmt ).TypeHandle;
                FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }

            /// <summary>
            /// Builds a new TDb2ReturnStmt for the given vendor and returns it as object, so
            /// callers holding only the metaclass can create instances.
            /// </summary>
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue( TDbVendor.DbVGeneric )]TDbVendor pDbVendor)
            {
                object         instance;
                instance = new TDb2ReturnStmt( pDbVendor );
                return instance;
            }
        }

        /// <summary>
        /// Rebuilds FSqlDesc from the node tokens in source order: return token, then an optional
        /// expression, then an optional query, then an optional semicolon. Each optional part
        /// except the semicolon is preceded by one DmChars separator.
        /// </summary>
        protected internal override void BuildSql( )
        {
            _TDb2ReturnStmt node;
            node = (_TDb2ReturnStmt)( Root );
            FSqlDesc = node._stReturn.AsText;
            // The offset passed to AdjustPos is the measured length of the text built so far plus
            // one, which accounts for the separator just added, so the appended text is placed
            // after the return token.
            if ( node._ndExpr != null )
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + lzbasetype.AdjustPos( node._ndExpr.AsText, lzbasetype.GetPPLength( FSqlDesc ) + 1 );
            // When both an expression and a query exist, the query follows the expression, and its
            // offset is taken from the longer text that already includes the expression.
            if ( SelectStmt != null )
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + lzbasetype.AdjustPos( SelectStmt.AsText, lzbasetype.GetPPLength( FSqlDesc ) + 1 );
            // The semicolon is appended directly, with no separator before it.
            if ( _semicolon != null )
                FSqlDesc = FSqlDesc + _semicolon.AsText;
        }

        /// <summary>
        /// Base state is cleared first, then the owned subquery is freed, so the statement holds no
        /// query part until DoParseStatement builds one again.
        /// </summary>
        protected internal override void clear( )
        {
            base.clear();
            if ( SelectStmt != null )
            {
                SelectStmt.Free();
                SelectStmt = null;
            }
        }

        /// <summary>
        /// The printer is created lazily and only once; later calls keep the existing fPP.
        /// </summary>
        protected internal override void CreatePP( )
        {
            if ( fPP == null )
                fPP = new TDb2ReturnStmtPP( this );
        }

        /// <summary>
        /// Passes each child this statement and the return token through ppv3. The expression gets
        /// the owner location elUnknown and the query gets the default location.
        /// </summary>
        protected internal override void p3_subnode( )
        {
            _TDb2ReturnStmt node;
            node = (_TDb2ReturnStmt)( Root );
            if ( node._ndExpr != null )
                node._ndExpr.ppv3( this, false, 0, 0, node._stReturn, TLzOwnerLocation.elUnknown );
            if ( SelectStmt != null )
                SelectStmt.ppv3( this, false, 0, 0, node._stReturn, default( TLzOwnerLocation ) );
        }

        /// <summary>
        /// Sets the statement type tag. SelectStmt stays null until a successful parse finds a
        /// query node.
        /// </summary>
        public TDb2ReturnStmt([System.Runtime.InteropServices.DefaultParameterValue( TDbVendor.DbVGeneric )]TDbVendor pDbVendor)
              : base( pDbVendor )
        {
            SqlStatementType = TSqlStatementType.sstDb2ReturnStmt;
            SelectStmt = null;
        }

        /// <summary>
        /// Disposed_ makes repeated calls do nothing. The subquery is freed before base.Dispose
        /// runs.
        /// </summary>
        public override void Dispose( )
        {
            if ( !Disposed_ )
            {
                if ( SelectStmt != null )
                {
                    SelectStmt.Free();
                    SelectStmt = null;
                }
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Runs the base parse, then, if fcRoot is a return node, marks the statement parsed,
        /// parses the expression in place and wraps any query node in a new child select statement.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int         Result;
            Result = base.DoParseStatement( pSql );
            // If the root is missing or carries another tag, the base result is returned unchanged
            // and IsParsed is not set here.
            if ( fcRoot != null && fcRoot.Nodetype == TNodeTag.T_Db2ReturnStmt )
            {
                try
                {
                    _TDb2ReturnStmt node;
                    node = (_TDb2ReturnStmt)( fcRoot );
                    // IsParsed and Result = 0 are set before any sub-parsing, so an exception
                    // raised later still leaves the statement marked parsed with result 0.
                    IsParsed = true;
                    Result = 0;
                    if ( node._ndExpr != null )
                        ((TLzCustomExpression)( node._ndExpr )).doParse( this, TLzOwnerLocation.eldb2unknown, true, null );
                    if ( node._ndQuery != null )
                    {
                        // The child select is always created with DbVDB2, whatever vendor this
                        // statement was constructed with, and reuses the query node as its root.
                        SelectStmt = new TSelectSqlStatement(TDbVendor.DbVDB2);
                        SelectStmt.Root = node._ndQuery;
                        // The four event handlers are copied before parsing, so field, table and
                        // token callbacks raised inside the subquery reach the same handlers as
                        // this statement's.
                        SelectStmt.set_OnStatementField(get_OnStatementField());
                        SelectStmt.set_OnStatementTable(get_OnStatementTable());
                        SelectStmt.set_OnTableToken(get_OnTableToken());
                        SelectStmt.set_OnFieldToken(get_OnFieldToken());
                        // The subquery is parsed with this statement passed as its parent.
                        SelectStmt.DoParseStatement((TCustomSqlStatement)this);
                    }
                }
                catch ( Exception ex )
                {
                    // The exception is stored in CurrentException and then cleared. It is not
                    // rethrown, so the method still returns Result.
                    Borland.Delphi.Units.System.CurrentException = ex;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            } /* if */
            return Result;
        } /* DoParseStatement */

        /// <summary>
        /// Visits this statement and its parts in source order, raising visitor depth by one for
        /// the duration.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            _TDb2ReturnStmt     node;
            // When ContinueVisiting is false nothing is visited and Depth is left as it was.
            if ( pVisitor.ContinueVisiting )
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        node = (_TDb2ReturnStmt)( fcRoot );
                        pVisitor.PreExecute( this );
                        // The return token is visited unconditionally; the expression, subquery
                        // and semicolon are visited only when present, between PreExecute and
                        // PostExecute.
                        node._stReturn.Iterate( pVisitor );
                        if ( node._ndExpr != null )
                            node._ndExpr.Iterate( pVisitor );
                        if ( SelectStmt != null )
                            SelectStmt.Iterate( pVisitor );
                        if ( _semicolon != null )
                            _semicolon.Iterate( pVisitor );
                        pVisitor.PostExecute( this );
                    }
                    catch ( Exception ex )
                    {
                        Borland.Delphi.Units.System.CurrentException = ex;
                        Borland.Delphi.Units.System.CurrentException = null;
                        // Any failure is replaced by a new exception whose message is the class
                        // name plus " Iterate"; the original exception is not attached.
                        throw new Exception( TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf( this ) as TDb2ReturnStmt.TDb2ReturnStmtClass ) + " Iterate" );
                    }
                }
                finally
                {
                    // Depth is restored on both the normal and the failing path.
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            } /* if */
        } /* Iterate */

    }

    /// <summary>
    /// Parse-tree node for the return statement. Its T_Db2ReturnStmt tag is what
    /// TDb2ReturnStmt.DoParseStatement checks before casting fcRoot.
    /// </summary>
    [TUnitName( "gudusoft.gsqlparser.db2sqlstatement" )]
    internal class _TDb2ReturnStmt : _TDb2CustomStmt
    {
        /// <summary>
        /// Read without a null check by BuildSql, Iterate and the printer.
        /// </summary>
        public TSourceToken _stReturn;
        /// <summary>
        /// Optional expression. When null, the expression is skipped by parse, text building, ppv3
        /// and visiting.
        /// </summary>
        public TLz_Node _ndExpr;
        /// <summary>
        /// Optional query node. Only DoParseStatement reads it; every later step uses the
        /// SelectStmt built from it.
        /// </summary>
        public TLz_Node _ndQuery;
        static _TDb2ReturnStmt()
        {
            RuntimeHelpers.RunClassConstructor( typeof( Units.db2sqlstatement ).TypeHandle );
        }

        [CLSCompliant( false )]
        [ComVisible( false )]
        public class _TDb2ReturnStmtClass : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2ReturnStmtClass Instance;
            static _TDb2ReturnStmtClass()
            {
                Instance = new _TDb2ReturnStmt._TDb2ReturnStmtClass();
                RuntimeHelpers.RunClassConstructor( typeof( _TDb2ReturnStmt ).TypeHandle );
            }

            public _TDb2ReturnStmtClass()
            {
                FInstanceTypeHandle = typeof( _TDb2ReturnStmt ).TypeHandle;
                FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object         instance;
                instance = new _TDb2ReturnStmt( AOwner );
                return instance;
            }
        }

        /// <summary>
        /// Tags the node so the statement class recognises it after parsing.
        /// </summary>
        public _TDb2ReturnStmt(TLzComponent AOwner)
              : base( AOwner )
        {
            Nodetype = TNodeTag.T_Db2ReturnStmt;
        }

        /// <summary>
        /// Disposed_ guard makes a second call do nothing.
        /// </summary>
        public override void Dispose( )
        {
            if ( !Disposed_ )
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

    }

    /// <summary>
    /// Pretty printer for TDb2ReturnStmt. It follows the same layout as BuildSql but uses
    /// AsPrettyText for every part.
    /// </summary>
    [TUnitName( "gudusoft.gsqlparser.db2concretepp" )]
    internal class TDb2ReturnStmtPP : TCustomPP
    {
        /// <summary>
        /// Returns a message string instead of throwing when the owner is of another class. It
        /// parses the owner on demand and returns an empty string if the parse still does not
        /// succeed.
        /// </summary>
        protected internal override string GetAsPrettyText( )
        {
            string               Result;
            if ( !( Owner is TDb2ReturnStmt ) )
                Result = "Owner class should be TDb2ReturnStmt, error classtype:" + TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf( Owner ) as TLzComponent.vg );
            else
            {
                TDb2ReturnStmt stmt;
                _TDb2ReturnStmt node;
                stmt = (TDb2ReturnStmt)( Owner );
                // ParseStatement(null, false) is tried only once; if IsParsed is still false
                // afterwards, the result is "".
                if ( !stmt.IsParsed )
                    stmt.ParseStatement( null, false );
                if ( !stmt.IsParsed )
                    Result = "";
                else
                {
                    // InPrettyPrint stays true while the children's AsPrettyText is built and is
                    // reset to false once the text is complete.
                    stmt.InPrettyPrint = true;
                    Result = "";
                    node = (_TDb2ReturnStmt)( stmt.Root );
                    stmt.InPrettyPrint = true;
                    Result = node._stReturn.AsPrettyText;
                    if ( node._ndExpr != null )
                        Result = Result + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + lzbasetype.AdjustPos( node._ndExpr.AsPrettyText, lzbasetype.GetPPLength( Result ) + 1 );
                    if ( stmt.SelectStmt != null )
                        Result = Result + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + lzbasetype.AdjustPos( stmt.SelectStmt.AsPrettyText, lzbasetype.GetPPLength( Result ) + 1 );
                    if ( stmt._semicolon != null )
                        Result = Result + stmt._semicolon.AsPrettyText;
                    stmt.InPrettyPrint = false;
                }
            } /* if */
            return Result;
        } /* GetAsPrettyText */

        /// <summary>
        /// Forces the db2concretepp unit's initializer before this printer class is used.
        /// </summary>
        static TDb2ReturnStmtPP()
        {
            RuntimeHelpers.RunClassConstructor( typeof( Units.db2concretepp ).TypeHandle );
        }

        public TDb2ReturnStmtPP(TLzComponent AOwner)
              : base( AOwner )
        {
        }

        /// <summary>
        /// Printer metaclass. Its parent is CustomPPClass rather than another statement printer.
        /// </summary>
        [CLSCompliant( false )]
        [ComVisible( false )]
        public class TDb2ReturnStmtPPClass : TCustomPP.CustomPPMeta
        {
            public static TDb2ReturnStmtPPClass Instance;
            static TDb2ReturnStmtPPClass()
            {
                Instance = new TDb2ReturnStmtPP.TDb2ReturnStmtPPClass();
                RuntimeHelpers.RunClassConstructor( typeof( TDb2ReturnStmtPP ).TypeHandle );
            }

            public TDb2ReturnStmtPPClass()
            {
                FInstanceTypeHandle = typeof( TDb2ReturnStmtPP ).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            /// <summary>
            /// Builds a printer bound to the given owner component.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object         instance;
                instance = new TDb2ReturnStmtPP( AOwner );
                return instance;
            }
        }
    }

    /// <summary>
    /// Statement wrapper for a dynamic compound block. Declarations and body statements are parsed
    /// into separate child statements held in FSqlStatements.
    /// </summary>
    [TUnitName( "gudusoft.gsqlparser.db2sqlstatement" )]
    internal class TDb2DynamicCompoundStatement : TCustomDb2Stmt
    {
        /// <summary>
        /// Created in the constructor and freed in Dispose. DoParseStatement appends declarations
        /// first and then body statements, so that is their order in text, formatting and visiting.
        /// </summary>
        internal TLzStatementList FSqlStatements;
        static TDb2DynamicCompoundStatement()
        {
            RuntimeHelpers.RunClassConstructor( typeof( Units.db2sqlstatement ).TypeHandle );
        }

        [CLSCompliant( false )]
        [ComVisible( false )]
        public class TDb2DynamicCompoundStatementClass : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            public static TDb2DynamicCompoundStatementClass Instance;
            static TDb2DynamicCompoundStatementClass()
            {
                Instance = new TDb2DynamicCompoundStatement.TDb2DynamicCompoundStatementClass();
                RuntimeHelpers.RunClassConstructor( typeof( TDb2DynamicCompoundStatement ).TypeHandle );
            }

            public TDb2DynamicCompoundStatementClass()
            {
                FInstanceTypeHandle = typeof( TDb2DynamicCompoundStatement ).TypeHandle;
                FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }

            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue( TDbVendor.DbVGeneric )]TDbVendor pDbVendor)
            {
                object         instance;
                instance = new TDb2DynamicCompoundStatement( pDbVendor );
                return instance;
            }
        }

        /// <summary>
        /// Example: with a label, two child statements and an end label, the text is label,
        /// separator, begin, separator, atomic, line break, IndentLen separators, the two child
        /// texts joined by a line break and shifted by IndentLen, line break, end, separator, end
        /// label, semicolon.
        /// </summary>
        protected internal override void BuildSql( )
        {
string               body;
int                  first;
int                  last;
int                  index;
_TDb2DynamicCompoundStatement node;
            // Reset first because the text is built purely by concatenation.
            FSqlDesc = "";
            node = (_TDb2DynamicCompoundStatement)( Root );
            if ( node._stdb2label != null )
                FSqlDesc = node._stdb2label.AsText + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars );
            FSqlDesc = FSqlDesc + node._stBegin.AsText;
            FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + node._stAtomic.AsText;
            body = "";
            first = 0;
            // Delphi-style counted loop: with 3 statements, last is 2 and becomes 3, and index
            // runs 0, 1, 2. With 0 statements, last is -1, the guard fails and the body is never
            // entered.
            last = SqlStatements.Count() - 1;
            index = first;
            if ( last >= index )
            {
                last = last + 1;
                do
                {
                    body = body + SqlStatements[index].AsText;
                    // A line break follows every statement except the last, so the body never ends
                    // with a trailing break.
                    if ( index != SqlStatements.Count() - 1 )
                        body = lzbasetype.PPAddLinebreak( body );
                    index = index + 1;
                }
                while ( index != last );
            } /* if */
            // An empty body adds nothing, so the end token follows the atomic token on the next
            // line with no blank indented line between them.
            if ( ( body == null ? 0 : body.Length ) > 0 )
                FSqlDesc = lzbasetype.PPAddLinebreak( FSqlDesc ) + Borland.Delphi.Units.System.StringOfChar( lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( body, lzbasetype.gFmtOpt.IndentLen );
            // The end token is always placed on a new line, whether or not there is a body.
            FSqlDesc = lzbasetype.PPAddLinebreak( FSqlDesc ) + node._stEnd.AsText;
            if ( node._stlabelname != null )
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + node._stlabelname.AsText;
            if ( _semicolon != null )
                FSqlDesc = FSqlDesc + _semicolon.AsText;
        }

        /// <summary>
        /// DoParseStatement appends to FSqlStatements, so without emptying it here a second parse
        /// would add every statement again.
        /// </summary>
        protected internal override void clear( )
        {
            base.clear();
            FSqlStatements.Clear();
        }

        /// <summary>
        /// Assigns a new printer on each call, whether or not fPP is already set.
        /// </summary>
        protected internal override void CreatePP( )
        {
            fPP = new TDb2DynamicCompoundStatementPP( this );
        }

        /// <summary>
        /// Each child statement gets ppv3 with true, an indent of IndentLen and no owner token,
        /// which places it inside the block.
        /// </summary>
        protected internal override void p3_subnode( )
        {
int                  first;
int                  last;
int                  index;
_TDb2DynamicCompoundStatement node;
            node = (_TDb2DynamicCompoundStatement)( Root );
            first = 0;
            last = SqlStatements.Count() - 1;
            index = first;
            if ( last >= index )
            {
                last = last + 1;
                do
                {
                    SqlStatements[index].ppv3( this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, default( TLzOwnerLocation ) );
                    index = index + 1;
                }
                while ( index != last );
            } /* if */
        }

        protected internal override void p3_linebreak( )
        {
int                  first;
int                  last;
int                  index;
_TDb2DynamicCompoundStatement node;
            node = (_TDb2DynamicCompoundStatement)( Root );
            // Set unconditionally, so the end token always starts a new line in formatted output.
            node._stEnd.pp_linebreakbefore = 1;
            first = 0;
            last = SqlStatements.Count() - 1;
            index = first;
            if ( last >= index )
            {
                last = last + 1;
                do
                {
                    // Example: with 3 statements and the option on, statements 0 and 1 get 2 line
                    // breaks after them; statement 2 is left alone because the end token already
                    // breaks before itself.
                    if ( index != SqlStatements.Count() - 1 && lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls )
                    {
                        // Only a count of 0 is raised to 2; any count already set elsewhere is
                        // kept.
                        if ( SqlStatements[index].EndToken.pp_linebreakafter == 0 )
                            SqlStatements[index].EndToken.pp_linebreakafter = 2;
                    } /* if */
                    index = index + 1;
                }
                while ( index != last );
            } /* if */
        }

        /// <summary>
        /// Hidden from designer property grids. The setter replaces the list reference without
        /// freeing or clearing the previous list.
        /// </summary>
        [System.ComponentModel.Browsable( false )]
        public TLzStatementList SqlStatements
        {
            get
            {
                return FSqlStatements;
            }

            set
            {
                FSqlStatements = value;
            }
        }

        /// <summary>
        /// Sets the statement type tag and creates the child list, so FSqlStatements is non-null
        /// for the object's whole life before Dispose.
        /// </summary>
        public TDb2DynamicCompoundStatement([System.Runtime.InteropServices.DefaultParameterValue( TDbVendor.DbVGeneric )]TDbVendor pDbVendor)
              : base( pDbVendor )
        {
            SqlStatementType = TSqlStatementType.sstDb2DynamicCompoundStatement;
            FSqlStatements = new TLzStatementList(true);
        }

        /// <summary>
        /// The list is cleared before it is freed. Disposed_ makes repeated calls do nothing.
        /// </summary>
        public override void Dispose( )
        {
            if ( !Disposed_ )
            {
                FSqlStatements.Clear();
                FSqlStatements.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Runs the base parse, then, if fcRoot is a dynamic compound node, marks the statement
        /// parsed and converts each declaration and body node into a child statement in
        /// FSqlStatements.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
int                  first;
int                  last;
int                  index;
int                  Result;
            Result = base.DoParseStatement( pSql );
            // With a missing root or another tag, the base result is returned and no child
            // statements are added.
            if ( fcRoot != null && fcRoot.Nodetype == TNodeTag.T_Db2DynamicCompoundStatement )
            {
                try
                {
                    _TDb2DynamicCompoundStatement node;
                    node = (_TDb2DynamicCompoundStatement)( fcRoot );
                    IsParsed = true;
                    Result = 0;
                    // Declarations are optional. When present they are converted before the body
                    // statements, so they come first in the list.
                    if ( node._lstDeclares != null )
                    {
                        first = 0;
                        last = node._lstDeclares.Count() - 1;
                        index = first;
                        if ( last >= index )
                        {
                            last = last + 1;
                            do
                            {
                                ParseNodeToStmt(node._lstDeclares[index] as TLz_Node, FSqlStatements);
                                index = index + 1;
                            }
                            while ( index != last );
                        } /* if */
                    } /* if */
                    // The body list is read without a null check, unlike the declaration list.
                    first = 0;
                    last = node._lstStmt.Count() - 1;
                    index = first;
                    if ( last >= index )
                    {
                        last = last + 1;
                        do
                        {
                            // Each node is cast to TLz_Node and handed to ParseNodeToStmt together
                            // with the target list to append to.
                            ParseNodeToStmt(node._lstStmt[index] as TLz_Node, FSqlStatements);
                            index = index + 1;
                        }
                        while ( index != last );
                    } /* if */
                }
                catch ( Exception ex )
                {
                    // The exception is recorded and then cleared, not rethrown. Statements
                    // converted before the failure stay in the list and Result stays 0.
                    Borland.Delphi.Units.System.CurrentException = ex;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            } /* if */
            return Result;
        } /* DoParseStatement */

        /// <summary>
        /// Visits the block in source order: optional label, begin, atomic, every child statement,
        /// end, optional end label, optional semicolon.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
int                  first;
int                  last;
int                  index;
_TDb2DynamicCompoundStatement node;
            // When ContinueVisiting is false nothing is visited and Depth is left as it was.
            if ( pVisitor.ContinueVisiting )
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        node = (_TDb2DynamicCompoundStatement)( fcRoot );
                        pVisitor.PreExecute( this );
                        if ( node._stdb2label != null )
                            node._stdb2label.Iterate( pVisitor );
                        node._stBegin.Iterate( pVisitor );
                        node._stAtomic.Iterate( pVisitor );
                        first = 0;
                        last = SqlStatements.Count() - 1;
                        index = first;
                        if ( last >= index )
                        {
                            last = last + 1;
                            do
                            {
                                // Child statements run their own Iterate, which adds one more
                                // level of depth for each child.
                                SqlStatements[index].Iterate( pVisitor );
                                index = index + 1;
                            }
                            while ( index != last );
                        } /* if */
                        node._stEnd.Iterate( pVisitor );
                        if ( node._stlabelname != null )
                            node._stlabelname.Iterate( pVisitor );
                        if ( _semicolon != null )
                            _semicolon.Iterate( pVisitor );
                        pVisitor.PostExecute( this );
                    }
                    catch ( Exception ex )
                    {
                        Borland.Delphi.Units.System.CurrentException = ex;
                        Borland.Delphi.Units.System.CurrentException = null;
                        // The original failure is replaced by a message made of the class name
                        // plus " Iterate".
                        throw new Exception( TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf( this ) as TDb2DynamicCompoundStatement.TDb2DynamicCompoundStatementClass ) + " Iterate" );
                    }
                }
                finally
                {
                    // Depth is restored on both the normal and the failing path.
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            } /* if */
        } /* Iterate */

    }

    /// <summary>
    /// Parse-tree node for the dynamic compound block. Its T_Db2DynamicCompoundStatement tag is
    /// checked by the statement's DoParseStatement.
    /// </summary>
    [TUnitName( "gudusoft.gsqlparser.db2sqlstatement" )]
    internal class _TDb2DynamicCompoundStatement : _TDb2CustomStmt
    {
        public TSourceToken _stLabel;
        /// <summary>
        /// The begin, atomic and end tokens are read without null checks by BuildSql, Iterate and
        /// the printer.
        /// </summary>
        public TSourceToken _stBegin;
        public TSourceToken _stAtomic;
        public TSourceToken _stEnd;
        public TSourceToken _stLabelEnd;
        /// <summary>
        /// _lstDeclares may be null and is skipped when it is. _lstStmt is dereferenced directly
        /// when parsing.
        /// </summary>
        public TLz_List _lstDeclares;
        public TLz_List _lstStmt;
        static _TDb2DynamicCompoundStatement()
        {
            RuntimeHelpers.RunClassConstructor( typeof( Units.db2sqlstatement ).TypeHandle );
        }

        [ComVisible( false )]
        [CLSCompliant( false )]
        public class _TDb2DynamicCompoundStatementClass : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2DynamicCompoundStatementClass Instance;
            static _TDb2DynamicCompoundStatementClass()
            {
                Instance = new _TDb2DynamicCompoundStatement._TDb2DynamicCompoundStatementClass();
                RuntimeHelpers.RunClassConstructor( typeof( _TDb2DynamicCompoundStatement ).TypeHandle );
            }

            public _TDb2DynamicCompoundStatementClass()
            {
                FInstanceTypeHandle = typeof( _TDb2DynamicCompoundStatement ).TypeHandle;
                FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object         instance;
                instance = new _TDb2DynamicCompoundStatement( AOwner );
                return instance;
            }
        }

        /// <summary>
        /// Tags the node so the statement class recognises it.
        /// </summary>
        public _TDb2DynamicCompoundStatement(TLzComponent AOwner)
              : base( AOwner )
        {
            Nodetype = TNodeTag.T_Db2DynamicCompoundStatement;
        }

        /// <summary>
        /// Disposed_ guard makes a second call do nothing.
        /// </summary>
        public override void Dispose( )
        {
            if ( !Disposed_ )
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

    }

    /// <summary>
    /// Pretty printer for TDb2DynamicCompoundStatement. It repeats BuildSql's layout using
    /// AsPrettyText.
    /// </summary>
    [TUnitName( "gudusoft.gsqlparser.db2concretepp" )]
    internal class TDb2DynamicCompoundStatementPP : TCustomPP
    {
        /// <summary>
        /// Returns a message on a wrong owner class and "" if on-demand parsing fails; otherwise it
        /// returns the formatted block.
        /// </summary>
        protected internal override string GetAsPrettyText( )
        {
string               body;
int                  first;
int                  last;
int                  index;
string               Result;
            if ( !( Owner is TDb2DynamicCompoundStatement ) )
                Result = "Owner class should be TDb2DynamicCompoundStatement, error classtype:" + TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf( Owner ) as TLzComponent.vg );
            else
            {
TDb2DynamicCompoundStatement stmt;
_TDb2DynamicCompoundStatement node;
                stmt = (TDb2DynamicCompoundStatement)( Owner );
                // Parsing is attempted at most once per call; a failed parse yields an empty
                // string.
                if ( !stmt.IsParsed )
                    stmt.ParseStatement( null, false );
                if ( !stmt.IsParsed )
                    Result = "";
                else
                {
                    // InPrettyPrint is true while the children's pretty text is gathered and is
                    // reset once the block is finished.
                    stmt.InPrettyPrint = true;
                    Result = "";
                    node = (_TDb2DynamicCompoundStatement)( stmt.Root );
                    stmt.InPrettyPrint = true;
                    if ( node._stdb2label != null )
                        Result = node._stdb2label.AsPrettyText + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars );
                    Result = Result + node._stBegin.AsPrettyText;
                    Result = Result + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + node._stAtomic.AsPrettyText;
                    body = "";
                    first = 0;
                    last = stmt.SqlStatements.Count() - 1;
                    index = first;
                    if ( last >= index )
                    {
                        last = last + 1;
                        do
                        {
                            body = body + stmt.SqlStatements[index].AsPrettyText;
                            // As in BuildSql, a line break follows every child statement but the
                            // last.
                            if ( index != stmt.SqlStatements.Count() - 1 )
                                body = lzbasetype.PPAddLinebreak( body );
                            index = index + 1;
                        }
                        while ( index != last );
                    } /* if */
                    // The body is indented by IndentLen separators on its first line and shifted
                    // by IndentLen via AdjustPos; an empty body adds nothing.
                    if ( ( body == null ? 0 : body.Length ) > 0 )
                        Result = lzbasetype.PPAddLinebreak( Result ) + Borland.Delphi.Units.System.StringOfChar( lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( body, lzbasetype.gFmtOpt.IndentLen );
                    Result = lzbasetype.PPAddLinebreak( Result ) + node._stEnd.AsPrettyText;
                    if ( node._stlabelname != null )
                        Result = Result + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + node._stlabelname.AsPrettyText;
                    if ( stmt._semicolon != null )
                        Result = Result + stmt._semicolon.AsPrettyText;
                    stmt.InPrettyPrint = false;
                }
            } /* if */
            return Result;
        } /* GetAsPrettyText */

        /// <summary>
        /// Forces the db2concretepp unit's initializer before this printer class is used.
        /// </summary>
        static TDb2DynamicCompoundStatementPP()
        {
            RuntimeHelpers.RunClassConstructor( typeof( Units.db2concretepp ).TypeHandle );
        }

        public TDb2DynamicCompoundStatementPP(TLzComponent AOwner)
              : base( AOwner )
        {
        }

        /// <summary>
        /// Printer metaclass with CustomPPClass as its parent.
        /// </summary>
        [ComVisible( false )]
        [CLSCompliant( false )]
        public class TDb2DynamicCompoundStatementPPClass : TCustomPP.CustomPPMeta
        {
            public static TDb2DynamicCompoundStatementPPClass Instance;
            static TDb2DynamicCompoundStatementPPClass()
            {
                Instance = new TDb2DynamicCompoundStatementPP.TDb2DynamicCompoundStatementPPClass();
                RuntimeHelpers.RunClassConstructor( typeof( TDb2DynamicCompoundStatementPP ).TypeHandle );
            }

            public TDb2DynamicCompoundStatementPPClass()
            {
                FInstanceTypeHandle = typeof( TDb2DynamicCompoundStatementPP ).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object         instance;
                instance = new TDb2DynamicCompoundStatementPP( AOwner );
                return instance;
            }
        }
    }

    /// <summary>
    /// Statement wrapper for VALUES … INTO. It has no fields of its own and reads everything from
    /// its node.
    /// </summary>
    [TUnitName( "gudusoft.gsqlparser.db2sqlstatement" )]
    internal class TDb2ValuesIntoStmt : TCustomDb2Stmt
    {
        static TDb2ValuesIntoStmt()
        {
            RuntimeHelpers.RunClassConstructor( typeof( Units.db2sqlstatement ).TypeHandle );
        }

        [ComVisible( false )]
        [CLSCompliant( false )]
        public class TDb2ValuesIntoStmtClass : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            public static TDb2ValuesIntoStmtClass Instance;
            static TDb2ValuesIntoStmtClass()
            {
                Instance = new TDb2ValuesIntoStmt.TDb2ValuesIntoStmtClass();
                RuntimeHelpers.RunClassConstructor( typeof( TDb2ValuesIntoStmt ).TypeHandle );
            }

            public TDb2ValuesIntoStmtClass()
            {
                FInstanceTypeHandle = typeof( TDb2ValuesIntoStmt ).TypeHandle;
                FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
            }

            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue( TDbVendor.DbVGeneric )]TDbVendor pDbVendor)
            {
                object         instance;
                instance = new TDb2ValuesIntoStmt( pDbVendor );
                return instance;
            }
        }

        /// <summary>
        /// The plain text is the pretty-printed text, so both outputs are the same string for this
        /// statement.
        /// </summary>
        protected internal override void BuildSql( )
        {
            FSqlDesc = this.AsPrettyText;
        }

        /// <summary>
        /// Only base state is cleared; this class owns no child objects.
        /// </summary>
        protected internal override void clear( )
        {
            base.clear();
        }

        /// <summary>
        /// Uses the base printer creation; no printer class specific to this statement is created
        /// here.
        /// </summary>
        protected internal override void CreatePP( )
        {
            base.CreatePP();
        }

        public TDb2ValuesIntoStmt([System.Runtime.InteropServices.DefaultParameterValue( TDbVendor.DbVGeneric )]TDbVendor pDbVendor)
              : base( pDbVendor )
        {
            SqlStatementType = TSqlStatementType.sstDb2ValuesInto;
        }

        public override void Dispose( )
        {
            if ( !Disposed_ )
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Only the base parse runs; the node tag is not checked here and IsParsed is not set here.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int                  Result;
            Result = base.DoParseStatement( pSql );
            return Result;
        } /* DoParseStatement */

        /// <summary>
        /// Visits the value clause, the into token, each variable name and the optional semicolon,
        /// inside PreExecute and PostExecute.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            _TDb2ValuesIntoStmt node;
            // When ContinueVisiting is false nothing is visited and Depth is left as it was.
            if ( pVisitor.ContinueVisiting )
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        node = (_TDb2ValuesIntoStmt)( fcRoot );
                        pVisitor.PreExecute( this );
                        // The value clause, into token and variable list are visited without null
                        // checks, so the node must carry all three.
                        node._ndValueClause.Iterate( pVisitor );
                        node._stInto.Iterate( pVisitor );
                        // The variable list is walked by the shared helper in Units.sqlstatement
                        // instead of a loop here.
                        Units.sqlstatement.VisitNamelist(node._lstVariables, pVisitor);
                        if ( _semicolon != null )
                            _semicolon.Iterate( pVisitor );
                        pVisitor.PostExecute( this );
                    }
                    catch ( Exception ex )
                    {
                        Borland.Delphi.Units.System.CurrentException = ex;
                        Borland.Delphi.Units.System.CurrentException = null;
                        // The original failure is replaced by a message made of the class name
                        // plus " Iterate".
                        throw new Exception( TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf( this ) as TDb2ValuesIntoStmt.TDb2ValuesIntoStmtClass ) + " Iterate" );
                    }
                }
                finally
                {
                    // Depth is restored on both the normal and the failing path.
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            } /* if */
        } /* Iterate */

    }

    /// <summary>
    /// Parse-tree node for VALUES … INTO. Its tag is T_Db2ValuesIntoStmt.
    /// </summary>
    [TUnitName( "gudusoft.gsqlparser.db2sqlstatement" )]
    internal class _TDb2ValuesIntoStmt : _TDb2CustomStmt
    {
        /// <summary>
        /// The into token, the list of target variable names and the value clause node, each read
        /// by Iterate.
        /// </summary>
        public TSourceToken _stInto;
        public TLz_List _lstVariables;
        public TLz_Node _ndValueClause;
        static _TDb2ValuesIntoStmt()
        {
            RuntimeHelpers.RunClassConstructor( typeof( Units.db2sqlstatement ).TypeHandle );
        }

        [CLSCompliant( false )]
        [ComVisible( false )]
        public class _TDb2ValuesIntoStmtClass : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2ValuesIntoStmtClass Instance;
            static _TDb2ValuesIntoStmtClass()
            {
                Instance = new _TDb2ValuesIntoStmt._TDb2ValuesIntoStmtClass();
                RuntimeHelpers.RunClassConstructor( typeof( _TDb2ValuesIntoStmt ).TypeHandle );
            }

            public _TDb2ValuesIntoStmtClass()
            {
                FInstanceTypeHandle = typeof( _TDb2ValuesIntoStmt ).TypeHandle;
                FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object         instance;
                instance = new _TDb2ValuesIntoStmt( AOwner );
                return instance;
            }
        }

        /// <summary>
        /// Tags the node so statement classes can recognise it.
        /// </summary>
        public _TDb2ValuesIntoStmt(TLzComponent AOwner)
              : base( AOwner )
        {
            Nodetype = TNodeTag.T_Db2ValuesIntoStmt;
        }

        /// <summary>
        /// Disposed_ guard makes a second call do nothing.
        /// </summary>
        public override void Dispose( )
        {
            if ( !Disposed_ )
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

    }

    /// <summary>
    /// Node type with no fields of its own. Only its tag, T_Db2DummyStmt, sets it apart from its
    /// base.
    /// </summary>
    [TUnitName( "gudusoft.gsqlparser.db2sqlstatement" )]
    internal class _TDb2DummyStmt : _TDb2CustomStmt
    {
        static _TDb2DummyStmt()
        {
            RuntimeHelpers.RunClassConstructor( typeof( Units.db2sqlstatement ).TypeHandle );
        }

        /// <summary>
        /// Metaclass for the node. It records the type and parent and builds new nodes for a given
        /// owner.
        /// </summary>
        [ComVisible( false )]
        [CLSCompliant( false )]
        public class _TDb2DummyStmtClass : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2DummyStmtClass Instance;
            static _TDb2DummyStmtClass()
            {
                Instance = new _TDb2DummyStmt._TDb2DummyStmtClass();
                RuntimeHelpers.RunClassConstructor( typeof( _TDb2DummyStmt ).TypeHandle );
            }

            public _TDb2DummyStmtClass()
            {
                FInstanceTypeHandle = typeof( _TDb2DummyStmt ).TypeHandle;
                FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object         instance;
                instance = new _TDb2DummyStmt( AOwner );
                return instance;
            }
        }

        /// <summary>
        /// Sets the T_Db2DummyStmt tag; everything else comes from the base class.
        /// </summary>
        public _TDb2DummyStmt(TLzComponent AOwner)
              : base( AOwner )
        {
            Nodetype = TNodeTag.T_Db2DummyStmt;
        }

        /// <summary>
        /// Disposed_ guard makes a second call do nothing.
        /// </summary>
        public override void Dispose( )
        {
            if ( !Disposed_ )
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

    }


}
