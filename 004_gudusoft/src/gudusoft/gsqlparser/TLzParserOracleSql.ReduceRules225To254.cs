/*
 * Semantic actions for Oracle SQL grammar rules 225 to 254, each reached by its rule number. They
 * build parse-tree nodes for DELETE statements with RETURNING clauses, table references, CREATE
 * TABLE statements and the property lists that go with them. Every method reads right-hand-side
 * values from the value stack `a.yyv` relative to `a.yysp`: `a.yyv[a.yysp - k - 1]` is the symbol
 * k places left of the last one, so k = 0 is the rightmost symbol. Each method leaves its result
 * in `a.yyval`. A rule number outside a method's own cases falls through its switch and changes
 * nothing.
 */
using Borland.Delphi;
using Borland.Delphi.System;
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserOracleSql : TLzCustomParser
	{
		private static void eha([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
		{
			// Only rules 225 to 227 act here; any other rule number leaves `a.yyval` as it was.
			switch (yyruleno)
			{
				// Four symbols: the DELETE keyword at offset 3, the table reference at 2, the
				// WHERE wrapper at 1 and the RETURNING clause at 0. With no FROM token in this
				// form, `ignorefrom` is set and `_stFrom` stays null.
				case 225:
					// `whereClause` takes `node1` from the wrapper node, while `_whereClauseNode`
					// keeps the wrapper itself, so both the condition and its surrounding tokens
					// stay reachable.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance, true);
					((TLz_DeleteStmt)a.yyval.yyTLz_Node)._tableref = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
					((TLz_DeleteStmt)a.yyval.yyTLz_Node).@alias = null;
					((TLz_DeleteStmt)a.yyval.yyTLz_Node).whereClause = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.node1;
					((TLz_DeleteStmt)a.yyval.yyTLz_Node)._whereClauseNode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
					((TLz_DeleteStmt)a.yyval.yyTLz_Node).returningClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					((TLz_DeleteStmt)a.yyval.yyTLz_Node).ignorefrom = true;
					((TLz_DeleteStmt)a.yyval.yyTLz_Node)._stDelete = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_DeleteStmt)a.yyval.yyTLz_Node)._stFrom = null;
					break;
				// Four symbols: RETURNING at 3, row list at 2, INTO at 1 and target name list at
				// 0. `IntoType` 1 marks the plain INTO form, as opposed to rule 227.
				case 226:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzReturningClause.MetaClass.Instance, true);
					((TLzReturningClause)a.yyval.yyTLz_Node).RowList = a.yyv[a.yysp - 2 - 1].yyTLz_list;
					((TLzReturningClause)a.yyval.yyTLz_Node).NameList = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					((TLzReturningClause)a.yyval.yyTLz_Node).IntoType = 1;
					((TLzReturningClause)a.yyval.yyTLz_Node)._stReturning = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLzReturningClause)a.yyval.yyTLz_Node)._stInto = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				// Six symbols: RETURNING at 5, row list at 4, BULK at 3, COLLECT at 2, INTO at 1
				// and name list at 0. `IntoType` 2 marks this form, and the two extra keyword
				// tokens are stored on their own fields.
				case 227:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzReturningClause.MetaClass.Instance, true);
					((TLzReturningClause)a.yyval.yyTLz_Node).RowList = a.yyv[a.yysp - 4 - 1].yyTLz_list;
					((TLzReturningClause)a.yyval.yyTLz_Node).NameList = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					((TLzReturningClause)a.yyval.yyTLz_Node).IntoType = 2;
					((TLzReturningClause)a.yyval.yyTLz_Node)._stReturning = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLzReturningClause)a.yyval.yyTLz_Node)._stBulk = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLzReturningClause)a.yyval.yyTLz_Node)._stCollect = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLzReturningClause)a.yyval.yyTLz_Node)._stInto = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
			}
		}
		
		private static void ehb([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Empty alternative: the result is null. Later consumers test for null to see that
				// the optional part was absent.
				case 228:
					a.yyval.yyTLz_Node = null;
					break;
				// Single-symbol pass-through: the whole stack entry becomes the result, whichever
				// of its typed fields was filled.
				case 229:
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				// Four symbols: TABLE at 3, "(" at 2, the inner node at 1 and ")" at 0. The inner
				// node becomes `name` and `IsTable` marks this parenthesised form.
				case 230:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
					((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((TLz_TableRef)a.yyval.yyTLz_Node).IsTable = true;
					((TLz_TableRef)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				// Same as rule 230 with an alias appended, so every offset moves up by one. The
				// `as` cast stores null when the alias node is not a `TLz_AliasClause`.
				case 231:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
					((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
					((TLz_TableRef)a.yyval.yyTLz_Node).IsTable = true;
					((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
					((TLz_TableRef)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				// The name is read from the `yyTLz_Attr` field of the single symbol, not from
				// `yyTLz_Node`, so this rule only works when the symbol below filled that field.
				case 232:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;
					break;
			}
		}
		
		private static void ehc([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Four symbols: name attribute at 3, "(" at 2, parameter list at 1 and ")" at 0.
				// This is a function-call table reference. The parentheses have no own fields and
				// are kept in `RawTokens` in source order.
				case 233:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 3 - 1].yyTLz_Attr;
					((TLz_TableRef)a.yyval.yyTLz_Node)._funcparamslist = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					((TLz_TableRef)a.yyval.yyTLz_Node)._haswith = false;
					((TLz_TableRef)a.yyval.yyTLz_Node)._IsFunction = true;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				// Same shape as rule 232, but the name comes from the node field of the stack
				// entry.
				case 234:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				// Two symbols: name attribute at 1, alias at 0. A non-alias node at 0 leaves
				// `_newalias` null through the `as` cast.
				case 235:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Attr;
					((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
					break;
				// Five symbols: name at 4, alias at 3, "(" at 2, parameter list at 1 and ")" at 0.
				// The alias comes before the parentheses here, unlike the table-reference order of
				// rule 231.
				case 236:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
					((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_AliasClause;
					((TLz_TableRef)a.yyval.yyTLz_Node)._funcparamslist = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					((TLz_TableRef)a.yyval.yyTLz_Node)._haswith = false;
					((TLz_TableRef)a.yyval.yyTLz_Node)._IsFunction = true;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
			}
		}
		
		private static void ehd([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Two symbols: a node name at 1 and an alias at 0. The name comes from the node
				// field, as in rule 234.
				case 237:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
					break;
				// Nine symbols. The temp-table wrapper is at 7, name at 5, element list at 3, the
				// optional ON COMMIT node at 1 and physical properties at 0. Unnamed tokens at 8,
				// 6, 4 and 2 go into `RawTokens`.
				case 238:
					// `int1` of the temp-table wrapper is narrowed to a byte before it is cast to
					// the enum, so only its low eight bits count. For example, an `int1` of 257
					// gives 1.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).TempTableType = (TlzTempTableType)(byte)a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode.int1;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._temptable = a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).q_name = a.yyv[a.yysp - 5 - 1].yyTLz_Attr;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).name_list = null;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).element_list = a.yyv[a.yysp - 3 - 1].yyTLz_list;
					// An empty ON COMMIT part arrives as null, as rule 228 or 246 produces. The
					// field is then left untouched rather than set to null.
					if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
					{
						((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_oncommitclause = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode;
					}
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).RawSelectStmt = null;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_physical_properties = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					// The four raw tokens are added left to right in source order: offsets 8, 6,
					// 4, 2.
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 8 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					break;
				// CREATE ... AS SELECT form with no element list. The temp wrapper is at 7 and the
				// name at 5. Then come ON COMMIT at 4, physical properties at 3, table properties
				// at 2, the AS token at 1 and the select node at 0. Only offsets 8 and 6 are raw
				// tokens.
				case 239:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).TempTableType = (TlzTempTableType)(byte)a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode.int1;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._temptable = a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).q_name = a.yyv[a.yysp - 5 - 1].yyTLz_Attr;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).name_list = null;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).element_list = null;
					if (a.yyv[a.yysp - 4 - 1].yyTLz_Node != null)
					{
						((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_oncommitclause = a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLz_DummyNode;
					}
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_physical_properties = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_ndCreate_table_properties = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).IsCreate_table_propertiesAhead = false;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._astoken = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).RawSelectStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 8 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
					break;
			}
		}
		
		private static void ehe([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Twelve symbols, adding a parenthesised name list. The temp wrapper is at 10,
				// name at 8 and name list at 6. Then ON COMMIT at 4, physical at 3, table
				// properties at 2, AS at 1 and select at 0. Tokens at 11, 9, 7, 5 go to
				// `RawTokens`.
				case 240:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).TempTableType = (TlzTempTableType)(byte)a.yyv[a.yysp - 10 - 1].yyTLz_DummyNode.int1;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._temptable = a.yyv[a.yysp - 10 - 1].yyTLz_DummyNode;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).q_name = a.yyv[a.yysp - 8 - 1].yyTLz_Attr;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).name_list = a.yyv[a.yysp - 6 - 1].yyTLz_list;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).element_list = null;
					if (a.yyv[a.yysp - 4 - 1].yyTLz_Node != null)
					{
						((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_oncommitclause = a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLz_DummyNode;
					}
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_physical_properties = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_ndCreate_table_properties = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).IsCreate_table_propertiesAhead = false;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._astoken = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).RawSelectStmt = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 11 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 9 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
					break;
				// Ten symbols with an element list and no select. The temp wrapper is at 8, name
				// at 6 and elements at 4. Then ON COMMIT at 2, physical at 1 and table properties
				// at 0. Tokens at 9, 7, 5, 3 are raw.
				case 241:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).TempTableType = (TlzTempTableType)(byte)a.yyv[a.yysp - 8 - 1].yyTLz_DummyNode.int1;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._temptable = a.yyv[a.yysp - 8 - 1].yyTLz_DummyNode;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).q_name = a.yyv[a.yysp - 6 - 1].yyTLz_Attr;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).name_list = null;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).element_list = a.yyv[a.yysp - 4 - 1].yyTLz_list;
					if (a.yyv[a.yysp - 2 - 1].yyTLz_Node != null)
					{
						((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_oncommitclause = a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_DummyNode;
					}
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).RawSelectStmt = null;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_physical_properties = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_ndCreate_table_properties = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).IsCreate_table_propertiesAhead = false;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 9 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
					break;
			}
		}
		
		private static void ehf([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Same ten-symbol layout as rule 241, except the last two are swapped: table
				// properties at 1, physical properties at 0.
				case 242:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).TempTableType = (TlzTempTableType)(byte)a.yyv[a.yysp - 8 - 1].yyTLz_DummyNode.int1;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._temptable = a.yyv[a.yysp - 8 - 1].yyTLz_DummyNode;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).q_name = a.yyv[a.yysp - 6 - 1].yyTLz_Attr;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).name_list = null;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).element_list = a.yyv[a.yysp - 4 - 1].yyTLz_list;
					if (a.yyv[a.yysp - 2 - 1].yyTLz_Node != null)
					{
						((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_oncommitclause = a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_DummyNode;
					}
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).RawSelectStmt = null;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_physical_properties = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_ndCreate_table_properties = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).IsCreate_table_propertiesAhead = true;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 9 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
					break;
				// Nine symbols with no physical properties. The temp wrapper is at 7, name at 5,
				// elements at 3, ON COMMIT at 1 and table properties at 0.
				// `_opt_physical_properties` is never assigned in this case.
				case 243:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).TempTableType = (TlzTempTableType)(byte)a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode.int1;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._temptable = a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).q_name = a.yyv[a.yysp - 5 - 1].yyTLz_Attr;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).name_list = null;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).element_list = a.yyv[a.yysp - 3 - 1].yyTLz_list;
					if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
					{
						((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_oncommitclause = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode;
					}
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).RawSelectStmt = null;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node)._opt_ndCreate_table_properties = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					((TLz_CreateTableStmt)a.yyval.yyTLz_Node).IsCreate_table_propertiesAhead = true;
					// Raw tokens at offsets 8, 6, 4, 2, in source order.
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 8 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					break;
			}
		}
		
		private static void ehg([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Four plain tokens stored in order as `token1` to `token4`: offset 3 is first,
				// offset 0 is last. The CREATE TABLE rules later pick up this kind of
				// `TLz_DummyNode` as their ON COMMIT value.
				case 244:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				// Identical action to rule 244 for a second four-token alternative. Which keywords
				// were read is known only from the stored tokens.
				case 245:
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				// Empty alternative yielding null, which the CREATE TABLE rules' null checks treat
				// as an absent clause.
				case 246:
					a.yyval.yyTLz_Node = null;
					break;
				// Pass-through of the single symbol's value, as in rule 229.
				case 247:
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				case 248:
					a.yyval.yyTLz_Node = null;
					break;
			}
		}
		
		private static void ehh([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Each of rules 249 to 251 makes a fresh properties node holding exactly one item:
				// a cache token, a parallel-clause node or a column-properties list.
				case 249:
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_table_properties.agu.iht, true);
					((_TOracleCreate_table_properties)a.yyval.yyTLz_Node)._stCache = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				case 250:
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_table_properties.agu.iht, true);
					((_TOracleCreate_table_properties)a.yyval.yyTLz_Node)._ndParallelClause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				case 251:
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_table_properties.agu.iht, true);
					((_TOracleCreate_table_properties)a.yyval.yyTLz_Node)._lstColumn_properties = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					break;
				// Starts a list with its first element. Rule 253 then grows it one element at a
				// time.
				case 252:
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				// Left-recursive step: the existing list at offset 1 gets the new element at
				// offset 0 appended, and the result is that list. For example, three items reduce
				// as 252, 253, 253 and yield a list of three.
				case 253:
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				// Column-properties item with `ItemType` 1, holding the node of its single symbol
				// in `_ndLob_storage_clause`.
				case 254:
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclecolumn_properties.agv.ihu, true);
					((_TOraclecolumn_properties)a.yyval.yyTLz_Node).ItemType = 1;
					((_TOraclecolumn_properties)a.yyval.yyTLz_Node)._ndLob_storage_clause = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
			}
		}
	}
}
