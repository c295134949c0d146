/*
 * Models a MySQL IF statement with optional ELSEIF and ELSE branches over a root of type
 * _TMySQLIfStmt. DoParseStatement clears and refills thenStmt and elseStmt, parses the condition
 * expression, and converts each ELSEIF node's raw statements into that node's own sqlstmt list.
 * BuildSql, the p3_ layout hooks and Iterate then read these lists together with the root's
 * tokens, so they depend on a prior successful DoParseStatement. In BuildSql, the ELSEIF and ELSE
 * branches start two DmChars chars into their lines. Pretty text is produced by a TMySQLIfStmtPP
 * that CreatePP creates once.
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
	internal class TMySQLIfStmt : TCustomMySQLStmt
	{

		#region " Methods"
/// <summary>
/// Rebuilds FSqlDesc. The first line holds the IF token, the condition, the THEN token and the
/// then-statements. Next come the ELSEIF branches and the optional ELSE branch, each prefixed by
/// two separators. Finally the _stEnd and _stEndif tokens and an optional semicolon. Each
/// multi-line fragment is passed to AdjustPos with the pretty length of its prefix plus one.
/// </summary>
protected internal override void BuildSql()
		{
			_TMySQLIfStmt TMySQLIfStmt_Root = (_TMySQLIfStmt) this.Root;
			string lcsql = "";
			this.FSqlDesc = TMySQLIfStmt_Root._stIf.AsText;
			this.FSqlDesc += System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos( TMySQLIfStmt_Root._ndCondition.AsText, lzbasetype.GetPPLength( this.FSqlDesc) + 1);
			this.FSqlDesc += System.Convert.ToChar(lzbasetype.DmChars) + TMySQLIfStmt_Root._stThen.AsText;
			lcsql = "";
			// Then-statements are joined by line breaks, with none after the last one.
			for (int i = 0; i <= this.thenStmt.Count() - 1; i++) {
				lcsql = lcsql + this.thenStmt[i].AsText;
				if (i != this.thenStmt.Count() - 1) {
					lcsql = lzbasetype.PPAddLinebreak(lcsql);
				}
			}
			// The then-block goes on the same line as THEN, so its own following lines are
			// positioned from that column.
			this.FSqlDesc += System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lcsql, lzbasetype.GetPPLength( this.FSqlDesc) + 1);
			lcsql = "";
			// _lstElseIf may be null; then no branch text is built and lcsql stays empty.
			if (TMySQLIfStmt_Root._lstElseIf != null) {
				for (int i = 0; i <= TMySQLIfStmt_Root._lstElseIf.Count() - 1; i++) {
				    _TMySQLElseIf lcElseIf = (_TMySQLElseIf) TMySQLIfStmt_Root._lstElseIf[i];
					lcsql += lcElseIf._stElseIf.AsText;
					// Inside a branch the condition is positioned relative to the branch text
					// built so far, which includes any earlier branches.
					lcsql += System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lcElseIf._ndCondition.AsText, lzbasetype.GetPPLength( lcsql) + 1);
					lcsql += System.Convert.ToChar(lzbasetype.DmChars) + lcElseIf._stThen.AsText;
					string lvsql = "";
					for (int j = 0; j <= lcElseIf.sqlstmt.Count() - 1; j++) {
						lvsql = lvsql + lcElseIf.sqlstmt[j].AsText;
						if (j != lcElseIf.sqlstmt.Count() - 1) {
							lvsql = lzbasetype.PPAddLinebreak(lvsql);
						}
					}
					lcsql = lcsql + System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lvsql, lzbasetype.GetPPLength( lcsql) + 1);
					// Branches are separated by line breaks, with none after the last one.
					if (i != TMySQLIfStmt_Root._lstElseIf.Count() - 1) {
						lcsql = lzbasetype.PPAddLinebreak(lcsql);
					}
				}
			}
			// This runs even with no ELSEIF branches. The branch text goes on a new line behind
			// two DmChars chars, and AdjustPos receives 2 to match those two leading chars.
			this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(lcsql, 2);
			lcsql = "";
			// The ELSE branch is written only when the root has an else node; its first token
			// precedes the statements in elseStmt.
			if (TMySQLIfStmt_Root._ndElseStmt != null) {
				lcsql = TMySQLIfStmt_Root._ndElseStmt.token1.AsText;
				string lvsql = "";
				for (int j = 0; j <= this.elseStmt.Count() - 1; j++) {
					lvsql = lvsql + this.elseStmt[j].AsText;
					if (j != this.elseStmt.Count() - 1) {
						lvsql = lzbasetype.PPAddLinebreak(lvsql);
					}
				}
				lcsql = lcsql + System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lvsql, lzbasetype.GetPPLength( lcsql) + 1);
				// As with the ELSEIF text, the branch is offset by two separator chars and
				// AdjustPos receives 2.
				this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(lcsql, 2);
			}
			// The end tokens always close the statement on a new line.
			this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + TMySQLIfStmt_Root._stEnd.AsText;
			this.FSqlDesc += System.Convert.ToChar(lzbasetype.DmChars) + TMySQLIfStmt_Root._stEndif.AsText;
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
			if (this.fPP == null) {
				this.fPP = new TMySQLIfStmtPP(this);
			}
		}
		/// <summary>
		/// Passes layout to the children. The condition is anchored on the IF token with no indent.
		/// Then-statements and else-statements get gFmtOpt.IndentLen. Each ELSEIF node gets indent
		/// 0 and lays out its own parts.
		/// </summary>
		protected internal override void p3_subnode()
		{
			_TMySQLIfStmt lcRoot = (_TMySQLIfStmt) this.Root;
			lcRoot._ndCondition.ppv3(this, false, 0, 0, lcRoot._stIf, TLzOwnerLocation.elUnknown);
			for (int i = 0; i <= this.thenStmt.Count() - 1; i++) {
				this.thenStmt[i].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
			}
			if (lcRoot._lstElseIf != null) {
				for (int i = 0; i <= lcRoot._lstElseIf.Count() - 1; i++) {
					((_TMySQLElseIf) lcRoot._lstElseIf[i]).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
				}
			}
			if (lcRoot._ndElseStmt != null) {
				for (int j = 0; j <= this.elseStmt.Count() - 1; j++) {
					this.elseStmt[j].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
				}
			}
		}
		/// <summary>
		/// Forces a line break before the ELSE token (when present) and before the end token.
		/// ELSEIF branches get no forced break here.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			_TMySQLIfStmt lcRoot = (_TMySQLIfStmt) this.Root;
			if (lcRoot._ndElseStmt != null) {
				lcRoot._ndElseStmt.token1.pp_linebreakbefore = 1;
			}
			lcRoot._stEnd.pp_linebreakbefore = 1;
		}
		/// <summary>
		/// Both branch lists are created here so that clearing and looping never meet null.
		/// </summary>
		public TMySQLIfStmt([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			this.SqlStatementType = TSqlStatementType.sstMySQLIfStmt;
			thenStmt = new TLzStatementList(true);
			elseStmt = new TLzStatementList(true);
		}
		/// <summary>
		/// Disposed_ makes repeated calls free the two lists only once.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_) {
				this.thenStmt.Free();
				this.elseStmt.Free();
				base.Dispose();
				this.Disposed_ = true;
			}
		}
		/// <summary>
		/// Runs the base parse, then handles the nested parts only when the root is tagged
		/// T_MySQLIfStmt. The lists are cleared first so a repeated parse does not append
		/// duplicates. Success sets IsParsed and returns 0. Any exception is swallowed, and the
		/// base result is returned with whatever was converted so far.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			if ((this.fcRoot != null) && this.fcRoot.Nodetype == TNodeTag.T_MySQLIfStmt) {
				try {
					this.thenStmt.Clear();
					this.elseStmt.Clear();
					_TMySQLIfStmt cif = (_TMySQLIfStmt) this.fcRoot;
					((TLzCustomExpression )cif._ndCondition).doParse(this, TLzOwnerLocation.elmysqlunknown, true);
					for (int i = 0; i <= cif._lstStmt.Count() - 1; i++) {
						this.ParseNodeToStmt((TLz_Node )cif._lstStmt[i], this.thenStmt);
					}
					if (cif._lstElseIf != null) {
						for (int i = 0; i <= cif._lstElseIf.Count() - 1; i++) {
							_TMySQLElseIf lcIf = (_TMySQLElseIf) cif._lstElseIf[i];
							for (int j = 0; j <= lcIf._lstStmt.Count() - 1; j++) {
								// ELSEIF statements go into the branch node's own sqlstmt list,
								// not into a list on this object.
								this.ParseNodeToStmt((TLz_Node )lcIf._lstStmt[j], lcIf.sqlstmt);
							}
						}
					}
					if (cif._ndElseStmt != null) {
						for (int i = 0; i <= cif._ndElseStmt.list1.Count() - 1; i++) {
							this.ParseNodeToStmt((TLz_Node )cif._ndElseStmt.list1[i], this.elseStmt);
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
		/// Visits this statement, then each token, the conditions and the nested statements in
		/// source order, between PreExecute and PostExecute. Nothing is visited once the visitor
		/// has stopped.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting) {
				return;
			}
			// Depth stays balanced through finally even if a child visit throws; such errors are
			// rethrown as an Iterate error.
			pVisitor.Depth ++;
			try {

			_TMySQLIfStmt lcRoot = (_TMySQLIfStmt ) this.fcRoot;

			pVisitor.PreExecute(this);
			lcRoot._stIf.Iterate(pVisitor);
			lcRoot._ndCondition.Iterate(pVisitor);
			lcRoot._stThen.Iterate(pVisitor);
			for (int i = 0; i <= this.thenStmt.Count() - 1; i++) {
				this.thenStmt[i].Iterate(pVisitor);
			}
			if (lcRoot._lstElseIf != null) {
				for (int i = 0; i <= lcRoot._lstElseIf.Count() - 1; i++) {
				    _TMySQLElseIf lcIf = (_TMySQLElseIf) lcRoot._lstElseIf[i];
					lcIf._stElseIf.Iterate(pVisitor);
					lcIf._ndCondition.Iterate(pVisitor);
					lcIf._stThen.Iterate(pVisitor);
					for (int j = 0; j <= lcIf.sqlstmt.Count() - 1; j++) {
						lcIf.sqlstmt[j].Iterate(pVisitor);
					}
				}
			}
			if (lcRoot._ndElseStmt != null) {
				lcRoot._ndElseStmt.token1.Iterate(pVisitor);
				for (int j = 0; j <= this.elseStmt.Count() - 1; j++) {
					this.elseStmt[j].Iterate(pVisitor);
				}
			}
			lcRoot._stEnd.Iterate(pVisitor);
			lcRoot._stEndif.Iterate(pVisitor);
			if (this._semicolon != null) {
				this._semicolon.Iterate(pVisitor);
			}
			pVisitor.PostExecute(this);
			} catch (Exception e) {
				e = new Exception(TLzComponent.ClassName(this) + " Iterate");
				throw e;
			}  finally {
				pVisitor.Depth --;
			}
		}
		#endregion

		#region " Constructors, Static and Deconstructors "

		static TMySQLIfStmt() {
			RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}

		#endregion
		/// <summary>
		/// Statements after THEN and after ELSE, filled by DoParseStatement and freed in Dispose.
		/// </summary>
		public TLzStatementList thenStmt;
		public TLzStatementList elseStmt;

		/// <summary>
		/// Class-reference object for TMySQLIfStmt: it records the instance type and its parent
		/// class, and its override builds a new statement for the given vendor.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaTMySQLIfStmt : TCustomMySQLStmt.apu
		{
			// Fields
			public static MetaTMySQLIfStmt Instance = new MetaTMySQLIfStmt();

			// Constructors
			public MetaTMySQLIfStmt()
			{
				this.FInstanceTypeHandle = typeof(TMySQLIfStmt).TypeHandle;
				this.FClassParent = TCustomMySQLStmt.apu.iqw;
			}
			static MetaTMySQLIfStmt()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TMySQLIfStmt).TypeHandle);
			}

			// Methods
			public override object __n44d8890f883820620ec58307([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				TMySQLIfStmt Result = new TMySQLIfStmt(pDbVendor);
				return Result;
			}
		}
	}

}
