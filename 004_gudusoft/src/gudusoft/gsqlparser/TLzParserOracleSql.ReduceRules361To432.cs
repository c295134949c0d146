/*
 * Semantic actions for one band of grammar rules in the Oracle SQL parser, spread over static
 * methods that each switch on a rule number. On every reduction the caller passes the parser as
 * Self, plus a record by reference. In that record, yyv is the value stack, yysp is its top and
 * yyval is the slot that receives the rule's result. A right-hand symbol that is k places from the
 * end sits at yyv[yysp-k-1]. Each action does one of three things: it passes a child value up, it
 * sets a field to null when an optional part is absent, or it builds nodes and lists. It builds
 * nodes with Self.yaccmakenode and lists with yaccmakeList1 and yacclappend, then copies tokens
 * and sub-nodes from the stack into their fields. The node types built include TLzColumnDef,
 * TLz_CreateIndexSqlStatement, the materialized view log and materialized view statements, their
 * options and refresh nodes.
 */
using Galdenia.CSParser.Util;
using Galdenia.CSParser;
using Borland.Delphi.System;

namespace gudusoft.gsqlparser
{  
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccoraclesql")]
    internal partial class TLzParserOracleSql : TLzCustomParser
    {
    	#region Body1
    	//action code
    	private static void eif([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		// Dispatches rules 361 to 364. The switch has no default, so any other rule number
    		// matches no case and leaves a.yyval as it was.
    		switch(yyruleno)
    		{
    				case 361 :
    				#region 361

    			// Passes up only the node field of the single right-hand symbol, unlike the
    			// whole-entry copies used by rules such as 365.
    			a.yyval.yyTLz_Node = a.yyv[a.yysp-0-1].yyTLz_Node;
    		
    		#endregion
    		break;
    				case 362 :
    				#region 362

    		// Three-symbol rule: the name token is at yysp-2-1, the type at yysp-1-1 and the
    		// constraint list at the top. Example: with yysp 12 these are yyv[9], yyv[10] and
    		// yyv[11].
    		a.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance,true);
    		((a.yyval.yyTLz_Node as TLzColumnDef)).ColumnName = a.yyv[a.yysp-2-1].yyTSourceToken;
    		((a.yyval.yyTLz_Node as TLzColumnDef)).ColumnType = a.yyv[a.yysp-1-1].yyTLz_TypeName;
    		((a.yyval.yyTLz_Node as TLzColumnDef)).RawColumnConstraintList = a.yyv[a.yysp-0-1].yyTLz_list;
    	    // Only the column-name token is added to RawTokens; the type and the constraint list
    	    // are held in their own fields instead.
    	    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
    
    		
    		#endregion
    		break;
    				case 363 :
    				#region 363

    			// Two-symbol form with no type. The name now sits at yysp-1-1, one place closer to
    			// the top than in rule 362, and ColumnType is set to null explicitly, so readers
    			// of TLzColumnDef see a null type for this form.
    			a.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance,true);
    		((a.yyval.yyTLz_Node as TLzColumnDef)).ColumnName = a.yyv[a.yysp-1-1].yyTSourceToken;
    		((a.yyval.yyTLz_Node as TLzColumnDef)).ColumnType = null;						
    		((a.yyval.yyTLz_Node as TLzColumnDef)).RawColumnConstraintList = a.yyv[a.yysp-0-1].yyTLz_list;
    	    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
    		
    		
    		#endregion
    		break;
    				case 364 :
    				#region 364

    			// Two-symbol form with a type but no constraints; RawColumnConstraintList is null
    			// rather than an empty list.
    			a.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance,true);
    		((a.yyval.yyTLz_Node as TLzColumnDef)).ColumnName = a.yyv[a.yysp-1-1].yyTSourceToken;
    		((a.yyval.yyTLz_Node as TLzColumnDef)).ColumnType = a.yyv[a.yysp-0-1].yyTLz_TypeName;
    		((a.yyval.yyTLz_Node as TLzColumnDef)).RawColumnConstraintList = null;	
    	    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 365 to 371: two pass-throughs, two pairs of list rules, and the assembly
    	/// of a TLz_CreateIndexSqlStatement from ten stack entries.
    	/// </summary>
    	private static void eig([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 365 :
    				#region 365

    			// Copies the whole stack entry rather than one field, so whichever typed field the
    			// child filled reaches the parent.
    			a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;
    				case 366 :
    				#region 366

    			a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;
    				case 367 :
    				#region 367
           
            // Passes the list already on the stack (offset 1) and the new node (offset 0) to
            // yacclappend. Rule 368 is its counterpart that starts a list from a single node
            // through yaccmakeList1.
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,
            			                           a.yyv[a.yysp-0-1].yyTLz_Node,
            			                            true);
    		
    		#endregion
    		break;
    				case 368 :
    				#region 368

             // Builds a one-element list from the only symbol of this rule.
             a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
    		
    		#endregion
    		break;
    				case 369 :
    				#region 369
           
            // Same append pattern as rule 367, with rule 370 as its single-node start.
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,
            			                           a.yyv[a.yysp-0-1].yyTLz_Node,
            			                            true);
    		
    		#endregion
    		break;
    				case 370 :
    				#region 370

             a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
    		
    		#endregion
    		break;
    				case 371 :
    				#region 371

                // Ten-symbol rule read from yysp-9-1 (first) to yysp-0-1 (last); with yysp 30, the
                // first is yyv[20] and the last yyv[29]. The entry at offset 8 is a dummy node:
                // its int1 is cast to TCreateIndexOption and its token1 becomes _TokenIndex.
                // Tokens at offsets 9, 7, 5, 3 and 1 fill the _st fields. Offsets 6, 4, 2 and 0
                // supply the two names, the column list and the properties node.
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateIndexSqlStatement.MetaClass.Instance,true);
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)).CreateIndexOption  = (TCreateIndexOption)(a.yyv[a.yysp-8-1].yyTLz_DummyNode.int1);
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement))._TokenIndex  = a.yyv[a.yysp-8-1].yyTLz_DummyNode.token1;
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)).qi_name = a.yyv[a.yysp-6-1].yyTLz_Attr;
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)).qt_name = a.yyv[a.yysp-4-1].yyTLz_Attr;	     
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)).column_list = a.yyv[a.yysp-2-1].yyTLz_list;
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement))._ndIndexProperties = a.yyv[a.yysp-0-1].yyTLz_Node;
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement))._stCreate = a.yyv[a.yysp-9-1].yyTSourceToken;
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement))._stIndex = a.yyv[a.yysp-7-1].yyTSourceToken;
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement))._stOn = a.yyv[a.yysp-5-1].yyTSourceToken;
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement))._stLparen = a.yyv[a.yysp-3-1].yyTSourceToken;
                ((a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement))._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
    		
    		#endregion
    		break;
    		}
    	}

    	/// <summary>
    	/// Handles rules 372 to 377: an optional node, a three-way option marker built as a dummy
    	/// node, and a list pass-through.
    	/// </summary>
    	private static void eih([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 372 :
    				#region 372

    				a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;
    				case 373 :
    				#region 373

    			// Empty alternative: the parent receives null in yyTLz_Node instead of a node.
    			a.yyval.yyTLz_Node = null;
    		
    		#endregion
    		break;
    				case 374 :
    				#region 374
    			      
    			// Option marker: token1 keeps the matched token and int1 a code. Rule 374 sets the
    			// code to 1, rule 375 to 2, and rule 376 to 0. int1 is the same field that rule
    			// 371 casts to TCreateIndexOption.
    			a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);
    			a.yyval.yyTLz_DummyNode.int1 = 1;
    			a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 375 :
    				#region 375
    			      
    			a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);
    			a.yyval.yyTLz_DummyNode.int1 = 2;
    			a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 376 :
    				#region 376
    			      
    			a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);
    			// No stack entry is read in this case, so the marker holds code 0 and a null
    			// token1.
    			a.yyval.yyTLz_DummyNode.int1 = 0;
    			a.yyval.yyTLz_DummyNode.token1 = null;
    		
    		#endregion
    		break;
    				case 377 :
    				#region 377
         
            // Passes up only the list field of the single symbol.
            a.yyval.yyTLz_list = a.yyv[a.yysp-0-1].yyTLz_list;
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 378 to 382: a list of dummy-node items, each wrapping a node, an optional
    	/// token after it and a code in int1.
    	/// </summary>
    	private static void eii([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 378 :
    				#region 378
                      
            // Before appending, the token between the existing list (offset 2) and the new item
            // (offset 0) is stored as TokenBefore on the item. The first item, built by rule 379,
            // gets no TokenBefore here.
            a.yyv[a.yysp-0-1].yyTLz_DummyNode.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,
            			                           a.yyv[a.yysp-0-1].yyTLz_DummyNode,
            			                            true);
    		
    		#endregion
    		break;
    				case 379 :
    				#region 379

             // Starts the item list with one dummy node.
             a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_DummyNode, true);
    		
    		#endregion
    		break;
    				case 380 :
    				#region 380
    			      
    			// Item forms: rule 380 wraps a lone node with int1 0 and a null token. Rules 381
    			// and 382 wrap the node at offset 1 together with the token after it at offset 0,
    			// and set int1 to 1 and 2, so int1 tells which form was parsed.
    			a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);
    			a.yyval.yyTLz_DummyNode.int1 = 0;
    			a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-0-1].yyTLz_Node;
    			a.yyval.yyTLz_DummyNode.token1 = null;
    		
    		#endregion
    		break;
    				case 381 :
    				#region 381

    			a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);
    			a.yyval.yyTLz_DummyNode.int1 = 1;
    			a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
    			a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 382 :
    				#region 382
    			      
    			a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode);
    			a.yyval.yyTLz_DummyNode.int1 = 2;
    			a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
    			a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 383 to 388: the materialized view log statement and several of its
    	/// optional parts.
    	/// </summary>
    	private static void eij([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 383 :
    				#region 383
    		                                                                                                                 		
    		// Ten-symbol rule whose entries go to setElements in stack order: five tokens (offsets
    		// 9 to 5), an attribute at 4, a list at 3, and nodes at 2, 1 and 0. The offsets here
    		// and the parameter order of setElements must stay aligned, because the arguments are
    		// matched by position only.
    		a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreateMaterializedViewLogStmt.Meta_TOracleCreateMaterializedViewLogStmt.Instance,true);
    		((a.yyval.yyTLz_Node as _TOracleCreateMaterializedViewLogStmt)).setElements(a.yyv[a.yysp-9-1].yyTSourceToken,
    				                                                                     a.yyv[a.yysp-8-1].yyTSourceToken,
    				                                                                     a.yyv[a.yysp-7-1].yyTSourceToken,
    				                                                                     a.yyv[a.yysp-6-1].yyTSourceToken,
    				                                                                     a.yyv[a.yysp-5-1].yyTSourceToken,
    				                                                                     a.yyv[a.yysp-4-1].yyTLz_Attr,
    				                                                                     a.yyv[a.yysp-3-1].yyTLz_list,
    				                                                                     a.yyv[a.yysp-2-1].yyTLz_Node,
    				                                                                     a.yyv[a.yysp-1-1].yyTLz_Node,
    				                                                                     a.yyv[a.yysp-0-1].yyTLz_Node);
    		
    		#endregion
    		break;
    				case 384 :
    				#region 384

    				a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;
    				case 385 :
    				#region 385

    			// Empty alternative: yields a null node.
    			a.yyval.yyTLz_Node = null;
    		
    		#endregion
    		break;
    				case 386 :
    				#region 386
    			
    			// The three tokens fill the first three setAllTokens slots in stack order, and the
    			// other five slots are passed null. Rule 387 builds the same shape for a different
    			// production.
    			a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);
    			((a.yyval.yyTLz_Node as TLz_DummyNode)).setAllTokens(a.yyv[a.yysp-2-1].yyTSourceToken, a.yyv[a.yysp-1-1].yyTSourceToken, a.yyv[a.yysp-0-1].yyTSourceToken, null, null, null, null, null);
    		
    		#endregion
    		break;
    				case 387 :
    				#region 387
     
            	a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);
            	((a.yyval.yyTLz_Node as TLz_DummyNode)).setAllTokens(a.yyv[a.yysp-2-1].yyTSourceToken, a.yyv[a.yysp-1-1].yyTSourceToken, a.yyv[a.yysp-0-1].yyTSourceToken, null, null, null, null, null);
    		
    		#endregion
    		break;
    				case 388 :
    				#region 388

    			  // Keeps the token at offset 1 and the list after it in a dummy node rather than
    			  // a dedicated node type.
    			  a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);
    			  ((a.yyval.yyTLz_Node as TLz_DummyNode)).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
    			  ((a.yyval.yyTLz_Node as TLz_DummyNode)).list1 = a.yyv[a.yysp-0-1].yyTLz_list;  
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 389 to 394: a null alternative, list builders, and separator handling for
    	/// _TOracleCreatematerializedviewlog_withoption items.
    	/// </summary>
    	private static void eik([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 389 :
    				#region 389

                a.yyval.yyTLz_Node = null;
    		
    		#endregion
    		break;
    				case 390 :
    				#region 390
     
             // Rules 390 and 391 each start a one-node list; rules 392 and 393 are the matching
             // appends through yacclappend.
             a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
    		
    		#endregion
    		break;
    				case 391 :
    				#region 391
     
             a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
    		
    		#endregion
    		break;
    				case 392 :
    				#region 392
           
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,
            			                           a.yyv[a.yysp-0-1].yyTLz_Node,
            			                            true);
    		
    		#endregion
    		break;
    				case 393 :
    				#region 393
          
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,
            			                           a.yyv[a.yysp-0-1].yyTLz_Node,
            			                            true);
    		
    		#endregion
    		break;
    				// The top entry must be a _TOracleCreatematerializedviewlog_withoption,
    				// because the as-cast gives null for any other type and setting _stComma would
    				// then throw. The token just before it is recorded as its _stComma, and the
    				// same node is passed up.
    				case 394 :
    				#region 394
          
            ((a.yyv[a.yysp-0-1].yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._stComma = a.yyv[a.yysp-1-1].yyTSourceToken;
            a.yyval.yyTLz_Node = a.yyv[a.yysp-0-1].yyTLz_Node;
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 395 to 399. Each creates a _TOracleCreatematerializedviewlog_withoption
    	/// and sets only the fields of its own form, so the form shows in which fields are set.
    	/// </summary>
    	private static void eil([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 395 :
    				#region 395

                // Two-token form: the first token goes to _stObject and the second to _stId.
                a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreatematerializedviewlog_withoption.Meta_TOracleCreatematerializedviewlog_withoption.Instance,true);
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._stObject = a.yyv[a.yysp-1-1].yyTSourceToken;
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._stId = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 396 :
    				#region 396

                    // Two-token form stored in _stPrimary and _stKey, in stack order.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreatematerializedviewlog_withoption.Meta_TOracleCreatematerializedviewlog_withoption.Instance,true);
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._stPrimary = a.yyv[a.yysp-1-1].yyTSourceToken;
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._stKey = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 397 :
    				#region 397

                // Single-token forms: rule 397 stores its token in _stRowid and rule 398 in
                // _stSequence.
                a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreatematerializedviewlog_withoption.Meta_TOracleCreatematerializedviewlog_withoption.Instance,true);
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._stRowid = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 398 :
    				#region 398
     
                a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreatematerializedviewlog_withoption.Meta_TOracleCreatematerializedviewlog_withoption.Instance,true);
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._stSequence = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 399 :
    				#region 399

                // Three-symbol form: the parenthesis tokens at offsets 2 and 0 enclose the column
                // list at offset 1.
                a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreatematerializedviewlog_withoption.Meta_TOracleCreatematerializedviewlog_withoption.Instance,true);
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._lstColumns = a.yyv[a.yysp-1-1].yyTLz_list;			
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_withoption))._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 400 and 402 to 406: a pass-through, the option list builders and three
    	/// option forms.
    	/// </summary>
    	private static void eim([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 400 :
    				#region 400

    				a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;
    				case 402 :
    				#region 402

             // Starts the option list with one node; rule 403 appends further ones.
             a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
    		
    		#endregion
    		break;
    				case 403 :
    				#region 403
           
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,
            			                           a.yyv[a.yysp-0-1].yyTLz_Node,
            			                            true);
    		
    		#endregion
    		break;
    				case 404 :
    				#region 404
    			  
    			// Rules 404 to 407 each create a _TOracleCreatematerializedviewlog_option and fill
    			// one field, or two for rule 406, so the filled field shows which option was
    			// written.
    			a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreatematerializedviewlog_option.Meta_TOracleCreatematerializedviewlog_option.Instance,true);
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_option))._ndPhysical_attributes_clause = a.yyv[a.yysp-0-1].yyTLz_Node;
    		
    		#endregion
    		break;
    				case 405 :
    				#region 405

    		  	
    			a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreatematerializedviewlog_option.Meta_TOracleCreatematerializedviewlog_option.Instance,true);
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_option))._ndLogging_clause = a.yyv[a.yysp-0-1].yyTLz_Node;
    		
    		#endregion
    		break;
    				case 406 :
    				#region 406

    			
    			// Both tokens are kept: offset 1 goes to _stTablespace and offset 0 to
    			// _stTablespaceName.
    			a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreatematerializedviewlog_option.Meta_TOracleCreatematerializedviewlog_option.Instance,true);
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_option))._stTablespace = a.yyv[a.yysp-1-1].yyTSourceToken;
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_option))._stTablespaceName = a.yyv[a.yysp-0-1].yyTSourceToken; 	
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 407 to 410: the last log option, the materialized view statement and a
    	/// three-part clause that may be empty.
    	/// </summary>
    	private static void ein([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 407 :
    				#region 407

    			  
    			// Last option form; its single token is stored in _stCache.
    			a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreatematerializedviewlog_option.Meta_TOracleCreatematerializedviewlog_option.Instance,true);
                ((a.yyval.yyTLz_Node as _TOracleCreatematerializedviewlog_option))._stCache = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 408 :
    				#region 408

    		// Fifteen-symbol rule: yysp-14-1 is the first symbol and yysp-0-1 the last, so with
    		// yysp 40 they are yyv[25] and yyv[39]. setElements receives, in order, three tokens,
    		// an attribute, nine nodes, one token and a final node. The offsets must keep matching
    		// its parameter order.
    		a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreateMaterializedViewStmt.MetaClass.Instance,true);
    		((a.yyval.yyTLz_Node as _TOracleCreateMaterializedViewStmt)).setElements(a.yyv[a.yysp-14-1].yyTSourceToken,
    				                                                                  a.yyv[a.yysp-13-1].yyTSourceToken,
    				                                                                  a.yyv[a.yysp-12-1].yyTSourceToken,
    				                                                                  a.yyv[a.yysp-11-1].yyTLz_Attr,
    				                                                                  a.yyv[a.yysp-10-1].yyTLz_Node,
    				                                                                  a.yyv[a.yysp-9-1].yyTLz_Node,
    				                                                                  a.yyv[a.yysp-8-1].yyTLz_Node,
    				                                                                  a.yyv[a.yysp-7-1].yyTLz_Node,
    				                                                                  a.yyv[a.yysp-6-1].yyTLz_Node,
    				                                                                  a.yyv[a.yysp-5-1].yyTLz_Node,
    				                                                                  a.yyv[a.yysp-4-1].yyTLz_Node,
    				                                                                  a.yyv[a.yysp-3-1].yyTLz_Node,
    				                                                                  a.yyv[a.yysp-2-1].yyTLz_Node,
    				                                                                  a.yyv[a.yysp-1-1].yyTSourceToken,
    				                                                                  a.yyv[a.yysp-0-1].yyTLz_Node);
    		
    		#endregion
    		break;
    				// Builds a node only if at least one of the three parts is present: a token at
    				// offset 2 and nodes at offsets 1 and 0. Example: if all three are null, the
    				// result is a null node rather than an empty dummy node, so the parent sees
    				// the clause as absent.
    				case 409 :
    				#region 409

    		//parallel_clause
    				if ((((((((a.yyv[a.yysp-2-1].yyTSourceToken != null) || (a.yyv[a.yysp-1-1].yyTLz_Node != null)) || (a.yyv[a.yysp-0-1].yyTLz_Node != null))))))) 
    				{
    				    // Field names do not follow stack order: the first symbol goes to token1,
    				    // the middle one to node1 and the last one to node2.
    				    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true); 
    				    ((a.yyval.yyTLz_Node as TLz_DummyNode)).node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
    				    ((a.yyval.yyTLz_Node as TLz_DummyNode)).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
    				    ((a.yyval.yyTLz_Node as TLz_DummyNode)).node2 = a.yyv[a.yysp-0-1].yyTLz_Node;
    				} 
    				else 
    				{
    					a.yyval.yyTLz_Node = null;
    				}
    		
    		#endregion
    		break;
    				case 410 :
    				#region 410

    				
            // Passes the whole entry of the single symbol through.
            a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 411 to 417: optional tokens and nodes, and two-token dummy nodes.
    	/// </summary>
    	private static void eio([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 411 :
    				#region 411

                // Empty token alternative: it sets only yyTSourceToken, unlike rule 415, which
                // nulls the node field.
                a.yyval.yyTSourceToken = null;
    		
    		#endregion
    		break;
    				case 412 :
    				#region 412

                // Rules 412 to 414 each pass up the whole entry of their single symbol.
                a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;
    				case 413 :
    				#region 413

                a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;
    				case 414 :
    				#region 414

                a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;
    				case 415 :
    				#region 415

                a.yyval.yyTLz_Node = null;
    		
    		#endregion
    		break;
    				case 416 :
    				#region 416
    			     
                     // Both tokens are kept in stack order as token1 and token2; rule 417 does the
                     // same for another production.
                     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 417 :
    				#region 417

                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);
                 ((a.yyval.yyTLz_Node as TLz_DummyNode)).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
                 ((a.yyval.yyTLz_Node as TLz_DummyNode)).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 418 to 421, which store tokens and an attribute in dummy nodes.
    	/// </summary>
    	private static void eip([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 418 :
    				#region 418

                    // The attribute at offset 0 is stored in node1, and the token before it is
                    // stored in token1.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);
                    ((a.yyval.yyTLz_Node as TLz_DummyNode)).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
                    ((a.yyval.yyTLz_Node as TLz_DummyNode)).node1 = a.yyv[a.yysp-0-1].yyTLz_Attr;
    		
    		#endregion
    		break;
    				case 419 :
    				#region 419

                a.yyval.yyTLz_Node = null;
    		
    		#endregion
    		break;
    				case 420 :
    				#region 420

                // Three tokens are stored in stack order as token1 to token3.
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);
                 ((a.yyval.yyTLz_Node as TLz_DummyNode)).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
                 ((a.yyval.yyTLz_Node as TLz_DummyNode)).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
                 ((a.yyval.yyTLz_Node as TLz_DummyNode)).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 421 :
    				#region 421

                     // Six-symbol rule: offsets 5 (first) down to 0 (last) map to token1 through
                     // token6. With yysp 18, that is yyv[12] through yyv[17].
                     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token1 = a.yyv[a.yysp-5-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token2 = a.yyv[a.yysp-4-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token3 = a.yyv[a.yysp-3-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token4 = a.yyv[a.yysp-2-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token5 = a.yyv[a.yysp-1-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token6 = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 422 to 426: another six-token form, null and pass-through alternatives,
    	/// and a two-token _TOracleCreate_mv_refresh node.
    	/// </summary>
    	private static void eiq([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 422 :
    				#region 422
    			
                     // Same six-token layout as rule 421.
                     a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token1 = a.yyv[a.yysp-5-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token2 = a.yyv[a.yysp-4-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token3 = a.yyv[a.yysp-3-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token4 = a.yyv[a.yysp-2-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token5 = a.yyv[a.yysp-1-1].yyTSourceToken;
                     ((a.yyval.yyTLz_Node as TLz_DummyNode)).token6 = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 423 :
    				#region 423

             a.yyval.yyTLz_Node = null;
    		
    		#endregion
    		break;
    				case 424 :
    				#region 424

             a.yyval = a.yyv[a.yysp-0-1];
    		
    		#endregion
    		break;
    				case 425 :
    				#region 425


                  // Empty alternative: yields a null node.
                  a.yyval.yyTLz_Node = null;
    		
    		#endregion
    		break;
    				case 426 :
    				#region 426
    		  
                  // Two-token form: the first token goes to _stNever and the second to _stRefresh.
                  // _lstOptions is not set here, unlike rule 427.
                  a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh.MetaClass.Instance,true);
                  ((a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh))._stNever = a.yyv[a.yysp-1-1].yyTSourceToken;
                  ((a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh))._stRefresh = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;    	
    		}
    	}

    	/// <summary>
    	/// Handles rules 427 to 432: a refresh node with an option list, the list builders and
    	/// three single-token option forms.
    	/// </summary>
    	private static void eir([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
    	{
    		switch(yyruleno)
    		{
    				case 427 :
    				#region 427

                  // The token before the list goes to _stRefresh and the list to _lstOptions.
                  // _stNever is not set, which sets this form apart from rule 426.
                  a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh.MetaClass.Instance,true);
                  ((a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh))._stRefresh = a.yyv[a.yysp-1-1].yyTSourceToken;
                  ((a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh))._lstOptions = a.yyv[a.yysp-0-1].yyTLz_list;
    		
    		#endregion
    		break;
    				case 428 :
    				#region 428

                      // Starts the option list with one node; rule 429 appends each further node
                      // through yacclappend.
                      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
    		
    		#endregion
    		break;
    				case 429 :
    				#region 429
                     
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,
                           						           a.yyv[a.yysp-0-1].yyTLz_Node,
                           						          true);
    		
    		#endregion
    		break;
    				case 430 :
    				#region 430
    		  
                 // Rules 430, 431 and 432 each create a _TOracleCreate_mv_refresh_option and fill
                 // only one of _stFast, _stComplete and _stForce, so the filled field identifies
                 // the option.
                 a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance,true);
                 ((a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option))._stFast = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 431 :
    				#region 431

                 a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance,true);
                 ((a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option))._stComplete = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;
    				case 432 :
    				#region 432
     
                 a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance,true);
                 ((a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option))._stForce = a.yyv[a.yysp-0-1].yyTSourceToken;
    		
    		#endregion
    		break;    	
    		}
    	}
    	#endregion
    	

    }
}
