/*
 * Builds the pretty-printed text of a CASE WHEN clause from its owning node's tokens and children,
 * following the global format options.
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
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_CaseExprWhenClausePP : TCustomPP
	{
		/// <summary>
		/// Metaclass whose factory override creates this printer for the given owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class CaseExprWhenClausePPMetaClass : wu
		{
			public static CaseExprWhenClausePPMetaClass Instance;
			public  CaseExprWhenClausePPMetaClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_CaseExprWhenClausePP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			static CaseExprWhenClausePPMetaClass()
			{
				Instance = new CaseExprWhenClausePPMetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CaseExprWhenClausePP).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				TLzPlsql_CaseExprWhenClausePP vla = new TLzPlsql_CaseExprWhenClausePP(AOwner);
				result = vla;
				return result;
			}
		}

		protected internal override string GetAsPrettyText()
		{
			string result;
			result = "";
			// If the owner has the wrong type, an error message is returned as the text instead of
			// raising an exception.
			if ((!(Owner is TLzPlsql_CaseExprWhenClause)))
			{
				result="Owner class should be TLzPlsql_CaseExprWhenClause, error classtype:" + TLzComponent.ClassName( Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
				return result;
			}
			TLzPlsql_CaseExprWhenClause tvar = (TLzPlsql_CaseExprWhenClause)(Owner);
			result = tvar.RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(tvar._expr.AsPrettyText, 5);
			// With CaseWhenThenInSameLine set, the second token follows on the same line after a
			// space; otherwise it starts a new line, matching what the clause's p3_linebreak sets.
			if (lzbasetype.gFmtOpt.CaseWhenThenInSameLine)
			{
				result = result + " " + tvar.RawTokens[1].AsPrettyText;
			}
			else
			{
				result = lzbasetype.PPAddLinebreak(result) + tvar.RawTokens[1].AsPrettyText;
			}
			// The statement section takes precedence over the THEN expression; either body is
			// placed two columns past the printed length so far.
			if (tvar.procsect._stmt_list != null)
			{
				result = result + "  " + lzbasetype.AdjustPos(tvar.procsect.AsPrettyText, lzbasetype.GetPPLength(result) + 2);
			}
			else if (tvar._thenexpr != null)
			{
				result = result + "  " + lzbasetype.AdjustPos(tvar._thenexpr.AsPrettyText, lzbasetype.GetPPLength(result) + 2);
			}
			return result;
		}
		static TLzPlsql_CaseExprWhenClausePP()
		{
			// Ensures the oracleconcretepp unit's static initialization has run before this
			// printer is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
		}
		public TLzPlsql_CaseExprWhenClausePP(TLzComponent AOwner) : base(AOwner)
		{
		}
	}
}
