/*
 * Builds the formatted text of a CREATE TABLE statement from its owning statement object, parsing
 * that statement first when it has not been parsed yet. The text is assembled in clause order from
 * the parse root's raw tokens and child nodes. Pieces on the same line are joined with DmChars,
 * new lines come from PPAddLinebreak, and AdjustPos re-indents multi-line fragments. The global
 * gFmtOpt settings decide how column definitions are aligned and where commas and line breaks go;
 * each field's alignlen is set before its AsPrettyText is read. Vendor-specific clauses are
 * appended only when their parse nodes are non-null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Pretty printer bound to an owner component; the nested meta class creates instances of it
	/// through Create(AOwner).
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.concretepp")]
	internal class TCreateTableSqlStatementPP : TCustomPP
	{
		/// <summary>
		/// Returns one of three results: an error message when the owner is not a
		/// TCreateTableSqlStatement, an empty string when the statement still fails to parse after
		/// one ParseStatement call, and otherwise the formatted statement.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string lsResult = "";
			if (!(Owner is TCreateTableSqlStatement))
				lsResult = "Owner class should be TCreateTableSqlStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.ClassTypeOf(Owner) as TLzComponent.TLzComponentMeta);
			else
			{
				TCreateTableSqlStatement lcOwnner = (TCreateTableSqlStatement)Owner;
				// Parsing happens lazily here, so a caller can ask for pretty text from a
				// statement that has never been parsed.
				if (!lcOwnner.IsParsed)
					lcOwnner.ParseStatement(null, false);
				if (!lcOwnner.IsParsed)
					lsResult = "";
				else
				{
					// The flag stays set while fields and child nodes produce their pretty text,
					// and it is cleared after the last clause has been appended.
					lcOwnner.InPrettyPrint = true;
					if (!lcOwnner.IsParsed)
						lcOwnner.ParseStatement(null, false);
					if (!lcOwnner.IsParsed)
						lsResult = "";
					else
					{
						TLz_CreateTableStmt lcRoot = lcOwnner.fcRoot as TLz_CreateTableStmt;
						// RawTokens are read by fixed position. Index 0 opens the text, 1 follows
						// any temporary-table tokens, and 2 and 3 enclose the definition list.
						lsResult = lcRoot.RawTokens[0].AsPrettyText;
						if (lcRoot._temptable != null)
						{
							if (lcRoot._temptable.token1 != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._temptable.token1.AsPrettyText;
							if (lcRoot._temptable.token2 != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._temptable.token2.AsPrettyText;
						}
						lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot.RawTokens[1].AsPrettyText;
						// The three if-not-exists tokens are emitted only for MySQL, even when the
						// node exists for another vendor.
						if (lcOwnner.DBVendor == TDbVendor.DbVMysql && lcRoot._if_not_exists != null)
						{
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._if_not_exists.token1.AsPrettyText;
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._if_not_exists.token2.AsPrettyText;
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._if_not_exists.token3.AsPrettyText;
						}
						if (lcRoot.q_name != null)
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot.q_name.AsPrettyText;
						// `&&` binds tighter than `||`, so a table with only constraints still
						// gets RawTokens[2]. The same test at the closing token keeps the opening
						// and closing tokens paired.
						if (lcOwnner.Table.Fields != null && lcOwnner.Table.Fields.Count() > 0 || lcOwnner.Table.TableConstraints.Count() > 0)
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot.RawTokens[2].AsPrettyText;
						string lsClDefs = "";
						int liMaxHeadPos = 0;
						int liDelta = 0;
						int i;
						// Align-after-head mode finds the widest field name so that every column's
						// definition can start at the same offset.
						if (lcOwnner.Table.Fields != null && lcOwnner.Table.Fields.Count() > 0 && gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Style == TAlignStyle.asAlignAfterHead)
						{
							// The first name is measured without liDelta because no separator
							// comes before it.
							liMaxHeadPos = gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(lcOwnner.Table.Fields[0].FieldName);
							liDelta = 0;
							// liDelta is the width of the separator placed in front of later
							// names: 1 for lfBeforeComma, 2 for lfbeforeCommaWithSpace, and 0
							// otherwise.
							if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option == TLinefeedsCommaOption.lfBeforeComma)
								liDelta = 1;
							if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
								liDelta = 2;
							int liHeadStart = 1;
							// The loop runs li over 1..Count-1 with i as the exclusive bound. It
							// is skipped entirely when there is only one field.
							i = lcOwnner.Table.Fields.Count() - 1;
							int li = liHeadStart;
							if (i >= li)
							{
								i++;
								do
								{
									// Worked example: names "id" (2) and "name" (4) with
									// lfBeforeComma. liMaxHeadPos starts at 2 and becomes 4+1=5.
									if (gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(lcOwnner.Table.Fields[li].FieldName) + liDelta > liMaxHeadPos)
										liMaxHeadPos = gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(lcOwnner.Table.Fields[li].FieldName) + liDelta;
									li++;
								}
								while (li != i);
							}
						}
						int liFieldStart = 0;
						// Outside align-after-head mode, liMaxHeadPos stays 0, so every field gets
						// an alignlen of 0.
						i = lcOwnner.Table.Fields.Count() - 1;
						int j = liFieldStart;
						if (i >= j)
						{
							i++;
							do
							{
								// Continuing the example: field 0 gets alignlen 5 and field 1 gets
								// 5-1=4. The leading separator plus the 4-wide name then also
								// reaches 5.
								if (j == 0)
									lcOwnner.Table.Fields[j].alignlen = liMaxHeadPos;
								else
									lcOwnner.Table.Fields[j].alignlen = liMaxHeadPos - liDelta;
								// The position passed to AdjustPos is the printed length of
								// everything accumulated so far, so the field text is adjusted for
								// where it will be appended.
								lsClDefs = lsClDefs + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lcOwnner.Table.Fields[j].AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(lsClDefs));
								if (j != lcOwnner.Table.Fields.Count() - 1)
								{
									// The separator between fields is the next field's
									// TokenBefore, so nothing is appended after the last field.
									string lstmp = lcOwnner.Table.Fields[j + 1].TokenBefore.AsPrettyText;
									if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Style == TAlignStyle.asWrapped)
										lsClDefs = lsClDefs + lstmp;
									if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Style == TAlignStyle.asAlignAfterHead)
									{
										// The comma option decides whether the line break goes
										// after the separator, before it, or before it with
										// DmChars following the separator.
										if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option == TLinefeedsCommaOption.lfAfterComma)
											lsClDefs = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsClDefs + lstmp);
										else if (TLinefeedsCommaOption.lfBeforeComma == gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option)
											lsClDefs = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsClDefs) + lstmp;
										else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option)
											lsClDefs = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsClDefs) + lstmp + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
										else
											lsClDefs = lsClDefs + lstmp;
									}
								}
								j++;
							}
							while (j != i);
						}
						// Table constraints are joined by each following constraint's TokenBefore,
						// with a line break after every separator.
						string lsTableConstraints = "";
						int liConstraintStart = 0;
						i = lcOwnner.Table.TableConstraints.Count() - 1;
						j = liConstraintStart;
						if (i >= j)
						{
							i++;
							do
							{
								lsTableConstraints = lsTableConstraints + lcOwnner.Table.TableConstraints[j].AsPrettyText;
								if (j != lcOwnner.Table.TableConstraints.Count() - 1)
								{
									string lstmp = lcOwnner.Table.TableConstraints[j + 1].TokenBefore.AsPrettyText;
									lsTableConstraints = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsTableConstraints + lstmp);
								}
								j++;
							}
							while (j != i);
						}
						if ((lsTableConstraints?.Length ?? 0) > 0)
						{
							string lstmp = "";
							// When fields come first, the first constraint's TokenBefore (or a
							// single space when it is null) separates the fields from the
							// constraints. Without fields, nothing is inserted.
							if (lcOwnner.Table.Fields.Count() > 0)
							{
								if (lcOwnner.Table.TableConstraints[0].TokenBefore != null)
									lstmp = lcOwnner.Table.TableConstraints[0].TokenBefore.AsPrettyText;
								else
									lstmp = " ";
							}
							lsClDefs = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsClDefs + lstmp) + lsTableConstraints;
						}
						// The whole definition list starts on a new line indented two spaces, and
						// AdjustPos with 2 shifts its continuation lines to the same indent.
						if ((lsClDefs?.Length ?? 0) > 0)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + "  " + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lsClDefs, 2);
						if (lcOwnner.Table.Fields != null && lcOwnner.Table.Fields.Count() > 0 || lcOwnner.Table.TableConstraints.Count() > 0)
						{
							// An optional trailing comma token is printed just before the closing
							// token.
							if (lcRoot._stMssqlComma != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._stMssqlComma.AsPrettyText;
							lsResult = lsResult + lcRoot.RawTokens[3].AsPrettyText;
						}
						// For MySQL, each table option starts on its own line. Consecutive options
						// are joined by the next option's TokenBefore when that token exists.
						if (lcOwnner.DBVendor == TDbVendor.DbVMysql)
						{
							if (lcRoot.CreateTableOptions != null)
							{
								lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult);
								int liOptionStart = 0;
								i = lcRoot.CreateTableOptions.Count() - 1;
								j = liOptionStart;
								if (i >= j)
								{
									i++;
									do
									{
										lsResult = lsResult + (lcRoot.CreateTableOptions[j] as TLz_MySQLCreateTableOption).AsPrettyText;
										if (j != lcRoot.CreateTableOptions.Count() - 1)
										{
											if ((lcRoot.CreateTableOptions[j + 1] as TLz_MySQLCreateTableOption).TokenBefore != null)
												lsResult = lsResult + (lcRoot.CreateTableOptions[j + 1] as TLz_MySQLCreateTableOption).TokenBefore.AsPrettyText;
											lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult);
										}
										j++;
									}
									while (j != i);
								}
							}
							// The four LIKE-related tokens are appended independently, each one
							// only when present.
							if (lcRoot._withlikelp != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._withlikelp.AsPrettyText;
							if (lcRoot._withLike != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._withLike.AsPrettyText;
							if (lcRoot._withlikename != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._withlikename.AsPrettyText;
							if (lcRoot._withlikerp != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._withlikerp.AsPrettyText;
						}
						if (lcOwnner.DBVendor == TDbVendor.DbVDB2)
						{
							if (lcRoot._withLike != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._withLike.AsPrettyText;
							if (lcRoot._withlikename != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._withlikename.AsPrettyText;
							// When the staging-table node is set, the _stFor, _stPropgate and
							// _stImmediate tokens are read without null checks, so they must be
							// set as well.
							if (lcRoot._ndStagingTable != null)
							{
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._stFor.AsPrettyText;
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._ndStagingTable.AsPrettyText;
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._stPropgate.AsPrettyText;
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._stImmediate.AsPrettyText;
							}
						}
						// From here on, clauses are not gated by vendor here; any clause node that
						// is present is appended, most of them on a new line.
						if (lcRoot._ndDb2CreateTablePartition != null)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + lcRoot._ndDb2CreateTablePartition.AsPrettyText;
						if (lcRoot._ndDb2OrganizeBy != null)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + lcRoot._ndDb2OrganizeBy.AsPrettyText;
						if (lcRoot._ndLogsqlchange != null)
						{
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + lcRoot._ndLogsqlchange.token1.AsPrettyText;
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._ndLogsqlchange.token2.AsPrettyText;
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._ndLogsqlchange.token3.AsPrettyText;
						}
						if (lcRoot._ndDb2InTablespace != null)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + lcRoot._ndDb2InTablespace.AsPrettyText;
						if (lcRoot._ndDb2Createtableoptions != null)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + lcRoot._ndDb2Createtableoptions.AsPrettyText;
						// The on-commit clause is printed as four tokens on the current line.
						if (lcOwnner.opt_oncommitclause != null)
						{
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcOwnner.opt_oncommitclause.token1.AsPrettyText;
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcOwnner.opt_oncommitclause.token2.AsPrettyText;
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcOwnner.opt_oncommitclause.token3.AsPrettyText;
							lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcOwnner.opt_oncommitclause.token4.AsPrettyText;
						}
						if (lcRoot._onfilegroupnode != null)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + lcRoot._onfilegroupnode.AsPrettyText;
						if (lcRoot._ontextimagefilegroupnode != null)
						{
							if (lcRoot._ontextimagefilegroupnode.token1 != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._ontextimagefilegroupnode.token1.AsPrettyText;
							if (lcRoot._ontextimagefilegroupnode.token2 != null)
								lsResult = lsResult + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lcRoot._ontextimagefilegroupnode.token2.AsPrettyText;
						}
						// Table properties are printed either before or after the physical
						// properties, depending on IsCreate_table_propertiesAhead. Both positions
						// use the same two-space indent.
						if (lcOwnner.opt_Create_table_properties != null && lcOwnner.IsCreate_table_propertiesAhead)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + Borland.Delphi.Units.System.StringOfChar(' ', 2) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lcOwnner.opt_Create_table_properties.AsPrettyText, 2);
						if (lcRoot._opt_physical_properties != null)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + Borland.Delphi.Units.System.StringOfChar(' ', 2) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lcRoot._opt_physical_properties.AsPrettyText, 2);
						if (lcOwnner.opt_Create_table_properties != null && !lcOwnner.IsCreate_table_propertiesAhead)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + Borland.Delphi.Units.System.StringOfChar(' ', 2) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lcOwnner.opt_Create_table_properties.AsPrettyText, 2);
						string lsAsText = "";
						// For CREATE TABLE ... AS, an optional replace/ignore token and the AS
						// token are placed on their own line. The select follows, indented two
						// spaces.
						if (lcOwnner.SelectStmt != null)
						{
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult);
							if (lcOwnner._stMySQLReplaceIgnore != null)
								lsAsText = lcOwnner._stMySQLReplaceIgnore.AsPrettyText + Borland.Delphi.Units.System.CharsToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
							if (lcOwnner._stAs != null)
								lsAsText = lsAsText + lcOwnner._stAs.AsPrettyText;
							if ((lsAsText?.Length ?? 0) > 0)
								lsResult = lsResult + gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsAsText);
							lsResult = lsResult + "  " + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lcOwnner.SelectStmt.AsPrettyText, 2);
						}
						if (lcRoot._ndDb2MaterializedQueryTableOptions != null)
							lsResult = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lsResult) + lcRoot._ndDb2MaterializedQueryTableOptions.AsPrettyText;
						lcOwnner.InPrettyPrint = false;
					}
				}
			}
			return lsResult;
		}

		public TCreateTableSqlStatementPP(TLzComponent AOwner)
			: base(AOwner)
		{
		}

		/// <summary>
		/// Forces the concretepp unit's class constructor to run before this class is used.
		/// </summary>
		static TCreateTableSqlStatementPP()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.concretepp).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TCreateTableSqlStatementPPMeta : TCustomPP.TCustomPPMeta
		{
			public static new TCreateTableSqlStatementPPMeta Instance;

			/// <summary>
			/// The singleton meta instance is created first, then the printer class's static
			/// constructor is triggered.
			/// </summary>
			static TCreateTableSqlStatementPPMeta()
			{
				Instance = new TCreateTableSqlStatementPPMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TCreateTableSqlStatementPP).TypeHandle);
			}

			public TCreateTableSqlStatementPPMeta()
			{
				FInstanceTypeHandle = typeof(TCreateTableSqlStatementPP).TypeHandle;
				FClassParent = TCustomPP.TCustomPPMeta.Instance;
			}

			/// <summary>
			/// Factory used through the meta class; it creates a printer for the given owner.
			/// </summary>
			public override object Create(TLzComponent AOwner)
			{
				object Result = new TCreateTableSqlStatementPP(AOwner);
				return Result;
			}
		}
	}
}
