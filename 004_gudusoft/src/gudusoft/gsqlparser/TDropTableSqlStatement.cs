/*
 * Holds a DROP TABLE statement, including temporary-table forms, MySQL IF EXISTS and multi-table
 * lists, and CASCADE CONSTRAINTS and PURGE for other vendors. DoParseStatement fills Tables from
 * the root node: for MySQL, one table per entry in name_list; otherwise a single table from the
 * node's qt_name. BuildSql, Iterate and TDropTableSqlStatementPP then read Tables rather than the
 * raw names, so the parse must come first. GetAsText returns the cached FAsText when it is
 * non-empty, and otherwise renders the statement with a TLzAsTextVisitor.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi.ThirdParty.System.Classes;
using Borland.Delphi.ThirdParty.System.SyncObjs;
using Borland.Delphi.Types.System;
using Borland.Delphi.Variants;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.ddlstatement")]
	internal class TDropTableSqlStatement : TCustomSqlStatement
	{
		/// <summary>
		/// Chooses the leading keywords in BuildSql. DoParseStatement copies it from the parse
		/// node.
		/// </summary>
		internal TlzTempTableType FTempTableType;
		internal bool FIsRestrict;
		internal bool FIsCascade;
		internal string FTablename;
		/// <summary>
		/// GetName reads this field's AsText, so it must be assigned before GetName is called. The
		/// constructor sets it to null.
		/// </summary>
		protected internal TLz_Attr qt_name;
		public bool FMySQL_if_exists;

		internal void SetTempTableType([System.Runtime.InteropServices.InAttribute()]  TlzTempTableType Value)
		{
			FTempTableType = Value;
		}

		internal void SetMySQL_if_exists([System.Runtime.InteropServices.InAttribute()]  bool Value)
		{
			FMySQL_if_exists = Value;
		}

		internal void SetIsCascade([System.Runtime.InteropServices.InAttribute()]  bool Value)
		{
			FIsCascade = Value;
		}

		internal void SetIsRestrict([System.Runtime.InteropServices.InAttribute()]  bool Value)
		{
			FIsRestrict = Value;
		}

		internal void SetTablename([System.Runtime.InteropServices.InAttribute()]  string Value)
		{
			FTablename = Value;
		}

		protected internal override void BuildSql()
		{
			TLz_DropTableStmt stmt = Root as TLz_DropTableStmt;
			TlzTempTableType tempTableType = TempTableType;
			// Each case sets the whole prefix. For example, tttGlobalTemp gives "drop global temp
			// table ".
			switch (tempTableType)
			{
				case TlzTempTableType.tttTemporary:
				{
					FSqlDesc = "drop temporary table ";
					break;
				}
				case TlzTempTableType.tttTemp:
				{
					FSqlDesc = "drop temp table ";
					break;
				}
				case TlzTempTableType.tttLocalTemporary:
				{
					FSqlDesc = "drop local temporary table ";
					break;
				}
				case TlzTempTableType.tttLocalTemp:
				{
					FSqlDesc = "drop local temp table ";
					break;
				}
				case TlzTempTableType.tttGlobalTemporary:
				{
					FSqlDesc = "drop global temporary table ";
					break;
				}
				case TlzTempTableType.tttGlobalTemp:
				{
					FSqlDesc = "drop global temp table ";
					break;
				}
				case TlzTempTableType.tttnone:
				{
					FSqlDesc = "drop table ";
					break;
				}
			}
			if (FMySQL_if_exists)
			{
				FSqlDesc += "if exists ";
			}
			// The loop turns last into an exclusive end. For example, with 3 tables last becomes
			// 3, index runs from 0 to 2, and a comma follows tables 0 and 1, giving a,b,c with no
			// spaces.
			int first = 0;
			int last = Tables.Count() - 1;
			int index = first;
			if (last >= index)
			{
				last++;
				do
				{
					FSqlDesc += Tables[index].AsText;
					if (index != Tables.Count() - 1)
					{
						FSqlDesc += ",";
					}
					index++;
				}
				while (index != last);
			}
			// MySQL output is driven by the IsRestrict and IsCascade flags. Other vendors read the
			// node's _stCascade and _stPurge tokens instead.
			if (DBVendor == TDbVendor.DbVMysql)
			{
				if (IsRestrict)
				{
					FSqlDesc += " restrict";
				}
				if (IsCascade)
				{
					FSqlDesc += " cascade";
				}
			}
			else
			{
				if (stmt._stCascade != null)
				{
					FSqlDesc += " cascade constraints";
				}
				if (stmt._stPurge != null)
				{
					FSqlDesc += " purge";
				}
			}
		}

		protected internal override void clear()
		{
			base.clear();
		}

		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TDropTableSqlStatementPP(this);
			}
		}

		protected internal override string GetAsText()
		{
			string result = "";
			string asText = FAsText;
			// A non-empty cached FAsText takes priority. A null or empty value falls through to
			// the visitor.
			if ((asText != null ? asText.Length : 0) > 0)
			{
				result = FAsText;
			}
			else
			{
				TLzAsTextVisitor visitor = new TLzAsTextVisitor();
				try
				{
					visitor.ParseTree = this;
					visitor.Convert();
					result = visitor.Sqltext;
				}
				finally
				{
					// The visitor is freed in finally, so it is released even if Convert throws.
					visitor.Free();
				}
			}
			return result;
		}

		protected internal string Tablename
		{
			get
			{
				string result = FTablename;
				return result;
			}
			[param: System.Runtime.InteropServices.InAttribute()]
			set
			{
				SetTablename(value);
			}
		}

		protected internal override string GetName()
		{
			string result = qt_name.AsText;
			return result;
		}

		/// <summary>
		/// Starts with no temporary type, no IF EXISTS, no CASCADE or RESTRICT, and no name node.
		/// </summary>
		public TDropTableSqlStatement([System.Runtime.InteropServices.DefaultParameterValueAttribute(TDbVendor.DbVGeneric)]  TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_DropTableStmt;
			SqlStatementType = TSqlStatementType.sstDropTable;
			IsCascade = false;
			IsRestrict = false;
			MySQL_if_exists = false;
			TempTableType = TlzTempTableType.tttnone;
			qt_name = null;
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
			// Stays -1 unless the root is a drop-table node and every table is built. A caught
			// exception leaves it at -1, leaves IsParsed unchanged, and keeps any tables already
			// added in Tables.
			int result = -1;
			if (Root != null && Root.Nodetype == TNodeTag.T_DropTableStmt)
			{
				try
				{
					TLz_DropTableStmt stmt = Root as TLz_DropTableStmt;
					TempTableType = stmt.TempTableType;
					int last;
					int index;
					TLzTable table;
					if (DBVendor == TDbVendor.DbVMysql)
					{
						int first = 0;
						last = stmt.name_list.Count() - 1;
						index = first;
						if (last >= index)
						{
							last++;
							do
							{
								// Each MySQL name becomes its own TLzTable. Its attribute is built
								// from the source token, relname is set to that same token, and
								// the attribute is parsed with the eltable location before the
								// table is added.
								table = new TLzTable(this);
								table.TableType = TLzTableType.lttAttr;
								TLz_Attr attr = new TLz_Attr(stmt.name_list[index] as TSourceToken);
								attr.relname = stmt.name_list[index] as TSourceToken;
								table.TableAttr = attr;
								table.TableAttr.doParse(this, table, TLzOwnerLocation.eltable);
								Tables.Add(table);
								index++;
							}
							while (index != last);
						}
					}
					else
					{
						// Other vendors get exactly one table, whose attribute is the node's
						// qt_name and is parsed in the same way.
						table = new TLzTable(this);
						table.TableType = TLzTableType.lttAttr;
						table.TableAttr = stmt.qt_name;
						table.TableAttr.doParse(this, table, TLzOwnerLocation.eltable);
						Tables.Add(table);
					}
					IsParsed = true;
					result = 0;
				}
				catch (System.Exception ex)
				{
					object exceptionObject = ex;
					Borland.Delphi.Units.System.CurrentException = exceptionObject;
					Borland.Delphi.Units.System.CurrentException = null;
				}
			}
			return result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				TLz_DropTableStmt stmt = Root as TLz_DropTableStmt;
				pVisitor.Depth++;
				try
				{
					pVisitor.PreExecute(this);
					// RawTokens[0] and RawTokens[1] are visited with the optional temporary-table
					// words between them. Either of those two words may be missing.
					stmt.RawTokens[0].Iterate(pVisitor);
					if (stmt._TempTable != null)
					{
						if (stmt._TempTable.token1 != null)
						{
							stmt._TempTable.token1.Iterate(pVisitor);
						}
						if (stmt._TempTable.token2 != null)
						{
							stmt._TempTable.token2.Iterate(pVisitor);
						}
					}
					stmt.RawTokens[1].Iterate(pVisitor);
					if (stmt._if_exists != null)
					{
						stmt._if_exists.RawTokens[0].Iterate(pVisitor);
						stmt._if_exists.RawTokens[1].Iterate(pVisitor);
					}
					int first = 0;
					int last = Tables.Count() - 1;
					int index = first;
					if (last >= index)
					{
						last++;
						do
						{
							// Tables are visited through their TLzTable objects rather than
							// through the raw name tokens.
							Tables[index].Iterate(pVisitor);
							index++;
						}
						while (index != last);
					}
					// Every trailing option token present on the node is visited, whatever the
					// vendor, unlike BuildSql, which picks tokens by vendor.
					if (stmt._restrict_cascade != null)
					{
						stmt._restrict_cascade.Iterate(pVisitor);
					}
					if (stmt._stCascade != null)
					{
						stmt._stCascade.Iterate(pVisitor);
					}
					if (stmt._stConstraints != null)
					{
						stmt._stConstraints.Iterate(pVisitor);
					}
					if (stmt._stPurge != null)
					{
						stmt._stPurge.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (System.Exception ex)
				{
					Borland.Delphi.Units.System.CurrentException = ex;
					Borland.Delphi.Units.System.CurrentException = null;
					// Failures are rethrown as an Iterate error after Depth is restored.
					throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDropTableSqlStatement.ajr) + " Iterate");
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TlzTempTableType TempTableType
		{
			get
			{
				TlzTempTableType result = FTempTableType;
				return result;
			}
			[param: System.Runtime.InteropServices.InAttribute()]
			set
			{
				SetTempTableType(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool MySQL_if_exists
		{
			get
			{
				bool result = FMySQL_if_exists;
				return result;
			}
			[param: System.Runtime.InteropServices.InAttribute()]
			set
			{
				SetMySQL_if_exists(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool IsCascade
		{
			get
			{
				bool result = FIsCascade;
				return result;
			}
			[param: System.Runtime.InteropServices.InAttribute()]
			set
			{
				SetIsCascade(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool IsRestrict
		{
			get
			{
				bool result = FIsRestrict;
				return result;
			}
			[param: System.Runtime.InteropServices.InAttribute()]
			set
			{
				SetIsRestrict(value);
			}
		}

		/// <summary>
		/// Runs the class constructor of the ddlstatement unit type before this class is used.
		/// </summary>
		static TDropTableSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.ddlstatement).TypeHandle);
		}

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ajr : TCustomSqlStatement.vo
		{
			public static TDropTableSqlStatement.ajr ikr;

			public ajr()
			{
				FInstanceTypeHandle = typeof(TDropTableSqlStatement).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}

			static ajr()
			{
				ikr = new TDropTableSqlStatement.ajr();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDropTableSqlStatement).TypeHandle);
			}

			/// <summary>
			/// Builds a new TDropTableSqlStatement for the given vendor, which defaults to
			/// DbVGeneric.
			/// </summary>
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValueAttribute(TDbVendor.DbVGeneric)]  TDbVendor pDbVendor)
			{
				object instance = new TDropTableSqlStatement(pDbVendor);
				return instance;
			}
		}

	}

}
