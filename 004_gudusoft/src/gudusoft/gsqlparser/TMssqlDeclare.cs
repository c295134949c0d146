/*
 * Models a SQL Server DECLARE statement in two layers. _TMssqlDeclare is the raw node that holds
 * the declare type, the variable list, the cursor name, the options and the cursor query.
 * TMssqlDeclare is the statement object, and DoParseStatement copies those values out of its Root.
 * For declaretype 1, each _TMssql_declare_var is parsed; table variables build Fields and
 * TableConstraints and raise table and field token events. For declaretype 2, the cursor's select
 * node is handed to an owned TSelectSqlStatement that shares the statement's token handlers.
 * BuildSql and GetAsText rebuild text from these parts, the p3_ methods set spacing, line breaks
 * and alignment, and Iterate visits the parts in the order the text is built, so DoParseStatement
 * must run first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// One variable in a DECLARE list. _vartype chooses which fields apply: dvtGeneric and
	/// dvtTableVariable use _datatype with an optional "= _ndValue", while dvtTable uses _stTable,
	/// the parentheses and _lstTableElement, which DoParse turns into Fields and TableConstraints.
	/// </summary>
	[global::Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssql_declare_var : _TMssqlElement
	{
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : _TMssqlElement._TMssqlElementClass
		{
			public static MetaClass Instance = new MetaClass();

			public MetaClass()
			{
				this.FInstanceTypeHandle = typeof(_TMssql_declare_var).TypeHandle;
				this.FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			/// <summary>
			/// Forces the static constructor of _TMssql_declare_var to run, which in turn forces
			/// the unit's static constructor.
			/// </summary>
			static MetaClass()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssql_declare_var).TypeHandle);
			}

			/// <summary>
			/// Factory method of the metaclass: creates a new _TMssql_declare_var owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new _TMssql_declare_var(AOwner);
				return result;
			}
		}

		/// <summary>
		/// Declared name token. DoParse tags it as a table variable for dvtTable, and it is passed
		/// as the owner token in every field event this element raises.
		/// </summary>
		public TSourceToken _var_name;
		public TSourceToken _stTable;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TLz_TypeName _datatype;
		public TLzDeclareVarType _vartype;
		public TSourceToken _withas;
		/// <summary>
		/// Raw table elements. DoParse uses only nodes tagged T_ColumnDef or T_Constraint; any
		/// other node is skipped.
		/// </summary>
		public TLz_List _lstTableElement;
		public TLzFieldList Fields;
		public TLzConstraintList TableConstraints;
		public TLz_Attr _procedurename;
		public TSourceToken _stEqual;
		public TLzCustomExpression _ndValue;

		static _TMssql_declare_var()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.mssqlsqlstatement).TypeHandle);
		}

		/// <summary>
		/// Pre-order visitor for computed column expressions. For an attribute, its last token is
		/// tagged as a field in the declare location and reported with _var_name. For a function
		/// call, the name is parsed, each token argument is reported the same way and each
		/// expression argument is traversed again with this visitor. Other expression kinds are
		/// left alone, and it always returns true so traversal continues.
		/// </summary>
		internal bool FExprVisitFunc([In] TLz_Node pNode, bool pIsLeafNode)
		{
			TLzCustomExpression tLzCustomExpression = (TLzCustomExpression)pNode;
			if (tLzCustomExpression.oper == TLzOpType.Expr_Attr)
			{
				((object)tLzCustomExpression.lexpr as TLz_Attr).LastToken.DBObjType = TDBObjType.ttObjField;
				((object)tLzCustomExpression.lexpr as TLz_Attr).LastToken.Location = TLzOwnerLocation.eldeclare;
				((TCustomSqlStatement)OwnerStmt).DoOnFieldTokenEvent(this, ((object)tLzCustomExpression.lexpr as TLz_Attr).LastToken, _var_name, true);
			}
			else if (tLzCustomExpression.oper == TLzOpType.Expr_FuncCall)
			{
				TLz_FuncCall tLz_FuncCall = (object)tLzCustomExpression.lexpr as TLz_FuncCall;
				tLz_FuncCall.funcname.doParse(OwnerStmt, this, TLzOwnerLocation.eldeclare);
				// Loop idiom used throughout: the bound starts at Count-1, so an empty list (-1)
				// skips the loop. Incrementing it gives an exclusive limit, so with 3 arguments
				// num becomes 3 and indices 0, 1 and 2 are visited.
				int num = tLz_FuncCall.args.Count() - 1;
				int num2 = 0;
				if (num >= num2)
				{
					num++;
					do
					{
						if (tLz_FuncCall.args[num2] is TSourceToken)
						{
							(tLz_FuncCall.args[num2] as TSourceToken).DBObjType = TDBObjType.ttObjField;
							(tLz_FuncCall.args[num2] as TSourceToken).Location = TLzOwnerLocation.eldeclare;
							((TCustomSqlStatement)OwnerStmt).DoOnFieldTokenEvent(this, tLz_FuncCall.args[num2] as TSourceToken, _var_name, true);
						}
						else if (tLz_FuncCall.args[num2] is TLzCustomExpression)
						{
							(tLz_FuncCall.args[num2] as TLzCustomExpression).PreOrderTraverse(new TLzExprVisitFunc(FExprVisitFunc));
						}
						num2++;
					}
					while (num2 != num);
				}
			}
			return true;
		}

		/// <summary>
		/// OwnerStmt is set first because FExprVisitFunc reads it during the traversals below.
		/// Always returns 0.
		/// </summary>
		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			int num = 0;
			OwnerStmt = psql;
			if (_vartype == TLzDeclareVarType.dvtTable)
			{
				_var_name.DBObjType = TDBObjType.ttobjTableVar;
				_var_name.Location = TLzOwnerLocation.eldeclare;
				((TMssqlDeclare)psql).TableTokens.Add(_var_name);
				psql.DoOnTableTokenEvent(_var_name, _var_name, false);
			}
			// Elements are handled in list order, so Fields and TableConstraints keep the order of
			// the declaration.
			if (_lstTableElement != null)
			{
				int num2 = _lstTableElement.Count() - 1;
				int num3 = 0;
				if (num2 >= num3)
				{
					num2++;
					do
					{
						if ((_lstTableElement[num3] as TLz_Node).Nodetype == TNodeTag.T_ColumnDef)
						{
							TLzColumnDef tLzColumnDef = _lstTableElement[num3] as TLzColumnDef;
							// Builds a field from the column definition: its name, type, parsed
							// constraints, source node and TokenBefore, which GetAsText and
							// Iterate reuse.
							TLzField tLzField = new TLzField(this);
							tLzField.FieldType = TLzFieldType.lftColumn;
							tLzField.ColumnName = tLzColumnDef.ColumnName;
							tLzField.ColumnName.DBObjType = TDBObjType.ttObjField;
							tLzField.FieldDataType = tLzColumnDef.ColumnType;
							if (tLzColumnDef.RawColumnConstraintList != null)
							{
								int num4 = tLzColumnDef.RawColumnConstraintList.Count() - 1;
								int num5 = 0;
								if (num4 >= num5)
								{
									num4++;
									do
									{
										(tLzColumnDef.RawColumnConstraintList[num5] as TLzConstraint).doParse(this, psql, TLzOwnerLocation.elmssqlDeclareVar);
										tLzField.ColumnConstraints.Add(tLzColumnDef.RawColumnConstraintList[num5] as TLzConstraint);
										num5++;
									}
									while (num5 != num4);
								}
							}
							tLzField.orignode = tLzColumnDef;
							tLzField.TokenBefore = tLzColumnDef.TokenBefore;
							tLzField.ColumnName.Location = TLzOwnerLocation.eldeclare;
							((TCustomSqlStatement)OwnerStmt).DoOnFieldTokenEvent(this, tLzField.ColumnName, _var_name, true);
							// A computed column keeps its expression and AS token, and the
							// expression is traversed so the columns it refers to also raise field
							// events.
							if (tLzColumnDef._ndExpr != null)
							{
								tLzField.ComputedColumnExpr = (TLzCustomExpression)tLzColumnDef._ndExpr;
								tLzField.ComputedColumnAsToken = tLzColumnDef._stAs;
								tLzField.ComputedColumnExpr.PreOrderTraverse(new TLzExprVisitFunc(FExprVisitFunc));
							}
							Fields.Add(tLzField);
						}
						// A separate check rather than an else; a T_Constraint node is parsed and
						// added to TableConstraints.
						if ((_lstTableElement[num3] as TLz_Node).Nodetype == TNodeTag.T_Constraint)
						{
							(_lstTableElement[num3] as TLzConstraint).doParse(this, psql, TLzOwnerLocation.elmssqlDeclareVar);
							TableConstraints.Add(_lstTableElement[num3] as TLzConstraint);
						}
						num3++;
					}
					while (num3 != num2);
				}
			}
			return num;
		}

		/// <summary>
		/// Resets only the name, the data type and the kind (back to dvtGeneric); Fields,
		/// TableConstraints and the other tokens keep their values.
		/// </summary>
		protected internal override int DoClear()
		{
			base.DoClear();
			_var_name = null;
			_datatype = null;
			_vartype = TLzDeclareVarType.dvtGeneric;
			int num = 0;
			return num;
		}

		/// <summary>
		/// Text is the name, a DmChars separator and an optional AS, then either the type and
		/// optional "= value" or TABLE ( fields constraints ). Each nested text is passed to
		/// AdjustPos together with the current length from GetPPLength.
		/// </summary>
		protected internal override string GetAsText()
		{
			string text = _var_name.AsText + DelphiSystem.CharToString(lzbasetype.DmChars);
			if (_withas != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _withas.AsText + DelphiSystem.CharToString(lzbasetype.DmChars);
			}
			TLzDeclareVarType vartype = _vartype;
			if (vartype == TLzDeclareVarType.dvtGeneric || vartype == TLzDeclareVarType.dvtTableVariable)
			{
				text += lzbasetype.AdjustPos(_datatype.AsText, lzbasetype.GetPPLength(text));
				if (_ndValue != null)
				{
					text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stEqual.AsText;
					text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(_ndValue.AsText, lzbasetype.GetPPLength(text));
				}
			}
			if (_vartype == TLzDeclareVarType.dvtTable)
			{
				text = text + " " + _stTable.AsText + _stLparen.AsText;
				int pPLength = lzbasetype.GetPPLength(text);
				// Fields start on a new line, indented by pPLength spaces, the length of the text
				// up to and including the opening parenthesis.
				text = lzbasetype.PPAddLinebreak(text) + DelphiSystem.StringOfChar(' ', pPLength) + lzbasetype.AdjustPos(Fields.AsText, pPLength);
				// The separator before the first constraint is printed only when there are both
				// fields and constraints and that token exists.
				if (TableConstraints.Count() > 0 && Fields.Count() > 0 && TableConstraints[0].TokenBefore != null)
				{
					text = text + " " + TableConstraints[0].TokenBefore.AsText;
				}
				text = lzbasetype.PPAddLinebreak(text) + DelphiSystem.StringOfChar(' ', pPLength) + lzbasetype.AdjustPos(TableConstraints.AsText, pPLength);
				text += _stRparen.AsText;
			}
			return text;
		}

		/// <summary>
		/// Creates the formatting helper once; later calls keep the existing one.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new _TMssql_declare_varPP(this);
			}
		}

		/// <summary>
		/// With the align style, registers with the parent the token that should line up across the
		/// list: the AS token if present, otherwise the data type's first token for generic and
		/// table-variable kinds. A dvtTable without AS registers nothing.
		/// </summary>
		protected internal override void p3_collectaligntoken()
		{
			if (lzbasetype.gFmtOpt.declare_list_style == TAlignStyle.als_align)
			{
				if (_withas != null)
				{
					upLevelNode.p3_aligntokens.Add(_withas);
				}
				else
				{
					TLzDeclareVarType vartype = _vartype;
					if (vartype == TLzDeclareVarType.dvtGeneric || vartype == TLzDeclareVarType.dvtTableVariable)
					{
						upLevelNode.p3_aligntokens.Add(_datatype.StartToken);
					}
				}
			}
		}

		/// <summary>
		/// Formats the default value relative to the "=" token. For a table variable, formats the
		/// fields indented by IndentLen, and the constraints only when there are any.
		/// </summary>
		protected internal override void p3_subnode()
		{
			TLzDeclareVarType vartype = _vartype;
			if ((vartype == TLzDeclareVarType.dvtGeneric || vartype == TLzDeclareVarType.dvtTableVariable) && _ndValue != null)
			{
				_ndValue.ppv3(this, false, 0, 0, _stEqual, TLzOwnerLocation.elUnknown);
			}
			if (_vartype == TLzDeclareVarType.dvtTable)
			{
				Fields.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elcreatetable);
				if (TableConstraints.Count() > 0)
				{
					TableConstraints.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
				}
			}
		}

		/// <summary>
		/// Puts every table constraint on its own line by setting pp_linebreakbefore on its start
		/// token.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if (_vartype == TLzDeclareVarType.dvtTable && TableConstraints.Count() > 0)
			{
				int num = TableConstraints.Count() - 1;
				int num2 = 0;
				if (num >= num2)
				{
					num++;
					do
					{
						TableConstraints[num2].StartToken.pp_linebreakbefore = 1;
						num2++;
					}
					while (num2 != num);
				}
			}
		}

		public TSourceToken getVariableName()
		{
			TSourceToken result = _var_name;
			return result;
		}

		public TLz_TypeName getDatatype()
		{
			TLz_TypeName result = _datatype;
			return result;
		}

		/// <summary>
		/// Fields and TableConstraints are created here, so DoParse, GetAsText, Iterate and Dispose
		/// use them without null checks.
		/// </summary>
		public _TMssql_declare_var(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_Mssql_declare_var;
			_var_name = null;
			_datatype = null;
			_vartype = TLzDeclareVarType.dvtGeneric;
			_withas = null;
			Fields = new TLzFieldList(false);
			TableConstraints = new TLzConstraintList(false);
		}

		/// <summary>
		/// The Disposed_ flag makes repeated calls do nothing; the two lists created by the
		/// constructor are freed before the base.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				Fields.Free();
				TableConstraints.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Runs only while the visitor continues; Depth is raised for this node and its children.
		/// Parts are visited in the same order GetAsText writes them.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					pVisitor.PreExecute(this);
					_var_name.Iterate(pVisitor);
					if (_withas != null)
					{
						_withas.Iterate(pVisitor);
					}
					TLzDeclareVarType vartype = _vartype;
					if (vartype == TLzDeclareVarType.dvtGeneric || vartype == TLzDeclareVarType.dvtTableVariable)
					{
						_datatype.Iterate(pVisitor);
						if (_ndValue != null)
						{
							_stEqual.Iterate(pVisitor);
							_ndValue.Iterate(pVisitor);
						}
					}
					else if (_vartype == TLzDeclareVarType.dvtTable)
					{
						_stTable.Iterate(pVisitor);
						_stLparen.Iterate(pVisitor);
						Fields.Iterate(pVisitor);
						// Same condition as in GetAsText, so the separator is visited only where
						// it is printed.
						if (TableConstraints.Count() > 0 && Fields.Count() > 0 && TableConstraints[0].TokenBefore != null)
						{
							TableConstraints[0].TokenBefore.Iterate(pVisitor);
						}
						TableConstraints.Iterate(pVisitor);
						_stRparen.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception ex)
				{
					DelphiSystem.CurrentException = ex;
					DelphiSystem.CurrentException = null;
					// A failure in a child is rethrown as an Iterate error; Depth is still
					// restored by the finally block.
					throw new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}
	}

	/// <summary>
	/// Statement object for DECLARE. declaretype 1 is a variable list and 2 is a cursor; for any
	/// other value, BuildSql outputs only the first raw token.
	/// </summary>
	[global::Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlDeclare : TCustomSqlStatement
	{
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : vo
		{
			public static MetaClass Instance = new MetaClass();

			public MetaClass()
			{
				this.FInstanceTypeHandle = typeof(TMssqlDeclare).TypeHandle;
				this.FClassParent = vo.hwv;
			}

			static MetaClass()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TMssqlDeclare).TypeHandle);
			}

			/// <summary>
			/// Factory method of the metaclass: creates a statement for pDbVendor, defaulting to
			/// DbVGeneric.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TMssqlDeclare(pDbVendor);
				return result;
			}
		}

		/// <summary>
		/// Set by DoParseStatement only after every element has been parsed.
		/// </summary>
		public TLz_List vars;
		public TSourceToken cursorname;
		public TSourceToken ansicursoroption;
		public int declaretype;
		/// <summary>
		/// Created in the constructor and freed in Dispose; for cursors, DoParseStatement gives it
		/// the raw select node as Root.
		/// </summary>
		public TSelectSqlStatement selectstmt;
		public TLz_List cursoroption;
		public TLz_Attr tablename;

		static TMssqlDeclare()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.mssqlsqlstatement).TypeHandle);
		}

		/// <summary>
		/// Starts from the first raw token of Root. A cursor adds its name, the optional ANSI
		/// option, RawTokens[1], the options, RawTokens[2], then return_code and the query text. A
		/// variable list goes on the next line. The result is stored in FSqlDesc.
		/// </summary>
		protected internal override void BuildSql()
		{
			_TMssqlDeclare tMssqlDeclare = (_TMssqlDeclare)Root;
			string text = tMssqlDeclare.RawTokens[0].AsText;
			if (declaretype == 2)
			{
				text = text + " " + cursorname.AsText;
				if (ansicursoroption != null)
				{
					text = text + " " + ansicursoroption.AsText;
				}
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + tMssqlDeclare.RawTokens[1].AsText + DelphiSystem.CharToString(lzbasetype.DmChars);
				string text2 = "";
				if (cursoroption != null)
				{
					// Options are joined with a single space between them and none after the last;
					// for options A, B and C the result is "A B C".
					int num = 0;
					int num2 = cursoroption.Count() - 1;
					int num3 = num;
					if (num2 >= num3)
					{
						num2++;
						do
						{
							text2 += (cursoroption[num3] as TSourceToken).AsText;
							if (num3 != cursoroption.Count() - 1)
							{
								text2 += " ";
							}
							num3++;
						}
						while (num3 != num2);
					}
				}
				text = text + text2 + DelphiSystem.CharToString(lzbasetype.DmChars) + tMssqlDeclare.RawTokens[2].AsText;
				text = text + lzbasetype.return_code + selectstmt.AsText;
			}
			else if (declaretype == 1 && vars != null)
			{
				string text3 = "";
				int num = 0;
				int num2 = vars.Count() - 1;
				int num3 = num;
				if (num2 >= num3)
				{
					num2++;
					do
					{
						// Each variable's text is aligned at the current length of text3 and
						// followed by the TokenBefore of the next variable. The last variable gets
						// no separator, so 3 variables yield 2 separators.
						text3 += lzbasetype.AdjustPos((vars[num3] as _TMssql_declare_var).AsText, lzbasetype.GetPPLength(text3));
						if (num3 != vars.Count() - 1)
						{
							string asText = (vars[num3 + 1] as _TMssql_declare_var).TokenBefore.AsText;
							text3 += asText;
						}
						num3++;
					}
					while (num3 != num2);
				}
				// The variable list goes on a new line after the first token, preceded by two
				// DmChars, with 2 passed to AdjustPos.
				text = lzbasetype.PPAddLinebreak(text) + DelphiSystem.CharToString(lzbasetype.DmChars) + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(text3, 2);
			}
			FSqlDesc = text;
		}

		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TMssqlDeclarePP(this);
			}
		}

		protected internal override void clear()
		{
			base.clear();
		}

		/// <summary>
		/// A cursor's query is indented by IndentLen. Each variable is formatted in turn, and with
		/// more than one, the span from the first variable's start token to the last one's end
		/// token is adjusted using LinebreakAfterDeclare, IndentLen and the first variable's
		/// offset.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if (declaretype == 2)
			{
				selectstmt.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
			}
			else if (declaretype == 1 && vars != null)
			{
				int num = vars.Count() - 1;
				int num2 = 0;
				if (num >= num2)
				{
					num++;
					do
					{
						(vars[num2] as _TMssql_declare_var).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						num2++;
					}
					while (num2 != num);
				}
				if (vars.Count() > 1)
				{
					p3_adjustOffsetWithStartEndToken((vars[0] as _TMssql_declare_var).StartToken, (vars[vars.Count() - 1] as _TMssql_declare_var).EndToken, lzbasetype.gFmtOpt.LinebreakAfterDeclare, lzbasetype.gFmtOpt.IndentLen, p3_TokenOffset((vars[0] as _TMssql_declare_var).StartToken, true), true);
				}
			}
		}

		/// <summary>
		/// Formats each separator between variables (the next variable's TokenBefore) with the list
		/// style and comma option; n variables give n-1 calls.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if (declaretype == 1 && vars != null)
			{
				TAlignStyle declare_list_style = lzbasetype.gFmtOpt.declare_list_style;
				TLinefeedsCommaOption declare_comma_option = lzbasetype.gFmtOpt.declare_comma_option;
				int num = vars.Count() - 1;
				int num2 = 0;
				if (num >= num2)
				{
					num++;
					do
					{
						if (num2 != vars.Count() - 1)
						{
							p3_formatlfcomma((vars[num2 + 1] as _TMssql_declare_var).TokenBefore, declare_list_style, declare_comma_option, 0);
						}
						num2++;
					}
					while (num2 != num);
				}
			}
		}

		/// <summary>
		/// Right-aligns names: the combined gap between a name and its AS or type token moves in
		/// front of the name. Example: spaceafter 3 and spacebefore 1 give 4, so the token keeps 1
		/// space, the name's spaceafter becomes 0 and its spacebefore grows by 3.
		/// </summary>
		protected internal override void p3_alignsubnode()
		{
			base.p3_alignsubnode();
			if (lzbasetype.gFmtOpt.declare_list_style == TAlignStyle.als_align && lzbasetype.gFmtOpt.Createtable_Fieldlist_Align_option == TAlignOption.aloRight && declaretype == 1 && vars != null)
			{
				int num = vars.Count() - 1;
				int num2 = 0;
				if (num >= num2)
				{
					num++;
					do
					{
						TSourceToken tSourceToken = (vars[num2] as _TMssql_declare_var)._var_name;
						TSourceToken tSourceToken2 = null;
						if ((vars[num2] as _TMssql_declare_var)._withas != null)
						{
							tSourceToken2 = (vars[num2] as _TMssql_declare_var)._withas;
						}
						else
						{
							TLzDeclareVarType vartype = (vars[num2] as _TMssql_declare_var)._vartype;
							if (vartype == TLzDeclareVarType.dvtGeneric || vartype == TLzDeclareVarType.dvtTableVariable)
							{
								tSourceToken2 = (vars[num2] as _TMssql_declare_var)._datatype.StartToken;
							}
						}
						if (tSourceToken2 != null)
						{
							int num3 = tSourceToken.pp_spaceafter + tSourceToken2.pp_spacebefore;
							tSourceToken2.pp_spacebefore = 1;
							tSourceToken.pp_spaceafter = 0;
							tSourceToken.pp_spacebefore += num3 - 1;
						}
						num2++;
					}
					while (num2 != num);
				}
			}
		}

		/// <summary>
		/// selectstmt is created for the same vendor; vars stays null until a variable list is
		/// parsed.
		/// </summary>
		public TMssqlDeclare([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			: base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlDeclare;
			vars = null;
			ansicursoroption = null;
			selectstmt = new TSelectSqlStatement(pDbVendor);
		}

		/// <summary>
		/// Frees the owned select statement once; repeated calls do nothing.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				selectstmt.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Returns -1 when Root is missing or is not a T_MssqlDeclare node, and 0 on success. An
		/// exception while copying or parsing children is swallowed, leaving -1 and whatever fields
		/// were already set.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int num = -1;
			int result;
			base.DoParseStatement(pSql);
			if (Root == null || Root.Nodetype != TNodeTag.T_MssqlDeclare)
			{
				result = num;
			}
			else
			{
				try
				{
					_TMssqlDeclare tMssqlDeclare = (_TMssqlDeclare)Root;
					declaretype = tMssqlDeclare._declaretype;
					cursoroption = tMssqlDeclare._cursoroption;
					ansicursoroption = tMssqlDeclare._ansicursoroption;
					if (declaretype == 2)
					{
						cursorname = tMssqlDeclare._cursorname;
						selectstmt.Root = tMssqlDeclare._selectstmt;
						// The query shares this statement's table and field handlers, so its token
						// events reach the same subscribers.
						selectstmt.set_OnTableToken(get_OnTableToken());
						selectstmt.set_OnFieldToken(get_OnFieldToken());
						if (selectstmt.DoParseStatement(this) == 0)
						{
							// IsParsed is set only when the nested parse returns 0.
							selectstmt.IsParsed = true;
						}
					}
					else if (declaretype == 1)
					{
						int num2 = 0;
						int num3 = tMssqlDeclare._vars.Count() - 1;
						int num4 = num2;
						if (num3 >= num4)
						{
							num3++;
							do
							{
								(tMssqlDeclare._vars[num4] as _TMssql_declare_var).DoParse(this);
								num4++;
							}
							while (num4 != num3);
						}
						// Assigned after the loop, so an exception in any element leaves vars
						// unassigned by this call.
						vars = tMssqlDeclare._vars;
					}
					num = 0;
				}
				catch (Exception ex)
				{
					DelphiSystem.CurrentException = ex;
					DelphiSystem.CurrentException = null;
				}
				result = num;
			}
			return result;
		}

		/// <summary>
		/// Visits the first raw token, then the parts for the declare type, in the order BuildSql
		/// writes them. Variables are interleaved with the separators between them, and cursor
		/// options are visited as a name list.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					_TMssqlDeclare tMssqlDeclare = (_TMssqlDeclare)Root;
					pVisitor.PreExecute(this);
					tMssqlDeclare.RawTokens[0].Iterate(pVisitor);
					if (declaretype == 1)
					{
						int num = vars.Count() - 1;
						int num2 = 0;
						if (num >= num2)
						{
							num++;
							do
							{
								(vars[num2] as _TMssql_declare_var).Iterate(pVisitor);
								if (num2 != vars.Count() - 1)
								{
									(vars[num2 + 1] as _TMssql_declare_var).TokenBefore.Iterate(pVisitor);
								}
								num2++;
							}
							while (num2 != num);
						}
					}
					else if (declaretype == 2)
					{
						cursorname.Iterate(pVisitor);
						if (tMssqlDeclare._ansicursoroption != null)
						{
							tMssqlDeclare._ansicursoroption.Iterate(pVisitor);
						}
						tMssqlDeclare.RawTokens[1].Iterate(pVisitor);
						if (tMssqlDeclare._cursoroption != null)
						{
							u_nodes.IterateNamelist(tMssqlDeclare._cursoroption, pVisitor, false);
						}
						tMssqlDeclare.RawTokens[2].Iterate(pVisitor);
						selectstmt.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception ex)
				{
					DelphiSystem.CurrentException = ex;
					DelphiSystem.CurrentException = null;
					throw new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}
	}

	/// <summary>
	/// Raw DECLARE node filled during parsing. It defaults to _declaretype 1 with every reference
	/// null, and TMssqlDeclare.DoParseStatement reads all of its fields.
	/// </summary>
	[global::Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlDeclare : _TMssqlElement
	{
		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : _TMssqlElement._TMssqlElementClass
		{
			public static MetaClass Instance = new MetaClass();
			public MetaClass()
			{
				this.FInstanceTypeHandle = typeof(_TMssqlDeclare).TypeHandle;
				this.FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}
			static MetaClass()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlDeclare).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new _TMssqlDeclare(AOwner);
				return result;
			}
		}

		public TLz_List _vars;
		public TSourceToken _cursorname;
		public TSourceToken _ansicursoroption;
		public int _declaretype;
		public TLz_Node _selectstmt;
		public TLz_List _cursoroption;
		public TLz_Attr _tablename;

		static _TMssqlDeclare()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.mssqlsqlstatement).TypeHandle);
		}

		public _TMssqlDeclare(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlDeclare;
			_ansicursoroption = null;
			_vars = null;
			_cursorname = null;
			_selectstmt = null;
			_declaretype = 1;
			_cursoroption = null;
			_tablename = null;
		}

		/// <summary>
		/// Only disposes the base; the lists and the select node held here are not freed by this
		/// method.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
	}
}
