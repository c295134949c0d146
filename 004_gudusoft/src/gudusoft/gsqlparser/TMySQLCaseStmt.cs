/*
 * Models a procedural MySQL CASE statement on top of a parse-tree root of type _TMysqlCaseStmt.
 * DoParseStatement turns the raw statement nodes under each WHEN clause into that clause's
 * SqlStatements, and those under the default node into elseStatements. BuildSql, the p3_ layout
 * hooks and Iterate then walk the root's tokens and these converted lists in source order. They
 * see nested statements only after DoParseStatement has filled them. Pretty text comes from a
 * TMySQLCaseStmtPP that CreatePP builds once and keeps in fPP.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class TMySQLCaseStmt : TCustomMySQLStmt
	{
		#region " Methods"
/// <summary>
/// Rebuilds FSqlDesc line by line. The case token and optional argument come first, then one line
/// per WHEN clause (token, expression, token, statements), then an optional default block, and
/// finally the _stEnd and _stIf tokens with an optional semicolon. Pieces on a line are joined by
/// one DmChars char. Each multi-line fragment goes through AdjustPos with GetPPLength of the text
/// before it plus one, which is the position just past that prefix and its separator.
/// </summary>
protected internal override void BuildSql()
		{
			_TMysqlCaseStmt _TMysqlCaseStmt_Root = (_TMysqlCaseStmt)this.Root;
			string lcsql = "";
			int i;
			this.FSqlDesc = _TMysqlCaseStmt_Root._stCase.AsText;
			if (_TMysqlCaseStmt_Root._ndCaseArg != null) {
				// The argument is optional, as in a searched CASE; without it the header is the
				// case token alone.
				this.FSqlDesc += System.Convert.ToChar(lzbasetype.DmChars) + _TMysqlCaseStmt_Root._ndCaseArg.AsText;
			}
			lcsql = "";
			for (i = 0; i <= _TMysqlCaseStmt_Root._lstWhenClause.Count() - 1; i++) {
				TLzCaseWhen lzCaseWhen = (TLzCaseWhen) _TMysqlCaseStmt_Root._lstWhenClause[i];
				// RawTokens[0] is written before WhenExpr and RawTokens[1] after it, so a clause
				// reads token, expression, token, statements.
				lcsql += lzCaseWhen.RawTokens[0].AsText;
				lcsql += System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lzCaseWhen.WhenExpr.AsText, lzbasetype.GetPPLength( lcsql) + 1);
				lcsql += System.Convert.ToChar(lzbasetype.DmChars) + lzCaseWhen.RawTokens[1].AsText;
				string lvsql = "";
				// Uses the converted SqlStatements, not the raw nodes, so it stays empty until
				// DoParseStatement has run.
				for (int j = 0; j <= lzCaseWhen.SqlStatements.Count() - 1; j++) {
					lvsql += ((TCustomSqlStatement )lzCaseWhen.SqlStatements[j]).AsText;
					// A break goes only between statements, so the block never ends in a trailing
					// line break.
					if (j != lzCaseWhen.SqlStatements.Count() - 1) {
						lvsql = lzbasetype.PPAddLinebreak(lvsql);
					}
				}
				lcsql += System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lvsql, lzbasetype.GetPPLength(lcsql) + 1);
				// Clauses are separated the same way: no break after the last one.
				if (i != _TMysqlCaseStmt_Root._lstWhenClause.Count() - 1) {
					lcsql = lzbasetype.PPAddLinebreak(lcsql);
				}
			}
			// The WHEN clauses always start on a new line below the header.
			this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + lcsql;
			lcsql = "";
			if (_TMysqlCaseStmt_Root._ndCaseDefault != null) {
				// The default node's first token opens the default block, followed by the
				// statements converted into elseStatements.
				lcsql = _TMysqlCaseStmt_Root._ndCaseDefault.token1.AsText;
				string lvsql="";
			  int j = 0;
				for (j = 0; j <= this.elseStatements.Count() - 1; j++) {
					lvsql += this.elseStatements[j].AsText;
					if (j != this.elseStatements.Count() - 1) {
						lvsql = lzbasetype.PPAddLinebreak(lvsql);
					}
				}

				lcsql += System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lvsql, lzbasetype.GetPPLength( lcsql) + 1);
				this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + lcsql;
			}
			// The closing tokens always go on their own line, after either the last WHEN clause or
			// the default block.
			this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + _TMysqlCaseStmt_Root._stEnd.AsText;
			this.FSqlDesc += System.Convert.ToChar(lzbasetype.DmChars) + _TMysqlCaseStmt_Root._stIf.AsText;
			if (this._semicolon != null){
				this.FSqlDesc = this.FSqlDesc + this._semicolon.AsText;
			}
		}
		protected internal override void clear()
		{
			base.clear();
		}
		protected internal override void CreatePP()
		{
			// Builds the printer once; later calls reuse the same instance.
			if (this.fPP == null) {
				this.fPP = new TMySQLCaseStmtPP(this);
			}
		}
		/// <summary>
		/// Hands layout settings to the children. The case argument gets no indent and is anchored
		/// on the _stCase token. Each WHEN clause and each default statement gets gFmtOpt.IndentLen
		/// with the flag set to true.
		/// </summary>
		protected internal override void p3_subnode()
		{
			_TMysqlCaseStmt lcRoot = (_TMysqlCaseStmt) this.Root;
			if (lcRoot._ndCaseArg != null) {
				lcRoot._ndCaseArg.ppv3(this, false, 0, 0, lcRoot._stCase, TLzOwnerLocation.elUnknown);
			}
			for (int i = 0; i <= lcRoot._lstWhenClause.Count() - 1; i++) {
				((TLzCaseWhen) lcRoot._lstWhenClause[i]).ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
			}
			if (lcRoot._ndCaseDefault != null) {
				for (int j = 0; j <= this.elseStatements.Count() - 1; j++) {
					this.elseStatements[j].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
				}
			}
		}
		/// <summary>
		/// Forces a line break before the default block's first token and before the end token,
		/// matching the layout BuildSql produces.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			_TMysqlCaseStmt lcRoot = (_TMysqlCaseStmt) this.Root;
			if (lcRoot._ndCaseDefault != null) {
				lcRoot._ndCaseDefault.token1.pp_linebreakbefore = 1;
			}
			lcRoot._stEnd.pp_linebreakbefore = 1;
		}
		/// <summary>
		/// Creates elseStatements up front so the loops elsewhere never meet a null list.
		/// </summary>
		public TMySQLCaseStmt([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			this.SqlStatementType = TSqlStatementType.sstMySQLCaseStmt;
			this.elseStatements = new TLzStatementList(true);
		}
		/// <summary>
		/// Disposed_ makes repeated calls free the list only once.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_) {
				this.elseStatements.Free();
				base.Dispose();
				this.Disposed_ = true;
			}
		}
		/// <summary>
		/// Runs the base parse first. Nested statements are converted only when the root node is
		/// tagged T_MySQLCaseStmt. On success IsParsed is set and 0 is returned. Any exception is
		/// swallowed, leaving IsParsed unchanged and returning the base result, with the lists
		/// holding whatever was converted before the failure.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			if ((this.fcRoot != null) && this.fcRoot.Nodetype == TNodeTag.T_MySQLCaseStmt) {
				try {
					_TMysqlCaseStmt c = (_TMysqlCaseStmt) this.fcRoot;
					for (int i = 0; i <= c._lstWhenClause.Count() - 1; i++) {
						TLzCaseWhen lzCaseWhen = (TLzCaseWhen) c._lstWhenClause[i];
						for (int j = 0; j <= lzCaseWhen._lstStmt.Count() - 1; j++) {
							// Each raw node becomes a statement object appended to that clause's
							// own SqlStatements list.
							this.ParseNodeToStmt((TLz_Node )lzCaseWhen._lstStmt[j], lzCaseWhen.SqlStatements);
						}
					}
					if (c._ndCaseDefault != null) {
						for (int i = 0; i <= c._ndCaseDefault.list1.Count() - 1; i++) {
							this.ParseNodeToStmt((TLz_Node )c._ndCaseDefault.list1[i], this.elseStatements);
						}
					}
					this.IsParsed = true;
					result = 0;
				} catch (Exception) {
				}
			}
			return result;
		}
		/// <summary>
		/// Visits this statement and then every token, expression and nested statement in source
		/// order, between PreExecute and PostExecute. It returns at once if the visitor has
		/// stopped, and Depth is restored in finally.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting) {
				return;
			}
			pVisitor.Depth ++;
			try {

			_TMysqlCaseStmt lcRoot = (_TMysqlCaseStmt ) this.fcRoot;

			pVisitor.PreExecute(this);
			lcRoot._stCase.Iterate(pVisitor);
			if (lcRoot._ndCaseArg != null)
				lcRoot._ndCaseArg.Iterate(pVisitor);
			for (int i = 0; i <= lcRoot._lstWhenClause.Count() - 1; i++) {
				TLzCaseWhen lzCaseWhen = (TLzCaseWhen) lcRoot._lstWhenClause[i];
				lzCaseWhen.RawTokens[0].Iterate(pVisitor);
				lzCaseWhen.WhenExpr.Iterate(pVisitor);
				lzCaseWhen.RawTokens[1].Iterate(pVisitor);
				for (int j = 0; j <= lzCaseWhen.SqlStatements.Count() - 1; j++) {
					((TCustomSqlStatement )lzCaseWhen.SqlStatements[j]).Iterate(pVisitor);
				}
			}
			if (lcRoot._ndCaseDefault != null) {
				lcRoot._ndCaseDefault.token1.Iterate(pVisitor);
				for (int j = 0; j <= this.elseStatements.Count() - 1; j++) {
					this.elseStatements[j].Iterate(pVisitor);
				}
			}
			lcRoot._stEnd.Iterate(pVisitor);
			lcRoot._stIf.Iterate(pVisitor);
			if (this._semicolon != null) {
				this._semicolon.Iterate(pVisitor);
			}
			pVisitor.PostExecute(this);
			} catch (Exception e) {
				// Any failure while visiting is rethrown as an Iterate error.
				e = new Exception(TLzComponent.ClassName(this) + " Iterate");
				throw e;
			}  finally {
				pVisitor.Depth --;
			}
		}
		#endregion
		#region " Attibutes"
		/// <summary>
		/// Hidden from property browsers; the list is filled by DoParseStatement rather than set by
		/// hand.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TLzStatementList elseStatements {
			get{
            	return this.FelseStatements;
			}
			set {
				this.SetelseStatements(value);
			}
		}
		#endregion

		#region " Fields"
		internal TLzStatementList FelseStatements = default(TLzStatementList);
		internal void SetelseStatements(TLzStatementList Value)
		{
			this.FelseStatements = Value;
		}
		#endregion

		#region " Constructors, Static and Deconstructors "

		/// <summary>
		/// Makes sure the mysqlsqlstatement unit's class constructor has run before this type is
		/// used.
		/// </summary>
		static TMySQLCaseStmt() {
			RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}

		#endregion

		/// <summary>
		/// Class-reference object for TMySQLCaseStmt: it records the instance type and its parent
		/// class, and its override creates a new statement for the given vendor.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaTMySQLCaseStmt : TCustomMySQLStmt.apu
		{
			// Fields
			public static MetaTMySQLCaseStmt Instance = new MetaTMySQLCaseStmt();

			// Constructors
			public MetaTMySQLCaseStmt()
			{
				this.FInstanceTypeHandle = typeof(TMySQLCaseStmt).TypeHandle;
				this.FClassParent = TCustomMySQLStmt.apu.iqw;
			}
			static MetaTMySQLCaseStmt()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TMySQLCaseStmt).TypeHandle);
			}

			// Methods
			public override object __n44d8890f883820620ec58307([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				TMySQLCaseStmt Result = new TMySQLCaseStmt(pDbVendor);
				return Result;
			}
		}
	}

}
