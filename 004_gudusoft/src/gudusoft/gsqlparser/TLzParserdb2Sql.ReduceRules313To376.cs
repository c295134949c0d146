/*
 * Runs the reduce actions for grammar rules 313 to 376 of the SQL parser, a few rules per static
 * method, each chosen by a switch on yyruleno. Actions read the values of the rule's right-hand
 * symbols from a.yyv, where a.yyv[a.yysp - k - 1] is the symbol k places left of the rightmost
 * one, and write the rule's result into a.yyval. Results take a few forms: a new node filled with
 * tokens, lists or types; a list started by yaccmakeList1 and grown by yacclappend; the child
 * value passed up unchanged; or null for an empty alternative. The methods keep no state of their
 * own, so Self and a carry everything, and a rule number a method does not list leaves a.yyval as
 * it was.
 */
using System.Runtime.InteropServices;
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserdb2Sql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 313 to 317: two three-token node forms, an empty alternative, and the
		/// short and index-bearing forms of the tablespace clause.
		/// </summary>
		private static void cot([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 313:
				{
					// A rule of three symbols: offsets 2, 1 and 0 map to token1, token2 and token3
					// in source order, so token1 holds the leftmost of the three tokens.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 314:
				{
					// Built exactly like rule 313, so the resulting node has the same shape and
					// only the stored tokens differ.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 315:
				{
					// Empty alternative: the value is a null node, so any rule that uses this
					// symbol must treat null as the clause being absent.
					a.yyval.yyTLz_Node = null;
					break;
				}
				
				case 316:
				{
					// Two-symbol form: the keyword at offset 1 and the tablespace name at offset
					// 0; the index and log fields stay unset on this node.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2InTablespace.MetaClass.Instance, true);
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIn1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stTablespaceName = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 317:
				{
					// Five-symbol form: offsets 4 down to 0 give the leading keyword, tablespace
					// name, index keyword, second keyword and index name, so the name read at
					// offset 3 goes to _stTablespaceName and the one at offset 0 to _stIndexName.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2InTablespace.MetaClass.Instance, true);
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIn1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stTablespaceName = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIndex = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIn2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIndexName = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 318 to 321: the log-bearing and full forms of the tablespace clause, its
		/// empty alternative, and one pass-through rule.
		/// </summary>
		private static void cou([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 318:
				{
					// Same layout as rule 317, but the trailing three tokens fill _stLog, _stIn3
					// and _stLogName instead of the index fields.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2InTablespace.MetaClass.Instance, true);
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIn1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stTablespaceName = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stLog = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIn3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stLogName = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 319:
				{
					// Eight-symbol form combining rules 317 and 318: offsets 7 and 6 give the
					// leading keyword and tablespace name, 5 to 3 the index part and 2 to 0 the
					// log part, so all eight token fields are set.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2InTablespace.MetaClass.Instance, true);
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIn1 = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stTablespaceName = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIndex = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIn2 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIndexName = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stLog = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stIn3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2InTablespace)(a.yyval.yyTLz_Node))._stLogName = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 320:
				{
					a.yyval.yyTLz_Node = null;
					break;
				}
				
				case 321:
				{
					// Copies the whole value of the single right-hand symbol into the result, so
					// whichever field the child set (node, list or token) reaches the parent
					// unchanged.
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 322 to 325, which yield the table partition clause node or null.
		/// </summary>
		private static void cov([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 322:
				{
					// One-keyword form: only _stReplicated is set and the partitioning key fields
					// stay unset, which is how this form differs on the node from rules 324 and
					// 325.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CreateTablePartition.MetaClass.Instance, true);
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stReplicated = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 323:
				{
					a.yyval.yyTLz_Node = null;
					break;
				}
				
				case 324:
				{
					// Five symbols: keyword, key keyword, left parenthesis, the name list at
					// offset 1 (read through yyTLz_list because that symbol is a nonterminal) and
					// right parenthesis.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CreateTablePartition.MetaClass.Instance, true);
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stPartitioning = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stKey = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._lstNameList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 325:
				{
					// Extends rule 324 by two trailing tokens; every offset shifts up by 2, so the
					// name list is now at offset 3 and the using and hashing tokens take offsets 1
					// and 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CreateTablePartition.MetaClass.Instance, true);
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stPartitioning = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stKey = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._lstNameList = a.yyv[a.yysp - 3 - 1].yyTLz_list;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stUsing = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2CreateTablePartition)(a.yyval.yyTLz_Node))._stHashing = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 326 to 330: the options clause node, its empty alternative, the separated
		/// list it holds, and a two-token item.
		/// </summary>
		private static void cow([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 326:
				{
					// Four symbols, with the option list from offset 1 stored between the two
					// parenthesis tokens.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CreateTableOptions.MetaClass.Instance, true);
					((TLz_Db2CreateTableOptions)(a.yyval.yyTLz_Node))._stOptions = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2CreateTableOptions)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2CreateTableOptions)(a.yyval.yyTLz_Node))._lstOptions = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					((TLz_Db2CreateTableOptions)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 327:
				{
					a.yyval.yyTLz_Node = null;
					break;
				}
				
				case 328:
				{
					// Left-recursive list rule of three symbols: the separator token at offset 1
					// is set as TokenBefore on the new item at offset 0 before that item is
					// appended to the list at offset 2, so each separator stays with the item that
					// follows it.
					a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				
				case 329:
				{
					// First item: a one-element list is started here and rule 328 then grows it,
					// e.g. three items give one rule 329 reduction followed by two rule 328
					// reductions.
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				
				case 330:
				{
					// Two symbols fill token2 and token3 while token1 is set to null, giving the
					// same field layout as the three-token nodes with the first position empty.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = null;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 331 to 333: a three-token node and two forms of the materialized query
		/// table options node.
		/// </summary>
		private static void cox([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 331:
				{
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 332:
				{
					// _kind is 1 for this three-token form and only _stWith, _stNo and _stData are
					// filled, so code reading the node can use _kind to know which fields are
					// present.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2MaterializedQueryTableOptions.MetaClass.Instance, true);
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._kind = 1;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stWith = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stNo = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stData = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 333:
				{
					// Seven symbols with _kind 2: offsets 6 to 2 are tokens, while offsets 1 and 0
					// are nonterminal values read as nodes, which may be null if their own rule
					// took an empty alternative.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2MaterializedQueryTableOptions.MetaClass.Instance, true);
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._kind = 2;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stData = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stInitially = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stDeferred = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stRefresh = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stRefreshStyle = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._ndEnableQueryOptimization = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._ndMaintaindeBy = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 334 to 337: a second seven-symbol options form, a three-token node and two
		/// empty alternatives.
		/// </summary>
		private static void coy([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 334:
				{
					// Built field for field like rule 333, also with _kind 2, so nodes from the
					// two rules differ only in the values stored.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2MaterializedQueryTableOptions.MetaClass.Instance, true);
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._kind = 2;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stData = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stInitially = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stDeferred = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stRefresh = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._stRefreshStyle = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._ndEnableQueryOptimization = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((TLz_Db2MaterializedQueryTableOptions)(a.yyval.yyTLz_Node))._ndMaintaindeBy = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				}
				
				case 335:
				{
					a.yyval.yyTLz_Node = null;
					break;
				}
				
				case 336:
				{
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 337:
				{
					a.yyval.yyTLz_Node = null;
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 338 to 342: three three-token forms, an empty alternative and a four-token
		/// form.
		/// </summary>
		private static void coz([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 338:
				{
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 339:
				{
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 340:
				{
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 341:
				{
					a.yyval.yyTLz_Node = null;
					break;
				}
				
				case 342:
				{
					// Four symbols: offsets 3 to 0 fill token1 to token4 in source order; in this
					// group token4 is set only by this rule and rule 343.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 343 to 347: a four-token node, empty alternatives, a list-carrying node
		/// and the start of a list.
		/// </summary>
		private static void cpa([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 343:
				{
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 344:
				{
					a.yyval.yyTLz_Node = null;
					break;
				}
				
				case 345:
				{
					// No tokens are stored: int1 is set to 0 and list1 takes the list from the
					// single right-hand symbol.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).int1 = 0;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).list1 = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					break;
				}
				
				case 346:
				{
					a.yyval.yyTLz_Node = null;
					break;
				}
				
				case 347:
				{
					// Starts a list of one node, which rule 348 then appends to.
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 348 to 353: appends without separators, list-carrying and two-token nodes,
		/// and a pass-through.
		/// </summary>
		private static void cpb([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 348:
				{
					// Two-symbol append with no separator: the list is at offset 1 and the new
					// node at offset 0, unlike rules 328 and 355, which pass over a separator
					// token at offset 1.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				
				case 349:
				{
					// Same as rule 345: int1 is 0 and the list from the single right-hand symbol
					// goes into list1.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).int1 = 0;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).list1 = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					break;
				}
				
				case 350:
				{
					// int1 holds 807 here instead of the 0 used by rules 345 and 349, so the two
					// kinds of node carry different int1 values; the tokens come from offsets 1
					// and 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).int1 = 807;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 351:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				
				case 352:
				{
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				
				case 353:
				{
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 355 to 359: a separated list, two node pass-throughs and the full column
		/// definition.
		/// </summary>
		private static void cpd([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 355:
				{
					// The item is appended first and its TokenBefore set afterwards, the reverse
					// order of rule 328; the separator at offset 1 is set on the node at offset 0.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				}
				
				case 356:
				{
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				
				case 357:
				{
					// Passes only the node field of the child up, unlike rule 321, which copies
					// the whole value.
					a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				}
				
				case 358:
				{
					a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				}
				
				case 359:
				{
					// Column with name, type and constraint list at offsets 2, 1 and 0; the type
					// is read through yyTLz_TypeName.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance, true);
					((TLzColumnDef)(a.yyval.yyTLz_Node)).ColumnName = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLzColumnDef)(a.yyval.yyTLz_Node)).ColumnType = a.yyv[a.yysp - 1 - 1].yyTLz_TypeName;
					((TLzColumnDef)(a.yyval.yyTLz_Node)).RawColumnConstraintList = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					// The column name token is also recorded in the node's RawTokens.
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 360 to 365: column definitions lacking either the type or the constraint
		/// list, and pass-through rules.
		/// </summary>
		private static void cpe([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 360:
				{
					// Two symbols: the name at offset 1 and the constraints at offset 0, with
					// ColumnType set to null because this rule carries no type.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance, true);
					((TLzColumnDef)(a.yyval.yyTLz_Node)).ColumnName = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzColumnDef)(a.yyval.yyTLz_Node)).ColumnType = null;
					((TLzColumnDef)(a.yyval.yyTLz_Node)).RawColumnConstraintList = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					break;
				}
				
				case 361:
				{
					// The other two-symbol form, name and type, with RawColumnConstraintList null,
					// so code using a column definition must allow either of these fields to be
					// null.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance, true);
					((TLzColumnDef)(a.yyval.yyTLz_Node)).ColumnName = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzColumnDef)(a.yyval.yyTLz_Node)).ColumnType = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
					((TLzColumnDef)(a.yyval.yyTLz_Node)).RawColumnConstraintList = null;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					break;
				}
				
				case 362:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				
				case 363:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				
				case 364:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				
				case 365:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 366 to 371: pass-throughs, a list without separators, and the create index
		/// statement.
		/// </summary>
		private static void cpf([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 366:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				
				case 367:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				
				case 368:
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				}
				
				case 369:
				{
					// Appends without a separator, as rule 348 does.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				
				case 370:
				{
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				}
				
				case 371:
				{
					// Nine symbols at offsets 8 to 0: create keyword, option node, index keyword,
					// index name, on keyword, table name, left parenthesis, column list and right
					// parenthesis; the option node at offset 7 is read through yyTLz_DummyNode,
					// the field rules 372 and 373 write.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateIndexSqlStatement.MetaClass.Instance, true);
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node)).CreateIndexOption = (TCreateIndexOption)(byte)a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode.int1;
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node))._TokenIndex = a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode.token1;
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node)).qi_name = a.yyv[a.yysp - 5 - 1].yyTLz_Attr;
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node)).qt_name = a.yyv[a.yysp - 3 - 1].yyTLz_Attr;
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node)).column_list = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node))._stCreate = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node))._stIndex = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node))._stOn = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_CreateIndexSqlStatement)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Handles rules 372 to 376: the optional keyword before the index and a separated list of
		/// dummy nodes.
		/// </summary>
		private static void cpg([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 372:
				{
					// The optional keyword is present: int1 becomes 1 and token1 holds the
					// keyword.
					a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					a.yyval.yyTLz_DummyNode.int1 = 1;
					a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
				
				case 373:
				{
					// Empty alternative, but unlike rules 315 or 320 a node is still built, with
					// int1 0 and token1 null, so rule 371 can read int1 and token1 without meeting
					// a null node.
					a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					a.yyval.yyTLz_DummyNode.int1 = 0;
					a.yyval.yyTLz_DummyNode.token1 = null;
					break;
				}
				
				case 374:
				{
					// Passes the list field of the single right-hand symbol up unchanged.
					a.yyval.yyTLz_list = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					break;
				}
				
				case 375:
				{
					// Same separator handling as rule 328, but the item is read through the
					// yyTLz_DummyNode field.
					a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode, true);
					break;
				}
				
				case 376:
				{
					// Starts the list with one dummy node, which rule 375 then extends.
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode, true);
					break;
				}
				
			}
		}
	} // TLzParserdb2Sql
}
