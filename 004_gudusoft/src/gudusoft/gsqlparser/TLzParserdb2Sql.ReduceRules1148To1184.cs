/*
 * Runs the semantic actions for DB2 SQL grammar rules 1148 through 1184, turning the symbols just
 * matched into syntax-tree nodes for procedural statements such as trigger WHEN, CALL, FOR,
 * IF/ELSEIF, ITERATE, LEAVE, SIGNAL, SET, WHILE, REPEAT, OPEN and CLOSE. Each static method takes
 * the parser, the action record a by reference and a rule number, and a switch handles a small
 * band of consecutive rules. Each action reads the right-hand symbols from the value stack a.yyv,
 * where a.yyv[a.yysp - k - 1] is the symbol k places left of the last one, and writes its result
 * into a.yyval. New nodes come from Self.yaccmakenode with a per-type metadata object and then
 * have their token, node and list fields filled in place. No action here changes a.yysp.
 */
using System.Runtime.InteropServices;
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserdb2Sql : TLzCustomParser
	{
		/// <summary>
		/// Covers rules 1148 to 1153; a rule number outside that band matches no case and leaves
		/// a.yyval untouched.
		/// </summary>
		private static void cwe([In] TLzParserdb2Sql Self, [In] ref LZACT1 a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1148:
					 // Pass-through: the left-hand side takes over the last right-hand symbol's
					 // value as is, so whichever of its node, list, token or attribute slots is
					 // set carries over.
					 a.yyval = a.yyv[a.yysp - 0 - 1]; break;
				case 1149:
					 a.yyval = a.yyv[a.yysp - 0 - 1]; break;
				case 1150:
					 // Four symbols, counting k from the right: WHEN token at k=3, left
					 // parenthesis at k=2, condition node at k=1, right parenthesis at k=0. With
					 // a.yysp = 10 the reads hit yyv[6], yyv[7], yyv[8] and yyv[9]. vx holds the
					 // node through the chained assignment, and each field is set through an
					 // as-cast of it.
					 object vx = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2TriggerWhen.arl.isl, true); (((object)vx as _TDb2TriggerWhen)._stWhen = a.yyv[a.yysp - 3 - 1].yyTSourceToken); (((object)vx as _TDb2TriggerWhen)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)vx as _TDb2TriggerWhen)._ndExpr = a.yyv[a.yysp - 1 - 1].yyTLz_Node); (((object)vx as _TDb2TriggerWhen)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
				case 1151:
					 // Empty alternative: with no WHEN clause the left-hand side carries a null
					 // node instead of a condition.
					 a.yyval.yyTLz_Node = null; break;
				case 1152:
					 // CALL without arguments: two symbols, the CALL token at k=1 and the
					 // procedure name at k=0, the name read from the attribute slot yyTLz_Attr
					 // rather than the node slot.
					 object vy = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CallStmt.amx.ioa, true); (((object)vy as _TDb2CallStmt)._stCall = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)vy as _TDb2CallStmt)._ndCallName = a.yyv[a.yysp - 0 - 1].yyTLz_Attr); break;
				case 1153:
					 // CALL with arguments: five symbols, the name again from the attribute slot
					 // at k=3 and the argument list from the list slot at k=1, between the
					 // parenthesis tokens at k=2 and k=0.
					 object vz = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CallStmt.amx.ioa, true); (((object)vz as _TDb2CallStmt)._stCall = a.yyv[a.yysp - 4 - 1].yyTSourceToken); (((object)vz as _TDb2CallStmt)._ndCallName = a.yyv[a.yysp - 3 - 1].yyTLz_Attr); (((object)vz as _TDb2CallStmt)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)vz as _TDb2CallStmt)._lstExprList = a.yyv[a.yysp - 1 - 1].yyTLz_list); (((object)vz as _TDb2CallStmt)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
			}
		}
		/// <summary>
		/// Covers rules 1154 and 1155, two FOR loop shapes that share one node type and differ only
		/// in the symbols between AS and the query.
		/// </summary>
		private static void cwf([In] TLzParserdb2Sql Self, [In] ref LZACT1 a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1154:
					 // Ten-symbol FOR: the leading label sits deepest at k=9 and the trailing
					 // label name at k=0; the cursor fields stay unset. With a.yysp = 20 the label
					 // comes from yyv[10] and the closing name from yyv[19].
					 object v10 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ForStmt.ForStmtNodeMeta.Instance, true); (((object)v10 as _TDb2ForStmt)._stdb2label = a.yyv[a.yysp - 9 - 1].yyTSourceToken); (((object)v10 as _TDb2ForStmt)._stFor = a.yyv[a.yysp - 8 - 1].yyTSourceToken); (((object)v10 as _TDb2ForStmt)._stLoopname = a.yyv[a.yysp - 7 - 1].yyTSourceToken); (((object)v10 as _TDb2ForStmt)._stAs = a.yyv[a.yysp - 6 - 1].yyTSourceToken); (((object)v10 as _TDb2ForStmt)._ndQuery = a.yyv[a.yysp - 5 - 1].yyTLz_Node); (((object)v10 as _TDb2ForStmt)._stDo = a.yyv[a.yysp - 4 - 1].yyTSourceToken); (((object)v10 as _TDb2ForStmt)._lstStmt = a.yyv[a.yysp - 3 - 1].yyTLz_list); (((object)v10 as _TDb2ForStmt)._stEnd = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v10 as _TDb2ForStmt)._stEndFor = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v10 as _TDb2ForStmt)._stlabelname = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
				case 1155:
					 // Thirteen-symbol FOR naming a cursor: three extra tokens at k=8 to k=6 push
					 // the label out to k=12, while the query and everything after it keep the
					 // same offsets as rule 1154.
					 object v11 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ForStmt.ForStmtNodeMeta.Instance, true); (((object)v11 as _TDb2ForStmt)._stdb2label = a.yyv[a.yysp - 12 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._stFor = a.yyv[a.yysp - 11 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._stLoopname = a.yyv[a.yysp - 10 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._stAs = a.yyv[a.yysp - 9 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._stCursorName = a.yyv[a.yysp - 8 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._stCursor = a.yyv[a.yysp - 7 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._stCursorFor = a.yyv[a.yysp - 6 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._ndQuery = a.yyv[a.yysp - 5 - 1].yyTLz_Node); (((object)v11 as _TDb2ForStmt)._stDo = a.yyv[a.yysp - 4 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._lstStmt = a.yyv[a.yysp - 3 - 1].yyTLz_list); (((object)v11 as _TDb2ForStmt)._stEnd = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._stEndFor = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v11 as _TDb2ForStmt)._stlabelname = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
			}
		}
		/// <summary>
		/// Covers rule 1156, the FOR form that also carries _stWith and _stHold tokens, and rule
		/// 1157, the IF statement.
		/// </summary>
		private static void cwg([In] TLzParserdb2Sql Self, [In] ref LZACT1 a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1156:
					 // Fifteen symbols, the longest FOR form: _stWith and _stHold at k=8 and k=7
					 // sit between the cursor token and _stCursorFor, moving the label to k=14;
					 // from the query at k=5 onward the offsets match the shorter forms.
					 object v12 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ForStmt.ForStmtNodeMeta.Instance, true); (((object)v12 as _TDb2ForStmt)._stdb2label = a.yyv[a.yysp - 14 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stFor = a.yyv[a.yysp - 13 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stLoopname = a.yyv[a.yysp - 12 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stAs = a.yyv[a.yysp - 11 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stCursorName = a.yyv[a.yysp - 10 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stCursor = a.yyv[a.yysp - 9 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stWith = a.yyv[a.yysp - 8 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stHold = a.yyv[a.yysp - 7 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stCursorFor = a.yyv[a.yysp - 6 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._ndQuery = a.yyv[a.yysp - 5 - 1].yyTLz_Node); (((object)v12 as _TDb2ForStmt)._stDo = a.yyv[a.yysp - 4 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._lstStmt = a.yyv[a.yysp - 3 - 1].yyTLz_list); (((object)v12 as _TDb2ForStmt)._stEnd = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stEndFor = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v12 as _TDb2ForStmt)._stlabelname = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
				case 1157:
					 // Eight-symbol IF: the ELSEIF list at k=3 and the else part at k=2 are stored
					 // as found, so a null from an empty optional rule stays null in the node.
					 object v13 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2IfStmt.IfStmtNodeMeta.Instance, true); (((object)v13 as _TDb2IfStmt)._stIf = a.yyv[a.yysp - 7 - 1].yyTSourceToken); (((object)v13 as _TDb2IfStmt)._ndSearchCondition = a.yyv[a.yysp - 6 - 1].yyTLz_Node); (((object)v13 as _TDb2IfStmt)._stThen = a.yyv[a.yysp - 5 - 1].yyTSourceToken); (((object)v13 as _TDb2IfStmt)._lstThenStmt = a.yyv[a.yysp - 4 - 1].yyTLz_list); (((object)v13 as _TDb2IfStmt)._lstIfElseStmt = a.yyv[a.yysp - 3 - 1].yyTLz_list); (((object)v13 as _TDb2IfStmt)._ndElseStmt = a.yyv[a.yysp - 2 - 1].yyTLz_Node); (((object)v13 as _TDb2IfStmt)._stEnd = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v13 as _TDb2IfStmt)._stEndIf = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
			}
		}
		/// <summary>
		/// Covers rules 1158 to 1163: a pass-through, an empty list, two list builders, and the
		/// ELSEIF and else pieces.
		/// </summary>
		private static void cwh([In] TLzParserdb2Sql Self, [In] ref LZACT1 a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1158:
					 // Pass-through of the last symbol's value in every slot.
					 a.yyval = a.yyv[a.yysp - 0 - 1]; break;
				case 1159:
					 // Empty list alternative yields null, not an empty list.
					 a.yyval.yyTLz_list = null; break;
				case 1160:
					 // The list built so far at k=1 is extended with the node at k=0 through
					 // yacclappend, and its return value is what the left-hand side carries.
					 a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true); break;
				case 1161:
					 // Starts a list from one node; with rule 1160 a list can begin with a single
					 // item and grow by one node per reduction.
					 a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true); break;
				case 1162:
					 // ELSEIF branch: keyword at k=3, condition node at k=2, THEN token at k=1 and
					 // the branch's statement list at k=0.
					 object v14 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ElseIf._TDb2ElseIfMeta.MetaInstance, true); (((object)v14 as _TDb2ElseIf)._stElseIf = a.yyv[a.yysp - 3 - 1].yyTSourceToken); (((object)v14 as _TDb2ElseIf)._ndCondition = a.yyv[a.yysp - 2 - 1].yyTLz_Node); (((object)v14 as _TDb2ElseIf)._stThen = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v14 as _TDb2ElseIf)._lstStmt = a.yyv[a.yysp - 0 - 1].yyTLz_list); break;
				case 1163:
					 // Else part kept as a generic TLz_DummyNode: token1 takes the keyword at k=1
					 // and list1 the statements at k=0.
					 object v15 = a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); (((object)v15 as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v15 as TLz_DummyNode).list1 = a.yyv[a.yysp - 0 - 1].yyTLz_list); break;
			}
		}
		/// <summary>
		/// Covers an empty alternative, ITERATE, LEAVE and the first two SIGNAL forms.
		/// </summary>
		private static void cwi([In] TLzParserdb2Sql Self, [In] ref LZACT1 a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1164:
					 // Empty alternative yields a null node.
					 a.yyval.yyTLz_Node = null; break;
				case 1165:
					 // ITERATE with a target: keyword at k=1, name token at k=0.
					 object v16 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2IterateStmt._TDb2IterateStmtMeta.MetaInstance, true); (((object)v16 as _TDb2IterateStmt)._stIterate = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v16 as _TDb2IterateStmt)._stName = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
				case 1166:
					 // LEAVE uses the same two-symbol layout as ITERATE but its own node type.
					 object v17 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2LeaveStmt._TDb2LeaveStmtMeta.MetaInstance, true); (((object)v17 as _TDb2LeaveStmt)._stLeave = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v17 as _TDb2LeaveStmt)._stName = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
				case 1167:
					 // SIGNAL without a _stValue token: the information part at k=0 is narrowed
					 // with as TLz_DummyNode, so null or a node of any other type is stored as
					 // null rather than throwing.
					 object v18 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SignalStatement.aos.ipu, true); (((object)v18 as _TDb2SignalStatement)._stSignal = a.yyv[a.yysp - 3 - 1].yyTSourceToken); (((object)v18 as _TDb2SignalStatement)._stSqlState = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v18 as _TDb2SignalStatement)._stSqlStateValue = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v18 as _TDb2SignalStatement)._ndSignalInformation = ((object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode)); break;
				case 1168:
					 // Five-symbol SIGNAL with _stValue at k=2 between the SQL-state token and the
					 // state value, which puts the signal and SQL-state tokens one slot deeper
					 // than rule 1167.
					 object v19 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SignalStatement.aos.ipu, true); (((object)v19 as _TDb2SignalStatement)._stSignal = a.yyv[a.yysp - 4 - 1].yyTSourceToken); (((object)v19 as _TDb2SignalStatement)._stSqlState = a.yyv[a.yysp - 3 - 1].yyTSourceToken); (((object)v19 as _TDb2SignalStatement)._stValue = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v19 as _TDb2SignalStatement)._stSqlStateValue = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v19 as _TDb2SignalStatement)._ndSignalInformation = ((object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode)); break;
			}
		}
		/// <summary>
		/// Covers rules 1169 to 1173: two more SIGNAL forms, two pass-throughs and the
		/// signal-information piece.
		/// </summary>
		private static void cwj([In] TLzParserdb2Sql Self, [In] ref LZACT1 a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1169:
					 // Same layout and fields as rule 1168; only the rule number differs, and both
					 // build the same node.
					 object v1a = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SignalStatement.aos.ipu, true); (((object)v1a as _TDb2SignalStatement)._stSignal = a.yyv[a.yysp - 4 - 1].yyTSourceToken); (((object)v1a as _TDb2SignalStatement)._stSqlState = a.yyv[a.yysp - 3 - 1].yyTSourceToken); (((object)v1a as _TDb2SignalStatement)._stValue = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v1a as _TDb2SignalStatement)._stSqlStateValue = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v1a as _TDb2SignalStatement)._ndSignalInformation = ((object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode)); break;
				case 1170:
					 // Three-symbol SIGNAL by condition name: _stConditionName is set and the
					 // SQL-state fields stay unset.
					 object v1b = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SignalStatement.aos.ipu, true); (((object)v1b as _TDb2SignalStatement)._stSignal = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v1b as _TDb2SignalStatement)._stConditionName = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v1b as _TDb2SignalStatement)._ndSignalInformation = ((object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode)); break;
				case 1171:
					 // Rules 1171 and 1172 both hand the last symbol's value up unchanged.
					 a.yyval = a.yyv[a.yysp - 0 - 1]; break;
				case 1172:
					 a.yyval = a.yyv[a.yysp - 0 - 1]; break;
				case 1173:
					 // Signal information kept as a TLz_DummyNode with three tokens and a trailing
					 // node; this is the node type the SIGNAL actions accept through their
					 // as-cast.
					 object v1c = a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); (((object)v1c as TLz_DummyNode).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken); (((object)v1c as TLz_DummyNode).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v1c as TLz_DummyNode).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v1c as TLz_DummyNode).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node); break;
			}
		}
		/// <summary>
		/// Covers rules 1174 to 1177: an empty alternative and SET forms told apart by _kind.
		/// </summary>
		private static void cwk([In] TLzParserdb2Sql Self, [In] ref LZACT1 a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1174:
					 // Empty alternative yields a null node.
					 a.yyval.yyTLz_Node = null; break;
				case 1175:
					 // _kind = 1 marks the form holding an expression list at k=0 after the SET
					 // token at k=1.
					 object v1d = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SetVariableStatement.Meta_TDb2SetVariableStatement.Instance, true); (((object)v1d as _TDb2SetVariableStatement)._kind = 1); (((object)v1d as _TDb2SetVariableStatement)._stSet = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v1d as _TDb2SetVariableStatement)._lstExprList = a.yyv[a.yysp - 0 - 1].yyTLz_list); break;
				case 1176:
					 // _kind = 2 form with three symbols: make_stmt gets the new node through
					 // a.yyval and the token at k=0, then the token at k=1 is inserted at the
					 // front of RawTokens. Because the insert comes second, whatever RawTokens
					 // holds after make_stmt is shifted one place and the k=1 token reads first.
					 object v1e = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SetVariableStatement.Meta_TDb2SetVariableStatement.Instance, true); (((object)v1e as _TDb2SetVariableStatement)._kind = 2); (((object)v1e as _TDb2SetVariableStatement)._stSet = a.yyv[a.yysp - 2 - 1].yyTSourceToken); Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTSourceToken); ((((object)v1e as _TDb2SetVariableStatement)).RawTokens.Insert(0, a.yyv[a.yysp - 1 - 1].yyTSourceToken)); break;
				case 1177:
					 // Same action as rule 1176 for another alternative, also ending with _kind =
					 // 2.
					 object v1f = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SetVariableStatement.Meta_TDb2SetVariableStatement.Instance, true); (((object)v1f as _TDb2SetVariableStatement)._kind = 2); (((object)v1f as _TDb2SetVariableStatement)._stSet = a.yyv[a.yysp - 2 - 1].yyTSourceToken); Self.make_stmt(a.yyval.yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTSourceToken); ((((object)v1f as _TDb2SetVariableStatement)).RawTokens.Insert(0, a.yyv[a.yysp - 1 - 1].yyTSourceToken)); break;
			}
		}
		/// <summary>
		/// Covers WHILE, REPEAT and the two-symbol CLOSE.
		/// </summary>
		private static void cwl([In] TLzParserdb2Sql Self, [In] ref LZACT1 a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1178:
					 // Eight-symbol WHILE: the condition at k=5 comes before the DO token, and the
					 // body list sits at k=3, with a label token at each end.
					 object v20 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2WhileStmt.aov.ipx, true); (((object)v20 as _TDb2WhileStmt)._stdb2label = a.yyv[a.yysp - 7 - 1].yyTSourceToken); (((object)v20 as _TDb2WhileStmt)._stWhile = a.yyv[a.yysp - 6 - 1].yyTSourceToken); (((object)v20 as _TDb2WhileStmt)._ndSearchCondition = a.yyv[a.yysp - 5 - 1].yyTLz_Node); (((object)v20 as _TDb2WhileStmt)._stDo = a.yyv[a.yysp - 4 - 1].yyTSourceToken); (((object)v20 as _TDb2WhileStmt)._lstStmt = a.yyv[a.yysp - 3 - 1].yyTLz_list); (((object)v20 as _TDb2WhileStmt)._stEnd = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v20 as _TDb2WhileStmt)._stEndWhile = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v20 as _TDb2WhileStmt)._stlabelname = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
				case 1179:
					 // REPEAT reverses that order: the body list at k=5 comes before UNTIL and its
					 // condition at k=3, so the field-to-offset mapping differs from WHILE
					 // although both span eight symbols.
					 object v21 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2RepeatStmt.MetaTDb2RepeatStmtNode.Instance, true); (((object)v21 as _TDb2RepeatStmt)._stdb2label = a.yyv[a.yysp - 7 - 1].yyTSourceToken); (((object)v21 as _TDb2RepeatStmt)._stRepeat = a.yyv[a.yysp - 6 - 1].yyTSourceToken); (((object)v21 as _TDb2RepeatStmt)._lstStmt = a.yyv[a.yysp - 5 - 1].yyTLz_list); (((object)v21 as _TDb2RepeatStmt)._stUntil = a.yyv[a.yysp - 4 - 1].yyTSourceToken); (((object)v21 as _TDb2RepeatStmt)._ndSearchCondition = a.yyv[a.yysp - 3 - 1].yyTLz_Node); (((object)v21 as _TDb2RepeatStmt)._stEnd = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v21 as _TDb2RepeatStmt)._stEndRepeat = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v21 as _TDb2RepeatStmt)._stlabelname = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
				case 1180:
					 // CLOSE with a cursor name only; _stWith and _stRelease stay unset.
					 object v22 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CloseCursorStmt.anh.ioj, true); (((object)v22 as _TDb2CloseCursorStmt)._stClose = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v22 as _TDb2CloseCursorStmt)._stCursorName = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
			}
		}
		/// <summary>
		/// Covers the four-symbol CLOSE and three OPEN forms.
		/// </summary>
		private static void cwm([In] TLzParserdb2Sql Self, [In] ref LZACT1 a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1181:
					 // CLOSE with two trailing tokens stored as _stWith and _stRelease, which
					 // moves the cursor name from k=0 to k=2.
					 object v23 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CloseCursorStmt.anh.ioj, true); (((object)v23 as _TDb2CloseCursorStmt)._stClose = a.yyv[a.yysp - 3 - 1].yyTSourceToken); (((object)v23 as _TDb2CloseCursorStmt)._stCursorName = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v23 as _TDb2CloseCursorStmt)._stWith = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v23 as _TDb2CloseCursorStmt)._stRelease = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
				case 1182:
					 // Plain OPEN: keyword and cursor name only.
					 object v24 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2OpenCursorStmt.Meta_TDb2OpenCursorStmt.Instance, true); (((object)v24 as _TDb2OpenCursorStmt)._stOpen = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v24 as _TDb2OpenCursorStmt)._stCursorName = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
				case 1183:
					 // OPEN with a USING token followed by a list of names at k=0.
					 object v25 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2OpenCursorStmt.Meta_TDb2OpenCursorStmt.Instance, true); (((object)v25 as _TDb2OpenCursorStmt)._stOpen = a.yyv[a.yysp - 3 - 1].yyTSourceToken); (((object)v25 as _TDb2OpenCursorStmt)._stCursorName = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v25 as _TDb2OpenCursorStmt)._stUsing = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v25 as _TDb2OpenCursorStmt)._lstNames = a.yyv[a.yysp - 0 - 1].yyTLz_list); break;
				case 1184:
					 // OPEN using a descriptor: five symbols, the descriptor token and its name at
					 // k=1 and k=0, with _lstNames unset, so the two USING forms differ by which
					 // fields are filled.
					 object v26 = a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2OpenCursorStmt.Meta_TDb2OpenCursorStmt.Instance, true); (((object)v26 as _TDb2OpenCursorStmt)._stOpen = a.yyv[a.yysp - 4 - 1].yyTSourceToken); (((object)v26 as _TDb2OpenCursorStmt)._stCursorName = a.yyv[a.yysp - 3 - 1].yyTSourceToken); (((object)v26 as _TDb2OpenCursorStmt)._stUsing = a.yyv[a.yysp - 2 - 1].yyTSourceToken); (((object)v26 as _TDb2OpenCursorStmt)._stDescriptor = a.yyv[a.yysp - 1 - 1].yyTSourceToken); (((object)v26 as _TDb2OpenCursorStmt)._stDescriptorName = a.yyv[a.yysp - 0 - 1].yyTSourceToken); break;
			}
		}
	}
}
