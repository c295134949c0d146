/*
 * Builds the pretty-printed text of a TMySQLCaseStmt. It follows the same layout as the
 * statement's BuildSql but takes AsPrettyText from every token, expression and nested statement.
 * The owner must be a TMySQLCaseStmt, and its InPrettyPrint flag is set while the text is
 * assembled and cleared before the result is returned. The nested meta class registers this
 * printer and creates it for a given owner.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
	internal class TMySQLCaseStmtPP : TCustomPP
	{
		/// <summary>
		/// With an owner of any other type, this returns a message string naming the actual class
		/// instead of throwing.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result = "";
			if (!(this.Owner is TMySQLCaseStmt)) {
				result = "Owner class should be TMySQLCreateTrigger, error classtype:" + TLzComponent.ClassName(((TLzComponent)(this.Owner)).GetType());
				return result;
			}
			TMySQLCaseStmt thisStmt = (TMySQLCaseStmt) this.Owner;
			thisStmt.InPrettyPrint = true;
			result = "";
			_TMysqlCaseStmt _TMysqlCaseStmt_Root = (_TMysqlCaseStmt) thisStmt.Root;
			thisStmt.InPrettyPrint = true;
			// Header line: the case token, then the optional argument after one DmChars separator.
			result = _TMysqlCaseStmt_Root._stCase.AsPrettyText;
			if (_TMysqlCaseStmt_Root._ndCaseArg != null) {
				result += System.Convert.ToChar(lzbasetype.DmChars) + _TMysqlCaseStmt_Root._ndCaseArg.AsPrettyText;
			}
			string lcsql = "";
			for (int i = 0; i <= _TMysqlCaseStmt_Root._lstWhenClause.Count() - 1; i++) {
				TLzCaseWhen lzCaseWhen = (TLzCaseWhen) _TMysqlCaseStmt_Root._lstWhenClause[i];
				lcsql += lzCaseWhen.RawTokens[0].AsPrettyText;
				// AdjustPos gets the pretty length of the clause text so far plus one, so the
				// expression's own line breaks are positioned relative to where it starts on this
				// line.
				lcsql += System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lzCaseWhen.WhenExpr.AsPrettyText, lzbasetype.GetPPLength( lcsql) + 1);
				lcsql += System.Convert.ToChar(lzbasetype.DmChars) + lzCaseWhen.RawTokens[1].AsPrettyText;
				string lvsql = "";
				// Statements are joined by line breaks with none after the last, and the block is
				// placed after the clause's second token.
				for (int j = 0; j <= lzCaseWhen.SqlStatements.Count() - 1; j++) {
					lvsql = lvsql + ((TCustomSqlStatement )lzCaseWhen.SqlStatements[j]).AsPrettyText;
					if ((j != lzCaseWhen.SqlStatements.Count() - 1)) {
						lvsql = lzbasetype.PPAddLinebreak(lvsql);
					}
				}
				lcsql = lcsql + System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lvsql, lzbasetype.GetPPLength(lcsql) + 1);
				if (i != _TMysqlCaseStmt_Root._lstWhenClause.Count() - 1) {
					lcsql = lzbasetype.PPAddLinebreak(lcsql);
				}
			}
			// The WHEN clauses start on a new line, each clause on its own line.
			result = lzbasetype.PPAddLinebreak(result) + lcsql;
			lcsql = "";
			// The default block is printed only when the root has a default node; its statements
			// come from the owner's elseStatements.
			if (_TMysqlCaseStmt_Root._ndCaseDefault != null) {
				lcsql = _TMysqlCaseStmt_Root._ndCaseDefault.token1.AsPrettyText;
				string lvsql = "";
				for (int j = 0; j <= thisStmt.elseStatements.Count() - 1; j++) {
					lvsql = lvsql + thisStmt.elseStatements[j].AsPrettyText;
					if ((j != thisStmt.elseStatements.Count() - 1)) {
						lvsql = lzbasetype.PPAddLinebreak(lvsql);
					}
				}
				lcsql = lcsql + System.Convert.ToChar(lzbasetype.DmChars) + lzbasetype.AdjustPos(lvsql, lzbasetype.GetPPLength( lcsql) + 1);
				result = lzbasetype.PPAddLinebreak(result) + lcsql;
			}
			// The end and _stIf tokens always close the text on a fresh line, followed by the
			// semicolon when present.
			result = lzbasetype.PPAddLinebreak(result) + _TMysqlCaseStmt_Root._stEnd.AsPrettyText;
			result += System.Convert.ToChar(lzbasetype.DmChars) + _TMysqlCaseStmt_Root._stIf.AsPrettyText;
			if (thisStmt._semicolon != null){
				result = result + thisStmt._semicolon.AsPrettyText;
			}
			thisStmt.InPrettyPrint = false;
			return result;
		}
		static TMySQLCaseStmtPP() {
			RuntimeHelpers.RunClassConstructor(typeof(mysqlconcretepp).TypeHandle);
		}

		public TMySQLCaseStmtPP(TLzComponent AOwner):base(AOwner)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaTMySQLCaseStmtPP : TCustomPP.CustomPPMeta
		{
			// Fields
			public static MetaTMySQLCaseStmtPP Instance = new MetaTMySQLCaseStmtPP();

			// Constructors
			public MetaTMySQLCaseStmtPP()
			{
				this.FInstanceTypeHandle = typeof(TMySQLCaseStmtPP).TypeHandle;
				this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			static MetaTMySQLCaseStmtPP()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TMySQLCaseStmtPP).TypeHandle);
			}

			// Methods
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				TMySQLCaseStmtPP Result = new TMySQLCaseStmtPP(AOwner);
				return Result;
			}
		}
	}
}
