/*
 * Represents a type definition statement and rebuilds it as plain text. The statement is a leading
 * raw token and a qualified name, optional _stOid tokens, the _isas token, two more raw tokens,
 * the element type, optional _notnullnode tokens, an optional index-by node and an optional
 * semicolon. Fixed tokens are read from RawTokens by position, so indices 0 to 2 must be filled.
 * Iterate visits the parts in the same order GetAsText prints them. CreatePP sets up
 * TLzPlsql_TableTypeDefStmtPP on demand for pretty text, and p3_linebreak moves _isas to an
 * indented new line.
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
	internal class TLzPlsql_TableTypeDefStmt : TLzPlsql_Stmt
	{
		public TLz_Node _qualified_name;
		public TSourceToken _isas;
		/// <summary>
		/// This flag alone decides whether _notnullnode is printed and visited; when it is true,
		/// _notnullnode must exist and hold two raw tokens.
		/// </summary>
		public bool _notnull;
		public TLz_DummyNode _notnullnode;
		public TLz_TypeName _element_type;
		public TLz_Node _indexbybinaryinteger;
		/// <summary>
		/// These two tokens are used as a pair: only _stOid is checked for null, and
		/// _stObjectIdentifier is then used without a check.
		/// </summary>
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
			// _qualified_name, _isas and _element_type are dereferenced without null checks, so
			// all three must be set before text is requested.
			S = S + RawTokens[0].AsText + " " + _qualified_name.AsText;
			if (_stOid != null)
			{
				S = S + " " + _stOid.AsText;
				S = S + " " + _stObjectIdentifier.AsText;
			}
			S = S + " " + _isas.AsText;
			S = S + " " + RawTokens[1].AsText + " " + RawTokens[2].AsText + DelphiSystem.CharToString(BaseType.DmChars) + _element_type.AsText;
			if (_notnull)
			{
				S = S + " " + _notnullnode.RawTokens[0].AsText + " " + _notnullnode.RawTokens[1].AsText;
			}
			if (_indexbybinaryinteger != null)
			{
				S = S + " " + _indexbybinaryinteger.AsText;
			}
			if (_semicolon != null)
			{
				// The semicolon is appended with no separator, so it sits directly against the
				// last part.
				S = S + _semicolon.AsText;
			}
			return S;
		}
		
		/// <summary>
		/// Only these five fields are reset before the base clear; the other parsed fields keep
		/// their values.
		/// </summary>
		protected internal override int DoClear()
		{
			_qualified_name = null;
			_isas = null;
			_notnull = false;
			_element_type = null;
			_indexbybinaryinteger = null;
			int Result = base.DoClear();
			return Result;
		}
		
		/// <summary>
		/// Creates the pretty printer on the first call and reuses it on later calls.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TLzPlsql_TableTypeDefStmtPP(this);
			}
		}
		
		/// <summary>
		/// Empty override: no child node gets a layout pass of its own.
		/// </summary>
		protected internal override void p3_subnode()
		{
		}
		
		protected internal override void p3_linebreak()
		{
			// Starts a new line before _isas and indents it by the configured IndentLen.
			_isas.pp_linebreakbefore = 1;
			_isas.pp_spacebefore = BaseType.gFmtOpt.IndentLen;
		}
		
		public TLzPlsql_TableTypeDefStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_Plsql_TableTypeDef;
			SqlStatementType = TSqlStatementType.sstPlsql_TableTypeDef;
			_qualified_name = null;
			_isas = null;
			_notnull = false;
			_element_type = null;
			_indexbybinaryinteger = null;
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
						RawTokens[1].Iterate(pVisitor);
						RawTokens[2].Iterate(pVisitor);
						_element_type.Iterate(pVisitor);
						if (_notnull)
						{
							_notnullnode.RawTokens[0].Iterate(pVisitor);
							_notnullnode.RawTokens[1].Iterate(pVisitor);
						}
						if (_indexbybinaryinteger != null)
						{
							_indexbybinaryinteger.Iterate(pVisitor);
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
