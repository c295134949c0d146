/*
 * Represents a PL/SQL assignment as a statement node. The node holds a left-side node, a
 * right-side node, the operator token in RawTokens[0], an optional label and a semicolon.
 * GetAsText and Iterate both use the same order: label, left side, operator, right side,
 * semicolon. CreatePP attaches TLzPlsql_AssignStmtPP, which builds the same layout from pretty
 * text. The p3_ methods set spacing and line-break hints on the label and operator tokens and lay
 * out both sides. DoParseStatement runs the base parse first, then parses the left side and then
 * the right side.
 */
using System;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
using Borland.Delphi.Units;
using Borland.Delphi;
using gudusoft.gsqlparser;
using TLzComponent = gudusoft.gsqlparser.TLzComponent;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_AssignStmt : TLzPlsql_Stmt
	{
		/// <summary>
		/// Target of the assignment. DoParseStatement casts it with as to TLzPlsql_ExprLeftSide and
		/// calls DoParse, so a node of any other type ends in a NullReferenceException.
		/// </summary>
		public TLz_Node _leftside;
		/// <summary>
		/// Assigned value. DoParseStatement parses it with DoParse if it is a TLzPlsql_CaseExpr,
		/// and otherwise as a TLzCustomExpression with owner location elplsqlassignstmt.
		/// </summary>
		public TLz_Node _rightside;

		protected internal override string GetAsText()
		{
			string Result;

			Result = "";
			// When a label is present, its begin token, name and end token are joined and followed
			// by a line break, so the assignment itself starts on a new line.
			if (this._header_label_name != null)
			{
				Result = _begintoken.AsText + _header_label_name.AsText + _endtoken.AsText;
				Result = lzbasetype.PPAddLinebreak(Result);
			}
			Result = Result + this._leftside.AsText + lzbasetype.DmChars + this.RawTokens[0].AsText;

			// The column given to AdjustPos is the printed length of everything emitted so far
			// plus one, so the right side is positioned relative to where it starts after the
			// operator.
			Result = Result + lzbasetype.DmChars + lzbasetype.AdjustPos(this._rightside.AsText,
				lzbasetype.GetPPLength(Result) + 1) + this._semicolon.AsText;
			return Result;
		}

		protected internal override int DoClear()
		{
			int Result;

			// Only the references are cleared; this method does not dispose the two side nodes.
			this._leftside = null;
			this._rightside = null;
			Result = base.DoClear();
			return Result;
		}

		protected internal override void CreatePP()
		{
			if (fPP == null)
				fPP = new TLzPlsql_AssignStmtPP(this);
		}

		protected internal override void p3_subnode()
		{
			// The left side is laid out with zero offset. The right side gets the offset that
			// p3_TokenOffset computes from its own start token.
			_leftside.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			_rightside.ppv3(this, false, 0, p3_TokenOffset(_rightside.StartToken, true), null, TLzOwnerLocation.elUnknown);
		}

		protected internal override void p3_linebreak()
		{
			if (_header_label_name != null)
			{
				// A labelled assignment always breaks the line after the label's end token and
				// adds no trailing space there.
				_endtoken.pp_linebreakafter = 1;
				_endtoken.pp_spaceafter = 0;
			}
		}

		protected internal override void p3_space()
		{
			// The operator token gets one space on each side when arithmetic operator padding is
			// on, and no space on either side when it is off.
			if (lzbasetype.gFmtOpt.WSPadding_OperatorArithmetic)
			{
				RawTokens[0].pp_spacebefore_afterprevtoken = 1;
				RawTokens[0].pp_spaceafter = 1;
			}
			else
			{
				RawTokens[0].pp_spacebefore_afterprevtoken = 0;
				RawTokens[0].pp_spaceafter = 0;
			}
		}


		/// <summary>
		/// Sets the node tag and statement type that identify this node as an assignment; both
		/// sides stay null until the parser fills them.
		/// </summary>
		public TLzPlsql_AssignStmt([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			: base(pDbVendor)
		{
			this.Nodetype = TNodeTag.T_Plsql_AssignStmt;
			this.SqlStatementType = TSqlStatementType.sstPlsql_AssignStmt;
			this._leftside = null;
			this._rightside = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised before visiting and lowered in the finally block, so it is
				// restored even when a child throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						IterateLabel(pVisitor);
						this._leftside.Iterate(pVisitor);
						RawTokens[0].Iterate(pVisitor);
						this._rightside.Iterate(pVisitor);
						_semicolon.Iterate(pVisitor);
						pVisitor.PostExecute(this);
					}
					catch (System.Exception _ex)
					{
						// Any exception thrown while visiting reaches the caller as a new
						// exception whose message is this node's class name followed by "
						// Iterate".
						Borland.Delphi.Units.System.ExceptObject = _ex;
						Borland.Delphi.Units.System.ExceptObject = null;
						throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as TLzPlsql_AssignStmt.FactoryDynMethods) +
							" Iterate");
					}
				}
				finally
				{
				pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result;
			// The base statement parse must run first. The right-side branch parses a CASE
			// expression with its own DoParse and sends every other expression through doParse
			// with the assignment-statement location.
			Result = base.DoParseStatement(pSql);

			(this._leftside as TLzPlsql_ExprLeftSide).DoParse(this);
			//if it is an case exp, it is in try_catch_stmt, if it is not, it is in assgin_stmt inside of condition_then
			if (this._rightside is TLzPlsql_CaseExpr)
			{
				(this._rightside as TLzPlsql_CaseExpr).DoParse(this);
			}
			else
			{
				(this._rightside as TLzCustomExpression).doParse(this, TLzOwnerLocation.elplsqlassignstmt, true, null);
			}

			return Result;
		}

		[ComVisible(false), CLSCompliant(false)]
		public new class FactoryDynMethods : TLzPlsql_Stmt.FactoryDynMethods
		{
			/// <summary>
			/// Single shared factory instance. Its constructor records this class's type handle and
			/// links to the parent statement factory, and ClassName in Iterate looks this metadata
			/// up. __createobject builds a new node for the given vendor.
			/// </summary>
			public static FactoryDynMethods FactoryDynMethodsObj = new FactoryDynMethods();

			public FactoryDynMethods()
				: base()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_AssignStmt).TypeHandle;
				this.FClassParent = TLzPlsql_Stmt.FactoryDynMethods.FactoryDynMethodsObj;
			}
			public override object __createobject([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = new TLzPlsql_AssignStmt(pDbVendor);
				return Result;
			}
		}

	}
}
