/*
 * Reduce actions for a block of Transact-SQL grammar rules. Each action reads the right-hand-side
 * values from the value stack `yyv`, counting back from `yysp`, and writes the left-hand-side
 * value into `yyval`. Each static method dispatches on a few rule numbers and does nothing for any
 * other number. The actions build OPENROWSET nodes, BULK option lists, table references with an
 * optional alias and PIVOT, nested join expressions, and cross, natural, inner and typed joins.
 * The only state shared between calls is the `temp_node` field, which the PIVOT rules use as
 * scratch while building a pivot node.
 */
using System.Runtime.InteropServices;
namespace gudusoft.gsqlparser
{
internal partial class TLzParserMssqlSql: TLzCustomParser
{
	/// <summary>
	/// Scratch slot for the PIVOT node built by rules 777 to 780. Each of those reductions
	/// overwrites it and then copies the reference onto the table reference, so afterwards it
	/// simply points at the last pivot node built.
	/// </summary>
	internal TLz_Node temp_node;

	/// <summary>
	/// Handles rules 758 and 759. In every action, `yy.yyv[yy.yysp - k - 1]` is the k-th symbol
	/// counted from the right end of the rule, with k = 0 being the last symbol. So the largest k
	/// is the rule length minus one. For example, with yysp = 20, rule 758 (twelve symbols) reads
	/// its OPENROWSET token from yyv[8] and its right parenthesis from yyv[19].
	/// </summary>
	private static void dlt([In]TLzParserMssqlSql Self,[In]ref du yy, int yyruleno)
	{
		switch(yyruleno)
		{
	// This is the provider, data source, user id, password and query form. Every one of the twelve
	// symbols is stored as a source token; none is a child node.
	case 758: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenRowSet.MetaTMssqlOpenRowSet.Instance, true); 
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stOpenRowSet = yy.yyv[yy.yysp - 11 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stLparen = yy.yyv[yy.yysp - 10 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderName = yy.yyv[yy.yysp - 9 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderNameComa = yy.yyv[yy.yysp - 8 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stDataSource = yy.yyv[yy.yysp - 7 - 1].yyTSourceToken;
			// Retyping this token changes the shared source token, not a copy. Anything that reads
			// token types afterwards sees ttSemicolon2 here, not an ordinary semicolon. Only the
			// data-source and user-id separators are retyped.
			yy.yyv[yy.yysp - 6 - 1].yyTSourceToken.TokenType = TTokenType.ttSemicolon2;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stDataSourceSemiColon = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stUserId = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
			yy.yyv[yy.yysp - 4 - 1].yyTSourceToken.TokenType = TTokenType.ttSemicolon2;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stUserIdSemiColon = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stPassword = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stPasswordComa = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stQuery = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
	// Nine symbols long. The second-to-last symbol is read from the stack entry's node field as
	// `_ndObject`, whereas rule 760, with the same shape, reads that position as a query token.
	case 759: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenRowSet.MetaTMssqlOpenRowSet.Instance, true); 
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stOpenRowSet = yy.yyv[yy.yysp - 7 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stLparen = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderName = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderNameComa = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderString = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderStringComa = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._ndObject = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
		}
	}

	/// <summary>
	/// Handles rules 760 to 762, all of which build an OPENROWSET node.
	/// </summary>
	private static void dlu([In]TLzParserMssqlSql Self,[In]ref du yy, int yyruleno)
	{
		switch(yyruleno)
		{
	// Same layout as rule 759, except that the symbol before the right parenthesis is kept as the
	// `_stQuery` token rather than as an object node.
	case 760: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenRowSet.MetaTMssqlOpenRowSet.Instance, true); 
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stOpenRowSet = yy.yyv[yy.yysp - 7 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stLparen = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderName = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderNameComa = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderString = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stProviderStringComa = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stQuery = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
	// BULK form with nine symbols: keyword, parenthesis, BULK, data file, comma, format-file
	// keyword, equals sign, path and right parenthesis.
	case 761: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenRowSet.MetaTMssqlOpenRowSet.Instance, true); 
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stOpenRowSet = yy.yyv[yy.yysp - 8 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stLparen = yy.yyv[yy.yysp - 7 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stBulk = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stDatafile = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stDatafileComa = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stFormatfile = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stEqual = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stFormatfilePath = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
	// Like rule 761, with a bulk options list inserted at offset 1. That makes ten symbols, so
	// every other offset shifts up by one while the right parenthesis stays at offset 0.
	case 762: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenRowSet.MetaTMssqlOpenRowSet.Instance, true); 
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stOpenRowSet = yy.yyv[yy.yysp - 9 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stLparen = yy.yyv[yy.yysp - 8 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stBulk = yy.yyv[yy.yysp - 7 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stDatafile = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stDatafileComa = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stFormatfile = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stEqual = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stFormatfilePath = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._lstBulkOptions = yy.yyv[yy.yysp - 1 - 1].yyTLz_list;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
		}
	}

	/// <summary>
	/// Handles rule 763, three single-symbol pass-through rules, and the two rules that build a
	/// list of nodes.
	/// </summary>
	private static void dlv([In]TLzParserMssqlSql Self,[In]ref du yy, int yyruleno)
	{
		switch(yyruleno)
		{
	// BULK form with seven symbols, where a single option token takes the place of the format-file
	// part.
	case 763: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TMssqlOpenRowSet.MetaTMssqlOpenRowSet.Instance, true); 
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stOpenRowSet = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stLparen = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stBulk = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stDatafile = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stDatafileComa = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._bulksingleoption = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TMssqlOpenRowSet)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
	// Copies the whole stack entry rather than one field, so whichever field the child set (node,
	// list or token) stays available to the parent rule. Rules 765 and 766 do the same.
	case 764: 
		{
			yy.yyval = yy.yyv[yy.yysp - 0 - 1]; 
		}
		break;
	case 765: 
		{
			yy.yyval = yy.yyv[yy.yysp - 0 - 1]; 
		}
		break;
	case 766: 
		{
			yy.yyval = yy.yyv[yy.yysp - 0 - 1]; 
		}
		break;
	// Starts a list holding the single node on top of the stack.
	case 767: 
		{
			yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp - 0 - 1].yyTLz_Node, true); 
		}
		break;
	// Appends the node at offset 0 to the list at offset 1. Because the rule is left-recursive,
	// items arrive in source order: for a, b, c, rule 767 gives [a], then this rule gives [a, b]
	// and then [a, b, c].
	case 768: 
		{
			yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp - 1 - 1].yyTLz_list, yy.yyv[yy.yysp - 0 - 1].yyTLz_Node, true)
		; 
		}
		break;
		}
	}

	/// <summary>
	/// Handles rules 769 to 772: four-token dummy nodes, a pass-through, and a parenthesised table
	/// reference.
	/// </summary>
	private static void dlw([In]TLzParserMssqlSql Self,[In]ref du yy, int yyruleno)
	{
		switch(yyruleno)
		{
	// Packs four consecutive tokens into a dummy node, leftmost first: `TokenBefore`, then
	// `token1` to `token3`. Rule 770 runs identical code.
	case 769: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); 
			(yy.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_DummyNode).token1 = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_DummyNode).token2 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_DummyNode).token3 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
	case 770: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); 
			(yy.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_DummyNode).token1 = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_DummyNode).token2 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_DummyNode).token3 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
	// Passes the child node through unchanged.
	case 771: 
		{
			yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node; 
		}
		break;
	// Reuses the inner node at offset 1 instead of wrapping it, and records the surrounding tokens
	// on it. This relies on that node being a `TLz_TableRef`; otherwise the `as` cast yields null
	// and the next assignment throws.
	case 772: 
		{
			yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node; 
			(yy.yyval.yyTLz_Node as TLz_TableRef)._stTableLparen = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_TableRef)._stTableRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
		}
	}

	/// <summary>
	/// Handles rules 773 to 777: plain and aliased table references, a pass-through, a nested join
	/// with alias, and a table reference with PIVOT.
	/// </summary>
	private static void dlx([In]TLzParserMssqlSql Self,[In]ref du yy, int yyruleno)
	{
		switch(yyruleno)
		{
	// One-symbol rule that wraps a name node in a new table reference.
	case 773: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
		}
		break;
	// Name at offset 1 and alias at offset 0. If the alias node is not a `TLz_AliasClause`, the
	// `as` cast leaves `_newalias` null.
	case 774: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
		}
		break;
	// Passes the child node through unchanged.
	case 775: 
		{
			yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node; 
		}
		break;
	// Four symbols: token, inner join, token, alias. The result is a nested join with `rarg` set
	// to null and the alias attached to the join itself.
	case 776: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_NESTED;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).larg = yy.yyv[yy.yysp - 2 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).rarg = null;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).newalias = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
			// The two tokens around the inner join have no dedicated fields, so they are kept only
			// in `RawTokens`, in source order.
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 3 - 1].yyTSourceToken);
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 1 - 1].yyTSourceToken);
		}
		break;
	// Five symbols: name, alias, PIVOT token, pivot clause and pivot alias. The table reference is
	// created first so that the pivot node can be hung on it at the end.
	case 777: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef; 
			(yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp - 4 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp - 3 - 1].yyTLz_Node as TLz_AliasClause;
			// The pivot node is built through the shared field. The table reference receives its
			// own copy of the reference, so later reductions that overwrite `temp_node` do not
			// detach it.
			Self.temp_node = Self.yaccmakenode(TLz_MssqlPivotTable.comparerclass.instance, true);
			(Self.temp_node as TLz_MssqlPivotTable)._ndAlias = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
			(Self.temp_node as TLz_MssqlPivotTable)._stPivot = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(Self.temp_node as TLz_MssqlPivotTable)._ndPivotclause = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_TableRef)._ndPivotTable = Self.temp_node;
		}
		break;
		}
	}

	/// <summary>
	/// Handles rules 778 to 780, which attach a PIVOT node to a table reference.
	/// </summary>
	private static void dly([In]TLzParserMssqlSql Self,[In]ref du yy, int yyruleno)
	{
		switch(yyruleno)
		{
	// Reads the same five positions as rule 777 and only sets the pivot fields in a different
	// order, so the resulting tree is the same.
	case 778: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef; 
			(yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp - 4 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp - 3 - 1].yyTLz_Node as TLz_AliasClause;
			Self.temp_node = Self.yaccmakenode(TLz_MssqlPivotTable.comparerclass.instance, true);
			(Self.temp_node as TLz_MssqlPivotTable)._stPivot = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(Self.temp_node as TLz_MssqlPivotTable)._ndPivotclause = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(Self.temp_node as TLz_MssqlPivotTable)._ndAlias = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
			(yy.yyval.yyTLz_Node as TLz_TableRef)._ndPivotTable = Self.temp_node;
		}
		break;
	// Four symbols. Instead of creating a table reference, it reuses the node at offset 3 and
	// hangs the pivot on it, so that node must be a `TLz_TableRef` or the last assignment throws.
	// Rule 780 runs the same code.
	case 779: 
		{
			yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 3 - 1].yyTLz_Node; 
			Self.temp_node = Self.yaccmakenode(TLz_MssqlPivotTable.comparerclass.instance, true);
			(Self.temp_node as TLz_MssqlPivotTable)._stPivot = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(Self.temp_node as TLz_MssqlPivotTable)._ndPivotclause = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(Self.temp_node as TLz_MssqlPivotTable)._ndAlias = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
			(yy.yyval.yyTLz_Node as TLz_TableRef)._ndPivotTable = Self.temp_node;
		}
		break;
	// Same code as rule 779: the node at offset 3 becomes the result, and the new pivot node is
	// attached to it.
	case 780: 
		{
			yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 3 - 1].yyTLz_Node; 
			Self.temp_node = Self.yaccmakenode(TLz_MssqlPivotTable.comparerclass.instance, true);
			(Self.temp_node as TLz_MssqlPivotTable)._stPivot = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
			(Self.temp_node as TLz_MssqlPivotTable)._ndPivotclause = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(Self.temp_node as TLz_MssqlPivotTable)._ndAlias = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
			(yy.yyval.yyTLz_Node as TLz_TableRef)._ndPivotTable = Self.temp_node;
		}
		break;
		}
	}

	/// <summary>
	/// Handles rules 781 to 783: the two forms of the pivot clause and a nested join without alias.
	/// </summary>
	private static void dlz([In]TLzParserMssqlSql Self,[In]ref du yy, int yyruleno)
	{
		switch(yyruleno)
		{
	// Nine symbols: left parenthesis, aggregate node, FOR, pivot column, IN, left parenthesis,
	// column list, right parenthesis, right parenthesis. The column at offset 5 is cast with `as`,
	// so a node of another type is stored as null.
	case 781: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MssqlPivotClause.comparerclass.instance, true); 
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stLparen = yy.yyv[yy.yysp - 8 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._ndFunc = yy.yyv[yy.yysp - 7 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stFor = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stPivotColumn = yy.yyv[yy.yysp - 5 - 1].yyTLz_Node as TLz_Attr;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stIn = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stLparen2 = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._lstColumnlist = yy.yyv[yy.yysp - 2 - 1].yyTLz_list;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stRparen2 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
	// Same nine positions as rule 781, except that offset 7 is stored as a value column attribute
	// and `_ndFunc` is left unset.
	case 782: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MssqlPivotClause.comparerclass.instance, true); 
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stLparen = yy.yyv[yy.yysp - 8 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stValueColumn = yy.yyv[yy.yysp - 7 - 1].yyTLz_Node as TLz_Attr;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stFor = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stPivotColumn = yy.yyv[yy.yysp - 5 - 1].yyTLz_Node as TLz_Attr;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stIn = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stLparen2 = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._lstColumnlist = yy.yyv[yy.yysp - 2 - 1].yyTLz_list;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stRparen2 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_MssqlPivotClause)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
		}
		break;
	// Three symbols: token, inner join, token. Produces a nested join with no right argument and
	// no alias.
	case 783: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_NESTED;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).larg = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).rarg = null;
			// As in rule 776, the two enclosing tokens are recorded only as raw tokens, left one
			// first.
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 0 - 1].yyTSourceToken);
		}
		break;
		}
	}

	/// <summary>
	/// Handles rules 784 to 786: cross, natural and plain inner joins.
	/// </summary>
	private static void dma([In]TLzParserMssqlSql Self,[In]ref du yy, int yyruleno)
	{
		switch(yyruleno)
		{
	// Four symbols: left argument, two keyword tokens, right argument. There is no join condition,
	// so `quals` stays unset.
	case 784: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_CROSS;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).larg = yy.yyv[yy.yysp - 3 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).rarg = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
			// The two tokens between the arguments are kept only in `RawTokens`, in source order.
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 1 - 1].yyTSourceToken);
		}
		break;
	// Same layout as the cross join, with the join type set to natural.
	case 785: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_NATURAL;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).larg = yy.yyv[yy.yysp - 3 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).rarg = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 1 - 1].yyTSourceToken);
		}
		break;
	// Four symbols: left argument, one token, right argument, and the condition at offset 0. The
	// hint is set to null explicitly because this form has none.
	case 786: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_INNER;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).larg = yy.yyv[yy.yysp - 3 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr)._join_hint = null;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).rarg = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).quals = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);
		}
		break;
		}
	}

	/// <summary>
	/// Handles rules 787 to 789: typed joins and joins with a hint, each with a condition.
	/// </summary>
	private static void dmb([In]TLzParserMssqlSql Self,[In]ref du yy, int yyruleno)
	{
		switch(yyruleno)
		{
	// Five symbols: left argument, join-type dummy node, token, right argument and condition. The
	// join kind, the stored type node and the hint all come from that single dummy node at offset
	// 3.
	case 787: 
		{
			// The dummy's `int1` is narrowed to a byte before conversion to the enum, so only its
			// low eight bits take part.
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).jointype = (TJoinType)(byte)yy.yyv[yy.yysp - 3 - 1].yyTLz_DummyNode.int1;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr)._join_type = yy.yyv[yy.yysp - 3 - 1].yyTLz_DummyNode;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr)._join_hint = yy.yyv[yy.yysp - 3 - 1].yyTLz_DummyNode.token3;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).larg = yy.yyv[yy.yysp - 4 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).rarg = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).quals = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
			// Only the token at offset 2 is kept as a raw token; the join-type tokens stay
			// reachable through `_join_type`.
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);
		}
		break;
	// Five symbols, with a hint token at offset 3 and the join type fixed to inner.
	case 788: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_INNER;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).larg = yy.yyv[yy.yysp - 4 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr)._join_hint = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).rarg = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).quals = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
			// Only the token at offset 2 is recorded; the hint token is kept in `_join_hint`
			// instead.
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);
		}
		break;
	// Six symbols: left argument, join-type dummy node, hint token, token, right argument and
	// condition. This combines rule 787's typed dummy with rule 788's separate hint token.
	case 789: 
		{
			yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true); 
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).jointype = (TJoinType)(byte)yy.yyv[yy.yysp - 4 - 1].yyTLz_DummyNode.int1;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr)._join_hint = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr)._join_type = yy.yyv[yy.yysp - 4 - 1].yyTLz_DummyNode;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).larg = yy.yyv[yy.yysp - 5 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).rarg = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
			(yy.yyval.yyTLz_Node as TLz_JoinExpr).quals = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
			// As in the other two rules of this method, only the token just before the right
			// argument goes into `RawTokens`.
			yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);
		}
		break;
		}
	}
}
}
