/*
 * Models a MySQL CREATE PROCEDURE statement and produces its text, formatting hints, visitor walk
 * and pretty text from one parse tree. The _TMySQLCreateProcedure root holds the CREATE and
 * PROCEDURE tokens, the name, the parentheses with an optional parameter list, an optional
 * characteristic, and a body that is either one statement or a block. DoParseStatement runs the
 * base parse, then turns each body node into a child statement in FSqlStatements. BuildSql,
 * Iterate and TMySQLCreateProcedurePP.GetAsPrettyText all walk the same order: header, parameters
 * with their separators, characteristic, optional label and BEGIN, child statements, then END and
 * the end label. p3_linebreak and p3_subnode set spacing, line-break and offset fields on those
 * tokens from lzbasetype.gFmtOpt.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;
namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class TMySQLCreateProcedure : TCustomMySQLStmt
	{
		/// <summary>
		/// Statements parsed out of the procedure body. The constructor creates the list,
		/// DoParseStatement fills it, and Dispose clears and frees it.
		/// </summary>
		internal TLzStatementList FSqlStatements;

		/// <summary>
		/// Rebuilds FSqlDesc as plain text from each token's AsText, joining the header words with
		/// the lzbasetype.DmChars character.
		/// </summary>
		protected internal override void BuildSql()
		{
			_TMySQLCreateProcedure x = Root as _TMySQLCreateProcedure;
			FSqlDesc = x._stCreate.AsText;
			FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + x._stProcedure.AsText;
			FSqlDesc = FSqlDesc + DelphiSystem.CharToString(lzbasetype.DmChars) + x._ndProcedureName.AsText;
			FSqlDesc += x._stLparen.AsText;
			string tmps = "";
			if (x._lstParameters != null)
			{
				int count = x._lstParameters.Count();
				for (int i = 0; i < count; i++)
				{
					// Between parameters i and i+1, the separator is taken from parameter i+1's
					// TokenBefore, so no separator follows the last one. For three parameters the
					// text is p0, sep1, p1, sep2, p2.
					tmps += (x._lstParameters[i] as TLz_MySQLFuncParam).AsText;
					if (i != x._lstParameters.Count() - 1)
						tmps += (x._lstParameters[i + 1] as TLz_MySQLFuncParam).TokenBefore.AsText;
				}
				FSqlDesc += tmps;
			}
			FSqlDesc += x._stRparen.AsText;
			tmps = "";
			if (x._ndCharacteristic != null)
			{
				// token1 is read without a null check, while token2 and token3 are appended only
				// when present.
				tmps = x._ndCharacteristic.token1.AsText;
				if (x._ndCharacteristic.token2 != null)
					tmps = tmps + DelphiSystem.CharToString(lzbasetype.DmChars) + x._ndCharacteristic.token2.AsText;
				if (x._ndCharacteristic.token3 != null)
					tmps = tmps + DelphiSystem.CharToString(lzbasetype.DmChars) + x._ndCharacteristic.token3.AsText;
				// PPAddLinebreak starts the characteristic on its own line; the BEGIN part and the
				// END part below are added the same way.
				FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + tmps;
			}
			tmps = "";
			if (x._ndSqlBlock != null)
			{
				if (x._ndSqlBlock._stStartLabel != null)
					tmps = x._ndSqlBlock._stStartLabel.AsText + DelphiSystem.CharToString(lzbasetype.DmChars);
				tmps += x._ndSqlBlock._stBegin.AsText;
				FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + tmps;
			}
			tmps = "";
			// Body statements are joined by line breaks, with none after the last. For two
			// statements the result is s0, a break, then s1.
			int stmtCount = SqlStatements.Count();
			for (int i = 0; i < stmtCount; i++)
			{
				tmps += SqlStatements[i].AsText;
				if (i != SqlStatements.Count() - 1)
					tmps = lzbasetype.PPAddLinebreak(tmps);
			}
			// The body's first line is prefixed by two DmChars, and AdjustPos(tmps, 2) shifts the
			// rest by 2. This line runs even when SqlStatements is empty, so a break and the two
			// characters are still appended.
			FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + DelphiSystem.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(tmps, 2);
			tmps = "";
			if (x._ndSqlBlock != null)
			{
				tmps = x._ndSqlBlock._stEnd.AsText;
				if (x._ndSqlBlock._stEndLabel != null)
					tmps = tmps + DelphiSystem.CharToString(lzbasetype.DmChars) + x._ndSqlBlock._stEndLabel.AsText;
				FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + tmps;
			}
		}

		/// <summary>
		/// Creates the pretty printer once and reuses it afterwards.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
				fPP = new TMySQLCreateProcedurePP(this);
		}

		protected internal override void clear()
		{
			base.clear();
		}

		/// <summary>
		/// Sets layout offsets for the parameters and the body statements. Each parameter gets an
		/// offset computed by offsetduetolfcomma from Parameters_Style and Parameters_Comma. The
		/// span from the first parameter's StartToken to the last one's EndToken is then adjusted
		/// as a unit with IndentLen.
		/// </summary>
		protected internal override void p3_subnode()
		{
			_TMySQLCreateProcedure x = Root as _TMySQLCreateProcedure;
			if (x._lstParameters != null)
			{
				int count = x._lstParameters.Count();
				for (int i = 0; i < count; i++)
				{
					(x._lstParameters[i] as TLz_MySQLFuncParam).ppv3(this, false, 0,
						offsetduetolfcomma(lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma),
						null, TLzOwnerLocation.elUnknown);
				}
				p3_adjustOffsetWithStartEndToken(
					(x._lstParameters[0] as TLz_MySQLFuncParam).StartToken,
					(x._lstParameters[x._lstParameters.Count() - 1] as TLz_MySQLFuncParam).EndToken,
					lzbasetype.gFmtOpt.BEStyle_Function_FirstParamInNewline,
					lzbasetype.gFmtOpt.IndentLen,
					p3_TokenOffset((x._lstParameters[0] as TLz_MySQLFuncParam).StartToken, true),
					true);
			}
			int stmtCount = SqlStatements.Count();
			for (int i = 0; i < stmtCount; i++)
			{
				// Each body statement is laid out one IndentLen deeper than the procedure.
				SqlStatements[i].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
				// With InsertBlankLineInBatchSqls on, every statement except the last gets
				// pp_linebreakafter = 2, but only where it is still 0, so a break count already
				// set is left unchanged.
				if (i != SqlStatements.Count() - 1
					&& lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls
					&& SqlStatements[i].EndToken.pp_linebreakafter == 0)
				{
					SqlStatements[i].EndToken.pp_linebreakafter = 2;
				}
			}
		}

		/// <summary>
		/// Sets line-break and space fields on the statement's own tokens from the format options.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			_TMySQLCreateProcedure x = fcRoot as _TMySQLCreateProcedure;
			if (x._ndCharacteristic != null)
				x._ndCharacteristic.token1.pp_linebreakbefore = 1;
			if (lzbasetype.gFmtOpt.BEStyle_Function_leftBEOnNewline)
			{
				x._stLparen.pp_linebreakbefore = 1;
				x._stLparen.pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize;
			}
			// WSPadding_ParenthesesInFunction chooses one space or none inside the left
			// parenthesis.
			if (lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
				x._stLparen.pp_spaceafter = 1;
			else
				x._stLparen.pp_spaceafter = 0;
			if (x._lstParameters != null)
			{
				int count = x._lstParameters.Count();
				for (int i = 0; i < count; i++)
				{
					// Each separator between parameters is formatted by p3_formatlfcomma with the
					// parameter style and comma options.
					if (i != x._lstParameters.Count() - 1)
						p3_formatlfcomma((x._lstParameters[i + 1] as TLz_MySQLFuncParam).TokenBefore,
							lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma, 0);
				}
			}
			// If the right parenthesis goes on its own line, it takes the configured indent.
			// Otherwise the padding option sets the space after the previous token.
			if (lzbasetype.gFmtOpt.BEStyle_Function_rightBEOnNewline)
			{
				x._stRparen.pp_linebreakbefore = 1;
				x._stRparen.pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_rightBEIndentSize;
			}
			else if (lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
				x._stRparen.pp_spacebefore_afterprevtoken = 1;
			else
				x._stRparen.pp_spacebefore_afterprevtoken = 0;
			// The start label and BEGIN each get a line break before them. The same holds for END
			// and the end label below.
			if (x._ndSqlBlock != null)
			{
				if (x._ndSqlBlock._stStartLabel != null)
					x._ndSqlBlock._stStartLabel.pp_linebreakbefore = 1;
				x._ndSqlBlock._stBegin.pp_linebreakbefore = 1;
			}
			if (x._ndSqlBlock != null)
			{
				x._ndSqlBlock._stEnd.pp_linebreakbefore = 1;
				if (x._ndSqlBlock._stEndLabel != null)
					x._ndSqlBlock._stEndLabel.pp_linebreakbefore = 1;
			}
		}

		[Browsable(false)]
		public TLzStatementList SqlStatements
		{
			get { return FSqlStatements; }
			set { FSqlStatements = value; }
		}

		/// <summary>
		/// The TLzStatementList is created with true as its argument and is freed in Dispose.
		/// </summary>
		public TMySQLCreateProcedure(TDbVendor pDbVendor = TDbVendor.DbVGeneric) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMySQLCreateProcedure;
			FSqlStatements = new TLzStatementList(true);
		}

		/// <summary>
		/// Disposed_ guards against running the cleanup twice. The list is cleared before it is
		/// freed, and before base.Dispose runs.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				FSqlStatements.Clear();
				FSqlStatements.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// The base result is returned unchanged unless the root is a T_MySQLCreateProcedure node.
		/// In that case the result becomes 0 if the body split succeeds.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_MySQLCreateProcedure)
			{
				// Any exception while splitting the body clears FSqlStatements, resets IsParsed
				// and makes the result -1, so the statement is not reported as parsed.
				try
				{
					_TMySQLCreateProcedure x = fcRoot as _TMySQLCreateProcedure;
					IsParsed = true;
					result = 0;
					// A single-statement body is checked first. A block adds each node of _lstStmt
					// in order, and if neither body is present no statements are added.
					if (x._ndSingleStmt != null)
					{
						ParseNodeToStmt(x._ndSingleStmt, FSqlStatements);
					}
					else if (x._ndSqlBlock != null)
					{
						int count = x._ndSqlBlock._lstStmt.Count();
						for (int i = 0; i < count; i++)
							ParseNodeToStmt(x._ndSqlBlock._lstStmt[i] as TLz_Node, FSqlStatements);
					}
				}
				catch (Exception)
				{
					FSqlStatements.Clear();
					IsParsed = false;
					result = -1;
				}
			}
			return result;
		}

		/// <summary>
		/// Visits the tokens and child statements in the same order BuildSql writes them. If
		/// ContinueVisiting is false, the method returns before Depth is changed.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
				return;
			// Depth is raised before the try, so the finally block always lowers it by the same
			// amount.
			pVisitor.Depth = pVisitor.Depth + 1;
			try
			{
				try
				{
					_TMySQLCreateProcedure x = fcRoot as _TMySQLCreateProcedure;
					pVisitor.PreExecute(this);
					x._stCreate.Iterate(pVisitor);
					x._stProcedure.Iterate(pVisitor);
					x._ndProcedureName.Iterate(pVisitor);
					x._stLparen.Iterate(pVisitor);
					if (x._lstParameters != null)
					{
						int count = x._lstParameters.Count();
						for (int i = 0; i < count; i++)
						{
							(x._lstParameters[i] as TLz_MySQLFuncParam).Iterate(pVisitor);
							if (i != x._lstParameters.Count() - 1)
								(x._lstParameters[i + 1] as TLz_MySQLFuncParam).TokenBefore.Iterate(pVisitor);
						}
					}
					x._stRparen.Iterate(pVisitor);
					if (x._ndCharacteristic != null)
					{
						x._ndCharacteristic.token1.Iterate(pVisitor);
						if (x._ndCharacteristic.token2 != null)
							x._ndCharacteristic.token2.Iterate(pVisitor);
						if (x._ndCharacteristic.token3 != null)
							x._ndCharacteristic.token3.Iterate(pVisitor);
					}
					if (x._ndSqlBlock != null)
					{
						if (x._ndSqlBlock._stStartLabel != null)
							x._ndSqlBlock._stStartLabel.Iterate(pVisitor);
						x._ndSqlBlock._stBegin.Iterate(pVisitor);
					}
					int stmtCount = SqlStatements.Count();
					for (int i = 0; i < stmtCount; i++)
						SqlStatements[i].Iterate(pVisitor);
					if (x._ndSqlBlock != null)
					{
						x._ndSqlBlock._stEnd.Iterate(pVisitor);
						if (x._ndSqlBlock._stEndLabel != null)
							x._ndSqlBlock._stEndLabel.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception)
				{
					// A failure inside the walk is rethrown as an Iterate error and PostExecute is
					// skipped for this node; the finally block still restores Depth.
					throw new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as TMySQLCreateProcedureMeta) + " Iterate");
				}
			}
			finally
			{
				pVisitor.Depth = pVisitor.Depth - 1;
			}
		}

		/// <summary>
		/// Forces the mysqlsqlstatement class constructor to run before this type is used.
		/// </summary>
		static TMySQLCreateProcedure()
		{
			RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TMySQLCreateProcedureMeta : TCustomMySQLStmt.apu
		{
			public static TMySQLCreateProcedureMeta Instance;

			public TMySQLCreateProcedureMeta()
			{
				FInstanceTypeHandle = typeof(TMySQLCreateProcedure).TypeHandle;
				FClassParent = TCustomMySQLStmt.apu.iqw;
			}

			/// <summary>
			/// Instance is assigned before TMySQLCreateProcedure's static constructor is run.
			/// </summary>
			static TMySQLCreateProcedureMeta()
			{
				Instance = new TMySQLCreateProcedureMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TMySQLCreateProcedure).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TDbVendor pDbVendor = TDbVendor.DbVGeneric)
			{
				return new TMySQLCreateProcedure(pDbVendor);
			}
		}
	}

	[TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
	internal class TMySQLCreateProcedurePP : TCustomPP
	{
		/// <summary>
		/// Produces the pretty text in the same layout as BuildSql, but from each part's
		/// AsPrettyText. If the owner has the wrong type, an error message is returned as the text.
		/// If the statement is unparsed, it is parsed first, and "" is returned if parsing still
		/// fails.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string s;
			if (!(Owner is TMySQLCreateProcedure))
			{
				s = "Owner class should be TMySQLCreateProcedure, error classtype:"
					+ TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(Owner) as TLzComponent.vg);
				return s;
			}
			TMySQLCreateProcedure stmt = (TMySQLCreateProcedure)Owner;
			if (!stmt.IsParsed)
				stmt.ParseStatement(null, false);
			if (!stmt.IsParsed)
				return "";
			// InPrettyPrint is true while the parts render and is set back to false before the
			// normal return. The early returns above never set it.
			stmt.InPrettyPrint = true;
			s = "";
			_TMySQLCreateProcedure x = stmt.Root as _TMySQLCreateProcedure;
			stmt.InPrettyPrint = true;
			s = x._stCreate.AsPrettyText;
			s = s + DelphiSystem.CharToString(lzbasetype.DmChars) + x._stProcedure.AsPrettyText;
			s = s + DelphiSystem.CharToString(lzbasetype.DmChars) + x._ndProcedureName.AsPrettyText;
			s += x._stLparen.AsPrettyText;
			string tmps = "";
			if (x._lstParameters != null)
			{
				int count = x._lstParameters.Count();
				for (int i = 0; i < count; i++)
				{
					tmps += (x._lstParameters[i] as TLz_MySQLFuncParam).AsPrettyText;
					if (i != x._lstParameters.Count() - 1)
						tmps += (x._lstParameters[i + 1] as TLz_MySQLFuncParam).TokenBefore.AsPrettyText;
				}
				s += tmps;
			}
			s += x._stRparen.AsPrettyText;
			tmps = "";
			if (x._ndCharacteristic != null)
			{
				tmps = x._ndCharacteristic.token1.AsPrettyText;
				if (x._ndCharacteristic.token2 != null)
					tmps = tmps + DelphiSystem.CharToString(lzbasetype.DmChars) + x._ndCharacteristic.token2.AsPrettyText;
				if (x._ndCharacteristic.token3 != null)
					tmps = tmps + DelphiSystem.CharToString(lzbasetype.DmChars) + x._ndCharacteristic.token3.AsPrettyText;
				s = lzbasetype.PPAddLinebreak(s) + tmps;
			}
			tmps = "";
			if (x._ndSqlBlock != null)
			{
				if (x._ndSqlBlock._stStartLabel != null)
					tmps = x._ndSqlBlock._stStartLabel.AsPrettyText + DelphiSystem.CharToString(lzbasetype.DmChars);
				tmps += x._ndSqlBlock._stBegin.AsPrettyText;
				s = lzbasetype.PPAddLinebreak(s) + tmps;
			}
			tmps = "";
			int stmtCount = stmt.SqlStatements.Count();
			for (int i = 0; i < stmtCount; i++)
			{
				tmps += stmt.SqlStatements[i].AsPrettyText;
				if (i != stmt.SqlStatements.Count() - 1)
					tmps = lzbasetype.PPAddLinebreak(tmps);
			}
			// As in BuildSql, the body is indented by two DmChars, and this step runs even when
			// there are no statements.
			s = lzbasetype.PPAddLinebreak(s) + DelphiSystem.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(tmps, 2);
			tmps = "";
			if (x._ndSqlBlock != null)
			{
				tmps = x._ndSqlBlock._stEnd.AsPrettyText;
				if (x._ndSqlBlock._stEndLabel != null)
					tmps = tmps + DelphiSystem.CharToString(lzbasetype.DmChars) + x._ndSqlBlock._stEndLabel.AsPrettyText;
				s = lzbasetype.PPAddLinebreak(s) + tmps;
			}
			stmt.InPrettyPrint = false;
			return s;
		}

		/// <summary>
		/// Forces the mysqlconcretepp class constructor to run before this type is used.
		/// </summary>
		static TMySQLCreateProcedurePP()
		{
			RuntimeHelpers.RunClassConstructor(typeof(mysqlconcretepp).TypeHandle);
		}

		public TMySQLCreateProcedurePP(TLzComponent AOwner) : base(AOwner)
		{
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TMySQLCreateProcedurePPMeta : TCustomPP.CustomPPMeta
		{
			public static TMySQLCreateProcedurePPMeta Instance;

			public TMySQLCreateProcedurePPMeta()
			{
				FInstanceTypeHandle = typeof(TMySQLCreateProcedurePP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static TMySQLCreateProcedurePPMeta()
			{
				Instance = new TMySQLCreateProcedurePPMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TMySQLCreateProcedurePP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TMySQLCreateProcedurePP(AOwner);
			}
		}
	}
}
