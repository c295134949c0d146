/*
 * Represents a PL/SQL record type definition: a qualified type name and a list of
 * TLzPlsql_FieldDecl entries, framed by five raw tokens and an optional trailing semicolon.
 * GetAsText rebuilds the statement around the name and the field list, taking the separator
 * between fields from the following field's TokenBefore. DoParseStatement parses every field after
 * the base parse. CreatePP, p3_subnode and p3_linebreak drive pretty printing: they format each
 * field, indent the field block, and lay out the separators using the field-list options for
 * CREATE TABLE. Iterate visits tokens and fields in source order.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using sys = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_RecordTypeDefStmt : TLzPlsql_Stmt
	{
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TLzPlsql_RecordTypeDefStmtClass : TLzPlsql_Stmt.TLzPlsql_StmtClass
		{
			public new static TLzPlsql_RecordTypeDefStmtClass Instance = new TLzPlsql_RecordTypeDefStmtClass();
			public TLzPlsql_RecordTypeDefStmtClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_RecordTypeDefStmt).TypeHandle;
				FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
			}

			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TLzPlsql_RecordTypeDefStmt(pDbVendor);
				return result;
			}

			static TLzPlsql_RecordTypeDefStmtClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_RecordTypeDefStmt).TypeHandle);
			}
		}

		/// <summary>
		/// _qualified_name is the type name; _field_declartions holds the TLzPlsql_FieldDecl items
		/// in source order.
		/// </summary>
		public TLz_Node _qualified_name;
		public TLz_List _field_declartions;

		protected internal override string GetAsText()
		{
			string result = "";
			// RawTokens 0 to 2 surround the name, token 3 comes right before the field list, and
			// token 4 comes right after it.
			result = RawTokens[0].AsText + " " + _qualified_name.AsText + " " + RawTokens[1].AsText + sys.CharToString(lzbasetype.DmChars) + RawTokens[2].AsText;
			result += RawTokens[3].AsText;
			string temp1 = "";
			for (int i = 0; i <= _field_declartions.Count() - 1; i++)
			{
				temp1 += (_field_declartions[i] as TLzPlsql_FieldDecl).AsText;
				if (i != _field_declartions.Count() - 1)
				{
					// The separator before the next field is appended after the current field and
					// followed by a line break, so fields a and b give a's text, the token before
					// b, a line break, then b's text; the last field gets neither.
					temp1 += (_field_declartions[i + 1] as TLzPlsql_FieldDecl).TokenBefore.AsText;
					temp1 = lzbasetype.PPAddLinebreak(temp1);
				}
			}
			// The field block is shifted to start one column past the pretty length of the header,
			// then RawTokens[4] is appended.
			result = result + lzbasetype.AdjustPos(temp1, lzbasetype.GetPPLength(result) + 1) + RawTokens[4].AsText;
			if (_semicolon != null)
			{
				// The semicolon is optional here and is appended only when present.
				result += _semicolon.AsText;
			}
			return result;
		}

		protected internal override int DoClear()
		{
			_qualified_name = null;
			_field_declartions = null;
			int result = base.DoClear();
			return result;
		}

		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TLzPlsql_RecordTypeDefStmtPP(this);
			}
		}

		protected internal override void p3_subnode()
		{
			// Each field is formatted with this statement as its parent. The span from the first
			// field's start to the last field's end is then indented by the configured IndentLen,
			// so at least one field is needed because index 0 is read.
			for (int i = 0; i <= _field_declartions.Count() - 1; i++)
			{
				(_field_declartions[i] as TLzPlsql_FieldDecl).ppv3(this);
			}
			p3_adjustOffsetWithStartEndToken((_field_declartions[0] as TLzPlsql_FieldDecl).StartToken, (_field_declartions[_field_declartions.Count() - 1] as TLzPlsql_FieldDecl).EndToken, true, lzbasetype.gFmtOpt.IndentLen, 0, true);
		}

		protected internal override void p3_linebreak()
		{
			// The field list reuses the alignment and comma options of CREATE TABLE field lists.
			TAlignStyle alignStyle = lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
			TLinefeedsCommaOption commaOption = lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option;
			for (int i = 0; i <= _field_declartions.Count() - 1; i++)
			{
				// With n fields, only the n-1 separators that come before fields 2 to n are
				// formatted.
				if (i != _field_declartions.Count() - 1)
				{
					p3_formatlfcomma((_field_declartions[i + 1] as TLzPlsql_FieldDecl).TokenBefore, alignStyle, commaOption);
				}
			}
		}

		public TLzPlsql_RecordTypeDefStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_Plsql_RecordTypeDef;
			SqlStatementType = TSqlStatementType.sstPlsql_RecordTypeDef;
			_qualified_name = null;
			_field_declartions = null;
		}

		public override void Dispose()
		{
			if ((!Disposed_ ))
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			// A null list skips field parsing, and the base result is returned either way.
			if (_field_declartions != null)
			{
				for (int i = 0; i <= _field_declartions.Count() - 1; i++)
				{
					(_field_declartions[i] as TLzPlsql_FieldDecl).DoParse(pSql);
				}
			}
			return result;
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
					_qualified_name.Iterate(pVisitor);
					RawTokens[1].Iterate(pVisitor);
					RawTokens[2].Iterate(pVisitor);
					RawTokens[3].Iterate(pVisitor);
					for (int i = 0; i <= _field_declartions.Count() - 1; i++)
					{
						(_field_declartions[i] as TLzPlsql_FieldDecl).Iterate(pVisitor);
						// The separator is visited between fields, in the same order that
						// GetAsText writes it.
						if (i != _field_declartions.Count() - 1)
						{
							(_field_declartions[i + 1] as TLzPlsql_FieldDecl).TokenBefore.Iterate(pVisitor);
						}
					}
					RawTokens[4].Iterate(pVisitor);
					_semicolon.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (System.Exception ex)
				{
					System.Exception LzExc;
					LzExc = ex;
					// Rethrown as a new exception whose message is the class name plus " Iterate".
					throw new System.Exception(TLzComponent.ClassName(sys.GetMetaClassOf(this) as TLzPlsql_RecordTypeDefStmtClass) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TLzPlsql_RecordTypeDefStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
		}
	}
}
