/*
 * Models one WHEN ... THEN branch of a SQL CASE as a parse-tree node, and provides an index-based
 * enumerator over a list of such branches. The node renders itself as XML, as plain text and as
 * formatted text, placing the condition and result at columns derived from the text already built.
 * A formatting pass sets the line break and indentation on the second raw token and then formats
 * the two child expressions. The visitor walk and the parse pass handle the WHEN expression first,
 * and the THEN expression only when it is present. The enumerator starts before the first item, so
 * MoveNext must return true before Current is read.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
using Borland.Delphi.Classes;
namespace gudusoft.gsqlparser
{
	#region TLzCaseWhen

	/// <summary>Note that TLzCaseWhen is not derived from TLzExpression..
	/// </summary>
	/// <remarks>
	/// [Description]
	/// <para/><c>(1)Searched Case</c> [SearchedCaseStatement]
	/// <para/>  <c>CASE</c> [SearchCondition1] <c>THEN</c> [ResultExpr1]
	/// <para/>    [<c>ELSE</c> [ResultExpr_or_Stmt]]
	///      <c>END CASE</c>;
	/// <para/><c>(2)Simple Case</c> [SimpleCaseStatement]
	/// <para/>  <c>CASE</c> [CaseOperandExpr] <c>WHEN</c> [WhenOperandExpr1] <c>THEN</c>  [ResultExpr_or_Stmt1]
	/// <para/>    [<c>WHEN</c> [WhenOperandExprX] <c>THEN</c> [ResultExpr_or_StmtX]]...
	/// <para/>    [<c>ELSE</c> [ResultExpr_or_Stmt_End]]
	///    <c>END CASE</c>;
	///
	/// </remarks>
	[TUnitName("gudusoft.gsqlparser.lzexpression")]
	internal  class TLzCaseWhen:TLz_Node
	{

		/// <summary>
		/// Class-level companion that records the node's type handle and parent metaclass; its
		/// static constructor creates the single Instance and forces TLzCaseWhen's own static
		/// constructor to run.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TLzCaseWhenClass : TLz_Node.vp
		{
			public static TLzCaseWhen.TLzCaseWhenClass Instance;

			public
			TLzCaseWhenClass()
			{
				FInstanceTypeHandle = typeof(TLzCaseWhen).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static
			TLzCaseWhenClass()
			{
				Instance = new TLzCaseWhen.TLzCaseWhenClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzCaseWhen).TypeHandle);
			}

			/// <summary>
			/// Builds a new TLzCaseWhen owned by AOwner, so callers holding only the metaclass can
			/// create nodes.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new TLzCaseWhen(AOwner);
				return result;
			}
		}

		/// <summary>
		/// May be null: every renderer and walker checks it before use.
		/// </summary>
		internal TLzCustomExpression FThenExpr;
		/// <summary>
		/// GetAsXmlText, Iterate and doParse dereference WhenExpr without a null check, so they
		/// require it to be set.
		/// </summary>
		internal TLzCustomExpression FWhenExpr;
		/// <summary>
		/// Created empty by the constructor and owned by this node: Dispose frees each item and
		/// then the list itself.
		/// </summary>
		internal TLz_List FSqlStatements;
		public TLz_List _lstStmt;

		internal void SetThenExpr([In] TLzCustomExpression Value)
		{
			FThenExpr = Value;
		}

		internal void SetWhenExpr([In] TLzCustomExpression Value)
		{
			FWhenExpr = Value;
		}

		internal void SetSqlStatements([In] TLz_List Value)
		{
			FSqlStatements = Value;
		}

		/// <summary>
		/// The condition element is always emitted; the result element follows a line break only
		/// when ThenExpr is set, e.g. a condition alone yields just
		/// "&lt;caseexpr_whenclauseitemcondition&gt;...&lt;/caseexpr_whenclauseitemcondition&gt;".
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			string result;

			result = String.Concat("<caseexpr_whenclauseitemcondition>", WhenExpr.AsXmlText, "</caseexpr_whenclauseitemcondition>");
			if (ThenExpr != null)
			{
				result = Units.lzbasetype.PPAddLinebreak
				(result)
				+ String.Concat
				(
					"<caseexpr_whenclauseitemresult>"
				, ThenExpr.AsXmlText
				, "</caseexpr_whenclauseitemresult>"
				)
				;
			}

			return result;
		}

		/// <summary>
		/// A non-empty cached FAsText wins; otherwise text is built only when both expressions
		/// exist, and the result is "" when either is missing.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result;
			string Tmp;


			result = "";
			Tmp = FAsText;
			if (Tmp != null && Tmp.Length > 0)
			{
				result = FAsText;
			}
			else
			{
				if ((WhenExpr != null)
				    && (ThenExpr != null)
				   )
				{
					// The first raw token, a separator, then the WHEN expression aligned to column
					// 5.
					result = RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + Units.lzbasetype.AdjustPos(WhenExpr.AsText, 5);
					// The second raw token is placed one column past the printed length so far,
					// followed by another separator.
					result = result
					         + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + Units.lzbasetype.AdjustPos(RawTokens[1].AsText, 
						         Units.lzbasetype.GetPPLength(result) + 1) + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) ;
					if (ThenExpr != null)
					{
						// The THEN expression is aligned to the length of everything built so far,
						// so multi-line results line up under their start.
						result = result + Units.lzbasetype.AdjustPos
							(ThenExpr.AsText, Units.lzbasetype.GetPPLength(result));
					}

				}

			}


			return result;
		}

		/// <summary>
		/// Same cache rule and column layout as GetAsText, but it uses pretty text and lets the
		/// CaseWhenThenInSameLine option move the second token onto a new line.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result;
			string Tmp;


			result = "";
			Tmp = FAsText;
			if (Tmp != null && Tmp.Length > 0)
			{
				result = FAsText;
			}
			else
			{
				if ((WhenExpr != null)
				    && (ThenExpr != null)
				   )
				{
					result = RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + Units.lzbasetype.AdjustPos
							(WhenExpr.AsPrettyText, 5);
					if (Units.lzbasetype.gFmtOpt.CaseWhenThenInSameLine)
					{
						result = result  
						         + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + Units.lzbasetype.AdjustPos
							         (RawTokens[1].AsPrettyText, Units.lzbasetype.GetPPLength(result) + 1) 
					         + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) ;
					}
					else
					{
						// When the option is off, a line break is added and the token is written
						// without column alignment; its indentation comes from p3_linebreak.
						result = Units.lzbasetype.PPAddLinebreak
						(result)
						+
						RawTokens[1].AsPrettyText + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars);
					}

					if (ThenExpr != null)
					{
						result = result + Units.lzbasetype.AdjustPos
							(ThenExpr.AsPrettyText, Units.lzbasetype.GetPPLength(result));
					}

				}

			}


			return result;
		}

		/// <summary>
		/// Only acts when both expressions exist and the same-line option is off, which matches the
		/// branch GetAsPrettyText takes.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if ((WhenExpr != null)
			    && (ThenExpr != null)
			    && (!Units.lzbasetype.gFmtOpt.CaseWhenThenInSameLine)
			   )
			{
				RawTokens[1].pp_linebreakbefore = 1;
				// Indentation is the sum of two options; e.g. Indent_CaseFromSwitch 2 and
				// Indent_Case_Then 2 give 4 spaces.
				RawTokens[1].pp_spacebefore = Units.lzbasetype.gFmtOpt.Indent_CaseFromSwitch + Units.lzbasetype.gFmtOpt.Indent_Case_Then;
			}

		}

		protected internal override void p3_subnode()
		{
			if ((WhenExpr != null)
			    && (ThenExpr != null)
			   )
			{
				WhenExpr.ppv3(this, false, 0, 0, StartToken, TLzOwnerLocation.elUnknown);
				if (ThenExpr != null)
				{
					// A nested CASE in the result gets its own indented block: with IndentLen 4
					// and Indent_CaseFromSwitch 2 it is indented 6, with no anchor token.
					if (ThenExpr.oper == TLzOpType.Expr_Case)
					{
						ThenExpr.ppv3(this, true, Units.lzbasetype.gFmtOpt.IndentLen + Units.lzbasetype.gFmtOpt.Indent_CaseFromSwitch, 0, null, TLzOwnerLocation.elUnknown);
					}
					else
					{
						ThenExpr.ppv3(this, false, 0, 0, StartToken, TLzOwnerLocation.elUnknown);
					}

				}

			}

		}

		/// <summary>
		/// The statement list is created here so that Dispose can walk it without a null check.
		/// </summary>
		public TLzCaseWhen(TLzComponent AOwner)
		:
			base(AOwner)
		{
			Nodetype = TNodeTag.T_CaseWhen;
			SqlStatements = new TLz_List(null);
		}

		/// <summary>
		/// Disposed_ makes repeat calls no-ops; statements are freed before the list, and both
		/// before the base class cleans up.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				int J;

				for (J = 0; J <= SqlStatements.Count() - 1; J++)
				{
					TObjectHelper.Free(SqlStatements[J]);
				}

				SqlStatements.Free();

				base.Dispose();
				Disposed_ = true;
			}

		}
		/// <summary>
		/// Does nothing when the visitor has stopped; Depth is raised for this node and restored in
		/// the finally block even if a child throws.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if ( pVisitor.ContinueVisiting )
			{
				pVisitor.Depth++;
				try
				{
					pVisitor.PreExecute(this);

					// Children are visited in source order, which requires at least two raw
					// tokens.
					RawTokens[0].Iterate(pVisitor);
					WhenExpr.Iterate(pVisitor);
					RawTokens[1].Iterate(pVisitor);
					if ( ThenExpr != null )
						ThenExpr.Iterate(pVisitor);

					pVisitor.PostExecute(this);
				}
				catch (Exception ex)
				{
					// A failure in any child is rethrown wrapped with this node's class name; the
					// depth restore below still runs.
					throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzCaseWhen.TLzCaseWhenClass) + " Iterate", ex);
				}

				finally
				{
					pVisitor.Depth--;
				}
			}

		}
		/// <summary>
		/// Parses the condition, then the result if present, with the same SQL context and
		/// location.
		/// </summary>
		public void doParse(object pSql, TLzOwnerLocation pLocation)
		{
			WhenExpr.doParse
			(pSql
			, pLocation
			, true
			, null
			);
			if (ThenExpr != null)
			{
				ThenExpr.doParse
				(pSql
				, pLocation
				, true
				, null
				);
			}

		}

		[System.ComponentModel.Browsable(false)]
		public TLzCustomExpression WhenExpr
		{
			get
			{
				{
					TLzCustomExpression result;
					result = FWhenExpr;
					return result;
				}
			}
			[param: In]
			set
			{
				{
					SetWhenExpr(value);
				}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TLzCustomExpression ThenExpr
		{
			get
			{
				{
					TLzCustomExpression result;
					result = FThenExpr;
					return result;
				}
			}
			[param: In]
			set
			{
				{
					SetThenExpr(value);
				}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TLz_List SqlStatements
		{
			get
			{
				{
					TLz_List result;
					result = FSqlStatements;
					return result;
				}
			}
			[param: In]
			set
			{
				{
					SetSqlStatements(value);
				}
			}
		}

		static
		TLzCaseWhen()
		{
			// Forces the Units.lzexpression static constructor to run before this type is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.lzexpression).TypeHandle);
		}
	}

	#endregion


	#region TLzCaseWhenEnumerator

	[TUnitName("gudusoft.gsqlparser.lzexpression")]
	internal  class TLzCaseWhenEnumerator
	{
		/// <summary>
		/// Metaclass companion for the enumerator; its static constructor creates Instance and runs
		/// the enumerator's static constructor.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TLzCaseWhenEnumeratorClass : ap
		{
			public static TLzCaseWhenEnumerator.TLzCaseWhenEnumeratorClass Instance;

			public
			TLzCaseWhenEnumeratorClass()
			{
				FInstanceTypeHandle = typeof(TLzCaseWhenEnumerator).TypeHandle;
			}

			static
			TLzCaseWhenEnumeratorClass()
			{
				Instance = new TLzCaseWhenEnumerator.TLzCaseWhenEnumeratorClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzCaseWhenEnumerator).TypeHandle);
			}

			/// <summary>
			/// Creates an enumerator over pList, positioned before its first item.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLzCaseWhenList pList)
			{
				object result;
				result = new TLzCaseWhenEnumerator(pList);
				return result;
			}
		}

		/// <summary>
		/// -1 means no current item yet.
		/// </summary>
		public int lcIndex;
		public TLzCaseWhenList lcList;

		public
		TLzCaseWhenEnumerator(TLzCaseWhenList pList)
		{
			lcIndex = -1;
			lcList = pList;
		}

		/// <summary>
		/// Reads the list at lcIndex without a bounds check, so it is valid only after MoveNext has
		/// returned true.
		/// </summary>
		public TLzCaseWhen GetCurrent()
		{
			TLzCaseWhen result;
			result = lcList[lcIndex];
			return result;
		}

		/// <summary>
		/// Advances only while a next item exists: for 3 items the index goes -1, 0, 1, 2, then 2
		/// &lt; 2 fails and it stays at 2; an empty list returns false at once.
		/// </summary>
		public bool MoveNext()
		{
			bool result;
			result = lcIndex < lcList.Count() - 1;
			if (result)
			{
				lcIndex++;
			}

			return result;
		}

		[System.ComponentModel.Browsable(false)]
		public TLzCaseWhen Current
		{
			get
			{
				{
					TLzCaseWhen result;
					result = GetCurrent();
					return result;
				}
			}
		}

		/// <summary>
		/// This and the following object and class helpers forward to TObjectHelper, passing either
		/// this instance or the given metaclass.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ap))]
		public ap ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		public static string ClassName(TLzCaseWhenEnumeratorClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(TLzCaseWhenEnumeratorClass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ap))]
		public static ap ClassParent(TLzCaseWhenEnumeratorClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static System.Type ClassInfo(TLzCaseWhenEnumeratorClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(TLzCaseWhenEnumeratorClass Self, ap AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(TLzCaseWhenEnumeratorClass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(TLzCaseWhenEnumeratorClass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		static
		TLzCaseWhenEnumerator()
		{
			// Forces the Units.lzexpression static constructor to run before the enumerator is
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.lzexpression).TypeHandle);
		}
	}

	#endregion

}
