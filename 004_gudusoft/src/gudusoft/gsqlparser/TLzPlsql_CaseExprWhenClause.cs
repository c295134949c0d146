/*
 * Models one WHEN branch of a CASE node: the condition _expr, followed by either a statement list
 * or a THEN expression. DoParse copies the statement list into the owned procsect and parses it.
 * GetAsText and p3_subnode test procsect._stmt_list, so a statement branch prints nothing after
 * its second token until DoParse has run. Iterate, by contrast, tests _stmt_list directly.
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
	internal class TLzPlsql_CaseExprWhenClause : TLzPlsql_Node
	{
		/// <summary>
		/// Metaclass whose factory override creates a TLzPlsql_CaseExprWhenClause for the given
		/// owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class CaseExprWhenClauseMetaClass : abi
		{
			public static CaseExprWhenClauseMetaClass Instance;
			public  CaseExprWhenClauseMetaClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_CaseExprWhenClause).TypeHandle;
				FClassParent = TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
			}
			static CaseExprWhenClauseMetaClass()
			{
				Instance = new CaseExprWhenClauseMetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CaseExprWhenClause).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				TLzPlsql_CaseExprWhenClause vla = new TLzPlsql_CaseExprWhenClause(AOwner);
				result = vla;
				return result;
			}
		}

		public TLz_Node _expr;
		public TLz_Node _thenexpr;
		public TLz_List _stmt_list;
		/// <summary>
		/// Owned section that receives _stmt_list in DoParse; it is created in the constructor and
		/// freed in Dispose.
		/// </summary>
		public TlzPlsql_ProcSect procsect;
		protected internal override string GetAsText()
		{
			string result = "";
			// The layout is RawTokens[0], one DmChars, the condition, a space and RawTokens[1];
			// the condition's continuation lines use the fixed position 5 rather than a measured
			// length.
			result = RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) +lzbasetype.AdjustPos(_expr.AsText, 5) + " " + RawTokens[1].AsText;
			if (procsect._stmt_list != null)
			{
				// Two spaces separate the second token from the body, so the body is placed at the
				// printed length plus 2; for example, a printed length of 20 gives 22.
				result = result + "  " + lzbasetype.AdjustPos(procsect.AsText,lzbasetype.GetPPLength(result) + 2);
			}
			else if (_thenexpr != null)
			{
				result = result + "  " + lzbasetype.AdjustPos(_thenexpr.AsText, lzbasetype.GetPPLength(result) + 2);
			}
			return result;
		}
		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			int result = default(int);
			result = base.DoParse(psql);
			if (_stmt_list != null)
			{
				procsect._stmt_list = _stmt_list;
				procsect.DoParse(psql);
			}
			return result;
		}
		protected internal override int DoClear()
		{
			int result = default(int);
			_expr = null;
			_thenexpr = null;
			_stmt_list = null;
			// Clears only the section's link to the list; the section object itself is kept.
			procsect._stmt_list = null;
			result = base.DoClear();
			return result;
		}
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TLzPlsql_CaseExprWhenClausePP(this);
			}
		}
		protected internal override void p3_subnode()
		{
			_expr.ppv3(this, false, 0, 0,  RawTokens[0]);
			if (procsect._stmt_list != null)
			{
				// Statement bodies are laid out through p3_HandleProcSect; an expression body is
				// anchored on RawTokens[0].
				p3_HandleProcSect(procsect.Stmts);
			}
			else if (_thenexpr != null)
			{
				_thenexpr.ppv3(this, false, 0, 0,  RawTokens[0]);
			}
		}
		protected internal override void p3_linebreak()
		{
			// Unless CaseWhenThenInSameLine is set, RawTokens[1] is moved onto a new line; the
			// pretty printer class makes the same choice.
			if (!lzbasetype.gFmtOpt.CaseWhenThenInSameLine)
			{
				RawTokens[1].pp_linebreakbefore = 1;
			}
		}
		public TLzPlsql_CaseExprWhenClause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Plsql_CaseExprWhenClause;
			_expr = null;
			_thenexpr = null;
			_stmt_list = null;
			procsect =new TlzPlsql_ProcSect(null);
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				// Frees the owned section once; the Disposed_ flag guards against repeated calls.
				procsect.Free();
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
					_expr.Iterate(pVisitor);
					RawTokens[1].Iterate(pVisitor);
					if (_stmt_list != null)
					{
						procsect.Iterate(pVisitor);
					}
					else if (_thenexpr != null)
					{
						_thenexpr.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception e)
				{
					Borland.Delphi.Units.System.CurrentException = e;
					Borland.Delphi.Units.System.CurrentException = null;
					// Failures are rethrown as a new exception with this class name and "
					// Iterate", without the original as an inner exception.
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as CaseExprWhenClauseMetaClass) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static TLzPlsql_CaseExprWhenClause()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
		}
	}
}
