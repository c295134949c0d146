/*
 * Models a CREATE TABLE statement. DoParseStatement copies clauses from the TLz_CreateTableStmt
 * node in fcRoot onto this object, fills Table's field and constraint lists through
 * analyzeElementList or analyzeNameList, and parses any embedded SELECT as a child statement.
 * BuildSql then rebuilds SQL text in FSqlDesc from that state and the same node, with branches for
 * MySQL, DB2 and MSSQL clauses. The p3_ methods set line breaks, spacing and alignment on source
 * tokens from the global lzbasetype.gFmtOpt settings, and Iterate hands tokens and nodes to a
 * visitor in source order. Apart from BuildSql, these methods read fcRoot as a TLz_CreateTableStmt
 * without a null check, so they expect a parsed create-table node to be in place.
 */
namespace gudusoft.gsqlparser
{
	using Borland.Vcl;
	using gudusoft.gsqlparser.Units;
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Statement object for CREATE TABLE. Table holds the parsed name, fields and constraints, and
	/// SelectStmt holds an optional child query.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.createtablestatement")]
	internal class TCreateTableSqlStatement : TCustomSqlStatement
	{
		/// <summary>
		/// Class-reference object for this statement type. Its static constructor builds the single
		/// Instance, and its factory override creates new statements.
		/// </summary>
		[ComVisible(false)]
		[System.CLSCompliant(false)] 
		public class MetaClass : TCustomSqlStatement.vo
		{
			public static TCreateTableSqlStatement.MetaClass Instance;

			public MetaClass()
			{
				// Records the type this metaclass creates, and links it to the parent metaclass
				// hwv.
				this.FInstanceTypeHandle = typeof(TCreateTableSqlStatement).TypeHandle;
				this.FClassParent = TCustomSqlStatement.vo.hwv;
			}

			static MetaClass()
			{
				TCreateTableSqlStatement.MetaClass.Instance = new TCreateTableSqlStatement.MetaClass();
				// Forcing the statement class's static constructor here also runs the
				// createtablestatement unit's static constructor before the metaclass is used.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TCreateTableSqlStatement).TypeHandle);
			}

			/// <summary>
			/// Factory reached through the metaclass. It returns a new, unparsed statement bound to
			/// pDbVendor, which defaults to DbVGeneric.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TCreateTableSqlStatement(pDbVendor);
				return result;
			}
		}


		/// <summary>
		/// Temporary-table kind copied from the parse node. BuildSql maps each value to the words
		/// written after "create".
		/// </summary>
		internal TlzTempTableType FTempTableType;

		/// <summary>
		/// Child SELECT for the create-from-query form. DoParseStatement creates and parses it, and
		/// it stays null when the node has no RawSelectStmt.
		/// </summary>
		internal TSelectSqlStatement FSelectStmt;

		internal TLz_DummyNode FMySQL_if_not_exists;

		/// <summary>
		/// MySQL table options written after the column list. The constructor allocates this list
		/// only when the vendor is MySQL, and Dispose frees it under the same test.
		/// </summary>
		internal TStringList FMySQL_CreateTableOptions;

		internal bool FMySQL_withAs;

		internal int FMySQL_ignore_replace_null;

		/// <summary>
		/// Chooses the LIKE text BuildSql writes: 1 gives " like name" and 2 gives "( like name)".
		/// The constructor's -9999 and the 0 that DoParseStatement sets for MySQL write nothing.
		/// </summary>
		internal int FMySQL_withLike;

		internal string FMySQL_withlikename;

		/// <summary>
		/// ON COMMIT clause copied from the parse node. BuildSql writes token1 through token4 and
		/// p3_linebreak uses token1, so a non-null node needs all four tokens.
		/// </summary>
		public TLz_DummyNode opt_oncommitclause;

		/// <summary>
		/// When set, BuildSql appends " TEXTIMAGE_ON " followed by this token's SourceCode.
		/// </summary>
		public TSourceToken ontextimagefilegrouptoken;

		public TLz_Node opt_physical_properties;

		public TLz_Node opt_Create_table_properties;

		/// <summary>
		/// Decides whether opt_Create_table_properties comes before (true) or after (false)
		/// opt_physical_properties. BuildSql and Iterate both follow this flag.
		/// </summary>
		public bool IsCreate_table_propertiesAhead;

		/// <summary>
		/// AS token written between the table definition and the SELECT. It starts as a new token
		/// with text "as", and DoParseStatement replaces it with the parsed token when a SELECT
		/// exists.
		/// </summary>
		public TSourceToken _stAs;

		/// <summary>
		/// REPLACE/IGNORE token that BuildSql writes before _stAs. For MySQL, DoParseStatement
		/// takes it from token2 of _opt_mysql_createtable_SelectStmt when that node exists.
		/// </summary>
		public TSourceToken _stMySQLReplaceIgnore;

		/// <summary>
		/// Setters behind the public properties at the end of the class. Each one only stores the
		/// value it receives.
		/// </summary>
		internal void SetTempTableType([In] TlzTempTableType Value)
		{
			this.FTempTableType = Value;
		}

		internal void SetSelectStmt([In] TSelectSqlStatement Value)
		{
			this.FSelectStmt = Value;
		}

		internal void SetMySQL_if_not_exists([In] TLz_DummyNode Value)
		{
			this.FMySQL_if_not_exists = Value;
		}

		internal void SetMySQL_CreateTableOptions([In] TStringList Value)
		{
			this.FMySQL_CreateTableOptions = Value;
		}

		internal void SetMySQL_ignore_replace_null([In] int Value)
		{
			this.FMySQL_ignore_replace_null = Value;
		}

		internal void SetMySQL_withAs([In] bool Value)
		{
			this.FMySQL_withAs = Value;
		}

		internal void SetMySQL_withLike([In] int Value)
		{
			this.FMySQL_withLike = Value;
		}

		internal void SetMySQL_withlikename([In] string Value)
		{
			this.FMySQL_withlikename = Value;
		}

		/// <summary>
		/// Rebuilds FSqlDesc from scratch, in this order: keyword, name, column and constraint
		/// list, vendor options, LIKE, trailing clauses, TEXTIMAGE_ON, properties, SELECT, and DB2
		/// query-table options. Clauses that come from the parse node are skipped when fcRoot is
		/// not a TLz_CreateTableStmt.
		/// </summary>
		protected internal override void BuildSql()
		{
			string listText = "";
			TLz_CreateTableStmt createStmt;
			// With fcRoot null or of another node type, createStmt is null. Every block guarded by
			// createStmt is then skipped, and only state held on this object is written.
			if (this.fcRoot != null)
			{
				createStmt = (this.fcRoot as TLz_CreateTableStmt);
			}
			else
			{
				createStmt = null;
			}
            // Resetting to "create" stops repeated calls from piling text onto an earlier result.
            this.FSqlDesc = "create";
			// Each temporary-table kind adds its keywords plus " table ". A value that has no case
			// here adds nothing, and the table name follows "create" directly.
			switch (this.TempTableType)
			{
			case TlzTempTableType.tttTemporary:
                this.FSqlDesc += " temporary table ";
				break;
			case TlzTempTableType.tttTemp:
                this.FSqlDesc += " temp table ";
				break;
			case TlzTempTableType.tttLocalTemporary:
                this.FSqlDesc += " local temporary table ";
				break;
			case TlzTempTableType.tttLocalTemp:
                this.FSqlDesc += " local temp table ";
				break;
			case TlzTempTableType.tttGlobalTemporary:
                this.FSqlDesc += " global temporary table ";
				break;
			case TlzTempTableType.tttGlobalTemp:
                this.FSqlDesc += " global temp table ";
				break;
			case TlzTempTableType.tttnone:
                this.FSqlDesc += " table ";
				break;
			}
			// For MySQL, the three IF NOT EXISTS tokens go between the keyword and the table name.
			// DmChars comes before each token and once more after the last.
			if (this.DBVendor == TDbVendor.DbVMysql)
			{
				if (createStmt != null)
				{
					if (createStmt._if_not_exists != null)
					{
						this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._if_not_exists.token1.AsText;
						this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._if_not_exists.token2.AsText;
						this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._if_not_exists.token3.AsText;
                        this.FSqlDesc += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
					}
				}
				
			}
			this.FSqlDesc += this.Table.AsText;
			// Loop pattern used throughout this class: last is raised to Count, so index runs from
			// 0 to Count-1, and an empty list skips the loop. Fields are joined with "," plus
			// CRLF, with no separator after the last one, so fields a and b give "a,\r\nb".
			int last = this.Table.Fields.Count() - 1;
			int index = 0;
			if (last >= index)
			{
				last++;
				do
				{
					listText += this.Table.Fields[index].AsText;
					if (index != this.Table.Fields.Count() - 1)
					{
						listText = listText + "," + "\r\n";
					}
					index++;
				}
				while (index != last);
			}
			// Constraints are joined the same way as fields, into their own buffer.
			string constraintText = "";
			last = this.Table.TableConstraints.Count() - 1;
			index = 0;
			if (last >= index)
			{
				last++;
				do
				{
					constraintText += this.Table.TableConstraints[index].AsText;
					if (index != this.Table.TableConstraints.Count() - 1)
					{
						constraintText = constraintText + "," + "\r\n";
					}
					index++;
				}
				while (index != last);
			}
			// When both columns and constraints exist, a separator goes after the last column. It
			// is "," when the first constraint has a TokenBefore; otherwise it is a space for
			// MSSQL and "," for other vendors. Constraints always begin after a CRLF.
			if ((constraintText != null) ? (constraintText.Length > 0) : false)
			{
				if (this.Table.Fields.Count() > 0)
				{
					if (this.Table.TableConstraints[0].TokenBefore != null)
					{
						listText += ",";
					}
					else if (this.DBVendor == TDbVendor.DbVMssql)
					{
						listText += " ";
					}
					else
					{
						listText += ",";
					}
				}
				listText = listText + "\r\n" + constraintText;
			}
			// The parenthesised list is written only when at least one field or constraint exists.
			// A parsed MSSQL trailing comma goes just before ")", so fields a and b give "create
			// table t(a,\r\nb)".
			if (listText != null ? (listText.Length > 0) : false)
			{
				if (createStmt != null && createStmt._stMssqlComma != null)
				{
					listText += createStmt._stMssqlComma.AsText;
				}
                FSqlDesc = FSqlDesc + "(" + listText + ")";
			}
			listText = "";
			// The vendor test comes first, so the Count read never reaches the list, which exists
			// only for MySQL. Each option gets a leading space and the run gets one more, so
			// options X and Y give "  X Y".
			if (this.DBVendor == TDbVendor.DbVMysql && this.MySQL_CreateTableOptions.Count > 0)
			{
				last = this.MySQL_CreateTableOptions.Count - 1;
				index = 0;
				if (last >= index)
				{
					last++;
					do
					{
						listText = listText + " " + this.MySQL_CreateTableOptions.get_Strings(index);
						index++;
					}
					while (index != last);
				}
			}
			if (listText != null ? (listText.Length > 0) : false)
			{
                FSqlDesc = FSqlDesc + " " + listText;
			}
			listText = "";
			// The two values overwrite each other, so at most one LIKE form is written.
			if (this.MySQL_withLike == 1)
			{
				listText = " like " + this.MySQL_withlikename;
			}
			if (this.MySQL_withLike == 2)
			{
				listText = "( like " + this.MySQL_withlikename + ")";
			}
			if (listText != null ? (listText.Length > 0) : false)
			{
                FSqlDesc += listText;
			}
			// DB2 LIKE tokens follow, each preceded by DmChars. When _ndStagingTable is set,
			// _stFor, _stPropgate and _stImmediate are all written too, so the parse node must
			// supply all of them together.
			if (this.DBVendor == TDbVendor.DbVDB2 && createStmt != null)
			{
				if (createStmt._withLike != null)
				{
                    FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._withLike.AsText;
				}
				if (createStmt._withlikename != null)
				{
					FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._withlikename.AsText;
				}
				if (createStmt._ndStagingTable != null)
				{
					this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._stFor.AsText;
					this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._ndStagingTable.AsText;
					this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._stPropgate.AsText;
					this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._stImmediate.AsText;
				}
			}
			// Each of these nodes is appended after PPAddLinebreak. They are checked for every
			// vendor, not only DB2.
			if (createStmt != null)
			{
				if (createStmt._ndDb2CreateTablePartition != null)
				{
                    FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + createStmt._ndDb2CreateTablePartition.AsText;
				}
				if (createStmt._ndDb2OrganizeBy != null)
				{
                    FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + createStmt._ndDb2OrganizeBy.AsText;
				}
				if (createStmt._ndLogsqlchange != null)
				{
                    FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + createStmt._ndLogsqlchange.token1.AsText;
					this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._ndLogsqlchange.token2.AsText;
					this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + createStmt._ndLogsqlchange.token3.AsText;
				}
				if (createStmt._ndDb2InTablespace != null)
				{
                    FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + createStmt._ndDb2InTablespace.AsText;
				}
				if (createStmt._ndDb2Createtableoptions != null)
				{
                    FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + createStmt._ndDb2Createtableoptions.AsText;
				}
			}
			if (this.opt_oncommitclause != null)
			{
				this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.opt_oncommitclause.token1.AsText;
				this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.opt_oncommitclause.token2.AsText;
				this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.opt_oncommitclause.token3.AsText;
				this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.opt_oncommitclause.token4.AsText;
			}
			// When the option node list exists, PPAddLinebreak is applied first. Between options,
			// the next option's TokenBefore text is appended before PPAddLinebreak, so it stays
			// with the preceding option's text.
			if (createStmt != null)
			{
				if (createStmt.CreateTableOptions != null)
				{
                    FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc);
					last = createStmt.CreateTableOptions.Count() - 1;
					index = 0;
					if (last >= index)
					{
						last++;
						do
						{
                            FSqlDesc += (createStmt.CreateTableOptions[index] as TLz_MySQLCreateTableOption).AsText;
							if (index != createStmt.CreateTableOptions.Count() - 1)
							{
								if ((createStmt.CreateTableOptions[index + 1] as TLz_MySQLCreateTableOption).TokenBefore != null)
								{
                                    FSqlDesc += (createStmt.CreateTableOptions[index + 1] as TLz_MySQLCreateTableOption).TokenBefore.AsText;
								}
								FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc);
							}
							index++;
						}
						while (index != last);
					}
				}
				if (createStmt._onfilegroupnode != null)
				{
					FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + createStmt._onfilegroupnode.AsText;
				}
			}
			if (this.ontextimagefilegrouptoken != null)
			{
				this.FSqlDesc = this.FSqlDesc + " TEXTIMAGE_ON " + this.ontextimagefilegrouptoken.SourceCode;
			}
			listText = "";
			// Property nodes are joined with return_code. The create-table properties go either
			// before or after the physical properties, as IsCreate_table_propertiesAhead says.
			if (this.opt_Create_table_properties != null && this.IsCreate_table_propertiesAhead)
			{
				this.FSqlDesc = this.FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + this.opt_Create_table_properties.AsText;
			}
			if (this.opt_physical_properties != null)
			{
				this.FSqlDesc = this.FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + this.opt_physical_properties.AsText;
			}
			if (this.opt_Create_table_properties != null && !this.IsCreate_table_propertiesAhead)
			{
				this.FSqlDesc = this.FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + this.opt_Create_table_properties.AsText;
			}
			// The SELECT tail is: DmChars, optional REPLACE/IGNORE token plus DmChars, AS token,
			// DmChars, then the child's text. With both tokens null, two DmChars characters end up
			// next to each other before the query.
			if (this.SelectStmt != null)
			{
				listText = "";
				if (this._stMySQLReplaceIgnore != null)
				{
					listText = this._stMySQLReplaceIgnore.AsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
				}
				if (this._stAs != null)
				{
					listText += this._stAs.AsText;
				}
                FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + listText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.SelectStmt.AsText;
			}
			// DB2 query-table options are always the last part written.
			if (createStmt != null && createStmt._ndDb2MaterializedQueryTableOptions != null)
			{
				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + createStmt._ndDb2MaterializedQueryTableOptions.AsText;
			}
		}

		/// <summary>
		/// Turns each T_ColumnDef node into a TLzField in Table.Fields and each T_Constraint node
		/// into a parsed entry in Table.TableConstraints, keeping source order within each list.
		/// Nodes of other types are skipped, and a null list does nothing.
		/// </summary>
		protected internal void analyzeElementList(TLz_List plist)
		{
			if (plist != null)
			{
				int last = plist.Count() - 1;
				int index = 0;
				if (last >= index)
				{
					last++;
					do
					{
						if ((plist[index] as TLz_Node).Nodetype == TNodeTag.T_ColumnDef)
						{
							TLzColumnDef columnDef = plist[index] as TLzColumnDef;
							TLzField field = new TLzField(this.Table);
							field.FieldType = TLzFieldType.lftColumn;
							field.ColumnName = columnDef.ColumnName;
							field.ColumnName.DBObjType = TDBObjType.ttObjField;
							field.Sparse = columnDef._stSparse;
							// The OnFieldToken callback, if one is set, sees the column name token
							// before the type, constraints and computed expression are attached.
							if (this.get_OnFieldToken() != null)
							{
								this.get_OnFieldToken()(this, field.ColumnName, this);
							}
							// A type whose text equals "null" or "default" (per MySameText) is
							// reported as spSyntaxError5 at its start token. Oracle also reports a
							// column with no type. In every case the field is still built and
							// added.
							if (columnDef.ColumnType != null)
							{
								if (lzbasetype.MySameText("null", columnDef.ColumnType.AsText))
								{
									this.ParseErrorMessageHandle(TSyntaxParseError.spSyntaxError5, "null is not a valid datatype", "default", columnDef.ColumnType.StartToken.XPosition, columnDef.ColumnType.StartToken.YPosition);
								}
								else if (lzbasetype.MySameText("default", columnDef.ColumnType.AsText))
								{
									this.ParseErrorMessageHandle(TSyntaxParseError.spSyntaxError5, "default is not a valid datatype", "default", columnDef.ColumnType.StartToken.XPosition, columnDef.ColumnType.StartToken.YPosition);
								}
							}
							else if (this.DBVendor == TDbVendor.DbVOracle)
							{
								this.ParseErrorMessageHandle(TSyntaxParseError.spSyntaxError5, "no datatype found", "no datatype found", columnDef.ColumnName.XPosition, columnDef.ColumnName.YPosition);
							}
							field.FieldDataType = columnDef.ColumnType;
							// Column constraints are parsed in the elcreatetable context against
							// Table, then attached to this field in list order.
							if (columnDef.RawColumnConstraintList != null)
							{
								int lastConstraint = columnDef.RawColumnConstraintList.Count() - 1;
								int constraintIndex = 0;
								if (lastConstraint >= constraintIndex)
								{
									lastConstraint++;
									do
									{
										(columnDef.RawColumnConstraintList[constraintIndex] as TLzConstraint).doParse(this.Table, this, TLzOwnerLocation.elcreatetable);
										field.ColumnConstraints.Add(columnDef.RawColumnConstraintList[constraintIndex] as TLzConstraint);
										constraintIndex++;
									}
									while (constraintIndex != lastConstraint);
								}
							}
							// The original node and its preceding token are kept on the field for
							// later output.
							field.orignode = columnDef;
							field.TokenBefore = columnDef.TokenBefore;
							// A column with an expression becomes a computed column. The
							// expression is parsed in the elCreateTableColumnExpr context, and its
							// AS, PERSISTED, NOT and NULL tokens are kept.
							if (columnDef._ndExpr != null)
							{
								field.ComputedColumnExpr = (columnDef._ndExpr as TLzCustomExpression);
								field.ComputedColumnExpr.doParse(this, TLzOwnerLocation.elCreateTableColumnExpr, true, null);
								field.ComputedColumnAsToken = columnDef._stAs;
								field.ComputedColumnPersisted = columnDef._stPersisted;
								field.ComputedColumnNot = columnDef._stNot;
								field.ComputedColumnNull = columnDef._stNull;
							}
							// The field event receives the table name's last token, so
							// DoParseStatement must set TableAttr before this runs.
							this.DoOnFieldTokenEvent(field, field.ColumnName, this.Table.TableAttr.LastToken, true);
							this.Table.Fields.Add(field);
						}
						if ((plist[index] as TLz_Node).Nodetype == TNodeTag.T_Constraint)
						{
							(plist[index] as TLzConstraint).doParse(this.Table, this, TLzOwnerLocation.elcreatetable);
							this.Table.TableConstraints.Add(plist[index] as TLzConstraint);
						}
						index++;
					}
					while (index != last);
				}
			}
		}

		/// <summary>
		/// Builds name-only fields from a list of column tokens. FieldDataType stays null, which is
		/// why p3_alignsubnode skips these fields.
		/// </summary>
		protected internal void analyzeNameList(TLz_List plist)
		{
			if (plist != null)
			{
				int last = plist.Count() - 1;
				int index = 0;
				if (last >= index)
				{
					last++;
					do
					{
						TLzField field = new TLzField(this.Table);
						field.FieldType = TLzFieldType.lftColumn;
						field.ColumnName = (plist[index] as TSourceToken);
						field.ColumnName.DBObjType = TDBObjType.ttObjField;
						if (this.get_OnFieldToken() != null)
						{
							this.get_OnFieldToken()(this, field.ColumnName, this);
						}
						field.FieldDataType = null;
						field.TokenBefore = (plist[index] as TSourceToken).TokenBefore;
						this.DoOnFieldTokenEvent(field, field.ColumnName, this.Table.TableAttr.LastToken, true);
						this.Table.Fields.Add(field);
						index++;
					}
					while (index != last);
				}
			}
		}

		/// <summary>
		/// Empties the table and, for MySQL, the option strings, then lets the base class clear its
		/// part. The string list is kept for reuse, not freed.
		/// </summary>
		protected internal override void clear()
		{
			this.Table.clear();
			if (this.DBVendor == TDbVendor.DbVMysql && this.FMySQL_CreateTableOptions != null)
			{
				this.FMySQL_CreateTableOptions.Clear();
			}
			base.clear();
		}

		/// <summary>
		/// Creates the formatting helper on first use only, and later calls reuse it.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (this.fPP == null)
			{
				this.fPP = new TCreateTableSqlStatementPP(this);
			}
		}

		/// <summary>
		/// Runs the formatter over each child node in source order. The offset starts at IndentLen
		/// and is reused for the constraints.
		/// </summary>
		protected internal override void p3_subnode()
		{
			int offset = lzbasetype.gFmtOpt.IndentLen;
			if ((this.fcRoot as TLz_CreateTableStmt).q_name != null)
			{
				(this.fcRoot as TLz_CreateTableStmt).q_name.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			if (this.Table.Fields != null && this.Table.Fields.Count() > 0)
			{
				// Three field layouts. With items on new lines and "(" on its own line, the offset
				// is p3_TokenOffset of RawTokens[2] plus IndentLen plus 1, so 4 and 2 give 7. With
				// items on new lines otherwise, it is IndentLen. With items inline, it is the
				// token offset plus 1, passed as the fourth argument.
				if (lzbasetype.gFmtOpt.Createtable_ListitemInNewLine)
				{
					if (lzbasetype.gFmtOpt.BEStyle_createtable_leftBEOnNewline)
					{
						offset = this.p3_TokenOffset((this.fcRoot as TLz_CreateTableStmt).RawTokens[2], true) + lzbasetype.gFmtOpt.IndentLen + 1;
						this.Table.Fields.ppv3(this, true, offset, 0, null, TLzOwnerLocation.elcreatetable);
					}
					else
					{
						offset = lzbasetype.gFmtOpt.IndentLen;
						this.Table.Fields.ppv3(this, true, offset, 0, null, TLzOwnerLocation.elcreatetable);
					}
				}
				else
				{
					offset = this.p3_TokenOffset((this.fcRoot as TLz_CreateTableStmt).RawTokens[2], true) + 1;
					this.Table.Fields.ppv3(this, false, 0, offset, null, TLzOwnerLocation.elUnknown);
				}
			}
			// Constraints use whichever offset the field layout chose, or IndentLen when there are
			// no fields, and they are never set to a new line here.
			if (this.Table.TableConstraints.Count() > 0)
			{
				this.Table.TableConstraints.ppv3(this, false, offset, 0, null, TLzOwnerLocation.elUnknown);
			}
			if (this.DBVendor == TDbVendor.DbVMysql && (this.fcRoot as TLz_CreateTableStmt).CreateTableOptions != null)
			{
				int last = (this.fcRoot as TLz_CreateTableStmt).CreateTableOptions.Count() - 1;
				int index = 0;
				if (last >= index)
				{
					last++;
					do
					{
						((this.fcRoot as TLz_CreateTableStmt).CreateTableOptions[index] as TLz_MySQLCreateTableOption).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						index++;
					}
					while (index != last);
				}
			}
			if (this.DBVendor == TDbVendor.DbVDB2 && (this.fcRoot as TLz_CreateTableStmt)._ndStagingTable != null)
			{
				(this.fcRoot as TLz_CreateTableStmt)._ndStagingTable.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			if ((this.fcRoot as TLz_CreateTableStmt)._ndDb2CreateTablePartition != null)
			{
				(this.fcRoot as TLz_CreateTableStmt)._ndDb2CreateTablePartition.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			if ((this.fcRoot as TLz_CreateTableStmt)._ndDb2OrganizeBy != null)
			{
				(this.fcRoot as TLz_CreateTableStmt)._ndDb2OrganizeBy.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			if ((this.fcRoot as TLz_CreateTableStmt)._ndDb2InTablespace != null)
			{
				(this.fcRoot as TLz_CreateTableStmt)._ndDb2InTablespace.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			if ((this.fcRoot as TLz_CreateTableStmt)._ndDb2Createtableoptions != null)
			{
				(this.fcRoot as TLz_CreateTableStmt)._ndDb2Createtableoptions.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			if ((this.fcRoot as TLz_CreateTableStmt)._onfilegroupnode != null)
			{
				(this.fcRoot as TLz_CreateTableStmt)._onfilegroupnode.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			if ((this.fcRoot as TLz_CreateTableStmt)._opt_physical_properties != null)
			{
				(this.fcRoot as TLz_CreateTableStmt)._opt_physical_properties.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			// The child SELECT is formatted with its own IndentLen indent and the new-line flag
			// set.
			if (this.SelectStmt != null)
			{
				((TCustomSqlStatement)this.SelectStmt).ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
			}
			if ((this.fcRoot as TLz_CreateTableStmt)._ndDb2MaterializedQueryTableOptions != null)
			{
				(this.fcRoot as TLz_CreateTableStmt)._ndDb2MaterializedQueryTableOptions.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
		}

		/// <summary>
		/// Marks which tokens start new lines for the formatter. The break and space flags on
		/// RawTokens[2] and RawTokens[3], the tokens visited just before and after the list, are
		/// set only when a field or constraint exists.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			TLz_CreateTableStmt createStmt = this.fcRoot as TLz_CreateTableStmt;
			if (this.Table.Fields != null && this.Table.Fields.Count() > 0 || this.Table.TableConstraints.Count() > 0)
			{
				// RawTokens[2] gets a break after it only when list items go on new lines. When
				// the left-bracket option is on, it also gets a break and IndentLen spaces before
				// it, and it never gets a space after it.
				if (!lzbasetype.gFmtOpt.Createtable_ListitemInNewLine)
				{
					createStmt.RawTokens[2].pp_linebreakafter = 0;
				}
				else
				{
					createStmt.RawTokens[2].pp_linebreakafter = 1;
				}
				if (lzbasetype.gFmtOpt.BEStyle_createtable_leftBEOnNewline)
				{
					createStmt.RawTokens[2].pp_linebreakbefore = 1;
					createStmt.RawTokens[2].pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
				}
				createStmt.RawTokens[2].pp_spaceafter = 0;
			}
			// Every table constraint starts on its own line, whatever the list layout.
			int last = this.Table.TableConstraints.Count() - 1;
			int index = 0;
			if (last >= index)
			{
				last++;
				do
				{
					this.Table.TableConstraints[index].StartToken.pp_linebreakbefore = 1;
					index++;
				}
				while (index != last);
			}
			// RawTokens[3] either moves to its own line with IndentLen spaces or sits right after
			// the previous token.
			if (this.Table.Fields != null && this.Table.Fields.Count() > 0 || this.Table.TableConstraints.Count() > 0)
			{
				if (lzbasetype.gFmtOpt.BEStyle_createtable_rightBEOnNewline)
				{
					createStmt.RawTokens[3].pp_linebreakbefore = 1;
					createStmt.RawTokens[3].pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
				}
				else
				{
					createStmt.RawTokens[3].pp_spacebefore_afterprevtoken = 0;
				}
			}
			if (this.DBVendor == TDbVendor.DbVMysql && createStmt.CreateTableOptions != null)
			{
				last = createStmt.CreateTableOptions.Count() - 1;
				index = 0;
				if (last >= index)
				{
					last++;
					do
					{
						(createStmt.CreateTableOptions[index] as TLz_MySQLCreateTableOption).StartToken.pp_linebreakbefore = 1;
						index++;
					}
					while (index != last);
				}
			}
			// Each trailing clause's first token starts a new line, in the same order BuildSql
			// writes them.
			if (createStmt._ndDb2CreateTablePartition != null)
			{
				createStmt._ndDb2CreateTablePartition.StartToken.pp_linebreakbefore = 1;
			}
			if (createStmt._ndDb2OrganizeBy != null)
			{
				createStmt._ndDb2OrganizeBy.StartToken.pp_linebreakbefore = 1;
			}
			if (createStmt._ndLogsqlchange != null)
			{
				createStmt._ndLogsqlchange.token1.pp_linebreakbefore = 1;
			}
			if (createStmt._ndDb2InTablespace != null)
			{
				createStmt._ndDb2InTablespace.StartToken.pp_linebreakbefore = 1;
			}
			if (createStmt._ndDb2Createtableoptions != null)
			{
				createStmt._ndDb2Createtableoptions.StartToken.pp_linebreakbefore = 1;
			}
			if (this.opt_oncommitclause != null)
			{
				this.opt_oncommitclause.token1.pp_linebreakbefore = 1;
			}
			if (createStmt._onfilegroupnode != null)
			{
				createStmt._onfilegroupnode.StartToken.pp_linebreakbefore = 1;
			}
			if (createStmt._ontextimagefilegroupnode != null && createStmt._ontextimagefilegroupnode.token1 != null)
			{
				createStmt._ontextimagefilegroupnode.token1.pp_linebreakbefore = 1;
			}
			if (createStmt._opt_physical_properties != null)
			{
				createStmt._opt_physical_properties.StartToken.pp_linebreakbefore = 1;
			}
			if (this.opt_Create_table_properties != null)
			{
				this.opt_Create_table_properties.StartToken.pp_linebreakbefore = 1;
			}
			if (createStmt._ndDb2MaterializedQueryTableOptions != null)
			{
				createStmt._ndDb2MaterializedQueryTableOptions.StartToken.pp_linebreakbefore = 1;
			}
		}

		/// <summary>
		/// After base alignment, for the single-line style with right alignment, the gap between
		/// name and type moves in front of the name. Example: name spaceafter 3 and type
		/// spacebefore 2 make 5; the type then gets 1, the name's spaceafter 0, and its spacebefore
		/// grows by 4.
		/// </summary>
		protected internal override void p3_alignsubnode()
		{
			base.p3_alignsubnode();
			if (lzbasetype.gFmtOpt.Createtable_Fieldlist_Style == TCreateTable_Fieldlist_Styles.cPreferSingleLineStyle && lzbasetype.gFmtOpt.Createtable_Fieldlist_Align_option == TAlignOption.aloRight && this.Table.Fields != null && this.Table.Fields.Count() > 0)
			{
				int last = this.Table.Fields.Count() - 1;
				int index = 0;
				if (last >= index)
				{
					last++;
					do
					{
						TLzField field = this.Table.Fields[index];
						if (field.FieldDataType != null)
						{
							int spaces = field.ColumnName.pp_spaceafter + field.FieldDataType.StartToken.pp_spacebefore;
							field.FieldDataType.StartToken.pp_spacebefore = 1;
							field.ColumnName.pp_spaceafter = 0;
							field.ColumnName.pp_spacebefore += spaces - 1;
						}
						index++;
					}
					while (index != last);
				}
			}
		}

		/// <summary>
		/// This statement type installs no Oracle converter.
		/// </summary>
		protected internal override void CreateOracleConverter()
		{
		}

		/// <summary>
		/// DBVendor is read after the base constructor has stored pDbVendor. Only a MySQL statement
		/// gets the option list, so code that touches it tests the vendor first.
		/// </summary>
		public TCreateTableSqlStatement([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)

		{
			this.Nodetype = TNodeTag.T_CreateTableStmt;
			this.SqlStatementType = TSqlStatementType.sstCreateTable;
			this.Table = new TLzTable(this);
			this.SelectStmt = null;
			this._stAs = new TSourceToken(this);
			this._stAs.AsText = "as";
			this._stMySQLReplaceIgnore = new TSourceToken(this);
			this._stMySQLReplaceIgnore.AsText = "";
			if (this.DBVendor == TDbVendor.DbVMysql)
			{
				this.FMySQL_CreateTableOptions = new TStringList();
			}
			this.FMySQL_withLike = -9999;
			this.FMySQL_withlikename = "";
			this.ontextimagefilegrouptoken = null;
			this.FMySQL_if_not_exists = null;
			this.opt_physical_properties = null;
			this.IsCreate_table_propertiesAhead = false;
		}

		/// <summary>
		/// Runs once: Disposed_ stops a second call from freeing the MySQL list or disposing the
		/// base again.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				if (this.DBVendor == TDbVendor.DbVMysql && this.FMySQL_CreateTableOptions != null)
				{
					this.FMySQL_CreateTableOptions.Free();
				}
				base.Dispose();
				this.Disposed_ = true;
			}
		}

		/// <summary>
		/// Returns 0 on success. It returns -1 when fcRoot is missing or is not a create-table
		/// node, or when any step throws; the exception is stored in and then cleared from
		/// CurrentException, so IsParsed is not set and fields added before the throw remain.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = -1;
			if (this.fcRoot != null && this.fcRoot.Nodetype == TNodeTag.T_CreateTableStmt)
			{
				this.OwnerStmt = pSql;
				try
				{
					TLz_CreateTableStmt createStmt = this.fcRoot as TLz_CreateTableStmt;
					this.TempTableType = createStmt.TempTableType;
					this.opt_oncommitclause = createStmt._opt_oncommitclause;
					this.ontextimagefilegrouptoken = createStmt._ontextimagefilegrouptoken;
					this.opt_physical_properties = createStmt._opt_physical_properties;
					this.opt_Create_table_properties = createStmt._opt_ndCreate_table_properties;
					this.IsCreate_table_propertiesAhead = createStmt.IsCreate_table_propertiesAhead;
					// The table name is parsed before columns because field events read
					// TableAttr.LastToken.
					this.Table.TableType = TLzTableType.lttAttr;
					this.Table.TableAttr = createStmt.q_name;
					this.Table.TableAttr.doParse(this, this.Table, TLzOwnerLocation.elcreatetable);
					if (createStmt.element_list != null)
					{
						this.analyzeElementList(createStmt.element_list);
					}
					if (createStmt.name_list != null)
					{
						this.analyzeNameList(createStmt.name_list);
					}
					// For MySQL, withLike starts at 0, becomes 1 when a LIKE name exists, and
					// becomes 2 when a closing LIKE token exists, overriding 1.
					if (this.DBVendor == TDbVendor.DbVMysql)
					{
						this.MySQL_withLike = 0;
						if (createStmt._withlikename != null)
						{
							this.MySQL_withLike = 1;
							this.MySQL_withlikename = createStmt._withlikename.AsText;
						}
						if (createStmt._withlikerp != null)
						{
							this.MySQL_withLike = 2;
						}
					}
					// The child SELECT uses the same vendor and callbacks, is parsed with this
					// statement as owner, and is added to yaccobj. The AS token is then taken from
					// the MySQL prefix node or from _astoken.
					if (createStmt.RawSelectStmt != null)
					{
						this.SelectStmt = new TSelectSqlStatement(this.DBVendor);
						this.SelectStmt.fcRoot = createStmt.RawSelectStmt;
						this.SelectStmt.set_OnTableToken(this.get_OnTableToken());
						this.SelectStmt.set_OnFieldToken(this.get_OnFieldToken());
						this.SelectStmt.DoParseStatement(this);
						this.yaccobj.Add(this.SelectStmt);
						if (this.DBVendor == TDbVendor.DbVMysql)
						{
							if (createStmt._opt_mysql_createtable_SelectStmt != null)
							{
								this._stAs = createStmt._opt_mysql_createtable_SelectStmt.token1;
								this._stMySQLReplaceIgnore = createStmt._opt_mysql_createtable_SelectStmt.token2;
							}
						}
						else
						{
							this._stAs = createStmt._astoken;
						}
					}
					this.IsParsed = true;
					result = 0;
				}
				catch (Exception ex)
				{
					Borland.Delphi.Units.System.CurrentException = ex;
					Borland.Delphi.Units.System.CurrentException = null;
				}
			}
			return result;
		}

		/// <summary>
		/// Walks tokens and child nodes in the same order BuildSql writes them. Depth is raised
		/// here and always restored in the finally block. A throw is stored and cleared, and
		/// PostExecute is then skipped for this statement.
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
						TLz_CreateTableStmt t = this.fcRoot as TLz_CreateTableStmt;
						// The keyword, any temporary-table tokens, and the second raw token come
						// before the optional MySQL IF NOT EXISTS tokens and the table name.
						t.RawTokens[0].Iterate(pVisitor);
						if (t._temptable != null)
						{
							if (t._temptable.token1 != null)
							{
								t._temptable.token1.Iterate(pVisitor);
							}
							if (t._temptable.token2 != null)
							{
								t._temptable.token2.Iterate(pVisitor);
							}
						}
						t.RawTokens[1].Iterate(pVisitor);
						if (this.DBVendor == TDbVendor.DbVMysql && t._if_not_exists != null)
						{
							t._if_not_exists.token1.Iterate(pVisitor);
							t._if_not_exists.token2.Iterate(pVisitor);
							t._if_not_exists.token3.Iterate(pVisitor);
						}
						if (t.q_name != null)
						{
							t.q_name.Iterate(pVisitor);
						}
						// The constraint separator token is visited only when fields exist, which
						// matches the rule BuildSql uses to write it.
						if (t.element_list != null)
						{
							t.RawTokens[2].Iterate(pVisitor);
							this.Table.Fields.Iterate(pVisitor);
							if (this.Table.TableConstraints.Count() > 0 && this.Table.Fields.Count() > 0 && this.Table.TableConstraints[0].TokenBefore != null)
							{
								this.Table.TableConstraints[0].TokenBefore.Iterate(pVisitor);
							}
							this.Table.TableConstraints.Iterate(pVisitor);
							if (t._stMssqlComma != null)
							{
								t._stMssqlComma.Iterate(pVisitor);
							}
							t.RawTokens[3].Iterate(pVisitor);
						}
						// A name-only list is visited as raw name tokens between the same two raw
						// tokens, not through Table.Fields.
						if (t.name_list != null)
						{
							t.RawTokens[2].Iterate(pVisitor);
							u_nodes.IterateNamelist(t.name_list, pVisitor, true);
							t.RawTokens[3].Iterate(pVisitor);
						}
						// MySQL options interleave each option with the next option's TokenBefore,
						// followed by the LIKE tokens in source order.
						if (this.DBVendor == TDbVendor.DbVMysql)
						{
							if (t.CreateTableOptions != null)
							{
								int last = t.CreateTableOptions.Count() - 1;
								int index = 0;
								if (last >= index)
								{
									last++;
									do
									{
										(t.CreateTableOptions[index] as TLz_MySQLCreateTableOption).Iterate(pVisitor);
										if (index != t.CreateTableOptions.Count() - 1 && (t.CreateTableOptions[index + 1] as TLz_MySQLCreateTableOption).TokenBefore != null)
										{
											(t.CreateTableOptions[index + 1] as TLz_MySQLCreateTableOption).TokenBefore.Iterate(pVisitor);
										}
										index++;
									}
									while (index != last);
								}
							}
							if (t._withlikelp != null)
							{
								t._withlikelp.Iterate(pVisitor);
							}
							if (t._withLike != null)
							{
								t._withLike.Iterate(pVisitor);
							}
							if (t._withlikename != null)
							{
								t._withlikename.Iterate(pVisitor);
							}
							if (t._withlikerp != null)
							{
								t._withlikerp.Iterate(pVisitor);
							}
						}
						if (this.DBVendor == TDbVendor.DbVDB2)
						{
							if (t._withLike != null)
							{
								t._withLike.Iterate(pVisitor);
							}
							if (t._withlikename != null)
							{
								t._withlikename.Iterate(pVisitor);
							}
							if (t._ndStagingTable != null)
							{
								t._stFor.Iterate(pVisitor);
								t._ndStagingTable.Iterate(pVisitor);
								t._stPropgate.Iterate(pVisitor);
								t._stImmediate.Iterate(pVisitor);
							}
						}
						if (t._ndDb2CreateTablePartition != null)
						{
							t._ndDb2CreateTablePartition.Iterate(pVisitor);
						}
						if (t._ndDb2OrganizeBy != null)
						{
							t._ndDb2OrganizeBy.Iterate(pVisitor);
						}
						if (t._ndLogsqlchange != null)
						{
							t._ndLogsqlchange.token1.Iterate(pVisitor);
							t._ndLogsqlchange.token2.Iterate(pVisitor);
							t._ndLogsqlchange.token3.Iterate(pVisitor);
						}
						if (t._ndDb2InTablespace != null)
						{
							t._ndDb2InTablespace.Iterate(pVisitor);
						}
						if (t._ndDb2Createtableoptions != null)
						{
							t._ndDb2Createtableoptions.Iterate(pVisitor);
						}
						if (t._opt_oncommitclause != null)
						{
							t._opt_oncommitclause.token1.Iterate(pVisitor);
							t._opt_oncommitclause.token2.Iterate(pVisitor);
							t._opt_oncommitclause.token3.Iterate(pVisitor);
							t._opt_oncommitclause.token4.Iterate(pVisitor);
						}
						if (t._onfilegroupnode != null)
						{
							t._onfilegroupnode.Iterate(pVisitor);
						}
						if (t._ontextimagefilegroupnode != null)
						{
							if (t._ontextimagefilegroupnode.token1 != null)
							{
								t._ontextimagefilegroupnode.token1.Iterate(pVisitor);
							}
							if (t._ontextimagefilegroupnode.token2 != null)
							{
								t._ontextimagefilegroupnode.token2.Iterate(pVisitor);
							}
						}
						if (this.opt_Create_table_properties != null && this.IsCreate_table_propertiesAhead)
						{
							this.opt_Create_table_properties.Iterate(pVisitor);
						}
						if (t._opt_physical_properties != null)
						{
							t._opt_physical_properties.Iterate(pVisitor);
						}
						if (this.opt_Create_table_properties != null && !this.IsCreate_table_propertiesAhead)
						{
							this.opt_Create_table_properties.Iterate(pVisitor);
						}
						// Expects SelectStmt to be set whenever RawSelectStmt exists, as
						// DoParseStatement ensures. The REPLACE/IGNORE and AS tokens are visited
						// first.
						if (t.RawSelectStmt != null)
						{
							if (this._stMySQLReplaceIgnore != null)
							{
								this._stMySQLReplaceIgnore.Iterate(pVisitor);
							}
							if (this._stAs != null)
							{
								this._stAs.Iterate(pVisitor);
							}
							this.SelectStmt.Iterate(pVisitor);
						}
						if (t._ndDb2MaterializedQueryTableOptions != null)
						{
							t._ndDb2MaterializedQueryTableOptions.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}


		/// <summary>
		/// Makes sure the createtablestatement unit's static constructor has run before this class
		/// is used.
		/// </summary>
		static TCreateTableSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.createtablestatement).TypeHandle);
		}

		/// <summary>
		/// Public properties read the backing fields directly and route writes through the Set
		/// methods. Browsable(false) hides them from property grids.
		/// </summary>
		[Browsable(false)] 
		public TlzTempTableType TempTableType
		{
			get
			{
				TlzTempTableType result = this.FTempTableType;
				return result;
			}
			[param: In]
			set
			{
				this.SetTempTableType(value);
			}
		}

        [Browsable(false)]
		public TSelectSqlStatement SelectStmt
		{
			get
			{
				TSelectSqlStatement result = this.FSelectStmt;
				return result;
			}
			[param: In]
			set
			{
				this.SetSelectStmt(value);
			}
		}

		[Browsable(false)] 
		public TLz_DummyNode MySQL_if_not_exists
		{
			get
			{
				TLz_DummyNode result = this.FMySQL_if_not_exists;
				return result;
			}
			[param: In]
			set
			{
				this.SetMySQL_if_not_exists(value);
			}
		}

		[Browsable(false)] 
		public TStringList MySQL_CreateTableOptions
		{
			get
			{
				TStringList result = this.FMySQL_CreateTableOptions;
				return result;
			}
			[param: In]
			set
			{
				this.SetMySQL_CreateTableOptions(value);
			}
		}

		[Browsable(false)] 
		public bool MySQL_withAs
		{
			get
			{
				bool result = this.FMySQL_withAs;
				return result;
			}
			[param: In]
			set
			{
				this.SetMySQL_withAs(value);
			}
		}

		[Browsable(false)]
		public int MySQL_ignore_replace_null
		{
			get
			{
				int result = this.FMySQL_ignore_replace_null;
				return result;
			}
			[param: In]
			set
			{
				this.SetMySQL_ignore_replace_null(value);
			}
		}

		/// <summary>
		/// Only 1 and 2 change BuildSql output; other values write no LIKE text.
		/// </summary>
		[Browsable(false)]
		public int MySQL_withLike
		{
			get
			{
				int result = this.FMySQL_withLike;
				return result;
			}
			[param: In]
			set
			{
				this.SetMySQL_withLike(value);
			}
		}

		[Browsable(false)]
		public string MySQL_withlikename
		{
			get
			{
				string result = this.FMySQL_withlikename;
				return result;
			}
			[param: In]
			set
			{
				this.SetMySQL_withlikename(value);
			}
		}
	}
}
