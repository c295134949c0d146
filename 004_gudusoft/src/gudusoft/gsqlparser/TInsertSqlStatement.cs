/*
 * Models one parsed INSERT statement and turns its parse tree back into SQL text, XML, visitor
 * walks and pretty-print layout. DoParseStatement reads the TLz_InsertStmt held in fcRoot and
 * fills Table, Fields and exactly one value form, recorded in ValueType: a subquery, an exec,
 * default values, an Oracle function table or record, a SET list, or VALUES rows. BuildSql,
 * GetAsXmlText, Iterate and the p3_ methods then branch on ValueType and DBVendor, and several of
 * them still read fcRoot's child nodes directly, so DoParseStatement must run first and fcRoot
 * must stay attached. Each *Text property returns a caller-set override when it is non-empty and
 * otherwise rebuilds text from the nodes. Mssql, Mysql and DB2 keep VALUES rows in MultiValues;
 * every other vendor keeps a single row in Values.
 */
using Borland.Delphi;
using Borland.Vcl;
using gudusoft.gsqlparser.Units;
using System;
using System.ComponentModel;

#pragma warning disable 1591
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.insertstatement")]
	internal class TInsertSqlStatement : TCustomSqlStatement
	{
		#region yy
		/// <summary>
		/// Nested helper whose constructor records TInsertSqlStatement's type handle and sets
		/// FClassParent to TCustomSqlStatement.vo.hwv. Its static constructor creates the shared
		/// instance iab and then forces TInsertSqlStatement's own static constructor to run. The
		/// override below returns a new TInsertSqlStatement for a given vendor.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class yy : TCustomSqlStatement.vo
		{
			/// <summary>
			/// Created once, in the static constructor below, and shared afterwards.
			/// </summary>
			public static TInsertSqlStatement.yy iab;
			
			public yy() : base()
			{
				FInstanceTypeHandle = typeof(TInsertSqlStatement).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			
			static yy()
			{
				iab = new TInsertSqlStatement.yy();
				
				// This runs TInsertSqlStatement's static constructor, which in turn runs the
				// static constructor of Units.insertstatement (see the end of the class). Both
				// have therefore finished before iab can be used.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TInsertSqlStatement).TypeHandle);
				
			}
			
			/// <summary>
			/// The new statement is returned typed as object. DefaultParameterValue makes
			/// DbVGeneric the vendor when a caller omits the argument.
			/// </summary>
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = new TInsertSqlStatement(pDbVendor);
				return Result;
			}
		}
		#endregion
		
		/// <summary>
		/// Override text for ReturningClauseText. While it is null or empty, the getter rebuilds
		/// the text from ReturningClause. DoParseStatement resets it to "" after a successful
		/// parse.
		/// </summary>
		internal string FReturningClauseText;
		
		internal TLzReturningClause FReturningClause;
		
		/// <summary>
		/// Override text for ColumnListText. When it is non-empty it is returned verbatim instead
		/// of text joined from Fields. A successful DoParseStatement resets it to "".
		/// </summary>
		internal string FColumnListText;
		
		/// <summary>
		/// Override text for ValueListText. When it is non-empty it wins over text built from
		/// Values or the subquery. A successful parse resets it to "".
		/// </summary>
		internal string FValueListText;
		
		/// <summary>
		/// Override text for TableText. While it is empty, GetTableText falls back to Table.AsText.
		/// </summary>
		internal string FTableText;
		
		/// <summary>
		/// Override text read first by GetMySQLSetColumnsText. While it is empty, the getter
		/// rebuilds the text from SetColumns.
		/// </summary>
		internal string FMySQLSetColumnsText;
		
		internal string FMySQLSetColumnsAsPrettyText;
		
		/// <summary>
		/// Override text for MultiValueListText. GetMultiValuelistText uses it verbatim when it is
		/// non-empty; GetMultiValuelistAsPrettyText does not read it.
		/// </summary>
		internal string FMultiValuelistText;
		
		/// <summary>
		/// Override text for IncludeColumnsText. While it is empty, the getter uses
		/// IncludeColumns.AsText.
		/// </summary>
		internal string FIncludeColumnsText;
		
		/// <summary>
		/// Override text for IsolationClauseText. While it is empty, the text is built from the two
		/// tokens of FIsolationClause.
		/// </summary>
		internal string FIsolationClauseText;
		
		/// <summary>
		/// Node whose token1 and token2 are joined into the isolation clause text. p3_linebreak
		/// starts a new line at token1.
		/// </summary>
		internal TLz_DummyNode FIsolationClause;
		
		internal TLz_IncludeColumns FIncludeColumns;
		
		internal TLz_Node FOutputClause;
		
		internal TLzTopClause FTopClause;

		public bool isCTEQuery;
		
		/// <summary>
		/// Created empty by the constructor. DoParseStatement fills it from targetList only when
		/// ValueType is ivtValue and the vendor is not Mssql, Mysql or DB2. clear empties it, and
		/// Dispose frees it.
		/// </summary>
		public TLzFieldList Values;
		
		/// <summary>
		/// Set by DoParseStatement only when the parse root carries a select; the value form is
		/// then ivtSubquery. The same object is also added to yaccobj.
		/// </summary>
		public TSelectSqlStatement subquery;
		
		/// <summary>
		/// Chooses which value form BuildSql, GetAsXmlText, Iterate and the p3_ methods emit. It
		/// starts as ivtNone and returns to ivtNone in clear. DoParseStatement sets exactly one
		/// form.
		/// </summary>
		public TInsertValueType ValueType;
		
		public TInsertColumnType ColumnType;
		
		/// <summary>
		/// Defaults to true and is copied from the parse root by DoParseStatement. BuildSql writes
		/// " into " only when it is true, and Iterate then also visits the root's second raw token.
		/// </summary>
		public bool WithInto;
		
		/// <summary>
		/// Fields of the ivtMySQLSetColumns form, one per expression in the root's _lstSetColumns.
		/// Created by the constructor, so callers can count it without a null check.
		/// </summary>
		public TLzFieldList SetColumns;
		
		/// <summary>
		/// One TLzFieldList per row, filled only for Mssql, Mysql and DB2. The statement owns these
		/// row lists: clear and Dispose free each row before clearing the list.
		/// </summary>
		public TLz_List MultiValues;

		/// <summary>
		/// reference field for ivtMssqlExec parameter
		/// </summary>
		public TCustomSqlStatement ExecStmt;
		
		#region Getters / Setters
		/// <summary>
		/// Rebuilding happens only when the override is null or empty and a ReturningClause exists.
		/// If both are absent, the raw override is returned, and that may be null.
		/// </summary>
		internal string GetReturningClauseText()
		{
			string Result;
			if (((FReturningClauseText?.Length ?? 0) == 0) && (this.ReturningClause != null))
			{
				Result = this.ReturningClause.AsText;
			} else
			{
				Result = FReturningClauseText;
			}
			
			return Result;
		}
		
		internal void SetReturningClause([System.Runtime.InteropServices.In] TLzReturningClause Value)
		{
			FReturningClause = Value;
		}
		
		/// <summary>
		/// Joins each field's AsText, passing AdjustPos the pretty-print length of the text built
		/// so far. The separator before field i+1 is that field's own TokenBefore text, so the
		/// source comma and its spacing are kept; without one, "," is used. For example, fields a,
		/// b, c with no TokenBefore give "a,b,c". If the override is empty but Fields is null, the
		/// override itself is returned.
		/// </summary>
		internal string GetColumnListText()
		{
			string Result = "";
			string s = FColumnListText;
			if (((s?.Length ?? 0) == 0) && (this.Fields != null))
			{
				// Counted-loop pattern used throughout this class: iend is the last index and is
				// raised by one before the do-while, so indexes 0..Count-1 are each visited once.
				// An empty list fails the iend >= iv test and skips the body.
				int ibeg9 = 0;
				int iend9 = this.Fields.Count() - 1;
				int iv9 = ibeg9;
				if (iend9 >= iv9)
				{
					iend9++;
					do
					{
						Result += Units.lzbasetype.AdjustPos(this.Fields[iv9].AsText, Units.lzbasetype.GetPPLength(Result));
						// No separator is added after the last field, so the result never ends
						// with a comma.
						if (iv9 != this.Fields.Count() - 1)
						{
							if (this.Fields[iv9 + 1].TokenBefore != null)
							{
								Result += this.Fields[iv9 + 1].TokenBefore.AsText;
							} else
							{
								Result += ",";
							}
						}
						
						iv9++;
					}
					while (!(iv9 == iend9));
				}
				
			} else
			{
				Result = FColumnListText;
			}
			
			return Result;
		}
		
		/// <summary>
		/// A non-empty override is returned as is. Otherwise Values are joined as in
		/// GetColumnListText, but without AdjustPos. In the subquery form the joined text is
		/// discarded and replaced by the subquery's text. With no values and no subquery, the
		/// result is "".
		/// </summary>
		internal string GetValueListText()
		{
			string Result = FValueListText;
			if (((Result?.Length ?? 0) == 0))
			{
				Result = "";
				if ((this.Values != null))
				{
					int ibeg11 = 0;
					int iend11 = this.Values.Count() - 1;
					int iv11 = ibeg11;
					if (iend11 >= iv11)
					{
						iend11++;
						do
						{
							Result += this.Values[iv11].AsText;
							if (iv11 != this.Values.Count() - 1)
							{
								string s2;
								if ((this.Values[iv11 + 1].TokenBefore != null))
								{
									s2 = this.Values[iv11 + 1].TokenBefore.AsText;
								} else
								{
									s2 = ",";
								}
								
								Result += s2;
							}
							
							iv11++;
						}
						while (!(iv11 == iend11));
					}
					
				}
				
				// The subquery form wins over any entries still present in Values.
				if ((this.ValueType == TInsertValueType.ivtSubquery) && (this.subquery != null))
				{
					Result = this.subquery.AsText;
				}
				
			} else
			{
				Result = FValueListText;
			}
			
			return Result;
		}
		
		/// <summary>
		/// Falls back to Table.AsText only when the override is empty and Table exists. Otherwise
		/// it returns the override, which may be null.
		/// </summary>
		internal string GetTableText()
		{
			string Result = FTableText;
			if (((Result?.Length ?? 0) == 0) && (this.Table != null))
			{
				Result = this.Table.AsText;
			} else
			{
				Result = FTableText;
			}
			
			return Result;
		}
		
		/// <summary>
		/// Builds the SET column list from SetColumns, taking separators from each next field's
		/// TokenBefore pretty text or ",". The separator is placed according to
		/// Update_Columnlist_Style and LinefeedsComma_option. If the style is neither wrapped nor
		/// stacked, the separator is not appended at all.
		/// </summary>
		internal string GetMySQLSetColumnsText()
		{
			string Result = FMySQLSetColumnsText;
			if (((Result?.Length ?? 0) == 0) && (this.SetColumns.Count() > 0))
			{
				int ibeg12 = 0;
				int iend12 = this.SetColumns.Count() - 1;
				int iv12 = ibeg12;
				if (iend12 >= iv12)
				{
					iend12++;
					do
					{
						Result += Units.lzbasetype.AdjustPos(this.SetColumns[iv12].AsText, Units.lzbasetype.GetPPLength(Result));
						if (iv12 != this.SetColumns.Count() - 1)
						{
							string s3;
							if ((this.SetColumns[iv12 + 1].TokenBefore != null))
							{
								s3 = this.SetColumns[iv12 + 1].TokenBefore.AsPrettyText;
							} else
							{
								s3 = ",";
							}
							
							// In wrapped style the separator is simply appended, keeping the
							// columns on one flowing line.
							if ((byte)Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == (byte)TAlignStyle.asWrapped)
							{
								Result += s3;
							}
							
							// Stacked style: lfAfterComma puts the break after the comma;
							// lfBeforeComma breaks and then starts the next line with the comma;
							// lfbeforeCommaWithSpace does the same and adds a DmChars character
							// after the comma. Any other option just appends the separator.
							if ((byte)Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == (byte)TAlignStyle.asStacked)
							{
								if ((byte)Units.lzbasetype.gFmtOpt.LinefeedsComma_option == (byte)TLinefeedsCommaOption.lfAfterComma)
								{
									Result = Units.lzbasetype.PPAddLinebreak(Result + s3);
								} else
								{
									if (TLinefeedsCommaOption.lfBeforeComma == Units.lzbasetype.gFmtOpt.LinefeedsComma_option)
									{
										Result = Units.lzbasetype.PPAddLinebreak(Result) + s3;
									} else
									{
										if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == Units.lzbasetype.gFmtOpt.LinefeedsComma_option)
										{
											Result = Units.lzbasetype.PPAddLinebreak(Result) + s3 + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars);
										} else
										{
											Result += s3;
										}
										
									}
									
								}
								
							}
							
						}
						
						iv12++;
					}
					while (!(iv12 == iend12));
				}
				
			} else
			{
				Result = FMySQLSetColumnsText;
			}
			
			return Result;
		}
		
		/// <summary>
		/// Same layout rules as GetMySQLSetColumnsText, but each column uses AsPrettyText. No
		/// override is consulted, so the result is rebuilt from SetColumns on every call.
		/// </summary>
		internal string GetMySQLSetColumnsAsPrettyText()
		{
			string Result = "";
			int ibeg13 = 0;
			int iend13 = this.SetColumns.Count() - 1;
			int iv13 = ibeg13;
			if (iend13 >= iv13)
			{
				iend13++;
				do
				{
					Result += Units.lzbasetype.AdjustPos(this.SetColumns[iv13].AsPrettyText, Units.lzbasetype.GetPPLength(Result));
					if (iv13 != this.SetColumns.Count() - 1)
					{
						string s4;
						if ((this.SetColumns[iv13 + 1].TokenBefore != null))
						{
							s4 = this.SetColumns[iv13 + 1].TokenBefore.AsPrettyText;
						} else
						{
							s4 = ",";
						}
						
						if ((byte)Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == (byte)TAlignStyle.asWrapped)
						{
							Result += s4;
						}
						
						if ((byte)Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == (byte)TAlignStyle.asStacked)
						{
							if ((byte)Units.lzbasetype.gFmtOpt.LinefeedsComma_option == (byte)TLinefeedsCommaOption.lfAfterComma)
							{
								Result = Units.lzbasetype.PPAddLinebreak(Result + s4);
							} else
							{
								if (TLinefeedsCommaOption.lfBeforeComma == Units.lzbasetype.gFmtOpt.LinefeedsComma_option)
								{
									Result = Units.lzbasetype.PPAddLinebreak(Result) + s4;
								} else
								{
									if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == Units.lzbasetype.gFmtOpt.LinefeedsComma_option)
									{
										Result = Units.lzbasetype.PPAddLinebreak(Result) + s4 + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars);
									} else
									{
										Result += s4;
									}
									
								}
								
							}
							
						}
						
					}
					
					iv13++;
				}
				while (!(iv13 == iend13));
			}
			
			
			return Result;
		}
		
		/// <summary>
		/// For each row, the row's own paren tokens are used when present. When a paren token is
		/// missing, "(" or ")" is added, except for DB2, where no paren is added. Items inside a
		/// row and the rows themselves are joined with a plain ",". For Mssql, rows (1,2) and (3)
		/// without paren tokens give "(1,2),(3)"; for DB2 the same rows give "1,2,3".
		/// </summary>
		internal string GetMultiValuelistText()
		{
			string Result = FMultiValuelistText;
			if (((Result?.Length ?? 0) == 0))
			{
				Result = "";
				int ibeg15 = 0;
				int iend15 = this.MultiValues.Count() - 1;
				int iv15 = ibeg15;
				if (iend15 >= iv15)
				{
					iend15++;
					do
					{
						// Every entry in MultiValues is a TLzFieldList, because DoParseStatement
						// adds only that type.
						TLzFieldList f = (TLzFieldList) this.MultiValues[iv15];
						if (f._stLparen != null)
						{
							Result += f._stLparen.AsText;
						} else
						{
							if ((this.DBVendor != TDbVendor.DbVDB2))
							{
								Result += "(";
							}
							
						}
						
						string s5 = "";
						int ibeg16 = 0;
						int iend16 = f.Count() - 1;
						int iv16 = ibeg16;
						if (iend16 >= iv16)
						{
							iend16++;
							do
							{
								// Unlike the other getters, items here are joined with a fixed ","
								// rather than their TokenBefore text.
								s5 += f[iv16].AsText;
								if (iv16 != f.Count() - 1)
								{
									s5 += ",";
								}
								
								iv16++;
							}
							while (!(iv16 == iend16));
						}
						
						Result += s5;
						if (f._stRparen != null)
						{
							Result += f._stRparen.AsText;
						} else
						{
							if ((this.DBVendor != TDbVendor.DbVDB2))
							{
								Result += ")";
							}
							
						}
						
						if (iv15 != this.MultiValues.Count() - 1)
						{
							Result += ",";
						}
						
						iv15++;
					}
					while (!(iv15 == iend15));
				}
				
			} else
			{
				Result = FMultiValuelistText;
			}
			
			return Result;
		}
		
		/// <summary>
		/// Uses IncludeColumns.AsText only when no override is set and the node exists; otherwise
		/// it returns the override.
		/// </summary>
		internal string GetIncludeColumnsText()
		{
			string Result = "";
			string s = FIncludeColumnsText;
			if (((s?.Length ?? 0) == 0) && (this.IncludeColumns != null))
			{
				Result = this.IncludeColumns.AsText;
			} else
			{
				Result = FIncludeColumnsText;
			}
			
			return Result;
		}
		
		/// <summary>
		/// Joins the isolation node's two tokens with one DmChars character between them, unless an
		/// override is set.
		/// </summary>
		internal string GetIsolationClauseText()
		{
			string Result = "";
			string s = FIsolationClauseText;
			if (((s?.Length ?? 0) == 0) && (this.IsolationClause != null))
			{
				Result = this.IsolationClause.token1.AsText + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + this.IsolationClause.token2.AsText;
			} else
			{
				Result = FIsolationClauseText;
			}
			
			return Result;
		}
		
		internal void SetIncludeColumns([System.Runtime.InteropServices.In] TLz_IncludeColumns Value)
		{
			FIncludeColumns = Value;
		}
		
		internal void SetIsolationClause([System.Runtime.InteropServices.In] TLz_DummyNode Value)
		{
			FIsolationClause = Value;
		}
		
		internal void SetOutputClause([System.Runtime.InteropServices.In] TLz_Node Value)
		{
			FOutputClause = Value;
		}
		
		internal void SetTopClause([System.Runtime.InteropServices.In] TLzTopClause Value)
		{
			FTopClause = Value;
		}
		#endregion Getters / Setters

		/// <summary>
		/// Rebuilds the statement text into FSqlDesc in clause order. The sequence is: hint, TOP,
		/// target table, column list, OUTPUT, include columns, value form, isolation, RETURNING.
		/// The CTE is placed in front afterwards, and the semicolon goes last. Each part is read
		/// through the *Text properties, so any overrides are reflected.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = "insert";
			// Only Oracle statements carry a hint, and it is surrounded by DmChars characters. A
			// hint starting with "--+" is a line comment in SQL, so return_code is appended after
			// it.
			if ((this.DBVendor == TDbVendor.DbVOracle))
			{
				string s = this.OracleHint;
				if (((s?.Length ?? 0) > 0))
				{
					FSqlDesc += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + this.OracleHint + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars);
					if (Borland.Delphi.Units.System.Pos("--+", this.OracleHint) == 1)
					{
						FSqlDesc += Units.lzbasetype.return_code;
					}
					
				}
				
			}
			
			if ((this.TopClause != null))
			{
				FSqlDesc += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + this.TopClause.AsText;
			}
			
			if ((this.WithInto))
			{
				FSqlDesc += " into " + this.TableText;
			} else
			{
				FSqlDesc += " " + this.TableText;
			}
			
			// The opening parenthesis is written when the table has any raw tokens
			// (DoParseStatement appends the paren tokens there) or when there is column text. The
			// closing one needs more than one raw token or column text.
			if ((this.Table.RawTokens.Count() > 0) || (((this.ColumnListText?.Length ?? 0) > 0)))
			{
				FSqlDesc += "(";
			}
			
			if ((((this.ColumnListText?.Length ?? 0) > 0)) && (Borland.Delphi.Units.System.fdl(this.ColumnListText, " ") != 0))
			{
				FSqlDesc += this.GetColumnListText();
			}
			
			if ((this.Table.RawTokens.Count() > 1) || (((this.ColumnListText?.Length ?? 0) > 0)))
			{
				FSqlDesc += ")";
			}
			
			// OUTPUT, include-columns, isolation and RETURNING text each start on a new line,
			// using "\r\n".
			if ((this.OutputClause != null))
			{
				FSqlDesc += "\r\n" + this.OutputClause.AsText;
			}
			
			if ((((this.IncludeColumnsText?.Length ?? 0) > 0)) && (Borland.Delphi.Units.System.fdl(this.IncludeColumnsText, " ") != 0))
			{
				FSqlDesc += "\r\n" + this.IncludeColumnsText;
			}
			
			// The first matching ValueType wins. ivtMssqlExec and the two Oracle forms read nodes
			// from the fcRoot parse tree rather than from this object, so fcRoot must still be the
			// parsed TLz_InsertStmt. Every other ValueType, including ivtNone and ivtValue,
			// reaches the final VALUES branch.
			if ((this.ValueType == TInsertValueType.ivtSubquery))
			{
				FSqlDesc += " " + this.ValueListText;
			} else
			{
				if ((this.ValueType == TInsertValueType.ivtMssqlDefaultValues))
				{
					FSqlDesc += " default values";
				} else
				{
					if ((this.ValueType == TInsertValueType.ivtMssqlExec))
					{
						FSqlDesc += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + (this.fcRoot as TLz_InsertStmt).execStmt.AsPrettyText;
					} else
					{
						if ((this.ValueType == TInsertValueType.ivtOracleFuncTable))
						{
							FSqlDesc += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + (this.fcRoot as TLz_InsertStmt)._stValues.AsPrettyText;
							FSqlDesc += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + (this.fcRoot as TLz_InsertStmt)._ndFuncTable.AsPrettyText;
						} else
						{
							if ((this.ValueType == TInsertValueType.ivtOracleRecord))
							{
								FSqlDesc += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + (this.fcRoot as TLz_InsertStmt)._stValues.AsPrettyText;
								FSqlDesc += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + (this.fcRoot as TLz_InsertStmt)._ndRecordName.AsPrettyText;
							} else
							{
								if ((this.ValueType == TInsertValueType.ivtMySQLSetColumns))
								{
									FSqlDesc += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + " set " + this.SetColumns.AsPrettyText;
								} else
								{
									// Mssql, Mysql and DB2 emit their rows from
									// MultiValueListText. When there are no rows, the fixed text "
									// values( )" is written. Other vendors wrap ValueListText in "
									// values (...)".
									if ((this.DBVendor == TDbVendor.DbVMssql) || ((this.DBVendor == TDbVendor.DbVMysql) || (this.DBVendor == TDbVendor.DbVDB2)))
									{
										string s2 = this.MultiValueListText;
										if (((s2?.Length ?? 0) > 0))
										{
											FSqlDesc += " values " + this.MultiValueListText;
										} else
										{
											FSqlDesc += " values( )";
										}
										
									} else
									{
										FSqlDesc += " values (" + this.ValueListText + ")";
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			if ((((this.IsolationClauseText?.Length ?? 0) > 0)) && (Borland.Delphi.Units.System.fdl(this.IsolationClauseText, " ") != 0))
			{
				FSqlDesc += "\r\n" + this.IsolationClauseText;
			}
			
			if ((((this.ReturningClauseText?.Length ?? 0) > 0)) && (Borland.Delphi.Units.System.fdl(this.ReturningClauseText, " ") != 0))
			{
				FSqlDesc += "\r\n" + this.ReturningClauseText;
			}
			
			// The CTE text is prepended last, followed by a line break, so it ends up ahead of the
			// hint and "insert".
			if ((this.cte != null))
			{
				FSqlDesc = Units.lzbasetype.PPAddLinebreak(this.cte.AsText) + FSqlDesc;
			}
			
			if ((this._semicolon != null))
			{
				FSqlDesc += this._semicolon.AsText;
			}
			
		}
		
		/// <summary>
		/// Returns the statement to its unparsed value state. Row lists in MultiValues are freed
		/// before the list is cleared, because afterwards they could no longer be reached. Values
		/// and SetColumns are only emptied and stay usable. base.clear runs last, after the
		/// insert-specific state is reset.
		/// </summary>
		protected internal override void clear()
		{
			cte = null;
			ValueType = TInsertValueType.ivtNone;
			int ibeg17 = 0;
			int iend17 = this.MultiValues.Count() - 1;
			int iv17 = ibeg17;
			if (iend17 >= iv17)
			{
				iend17++;
				do
				{
					TObjectHelper.Free(this.MultiValues[iv17]);
					iv17++;
				}
				while (!(iv17 == iend17));
			}
			
			this.MultiValues.Clear();
			if ((this.Values != null))
			{
				this.Values.Clear();
			}
			
			this.SetColumns.Clear();
			base.clear();
		}
		
		/// <summary>
		/// Creates the TInsertSqlStatementPP helper only once; later calls keep the existing one.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (this.fPP == null)
			{
				this.fPP = new TInsertSqlStatementPP(this);
			}
			
		}
		
		/// <summary>
		/// Each node in plist becomes a TLzField that keeps its original node and its TokenBefore,
		/// the separator that GetColumnListText later reproduces. ExpressionToField fills the
		/// field, and it is appended to Fields. Fields is not cleared first, so repeated calls
		/// append again.
		/// </summary>
		protected internal void AnalyzeColumns(TLz_List plist)
		{
			int ibeg = 0;
			int iend = plist.Count() - 1;
			int iv = ibeg;
			if (iend >= iv)
			{
				iend++;
				do
				{
					TLzField f = new TLzField(this);
					f.orignode = plist[iv] as TLz_Node;
					f.TokenBefore = (plist[iv] as TLz_Node).TokenBefore;
					gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, plist[iv] as TLz_Node, f);
					this.Fields.Add(f);
					iv++;
				}
				while (!(iv == iend));
			}
			
		}
		
		/// <summary>
		/// Emits &lt;insertstmt&gt; with withinto set to "true" or "false". Inside come the CTE,
		/// table, fields when any, and include columns. An &lt;insertvalue&gt; element then holds
		/// the XML of the current value form, followed by the isolation and returning clauses.
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			string Result;
			TLz_InsertStmt sr = this.fcRoot as TLz_InsertStmt;
			object[] Args;
			string s;
			if ((this.WithInto))
			{
				Args = new object[1];
				Args[0] = "true";
				s = Borland.Vcl.Units.SysUtils.Format("<insertstmt withinto=\"%s\">", Args);
			} else
			{
				Args = new object[1];
				Args[0] = "false";
				s = Borland.Vcl.Units.SysUtils.Format("<insertstmt withinto=\"%s\">", Args);
			}
			
			if ((this.cte != null))
			{
				s = Units.lzbasetype.PPAddLinebreak(s) + this.cte.AsXmlText;
			}
			
			s += this.Table.AsXmlText;
			if ((this.Fields.Count() > 0))
			{
				s += this.Fields.AsXmlText;
			}
			
			if ((this.IncludeColumns != null))
			{
				s += this.IncludeColumns.AsXmlText;
			}
			
			s += "<insertvalue>";
			if ((this.ValueType == TInsertValueType.ivtValue))
			{
				// Mssql, Mysql and DB2 wrap their rows in <multivalues>, and with no rows the
				// element is omitted. Other vendors always emit <singlevalues> from Values.
				if ((this.DBVendor == TDbVendor.DbVMssql) || ((this.DBVendor == TDbVendor.DbVMysql) || (this.DBVendor == TDbVendor.DbVDB2)))
				{
					if ((this.MultiValues.Count() > 0))
					{
						s += "<multivalues>";
						int ibeg20 = 0;
						int iend20 = this.MultiValues.Count() - 1;
						int iv20 = ibeg20;
						if (iend20 >= iv20)
						{
							iend20++;
							do
							{
								TLzFieldList f = (TLzFieldList) this.MultiValues[iv20];
								s += f.AsXmlText;
								iv20++;
							}
							while (!(iv20 == iend20));
						}
						
						s += "</multivalues>";
					}
					
				} else
				{
					s += "<singlevalues>";
					s += this.Values.AsXmlText;
					s += "</singlevalues>";
				}
				
			}
			
			if ((this.ValueType == TInsertValueType.ivtSubquery))
			{
				s += this.subquery.AsXmlText;
			}
			
			if ((this.ValueType == TInsertValueType.ivtMssqlExec))
			{
				s += "<ivtmssqlexec>" + sr.execStmt.AsXmlText + "</ivtmssqlexec>";
			}
			
			if ((this.ValueType == TInsertValueType.ivtOracleFuncTable))
			{
				s += "<ivtoraclefunctable>";
				
				s += sr._stValues.AsXmlText;
				s += sr._ndFuncTable.AsXmlText;
				
				s += "</ivtoraclefunctable>";
			}
			
			if ((this.ValueType == TInsertValueType.ivtMySQLSetColumns))
			{
				s += "<ivtmysqlsetcolumns>";
				s += sr._stSet.AsXmlText;
				s += this.SetColumns.AsXmlText;
				s += "</ivtmysqlsetcolumns>";
			}
			
			if ((this.ValueType == TInsertValueType.ivtMssqlDefaultValues))
			{
				s += "<ivtmssqldefaultvalues>";
				// The default-values form writes the first two raw tokens of _insert_restnode, so
				// that node must hold at least two tokens.
				s += sr._insert_restnode.RawTokens[0].AsXmlText;
				s += sr._insert_restnode.RawTokens[1].AsXmlText;
				s += "</ivtmssqldefaultvalues>";
			}
			
			s += "</insertvalue>";
			// The isolation clause is read from the parse root's node here, not from the
			// IsolationClause property.
			if ((sr._ndIsolationClause != null))
			{
				s += "<isolationclause>";
				s += sr._ndIsolationClause.token1.AsXmlText;
				s += sr._ndIsolationClause.token2.AsXmlText;
				s += "</isolationclause>";
			}
			
			if ((this.ReturningClause != null))
			{
				s += this.ReturningClause.AsXmlText;
			}
			
			s += "</insertstmt>";
			Result = s;
			return Result;
		}
		
		/// <summary>
		/// Passes layout settings down to each child node by calling its ppv3 with this statement
		/// as owner. TOP and the table are anchored to the root's first raw token. The column list
		/// and the value lists either move to their own indented line
		/// (Insert_Parenthesis_in_separate_line, indent IndentLen) or are placed inline at an
		/// offset computed from an anchor token.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if ((this.cte != null))
			{
				this.cte.ppv3((TLz_Node) this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			
			if ((this.TopClause != null))
			{
				this.TopClause.ppv3((TLz_Node) this, false, 0, 0, (this.fcRoot as TLz_InsertStmt).RawTokens[0], TLzOwnerLocation.elUnknown);
			}
			
			this.Table.ppv3((TLz_Node) this, false, 0, 0, (this.fcRoot as TLz_InsertStmt).RawTokens[0], TLzOwnerLocation.elUnknown);
			if ((this.Fields.Count() > 0))
			{
				if ((Units.lzbasetype.gFmtOpt.Insert_Parenthesis_in_separate_line))
				{
					this.Fields.ppv3((TLz_Node) this, true, Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elinsertcolumns);
				} else
				{
					// In inline mode the columns are offset one position past p3_TokenOffset of
					// the table's start token.
					this.Fields.ppv3((TLz_Node) this, false, 0, p3_TokenOffset(this.Table.StartToken, true) + 1, null, TLzOwnerLocation.elinsertcolumns);
				}
				
			}
			
			if ((this.OutputClause != null))
			{
				this.OutputClause.ppv3((TLz_Node) this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			
			if ((this.IncludeColumns != null))
			{
				this.IncludeColumns.ppv3((TLz_Node) this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			
			// offset is fixed at 0, so RawTokens[0 + offset] and RawTokens[1 + offset] are simply
			// the first and second raw tokens of _insert_restnode.
			int offset = 0;
			if ((this.ValueType == TInsertValueType.ivtValue))
			{
				if ((this.DBVendor == TDbVendor.DbVMssql) || ((this.DBVendor == TDbVendor.DbVMysql) || (this.DBVendor == TDbVendor.DbVDB2)))
				{
					if ((this.MultiValues.Count() > 0))
					{
						int ibeg22 = 0;
						int iend22 = this.MultiValues.Count() - 1;
						int iv22 = ibeg22;
						if (iend22 >= iv22)
						{
							iend22++;
							do
							{
								TLzFieldList f = (TLzFieldList) this.MultiValues[iv22];
								if ((Units.lzbasetype.gFmtOpt.Insert_Parenthesis_in_separate_line))
								{
									f.ppv3((TLz_Node) this, true, Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elinsertvalues);
								} else
								{
									// In inline mode every row is anchored to the first raw token
									// of _insert_restnode.
									f.ppv3((TLz_Node) this, false, 0, 0, (this.fcRoot as TLz_InsertStmt)._insert_restnode.RawTokens[0 + offset], TLzOwnerLocation.elinsertvalues);
								}
								
								iv22++;
							}
							while (!(iv22 == iend22));
						}
						
					}
					
				} else
				{
					if ((this.Values != null))
					{
						if ((Units.lzbasetype.gFmtOpt.Insert_Parenthesis_in_separate_line))
						{
							this.Values.ppv3((TLz_Node) this, true, Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elinsertvalues);
						} else
						{
							// The single value list is offset one position past p3_TokenOffset of
							// the rest node's second raw token.
							this.Values.ppv3((TLz_Node) this, false, 0, p3_TokenOffset((this.fcRoot as TLz_InsertStmt)._insert_restnode.RawTokens[1 + offset], true) + 1, null, TLzOwnerLocation.elinsertvalues);
						}
						
					}
					
				}
				
			}
			
			if ((this.ValueType == TInsertValueType.ivtSubquery))
			{
				// Insert_Indent_Select decides whether the subquery is indented by IndentLen or
				// left at offset 0.
				if ((Units.lzbasetype.gFmtOpt.Insert_Indent_Select))
				{
					this.subquery.ppv3((TLz_Node) this, true, Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
				} else
				{
					this.subquery.ppv3((TLz_Node) this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
				}
				
			}
			
			if ((this.ValueType == TInsertValueType.ivtMssqlExec))
			{
				// ExecStmt is set by DoParseStatement whenever ValueType becomes ivtMssqlExec.
				this.ExecStmt.ppv3((TLz_Node) this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			
			if ((this.ValueType == TInsertValueType.ivtOracleFuncTable))
			{
				(this.fcRoot as TLz_InsertStmt)._ndFuncTable.ppv3((TLz_Node) this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			
			if ((this.ValueType == TInsertValueType.ivtMySQLSetColumns))
			{
				this.SetColumns.ppv3((TLz_Node) this, false, 0, 0, (this.fcRoot as TLz_InsertStmt)._stSet, TLzOwnerLocation.elUnknown);
			}
			
			if ((this.ReturningClause != null))
			{
				this.ReturningClause.ppv3((TLz_Node) this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			
		}
		
		/// <summary>
		/// Sets the linebreak and spacing flags on tokens. The CTE ends a line, and each later
		/// clause starts on a new line. Table.RawTokens[0] and [1] are the paren tokens that
		/// DoParseStatement appended around the column list.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if ((this.cte != null))
			{
				this.cte.EndToken.pp_linebreakafter = 1;
			}
			
			if ((this.Table.RawTokens.Count() > 0))
			{
				// In separate-line mode each paren gets a line of its own. Otherwise the opening
				// paren starts a line, indented by the table start token's offset, with no space
				// after it, and the closing paren stays on the current line.
				if ((Units.lzbasetype.gFmtOpt.Insert_Parenthesis_in_separate_line))
				{
					this.Table.RawTokens[0].pp_linebreakbefore = 1;
					this.Table.RawTokens[0].pp_linebreakafter = 1;
				} else
				{
					this.Table.RawTokens[0].pp_linebreakbefore = 1;
					this.Table.RawTokens[0].pp_linebreakafter = 0;
					if ((this.Table.RawTokens[0].pp_linebreakbefore > 0))
					{
						this.Table.RawTokens[0].pp_spacebefore = p3_TokenOffset(this.Table.StartToken, true);
					}
					
					this.Table.RawTokens[0].pp_spaceafter = 0;
				}
				
			}
			
			if ((this.Table.RawTokens.Count() > 1))
			{
				if ((Units.lzbasetype.gFmtOpt.Insert_Parenthesis_in_separate_line))
				{
					this.Table.RawTokens[1].pp_linebreakbefore = 1;
					this.Table.RawTokens[1].pp_linebreakafter = 1;
				} else
				{
					this.Table.RawTokens[1].pp_linebreakbefore = 0;
					this.Table.RawTokens[1].pp_spacebefore_afterprevtoken = 0;
				}
				
			}
			
			if ((this.OutputClause != null))
			{
				this.OutputClause.StartToken.pp_linebreakbefore = 1;
			}
			
			if ((this.IncludeColumns != null))
			{
				this.IncludeColumns.StartToken.pp_linebreakbefore = 1;
			}
			
			// The first raw token of _insert_restnode starts a new line.
			if ((this.ValueType == TInsertValueType.ivtValue))
			{
				(this.fcRoot as TLz_InsertStmt)._insert_restnode.RawTokens[0].pp_linebreakbefore = 1;
				if ((this.DBVendor == TDbVendor.DbVMssql) || ((this.DBVendor == TDbVendor.DbVMysql) || (this.DBVendor == TDbVendor.DbVDB2)))
				{
					if ((this.MultiValues.Count() > 0))
					{
						int ibeg24 = 0;
						int iend24 = this.MultiValues.Count() - 1;
						int iv24 = ibeg24;
						if (iend24 >= iv24)
						{
							iend24++;
							do
							{
								TLzFieldList f = (TLzFieldList) this.MultiValues[iv24];
								if ((Units.lzbasetype.gFmtOpt.Insert_Parenthesis_in_separate_line))
								{
									// In separate-line mode both parens of every row sit on their
									// own lines. This assumes a row with _stLparen also has
									// _stRparen.
									if ((f._stLparen != null))
									{
										f._stLparen.pp_linebreakbefore = 1;
										f._stLparen.pp_linebreakafter = 1;
										f._stRparen.pp_linebreakbefore = 1;
										f._stRparen.pp_linebreakafter = 1;
									}
									
								} else
								{
									// In inline mode each row after the first starts a new line,
									// indented to match the first row's opening paren. The first
									// row stays where it is.
									if ((iv24 != 0))
									{
										if ((f._stLparen != null))
										{
											f._stLparen.pp_linebreakbefore = 1;
											f._stLparen.pp_spacebefore = p3_TokenOffset((this.MultiValues[0] as TLzFieldList)._stLparen, true);
										}
										
									}
									
								}
								
								iv24++;
							}
							while (!(iv24 == iend24));
						}
						
					}
					
				}
				
			}
			
			if ((this.ValueType == TInsertValueType.ivtSubquery))
			{
				this.subquery.StartToken.pp_linebreakbefore = 1;
			}
			
			if ((this.ValueType == TInsertValueType.ivtMssqlDefaultValues))
			{
				(this.fcRoot as TLz_InsertStmt)._insert_restnode.RawTokens[0].pp_linebreakbefore = 1;
			}
			
			if ((this.ValueType == TInsertValueType.ivtMssqlExec))
			{
				(this.fcRoot as TLz_InsertStmt).execStmt.StartToken.pp_linebreakbefore = 1;
			}
			
			if ((this.ValueType == TInsertValueType.ivtOracleFuncTable))
			{
				(this.fcRoot as TLz_InsertStmt)._stValues.pp_linebreakbefore = 1;
			}
			
			if ((this.ValueType == TInsertValueType.ivtOracleRecord))
			{
				(this.fcRoot as TLz_InsertStmt)._stValues.pp_linebreakbefore = 1;
			}
			
			if ((this.ValueType == TInsertValueType.ivtMySQLSetColumns))
			{
				(this.fcRoot as TLz_InsertStmt)._stSet.pp_linebreakbefore = 1;
			}
			
			if ((this.IsolationClause != null))
			{
				this.IsolationClause.token1.pp_linebreakbefore = 1;
			}
			
			if ((this.ReturningClause != null))
			{
				this.ReturningClause.StartToken.pp_linebreakbefore = 1;
			}
			
		}
		
		/// <summary>
		/// Computes a column offset: 6 by default, or 11 when the solid token after the root's
		/// first raw token has code 332. The OUTPUT clause and the first token of the values part
		/// are formatted at that offset, aligned left when Select_keywords_alignOption is aloLeft.
		/// </summary>
		protected internal override void p3_align()
		{
			int off = 6;
			TSourceToken tok = (this.fcRoot as TLz_InsertStmt).RawTokens[0].NextSolidToken(1, false);
			if (tok.TokenCode == 332)
			{
				off = 11;
			}
			
			if ((this.OutputClause != null))
			{
				p3_LzFormat(this.OutputClause.StartToken, off, Units.lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
			}
			
			if ((this.ValueType == TInsertValueType.ivtValue))
			{
				p3_LzFormat((this.fcRoot as TLz_InsertStmt)._insert_restnode.RawTokens[0], off, Units.lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
				if ((this.DBVendor == TDbVendor.DbVMssql) || ((this.DBVendor == TDbVendor.DbVMysql) || (this.DBVendor == TDbVendor.DbVDB2)))
				{
					if ((this.MultiValues.Count() > 0))
					{
						int ibeg26 = 0;
						int iend26 = this.MultiValues.Count() - 1;
						int iv26 = ibeg26;
						if (iend26 >= iv26)
						{
							iend26++;
							do
							{
								TLzFieldList f = (TLzFieldList) this.MultiValues[iv26];
								// Only in inline mode, rows after the first get pp_spacebefore of
								// off + 1. For example, with off = 6 each later row's opening
								// paren gets 7.
								if (!(Units.lzbasetype.gFmtOpt.Insert_Parenthesis_in_separate_line))
								{
									if ((iv26 != 0) && (f._stLparen != null))
									{
										f._stLparen.pp_spacebefore = off + 1;
									}
									
								}
								
								iv26++;
							}
							while (!(iv26 == iend26));
						}
						
					}
					
				}
				
			}
			
		}
		
		/// <summary>
		/// Creates Values, SetColumns and MultiValues up front, so getters, clear and Dispose can
		/// iterate them without null checks on a fresh statement. WithInto starts as true.
		/// </summary>
		public TInsertSqlStatement([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstInsert;
			ValueType = TInsertValueType.ivtNone;
			subquery = null;
			ExecStmt = null;
			WithInto = true;
			Values = new TLzFieldList(false);
			SetColumns = new TLzFieldList(false);
			MultiValues = new TLz_List(this);
			isCTEQuery = false;
		}
		
		/// <summary>
		/// Disposed_ makes repeated calls do nothing. Row lists are freed before MultiValues is
		/// cleared; Values and SetColumns are freed; base.Dispose runs before the flag is set.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				int ibeg = 0;
				int iend = this.MultiValues.Count() - 1;
				int iv = ibeg;
				if (iend >= iv)
				{
					iend++;
					do
					{
						TObjectHelper.Free(this.MultiValues[iv]);
						iv++;
					}
					while (!(iv == iend));
				}
				
				this.MultiValues.Clear();
				this.Values.Free();
				this.SetColumns.Free();
				base.Dispose();
				Disposed_ = true;
			}
			
		}
		
		/// <summary>
		/// Runs only when fcRoot is a T_InsertStmt node and returns 0 on success, or -1 when
		/// skipped or failed. Any exception is caught, stored in CurrentException and then cleared,
		/// so a failure leaves Result at -1 and IsParsed unset. The order is: CTE, Oracle hint,
		/// TOP, RETURNING, include columns, isolation, table and columns, OUTPUT, then one value
		/// form.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result = -1;
			if ((this.fcRoot != null) && (this.fcRoot.Nodetype == TNodeTag.T_InsertStmt))
			{
				this.OwnerStmt = pSql;
				try
				{
					TLz_InsertStmt sr = this.fcRoot as TLz_InsertStmt;
					if (sr._lstCommon_table_expressions != null)
					{
						DoParseCTE(sr._lstCommon_table_expressions, sr._stWith, sr._stCommaBeforeWith);
					}
					
					TSourceToken t;
					if ((this.DBVendor == TDbVendor.DbVOracle) && (this.fcRoot != null))
					{
						t = sr.RawTokens[0].Container.NextSolidToken(sr.RawTokens[0].posinlist, 1, true);
						if (t != null)
						{
							if ((t.TokenType == TTokenType.ttSlashStarComment) && (Borland.Delphi.Units.System.Pos("/*+", t.AsText) == 1))
							{
								this.OracleHint = t.AsText;
								t.DBObjType = TDBObjType.ttObjOracleHint;
							}
							
							if ((t.TokenType == TTokenType.ttDoublehyphenComment) && (Borland.Delphi.Units.System.Pos("--+", t.AsText) == 1))
							{
								this.OracleHint = t.AsText;
								t.DBObjType = TDBObjType.ttObjOracleHint;
							}
							
						}
						
					}
					
					if ((sr._ndTopClause != null))
					{
						this.FTopClause = sr._ndTopClause as TLzTopClause;
						this.FTopClause.DoParse(this);
					}
					
					if ((sr.returningClause != null))
					{
						this.FReturningClause = sr.returningClause as TLzReturningClause;
					}
					
					// IncludeColumns is overwritten even with null. IsolationClause is assigned
					// only when the root has one, so an earlier value otherwise remains.
					this.IncludeColumns = sr._ndIncludeColumns;
					if ((sr._ndIsolationClause != null))
					{
						this.IsolationClause = sr._ndIsolationClause;
					}
					
					this.WithInto = sr.WithInto;
					// _IsFunction and _funcparamslist on the table ref are reset before
					// AnalyzeTableElement reads it to build Table.
					TLz_TableRef tr = sr._tableref as TLz_TableRef;
					tr._IsFunction = false;
					tr._funcparamslist = null;
					this.Table = gudusoft.gsqlparser.Units.sqlstatement.AnalyzeTableElement(this, sr._tableref);
					// The OnStatementTable handler, if assigned, receives this statement twice
					// together with the new Table.
					if (this.get_OnStatementTable() != null)
					{
						this.get_OnStatementTable()(this, this, this.Table);
					}
					
					// The paren tokens are appended to Table.RawTokens in source order. BuildSql,
					// p3_linebreak and Iterate then treat index 0 as the opening paren and index 1
					// as the closing one.
					if ((tr._stInsertLparen != null))
					{
						this.Table.RawTokens.Add(tr._stInsertLparen);
					}
					
					if ((tr._lstInsertColumns != null))
					{
						this.AnalyzeColumns(tr._lstInsertColumns);
					}
					
					if ((tr._stInsertRparen != null))
					{
						this.Table.RawTokens.Add(tr._stInsertRparen);
					}
					
					this.OutputClause = sr._ndOutputClause;
					if ((this.OutputClause != null))
					{
						(this.OutputClause as TMssqlOutputClause).doParse(this);
					}
					
					// The value form is chosen by priority: select, exec, default values, function
					// table, record name, SET list, and otherwise VALUES. The subquery inherits
					// the table and field token handlers, is parsed with this as owner, and is
					// registered in yaccobj.
					if ((sr.selectStmt != null))
					{
						this.subquery = new TSelectSqlStatement(this.DBVendor);
						this.subquery.fcRoot = sr.selectStmt;
						this.subquery.set_OnTableToken(this.get_OnTableToken());
						this.subquery.set_OnFieldToken(this.get_OnFieldToken());
						this.subquery.DoParseStatement((TCustomSqlStatement) this);
						this.ValueType = TInsertValueType.ivtSubquery;
						this.yaccobj.Add(this.subquery);
					} else
					{
						if ((sr.execStmt != null))
						{
							(sr.execStmt as _TMssqlStmt).DoParse((TCustomSqlStatement) this);
							this.ValueType = TInsertValueType.ivtMssqlExec;
							this.ExecStmt = (sr.execStmt as _TMssqlStmt)._sqlstmt;
						} else
						{
							if ((sr._IsMssqlDefaultValues))
							{
								this.ValueType = TInsertValueType.ivtMssqlDefaultValues;
							} else
							{
								if ((sr._ndFuncTable != null))
								{
									this.ValueType = TInsertValueType.ivtOracleFuncTable;
								} else
								{
									if ((sr._ndRecordName != null))
									{
										this.ValueType = TInsertValueType.ivtOracleRecord;
									} else
									{
										if ((sr._lstSetColumns != null))
										{
											this.ValueType = TInsertValueType.ivtMySQLSetColumns;
											// Each SET expression becomes a field with its node
											// and separator. OnStatementField fires for each field
											// before it is added to SetColumns.
											int ibeg39 = 0;
											int iend39 = sr._lstSetColumns.Count() - 1;
											int iv39 = ibeg39;
											if (iend39 >= iv39)
											{
												iend39++;
												do
												{
													TLzField f = new TLzField(this);
													f.orignode = sr._lstSetColumns[iv39] as TLzCustomExpression;
													f.TokenBefore = (sr._lstSetColumns[iv39] as TLzCustomExpression).TokenBefore;
													gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, sr._lstSetColumns[iv39] as TLzCustomExpression, f);
													if (this.get_OnStatementField() != null)
													{
														this.get_OnStatementField()(this, this, f);
													}
													
													this.SetColumns.Add(f);
													iv39++;
												}
												while (!(iv39 == iend39));
											}
											
										} else
										{
											this.ValueType = TInsertValueType.ivtValue;
											// The VALUES form. Mssql and Mysql read rows from
											// _lstMultiTarget, where each
											// TLz_RowValueExpressionListNode becomes one
											// TLzFieldList. Each TLz_ResTarget in a row gives a
											// field carrying its AS flag and alias. A null target
											// is skipped, so that row gets fewer fields.
											switch (this.DBVendor)
											{
												case TDbVendor.DbVMssql:
												case TDbVendor.DbVMysql:
												{
													if ((sr._lstMultiTarget != null))
													{
														int ibeg44 = 0;
														int iend44 = sr._lstMultiTarget.Count() - 1;
														int iv44 = ibeg44;
														if (iend44 >= iv44)
														{
															iend44++;
															do
															{
																TLzFieldList fl = new TLzFieldList(false);
																int ibeg45 = 0;
																int iend45 = (sr._lstMultiTarget[iv44] as TLz_RowValueExpressionListNode).RowValueExpressionList.Count() - 1;
																int iv45 = ibeg45;
																if (iend45 >= iv45)
																{
																	iend45++;
																	do
																	{
																		TLzField f = new TLzField(this);
																		TLz_ResTarget rt = (sr._lstMultiTarget[iv44] as TLz_RowValueExpressionListNode).RowValueExpressionList[iv45] as TLz_ResTarget;
																		f.orignode = rt;
																		if (rt != null)
																		{
																			f.TokenBefore = rt.TokenBefore;
																			if (rt.withas)
																			{
																				f.IsHasAs = true;
																			}
																			
																			if (rt.name != null)
																			{
																				f.FieldAlias = rt.name.SourceCode;
																			}
																			
																			gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, rt.val, f);
																			fl.Add(f);
																		}
																		
																		iv45++;
																	}
																	while (!(iv45 == iend45));
																}
																
																if ((byte)this.DBVendor == (byte)TDbVendor.DbVGeneric && (sr._lstMultiTarget[iv44] as TLz_RowValueExpressionListNode).RowValueExpressionList.RawTokens.Count() == 1)
																{
																	fl._stComma = (sr._lstMultiTarget[iv44] as TLz_RowValueExpressionListNode).RowValueExpressionList.RawTokens[0];
																}
																
																// The row keeps its leading separator and its paren
																// tokens. Iterate and GetMultiValuelistAsPrettyText
																// use TokenBefore between rows, and
																// GetMultiValuelistText uses the parens.
																fl.TokenBefore = (sr._lstMultiTarget[iv44] as TLz_RowValueExpressionListNode).TokenBefore;
																fl._stLparen = (sr._lstMultiTarget[iv44] as TLz_RowValueExpressionListNode)._stLparen;
																fl._stRparen = (sr._lstMultiTarget[iv44] as TLz_RowValueExpressionListNode)._stRparen;
																this.MultiValues.Add(fl);
																iv44++;
															}
															while (!(iv44 == iend44));
														}
														
													}
													
													break;
												}
												
												// DB2 rows are plain expressions. An expression not
												// in parentheses becomes a one-field row with no
												// paren tokens, so GetMultiValuelistText writes it
												// without parens.
												case TDbVendor.DbVDB2:
												{
													if ((sr._lstMultiTarget != null))
													{
														int ibeg57 = 0;
														int iend57 = sr._lstMultiTarget.Count() - 1;
														int iv57 = ibeg57;
														if (iend57 >= iv57)
														{
															iend57++;
															do
															{
																TLzFieldList fl = new TLzFieldList(false);
																TLzCustomExpression expr = (sr._lstMultiTarget[iv57] as TLzCustomExpression);
																if ((expr.oper != TLzOpType.Expr_Parenthesis))
																{
																	TLzField f = new TLzField(this);
																	f.orignode = expr;
																	gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, expr, f);
																	fl.Add(f);
																	fl.TokenBefore = expr.TokenBefore;
																} else
																{
																	// A parenthesised comma list is flattened along its
																	// right side. For the tree Comma(1, Comma(2, 3)),
																	// field 1 comes from listExpr.lexpr, the loop adds 2
																	// and moves to 3, and the block after the loop adds
																	// 3, giving [1, 2, 3]. For Comma(1, 2) the loop is
																	// skipped, and 2 is added after it.
																	if (((expr.lexpr as TLzCustomExpression).oper == TLzOpType.Expr_Comma))
																	{
																		TLzCustomExpression listExpr = expr.lexpr as TLzCustomExpression;
																		TLzCustomExpression firstExpr = listExpr.lexpr as TLzCustomExpression;
																		TLzCustomExpression restExpr = listExpr.rexpr as TLzCustomExpression;
																		TLzField f = new TLzField(this);
																		f.orignode = firstExpr;
																		f.TokenBefore = firstExpr.TokenBefore;
																		gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, firstExpr, f);
																		fl.Add(f);
																		fl.TokenBefore = firstExpr.TokenBefore;
																		TLzCustomExpression ep = restExpr;
																		while ((ep.oper == TLzOpType.Expr_Comma))
																		{
																			f = new TLzField(this);
																			f.orignode = ep.lexpr;
																			f.TokenBefore = (ep.lexpr as TLzCustomExpression).TokenBefore;
																			gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, ep.lexpr, f);
																			fl.Add(f);
																			fl.TokenBefore = (ep.lexpr as TLzCustomExpression).TokenBefore;
																			// When rexpr is not a TLzCustomExpression the walk
																			// stops while ep is still a comma node. The final
																			// block then adds nothing more.
																			if (!(ep.rexpr is TLzCustomExpression))
																			{
																				break;
																			}
																			
																			ep = ep.rexpr as TLzCustomExpression;
																		}
																		
																		if ((ep.oper != TLzOpType.Expr_Comma))
																		{
																			f = new TLzField(this);
																			f.orignode = ep;
																			f.TokenBefore = ep.TokenBefore;
																			gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, ep, f);
																			fl.Add(f);
																			fl.TokenBefore = ep.TokenBefore;
																		}
																		
																	} else
																	{
																		TLzCustomExpression innerExpr = expr.lexpr as TLzCustomExpression;
																		TLzField f = new TLzField(this);
																		f.orignode = innerExpr;
																		f.TokenBefore = innerExpr.TokenBefore;
																		gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, innerExpr, f);
																		fl.Add(f);
																	}
																	
																	// For parenthesised rows, the row's TokenBefore ends
																	// up as that of the whole parenthesised expression,
																	// replacing the values set for its items above.
																	fl.TokenBefore = expr.TokenBefore;
																	fl._stLparen = expr._stLparen;
																	fl._stRparen = expr._stRparen;
																}
																
																this.MultiValues.Add(fl);
																iv57++;
															}
															while (!(iv57 == iend57));
														}
														
													}
													
													break;
												}
												
												// Every other vendor reads targetList into the
												// single Values list. Each entry keeps its AS flag,
												// alias and separator.
												default:
												{
													if ((sr.targetList != null))
													{
														int ibeg62 = 0;
														int iend62 = sr.targetList.Count() - 1;
														int iv62 = ibeg62;
														if (iend62 >= iv62)
														{
															iend62++;
															do
															{
																TLzField f = new TLzField(this);
																TLz_ResTarget rt = sr.targetList[iv62] as TLz_ResTarget;
																f.orignode = rt;
																f.TokenBefore = rt.TokenBefore;
																if (rt != null)
																{
																	if (rt.withas)
																	{
																		f.IsHasAs = true;
																	}
																	
																	if (rt.name != null)
																	{
																		f.FieldAlias = rt.name.SourceCode;
																	}
																	
																	gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, rt.val, f);
																	this.Values.Add(f);
																}
																
																iv62++;
															}
															while (!(iv62 == iend62));
														}
														
													}
													
													break;
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
					// The override texts for values, columns and returning are reset here, so
					// those getters rebuild from the freshly parsed nodes.
					this.IsParsed = true;
					Result = 0;
					FValueListText = "";
					FColumnListText = "";
					FReturningClauseText = "";
				}
				catch (System.Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					Borland.Delphi.Units.System.CurrentException = null;
				}
				
			}
			
			return Result;
		}
		
		/// <summary>
		/// Visits the statement's nodes and tokens in source order, between PreExecute and
		/// PostExecute. It does nothing when ContinueVisiting is false. Depth is raised on entry
		/// and restored in finally, even when an exception is caught and discarded; in that case
		/// PostExecute is skipped.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					if ((this.cte != null))
					{
						this.cte.Iterate(pVisitor);
					}
					
					TLz_InsertStmt sr = this.fcRoot as TLz_InsertStmt;
					// The root's first raw token is always visited. The second is visited only
					// when WithInto is set, just before the table.
					sr.RawTokens[0].Iterate(pVisitor);
					if ((this.TopClause != null))
					{
						this.TopClause.Iterate(pVisitor);
					}
					
					if ((this.WithInto))
					{
						sr.RawTokens[1].Iterate(pVisitor);
					}
					
					this.Table.Iterate(pVisitor);
					// The column list is visited between the two paren tokens stored in
					// Table.RawTokens.
					if ((this.Table.RawTokens.Count() > 0))
					{
						this.Table.RawTokens[0].Iterate(pVisitor);
					}
					
					this.Fields.Iterate(pVisitor);
					if ((this.Table.RawTokens.Count() > 1))
					{
						this.Table.RawTokens[1].Iterate(pVisitor);
					}
					
					if ((this.OutputClause != null))
					{
						this.OutputClause.Iterate(pVisitor);
					}
					
					if ((this.IncludeColumns != null))
					{
						this.IncludeColumns.Iterate(pVisitor);
					}
					
					int offset = 0;
					if ((this.ValueType == TInsertValueType.ivtValue))
					{
						// For the VALUES form, the rest node's first raw token is visited before
						// any rows.
						sr._insert_restnode.RawTokens[0 + offset].Iterate(pVisitor);
						switch (this.DBVendor)
						{
							case TDbVendor.DbVMssql:
							case TDbVendor.DbVMysql:
							case TDbVendor.DbVDB2:
							{
								if ((this.MultiValues.Count() > 0))
								{
									int ibeg65 = 0;
									int iend65 = this.MultiValues.Count() - 1;
									int iv65 = ibeg65;
									if (iend65 >= iv65)
									{
										iend65++;
										do
										{
											TLzFieldList f = (TLzFieldList) this.MultiValues[iv65];
											if ((f._stLparen != null))
											{
												f._stLparen.Iterate(pVisitor);
											}
											
											f.Iterate(pVisitor);
											if ((f._stRparen != null))
											{
												f._stRparen.Iterate(pVisitor);
											}
											
											// Between rows, the next row's TokenBefore is visited,
											// so every row after the first must carry a separator
											// token.
											if (iv65 != this.MultiValues.Count() - 1)
											{
												(this.MultiValues[iv65 + 1] as TLzFieldList).TokenBefore.Iterate(pVisitor);
											}
											
											iv65++;
										}
										while (!(iv65 == iend65));
									}
									
								} else
								{
									// With no rows, the rest node's second and third raw tokens
									// are visited. The default branch visits the same two tokens
									// around Values.
									sr._insert_restnode.RawTokens[1 + offset].Iterate(pVisitor);
									sr._insert_restnode.RawTokens[2 + offset].Iterate(pVisitor);
								}
								
								break;
							}
							
							default:
							{
								sr._insert_restnode.RawTokens[1 + offset].Iterate(pVisitor);
								this.Values.Iterate(pVisitor);
								sr._insert_restnode.RawTokens[2 + offset].Iterate(pVisitor);
								break;
							}
							
						}
						
					}
					
					if ((this.ValueType == TInsertValueType.ivtSubquery))
					{
						this.subquery.Iterate(pVisitor);
					}
					
					if ((this.ValueType == TInsertValueType.ivtMssqlExec))
					{
						sr.execStmt.Iterate(pVisitor);
					}
					
					if ((this.ValueType == TInsertValueType.ivtOracleFuncTable))
					{
						sr._stValues.Iterate(pVisitor);
						sr._ndFuncTable.Iterate(pVisitor);
					}
					
					if ((this.ValueType == TInsertValueType.ivtOracleRecord))
					{
						sr._stValues.Iterate(pVisitor);
						sr._ndRecordName.Iterate(pVisitor);
					}
					
					if ((this.ValueType == TInsertValueType.ivtMySQLSetColumns))
					{
						sr._stSet.Iterate(pVisitor);
						this.SetColumns.Iterate(pVisitor);
					}
					
					if ((this.ValueType == TInsertValueType.ivtMssqlDefaultValues))
					{
						sr._insert_restnode.RawTokens[0].Iterate(pVisitor);
						sr._insert_restnode.RawTokens[1].Iterate(pVisitor);
					}
					
					if ((sr._ndIsolationClause != null))
					{
						sr._ndIsolationClause.token1.Iterate(pVisitor);
						sr._ndIsolationClause.token2.Iterate(pVisitor);
					}
					
					if ((this.ReturningClause != null))
					{
						this.ReturningClause.Iterate(pVisitor);
					}
					
					if ((this._semicolon != null))
					{
						this._semicolon.Iterate(pVisitor);
					}
					
					pVisitor.PostExecute(this);
				}
				catch (System.Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					Borland.Delphi.Units.System.CurrentException = null;
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
				
			}
			
		}
		
		/// <summary>
		/// A non-empty override is returned as is. For ivtValue, the values are joined in pretty
		/// form: each value first takes this statement's InPrettyPrint flag, and each separator is
		/// placed by formatlfcomma using Insert_Columnlist_Style and LinefeedsComma_option. For the
		/// subquery form the subquery's pretty text is returned. Other forms return the empty
		/// override.
		/// </summary>
		public string GetValueListAsPrettyText()
		{
			string Result = FValueListText;
			if (((Result?.Length ?? 0) == 0))
			{
				if (((this.ValueType == TInsertValueType.ivtValue) && (this.Values != null)))
				{
					Result = "";
					int ibeg67 = 0;
					int iend67 = this.Values.Count() - 1;
					int iv67 = ibeg67;
					if (iend67 >= iv67)
					{
						iend67++;
						do
						{
							this.Values[iv67].InPrettyPrint = this.InPrettyPrint;
							Result += Units.lzbasetype.AdjustPos(this.Values[iv67].AsPrettyText, Units.lzbasetype.GetPPLength(Result));
							if (iv67 != this.Values.Count() - 1)
							{
								string sep;
								if ((this.Values[iv67 + 1].TokenBefore != null))
								{
									sep = this.Values[iv67 + 1].TokenBefore.AsPrettyText;
								} else
								{
									sep = ",";
								}
								
								Result = formatlfcomma(Result, sep, Units.lzbasetype.gFmtOpt.Insert_Columnlist_Style, Units.lzbasetype.gFmtOpt.LinefeedsComma_option);
							}
							
							iv67++;
						}
						while (!(iv67 == iend67));
					}
					
				}
				
				if ((this.ValueType == TInsertValueType.ivtSubquery) && (this.subquery != null))
				{
					Result = this.subquery.AsPrettyText;
				}
				
			} else
			{
				Result = FValueListText;
			}
			
			return Result;
		}
		
		/// <summary>
		/// Always rebuilt and ignores FMultiValuelistText. Each row is written with its own parens
		/// around its pretty text, with Location set to elinsertvalues first. Between rows the next
		/// row's TokenBefore is written and followed by a line break, so every row after the first
		/// starts a new line.
		/// </summary>
		public string GetMultiValuelistAsPrettyText()
		{
			string Result = "";
			int ibeg69 = 0;
			int iend69 = this.MultiValues.Count() - 1;
			int iv69 = ibeg69;
			if (iend69 >= iv69)
			{
				iend69++;
				do
				{
					TLzFieldList f = (TLzFieldList) this.MultiValues[iv69];
					if (f._stLparen != null)
					{
						Result += f._stLparen.AsPrettyText;
					}
					
					f.Location = TLzOwnerLocation.elinsertvalues;
					Result += Units.lzbasetype.AdjustPos(f.AsPrettyText, Units.lzbasetype.GetPPLength(Result));
					if (f._stRparen != null)
					{
						Result += f._stRparen.AsPrettyText;
					}
					
					if (iv69 != this.MultiValues.Count() - 1)
					{
						Result += (this.MultiValues[iv69 + 1] as TLzFieldList).TokenBefore.AsPrettyText;
						Result = Units.lzbasetype.PPAddLinebreak(Result);
					}
					
					iv69++;
				}
				while (!(iv69 == iend69));
			}
			
			return Result;
		}
		
		[System.ComponentModel.Browsable(false)]
		public TLzReturningClause ReturningClause
		{
			get
			{
				TLzReturningClause Result = FReturningClause;
				return Result;
			}
			
			[param: System.Runtime.InteropServices.In]
			set
			{
				SetReturningClause(value);
			}
			
		}
		
		/// <summary>
		/// The getter rebuilds from ReturningClause while no override is set. Setting a non-empty
		/// string makes the getter return that string verbatim until DoParseStatement resets it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string ReturningClauseText
		{
			get
			{
				string Result = GetReturningClauseText();
				return Result;
			}
			
			set
			{
				FReturningClauseText = value;
			}
			
		}
		
		/// <summary>
		/// Setting a non-empty string replaces the text joined from Fields, which BuildSql also
		/// uses to decide whether to write the parentheses.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string ColumnListText
		{
			get
			{
				string Result = GetColumnListText();
				return Result;
			}
			
			set
			{
				FColumnListText = value;
			}
			
		}
		
		/// <summary>
		/// A non-empty value set here replaces both the joined Values text and the subquery text.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string ValueListText
		{
			get
			{
				string Result = GetValueListText();
				return Result;
			}
			
			set
			{
				FValueListText = value;
			}
			
		}
		
		/// <summary>
		/// Setting a non-empty value replaces the rows text used by BuildSql for Mssql, Mysql and
		/// DB2, but it does not affect GetMultiValuelistAsPrettyText.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string MultiValueListText
		{
			get
			{
				string Result = GetMultiValuelistText();
				return Result;
			}
			
			set
			{
				FMultiValuelistText = value;
			}
			
		}
		
		/// <summary>
		/// Setting a non-empty value changes the table name that BuildSql writes, without touching
		/// the Table node.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string TableText
		{
			get
			{
				string Result = GetTableText();
				return Result;
			}
			
			set
			{
				FTableText = value;
			}
			
		}
		
		[System.ComponentModel.Browsable(false)]
		public string MySQLSetColumnsText
		{
			get
			{
				string Result = GetMySQLSetColumnsText();
				return Result;
			}
			
			set
			{
				FMySQLSetColumnsText = value;
			}
			
		}
		
		[System.ComponentModel.Browsable(false)]
		public string MySQLSetColumnsAsPrettyText
		{
			get
			{
				string Result = GetMySQLSetColumnsAsPrettyText();
				return Result;
			}
			
			set
			{
				FMySQLSetColumnsAsPrettyText = value;
			}
			
		}
		
		[System.ComponentModel.Browsable(false)]
		public TLz_DummyNode IsolationClause
		{
			get
			{
				TLz_DummyNode Result = FIsolationClause;
				return Result;
			}
			
			[param: System.Runtime.InteropServices.In]
			set
			{
				SetIsolationClause(value);
			}
			
		}
		
		[System.ComponentModel.Browsable(false)]
		public string IsolationClauseText
		{
			get
			{
				string Result = GetIsolationClauseText();
				return Result;
			}
			
			set
			{
				FIsolationClauseText = value;
			}
			
		}
		
		[System.ComponentModel.Browsable(false)]
		public TLz_IncludeColumns IncludeColumns
		{
			get
			{
				TLz_IncludeColumns Result = FIncludeColumns;
				return Result;
			}
			
			[param: System.Runtime.InteropServices.In]
			set
			{
				SetIncludeColumns(value);
			}
			
		}
		
		[System.ComponentModel.Browsable(false)]
		public string IncludeColumnsText
		{
			get
			{
				string Result = GetIncludeColumnsText();
				return Result;
			}
			
			set
			{
				FIncludeColumnsText = value;
			}
			
		}
		
		[System.ComponentModel.Browsable(false)]
		public TLz_Node OutputClause
		{
			get
			{
				TLz_Node Result = FOutputClause;
				return Result;
			}
			
			[param: System.Runtime.InteropServices.In]
			set
			{
				SetOutputClause(value);
			}
			
		}
		
		[System.ComponentModel.Browsable(false)]
		public TLzTopClause TopClause
		{
			get
			{
				TLzTopClause Result = FTopClause;
				return Result;
			}
			
			[param: System.Runtime.InteropServices.In]
			set
			{
				SetTopClause(value);
			}
			
		}
		
		/// <summary>
		/// Runs the static constructor of Units.insertstatement before this class is first used.
		/// </summary>
		static TInsertSqlStatement()
		{
			
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.insertstatement).TypeHandle);
			
		}
	}
}
