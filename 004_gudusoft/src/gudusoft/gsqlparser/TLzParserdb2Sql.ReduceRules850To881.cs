/*
 * Reduce actions for grammar rules 850 to 881 of the DB2 SQL parser turn the symbols on the value
 * stack into syntax-tree nodes. They cover analytic OVER clauses, small holder nodes for token
 * pairs, and EXTRACT, TRIM, CAST and TREAT function calls. Each method switches on the rule number
 * and writes its result into a.yyval, reading the rule's symbols from a.yyv relative to a.yysp,
 * where offset 0 is the rule's last symbol. Nodes come from yaccmakenode. The function-call rules
 * also reuse the parser's shared temp_node field as scratch space while building the name node.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace gudusoft.gsqlparser
{
  internal partial class TLzParserdb2Sql : TLzCustomParser
  {
		 /// <summary>
		 /// Handles rules 850 to 852, which all build a TLz_AnalyticFunction. Any other rule number
		 /// matches no case and leaves a.yyval untouched. A symbol at offset k from the rule's end
		 /// sits at a.yyv[a.yysp - k - 1]. For example, with a.yysp = 20, offset 0 (the closing
		 /// parenthesis) is a.yyv[19] and offset 6 (the OVER token in rule 850) is a.yyv[13].
		 /// </summary>
		 private static void ctl([In]TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 850 has seven symbols. From first to last they are OVER, left parenthesis,
				// PARTITION, BY, the partition expression list, the window node and the right
				// parenthesis. The window node is read with "as TLz_DummyNode", so a null or
				// non-dummy value there stores null in _ndWindAggr rather than throwing.
				case 850:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stPartition = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stBy = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._partitionExprList = a.yyv[a.yysp - 2 - 1].yyTLz_list;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndWindAggr = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode);
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				// Rule 851 has eight symbols. It is rule 850 with a sort clause inserted at offset
				// 2, which pushes PARTITION, BY, the list and both leading tokens one offset
				// further left than in rule 850.
				case 851:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stPartition = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stBy = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._partitionExprList = a.yyv[a.yysp - 3 - 1].yyTLz_list;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._sortclause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndWindAggr = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode);
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				// Rule 852 has five symbols: OVER, left parenthesis, sort clause, window node and
				// right parenthesis. There is no PARTITION BY part, so _stPartition, _stBy and
				// _partitionExprList are not assigned here and keep whatever yaccmakenode gave the
				// new node.
				case 852:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._sortclause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndWindAggr = (a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode);
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
			}
		}
		/// <summary>
		/// Handles rules 853 to 857. One rule yields null, and the others wrap a leading token and
		/// a following child node in a TLz_DummyNode.
		/// </summary>
		private static void ctm([In]TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// The result is null rather than a node. Readers that fetch this slot with "as"
				// get null, and readers that dereference it would fail.
				case 853:
					a.yyval.yyTLz_Node = null;
					break;
				// Rules 854 to 857 build the same shape from two symbols: the token at offset 1
				// goes into token1 and the node at offset 0 goes into node1. Only the rule number
				// tells them apart.
				case 854:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				case 855:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				case 856:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				case 857:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
			}
		}
		/// <summary>
		/// Handles rules 858 to 862. These are more token-plus-child holders, one null result, and
		/// two-token holders that keep their tokens in RawTokens instead of token1 and token2.
		/// </summary>
		private static void ctn([In]TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 858:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				case 859:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				// As with rule 853, the result is null instead of a node.
				case 860:
					a.yyval.yyTLz_Node = null;
					break;
				// Rules 861 and 862 append the two tokens to RawTokens in source order: offset 1
				// first, then offset 0. Consumers that read RawTokens by position depend on this
				// order.
				case 861:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				case 862:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
			}
		}
		/// <summary>
		/// Handles rules 863 to 866. It mixes two-token RawTokens holders, a six-token flattening
		/// rule, and holders that keep their two tokens in the token1 and token2 fields.
		/// </summary>
		private static void cto([In]TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 863:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				// Rule 864 has four symbols: token, holder node, token, holder node. It flattens
				// them into six RawTokens entries in source order: offset 3, then token1 and
				// token2 of the offset 2 node, then offset 1, then token1 and token2 of the offset
				// 0 node. Both nodes are cast with "as" and dereferenced at once, so each must be
				// a TLz_DummyNode. A null or another node type there throws
				// NullReferenceException.
				case 864:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add((a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_DummyNode).token1);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add((a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLz_DummyNode).token2);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add((a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).token1);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add((a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).token2);
					break;
				// Rules 865 and 866 store their two tokens in token1 (offset 1) and token2 (offset
				// 0), not in RawTokens. A rule such as 864 that reads token1 and token2 from a
				// child sees exactly these two fields.
				case 865:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				case 866:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
			}
		}
		/// <summary>
		/// Handles rules 867 to 871. Each one builds a TLz_DummyNode whose token1 is the
		/// second-to-last symbol and whose token2 is the last symbol.
		/// </summary>
		private static void ctp([In]TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 867:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				case 868:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				case 869:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				case 870:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				case 871:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
			}
		}
		/// <summary>
		/// Handles rules 872 to 875. These are the last two-token holders and the EXTRACT
		/// function-call node.
		/// </summary>
		private static void ctq([In]TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 872:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				// Rules 873 and 874 use RawTokens, while rule 872 above uses token1 and token2.
				// Code that reads these results must know which form its rule produced.
				case 873:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				case 874:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					(a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				// Rule 875 has four symbols: function name, left parenthesis, argument node and
				// right parenthesis. The name token is stored twice: as funcnametoken, and as
				// relname of a new TLz_Attr that becomes funcname. That TLz_Attr passes through
				// the shared temp_node field, so temp_node holds it afterwards until another rule
				// overwrites it.
				case 875:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntExtract;
					// args and the three aggregate flags are set only when the argument node at
					// offset 1 is non-null. A null argument leaves args as yaccmakenode created
					// it, and the function node is still built.
					if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
					{
						(a.yyval.yyTLz_Node as TLz_FuncCall).args = ((TLzParserdb2Sql)Self).yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					}
					((TLzParserdb2Sql)Self).temp_node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					(((TLzParserdb2Sql)Self).temp_node as TLz_Attr).relname = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcname = ((TLzParserdb2Sql)Self).temp_node as TLz_Attr;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
			}
		}
		/// <summary>
		/// Handles rules 876 and 877, the TRIM forms that carry a direction keyword. They differ
		/// only in the trimtype they set: both or leading.
		/// </summary>
		private static void ctt([In]TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 876 has five symbols: name, left parenthesis, prefix token, argument node
				// and right parenthesis. The prefix token at offset 2 goes into _stArgPrefix,
				// which shifts the name and left parenthesis to offsets 4 and 3. The name again
				// ends up both in funcnametoken and in a TLz_Attr built through temp_node.
				case 876:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntTrim;
					(a.yyval.yyTLz_Node as TLz_FuncCall).trimtype = TLzTrimType.trtBoth;
					// The null check works as in rule 875: with no argument node, args and the
					// aggregate flags are not assigned.
					if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
					{
						(a.yyval.yyTLz_Node as TLz_FuncCall).args = ((TLzParserdb2Sql)Self).yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					}
					((TLzParserdb2Sql)Self).temp_node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					(((TLzParserdb2Sql)Self).temp_node as TLz_Attr).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcname = ((TLzParserdb2Sql)Self).temp_node as TLz_Attr;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				// Rule 877 has the same five-symbol layout and offsets as rule 876, but records
				// trtLeading.
				case 877:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntTrim;
					(a.yyval.yyTLz_Node as TLz_FuncCall).trimtype = TLzTrimType.trtLeading;
					if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
					{
						(a.yyval.yyTLz_Node as TLz_FuncCall).args = ((TLzParserdb2Sql)Self).yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					}
					((TLzParserdb2Sql)Self).temp_node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					(((TLzParserdb2Sql)Self).temp_node as TLz_Attr).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcname = ((TLzParserdb2Sql)Self).temp_node as TLz_Attr;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
			}
		}
		/// <summary>
		/// Handles rules 878 and 879, the trailing TRIM form and a TRIM form without a direction
		/// keyword.
		/// </summary>
		private static void ctu([In]TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 878 has the same five-symbol layout as rule 876 and records trtTrailing.
				case 878:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntTrim;
					(a.yyval.yyTLz_Node as TLz_FuncCall).trimtype = TLzTrimType.trtTrailing;
					if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
					{
						(a.yyval.yyTLz_Node as TLz_FuncCall).args = ((TLzParserdb2Sql)Self).yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					}
					((TLzParserdb2Sql)Self).temp_node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					(((TLzParserdb2Sql)Self).temp_node as TLz_Attr).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcname = ((TLzParserdb2Sql)Self).temp_node as TLz_Attr;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				// Rule 879 has four symbols and no prefix token, so it sets trimtype to trtnone
				// and leaves _stArgPrefix unassigned. Without the prefix, the name and left
				// parenthesis sit at offsets 3 and 2 rather than 4 and 3.
				case 879:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntTrim;
					(a.yyval.yyTLz_Node as TLz_FuncCall).trimtype = TLzTrimType.trtnone;
					if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
					{
						(a.yyval.yyTLz_Node as TLz_FuncCall).args = ((TLzParserdb2Sql)Self).yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
						(a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
					}
					((TLzParserdb2Sql)Self).temp_node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					(((TLzParserdb2Sql)Self).temp_node as TLz_Attr).relname = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcname = ((TLzParserdb2Sql)Self).temp_node as TLz_Attr;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
			}
		}
		/// <summary>
		/// Handles rules 880 and 881. They build CAST and TREAT call nodes, which differ only in
		/// FuncType.
		/// </summary>
		private static void ctv([In]TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 880 has six symbols: name, left parenthesis, expression, a separator token,
				// type name and right parenthesis. The expression and type name are stored
				// directly in CastExpr and FuncTypename, and they are also wrapped in args. The
				// args entry is a one-element list holding an Expr_Other expression: the separator
				// token is its operator, the expression is its left side, and an Expr_Typename
				// expression wrapping the type name is its right side. Code reading either form
				// therefore sees the same two children.
				case 880:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntCast;
					(a.yyval.yyTLz_Node as TLz_FuncCall).CastExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					(a.yyval.yyTLz_Node as TLz_FuncCall).FuncTypename = a.yyv[a.yysp - 1 - 1].yyTLz_TypeName;
					((TLzParserdb2Sql)Self).temp_node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					(((TLzParserdb2Sql)Self).temp_node as TLz_Attr).relname = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcname = ((TLzParserdb2Sql)Self).temp_node as TLz_Attr;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).args = ((TLzParserdb2Sql)Self).yaccmakeList1(((TLzParserdb2Sql)Self).yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, ((TLzParserdb2Sql)Self).yaccmakeA_Expr(TLzOpType.Expr_Typename, null, a.yyv[a.yysp - 1 - 1].yyTLz_TypeName, null)), true);
					break;
				// Rule 881 uses the same six-symbol layout and the same double storage as rule
				// 880, but records fntTreat.
				case 881:
					a.yyval.yyTLz_Node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntTreat;
					(a.yyval.yyTLz_Node as TLz_FuncCall).CastExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					(a.yyval.yyTLz_Node as TLz_FuncCall).FuncTypename = a.yyv[a.yysp - 1 - 1].yyTLz_TypeName;
					((TLzParserdb2Sql)Self).temp_node = ((TLzParserdb2Sql)Self).yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					(((TLzParserdb2Sql)Self).temp_node as TLz_Attr).relname = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).funcname = ((TLzParserdb2Sql)Self).temp_node as TLz_Attr;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_FuncCall).args = ((TLzParserdb2Sql)Self).yaccmakeList1(((TLzParserdb2Sql)Self).yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, ((TLzParserdb2Sql)Self).yaccmakeA_Expr(TLzOpType.Expr_Typename, null, a.yyv[a.yysp - 1 - 1].yyTLz_TypeName, null)), true);
					break;
			}
		}
	}
}
