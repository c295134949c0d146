/*
 * Models one field declaration in a PL/SQL record: a name token, a data type, an optional NOT NULL
 * token pair and an optional declaration expression. GetAsText joins these parts in that order.
 * DoParse parses the expression after the base parse, and DoClear and the constructor reset the
 * fields. Iterate visits the parts in the same order as the text. CreatePP attaches a
 * TLzPlsql_FieldDeclPP for pretty printing, and p3_subnode formats the expression at its offset
 * within this node.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using sys = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_FieldDecl : TLzPlsql_Node
	{

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TLzPlsql_FieldDeclClass : TLzPlsql_Node.TLzPlsql_NodeClass
		{
			public new static TLzPlsql_FieldDeclClass Instance = new TLzPlsql_FieldDeclClass();
			public TLzPlsql_FieldDeclClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_FieldDecl).TypeHandle;
				FClassParent = TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLzPlsql_FieldDecl(AOwner);
				return result;
			}

			static TLzPlsql_FieldDeclClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_FieldDecl).TypeHandle);
			}
		}

		public TSourceToken _field_name;

		public TLz_TypeName _plsql_datatype;

		/// <summary>
		/// When true, _isnotnullnode must hold at least two raw tokens, because indices 0 and 1 are
		/// read in text building and traversal.
		/// </summary>
		public bool _isnotnull = false;

		public TLz_DummyNode _isnotnullnode;

		public TLz_Node _opt_declaration_expr;

		protected internal override string GetAsText()
		{
			string result = "";
			result = _field_name.AsText + " " + _plsql_datatype.AsText;
			if (_isnotnull)
			{
				// The two NOT NULL tokens are joined with the DmChars separator and placed after a
				// single space.
				result += " " + _isnotnullnode.RawTokens[0].AsText + sys.CharToString(lzbasetype.DmChars) + _isnotnullnode.RawTokens[1].AsText;
			}
			if (_opt_declaration_expr != null)
			{
				// AdjustPos places the expression one past the pretty length built so far; if
				// GetPPLength returns 9, the expression is placed at 10.
				result += (sys.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(_opt_declaration_expr.AsText, lzbasetype.GetPPLength(result) + 1));
			}
			return result;
		}

		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			int result = base.DoParse(psql);
			// The expression is parsed against the same statement only after the base parse has
			// run.
			if (_opt_declaration_expr != null)
			{
				(_opt_declaration_expr as TLzPlsql_opt_declaration_expr).DoParse(psql);
			}
			return result;
		}

		protected internal override int DoClear()
		{
			_field_name = null;
			_plsql_datatype = null;
			_isnotnull = false;
			_opt_declaration_expr = null;
			int result = base.DoClear();
			return result;
		}

		protected internal override void CreatePP()
		{
			// Created once and on demand; later calls keep the existing printer.
			if (fPP == null)
			{
				fPP = new TLzPlsql_FieldDeclPP(this);
			}
		}

		protected internal override void p3_subnode()
		{
			if (_opt_declaration_expr != null)
			{
				// Formats the expression with this node as its parent, passing the offset of the
				// expression's start token within this node.
				_opt_declaration_expr.ppv3(this, false, 0, p3_TokenOffset(_opt_declaration_expr.StartToken));
			}
		}

		public TLzPlsql_FieldDecl(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Plsql_FieldDecl;
			_field_name = null;
			_plsql_datatype = null;
			_isnotnull = false;
			_opt_declaration_expr = null;
			_isnotnullnode = null;
		}

		public override void Dispose()
		{
			if ((!Disposed_ ))
			{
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
					// Visits the parts in the same order as GetAsText: name, type, the NOT NULL
					// tokens, then the expression.
					_field_name.Iterate(pVisitor);
					_plsql_datatype.Iterate(pVisitor);
					if (_isnotnull)
					{
						_isnotnullnode.RawTokens[0].Iterate(pVisitor);
						_isnotnullnode.RawTokens[1].Iterate(pVisitor);
					}

					if (_opt_declaration_expr != null)
					{
						(_opt_declaration_expr as TLzPlsql_opt_declaration_expr).Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (System.Exception ex)
				{
					System.Exception LzExc;
					LzExc = ex;
					// Rethrown with the class name plus " Iterate" as the message and the original
					// exception as the inner exception.
					throw new System.Exception(TLzComponent.ClassName(sys.GetMetaClassOf(this) as TLzPlsql_FieldDeclClass) + " Iterate", LzExc);
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TLzPlsql_FieldDecl()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
		}
	}
}
