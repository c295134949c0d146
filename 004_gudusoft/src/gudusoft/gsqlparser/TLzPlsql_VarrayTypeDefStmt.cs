/*
 * Holds a type definition statement whose fixed tokens live in RawTokens, with an array length
 * token placed between two of them, and rebuilds it as text. _subtype chooses between two layouts
 * of those tokens. In layout 1 the length follows RawTokens[2] and the last token is RawTokens[4].
 * In layout 2 one more token comes first, so the length follows RawTokens[3] and the last token is
 * RawTokens[5]. Iterate visits the parts in printing order, and CreatePP sets up
 * TLzPlsql_VarrayTypeDefStmtPP on demand for pretty text.
 */
using System;
using BaseType = gudusoft.gsqlparser.Units.lzbasetype;
using DelphiSystem = Borland.Delphi.Units.System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_VarrayTypeDefStmt : TLzPlsql_Stmt
	{
		public TLz_Node _qualified_name;
		public TSourceToken _isas;
		/// <summary>
		/// The length token is printed with no separator on either side, so it sits directly
		/// between its neighbouring raw tokens.
		/// </summary>
		public TSourceToken _arraylength;
		public bool _notnull;
		public TLz_DummyNode _notnullnode;
		public TLz_TypeName _element_type;
		/// <summary>
		/// Selects the token layout and starts as 1 in both the constructor and DoClear. GetAsText
		/// emits the layout part only for 1 or 2, while Iterate treats any value other than 1 as
		/// layout 2.
		/// </summary>
		public int _subtype;
		public TSourceToken _stOid;
		public TSourceToken _stObjectIdentifier;
		public TLz_Node _ndCreateOrReplace;
		
		protected internal override string GetAsText()
		{
			String S;
			
			S = "";
			if (_ndCreateOrReplace != null)
			{
				S = _ndCreateOrReplace.AsText + DelphiSystem.CharToString(BaseType.DmChars);
			}
			S = S + RawTokens[0].AsText + " " + _qualified_name.AsText;
			if (_stOid != null)
			{
				S = S + " " + _stOid.AsText;
				S = S + " " + _stObjectIdentifier.AsText;
			}
			S = S + " " + _isas.AsText;
			// Layout 1 needs RawTokens[0..4]. With tokens T1 T2 len T3 T4 it prints DmChars T1,
			// then T2 len T3 with nothing between them, then DmChars T4.
			if (_subtype == 1)
			{
				S = S + DelphiSystem.CharToString(BaseType.DmChars) + RawTokens[1].AsText;
				S = S + RawTokens[2].AsText;
				S = S + _arraylength.AsText;
				S = S + RawTokens[3].AsText;
				S = S + DelphiSystem.CharToString(BaseType.DmChars) + RawTokens[4].AsText;
			}
			// Layout 2 needs RawTokens[0..5]: one extra token comes before the length, and each of
			// RawTokens[1], [2] and [5] is preceded by DmChars.
			if (_subtype == 2)
			{
				S = S + DelphiSystem.CharToString(BaseType.DmChars) + RawTokens[1].AsText;
				S = S + DelphiSystem.CharToString(BaseType.DmChars) + RawTokens[2].AsText;
				S = S + RawTokens[3].AsText;
				S = S + _arraylength.AsText;
				S = S + RawTokens[4].AsText;
				S = S + DelphiSystem.CharToString(BaseType.DmChars) + RawTokens[5].AsText;
			}
			S = S + " " + _element_type.AsText;
			if (_notnull)
			{
				// The two _notnullnode tokens are joined by DmChars here, not by a space as in the
				// table type statement.
				S = S + " " + _notnullnode.RawTokens[0].AsText + DelphiSystem.CharToString(BaseType.DmChars) + _notnullnode.RawTokens[1].AsText;
			}
			if (_semicolon != null)
			{
				S = S + _semicolon.AsText;
			}
			return S;
		}
		
		/// <summary>
		/// Besides nulling the parsed parts, DoClear restores _subtype to layout 1 to match the
		/// constructor. _stOid, _stObjectIdentifier, _ndCreateOrReplace and _notnullnode keep their
		/// values.
		/// </summary>
		protected internal override int DoClear()
		{
			_qualified_name = null;
			_isas = null;
			_notnull = false;
			_element_type = null;
			_arraylength = null;
			_subtype = 1;
			int Result = base.DoClear();
			return Result;
		}
		
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TLzPlsql_VarrayTypeDefStmtPP(this);
			}
		}
		
		public TLzPlsql_VarrayTypeDefStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_Plsql_VarrayTypeDef;
			SqlStatementType = TSqlStatementType.sstPlsql_VarrayTypeDef;
			_qualified_name = null;
			_isas = null;
			_notnull = false;
			_element_type = null;
			_arraylength = null;
			_subtype = 1;
			_notnullnode = null;
		}
		
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result = base.DoParseStatement(pSql);
			return Result;
		}
		
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						if (_ndCreateOrReplace != null)
						{
							_ndCreateOrReplace.Iterate(pVisitor);
						}
						RawTokens[0].Iterate(pVisitor);
						_qualified_name.Iterate(pVisitor);
						if (_stOid != null)
						{
							_stOid.Iterate(pVisitor);
							_stObjectIdentifier.Iterate(pVisitor);
						}
						_isas.Iterate(pVisitor);
						// Visiting follows the same two layouts as GetAsText, so a visitor sees
						// the tokens in printed order.
						if (_subtype == 1)
						{
							RawTokens[1].Iterate(pVisitor);
							RawTokens[2].Iterate(pVisitor);
							_arraylength.Iterate(pVisitor);
							RawTokens[3].Iterate(pVisitor);
							RawTokens[4].Iterate(pVisitor);
						}
						else
						{
							RawTokens[1].Iterate(pVisitor);
							RawTokens[2].Iterate(pVisitor);
							RawTokens[3].Iterate(pVisitor);
							_arraylength.Iterate(pVisitor);
							RawTokens[4].Iterate(pVisitor);
							RawTokens[5].Iterate(pVisitor);
						}
						_element_type.Iterate(pVisitor);
						if (_notnull)
						{
							_notnullnode.RawTokens[0].Iterate(pVisitor);
							_notnullnode.RawTokens[1].Iterate(pVisitor);
						}
						if (_semicolon != null)
						{
							_semicolon.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception)
					{
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
	}
}
