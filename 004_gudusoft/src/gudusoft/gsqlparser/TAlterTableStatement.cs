/*
 * Holds one parsed ALTER TABLE statement. DoParseStatement reads the table name and the alter
 * options from the parse-tree root (fcRoot) into Table and AlterTableOptionList, so it must run
 * before BuildSql, which rebuilds the statement text into FSqlDesc from those members. Iterate
 * walks the root's keyword tokens, the option list and the separators between options with a
 * visitor, in source order. Both BuildSql and Iterate add a vendor-specific tail: the
 * enable/disable clause for Oracle, or table options for MySQL. The option list is created with
 * the ownership flag false, so clear and Dispose empty it without the list owning its items.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
	using Borland.Delphi.Interfaces;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using gudusoft.gsqlparser.Units;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.altertablestatement")]
    internal class TAlterTableStatement : TCustomSqlStatement
	{
		/// <summary>
		/// When true, BuildSql writes "alter ignore table" instead of "alter table".
		/// </summary>
		internal bool FMySQL_IsIgnore;
		internal TLzAlterTableOptionList FAlterTableOptionList;
		internal TLzConstraintList FTableConstraintList;
		internal TLz_Attr FNewTableName;
		/// <summary>
		/// Cleared in clear and freed in Dispose along with the other two lists.
		/// </summary>
		protected internal TLzConstraintList ColumnConstraints;
		/// <summary>
		/// For Oracle, a non-empty value takes the place of the enable/disable clause from the
		/// parse tree in BuildSql; the constructor starts it as "".
		/// </summary>
		public string OracleEnableDisableClause;

		internal void SetMySQL_IsIgnore([In] bool Value)
        {
			this.FMySQL_IsIgnore = Value;
		}

		internal void SetAlterTableOptionList([In] TLzAlterTableOptionList Value)
        {
			this.FAlterTableOptionList = Value;
		}

		internal void SetTableConstraintList([In] TLzConstraintList Value)
        {
			this.FTableConstraintList = Value;
		}

		/// <summary>
		/// Returns the table's text, which BuildSql puts after "table".
		/// </summary>
		internal string GetTablename()
        {
			string Result;
			Result = this.Table.AsText;
			return Result;
		}

		internal void SetNewTableName([In] TLz_Attr Value)
        {
			this.FNewTableName = Value;
		}

		/// <summary>
		/// Example: MySQL options a and b, where b has no TokenBefore, give "alter table t" +
		/// DmChars + "a" + "," + return_code + DmChars + "b". Each option is preceded by DmChars,
		/// and the separator plus line break go only between options, never after the last.
		/// </summary>
		protected internal override void BuildSql()
		{
			TLz_alterTableStmt _ctx;
			int i_;

			_ctx = null;
			// _ctx stays null when there is no root or the root is not an alter-table node; both
			// vendor branches then add nothing from the tree.
			if (this.fcRoot != null)
			{
				_ctx = this.fcRoot as TLz_alterTableStmt;
			}
			this.FSqlDesc = "alter";
			if (this.MySQL_IsIgnore)
			{
				this.FSqlDesc = this.FSqlDesc + " ignore";
			}
			this.FSqlDesc = this.FSqlDesc + " table " + this.Tablename;
			for (i_ = 0; i_ <= this.AlterTableOptionList.Count() - 1; i_++)
			{
				this.FSqlDesc = this.FSqlDesc + System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.AlterTableOptionList[i_].AsText;
				if (i_ != this.AlterTableOptionList.Count() - 1)
				{
					// The separator comes from the following option's TokenBefore, so the source's
					// own comma or keyword is reproduced.
					if (this.AlterTableOptionList[i_ + 1].TokenBefore != null)
					{
						this.FSqlDesc = this.FSqlDesc + this.AlterTableOptionList[i_ + 1].TokenBefore.AsText;
					}
					else
					{
						// With no recorded token, only MySQL gets a literal comma; other vendors
						// get none and only the line break is added.
						if (this.DBVendor == TDbVendor.DbVMysql)
						{
							this.FSqlDesc = this.FSqlDesc + ",";
						}
					}
					this.FSqlDesc = this.FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code;
				}
			}
			switch (this.DBVendor)
			{
				case TDbVendor.DbVOracle:
					{
						// A null clause counts as empty, so the tree's clause is used.
						if ((this.OracleEnableDisableClause != null? this.OracleEnableDisableClause.Length : 0) > 0)
						{
							this.FSqlDesc = this.FSqlDesc + System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.OracleEnableDisableClause;
						}
						else
						{
							if (_ctx != null && _ctx._ndOpt_enable_disable_clauses != null)
							{
								this.FSqlDesc = this.FSqlDesc + System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ctx._ndOpt_enable_disable_clauses.AsText;
							}
						}
						break;
					}
				case TDbVendor.DbVMysql:
					{
						if (_ctx != null && _ctx.CreateTableOptions != null)
						{
							// A line break goes before the MySQL table options and between each
							// pair. Unlike the alter options, there is no comma fallback when
							// TokenBefore is null.
							this.FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(this.FSqlDesc);
							for (i_ = 0; i_ <= _ctx.CreateTableOptions.Count() - 1; i_++)
							{
								this.FSqlDesc = this.FSqlDesc + (_ctx.CreateTableOptions[i_] as TLz_MySQLCreateTableOption).AsText;
								if (i_ != _ctx.CreateTableOptions.Count() - 1)
								{
									if ((_ctx.CreateTableOptions[i_ + 1] as TLz_MySQLCreateTableOption).TokenBefore != null)
									{
										this.FSqlDesc = this.FSqlDesc + (_ctx.CreateTableOptions[i_ + 1] as TLz_MySQLCreateTableOption).TokenBefore.AsText;
									}
									this.FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(this.FSqlDesc);
								}
							}
						}
						break;
					}
			}
		}

		/// <summary>
		/// Empties all three lists before the base class clears its own state.
		/// </summary>
		protected internal override void clear()
		{
			this.ColumnConstraints.Clear();
			this.TableConstraintList.Clear();
			this.AlterTableOptionList.Clear();
			base.clear();
		}

		/// <summary>
		/// The pretty-printer helper is created lazily, and only once per statement.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (this.fPP == null)
			{
				this.fPP = new TAlterTableStatementPP(this);
			}
		}

		/// <summary>
		/// Turns column definitions into fields and collects table constraints. A null list does
		/// nothing, and nodes of other types are skipped.
		/// </summary>
		protected internal void analyzeTableElementList(TLz_List plist)
		{
			int i_;
			TLzColumnDef _tce;
			TLzField _fld;

			if (plist != null)
			{
				for (i_ = 0; i_ <= plist.Count() - 1; i_++)
				{
					if ((plist[i_] as TLz_Node).Nodetype == TNodeTag.T_ColumnDef)
					{
						_tce = plist[i_] as TLzColumnDef;
						_fld = new TLzField(this);
						_fld.FieldType = TLzFieldType.lftColumn;
						_fld.ColumnName = _tce.ColumnName;
						_fld.ColumnName.DBObjType = TDBObjType.ttObjField;
						// The callback fires after the column name is marked as a field object,
						// and before the data type and constraints are attached.
						if (this.get_OnFieldToken() != null)
						{
							this.get_OnFieldToken()(this, _fld.ColumnName, this);
						}
						_fld.FieldDataType = _tce.ColumnType;
						if (_tce.RawColumnConstraintList != null)
						{
							int i__1;
							for (i__1 = 0; i__1 <= _tce.RawColumnConstraintList.Count() - 1; i__1++)
							{
								// The field's constraint list receives each raw column constraint
								// in order.
								_fld.ColumnConstraints.Add(_tce.RawColumnConstraintList[i__1] as TLzConstraint);
							}
						}
						_fld.orignode = _tce;
						_fld.TokenBefore = _tce.TokenBefore;
						this.Fields.Add(_fld);
					}
					if ((plist[i_] as TLz_Node).Nodetype == TNodeTag.T_Constraint)
					{
						// Table-level constraints from the element list join TableConstraintList.
						this.TableConstraintList.Add(plist[i_] as TLzConstraint);
					}
				}
			}
		}

		/// <summary>
		/// Empty override: this statement adds no line breaks of its own.
		/// </summary>
		protected internal override void p3_linebreak()
		{
		}

		protected internal override void p3_subnode()
		{
			int i_;

			// Each option is formatted at the configured indent length.
			for (i_ = 0; i_ <= this.AlterTableOptionList.Count() - 1; i_++)
			{
				this.AlterTableOptionList[i_].ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
			}
		}

		/// <summary>
		/// The table and all three lists exist from construction, so BuildSql, clear and Dispose
		/// can use them before parsing.
		/// </summary>
		public TAlterTableStatement([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			this.SqlStatementType = TSqlStatementType.sstAlterTable;
			this.Nodetype = TNodeTag.T_AlterTableStmt;
			this.Table = new TLzTable(this);
			this.AlterTableOptionList = new TLzAlterTableOptionList(false);
			this.TableConstraintList = new TLzConstraintList(false);
			this.ColumnConstraints = new TLzConstraintList(false);
			this.OracleEnableDisableClause = "";
		}
		
		/// <summary>
		/// Returns 0 on success. It returns -1 when there is no root, when the root is not an
		/// alter-table node, or when any step throws; IsParsed is set only on success.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result;
			TLz_alterTableStmt _ctx;
			int i_;

			Result = -1;
			if (this.fcRoot != null)
			{
				if (this.fcRoot.Nodetype == TNodeTag.T_AlterTableStmt)
				{
					try
					{
						_ctx = this.fcRoot as TLz_alterTableStmt;
						this.Table.TableType = TLzTableType.lttAttr;
						this.Table.TableAttr = _ctx._ndTablename;
						this.Table.TableAttr.doParse(this, this.Table, TLzOwnerLocation.elaltertable);
						if (_ctx._ndAlterOptionList != null)
						{
							// Each option is parsed before it is added, so an exception partway
							// through leaves the earlier options in the list.
							for (i_ = 0; i_ <= _ctx._ndAlterOptionList.Count() - 1; i_++)
							{
								(_ctx._ndAlterOptionList[i_] as TLzAlterTableOption).DoParse(this);
								this.AlterTableOptionList.Add(_ctx._ndAlterOptionList[i_] as TLzAlterTableOption);
							}
						}
						this.IsParsed = true;
						Result = 0;
					}
					catch (Exception e)
					{
						// The exception is recorded and then cleared, so it is swallowed and only
						// the -1 result reports it.
						System.CurrentException = e;
						System.CurrentException = null;
					}
				}
			}
			return Result;
		}


		/// <summary>
		/// The Disposed_ flag makes a repeat call do nothing.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				this.TableConstraintList.Clear();
				this.TableConstraintList.Free();
				this.AlterTableOptionList.Clear();
				this.AlterTableOptionList.Free();
				this.ColumnConstraints.Free();
				base.Dispose();
				this.Disposed_ = true;
			}
		}

		/// <summary>
		/// Depth is raised on entry and restored in the finally block, even when a child throws.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			TLz_alterTableStmt _ctx;
			int i_;

			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						_ctx = this.Root as TLz_alterTableStmt;
						pVisitor.PreExecute(this);
						_ctx._kwAlter.Iterate(pVisitor);
						if (_ctx._ignoreToken != null)
						{
							_ctx._ignoreToken.Iterate(pVisitor);
						}
						_ctx._kwTable.Iterate(pVisitor);
						_ctx._ndTablename.Iterate(pVisitor);
						for (i_ = 0; i_ <= this.AlterTableOptionList.Count() - 1; i_++)
						{
							this.AlterTableOptionList[i_].Iterate(pVisitor);
							if (i_ != this.AlterTableOptionList.Count() - 1)
							{
								if (this.AlterTableOptionList[i_ + 1].TokenBefore != null)
								{
									this.AlterTableOptionList[i_ + 1].TokenBefore.Iterate(pVisitor);
								}
								else
								{
									// The MySQL fallback visits the option's own comma token,
									// matching the literal comma BuildSql writes in the same case.
									if (this.DBVendor == TDbVendor.DbVMysql)
									{
										if (this.AlterTableOptionList[i_ + 1]._stComma != null)
										{
											this.AlterTableOptionList[i_ + 1]._stComma.Iterate(pVisitor);
										}
									}
								}
							}
						}
						switch (this.DBVendor)
						{
							case TDbVendor.DbVOracle:
								{
									if (_ctx._ndOpt_enable_disable_clauses != null)
									{
										_ctx._ndOpt_enable_disable_clauses.Iterate(pVisitor);
									}
									break;
								}
							case TDbVendor.DbVMysql:
								{
									if (_ctx.CreateTableOptions != null)
									{
										int i__1;
										for (i__1 = 0; i__1 <= _ctx.CreateTableOptions.Count() - 1; i__1++)
										{
											(_ctx.CreateTableOptions[i__1] as TLz_MySQLCreateTableOption).Iterate(pVisitor);
											if (i__1 != _ctx.CreateTableOptions.Count() - 1)
											{
												if ((_ctx.CreateTableOptions[i__1 + 1] as TLz_MySQLCreateTableOption).TokenBefore != null)
												{
													(_ctx.CreateTableOptions[i__1 + 1] as TLz_MySQLCreateTableOption).TokenBefore.Iterate(pVisitor);
												}
											}
										}
									}
									break;
								}
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception e)
					{
						System.CurrentException = e;
						System.CurrentException = null;
						// A failure is rethrown as an Iterate error, and PostExecute is skipped.
						throw new Exception(TLzComponent.ClassName(System.GetMetaFromObject(this) as TAlterTableStatement.MetaTAlterTableStatement) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Each setter routes through its Set method, and each getter reads the backing field.
		/// </summary>
		[Browsable(false)]
		public bool MySQL_IsIgnore
		{
			get
			{
				bool Result;
				Result = this.FMySQL_IsIgnore;
				return Result;
			}
			[param: In]
			set
			{
				this.SetMySQL_IsIgnore(value);
			}
		}

		[Browsable(false)]
		public string Tablename
		{
			get
			{
				string Result;
				Result = this.GetTablename();
				return Result;
			}
		}

		[Browsable(false)]
		public TLzAlterTableOptionList AlterTableOptionList
		{
			get
			{
				TLzAlterTableOptionList Result;
				Result = this.FAlterTableOptionList;
				return Result;
			}
			[param: In]
			set
			{
				this.SetAlterTableOptionList(value);
			}
		}

		[Browsable(false)]
		public TLzConstraintList TableConstraintList
		{
			get
			{
				TLzConstraintList Result;
				Result = this.FTableConstraintList;
				return Result;
			}
			[param: In]
			set
			{
				this.SetTableConstraintList(value);
			}
		}

		[Browsable(false)]
		public TLz_Attr NewTableName
		{
			get
			{
				TLz_Attr Result;
				Result = this.FNewTableName;
				return Result;
			}
			[param: In]
			set
			{
				this.SetNewTableName(value);
			}
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaTAlterTableStatement : TCustomSqlStatement.MetaTCustomSqlStatement
		{
			/// <summary>
			/// Shared metaclass instance whose Create builds a statement for the given vendor.
			/// </summary>
			public static TAlterTableStatement.MetaTAlterTableStatement Instance = new TAlterTableStatement.MetaTAlterTableStatement();

			public MetaTAlterTableStatement()
			{
				FInstanceTypeHandle = typeof(TAlterTableStatement).TypeHandle;
				FClassParent = TCustomSqlStatement.MetaTCustomSqlStatement.Instance;
			}

			public override object Create([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object obj;
				obj = new TAlterTableStatement(pDbVendor);
				return obj;
			}
		}
	}

}
