/*
 * Pretty-prints a TLzPlsql_VarrayTypeDefStmt. It repeats the owner's GetAsText step for step, with
 * the same _subtype layouts, separators and optional parts, but takes each part's AsPrettyText
 * instead of its plain text.
 */
using System;
using BaseType = gudusoft.gsqlparser.Units.lzbasetype;
using DelphiSystem = Borland.Delphi.Units.System;
using Borland.Delphi;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_VarrayTypeDefStmtPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			String S;
			TLzPlsql_VarrayTypeDefStmt M;
			
			S = "";
			// If the owner is some other class, the result is an error text naming that class
			// instead of the statement, and no exception is thrown.
			if (!(Owner is TLzPlsql_VarrayTypeDefStmt))
			{
				S = "Owner class should be TLzPlsql_VarrayTypeDefStmt, error classtype:" + TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(Owner) as TLzComponent.vg);
			}
			else
			{
				M = (TLzPlsql_VarrayTypeDefStmt) Owner;
				if (M._ndCreateOrReplace != null)
				{
					S = M._ndCreateOrReplace.AsPrettyText + DelphiSystem.CharToString(BaseType.DmChars);
				}
				S = S + M.RawTokens[0].AsPrettyText + " " + M._qualified_name.AsPrettyText;
				if (M._stOid != null)
				{
					S = S + " " + M._stOid.AsPrettyText;
					S = S + " " + M._stObjectIdentifier.AsPrettyText;
				}
				S = S + " " + M._isas.AsPrettyText;
				// Layout 1 reads RawTokens[1..4] and places the length right after RawTokens[2].
				// Only RawTokens[1] and RawTokens[4] get a DmChars separator before them.
				if (M._subtype == 1)
				{
					S = S + DelphiSystem.CharToString(BaseType.DmChars) + M.RawTokens[1].AsPrettyText;
					S = S + M.RawTokens[2].AsPrettyText;
					S = S + M._arraylength.AsPrettyText;
					S = S + M.RawTokens[3].AsPrettyText;
					S = S + DelphiSystem.CharToString(BaseType.DmChars) + M.RawTokens[4].AsPrettyText;
				}
				// Layout 2 also reads RawTokens[5]. When _subtype is neither 1 nor 2, no layout
				// tokens and no length are printed, and the text goes straight from _isas to the
				// element type.
				if (M._subtype == 2)
				{
					S = S + DelphiSystem.CharToString(BaseType.DmChars) + M.RawTokens[1].AsPrettyText;
					S = S + DelphiSystem.CharToString(BaseType.DmChars) + M.RawTokens[2].AsPrettyText;
					S = S + M.RawTokens[3].AsPrettyText;
					S = S + M._arraylength.AsPrettyText;
					S = S + M.RawTokens[4].AsPrettyText;
					S = S + DelphiSystem.CharToString(BaseType.DmChars) + M.RawTokens[5].AsPrettyText;
				}
				S = S + " " + M._element_type.AsPrettyText;
				if (M._notnull)
				{
					// The two _notnullnode tokens are separated by DmChars, matching the owner's
					// GetAsText.
					S = S + " " + M._notnullnode.RawTokens[0].AsPrettyText + DelphiSystem.CharToString(BaseType.DmChars) + M._notnullnode.RawTokens[1].AsPrettyText;
				}
				if (M._semicolon != null)
				{
					S = S + M._semicolon.AsPrettyText;
				}
			}
			return S;
		}
		
		public TLzPlsql_VarrayTypeDefStmtPP(TLzComponent AOwner) : base(AOwner)
		{
		}
	}
}
