/*
 * Represents one table reference in a parsed SQL statement and turns it back into SQL text,
 * pretty-printed text or XML, or walks it with a visitor. TableType chooses which field holds the
 * reference's content: TableAttr, TableFunc, TableExpr, SubQuery, DmlStmt with dctr,
 * containfreetable, openrowset, openxml or tableValueConstructor. GetTablename, GetAsText,
 * GetAsPrettyText, GetAsXmlText, p3_subnode and Iterate all switch on it. The explicitly set name,
 * prefix, alias and db link fields override values derived from TableAttr or TableFunc. Each
 * renderer adds the same modifiers around the core text in a fixed order: ONLY/OUTER, TABLE(...),
 * vendor clauses, alias, hints, pivot and enclosing parentheses. The constructor creates the lists
 * the node owns, and Dispose frees them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;

namespace gudusoft.gsqlparser
{

	// 语法分析树里的表组件,用于表达式:表[as 别名]
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TLzTable : TLz_Node
	{
		/// <summary>
		/// Nested descriptor class whose code records TLzTable's type handle and parent descriptor,
		/// and creates TLzTable instances on request.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class vu : TLz_Node.vp
		{
			/// <summary>
			/// Single shared descriptor instance, created by the static constructor.
			/// </summary>
			public static vu hxa;

			public vu()
			{
				// Links this descriptor to TLzTable and to the parent descriptor held in
				// TLz_Node.vp.hww.
				FInstanceTypeHandle = typeof(TLzTable).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww;
			}

			static vu()
			{
				// Creates the shared descriptor first, then forces TLzTable's own static
				// initialisation to run.
				hxa = new TLzTable.vu();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzTable).TypeHandle);
			}

			/// <summary>
			/// Factory: returns a new TLzTable owned by AOwner, which becomes ParentStmt when
			/// AOwner is a statement.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLzTable(AOwner);
				return result;
			}

		}

		/// <summary>
		/// Explicit table name; when non-empty, GetTablename returns it instead of deriving one
		/// from TableType.
		/// </summary>
		internal string FTableName;
		/// <summary>
		/// Explicit db link; when empty, GetDbLink falls back to TableAttr and then to TableFunc.
		/// </summary>
		internal string FDbLink;
		internal TStringList FTableOptions;
		internal TLzJoin FOwnerJoin;
		internal TLzJoinItem FOwnerJoinItem;
		/// <summary>
		/// Explicit prefix; GetAsText puts it before FTableName with a dot, and GetTablePrefix
		/// falls back to TableAttr or TableFunc when it is empty.
		/// </summary>
		internal string FTableprefix;
		/// <summary>
		/// Explicit alias; when empty, the alias getters read it from AliasClause.
		/// </summary>
		internal string FTableAlias;
		internal TLzFieldList FFields;
		internal TLzFieldList FRefFields;
		internal string FTableprefixAsPrettyText;
		internal TSourceToken FTableSourceToken;
		internal TSourceToken FTableAliasToken;
		public bool IsTable; // 是否TABLE表达式
		public TLz_AliasClause AliasClause;
		public TLzTableType TableType;
		public TLz_Node mshintlist;//mssql语法中可以有with(index = xxx)
		public bool haswith;// with(index=xxx)
		public bool isfunction;
		public TSourceToken TableLparen;
		public TSourceToken TableRparen;
		/// <summary>
		/// The constructor creates this list, ForeignTables and TableIndexes, together with
		/// TableConstraints, and Dispose frees them.
		/// </summary>
		public TStringList ForeignTables;
		public TStringList TableIndexes;
		public TLzConstraintList TableConstraints;
		public TLz_Attr TableAttr;
		public TLz_FuncCall TableFunc;
		public TLzCustomExpression TableExpr;
		public TCustomSqlStatement SubQuery;
		public TCustomSqlStatement ParentStmt;
		public TCustomSqlStatement DmlStmt;
		/// <summary>
		/// Supplies the tokens written around DmlStmt when TableType is lttDataChangeTableRef.
		/// </summary>
		public TLz_DataChangeTableRef dctr;
		public TLz_MsSQLContainFreeTableRef containfreetable;
		public TLz_MssqlPivotTable pivottable;
		public TLz_Node openrowset;
		public TLz_Node openxml;
		public TLz_TableValueConstructor tableValueConstructor;
		public TLz_TableSample TableSample;
		public TLz_Node PxGranule;
		public TLz_Node FlashbackClause;
		/// <summary>
		/// Keyword token that wraps the table in parentheses; GetAsXmlText recognises the texts
		/// "only" and "outer".
		/// </summary>
		public TSourceToken OnlyOuterToken;

		//for mysql
		public TLz_List MySQLHints;

		/// <summary>
		/// Returns the same text as AsText, so a cached FAsText takes precedence.
		/// </summary>
		internal string GetTableStr()
		{
			string result;
			result = AsText; // 获取为文本
			return result;
		}

		/// <summary>
		/// Name lookup: FTableName wins. Otherwise the text of whichever child TableType selects is
		/// returned, and lttUnknown gives "". For example, lttSubquery returns the subquery's full
		/// SQL text.
		/// </summary>
		internal string GetTablename()
		{
			string result;
			result = "";
			if (!string.IsNullOrEmpty(FTableName))
			{
				result = FTableName;
			}
			else
			{
				switch (TableType)
				{
					case TLzTableType.lttUnknown:
						{
							break;
						}
					case TLzTableType.lttAttr:
						{
							// For lttAttr this is only the last part of the dotted name, for
							// example "emp" from "scott.emp".
							result = GetTablenameFromAttr(); // 获取表名从属性
							break;
						}
					case TLzTableType.lttExpr:
						{
							result = TableExpr.AsText; // 获取为文本
							break;
						}
					case TLzTableType.lttfunc:
						{
							result = TableFunc.AsText; // 获取为文本
							break;
						}
					case TLzTableType.lttSubquery:
						{
							result = SubQuery.AsText; // 获取为文本
							break;
						}
					case TLzTableType.lttDataChangeTableRef:
						{
							// Rebuilds the data change reference from its tokens in source order,
							// with DmChars between the parts and the DML statement's text inside
							// the parentheses.
							result = dctr._stfno.AsText; // 获取为文本
							result = result + Units.lzbasetype.DmChars + dctr._stTable.AsText; // 获取为文本
							result = result + dctr._stLparen.AsText; // 获取为文本
							result = result + Units.lzbasetype.DmChars + DmlStmt.AsText; // 获取为文本
							result = result + Units.lzbasetype.DmChars + dctr._stRparen.AsText; // 获取为文本
							break;
						}
					case TLzTableType.lttMsSQLContainFreeTableRef:
						{
							result = containfreetable.AsText; // 获取为文本
							break;
						}
					case TLzTableType.lttMssqlOpenRowSet:
						{
							result = openrowset.AsText; // 获取为文本
							break;
						}
					case TLzTableType.lttMssqlOpenXml:
						{
							result = openxml.AsText; // 获取为文本
							break;
						}
					case TLzTableType.lttTableValueConstructor:
						{
							result = tableValueConstructor.AsText; // 获取为文本
							break;
						}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the alias when there is one, else the table name. For example, "orders o" gives
		/// "o" and a plain "orders" gives "orders".
		/// </summary>
		internal string GetDisplayname()
		{
			string result;
			if (!string.IsNullOrEmpty(TableAlias))
			{
				result = TableAlias;
			}
			else
			{
				result = GetTablename(); // 获取表名
			}
			return result;
		}

		/// <summary>
		/// TableAttr is tried before TableFunc; with neither set the result is "".
		/// </summary>
		internal string GetTablenameFromAttr()
		{
			string result;
			result = "";
			if (TableAttr != null)
			{
				result = TableAttr.lastname;
			}
			else
			{
				if (TableFunc != null)
				{
					result = TableFunc.funcname.lastname;
				}
			}
			return result;
		}

		/// <summary>
		/// Same precedence as the prefix lookup: explicit field, then TableAttr, then TableFunc's
		/// function name, else "".
		/// </summary>
		internal string GetDbLink()
		{
			string result;
			result = "";
			if (!string.IsNullOrEmpty(FDbLink))
			{
				result = FDbLink;
			}
			else
			{
				if (TableAttr != null)
				{
					result = TableAttr.DbLink;
				}
				else
				{
					if (TableFunc != null)
					{
						result = TableFunc.funcname.DbLink;
					}
				}
			}
			return result;
		}

		internal void SetDbLink(string Value)
		{
			FDbLink = Value;
		}

		internal void SetTableOptions(TStringList Value)
		{
			FTableOptions = Value;
		}

		internal void SetOwnerJoin(TLzJoin Value)
		{
			FOwnerJoin = Value;
		}

		internal void SetOwnerJoinItem(TLzJoinItem Value)
		{
			FOwnerJoinItem = Value;
		}

		/// <summary>
		/// For example, with FTableprefix empty and TableAttr parsed from "scott.emp", the prefix
		/// comes from TableAttr.Prefix.
		/// </summary>
		internal string GetTablePrefix()
		{
			string result;
			result = "";
			if (!string.IsNullOrEmpty(FTableprefix))
			{
				result = FTableprefix;
			}
			else
			{
				if (TableAttr != null)
				{
					result = TableAttr.Prefix;
				}
				else
				{
					if (TableFunc != null)
					{
						result = TableFunc.funcname.Prefix;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// A non-empty result is possible only when fdl on FTableAlias and a single space returns
		/// nonzero. Inside that check, FTableAlias wins over AliasClause.aliastext.
		/// </summary>
		internal string GetTableAlias()
		{
			string result;
			result = "";
			if (Borland.Delphi.Units.System.fdl(FTableAlias, " ") != 0)
			{
				if (!string.IsNullOrEmpty(FTableAlias))
				{
					result = FTableAlias;
				}
				else
				{
					if (AliasClause != null)
					{
						result = AliasClause.aliastext;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Differs from GetTableAlias only in the AliasClause fallback, which uses the clause's
		/// trimmed full text and so keeps an AS keyword if the clause has one.
		/// </summary>
		internal string GetTableAliasWithAs()
		{
			string result;
			result = "";
			if (Borland.Delphi.Units.System.fdl(FTableAlias, " ") != 0)
			{
				if (!string.IsNullOrEmpty(FTableAlias))
				{
					result = FTableAlias;
				}
				else
				{
					if (AliasClause != null)
					{
						result = Borland.Vcl.Units.SysUtils.Trim(AliasClause.AsText); // 获取为文本
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Reads the AS flag from AliasClause; without a clause the result is false, and SetIshasAs
		/// then does nothing.
		/// </summary>
		internal bool GetIshasAs()
		{
			bool result;
			result = false;
			if (AliasClause != null)
			{
				result = AliasClause._withas;
			}
			return result;
		}

		internal void SetIshasAs(bool Value)
		{
			if (AliasClause != null)
			{
				AliasClause._withas = Value;
			}
		}

		internal void SetFields(TLzFieldList Value)
		{
			FFields = Value;
		}

		internal void SetRefFields(TLzFieldList Value)
		{
			FRefFields = Value;
		}

		/// <summary>
		/// True only when TableType is lttAttr.
		/// </summary>
		internal bool GetIsPhysicalTable()
		{
			bool result;
			result = false;
			if (TableType != TLzTableType.lttfunc && TableType == TLzTableType.lttAttr)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Joins the prefix and name getters with a dot when a prefix exists. For example, prefix
		/// "dbo" and name "orders" give "dbo.orders", and an empty prefix gives "orders".
		/// </summary>
		internal string GetTableFullname()
		{
			string result;
			if (string.IsNullOrEmpty(TablePrefix))
			{
				result = TableName;
			}
			else
			{
				result = TablePrefix + "." + TableName;
			}
			return result;
		}

		internal void SetTableSourceToken(TSourceToken Value)
		{
			FTableSourceToken = Value;
		}

		/// <summary>
		/// Gets the token from TableAttr.ObjectNameToken rather than from FTableSourceToken, and
		/// returns null for every TableType other than lttAttr.
		/// </summary>
		internal TSourceToken GetTablesourceToken()
		{
			TSourceToken result;
			result = null;
			if (TableType == TLzTableType.lttAttr)
			{
				result = TableAttr.ObjectNameToken;
			}
			return result;
		}

		internal void SetTableAliasToken(TSourceToken Value)
		{
			FTableAliasToken = Value;
		}

		/// <summary>
		/// Returns the schema token's text from TableAttr, or "" when either TableAttr or the token
		/// is absent.
		/// </summary>
		internal string GetTableOnwer()
		{
			string result;
			result = "";
			if (TableAttr != null && TableAttr.SchemaNameToken != null)
			{
				result = TableAttr.SchemaNameToken.AsText;
			}
			return result;
		}

		protected internal string TableStr
		{
			get
			{
				string result;
				result = GetTableStr();
				return result;
			}
		}

		/// <summary>
		/// Rebuilds SQL text unless FAsText already holds some. The core is the prefixed name or
		/// the TableType text, and modifiers are then appended in a fixed order with DmChars
		/// between parts.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result;
			result = FAsText; // 取文本
			if (string.IsNullOrEmpty(result))
			{
				result = "";
				if (!string.IsNullOrEmpty(FTableName))
				{
					// For example, FTableName "emp" and FTableprefix "scott" give "scott.emp".
					result = FTableName;
					if (!string.IsNullOrEmpty(FTableprefix))
					{
						result = FTableprefix + "." + result;
					}
				}
				else
				{
					switch (TableType)
					{
						case TLzTableType.lttUnknown:
							{
								break;
							}
						case TLzTableType.lttAttr:
							{
								result = result + TableAttr.AsText; // 获取为文本
								break;
							}
						case TLzTableType.lttfunc:
							{
								result = result + TableFunc.AsText; // 获取为文本
								break;
							}
						case TLzTableType.lttExpr:
						case TLzTableType.lttSubquery:
						case TLzTableType.lttDataChangeTableRef:
						case TLzTableType.lttMsSQLContainFreeTableRef:
						case TLzTableType.lttMssqlOpenRowSet:
						case TLzTableType.lttMssqlOpenXml:
							{
								// FTableName is empty on this path, so TableName falls through to
								// GetTablename's switch and returns the child's text, such as the
								// subquery SQL.
								result = result + TableName; // 获取表名
								break;
							}
						case TLzTableType.lttTableValueConstructor:
							{
								result = result + TableName; // 获取表名
								break;
							}
					}
				}
				if (OnlyOuterToken != null)
				{
					// Wraps the core in the keyword and parentheses. A token "only" around "t"
					// gives "only(t)", and IsTable then makes it "Table (only(t))".
					result = OnlyOuterToken.AsText + "(" + result + ")";
				}
				if (IsTable)
				{
					result = "Table (" + result + ")";
				}
				// Oracle-only clauses come before the alias. TableSample is placed by vendor:
				// Oracle before the alias, the default vendor after it, and DB2 after the hints.
				if (PxGranule != null && DBVendor == TDbVendor.DbVOracle)
				{
					result = result + Units.lzbasetype.DmChars + PxGranule.AsText;
				}
				if (TableSample != null && DBVendor == TDbVendor.DbVOracle)
				{
					result = result + Units.lzbasetype.DmChars + TableSample.AsText; // 获取为文本
				}

				if (FlashbackClause != null)
				{
					result = result + Units.lzbasetype.DmChars + FlashbackClause.AsText; // 获取为文本
				}

				// The alias text comes from GetTableAliasWithAs, so an AS keyword from AliasClause
				// is kept.
				if (!string.IsNullOrEmpty(TableAlias))
				{
					result = result + Units.lzbasetype.DmChars + GetTableAliasWithAs();
				}
				if (TableSample != null && DBVendor == default(TDbVendor))
				{
					result = result + Units.lzbasetype.DmChars + TableSample.AsText; // 获取为文本
				}

				if (MySQLHints != null)
				{
					for (int i = 0; i <= MySQLHints.Count() - 1; i++)
					{
						result = result + Units.lzbasetype.DmChars + ((_TMySQLIndexHint)MySQLHints[i]).AsText;
					}
				}

				if (pivottable != null)
				{
					result = result + Units.lzbasetype.DmChars + pivottable.AsText; // 获取为文本
				}
				// Hint text is added only when it is non-empty and passes the fdl check. It is
				// written as " with(...)" when haswith is set and as " (...)" otherwise.
				if (mshintlist != null)
				{
					string str = "";
					str = mshintlist.AsText; // 获取为文本
					if (!string.IsNullOrEmpty(str))
					{
						if (Borland.Delphi.Units.System.fdl(str, " ") != 0)
						{
							if (this.haswith)
								result = result + " with(" + str + ")";
							else
								result = result + " (" + str + ")";
						}
					}
				}
				//DB2 TABLESAMPLE
				if (TableSample != null && DBVendor == TDbVendor.DbVDB2)
				{
					result = result + Units.lzbasetype.DmChars + TableSample.AsText; // 获取为文本
				}

				//(OWNER.TABNAME)
				//(TABNAME as t)
				if (TableLparen != null)
				{
					// The outer parentheses are added last, so they enclose the alias and hints as
					// well, for example "( emp e )".
					result = "( " + result + " )";
				}
			}
			return result;
		}

		/// <summary>
		/// Builds XML for the reference, always wrapped in lztable tags. The inner part depends on
		/// TableType. lttExpr without IsTable gives an empty element, and lttTableValueConstructor
		/// has no case, so it gives an empty element too.
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			string result;
			string head = "<lztable>";
			result = "";
			string str;
			string str2;
			TLzTableType tableType;
			tableType = TableType;
			switch (tableType)
			{
				case TLzTableType.lttAttr:
					{
						str = "";
						str2 = "";
						if (OnlyOuterToken != null)
						{
							// The keyword is lower-cased before the fdl comparison; "only" is
							// checked first, and "outer" only when that comparison fails.
							if (Borland.Delphi.Units.System.fdl(Units.lzbasetype.lzWideLowerCase(OnlyOuterToken.AsText), "only") == 0)
								str = "only";
							else if (Borland.Delphi.Units.System.fdl(Units.lzbasetype.lzWideLowerCase(OnlyOuterToken.AsText), "outer") == 0)
								str2 = "outer";
						}

						string format;
						format = "<simpletable>";
						object[] array = new object[2] { str, str2 };
						result = Borland.Vcl.Units.SysUtils.Format(format, array);
						
						result = result + TableAttr.AsXmlText;
						if (AliasClause != null)
						{
							result = result + AliasClause.AsXmlText;
						}
						if (PxGranule != null)
						{
							result = result + PxGranule.AsXmlText;
						}
						if (TableSample != null)
						{
							result = result + TableSample.AsXmlText;
						}
						// Casts mshintlist to _TMssqlTableHints, the type the constructor creates,
						// and writes the hints as raw SQL inside a queryhint element.
						if (((_TMssqlTableHints)(mshintlist))._lstTableHints != null)
						{
							result = result + "<queryhint>" + mshintlist.AsText + "</queryhint>";
						}
						result = result + "</simpletable>";
						break;
					}
				case TLzTableType.lttfunc:
					{
						result = TableFunc.AsXmlText;
						if (AliasClause != null)
						{
							// Only this case puts return_code between the function XML and the
							// alias XML.
							result = result + Units.lzbasetype.return_code + AliasClause.AsXmlText;
						}
						break;
					}
				case TLzTableType.lttExpr:
					{
						if (IsTable)
						{
							result = "<tabledtable>";
							result = result + TableExpr.AsXmlText;
							if (AliasClause != null)
							{
								result = result + AliasClause.AsXmlText;
							}
							result = result + "</tabledtable>";
						}
						break;
					}
				case TLzTableType.lttSubquery:
					{
						if (IsTable)
						{
							result = "<tabledtable>";
							result = result + SubQuery.AsXmlText;
							if (AliasClause != null)
							{
								result = result + AliasClause.AsXmlText;
							}
							result = result + "</tabledtable>";
						}
						else
						{
							result = "<subquerytable>";
							result = result + SubQuery.AsXmlText;
							if (AliasClause != null)
							{
								result = result + AliasClause.AsXmlText;
							}
							result = result + "</subquerytable>";
						}
						break;
					}
				case TLzTableType.lttDataChangeTableRef:
					{
						// The data change tokens go in as plain text; only DmlStmt contributes
						// XML, and the alias follows the closing tag.
						result = "<datachangetable>";
						result = result + dctr._stfno.AsText; // 获取为文本
						result = result + dctr._stTable.AsText; // 获取为文本
						result = result + dctr._stLparen.AsText; // 获取为文本
						result = result + DmlStmt.AsXmlText;
						result = result + dctr._stRparen.AsText; // 获取为文本
						result = result + "</datachangetable>";
						if (AliasClause != null)
						{
							result = result + AliasClause.AsXmlText;
						}
						break;
					}
				case TLzTableType.lttMsSQLContainFreeTableRef:
					{
						result = "<containfreetable>";
						result = result + containfreetable.AsXmlText;
						result = result + "</containfreetable>";
						break;
					}
				case TLzTableType.lttMssqlOpenRowSet:
					{
						result = "<openrowset>";
						result = result + openrowset.AsXmlText;
						result = result + "</openrowset>";
						break;
					}
				case TLzTableType.lttMssqlOpenXml:
					{
						result = "<openxml>";
						result = result + openxml.AsXmlText;
						result = result + "</openxml>";
						break;
					}
				case TLzTableType.lttUnknown:
					{
						break;
					}
			}
			result = head + result + "</lztable>";
			return result;
		}

		/// <summary>
		/// Pretty-printed counterpart of GetAsText, with the same order of modifiers, except that
		/// the parentheses come from the TLz_TableRef held in orignode. That node is needed when
		/// OnlyOuterToken, IsTable or table hints are present. A non-empty FAsText is returned
		/// unchanged.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result;
			result = "";
			string tmpResult = "";

			tmpResult = FAsText; // 取文本

			if (string.IsNullOrEmpty(tmpResult))
			{
				result = "";

				_TMssqlTableHints hints = mshintlist as _TMssqlTableHints;
				TLz_TableRef tableRef = (orignode as TLz_TableRef);


				if (OnlyOuterToken != null)
				{
					result = OnlyOuterToken.AsPrettyText + Units.lzbasetype.DmChars;
					result += tableRef._stLparen.AsPrettyText;
				}

				if (IsTable)
				{
					// Assigns rather than appends, so when IsTable is set the TABLE keyword and
					// its parenthesis replace the ONLY/OUTER prefix built just above.
					result = tableRef._stTable.AsPrettyText;
					result += tableRef._stLparen.AsPrettyText;
				}

				switch (TableType)
				{
					case TLzTableType.lttAttr:
						{
							result = result + TableAttr.AsPrettyText; // 获取为漂亮格式
							break;
						}
					case TLzTableType.lttfunc:
						{
							result = result + TableFunc.AsPrettyText;
							break;
						}
					case TLzTableType.lttExpr:
						{
							// Passes the length of the text built so far, as measured by
							// GetPPLength, to AdjustPos for the expression's pretty text; the
							// subquery case does the same.
							result = result + Units.lzbasetype.AdjustPos(TableExpr.AsPrettyText, Units.lzbasetype.GetPPLength(result));
							break;
						}
					case TLzTableType.lttSubquery:
						{
							result = result + Units.lzbasetype.AdjustPos(
								SubQuery.AsPrettyText, 
								Units.lzbasetype.GetPPLength(result)); 
							break;
						}
					case TLzTableType.lttDataChangeTableRef:
						{
							result = result + dctr._stfno.AsPrettyText;
							result = result + Units.lzbasetype.DmChars + dctr._stTable.AsPrettyText; // 获取为漂亮格式
							result = result + dctr._stLparen.AsPrettyText; // 获取为漂亮格式
							result = result + Units.lzbasetype.DmChars + Units.lzbasetype.AdjustPos(DmlStmt.AsPrettyText, Units.lzbasetype.GetPPLength(result) + 1);
							result = result + Units.lzbasetype.DmChars + dctr._stRparen.AsPrettyText; // 获取为漂亮格式
							break;
						}
					case TLzTableType.lttMsSQLContainFreeTableRef:
						{
							// This case and the three below assign the child's pretty text
							// outright instead of appending to result.
							result = containfreetable.AsPrettyText;
							break;
						}
					case TLzTableType.lttMssqlOpenRowSet:
						{
							result = openrowset.AsPrettyText;
							break;
						}
					case TLzTableType.lttMssqlOpenXml:
						{
							result = openxml.AsPrettyText;
							break;
						}
					case TLzTableType.lttTableValueConstructor:
						{
							result = tableValueConstructor.AsPrettyText;
							break;
						}
					case TLzTableType.lttUnknown:
						{
							break;
						}
				}


				if (OnlyOuterToken != null)
				{
					result = result + tableRef._stRparen.AsPrettyText;
				}

				if (IsTable)
				{
					result = result + tableRef._stRparen.AsPrettyText; // ")"
				}
				if (PxGranule != null && DBVendor == TDbVendor.DbVOracle)
				{
					result = result + Units.lzbasetype.DmChars + PxGranule.AsPrettyText; // 获取为漂亮格式
				}
				if (TableSample != null && DBVendor == TDbVendor.DbVOracle)
				{
					result = result + Units.lzbasetype.DmChars + TableSample.AsPrettyText; // 获取为漂亮格式
				}

				//oracle flashback
				if (FlashbackClause != null)
				{
					result = result + Units.lzbasetype.DmChars + FlashbackClause.AsPrettyText; // 获取为漂亮格式
				}

				if (AliasClause != null)
				{
					result = result + Units.lzbasetype.DmChars + AliasClause.AsPrettyText; // 获取为漂亮格式
				}
				if (TableSample != null && DBVendor == default(TDbVendor))
				{
					result = result + Units.lzbasetype.DmChars + TableSample.AsPrettyText; // 获取为漂亮格式
				}

				// mysql hint
				if (MySQLHints != null)
				{
					for (int i = 0; i <= MySQLHints.Count() - 1; i++)
					{
						result = result + Units.lzbasetype.DmChars + ((_TMySQLIndexHint)MySQLHints[i]).AsPrettyText;
					}
				}

				if (pivottable != null)
				{
					// The pivot clause is added after PPAddLinebreak has been applied to the text
					// so far.
					result = Units.lzbasetype.PPAddLinebreak(result) + pivottable.AsPrettyText;
				}
				// Writes the hint list between tableRef's RawTokens 0 and 1, preceded by RawTokens
				// 2 when haswith is set. Iterate visits the same tokens in the same order.
				if (hints._lstTableHints != null)
				{
					if (haswith)
						result = result + Units.lzbasetype.DmChars + tableRef.RawTokens[2].AsPrettyText;
					result = result + Units.lzbasetype.DmChars + tableRef.RawTokens[0].AsPrettyText;
					result = result + mshintlist.AsPrettyText;
					result = result + tableRef.RawTokens[1].AsPrettyText;
				}

				//DB2 table sample 
				if (TableSample != null && DBVendor == TDbVendor.DbVDB2)
				{
					result = result + Units.lzbasetype.DmChars + TableSample.AsPrettyText; // 获取为漂亮格式
				}

				//(OWNER.TABNAME)
				//(TABNAME as t)
				if (TableLparen != null)
				{
					// Places TableLparen and TableRparen around everything built so far, each
					// separated by DmChars.
					result = TableLparen.AsPrettyText + Units.lzbasetype.DmChars +
							 result + Units.lzbasetype.DmChars + TableRparen.AsPrettyText;
				}
			}
			else
			{
				result = tmpResult;
			}
			return result;
		}

		protected internal override void CreateOracleConverter() 
		{
		}

		// 重载父类
		protected internal override TLz_Node GetRawNode()
		{
			TLz_Node result;
			if (orignode != null)
				result = orignode;
			else
				result = this;
			return result;
		}

		/// <summary>
		/// Calls ppv3 on the single child that TableType selects, passing this node as the first
		/// argument; lttUnknown has no child.
		/// </summary>
		protected internal override void p3_subnode()
		{
			switch (TableType)
			{
				case TLzTableType.lttAttr:
					{
						TableAttr.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						break;
					}
				case TLzTableType.lttfunc:
					{
						TableFunc.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						break;
					}
				case TLzTableType.lttExpr:
					{
						TableExpr.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						break;
					}
				case TLzTableType.lttSubquery:
					{
						SubQuery.ppv3(this, false, 0, 0, null, default(TLzOwnerLocation));
						break;
					}
				case TLzTableType.lttDataChangeTableRef:
					{
						DmlStmt.ppv3(this, false, 0, 0, null, default(TLzOwnerLocation));
						break;
					}
				case TLzTableType.lttMsSQLContainFreeTableRef:
					{
						containfreetable.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						break;
					}
				case TLzTableType.lttMssqlOpenRowSet:
					{
						openrowset.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						break;
					}
				case TLzTableType.lttMssqlOpenXml:
					{
						openxml.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						break;
					}
				case TLzTableType.lttTableValueConstructor:
					{
						tableValueConstructor.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						break;
					}
				case TLzTableType.lttUnknown:
					{
						break;
					}
			}
		}

		/// <summary>
		/// The node's name is the dotted full name, for example "dbo.orders".
		/// </summary>
		protected internal override string GetName()
		{
			string result;
			result = GetTableFullname();
			return result;
		}

		public TLzTable(TLzComponent AOwner) : base(AOwner)
		{
			// These assignments go through the property setters. Setting IsHasAs has no effect
			// here because AliasClause is still null.
			IsHasAs = false;
			IsTable = false;
			this.TableName = "";
			this.TableAlias = "";
			this.TablePrefix = "";
			this.DbLink = "";
			// A new node starts as lttAttr, whereas clear resets to lttUnknown.
			this.TableType = TLzTableType.lttAttr;
			this.OwnerJoin = null;
			this.OwnerJoinItem = null;

			isfunction = false;
			TableAttr = null;
			TableFunc = null;
			AliasClause = null;
			pivottable = null;
			TableSample = null;
			OnlyOuterToken = null;

			PxGranule = null;
			MySQLHints = null;

			TableLparen = null;
			TableRparen = null;

			ParentStmt = null;

			FTableAliasToken = null;

			TableConstraints = new TLzConstraintList(false);
			FTableOptions = new TStringList();
			Fields = new TLzFieldList(false);
			RefFields = new TLzFieldList(false);
			ForeignTables = new TStringList();
			TableIndexes = new TStringList();
			// Creating the hint list here lets the renderers and Iterate cast and read mshintlist
			// without a null check.
			mshintlist = new _TMssqlTableHints(null);
			if ((System.Object)AOwner != null && AOwner is TCustomSqlStatement)
			{
				this.ParentStmt = (TCustomSqlStatement)AOwner;
			}
		}

		/// <summary>
		/// Frees the owned lists once; the Disposed_ flag makes any later call do nothing. The
		/// lists are freed as they are currently held, including any replaced through the Fields or
		/// RefFields setters.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				TableConstraints.Free();
				FTableOptions.Free();
				FFields.Free();
				FRefFields.Free();
				ForeignTables.Free();
				TableIndexes.Free();
				mshintlist.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// 清空，释放内存重用
		/// </summary>
		public void clear()
		{
			// Resets names and the type, clears the hint list and sets haswith. It empties
			// TableConstraints and Fields but leaves RefFields, ForeignTables, TableIndexes and
			// TableOptions unchanged.
			IsHasAs = false;
			IsTable = false;
			this.TableName = "";
			this.TableAlias = "";
			this.TablePrefix = "";
			this.DbLink = "";
			this.TableType = TLzTableType.lttUnknown;
			((_TMssqlTableHints)(mshintlist))._lstTableHints = null;
			this.haswith = true;
			TableConstraints.Clear();
			Fields.Clear();
		}

		/// <summary>
		/// Visits this node and its tokens and children in the order their text appears in
		/// GetAsPrettyText. Depth goes up for the duration and is restored in the finally block.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{

				// Null when orignode is not a TLz_TableRef; the ONLY/OUTER, TABLE and hint
				// branches below read tokens from it.
				TLz_TableRef tableRef = (this.orignode as TLz_TableRef);

				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);

						if (TableLparen != null)
							TableLparen.Iterate(pVisitor);

						if (OnlyOuterToken != null)
						{
							OnlyOuterToken.Iterate(pVisitor);
							tableRef._stLparen.Iterate(pVisitor);
						}

						if (IsTable)
						{
							tableRef._stTable.Iterate(pVisitor);
							tableRef._stLparen.Iterate(pVisitor);
						}

						switch (TableType)
						{
							case TLzTableType.lttAttr:
								{
									TableAttr.Iterate(pVisitor);
									break;
								}
							case TLzTableType.lttfunc:
								{
									TableFunc.Iterate(pVisitor);
									break;
								}
							case TLzTableType.lttExpr:
								{
									TableExpr.Iterate(pVisitor);
									break;
								}
							case TLzTableType.lttSubquery:
								{
									SubQuery.Iterate(pVisitor);
									break;
								}
							case TLzTableType.lttDataChangeTableRef:
								{
									dctr._stfno.Iterate(pVisitor);
									dctr._stTable.Iterate(pVisitor);
									dctr._stLparen.Iterate(pVisitor);
									DmlStmt.Iterate(pVisitor);
									dctr._stRparen.Iterate(pVisitor);
									break;
								}
							case TLzTableType.lttMsSQLContainFreeTableRef:
								{
									containfreetable.Iterate(pVisitor);
									break;
								}
							case TLzTableType.lttMssqlOpenRowSet:
								{
									openrowset.Iterate(pVisitor);
									break;
								}
							case TLzTableType.lttMssqlOpenXml:
								{
									openxml.Iterate(pVisitor);
									break;
								}
							case TLzTableType.lttTableValueConstructor:
								{
									tableValueConstructor.Iterate(pVisitor);
									break;
								}
							case TLzTableType.lttUnknown:
								{
									break;
								}
						}

						if (OnlyOuterToken != null)
							tableRef._stRparen.Iterate(pVisitor);

						if (IsTable)
						{
							tableRef._stRparen.Iterate(pVisitor);
						}

						if (PxGranule != null && DBVendor == TDbVendor.DbVOracle)
						{
							PxGranule.Iterate(pVisitor);
						}

						if (TableSample != null && DBVendor == TDbVendor.DbVOracle)
						{
							TableSample.Iterate(pVisitor);
						}

						//flashback
						if (FlashbackClause != null)
						{
							FlashbackClause.Iterate(pVisitor);
						}

						// The alias is visited through tableRef._newalias rather than AliasClause.
						if (tableRef != null && tableRef._newalias != null)
						{
							tableRef._newalias.Iterate(pVisitor);
						}
						if (TableSample != null && DBVendor == default(TDbVendor))
						{
							TableSample.Iterate(pVisitor);
						}

						//mysql hint
						if (MySQLHints != null)
						{
							for (int i = 0; i <= MySQLHints.Count() - 1; i++)
							{
								((_TMySQLIndexHint)MySQLHints[i]).Iterate(pVisitor);
							}
						}

						if (pivottable != null)
						{
							pivottable.Iterate(pVisitor);
						}
						if (((_TMssqlTableHints)(mshintlist))._lstTableHints != null)
						{
							if (this.haswith)
								tableRef.RawTokens[2].Iterate(pVisitor); // with()
							tableRef.RawTokens[0].Iterate(pVisitor);    // (

							mshintlist.Iterate(pVisitor);

							tableRef.RawTokens[1].Iterate(pVisitor);    // )
						}
						//DB2 table sample 
						if (TableSample != null && DBVendor == TDbVendor.DbVDB2)
						{
							TableSample.Iterate(pVisitor);
						}

						if (TableRparen != null)
							TableRparen.Iterate(pVisitor);

						pVisitor.PostExecute(this);
					}
					catch (Exception)
					{
					}
				}
				finally
				{
					// Runs even when an exception was caught above, which also skips PostExecute
					// for this node.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// The setter stores the explicit name, while the getter goes through GetTablename.
		/// Assigning "" therefore brings back the derived name rather than an empty one.
		/// </summary>
		[Browsable(false)]
		public string TableName
		{
			get
			{
				string result;
				result = GetTablename();
				return result;
			}
			set
			{
				FTableName = value;
			}
		}
        [Browsable(false)]
        public string TableFullname
        {
            get
            {
                string result;
                result = GetTableFullname();
                return result;
            }
        }

		/// <summary>
		/// Calls GetAsText directly, so a cached FAsText is returned when present.
		/// </summary>
		[Browsable(false)]
		public string TableDesc
		{
			get
			{
				string result;
				result = GetAsText();
				return result;
			}
		}
		[Browsable(false)]
		public string DbLink
		{
			get
			{
				string result;
				result = GetDbLink();
				return result;
			}
			[param: In()]
			set
			{
				SetDbLink(value);
			}
		}
		[Browsable(false)]
		public TStringList TableOptions
		{
			get
			{
				TStringList result;
				result = FTableOptions;
				return result;
			}
			[param: In()]
			set
			{
				SetTableOptions(value);
			}
		}
		[Browsable(false)]
		public TLzJoin OwnerJoin
		{
			get
			{
				TLzJoin result;
				result = FOwnerJoin;
				return result;
			}
			[param: In()]
			set
			{
				SetOwnerJoin(value);
			}
		}
		[Browsable(false)]
		public TLzJoinItem OwnerJoinItem
		{
			get
			{
				TLzJoinItem result;
				result = FOwnerJoinItem;
				return result;
			}
			[param: In()]
			set
			{
				SetOwnerJoinItem(value);
			}
		}
		[Browsable(false)]
		public string DisplayName
		{
			get
			{
				string result;
				result = GetDisplayname();
				return result;
			}
		}
		[Browsable(false)]
		public string TablePrefix
		{
			get
			{
				string result;
				result = GetTablePrefix();
				return result;
			}
			set
			{
				FTableprefix = value;
			}
		}
		/// <summary>
		/// The setter writes FTableAlias, while the getter also applies the fdl check and the
		/// AliasClause fallback.
		/// </summary>
		[Browsable(false)]
		public string TableAlias
		{
			get
			{
				string result;
				result = GetTableAlias();
				return result;
			}
			set
			{
				FTableAlias = value;
			}
		}
		[Browsable(false)]
		public bool IsHasAs
		{
			get
			{
				bool result;
				result = GetIshasAs();
				return result;
			}
			[param: In()]
			set
			{
				SetIshasAs(value);
			}
		}
		[Browsable(false)]
		public TLzFieldList Fields
		{
			get
			{
				TLzFieldList result;
				result = FFields;
				return result;
			}
			[param: In()]
			set
			{
				SetFields(value);
			}
		}
		[Browsable(false)]
		public TLzFieldList RefFields
		{
			get
			{
				TLzFieldList result;
				result = FRefFields;
				return result;
			}
			[param: In()]
			set
			{
				SetRefFields(value);
			}
		}
		[Browsable(false)]
		public bool IsPhysicalTable
		{
			get
			{
				bool result;
				result = GetIsPhysicalTable();
				return result;
			}
		}
		/// <summary>
		/// Null unless TableType is lttAttr; see GetTablesourceToken.
		/// </summary>
		[Browsable(false)]
		public TSourceToken TableToken
		{
			get
			{
				TSourceToken result;
				result = GetTablesourceToken();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceToken TableAliasToken
		{
			get
			{
				TSourceToken result;
				result = FTableAliasToken;
				return result;
			}
			[param: In()]
			set
			{
				SetTableAliasToken(value);
			}
		}
		/// <summary>
		/// Schema part of TableAttr's name, or "" when there is none.
		/// </summary>
		[Browsable(false)]
		public string TableOwner
		{
			get
			{
				string result;
				result = GetTableOnwer();
				return result;
			}
		}
	}
}
