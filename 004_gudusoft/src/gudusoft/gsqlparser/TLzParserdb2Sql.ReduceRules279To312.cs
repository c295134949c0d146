/*
 * Builds DB2 SQL syntax-tree nodes when the parser reduces grammar rules 279 to 312. These rules
 * cover table references, INCLUDE column lists, CREATE TABLE forms, ORGANIZE BY clauses and
 * sequence key specifications. Each static method handles a few consecutive rule numbers and
 * ignores any other number, so the caller must send each rule number to the method that owns it.
 * Every case reads the rule's right-hand-side symbols from the value stack a.yyv, where a.yysp - k
 * - 1 addresses the k-th symbol counted from the right end of the rule (k = 0 is the last symbol).
 * It writes the left-hand side's value into a.yyval and never changes a.yysp. Nodes come from
 * Self.yaccmakenode and lists from yaccmakeList1 and yacclappend; tokens without a field of their
 * own are kept in the node's RawTokens.
 */
using Borland.Delphi;
using Borland.Delphi.System;
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserdb2Sql: TLzCustomParser
	{
	/// <summary>
	/// Reduces the table-reference rules 279 to 282 into TLz_TableRef nodes; a is passed by ref, so
	/// what is written to a.yyval lands in the caller's variable.
	/// </summary>
	private static void coj(TLzParserdb2Sql Self, ref TLzParserdb2Sql.ei a, int yyruleno)
	{
		switch ( yyruleno)
		{
		//*[279]---simple_table_reference ::= table_name
		case 279:
			
				// A one-symbol rule has its only symbol at a.yysp - 0 - 1, the top of the value
				// stack, and its attribute becomes the table name.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;
				
			break;
		//*[280]---simple_table_reference ::= table_name range_variable
		case 280:
			
				// With two symbols the name is one below the top (offset 1) and the alias is on
				// top; the as cast leaves _newalias null if the top value is not a
				// TLz_AliasClause.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 1 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_TableRef)._newalias = ((object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause);
				
			break;
		// Five symbols, read from offset 4 (leftmost) down to 0: name, alias, a token, the
		// parameter list and a final token; the node is flagged as a function reference with
		// _haswith false.
		case 281:
			
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_TableRef)._newalias = ((object)a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_AliasClause);
				((object)a.yyval.yyTLz_Node as TLz_TableRef)._funcparamslist = a.yyv[a.yysp - 1 - 1].yyTLz_list;
				((object)a.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
				((object)a.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = true;
				// The two tokens around the parameter list have no field of their own, so they are
				// kept in RawTokens in source order, offset 2 before offset 0.
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
				
			break;
		//[282]---simple_table_reference ::= table_function range_variable
		case 282:
			
				// Unlike rules 279 to 281, the name is read from the node slot, since
				// table_function yields a node rather than an attribute; the alias is handled as
				// in rule 280.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
				((object)a.yyval.yyTLz_Node as TLz_TableRef)._newalias = ((object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause);
				
			break;
		// Any rule number outside 279 to 282 ends here and leaves a.yyval untouched.
		default:
			break;
		}// case
	}


	/// <summary>
	/// Reduces the ONLY table reference (283) and the INCLUDE column rules 284 to 287.
	/// </summary>
	private static void cok(TLzParserdb2Sql Self, ref TLzParserdb2Sql.ei a, int yyruleno)
	{
		switch ( yyruleno)
		{
		//[283]---simple_table_reference ::= ONLY '(' table_name ')'
		case 283:
			
				// Four symbols: ONLY at offset 3, '(' at 2, the table name at 1 and ')' on top;
				// each token keeps its own field.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_TableRef)._stOnlyOuter = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_TableRef).name = a.yyv[a.yysp - 1 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_TableRef)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_TableRef)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		//[284]---opt_include_columns ::= include_columns
		case 284:
			
				// Pass-through rule: the single child's stack entry becomes the result as a whole,
				// so whichever slot include_columns filled carries over.
				a.yyval = a.yyv[a.yysp - 0 - 1];
				
			break;
		//[285]---opt_include_columns ::= yy_empty
		case 285:
			
				// Empty alternative: only the node slot is cleared, so an absent INCLUDE clause
				// shows up as a null node.
				a.yyval.yyTLz_Node = null;
				
			break;
		//*[286]---include_columns ::= INCLUDE '(' include_column_list ')'
		case 286:
			
				// Four symbols, from INCLUDE at offset 3 down to ')' on top; the list built by
				// rules 287 and 288 is stored in _lstColumns.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_IncludeColumns.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_IncludeColumns)._stInclude = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_IncludeColumns)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_IncludeColumns)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_IncludeColumns)._lstColumns = a.yyv[a.yysp - 1 - 1].yyTLz_list;
				
			break;
		//[287]---include_column_list ::= include_column_list ',' include_column
		case 287:
			
				// The comma at offset 1 is attached to the new item as TokenBefore before the
				// append, so each separator stays with the element it precedes; for "a, b" the
				// comma belongs to b.
				a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				// Left recursion: the list built so far sits at offset 2 and grows by one item per
				// comma, so an n-item list takes one rule 288 reduction and n - 1 rule 287
				// reductions.
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
				
			break;
		default:
			break;
		}// case
	}


	/// <summary>
	/// Reduces rules 288 to 293: the first INCLUDE item, the item node, the optional database name,
	/// a statement pass-through and the column-defined CREATE TABLE.
	/// </summary>
	private static void com(TLzParserdb2Sql Self, ref TLzParserdb2Sql.ei a, int yyruleno)
	{
		switch ( yyruleno)
		{
		//[288]---include_column_list ::= include_column_list_item
		case 288:
			
				// Starts the list with its first item; rule 287 appends the rest.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
				
			break;
		//*[289]---include_column_list_item ::= column_name data_type
		case 289:
			
				// The column name token (offset 1) and the data type (offset 0) are stored in the
				// token1 and node1 slots of a TLz_DummyNode made from vz.hxf.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				((object)a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
				
			break;
		//[290]---opt_in_database ::= opt_database database_name
		case 290:
			
				// Only the last symbol, database_name, is passed through; the opt_database part at
				// offset 1 is dropped.
				a.yyval = a.yyv[a.yysp - 0 - 1];
				
			break;
		//[291]---opt_in_database ::= yy_empty
		case 291:
			
				// Empty alternative: here the list slot, not the node slot, is cleared.
				a.yyval.yyTLz_list = null;
				
			break;
		//[292]---substmt ::= sql_schemastmt
		case 292:
			
				// A schema statement passes through unchanged as a substatement.
				a.yyval = a.yyv[a.yysp - 0 - 1];
				
			break;
		case 293:
			
				// Eleven symbols, offsets 10 to 0: tokens at 10, 9, 7 and 5, the table name at 8,
				// the element list at 6, then partition, organize-by, logging, tablespace and
				// options clauses at 4 to 0. Fields this form does not use are set to null
				// explicitly, and each as cast leaves its field null when the clause is null or of
				// another type.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp - 8 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = a.yyv[a.yysp - 6 - 1].yyTLz_list;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._opt_oncommitclause = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._opt_physical_properties = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ndDb2CreateTablePartition = ((object)a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLz_Db2CreateTablePartition);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ndDb2OrganizeBy = ((object)a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_Db2OrganizeBy);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ndLogsqlchange = ((object)a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_DummyNode);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ndDb2InTablespace = ((object)a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_Db2InTablespace);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ndDb2Createtableoptions = ((object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_Db2CreateTableOptions);
				// Tokens without a field go into RawTokens leftmost first, keeping source order.
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 10 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 9 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
				
			break;
		default:
			break;
		}// case
	}


	/// <summary>
	/// Reduces rules 294 and 295, the CREATE TABLE forms whose content comes from a select
	/// statement.
	/// </summary>
	private static void con(TLzParserdb2Sql Self, ref TLzParserdb2Sql.ei a, int yyruleno)
	{
		switch ( yyruleno)
		{
		case 294:
			
				// Six symbols: tokens at offsets 5 and 4, the name at 3, the token kept as
				// _astoken at 2, the select statement at 1 and the query-table options on top;
				// name_list and element_list are null in this form.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp - 3 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._astoken = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				// The two leading tokens are added after the other fields are set, which does not
				// change their order inside RawTokens.
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ndDb2MaterializedQueryTableOptions = ((object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_Db2MaterializedQueryTableOptions);
				
			break;
		case 295:
			
				// Nine symbols: leading tokens at 8 and 7, the name at 6, a name list at 4 between
				// the tokens at 5 and 3, then _astoken at 2, the select statement at 1 and the
				// options on top.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp - 6 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = a.yyv[a.yysp - 4 - 1].yyTLz_list;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
				// The four unnamed tokens, offsets 8, 7, 5 and 3, are appended left to right,
				// skipping the name and list between them.
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 8 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._astoken = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ndDb2MaterializedQueryTableOptions = ((object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_Db2MaterializedQueryTableOptions);
				
			break;
		default:
			break;
		}// case
	}


	/// <summary>
	/// Reduces rules 296 to 298: the CREATE TABLE form that names another table, and the
	/// staging-table forms.
	/// </summary>
	private static void coo(TLzParserdb2Sql Self, ref TLzParserdb2Sql.ei a, int yyruleno)
	{
		switch ( yyruleno)
		{
		case 296:
			
				// Five symbols: tokens at offsets 4 and 3, the new name at 2, the _withLike token
				// at 1 and the other table's name on top. name_list and element_list are not
				// assigned, so they keep whatever yaccmakenode gave them.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._withLike = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._withlikename = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
				
			break;
		case 297:
			
				// Seven symbols: tokens at 6 and 5, the name at 4, then the _stFor token, the
				// staging table name, and the tokens kept in _stPropgate and _stImmediate.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._stFor = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ndStagingTable = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._stPropgate = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._stImmediate = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
				
			break;
		case 298:
			
				// Ten symbols: like rule 297 but with a name list at offset 5 between the tokens
				// at 6 and 4, which moves the name to offset 7 and the leading tokens to 9 and 8.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = null;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp - 7 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = a.yyv[a.yysp - 5 - 1].yyTLz_list;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._stFor = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ndStagingTable = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._stPropgate = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_CreateTableStmt)._stImmediate = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				// Raw tokens again go in source order: offsets 9, 8, 6, 4.
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 9 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 8 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 6 - 1].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
				
			break;
		default:
			break;
		}// case
	}


	/// <summary>
	/// Reduces the ORGANIZE BY rules 299 to 301.
	/// </summary>
	private static void cop(TLzParserdb2Sql Self, ref TLzParserdb2Sql.ei a, int yyruleno)
	{
		switch ( yyruleno)
		{
		//*[299]---organize_by ::= ORGANIZE BY '(' hash_partition_expression ')'
		case 299:
			
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2OrganizeBy.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stOrganize = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stBy = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				// The expression list is wrapped in a TLz_ValueClause with no VALUES token.
				// Self.temp_node is a parser field used as scratch space and is overwritten by any
				// later reduction that uses it, so the wrapper has to be stored in _ndVr within
				// this case, as it is.
				Self.temp_node = Self.yaccmakenode(TLz_ValueClause.MetaClass.Instance, true);
				((object)Self.temp_node as TLz_ValueClause)._stValues = null;
				((object)Self.temp_node as TLz_ValueClause)._lstValueList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._ndVr = ((object)Self.temp_node as TLz_ValueClause);
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		//*[300]---organize_by ::= ORGANIZE BY DIMENSIONS '(' hash_partition_expression ')'
		case 300:
			
				// Same as rule 299 with DIMENSIONS at offset 3, which moves ORGANIZE and BY to
				// offsets 5 and 4.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2OrganizeBy.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stOrganize = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stBy = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stDimensions = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				Self.temp_node = Self.yaccmakenode(TLz_ValueClause.MetaClass.Instance, true);
				((object)Self.temp_node as TLz_ValueClause)._stValues = null;
				((object)Self.temp_node as TLz_ValueClause)._lstValueList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._ndVr = ((object)Self.temp_node as TLz_ValueClause);
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		//*[301]---organize_by ::= ORGANIZE BY KEY SEQUENCE '(' sequence_key_definition_list ')'
		case 301:
			
				// Seven symbols; unlike rules 299 and 300, the key definition list goes straight
				// into _ndSk and is not wrapped in a value clause.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2OrganizeBy.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stOrganize = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stBy = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stKey = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stSequence = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._ndSk = a.yyv[a.yysp - 1 - 1].yyTLz_list;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		default:
			break;
		}// case
	}


	/// <summary>
	/// Reduces the overflow forms of KEY SEQUENCE (302, 303) and the empty opt_organizeby (304).
	/// </summary>
	private static void coq(TLzParserdb2Sql Self, ref TLzParserdb2Sql.ei a, int yyruleno)
	{
		switch ( yyruleno)
		{
		//*[302]---organize_by ::= ORGANIZE BY KEY SEQUENCE '(' sequence_key_definition_list ')' DISALLOW OVERFLOW
		case 302:
			
				// Nine symbols: each offset of rule 301 plus two, with the two trailing keywords
				// at offsets 1 and 0.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2OrganizeBy.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stOrganize = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stBy = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stKey = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stSequence = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._ndSk = a.yyv[a.yysp - 3 - 1].yyTLz_list;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stDisAllow = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stOverflow = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		//*[303]---organize_by ::= ORGANIZE BY KEY SEQUENCE '(' sequence_key_definition_list ')' ALLOW OVERFLOW
		case 303:
			
				// The code is the same as rule 302, so the ALLOW token is also stored in
				// _stDisAllow; only the token's own text tells the two forms apart.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2OrganizeBy.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stOrganize = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stBy = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stKey = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stSequence = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._ndSk = a.yyv[a.yysp - 3 - 1].yyTLz_list;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stDisAllow = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2OrganizeBy)._stOverflow = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		//[304]---opt_organizeby ::= yy_empty
		case 304:
			
				// Empty alternative yields a null node.
				a.yyval.yyTLz_Node = null;
				
			break;
		default:
			break;
		}// case
	}


	/// <summary>
	/// Reduces the key definition list (305, 306) and the first three sequence key forms (307 to
	/// 309).
	/// </summary>
	private static void cor(TLzParserdb2Sql Self, ref TLzParserdb2Sql.ei a, int yyruleno)
	{
		switch ( yyruleno)
		{
		//[305]---sequence_key_definition_list ::= sequence_key_definition_list ',' sequence_key_definition_element
		case 305:
			
				// As in rule 287, the comma is stored on the new element before it is appended to
				// the list at offset 2.
				a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
				
			break;
		//[306]---sequence_key_definition_list ::= sequence_key_definition_element
		case 306:
			
				// The first element starts a one-item list.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
				
			break;
		// Three symbols: sequence name, the _stEnding token and the end number, all kept as source
		// tokens rather than parsed values.
		case 307:
			
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2SequenceKeySpec.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stSequenceName = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEnding = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEndNum = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		// Adds the _stAt token at offset 1, between the ending token and the end number.
		case 308:
			
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2SequenceKeySpec.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stSequenceName = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEnding = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stAt = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEndNum = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		// Five symbols with a start part: name at 4, the _stStaring token at 3, the start number
		// at 2, then the ending token and end number. _stFrom and _stAt are not assigned.
		case 309:
			
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2SequenceKeySpec.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stSequenceName = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stStaring = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stStartNum = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEnding = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEndNum = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		default:
			break;
		}// case
	}


	/// <summary>
	/// Reduces the remaining sequence key forms 310 to 312, which add the FROM and AT tokens.
	/// </summary>
	private static void cos(TLzParserdb2Sql Self, ref TLzParserdb2Sql.ei a, int yyruleno)
	{
		switch ( yyruleno)
		{
		case 310:
			
				// Six symbols: the start token, the _stFrom token and the start number at offsets
				// 4 to 2, then the ending token and end number; _stAt is not assigned.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2SequenceKeySpec.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stSequenceName = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stStaring = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stFrom = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stStartNum = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEnding = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEndNum = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		case 311:
			
				// Also six symbols, but with AT instead of FROM: start number at 3, ending token
				// at 2, _stAt at 1 and the end number on top.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2SequenceKeySpec.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stSequenceName = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stStaring = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stStartNum = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEnding = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stAt = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEndNum = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		case 312:
			
				// Seven symbols with both FROM (offset 4) and AT (offset 1), so all seven token
				// fields used by rules 307 to 311 are filled here.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2SequenceKeySpec.MetaClass.Instance, true);
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stSequenceName = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stStaring = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stFrom = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stStartNum = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEnding = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stAt = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
				((object)a.yyval.yyTLz_Node as TLz_Db2SequenceKeySpec)._stEndNum = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				
			break;
		default:
			break;
		}// case
	}


	}


}
