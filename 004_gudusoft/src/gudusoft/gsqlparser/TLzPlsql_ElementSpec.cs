/*
 * Holds one PL/SQL element specification and turns it back into text. The specification has an
 * optional list of inheritance clauses, followed by a subprogram spec and/or a map/order function
 * spec. GetAsText and GetAsPrettyText rebuild source text from these parts, and Iterate walks the
 * same parts in the same order for a visitor. p3_subnode gives a layout pass only to the spec that
 * the pretty text prints. Parsing and clearing add nothing to the base node.
 */
using System;
using BaseType = gudusoft.gsqlparser.Units.lzbasetype;
using DelphiSystem = Borland.Delphi.Units.System;
using Borland.Delphi;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_ElementSpec : TLzPlsql_Node
	{
		/// <summary>
		/// Every loop below casts each entry to TLz_DummyNode and reads its token1 without a null
		/// check, so every entry must be such a node with token1 set; token2 may be null.
		/// </summary>
		public TLz_List _lstInheritance_clauses;
		public TLz_Node _ndSubprogram_spec;
		public TLz_Node _ndMap_order_function_spec;
		
		protected internal override string GetAsText()
		{
			int i = 0;
			String S;
			
			S = "";
			if (_lstInheritance_clauses != null)
			{
				i = 0;
				// This pair of bounds works as a counted loop from 0 to Count-1. With 2 clauses
				// the bound is 1, the guard passes, the bound becomes 2, and the body runs for i=0
				// and i=1. With 0 clauses the bound is -1 and the body is skipped.
				int FlzstmtTemp1 = _lstInheritance_clauses.Count() - 1;
				int FlzstmtTemp2 = i;
				if (FlzstmtTemp1 >= FlzstmtTemp2)
				{
					FlzstmtTemp1++;
					do
					{
						S = S + ((TLz_DummyNode) _lstInheritance_clauses[i]).token1.AsText;
						if (((TLz_DummyNode) _lstInheritance_clauses[i]).token2 != null)
						{
							S = S + DelphiSystem.CharToString(BaseType.DmChars) + ((TLz_DummyNode) _lstInheritance_clauses[i]).token2.AsText;
						}
						// The separator goes between clauses but not after the last one, so two
						// clauses give clause0, DmChars, clause1 with nothing trailing.
						if (i != _lstInheritance_clauses.Count() - 1)
						{
							S = S + DelphiSystem.CharToString(BaseType.DmChars);
						}
						i++;
					}
					while (!(i == FlzstmtTemp1));
				}
			}
			// When both specs are set, both are appended, each after a separator, even when S is
			// still empty because there were no clauses.
			if (_ndSubprogram_spec != null)
			{
				S = S + DelphiSystem.CharToString(BaseType.DmChars) + _ndSubprogram_spec.AsText;
			}
			if (_ndMap_order_function_spec != null)
			{
				S = S + DelphiSystem.CharToString(BaseType.DmChars) + _ndMap_order_function_spec.AsText;
			}
			return S;
		}
		
		protected internal override string GetAsPrettyText()
		{
			int i = 0;
			String S;
			
			S = "";
			if (_lstInheritance_clauses != null)
			{
				i = 0;
				int FlzstmtTemp3 = _lstInheritance_clauses.Count() - 1;
				int FlzstmtTemp4 = i;
				if (FlzstmtTemp3 >= FlzstmtTemp4)
				{
					FlzstmtTemp3++;
					do
					{
						S = S + ((TLz_DummyNode) _lstInheritance_clauses[i]).token1.AsPrettyText;
						if (((TLz_DummyNode) _lstInheritance_clauses[i]).token2 != null)
						{
							S = S + DelphiSystem.CharToString(BaseType.DmChars) + ((TLz_DummyNode) _lstInheritance_clauses[i]).token2.AsPrettyText;
						}
						if (i != _lstInheritance_clauses.Count() - 1)
						{
							S = S + DelphiSystem.CharToString(BaseType.DmChars);
						}
						i++;
					}
					while (!(i == FlzstmtTemp3));
				}
				// Unlike GetAsText, a separator follows the clause list whenever the list is
				// non-null, even when the list has no entries.
				S = S + DelphiSystem.CharToString(BaseType.DmChars);
			}
			// Only one spec is printed here. The subprogram spec takes precedence, and the
			// map/order spec is used only when the subprogram spec is null.
			if (_ndSubprogram_spec != null)
			{
				// AdjustPos receives GetPPLength(S)+1, the position just past the text built so
				// far, so the spec's pretty text is placed after the clause prefix.
				S = S + BaseType.AdjustPos(_ndSubprogram_spec.AsPrettyText, BaseType.GetPPLength(S) + 1);
			}
			else
			{
				if (_ndMap_order_function_spec != null)
				{
					S = S + BaseType.AdjustPos(_ndMap_order_function_spec.AsPrettyText, BaseType.GetPPLength(S) + 1);
				}
			}
			return S;
		}
		
		/// <summary>
		/// Both DoParse and DoClear pass straight through to the base node.
		/// </summary>
		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			int Result = base.DoParse(psql);
			return Result;
		}
		
		protected internal override int DoClear()
		{
			int Result = base.DoClear();
			return Result;
		}
		
		protected internal override void p3_subnode()
		{
			// Uses the same precedence as GetAsPrettyText, so the layout pass goes only to the
			// printed spec, offset from that spec's start token.
			if (_ndSubprogram_spec != null)
			{
				_ndSubprogram_spec.ppv3(this, false, 0, p3_TokenOffset(_ndSubprogram_spec.StartToken, true), null, TLzOwnerLocation.elUnknown);
			}
			else
			{
				if (_ndMap_order_function_spec != null)
				{
					_ndMap_order_function_spec.ppv3(this, false, 0, p3_TokenOffset(_ndMap_order_function_spec.StartToken, true), null, TLzOwnerLocation.elUnknown);
				}
			}
		}
		
		public TLzPlsql_ElementSpec(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Plsql_ElementSpec;
		}
		
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			int i = 0;
			
			// When the visitor has stopped, nothing is visited and Depth is left unchanged.
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				// Depth is raised before the children are visited and lowered in finally, so it
				// stays balanced even if a child throws. The inner catch swallows the exception,
				// which skips PostExecute.
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						if (_lstInheritance_clauses != null)
						{
							i = 0;
							int FlzstmtTemp5 = _lstInheritance_clauses.Count() - 1;
							int FlzstmtTemp6 = i;
							if (FlzstmtTemp5 >= FlzstmtTemp6)
							{
								FlzstmtTemp5++;
								do
								{
									((TLz_DummyNode) _lstInheritance_clauses[i]).token1.Iterate(pVisitor);
									if (((TLz_DummyNode) _lstInheritance_clauses[i]).token2 != null)
									{
										((TLz_DummyNode) _lstInheritance_clauses[i]).token2.Iterate(pVisitor);
									}
									i++;
								}
								while (!(i == FlzstmtTemp5));
							}
						}
						if (_ndSubprogram_spec != null)
						{
							_ndSubprogram_spec.Iterate(pVisitor);
						}
						if (_ndMap_order_function_spec != null)
						{
							_ndMap_order_function_spec.Iterate(pVisitor);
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
