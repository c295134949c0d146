/*
 * Represents one PL/SQL loop statement in the parse tree: a plain loop, a WHILE loop, a numeric
 * FOR loop written with a keyword or with a double-dot range, or a FOR loop over a subquery or a
 * cursor. The parser fills the fields and RawTokens, then DoParseStatement parses the children and
 * hands the body list to loopprocsect. GetAsText, p3_subnode, p3_linebreak and Iterate each switch
 * on _looptype and read RawTokens at fixed positions, so each loop kind needs its own token count:
 * at least 3 for BASIC and at least 7 for the DOUBLEDOT and EXPRLIST kinds. The nested asn class
 * is the metaclass that creates these nodes.
 */
using System;
using System.Linq;
using gudusoft.gsqlparser.Units;
using Borland.Delphi;
using Borland.Delphi.Units;
namespace gudusoft.gsqlparser {
	[Borland.Delphi.TUnitName( "gudusoft.gsqlparser.plsqlstatement" )]
	internal class TLzPlsql_LoopStmt : TLzPlsql_Stmt
	{
		/// <summary>
		/// Metaclass for TLzPlsql_LoopStmt. It records the node's type handle and its parent
		/// metaclass, and it holds the factory method that builds new nodes.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class asn : TLzPlsql_Stmt.TLzPlsql_StmtClass
		{
			/// <summary>
			/// Builds the single metaclass instance itl on first use. It then forces the node
			/// class's static constructor to run, so the unit setup that constructor triggers is
			/// finished before any node is created.
			/// </summary>
			static asn()
			{
				if ( itl == null )
				{
					itl = 
						new TLzPlsql_LoopStmt.asn();
					System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( TLzPlsql_LoopStmt ).TypeHandle );
				}
			}

			/// <summary>
			/// Links this metaclass to the concrete node type and records the base statement
			/// metaclass as its parent.
			/// </summary>
			public asn()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_LoopStmt).TypeHandle;
				FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
			}


			/// <summary>
			/// Factory method: it returns a new loop node for the given vendor, and the vendor
			/// defaults to DbVGeneric.
			/// </summary>
			public override object __n44d8890f883820620ec58307( [System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor )
			{
				object Result;
				Result = new TLzPlsql_LoopStmt( pDbVendor );
				return Result;
			}

			/// <summary>
			/// Shared metaclass instance, set once by the static constructor above.
			/// </summary>
			public static TLzPlsql_LoopStmt.asn itl;
		}

		/// <summary>
		/// Runs the plsqlstatement unit's class constructor before this class is first used.
		/// </summary>
		static TLzPlsql_LoopStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( gudusoft.gsqlparser.Units.plsqlstatement ).TypeHandle );
		}

		/// <summary>
		/// Loop kind codes stored in _looptype. UNKNOWN makes every switch in this class add or
		/// visit nothing beyond the label and the semicolon.
		/// </summary>
		private const int pltLoopStmt_UNKNOWN = 0;
		private const int pltLoopStmt_BASIC = 1;
		private const int pltLoopStmt_WHILE = 2;
		private const int pltLoopStmt_FOR_VAR_NUM_TO = 3;
		private const int pltLoopStmt_FOR_VAR_NUM_DOUBLEDOT = 4;
		private const int pltLoopStmt_FOR_IN_SUBQUERY = 5;
		private const int pltLoopStmt_FOR_IN_CURSORNAME = 6;
		private const int pltLoopStmt_FOR_IN_CURSORNAME_EXPRLIST = 7;
		private const int pltLoopStmt_FOR_IN_CURSOR = 8;

		/// <summary>
		/// Selects the token layout used by every switch below. The constructor and DoClear reset
		/// it to BASIC, so the parser must set it for any other kind.
		/// </summary>
		public int _looptype;

		/// <summary>
		/// Rebuilds the statement's source text from its tokens and child nodes. Parts are joined
		/// with the DmChars separator and the body is indented by gFmtOpt.IndentLen, so output
		/// depends on the global format options.
		/// </summary>
		protected internal override string GetAsText(){
			string s;
			s = "";
			// A leading label is written as begin token, name and end token, followed by a line
			// break before the loop itself.
			if (this._header_label_name != null)
			{
				s = this._begintoken.AsText + this._header_label_name.AsText + this._endtoken.AsText;
				s = lzbasetype.PPAddLinebreak( s );
			}


			switch (this._looptype) {

				case pltLoopStmt_BASIC:

					// Writes RawTokens[0], then a line break and the body shifted right by
					// IndentLen. For example, an IndentLen of 2 puts two spaces before the body
					// and passes 2 to AdjustPos for its later lines. RawTokens[1] and [2] then
					// follow on a new line, joined by DmChars.
					s = s + lzbasetype.PPAddLinebreak( this.RawTokens[0].AsText ) + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( loopprocsect.AsText, lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.return_code + (this.RawTokens[1].AsText) + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[2].AsText);  break;
				case pltLoopStmt_WHILE:

					// The condition sits between RawTokens[0] and [1] with single spaces. The
					// indented body and RawTokens[2] and [3] come after a line break.
					s = s + (this.RawTokens[0].AsText) + " " + this._while_condition.AsText + " " + (this.RawTokens[1].AsText);
					s = lzbasetype.PPAddLinebreak( s ) + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( loopprocsect.AsText, lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.return_code + (this.RawTokens[2].AsText) + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[3].AsText);											;  break;
				case pltLoopStmt_FOR_VAR_NUM_TO:

					// The header joins tokens and fields with DmChars. RawTokens[2] is the
					// exception: it follows the lower bound with no separator.
					s = s + (this.RawTokens[0].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + this._for_ColIdnodename.AsText;
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[1].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + this._lowerbound.AsText;

					s = s + (this.RawTokens[2].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + this._higherbound.AsText;
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[3].AsText);

					// Body goes on its own indented line. Closing tokens 4 and 5 start the next
					// line.
					s = lzbasetype.PPAddLinebreak( s ) + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( loopprocsect.AsText, lzbasetype.gFmtOpt.IndentLen );

					s = lzbasetype.PPAddLinebreak( s ) + (this.RawTokens[4].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[5].AsText);
					;  break;
				case pltLoopStmt_FOR_VAR_NUM_DOUBLEDOT:

					// The variable and RawTokens[1] and [2] are separated by DmChars. After that,
					// the lower bound, RawTokens[3] and the higher bound are joined with no
					// separators at all.
					s = s + (this.RawTokens[0].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + this._for_ColIdnodename.AsText;
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[1].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[2].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + this._lowerbound.AsText;

					s = s + (this.RawTokens[3].AsText);
					s = s + this._higherbound.AsText;

					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[4].AsText);

					s = lzbasetype.PPAddLinebreak( s ) + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( loopprocsect.AsText, lzbasetype.gFmtOpt.IndentLen );
					s = lzbasetype.PPAddLinebreak( s ) + (this.RawTokens[5].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[6].AsText);
					;  break;
				case pltLoopStmt_FOR_IN_SUBQUERY:

					s = s + (this.RawTokens[0].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + this._for_ColIdnodename.AsText;
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[1].AsText);

					// Precondition: _subquery must be a TSelectSqlStatement, or the cast yields
					// null. Its text is aligned using GetPPLength(s) + 1, so continuation lines
					// line up with where the subquery starts after the header.
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + lzbasetype.AdjustPos( ( this._subquery as TSelectSqlStatement ).AsText, lzbasetype.GetPPLength( s ) + 1 );
					// RawTokens[2] goes on a new line after the subquery. The body and closing
					// tokens 3 and 4 follow on lines of their own.
					s = lzbasetype.PPAddLinebreak( s ) + (this.RawTokens[2].AsText);

					s = lzbasetype.PPAddLinebreak( s ) + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( loopprocsect.AsText, lzbasetype.gFmtOpt.IndentLen );

					s = lzbasetype.PPAddLinebreak( s ) + (this.RawTokens[3].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[4].AsText);
					;  break;
				case pltLoopStmt_FOR_IN_CURSORNAME:

					s = s + (this.RawTokens[0].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + this._for_ColIdnodename.AsText;
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[1].AsText);

					// Cursor form: the variable, RawTokens[1], the cursor name and RawTokens[2]
					// are separated by DmChars, and the indented body follows on its own line.
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this._ndCursorname.AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[2].AsText);
					s = lzbasetype.PPAddLinebreak( s ) + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( loopprocsect.AsText, lzbasetype.gFmtOpt.IndentLen );

					s = lzbasetype.PPAddLinebreak( s ) + (this.RawTokens[3].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[4].AsText);

					;  break;
				case pltLoopStmt_FOR_IN_CURSORNAME_EXPRLIST:



					s = s + (this.RawTokens[0].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + this._for_ColIdnodename.AsText;
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[1].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this._ndCursorname.AsText);


					// RawTokens[2] and [3] wrap the argument list directly, with no separators.
					// When _expr_list is null, only the two tokens are written.
					s = s + (this.RawTokens[2].AsText);

					if ( this._expr_list != null ) s = s + u_nodes.ExprlistAstext( this._expr_list );

					s = s + (this.RawTokens[3].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[4].AsText);

					// Body and closing tokens 5 and 6 use the same line layout as the other FOR
					// forms.
					s = lzbasetype.PPAddLinebreak( s ) + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( loopprocsect.AsText, lzbasetype.gFmtOpt.IndentLen );

					s = lzbasetype.PPAddLinebreak( s ) + (this.RawTokens[5].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[6].AsText);

					;  break;
				case pltLoopStmt_FOR_IN_CURSOR:


					// Same layout as the cursor-name form, with closing tokens at positions 3 and
					// 4.
					s = s + (this.RawTokens[0].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + this._for_ColIdnodename.AsText;
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[1].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this._ndCursorname.AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[2].AsText);
					s = lzbasetype.PPAddLinebreak( s ) + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos( loopprocsect.AsText, lzbasetype.gFmtOpt.IndentLen );

					s = lzbasetype.PPAddLinebreak( s ) + (this.RawTokens[3].AsText);
					s = s + Borland.Delphi.Units.System.CharToString( lzbasetype.DmChars ) + (this.RawTokens[4].AsText);

					;  break;

				// Unknown kind, or any value not listed, adds no loop text, so the result holds at
				// most the labels and the semicolon.
				case pltLoopStmt_UNKNOWN: ;  break;
			}//case

			// A trailing label is added after one space, and then the semicolon if one was parsed.
			if ( this._opt_labelname != null )
			{
				s = s + " " + this._opt_labelname.AsText;
			}

			if ( this._semicolon != null )
				s = s + this._semicolon.AsText;


			return s;
		}//gAsText

		/// <summary>
		/// WHILE condition. Written, formatted and visited only for the WHILE kind.
		/// </summary>
		public TLz_Node _while_condition;

        /// <summary>
        /// Loop variable token. The FOR kinds write it right after RawTokens[0].
        /// </summary>
        public TSourceToken _for_ColIdnodename;

        /// <summary>
        /// Body statement list from the parser. DoParseStatement passes it to loopprocsect, which
        /// is what output and visiting use.
        /// </summary>
        public TLz_List _loop_stmt_list;

        /// <summary>
        /// Range bounds. Used only by the two numeric FOR kinds.
        /// </summary>
        public TLz_Node _lowerbound;

        public TLz_Node _higherbound;

        public bool _isreverse;

        /// <summary>
        /// Query the loop iterates over. When set, DoParseStatement parses it and its result
        /// becomes the method's result.
        /// </summary>
        public TLz_Node _subquery;

        /// <summary>
        /// Cursor name used by the three cursor FOR kinds.
        /// </summary>
        public TLz_Attr _ndCursorname;

        public TSourceToken _identnode;

        /// <summary>
        /// Cursor parameter list. Each entry must be a TLzPlsql_CursorParamDecl, because
        /// DoParseStatement casts each one before parsing it.
        /// </summary>
        public TLz_List _cursor_parameters_declaration;

        /// <summary>
        /// Body section. The constructor creates it, this node owns it, and Dispose frees it.
        /// </summary>
        public TlzPlsql_ProcSect loopprocsect;

        /// <summary>
        /// Label written and visited after the loop text, before the semicolon.
        /// </summary>
        public TSourceToken _opt_labelname;

        /// <summary>
        /// Argument list for the cursor-name-with-arguments kind.
        /// </summary>
        public TLz_List _expr_list;

        /// <summary>
        /// Expression built from _expr_list during DoParseStatement. Null when the conversion
        /// returns nothing.
        /// </summary>
        public TLzCustomExpression NameListExpr;

        /// <summary>
        /// Resets the node for reuse. It keeps the loopprocsect and NameListExpr objects but
        /// detaches what they point to, and it clears the base state last.
        /// </summary>
        protected internal override int DoClear()
        {
            this._looptype = pltLoopStmt_BASIC;
            this._while_condition = null;
            this._for_ColIdnodename = null;
            this._loop_stmt_list = null;
            this._lowerbound = null;
            this._higherbound = null;
            this._isreverse = false;
            this._subquery = null;
            this._ndCursorname = null;
            this._identnode = null;
            this._cursor_parameters_declaration = null;
            // Only the body's list is cut off. loopprocsect itself must stay, because Dispose and
            // the other methods use it without a null check.
            this.loopprocsect._stmt_list = null;
            this._opt_labelname = null;
            this._expr_list = null;
            if ( this.NameListExpr != null )
                this.NameListExpr.lexpr = null;
            int Result = base.DoClear();
            return Result;
        }//gClear

        /// <summary>
        /// Creates the pretty-print helper only once, on the first call.
        /// </summary>
        protected internal override void CreatePP()
        {
            if ( fPP == null )
                fPP = new TLzPlsql_LoopStmtPP( this );
        }

        /// <summary>
        /// Prepares child nodes for formatting. Every kind except UNKNOWN formats the body with a
        /// block indent of BEStyle_BlockIndentSize. WHILE formats its condition and SUBQUERY
        /// formats its query, each anchored to RawTokens[0] with no indent.
        /// </summary>
        protected internal override void p3_subnode()
        {
            switch (this._looptype)
            {
                case pltLoopStmt_BASIC:
                    this.loopprocsect.ppv3(this,true,lzbasetype.gFmtOpt.BEStyle_BlockIndentSize,0,null,TLzOwnerLocation.elUnknown);
                    break;
                case pltLoopStmt_WHILE:
                    this._while_condition.ppv3(this,false,0,0,this.RawTokens[0],TLzOwnerLocation.elUnknown);
                    this.loopprocsect.ppv3(this,true,lzbasetype.gFmtOpt.BEStyle_BlockIndentSize,0,null,TLzOwnerLocation.elUnknown);
                    break;
                case pltLoopStmt_FOR_VAR_NUM_TO:
                    this.loopprocsect.ppv3(this,true,lzbasetype.gFmtOpt.BEStyle_BlockIndentSize,0,null,TLzOwnerLocation.elUnknown);
                    break;
                case pltLoopStmt_FOR_VAR_NUM_DOUBLEDOT:
                    this.loopprocsect.ppv3(this,true,lzbasetype.gFmtOpt.BEStyle_BlockIndentSize,0,null,TLzOwnerLocation.elUnknown);
                    break;
                case pltLoopStmt_FOR_IN_SUBQUERY:
                    ( this._subquery as TSelectSqlStatement ).ppv3(this,false,0,0,this.RawTokens[0],TLzOwnerLocation.elUnknown);
                    this.loopprocsect.ppv3(this,true,lzbasetype.gFmtOpt.BEStyle_BlockIndentSize,0,null,TLzOwnerLocation.elUnknown);
                    break;
                case pltLoopStmt_FOR_IN_CURSORNAME:
                    this.loopprocsect.ppv3(this,true,lzbasetype.gFmtOpt.BEStyle_BlockIndentSize,0,null,TLzOwnerLocation.elUnknown);
                    break;
                case pltLoopStmt_FOR_IN_CURSORNAME_EXPRLIST:
                    this.loopprocsect.ppv3(this,true,lzbasetype.gFmtOpt.BEStyle_BlockIndentSize,0,null,TLzOwnerLocation.elUnknown);
                    break;
                case pltLoopStmt_FOR_IN_CURSOR:
                    this.loopprocsect.ppv3(this,true,lzbasetype.gFmtOpt.BEStyle_BlockIndentSize,0,null,TLzOwnerLocation.elUnknown);
                    break;
                case pltLoopStmt_UNKNOWN:
                    break;
            };//case
        }

        /// <summary>
        /// Forces a line break before RawTokens[0] and before the first closing token of each kind.
        /// The indices match where GetAsText starts a new line: 1 for BASIC, 2 for WHILE, 4 for the
        /// keyword FOR, 5 for double-dot and argument-list forms, and 3 for the subquery and the
        /// other cursor forms.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            this.RawTokens[0].pp_linebreakbefore = 1;
            switch (this._looptype)
            {
                case pltLoopStmt_BASIC:
                    this.RawTokens[1].pp_linebreakbefore = 1;
                    break;
                case pltLoopStmt_WHILE:
                    this.RawTokens[2].pp_linebreakbefore = 1;
                    break;
                case pltLoopStmt_FOR_VAR_NUM_TO:
                    this.RawTokens[4].pp_linebreakbefore = 1;
                    break;
                case pltLoopStmt_FOR_VAR_NUM_DOUBLEDOT:
                    this.RawTokens[5].pp_linebreakbefore = 1;
                    break;
                case pltLoopStmt_FOR_IN_SUBQUERY:
                    this.RawTokens[3].pp_linebreakbefore = 1;
                    break;
                case pltLoopStmt_FOR_IN_CURSORNAME:
                    this.RawTokens[3].pp_linebreakbefore = 1;
                    break;
                case pltLoopStmt_FOR_IN_CURSORNAME_EXPRLIST:
                    this.RawTokens[5].pp_linebreakbefore = 1;
                    break;
                case pltLoopStmt_FOR_IN_CURSOR:
                    this.RawTokens[3].pp_linebreakbefore = 1;
                    break;
                case pltLoopStmt_UNKNOWN:
                    break;
            };//case
        }

        /// <summary>
        /// Sets the node and statement tags and starts as a BASIC loop with every optional part
        /// null. The body section is created here with a null argument and an empty list.
        /// </summary>
        public TLzPlsql_LoopStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor ):base(pDbVendor)
        {
            Nodetype = TNodeTag.T_Plsql_LoopStmt;
            SqlStatementType = TSqlStatementType.sstPlsql_LoopStmt;
            this._looptype = pltLoopStmt_BASIC;
            this._while_condition = null;
            this._for_ColIdnodename = null;
            this._loop_stmt_list = null;
            this._lowerbound = null;
            this._higherbound = null;
            this._isreverse = false;
            this._subquery = null;
            this._ndCursorname = null;
            this._identnode = null;
            this._cursor_parameters_declaration = null;
            this.loopprocsect = new TlzPlsql_ProcSect( null );
            this.loopprocsect._stmt_list = null;
            this._opt_labelname = null;
            this._expr_list = null;
            this.NameListExpr = null;
        }

        /// <summary>
        /// The Disposed_ flag makes repeated calls do nothing. The owned body section is freed
        /// before the base class is disposed.
        /// </summary>
        public override void Dispose()
        {
            if ( !Disposed_ )
            {
                this.loopprocsect.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Runs after the parser has filled the fields. Base parsing comes first, then the argument
        /// list, cursor parameters, body and subquery in that order. Without a subquery the base
        /// result is returned.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = base.DoParseStatement( pSql );
            // Turns the argument list into one expression so it can be parsed in the PL/SQL
            // expression context. Parsing is skipped if nothing is returned, for example when
            // there is no list.
            this.NameListExpr= gudusoft.gsqlparser.Units.lzexpression.exprlisttobinaryexpr( this, this._expr_list );
            if ( this.NameListExpr != null ) {
                this.NameListExpr.doParse( this, TLzOwnerLocation.elplsqlexpr, true, null );
            }

            if ( this._cursor_parameters_declaration != null )
            {
                int firstIndex = 0;
                int lastIndex = this._cursor_parameters_declaration.Count() - 1;
                // Bounds run from 0 to Count - 1, so an empty list makes no passes.
                for( int loop = firstIndex; loop <= lastIndex; ++loop )
                {
                    ( this._cursor_parameters_declaration[loop] as TLzPlsql_CursorParamDecl ).DoParse( this );
                }
            }



            if ( this._loop_stmt_list != null )
            {
                // The body list must be attached before DoParse, because loopprocsect parses and
                // later prints whatever list it holds.
                this.loopprocsect._stmt_list = this._loop_stmt_list;
                this.loopprocsect.DoParse( this );
            }

            // The subquery takes this statement's table and field token callbacks and the
            // ancestor's parser error callback. This needs AncestorStmt to be non-null whenever a
            // subquery exists.
            if ( this._subquery != null )
            {
                ( this._subquery as TCustomSqlStatement ).set_OnTableToken( get_OnTableToken() );
                ( this._subquery as TCustomSqlStatement ).set_OnFieldToken( get_OnFieldToken() );
                ( this._subquery as TCustomSqlStatement ).set_OnParserTokenError( ( this.AncestorStmt as TCustomSqlStatement ).get_OnParserTokenError() );
                // Replaces the base result, so with a subquery the caller sees the subquery's
                // parse result.
                Result = ( this._subquery as TCustomSqlStatement ).ParseStatement( this, false );
            }
            return Result;
        }//gDoParseStmt

        /// <summary>
        /// Walks the node for a visitor, unless the visitor has stopped. Depth goes up by one here
        /// and is always restored in the finally block. Children are visited in the same order
        /// GetAsText writes them, between PreExecute and PostExecute.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if ( pVisitor.ContinueVisiting )
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try 
                {
                    pVisitor.PreExecute( this );
                    // The leading label is visited before any loop tokens.
                    IterateLabel( pVisitor );
                    switch (this._looptype) {
                        case pltLoopStmt_BASIC:
                            // BASIC: RawTokens[0], the body, then the two closing tokens.
                            this.RawTokens[0].Iterate( pVisitor );

                            this.loopprocsect.Iterate( pVisitor );

                            this.RawTokens[1].Iterate( pVisitor );

                            this.RawTokens[2].Iterate( pVisitor );

                            ;  break;
                        case pltLoopStmt_WHILE:
                            this.RawTokens[0].Iterate( pVisitor );

                            // WHILE: the condition is visited between RawTokens[0] and [1].
                            this._while_condition.Iterate( pVisitor );

                            this.RawTokens[1].Iterate( pVisitor );

                            this.loopprocsect.Iterate( pVisitor );

                            this.RawTokens[2].Iterate( pVisitor );

                            this.RawTokens[3].Iterate( pVisitor );

                            ;  break;
                        case pltLoopStmt_FOR_VAR_NUM_TO:
                            this.RawTokens[0].Iterate( pVisitor );

                            // Keyword FOR: variable, lower bound and higher bound alternate with
                            // RawTokens[1] to [3], and the body comes before tokens 4 and 5.
                            this._for_ColIdnodename.Iterate( pVisitor );

                            this.RawTokens[1].Iterate( pVisitor );

                            this._lowerbound.Iterate( pVisitor );

                            this.RawTokens[2].Iterate( pVisitor );

                            this._higherbound.Iterate( pVisitor );

                            this.RawTokens[3].Iterate( pVisitor );

                            this.loopprocsect.Iterate( pVisitor );

                            this.RawTokens[4].Iterate( pVisitor );

                            this.RawTokens[5].Iterate( pVisitor );

                            ;  break;
                        case pltLoopStmt_FOR_VAR_NUM_DOUBLEDOT:
                            this.RawTokens[0].Iterate( pVisitor );

                            // Double-dot FOR: RawTokens[1] and [2] both come before the lower
                            // bound, and RawTokens[3] sits between the bounds.
                            this._for_ColIdnodename.Iterate( pVisitor );

                            this.RawTokens[1].Iterate( pVisitor );

                            this.RawTokens[2].Iterate( pVisitor );

                            this._lowerbound.Iterate( pVisitor );

                            this.RawTokens[3].Iterate( pVisitor );

                            this._higherbound.Iterate( pVisitor );

                            this.RawTokens[4].Iterate( pVisitor );

                            this.loopprocsect.Iterate( pVisitor );

                            this.RawTokens[5].Iterate( pVisitor );

                            this.RawTokens[6].Iterate( pVisitor );

                            ;  break;
                        case pltLoopStmt_FOR_IN_SUBQUERY:
                            this.RawTokens[0].Iterate( pVisitor );

                            this._for_ColIdnodename.Iterate( pVisitor );

                            this.RawTokens[1].Iterate( pVisitor );

                            // The subquery is visited as a whole node between RawTokens[1] and
                            // [2].
                            this._subquery.Iterate( pVisitor );

                            this.RawTokens[2].Iterate( pVisitor );

                            this.loopprocsect.Iterate( pVisitor );

                            this.RawTokens[3].Iterate( pVisitor );

                            this.RawTokens[4].Iterate( pVisitor );

                            ;  break;
                        case pltLoopStmt_FOR_IN_CURSORNAME:
                            this.RawTokens[0].Iterate( pVisitor );

                            this._for_ColIdnodename.Iterate( pVisitor );

                            this.RawTokens[1].Iterate( pVisitor );

                            // Cursor-name form: the name sits between RawTokens[1] and [2], and
                            // the body is followed by tokens 3 and 4.
                            this._ndCursorname.Iterate( pVisitor );

                            this.RawTokens[2].Iterate( pVisitor );

                            this.loopprocsect.Iterate( pVisitor );

                            this.RawTokens[3].Iterate( pVisitor );

                            this.RawTokens[4].Iterate( pVisitor );

                            ;  break;
                        case pltLoopStmt_FOR_IN_CURSORNAME_EXPRLIST:
                            this.RawTokens[0].Iterate( pVisitor );

                            this._for_ColIdnodename.Iterate( pVisitor );

                            this.RawTokens[1].Iterate( pVisitor );

                            this._ndCursorname.Iterate( pVisitor );

                            this.RawTokens[2].Iterate( pVisitor );


                            // The argument list is visited only when present, yet RawTokens[3]
                            // after it is always visited.
                            if ( this._expr_list != null ) gudusoft.gsqlparser.Units.u_nodes.IterateExprlist( this._expr_list, pVisitor );

                            this.RawTokens[3].Iterate( pVisitor );

                            this.RawTokens[4].Iterate( pVisitor );

                            this.loopprocsect.Iterate( pVisitor );

                            this.RawTokens[5].Iterate( pVisitor );

                            this.RawTokens[6].Iterate( pVisitor );

                            ;  break;
                        case pltLoopStmt_FOR_IN_CURSOR:
                            this.RawTokens[0].Iterate( pVisitor );

                            this._for_ColIdnodename.Iterate( pVisitor );

                            this.RawTokens[1].Iterate( pVisitor );

                            // Cursor form: same visiting order as the cursor-name form.
                            this._ndCursorname.Iterate( pVisitor );

                            this.RawTokens[2].Iterate( pVisitor );

                            this.loopprocsect.Iterate( pVisitor );

                            this.RawTokens[3].Iterate( pVisitor );

                            this.RawTokens[4].Iterate( pVisitor );

                            ;  break;
                        case pltLoopStmt_UNKNOWN:
                            ;  break;
                    }//case

                    // Trailing label and semicolon are visited only when they were parsed.
                    if ( this._opt_labelname != null )
                    {
                        this._opt_labelname.Iterate( pVisitor );
                    }

                    if ( this._semicolon != null )
                    {
                        this._semicolon.Iterate( pVisitor );
                    }

                    pVisitor.PostExecute( this );
                }
                catch( System.Exception E )
                {
                    // Any failure is replaced by a new exception whose message is the class name
                    // followed by " Iterate". CurrentException holds the original only while the
                    // new one is built, and the original is not attached to it.
                    Borland.Delphi.Units.System.CurrentException = E;
                    System.Exception F = new System.Exception( TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf( this ) as TLzPlsql_LoopStmt.asn ) + " Iterate" );
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw F;
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }//gIterate
	}//TLzPlsql_LoopStmt

}//ns
