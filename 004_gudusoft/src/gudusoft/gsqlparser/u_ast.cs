/*
 * Defines parse-tree nodes for an INSERT statement and the part after its column list, a pretty
 * printer for INSERT statements, and an OUTPUT clause node with its select items. Each node class
 * has a nested _TLzVtblPtr whose static Instance records the node's type handle and its parent's
 * Instance, and whose CreateInstance builds a node for a given owner. TInsertSqlStatementPP parses
 * its owner statement if needed, then builds the text piece by piece from the root TLz_InsertStmt,
 * its rest node and the statement's own properties. TMssqlOutputClause renders its two select-list
 * forms, walks visitors over its children in source order, and in doParse tags tokens and raises
 * table and field events on the owning statement. Every static constructor forces a unit-level
 * class constructor to run before the class is used.
 */
using Borland.Delphi;
using System;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Parse node for a whole INSERT; all fields start null. The pretty printer reads RawTokens,
	/// _insert_restnode, execStmt, _stValues, _ndFuncTable and _stSet from the root node of this
	/// type.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	class TLz_InsertStmt : TLz_Node
	{
		/// <summary>
		/// Class metadata object: the constructor stores this node's type handle and links to
		/// TLz_Node's Instance, so a lookup of the class type can walk up to the parent.
		/// </summary>
		[ComVisible(false)][CLSCompliant(false)]
		public new class _TLzVtblPtr : TLz_Node._TLzVtblPtr
		{
			public _TLzVtblPtr()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLz_InsertStmt).TypeHandle;
				FClassParent = TLz_Node._TLzVtblPtr.Instance;
			}
			/// <summary>
			/// Creates the single Instance first, then runs the outer class's static constructor so
			/// that its unit initializer has run before any node is built through this metadata.
			/// </summary>
			static _TLzVtblPtr()
			{
				Instance = new _TLzVtblPtr();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_InsertStmt).TypeHandle);
			}
			/// <summary>
			/// Factory used by code that holds only the metadata object; it returns a new
			/// TLz_InsertStmt owned by AOwner.
			/// </summary>
			public override object CreateInstance(TLzComponent AOwner)
			{
				object ReturnValue = (object)(new TLz_InsertStmt(AOwner));
				return ReturnValue;
			}
			public static new _TLzVtblPtr Instance;
		};
		public string relname = null;
		public TLz_List cols = null;
		public TLz_List targetList = null;
		public TLz_List columnList = null;
		public TLz_Node selectStmt = null;
		public TLz_Node execStmt = null;
		public TLz_Node InsertStmt_expr = null;
		public TLz_Node returningClause = null;
		public TLz_Attr alias = null;
		public bool WithInto = true;

		public TLz_Node _tableref = null;
		public TLzinsert_rest _insert_restnode = null;
		public TSourceToken _stSet = null;
		public TLz_List _lstSetColumns = null;
		public bool _IsMssqlDefaultValues = false;
		public TLz_List _lstMultiTarget = null;
		public TLz_DummyNode _ndIsolationClause = null;
		public TLz_IncludeColumns _ndIncludeColumns = null;
		public TSourceToken _stValues = null;
		public TLz_Node _ndFuncTable = null;
		public TLz_Node _ndOutputClause = null;
		public TLz_Node _ndTopClause = null;
		public TSourceToken _stWith = null;
		public TSourceToken _stCommaBeforeWith = null;
		public TLz_List _lstCommon_table_expressions = null;
		public TLz_MssqlOptionClause _ndOptionClause = null;
		public TLz_Attr _ndRecordName = null;

		/// <summary>
		/// Sets the node tag that lets tree walkers recognise an INSERT node; the other assignments
		/// repeat the field initialisers.
		/// </summary>
		public TLz_InsertStmt(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_InsertStmt;
			WithInto = true;
			_insert_restnode = null;
			_IsMssqlDefaultValues = false;
            _ndOutputClause = null;
        }
		/// <summary>
		/// Forces the u_parsenodes unit's class constructor to run before this type is used.
		/// </summary>
		static TLz_InsertStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
	}
	/// <summary>
	/// Node for the part of an INSERT after the table; the pretty printer indexes its RawTokens 0
	/// to 2 for the VALUES keyword and the tokens around the value list, and for the two DEFAULT
	/// VALUES tokens.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	class TLzinsert_rest : TLz_Node
	{
		[CLSCompliant(false)][ComVisible(false)]
		public new class _TLzVtblPtr : TLz_Node._TLzVtblPtr
		{
			public _TLzVtblPtr()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzinsert_rest).TypeHandle;
				FClassParent = TLz_Node._TLzVtblPtr.Instance;
			}
			static _TLzVtblPtr()
			{
				Instance = new _TLzVtblPtr();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzinsert_rest).TypeHandle);
			}
			public override object CreateInstance(TLzComponent AOwner)
			{
				object ReturnValue = (object)(new TLzinsert_rest(AOwner));
				return ReturnValue;
			}
			public static new _TLzVtblPtr Instance;
		};
		public TLz_List targetList = null;
		public TLz_List columnList = null;
		public TLz_Node selectStmt = null;
		public TLz_Node execstmt = null;
		/// <summary>
		/// No initialiser, so a new node starts with 0.
		/// </summary>
		public int ValueType;

		public TSourceToken _stSet = null;
		public TLz_List _lstSetColumns = null;
		public bool _IsMssqlDefaultValues = false;
		public TLz_List _lstMultiTarget = null;
		public TSourceToken _stValues = null;
		public TLz_Node _ndFuncTable = null;
		public TLz_Attr _ndRecordName = null;
		static TLzinsert_rest()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
		public TLzinsert_rest(TLzComponent AOwner) : base(AOwner)
		{
		}
	}
}

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.concretepp")]
	class TInsertSqlStatementPP : TCustomPP
	{
		/// <summary>
		/// Builds formatted INSERT text, using intoLen as the keyword column width: 6 without INTO,
		/// 11 with it. Traced with INTO: the keyword part is padded to 11 by LzFormat and the table
		/// follows after one separator, shifted to column 12; field lists and value lists are then
		/// indented by the same width so they line up under the table name.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string sPart = default(string);
			TInsertSqlStatement p_Self = default(TInsertSqlStatement);
			//pretty TInsertSqlStatement

			string result = null;
			// A wrong owner type yields an error message as the result rather than an exception.
			if (!(Owner is TInsertSqlStatement)) result = "Owner class should be TInsertSqlStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.ClassType(Owner) as TLzComponent._TLzVtblPtr);
			else
			{
				p_Self = (TInsertSqlStatement)Owner;
				result = "";
				// Parses lazily; if parsing still leaves the statement unparsed, the result is an
				// empty string.
				if (!p_Self.IsParsed) p_Self.ParseStatement(null, false);
				if (!p_Self.IsParsed) result = "";
				else
				{
					sPart = "";

					//process insert
					int intoLen = 6;
					if (p_Self.WithInto) intoLen = 11;

					// Raised while rendering and lowered just before returning.
					p_Self.InPrettyPrint = true;
					var TLz_InsertStmt_stmt = p_Self.fcRoot as TLz_InsertStmt;

					//part1
					sPart = TLz_InsertStmt_stmt.RawTokens[0].AsPrettyText;//insert
					if (p_Self.TopClause != null)
						sPart += (lzbasetype.DmChars + p_Self.TopClause.AsPrettyText);
					if (p_Self.WithInto)
						sPart += (lzbasetype.DmChars + TLz_InsertStmt_stmt.RawTokens[1].AsPrettyText);//into

					// Left-aligned when Insert_keywords_alignOption is aloLeft; the table text is
					// then shifted by intoLen + 1 so wrapped lines keep that indent.
					result = lzbasetype.LzFormat(intoLen, sPart, lzbasetype.gFmtOpt.Insert_keywords_alignOption == TAlignOption.aloLeft);
					result += ((char)lzbasetype.DmChars + lzbasetype.AdjustPos(p_Self.Table.AsPrettyText, intoLen + 1));

					//part 2
					sPart = "";

					//2.1 table id
					string saField1 = "";
					string tmp1 = "";
					// The table's first raw token opens part 2 and its second raw token is
					// appended after the field list, so part 2 reads as first token, fields,
					// second token.
					if (p_Self.Table.RawTokens.Count() > 0)
						sPart = p_Self.Table.RawTokens[0].AsPrettyText;

					//process field list
					int loopcnt, i1;
					if (p_Self.Fields.Count() > 0)
					{
						// Each field is aligned to the printed length of the text built so far;
						// between fields, the token before the next field is passed with the text
						// to formatlfcomma, which applies Insert_Columnlist_Style and
						// LinefeedsComma_option. With fields a and b, "a" is built, the separator
						// token is applied, then "b" is aligned after it.
						for(i1 = 0, loopcnt = p_Self.Fields.Count() - 1;i1<=loopcnt;i1++)
						{
							saField1 += lzbasetype.AdjustPos(p_Self.Fields[i1].AsPrettyText, lzbasetype.GetPPLength(saField1));

							if(i1!= p_Self.Fields.Count() - 1)
							{
								tmp1 = p_Self.Fields[i1 + 1].TokenBefore.AsPrettyText;// comma
								saField1 = p_Self.formatlfcomma(saField1, tmp1, lzbasetype.gFmtOpt.Insert_Columnlist_Style, lzbasetype.gFmtOpt.LinefeedsComma_option);
							}//if
						}//for
					}//if
					

					if (String.IsNullOrEmpty(saField1) == false)
						sPart += lzbasetype.AdjustPos(saField1, 1);


					//precede-symbol token(like '(')
					if (p_Self.Table.RawTokens.Count() > 1)
						sPart += p_Self.Table.RawTokens[1].AsPrettyText;

					// Part 2 goes on a new line indented by intoLen separator characters, 11 when
					// INTO is printed, since intoLen + 1 - 1 equals intoLen.
					if (String.IsNullOrEmpty(sPart) == false)
						result = (
									lzbasetype.PPAddLinebreak(result)
									+ Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, intoLen + 1 - 1)
									+ lzbasetype.AdjustPos(sPart, intoLen + 1 - 1)
				);

					if (p_Self.OutputClause != null)
						result = lzbasetype.PPAddLinebreak(result) + p_Self.OutputClause.AsPrettyText;

					//oracle has insert with into,output tableCols, include without into
					string saIncludeColumnsText = p_Self.IncludeColumnsText;
					// The include-columns part is printed only when its text is neither empty nor
					// a single space.
					if (!String.IsNullOrEmpty(saIncludeColumnsText) && p_Self.IncludeColumnsText != " ")
						result = lzbasetype.PPAddLinebreak(result) + p_Self.IncludeColumns.AsPrettyText;

					// With row1Offset at 0, rest-node tokens 0, 1 and 2 are the VALUES keyword and
					// the two tokens that wrap the value list.
					int row1Offset = 0;
					if (p_Self.ValueType == TInsertValueType.ivtValue)
					{
						//key-word values
						sPart = TLz_InsertStmt_stmt._insert_restnode.RawTokens[0+row1Offset].AsPrettyText;
						result = lzbasetype.PPAddLinebreak(result) + lzbasetype.LzFormat(intoLen, sPart, lzbasetype.gFmtOpt.Insert_keywords_alignOption == TAlignOption.aloLeft);

						// For MSSQL, MySQL and DB2 a multi-row list replaces the wrapping tokens
						// and is aligned at intoLen; with no rows, only tokens 1 and 2 are
						// appended, with no value list between them. Other vendors print token 1,
						// the value list aligned at intoLen + 1, then token 2.
						switch(p_Self.DBVendor)
						{
							case TDbVendor.DbVMssql:
							case TDbVendor.DbVMysql:
							case TDbVendor.DbVDB2:
								if (p_Self.MultiValues.Count() > 0)
								{
									result += lzbasetype.AdjustPos(p_Self.GetMultiValuelistAsPrettyText(), intoLen + 1 - 1); 
								}
								else
								{
									result += TLz_InsertStmt_stmt._insert_restnode.RawTokens[1+row1Offset].AsPrettyText;
									result += TLz_InsertStmt_stmt._insert_restnode.RawTokens[1+row1Offset+1].AsPrettyText;
								}
								break;
							default:
								result += TLz_InsertStmt_stmt._insert_restnode.RawTokens[1+row1Offset].AsPrettyText;
								result += lzbasetype.AdjustPos(p_Self.GetValueListAsPrettyText(), intoLen + 1);
								result += TLz_InsertStmt_stmt._insert_restnode.RawTokens[1+row1Offset+1].AsPrettyText;
								break;
						}
					}
					// A subquery goes on its own line with no keyword padding.
					if (p_Self.ValueType == TInsertValueType.ivtSubquery)
						result = lzbasetype.PPAddLinebreak(result) + p_Self.GetValueListAsPrettyText();

					// Both DEFAULT VALUES tokens come from the rest node, joined by one separator.
					if (p_Self.ValueType == TInsertValueType.ivtMssqlDefaultValues)
					{
						result = lzbasetype.PPAddLinebreak(result) + TLz_InsertStmt_stmt._insert_restnode.RawTokens[0].AsPrettyText;
						result += (lzbasetype.DmChars + TLz_InsertStmt_stmt._insert_restnode.RawTokens[1].AsPrettyText);
					}

					// The exec statement is read from the root node, not from a statement
					// property.
					if (p_Self.ValueType == TInsertValueType.ivtMssqlExec)
						result = lzbasetype.PPAddLinebreak(result) + (p_Self.fcRoot as TLz_InsertStmt).execStmt.AsPrettyText;

					// The VALUES token and the function-table node come from the root node.
					if (p_Self.ValueType == TInsertValueType.ivtOracleFuncTable)
					{
						result = lzbasetype.PPAddLinebreak(result) + TLz_InsertStmt_stmt._stValues.AsPrettyText;
						result += (lzbasetype.DmChars + TLz_InsertStmt_stmt._ndFuncTable.AsPrettyText);
					}

					// The SET keyword is padded like the INSERT keyword, and the assignments are
					// aligned at intoLen + 1.
					if (p_Self.ValueType == TInsertValueType.ivtMySQLSetColumns)
					{
						sPart = TLz_InsertStmt_stmt._stSet.AsPrettyText;//set column=value
						result = lzbasetype.PPAddLinebreak(result) + lzbasetype.LzFormat(intoLen, sPart, lzbasetype.gFmtOpt.Insert_keywords_alignOption == TAlignOption.aloLeft);
						result += (lzbasetype.DmChars + lzbasetype.AdjustPos(p_Self.MySQLSetColumnsAsPrettyText, intoLen + 1));//values
					}

					//Isoclain Clause
					string saIsolationClauseText = p_Self.IsolationClauseText;
					// The trailing clauses follow in this order: isolation clause when its text is
					// neither empty nor a single space, then RETURNING, then the WITH text is
					// prepended with a line break so it leads the whole statement, and the
					// semicolon is added last.
					if (!String.IsNullOrEmpty(saIsolationClauseText) && (p_Self.IsolationClauseText != " "))
						result = lzbasetype.PPAddLinebreak(result) + p_Self.IsolationClause.token1.AsPrettyText + lzbasetype.DmChars + p_Self.IsolationClause.token2.AsPrettyText;

					//returning clause
					if (p_Self.ReturningClause != null)
						result = lzbasetype.PPAddLinebreak(result) + p_Self.ReturningClause.AsPrettyText;

					// WITH query
					if (p_Self.cte != null)
						result = lzbasetype.PPAddLinebreak(p_Self.cte.AsPrettyText) + result;

					//;
					if (p_Self._semicolon != null)
						result += p_Self._semicolon.AsPrettyText;
					p_Self.InPrettyPrint = false;
				}//if
			}//if

			return result;
		}
		//End of GetAsPrettyText
		static TInsertSqlStatementPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.concretepp).TypeHandle);
		}
		public TInsertSqlStatementPP(TLzComponent AOwner) : base(AOwner)
		{
		}
		[CLSCompliant(false)]
		[ComVisible(false)]
		public new class _TLzVtblPtr : gudusoft.gsqlparser.TCustomPP._TLzVtblPtr
		{
			public _TLzVtblPtr()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TInsertSqlStatementPP).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TCustomPP._TLzVtblPtr.Instance;
			}
			static _TLzVtblPtr()
			{
				Instance = new _TLzVtblPtr();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TInsertSqlStatementPP).TypeHandle);
			}
			public override object CreateInstance(TLzComponent AOwner)
			{
				object ReturnValue = (object)(new TInsertSqlStatementPP(AOwner));
				return ReturnValue;
			}
			public static new _TLzVtblPtr Instance;
		};
	}
}

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// OUTPUT clause node with two forms: _stOutput2 with a select list, INTO, a target table and
	/// an optional parenthesised column list; and _stOutput with a select list only. When both are
	/// set, the INTO form is handled first in rendering, layout and iteration.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	class TMssqlOutputClause : TLz_Node
	{
		public TSourceToken _stOutput = null;
		public TLz_List _lstdml_select_list = null;
		public TSourceToken _stOutput2 = null;
		public TSourceToken _stInto = null;
		public TSourceToken _stLparen = null;
		public TSourceToken _stRparen = null;
		public TLz_List _lstdml_select_list2 = null;
		public TLz_List _lstColunmList = null;
		public TLz_Node _ndOutputTable = null;

		/// <summary>
		/// Plain text is the pretty text, so both renderings give the same string.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result = default(string);
			result = AsPrettyText;
			return result;
		}

		/// <summary>
		/// Items are joined by the token before each following item plus a separator, so items x
		/// and y with a comma between give x, comma, separator, y. When the INTO form is present,
		/// the plain form starts on a new line after it.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result = default(string);
			//pretty TMssqlOutputClause

			result = "";
			int i1, loopcnt;
			string fmt = null;

			if (_stOutput2 != null)
			{
				result = _stOutput2.AsPrettyText;
				fmt = "";
				for (i1 = 0, loopcnt = _lstdml_select_list2.Count() - 1 ; i1 <= loopcnt; i1++)
				{
					fmt = fmt + ((_TMssqlOutputClauseSelectItem)_lstdml_select_list2[i1]).AsPrettyText;
					if (i1 != _lstdml_select_list2.Count() - 1)
						fmt = fmt + ((_TMssqlOutputClauseSelectItem)_lstdml_select_list2[i1 + 1]).TokenBefore.AsPrettyText +
									lzbasetype.DmChars;
				}//for
				result = result + lzbasetype.DmChars + fmt;

				result = result + lzbasetype.DmChars + _stInto.AsPrettyText;
				result = result + lzbasetype.DmChars + _ndOutputTable.AsPrettyText;
				if (_stLparen != null)
				{
					result = result + lzbasetype.DmChars + _stLparen.AsPrettyText;
					result = result + lzbasetype.DmChars + gudusoft.gsqlparser.Units.u_nodes.ColumnlistAsPrettytext(_lstColunmList);
					result = result + lzbasetype.DmChars + _stRparen.AsPrettyText;
				}
			}//oracle

			if (_stOutput != null)
			{
				// A line break is added only when the INTO form has already produced text.
				if((result?.Length??0)>0)
					result = lzbasetype.PPAddLinebreak(result);
				result = result + _stOutput.AsPrettyText;

				fmt = "";
				for (i1 = 0, loopcnt = _lstdml_select_list.Count() - 1; i1 <= loopcnt; i1++)
				{
					fmt = fmt + ((_TMssqlOutputClauseSelectItem)_lstdml_select_list[i1]).AsPrettyText;
					if (i1 != _lstdml_select_list.Count() - 1)
						fmt = fmt + ((_TMssqlOutputClauseSelectItem)_lstdml_select_list[i1 + 1]).TokenBefore.AsPrettyText +
									lzbasetype.DmChars;
				}//for
				result = result + lzbasetype.DmChars + fmt;
			}//mssql
			return result;
		}
		//End of GetAsPrettyText

		protected internal bool attrexprvisit([In] TLz_Node pnode, bool pIsLeafNode)
		{
			bool result = false;
			result = true;
			TLzCustomExpression leftexpr = (TLzCustomExpression)pnode;
			if (leftexpr.oper == TLzOpType.Expr_Attr)
			{
				TLz_Attr linetype_attr = (TLz_Attr)leftexpr.lexpr;

				if (linetype_attr.LastToken.AsText != "*")
				{
					if ((linetype_attr.relname != null))
					{
						if ((linetype_attr.relname.TokenCode == 534
						|| linetype_attr.relname.TokenCode == 533))
						{
							linetype_attr.LastToken.DBObjType = TDBObjType.ttObjField;
							linetype_attr.LastToken.Location = TLzOwnerLocation.elMssqlOutputClause;
							((TCustomSqlStatement)OwnerStmt).DoOnFieldTokenEvent(linetype_attr, 
								linetype_attr.LastToken, 
								((TCustomSqlStatement)OwnerStmt).Table.TableAttr.LastToken,
								true);
						}
						else
						{
							linetype_attr.LastToken.DBObjType = TDBObjType.ttObjUnknown;
							linetype_attr.doParse((TCustomSqlStatement)OwnerStmt, linetype_attr, TLzOwnerLocation.elMssqlOutputClause);
						}//if
					}//if
				}//if
			}//if

			return result;
		}//end of attrexprvisit

		/// <summary>
		/// Runs ppv3 on each item, then adjusts offsets over the span from the first item's start
		/// token to the last item's end token. It reads item 0, so each list needs at least one
		/// item when its keyword is set.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if (_stOutput2 != null)
			{
				int i1, loopcnt;
				for (i1 = 0, loopcnt = _lstdml_select_list2.Count() - 1; i1 <= loopcnt; i1++)
				{
					((_TMssqlOutputClauseSelectItem)_lstdml_select_list2[i1]).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
				}//for

				p3_adjustOffsetWithStartEndToken(((_TMssqlOutputClauseSelectItem)_lstdml_select_list2[0]).StartToken, ((_TMssqlOutputClauseSelectItem)_lstdml_select_list2[_lstdml_select_list2.Count() - 1]).EndToken, false, 0, p3_TokenOffset(((_TMssqlOutputClauseSelectItem)_lstdml_select_list2[0]).StartToken, true), true);
			}//if

			if (_stOutput != null)
			{
				int i1, loopcnt;
				for (i1 = 0, loopcnt = _lstdml_select_list.Count() - 1; i1 <= loopcnt; i1++)
				{
					((_TMssqlOutputClauseSelectItem)_lstdml_select_list[i1]).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
				}//for

				p3_adjustOffsetWithStartEndToken(((_TMssqlOutputClauseSelectItem)_lstdml_select_list[0]).StartToken, ((_TMssqlOutputClauseSelectItem)_lstdml_select_list[_lstdml_select_list.Count() - 1]).EndToken, false, 0, p3_TokenOffset(((_TMssqlOutputClauseSelectItem)_lstdml_select_list[0]).StartToken, true), true);
			}//if
		}

		/// <summary>
		/// Uses the CREATE TABLE field-list style and comma options. It forces a line break before
		/// each OUTPUT keyword and before INTO, and formats every comma between items.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			TAlignStyle fmtCreateTableFieldlistStyle = lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
			TLinefeedsCommaOption fmtCreateTableFieldlistCommaOption = lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option;
			int i1 = 0, loopcnt = 0;

			if (_stOutput2 != null)
			{
				_stOutput2.pp_linebreakbefore = 1;
				_stInto.pp_linebreakbefore = 1;
				for (i1 = 0, loopcnt = _lstdml_select_list2.Count() - 1; i1 <= loopcnt; i1++)
				{
					if (i1 != _lstdml_select_list2.Count() - 1)
						p3_formatlfcomma(((_TMssqlOutputClauseSelectItem)_lstdml_select_list2[i1 + 1]).TokenBefore, fmtCreateTableFieldlistStyle, fmtCreateTableFieldlistCommaOption, 0);
				}//for
			}//if

			if (_stOutput != null)
			{
				_stOutput.pp_linebreakbefore = 1;
				for (i1 = 0, loopcnt = _lstdml_select_list.Count() - 1; i1 <= loopcnt; i1++)
				{
					if (i1 != _lstdml_select_list.Count() - 1)
						p3_formatlfcomma(((_TMssqlOutputClauseSelectItem)_lstdml_select_list[i1 + 1]).TokenBefore, fmtCreateTableFieldlistStyle, fmtCreateTableFieldlistCommaOption, 0);
				}//for
			}//if
		}

		public TMssqlOutputClause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlOutputClause;
		}
		/// <summary>
		/// The Disposed_ guard makes repeated calls run the base dispose only once.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}//if
		}

		/// <summary>
		/// Raises the depth, then visits this node, its children in source order and the comma
		/// tokens between items, then calls PostExecute. An exception inside is caught and goes no
		/// further, and finally restores the depth even then.
		/// </summary>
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
						if (_stOutput2 != null)
						{
							_stOutput2.Iterate(pVisitor);
							int i1, loopcnt1;
							for (i1 = 0, loopcnt1 = _lstdml_select_list2.Count() - 1; i1 <= loopcnt1; i1++)
							{
								((_TMssqlOutputClauseSelectItem)_lstdml_select_list2[i1]).Iterate(pVisitor);
								if (i1 != _lstdml_select_list2.Count() - 1)
									((_TMssqlOutputClauseSelectItem)_lstdml_select_list2[i1 + 1]).TokenBefore.Iterate(pVisitor);
							}//for

							_stInto.Iterate(pVisitor);
							_ndOutputTable.Iterate(pVisitor);
							if (_stLparen != null)
							{
								_stLparen.Iterate(pVisitor);
								gudusoft.gsqlparser.Units.u_nodes.IterateQualifiedNamelist(_lstColunmList, pVisitor, true);
								_stRparen.Iterate(pVisitor);
							}//if
						}//if

						if (_stOutput != null)
						{
							_stOutput.Iterate(pVisitor);
							int i2, loopcnt2;
							for (i2 = 0, loopcnt2 = _lstdml_select_list.Count() - 1; i2 <= loopcnt2; i2++)
							{
								((_TMssqlOutputClauseSelectItem)_lstdml_select_list[i2]).Iterate(pVisitor);
								if (i2 != _lstdml_select_list.Count() - 1)
									((_TMssqlOutputClauseSelectItem)_lstdml_select_list[i2 + 1]).TokenBefore.Iterate(pVisitor);
							}//for
						}//if
						pVisitor.PostExecute(this);
					}//try
					catch (Exception e)
					{
						Borland.Delphi.Units.System.ExceptObject = e;
						Borland.Delphi.Units.System.ExceptObject = null;
					}//catch
				}//try
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}//if
		}//Iterate

		/// <summary>
		/// OwnerStmt is set first because attrexprvisit reads it while traversing. When both forms
		/// are present, _lstdml_select_list wins because it is assigned second; when neither is
		/// present the list stays null.
		/// </summary>
		public void doParse(TCustomSqlStatement psql)
		{
			OwnerStmt = psql;
			TLz_List lstdml_select_list = null;
			if(_stOutput2!=null)
				lstdml_select_list = _lstdml_select_list2;
			if(_stOutput!=null)
				lstdml_select_list = _lstdml_select_list;

			int i1, loopcnt;

            // _ndScalarExpr might be null here due to an error in parsing, so such items are skipped.
            for (i1 = 0, loopcnt = lstdml_select_list.Count() - 1; i1 <= loopcnt; i1++)
            {
                _TMssqlOutputClauseSelectItem linetype1 = (_TMssqlOutputClauseSelectItem)lstdml_select_list[i1];
                if (linetype1._ndScalarExpr != null)
                {
                    TLzCustomExpression expr1 = (TLzCustomExpression)linetype1._ndScalarExpr;
                    expr1.PreOrderTraverse(attrexprvisit);
                }
            }//for

            if (_stOutput2 != null)
			{
				((TLz_Attr)_ndOutputTable).LastToken.DBObjType = TDBObjType.ttObjTable;
				// Classified by the first character of the last name token: "@t" becomes a table
				// variable, "#tmp" a temporary table, and "log" stays a plain table.
				if (((TLz_Attr)_ndOutputTable).LastToken.AsText[0+0] == '@')
					((TLz_Attr)_ndOutputTable).LastToken.DBObjType = TDBObjType.ttobjTableVar;
				else
				{
					if (((TLz_Attr)_ndOutputTable).LastToken.AsText[0+0] == '#')
						((TLz_Attr)_ndOutputTable).LastToken.DBObjType = TDBObjType.ttobjTableTemp;
				}//if
				// The table token is recorded on psql, but the handler is looked up on psql's
				// AncestorStmt and is called only when one is set.
				psql.TableTokens.Add(((TLz_Attr)_ndOutputTable).LastToken);
				if ((psql.AncestorStmt as TCustomSqlStatement).get_OnTableToken() != null)
					(psql.AncestorStmt as TCustomSqlStatement).get_OnTableToken()((TLz_Attr)_ndOutputTable, ((TLz_Attr)_ndOutputTable).LastToken, psql);

				if (_lstColunmList != null)
				{
					// Each target column is tagged with the INTO-column location and reported as a
					// field of the output table token.
					for (i1 = 0, loopcnt = _lstColunmList.Count() - 1; i1 <= loopcnt; i1++)
					{
						TLz_Attr itype = (TLz_Attr)_lstColunmList[i1];
						itype.LastToken.Location = TLzOwnerLocation.elMssqlOutputClauseIntoColumn;
						psql.DoOnFieldTokenEvent(itype, itype.LastToken, ((TLz_Attr)_ndOutputTable).LastToken, true);
					}//for
				}//if
			}//if
		}//end

		/// <summary>
		/// Forces the mssqlsqlstatement unit's class constructor to run before this type is used.
		/// </summary>
		static TMssqlOutputClause()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		[CLSCompliant(false)]
		[ComVisible(false)]
		public new class _TLzVtblPtr : TLz_Node._TLzVtblPtr
		{
			public _TLzVtblPtr()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TMssqlOutputClause).TypeHandle;
				FClassParent = TLz_Node._TLzVtblPtr.Instance;
			}
			static _TLzVtblPtr()
			{
				Instance = new _TLzVtblPtr();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TMssqlOutputClause).TypeHandle);
			}
			public override object CreateInstance(TLzComponent AOwner)
			{
				object ReturnValue = (object)(new TMssqlOutputClause(AOwner));
				return ReturnValue;
			}
			public static new _TLzVtblPtr Instance;
		};
	}
}

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// One OUTPUT select item: an expression and an optional alias.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	class _TMssqlOutputClauseSelectItem : _TMssqlElement
	{
		public TLz_Node _ndScalarExpr = null;
		public TLz_AliasClause _ndAlias = null;

		/// <summary>
		/// Returns the expression text, followed by a separator and the alias text when an alias is
		/// present.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result = default(string);
			result = _ndScalarExpr.AsText;
			if (_ndAlias != null)
				result = result + lzbasetype.DmChars + _ndAlias.AsText;
			return result;
		}

		protected internal override string GetAsPrettyText()
		{
			string result = default(string);
			//pretty _TMssqlOutputClauseSelectItem

			result = _ndScalarExpr.AsPrettyText;
			if (_ndAlias != null)
			{
				result = result + lzbasetype.DmChars + _ndAlias.AsPrettyText;
			}
			return result;
		}
		//End of GetAsPrettyText

		protected internal override void p3_subnode()
		{
			// Only the expression is laid out; the alias is left as it stands.
			_ndScalarExpr.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
		}

		public _TMssqlOutputClauseSelectItem(TLzComponent AOwner) : base(AOwner)
		{
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Raises the depth, visits the expression and then the alias when present, and calls
		/// PostExecute. An exception inside is caught here, and finally restores the depth.
		/// </summary>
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
						_ndScalarExpr.Iterate(pVisitor);
						if (_ndAlias != null)
						{
							_ndAlias.Iterate(pVisitor);
						}//if
						pVisitor.PostExecute(this);
					}//try
					catch (Exception e)
					{
						Borland.Delphi.Units.System.ExceptObject = e;
						Borland.Delphi.Units.System.ExceptObject = null;
					}//catch
				}//try
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}//if
		}//Iterate 
		static _TMssqlOutputClauseSelectItem()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		/// <summary>
		/// Class metadata linking this item to _TMssqlElement's Instance rather than to TLz_Node's.
		/// </summary>
		[ComVisible(false)][CLSCompliant(false)]
		public new class _TLzVtblPtr : gudusoft.gsqlparser._TMssqlElement._TLzVtblPtr
		{
			public _TLzVtblPtr()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser._TMssqlOutputClauseSelectItem).TypeHandle;
				FClassParent = gudusoft.gsqlparser._TMssqlElement._TLzVtblPtr.Instance;
			}
			static _TLzVtblPtr()
			{
				Instance = new _TLzVtblPtr();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser._TMssqlOutputClauseSelectItem).TypeHandle);
			}
			public override object CreateInstance(TLzComponent AOwner)
			{
				object ReturnValue = (object)(new _TMssqlOutputClauseSelectItem(AOwner));
				return ReturnValue;
			}
			public static new _TLzVtblPtr Instance;
		};
	}
}
