/*
 * Represents a PL/SQL CASE construct as a parse-tree node: an optional selector, a list of WHEN
 * clauses, and an optional default part that is either a statement section or an else expression.
 * DoParse passes the default statements to the owned casedefaultprocsect and parses each WHEN
 * clause. That must happen before GetAsText or p3_subnode read the section, because until then it
 * has no statements. GetAsText rebuilds the source text, the p3_ methods set layout hints for the
 * pretty printer, and Iterate walks the same parts in source order for a visitor.
 */
using System;
using RawStringType = System.String;
using gudusoft.gsqlparser;
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_CaseExpr : TLzPlsql_Node
	{
		/// <summary>
		/// Metaclass for this node: it records the type handle and the parent metaclass, and its
		/// factory override builds a new TLzPlsql_CaseExpr for the given owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class CaseExprMetaClass : abi
		{
			public static CaseExprMetaClass Instance;
			public  CaseExprMetaClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_CaseExpr).TypeHandle;
				FClassParent = TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
			}
			static CaseExprMetaClass()
			{
				Instance = new CaseExprMetaClass();
				// Forces the node class's static constructor, which in turn runs the
				// plsqlstatement unit's initialization.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CaseExpr).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				TLzPlsql_CaseExpr vla = new TLzPlsql_CaseExpr(AOwner);
				result = vla;
				return result;
			}
		}

		public TLz_Node _case_arg;
		public TLz_List _when_clause_list;
		public TLz_List _case_default;
		public TLz_Node _elseexpr;
		/// <summary>
		/// token1 of this node is the default keyword token; when the node is null, the whole
		/// default part is skipped in text, layout and iteration.
		/// </summary>
		public TLz_DummyNode _case_defaultnode;
		/// <summary>
		/// Owned section that wraps the statements of _case_default; it is created in the
		/// constructor with no owner, receives its statement list only in DoParse, and is freed in
		/// Dispose.
		/// </summary>
		public TlzPlsql_ProcSect casedefaultprocsect;
		protected internal override string GetAsText()
		{
			string result = "";
			// RawTokens[0] is the opening token and RawTokens[1] the closing one; both must be
			// present.
			result = RawTokens[0].AsText;
			if (_case_arg != null)
			{
				// The selector follows one DmChars separator, and its continuation lines are
				// placed at the printed length so far plus one; after an opening token of printed
				// length 4, the position passed is 5.
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(_case_arg.AsText, lzbasetype.GetPPLength(result) + 1);
			}
			string ptext = "";
			// Clauses are joined with a line break between each pair but none after the last;
			// _when_clause_list must be non-null here.
			int stop = _when_clause_list.Count() - 1;
			for (int i = 0; i <= stop; i++)
			{
				ptext += ((TLzPlsql_CaseExprWhenClause)(_when_clause_list[i])).AsText;
				if (i != _when_clause_list.Count() - 1)
				{
					ptext = lzbasetype.PPAddLinebreak(ptext);
				}
			}
			// The clause block starts on a new line after two spaces, and AdjustPos with 2 indents
			// every later clause line the same way.
			result = lzbasetype.PPAddLinebreak(result) + "  " + lzbasetype.AdjustPos(ptext, 2);
			// When both a statement default and an else expression are set, the statement default
			// takes precedence.
			if (_case_defaultnode != null)
			{
				result = lzbasetype.PPAddLinebreak(result) + "  " + _case_defaultnode.token1.AsText;
				if (_case_default != null)
				{
					// Reads casedefaultprocsect rather than _case_default, so the default
					// statements only appear once DoParse has copied the list across.
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(casedefaultprocsect.AsText, lzbasetype.GetPPLength(result) + 1);
				}
				else if (_elseexpr != null)
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(_elseexpr.AsText, lzbasetype.GetPPLength(result) + 1);
				}
			}
			// The closing token always goes on its own line.
			result = lzbasetype.PPAddLinebreak(result) + RawTokens[1].AsText;
			return result;
		}
		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			int result = default(int);
			// Base parsing runs first, then the default section, then each WHEN clause, all with
			// the same statement.
			result = base.DoParse(psql);
			if (_case_default != null)
			{
				casedefaultprocsect._stmt_list = _case_default;
				casedefaultprocsect.DoParse(psql);
			}
			if (_when_clause_list != null)
			{
				int stop = _when_clause_list.Count() - 1;
				for (int i = 0; i <= stop; i++)
				{
					((TLzPlsql_CaseExprWhenClause)(_when_clause_list[i])).DoParse(psql);
				}
			}
			return result;
		}
		protected internal override int DoClear()
		{
			int result = default(int);
			_case_arg = null;
			_when_clause_list = null;
			_case_default = null;
			_elseexpr = null;
			// Only the list link is cleared; the owned section object stays alive for reuse and is
			// freed only in Dispose.
			casedefaultprocsect._stmt_list = null;
			result = base.DoClear();
			return result;
		}
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TLzPlsql_CaseExprPP(this);
			}
		}
		protected internal override void p3_subnode()
		{
			if (_case_arg != null)
			{
				_case_arg.ppv3(this, false, 0, 0,  RawTokens[0]);
			}
			int stop = _when_clause_list.Count() - 1;
			for (int i = 0; i <= stop; i++)
			{
				((TLzPlsql_CaseExprWhenClause)(_when_clause_list[i])).ppv3(this, true, 0, 0, null);
			}
			// Indents the span from the first clause's start token to the last clause's end token
			// by Indent_CaseFromSwitch; reading index 0 requires at least one clause.
			p3_adjustOffsetWithStartEndToken(((TLzPlsql_CaseExprWhenClause)(_when_clause_list[0])).StartToken, ((TLzPlsql_CaseExprWhenClause)(_when_clause_list[_when_clause_list.Count() - 1])).EndToken, true, lzbasetype.gFmtOpt.Indent_CaseFromSwitch);
			if (_case_defaultnode != null)
			{
				if (_case_default != null)
				{
					// Default statements get the same Indent_CaseFromSwitch indent as the clauses.
					p3_HandleProcSect(casedefaultprocsect.Stmts, lzbasetype.gFmtOpt.Indent_CaseFromSwitch);
				}
				else if (_elseexpr != null)
				{
					this._elseexpr.ppv3(this, false, 0, 0,  _case_defaultnode.token1);
				}
			}
		}
		protected internal override void p3_linebreak()
		{
			if (_case_defaultnode != null)
			{
				// The default keyword is forced onto its own line and indented like the clauses,
				// and the closing token always gets a line break before it.
				_case_defaultnode.token1.pp_linebreakbefore = 1;
				_case_defaultnode.token1.pp_spacebefore = lzbasetype.gFmtOpt.Indent_CaseFromSwitch;
			}
			RawTokens[1].pp_linebreakbefore = 1;
		}
		public TLzPlsql_CaseExpr(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Plsql_CaseExpr;
			_case_arg = null;
			_elseexpr = null;
			_when_clause_list = null;
			_case_default = null;
			casedefaultprocsect=new TlzPlsql_ProcSect(null);
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				// Frees the owned default section before the base class is disposed; the Disposed_
				// flag makes repeated calls do nothing.
				casedefaultprocsect.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					RawTokens[0].Iterate(pVisitor);
					if (_case_arg != null)
					{
						_case_arg.Iterate(pVisitor);
					}
					if (_when_clause_list != null)
					{
						int stop = _when_clause_list.Count() - 1;
						for (int i = 0; i <= stop; i++)
						{
							((TLzPlsql_CaseExprWhenClause)(_when_clause_list[i])).Iterate(pVisitor);
						}
					}
					if (_case_defaultnode != null)
					{
						_case_defaultnode.token1.Iterate(pVisitor);
						if (_case_default != null)
						{
							casedefaultprocsect.Iterate(pVisitor);
						}
						else if (_elseexpr != null)
						{
							_elseexpr.Iterate(pVisitor);
						}
					}
					RawTokens[1].Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (Exception e)
				{
					Borland.Delphi.Units.System.CurrentException = e;
					Borland.Delphi.Units.System.CurrentException = null;
					// Any failure during the walk is replaced by a new exception naming only this
					// class and " Iterate"; the original is not attached as an inner exception.
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as CaseExprMetaClass) + " Iterate");
				}
				finally
				{
					// Depth is restored in finally, so it stays balanced even when an exception
					// escapes.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static TLzPlsql_CaseExpr()
		{
			// Ensures the plsqlstatement unit's static initialization has run before this class is
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
		}
	}
}
