/*
 * Pretty-prints a TLzPlsql_TableTypeDefStmt. It follows the owner's GetAsText step for step, with
 * the same order, separators and optional parts, but takes each part's AsPrettyText instead of its
 * plain text.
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
	internal class TLzPlsql_TableTypeDefStmtPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			String S;
			TLzPlsql_TableTypeDefStmt M;
			
			S = "";
			// If the owner is some other class, the result is an error message naming that class
			// instead of SQL text, so the caller gets a string rather than an exception.
			if (!(Owner is TLzPlsql_TableTypeDefStmt))
			{
				S = "Owner class should be TLzPlsql_TableTypeDefStmt, error classtype:" + TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(Owner) as TLzComponent.vg);
			}
			else
			{
				// The same fields must be set as for the owner's GetAsText, because
				// _qualified_name, _isas, _element_type and RawTokens[0..2] are used without
				// checks.
				M = (TLzPlsql_TableTypeDefStmt) Owner;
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
				S = S + " " + M.RawTokens[1].AsPrettyText + " " + M.RawTokens[2].AsPrettyText + DelphiSystem.CharToString(BaseType.DmChars) + M._element_type.AsPrettyText;
				if (M._notnull)
				{
					S = S + " " + M._notnullnode.RawTokens[0].AsPrettyText + " " + M._notnullnode.RawTokens[1].AsPrettyText;
				}
				if (M._indexbybinaryinteger != null)
				{
					S = S + " " + M._indexbybinaryinteger.AsPrettyText;
				}
				if (M._semicolon != null)
				{
					S = S + M._semicolon.AsPrettyText;
				}
			}
			return S;
		}
		
		public TLzPlsql_TableTypeDefStmtPP(TLzComponent AOwner) : base(AOwner)
		{
		}
	}
}
