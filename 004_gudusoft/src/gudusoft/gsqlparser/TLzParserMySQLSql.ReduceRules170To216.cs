/*
 * Reduce actions for grammar rules 170 to 216. Each static method takes the parser, the shared
 * parse state and a rule number, then switches on that number. It reads the right-hand-side values
 * from state.yyv, counting back from state.yysp, and stores the built syntax node, list or
 * passed-through entry in state.yyval. The rules are split over ten methods, each owning a
 * contiguous run of numbers; any other number falls to a default that changes nothing, so the
 * caller must route each rule to the method that owns it. The methods read yyv and yysp but never
 * move yysp, and rules 202 and 203 also use the parser's temp_node field as scratch, overwriting
 * whatever it held.
 */
#region Uses

using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.System;
using Borland.Delphi.Windows;
using Borland.Vcl;

using Borland.Delphi.SysUtils;
using gudusoft.gsqlparser.Helper;

#endregion Uses

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMySQLSql : TLzCustomParser
	{

		/// <summary>
		/// Handles rules 170 to 173. By the convention used throughout, yyv[yysp - 1] is the last
		/// right-hand symbol and yyv[yysp - k] the k-th from the end, so a rule with n symbols
		/// reads offsets 1 to n.
		/// </summary>
		private static void dws([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				// Takes no stack values and yields a dummy node whose int1 is 0.
				case 170:
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 0;
					break;

				case 171:
					// Join qualifier in list form: the name list sits at yysp - 2 and joinqualtype
					// 1 marks it, while rule 172 uses 2 for the expression form, so consumers must
					// read namelist or expr according to that code.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinQual.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_JoinQual).namelist = state.yyv[state.yysp - 2].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_JoinQual).joinqualtype = 1;
					// The tokens around the list, at yysp - 4, yysp - 3 and yysp - 1, go to
					// RawTokens in source order; yysp - 2 is skipped because it is the list
					// itself.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1].yyTSourceToken);

					break;

				case 172:
					// Expression form: expr comes from yysp - 1 with joinqualtype 2, and the
					// single token before it at yysp - 2 is kept as a raw token.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinQual.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_JoinQual).expr = state.yyv[state.yysp - 1].yyTLz_Node;
					(state.yyval.yyTLz_Node as TLz_JoinQual).joinqualtype = 2;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);

					break;
				case 173:
					// Alias written with AS and a single token: the AS token at yysp - 2 goes to
					// _stAs and the alias token at yysp - 1 to _aliastoken, with _withas true.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					(state.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = state.yyv[state.yysp - 1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
					(state.yyval.yyTLz_Node as TLz_AliasClause)._stAs = state.yyv[state.yysp - 2].yyTSourceToken;

					break;
				// Rule numbers this method does not own leave state unchanged.
				default:
					break;

			}
		}

		/// <summary>
		/// Handles rules 174 to 178: the remaining alias forms and the two shapes of an optional
		/// dummy-wrapped node.
		/// </summary>
		private static void dwt([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 174:
					// Same as rule 173 except that the alias after AS is a list, stored in _alias
					// while _aliastoken is left unset.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					(state.yyval.yyTLz_Node as TLz_AliasClause)._alias = state.yyv[state.yysp - 1].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
					(state.yyval.yyTLz_Node as TLz_AliasClause)._stAs = state.yyv[state.yysp - 2].yyTSourceToken;

					break;
				case 175:
					// Alias without AS: only the alias token at yysp - 1 is read and _withas is
					// false. Rule 176 builds the identical node, so the two differ only in which
					// grammar rule was reduced.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					(state.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = state.yyv[state.yysp - 1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;

					break;

				case 176:
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					(state.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = state.yyv[state.yysp - 1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;

					break;
				case 177:
					// Wraps the node at yysp - 1 in the dummy node's node1 and keeps the leading
					// token at yysp - 2 in RawTokens.
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.node1 = state.yyv[state.yysp - 1].yyTLz_Node;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);

					break;

				case 178:
					// Empty form: unlike rule 208, which stores null, this yields a real dummy
					// node with node1 null. Any code that reads node1 from the result, the way
					// rules 198 and 204 to 206 read their where slots, gets null rather than
					// failing on a null node.
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.node1 = null;
					break;

				default:
					break;

			}
		}
		/// <summary>
		/// Handles rules 179 and 180, the two statement forms that combine a table reference at
		/// yysp - 2 with a rest node at yysp - 1.
		/// </summary>
		private static void dwu([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 179:
					// The value at yysp - 1 must be a TLzinsert_rest. It is stored whole in
					// _insert_restnode, and its target, column, select, SET and multi-target
					// fields are copied onto the statement; if the cast gave null, each copy would
					// throw a NullReferenceException.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._tableref = state.yyv[state.yysp - 2].yyTLz_Node;
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._insert_restnode = state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest;

					(state.yyval.yyTLz_Node as TLz_InsertStmt).targetList = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest).targetList;
					(state.yyval.yyTLz_Node as TLz_InsertStmt).columnList = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest).columnList;
					(state.yyval.yyTLz_Node as TLz_InsertStmt).selectStmt = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._stSet = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest)._stSet;
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._lstSetColumns = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest)._lstSetColumns;
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._lstMultiTarget = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
					(state.yyval.yyTLz_Node as TLz_InsertStmt).@alias = null;
					// The two leading tokens at yysp - 4 and yysp - 3 are kept in RawTokens;
					// unlike rule 180, WithInto is not touched here.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);

					break;
				case 180:
					// Shorter form with one leading token at yysp - 3: WithInto is set false, and
					// the same fields are copied from the rest node as in rule 179.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_InsertStmt._TLzVtblPtr.Instance, true);
					(state.yyval.yyTLz_Node as TLz_InsertStmt).WithInto = false;
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._tableref = state.yyv[state.yysp - 2].yyTLz_Node;
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._insert_restnode = state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest;

					(state.yyval.yyTLz_Node as TLz_InsertStmt).targetList = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest).targetList;
					(state.yyval.yyTLz_Node as TLz_InsertStmt).columnList = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest).columnList;
					(state.yyval.yyTLz_Node as TLz_InsertStmt).selectStmt = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest).selectStmt;
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._stSet = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest)._stSet;
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._lstSetColumns = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest)._lstSetColumns;
					(state.yyval.yyTLz_Node as TLz_InsertStmt)._lstMultiTarget = (state.yyv[state.yysp - 1].yyTLz_Node as TLzinsert_rest)._lstMultiTarget;
					(state.yyval.yyTLz_Node as TLz_InsertStmt).@alias = null;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);

					break;
				default:
					break;

			}
		}
		/// <summary>
		/// Handles rules 181 to 184: table references built from a name at the deepest offset, plus
		/// an optional alias and an optional parenthesised column list.
		/// </summary>
		private static void dwv([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 181:
					// Bare name from yysp - 1; rule 216 builds the same node.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[state.yysp - 1].yyTLz_Attr;
					break;

				case 182:
					// Name at yysp - 2 followed by an alias clause at yysp - 1.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[state.yysp - 2].yyTLz_Attr;
					(state.yyval.yyTLz_Node as TLz_TableRef)._newalias = state.yyv[state.yysp - 1].yyTLz_Node as TLz_AliasClause;

					break;

				case 183:
					// Name, left paren, column list, right paren: with four symbols the name is at
					// yysp - 4, the parens at yysp - 3 and yysp - 1, and the list between them at
					// yysp - 2. Both _haswith and _IsFunction are set false.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[state.yysp - 4].yyTLz_Attr;
					(state.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = state.yyv[state.yysp - 1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = state.yyv[state.yysp - 2].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
					(state.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
					break;

				case 184:
					// As rule 183 but with an alias after the name, which shifts the name one slot
					// deeper to yysp - 5 and puts the alias at yysp - 4.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[state.yysp - 5].yyTLz_Attr;
					(state.yyval.yyTLz_Node as TLz_TableRef)._newalias = state.yyv[state.yysp - 4].yyTLz_Node as TLz_AliasClause;
					(state.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = state.yyv[state.yysp - 1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = state.yyv[state.yysp - 2].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
					(state.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
					break;

				default:
					break;

			}
		}

		/// <summary>
		/// Handles rules 185 to 187: table references with empty parentheses, and the multi-target
		/// rest-node form.
		/// </summary>
		private static void dww([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 185:
					// Empty parentheses: the parens at yysp - 2 and yysp - 1 are recorded and
					// _lstInsertColumns is set null, so the paren tokens are what set this node
					// apart from the bare-name rule 181.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[state.yysp - 3].yyTLz_Attr;
					(state.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = state.yyv[state.yysp - 2].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = state.yyv[state.yysp - 1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = null;
					(state.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
					(state.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
					break;

				case 186:
					// Alias variant of rule 185: name at yysp - 4, alias at yysp - 3, parens at
					// yysp - 2 and yysp - 1.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[state.yysp - 4].yyTLz_Attr;
					(state.yyval.yyTLz_Node as TLz_TableRef)._newalias = state.yyv[state.yysp - 3].yyTLz_Node as TLz_AliasClause;
					(state.yyval.yyTLz_Node as TLz_TableRef)._stInsertLparen = state.yyv[state.yysp - 2].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_TableRef)._stInsertRparen = state.yyv[state.yysp - 1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_TableRef)._lstInsertColumns = null;
					(state.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
					(state.yyval.yyTLz_Node as TLz_TableRef)._IsFunction = false;
					break;

				case 187:
					// Rest node holding only a multi-target list from yysp - 1, with the three
					// single-statement fields nulled and the token before the list at yysp - 2
					// kept in RawTokens. Rule 179 copies _lstMultiTarget from such a node.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
					(state.yyval.yyTLz_Node as TLzinsert_rest)._lstMultiTarget = state.yyv[state.yysp - 1].yyTLz_list;
					(state.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
					(state.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
					(state.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = null;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);

					break;

				default:
					break;

			}
		}

		/// <summary>
		/// Handles rules 188 to 191: the other rest-node forms and the start of a node list.
		/// </summary>
		private static void dwx([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 188:
					// Three-token form with no values: all three tokens go to RawTokens, and
					// target, column and select are null.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
					(state.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
					(state.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
					(state.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = null;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1].yyTSourceToken);

					break;

				case 189:
					// Rest node carrying only the query node from yysp - 1 in selectStmt.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
					(state.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
					(state.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
					(state.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = state.yyv[state.yysp - 1].yyTLz_Node;

					break;

				case 190:
					// SET form: the SET token at yysp - 2 and its list at yysp - 1 go to _stSet
					// and _lstSetColumns, which rules 179 and 180 copy when given this rest node.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzinsert_rest._TLzVtblPtr.Instance, true) as TLzinsert_rest;
					(state.yyval.yyTLz_Node as TLzinsert_rest).targetList = null;
					(state.yyval.yyTLz_Node as TLzinsert_rest).columnList = null;
					(state.yyval.yyTLz_Node as TLzinsert_rest).selectStmt = null;
					(state.yyval.yyTLz_Node as TLzinsert_rest)._stSet = state.yyv[state.yysp - 2].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLzinsert_rest)._lstSetColumns = state.yyv[state.yysp - 1].yyTLz_list;

					break;

				case 191:
					// Starts a list with one item from yysp - 1.
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 1].yyTLz_Node, true);
					break;

				default:
					break;

			}
		}

		/// <summary>
		/// Handles rules 192 to 196: list appends, a parenthesised row value, and a dummy node
		/// around a parenthesised list.
		/// </summary>
		private static void dwy([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 192:
					// Left-recursive append with the list at yysp - 3, the separator at yysp - 2
					// and the new item at yysp - 1. The separator is not put in the list; it is
					// stored on the item as TokenBefore.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 3].yyTLz_list, state.yyv[state.yysp - 1].yyTLz_Node, true);
					state.yyv[state.yysp - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 2].yyTSourceToken;

					break;

				case 193:
					// Parenthesised row: parens at yysp - 3 and yysp - 1, inner list at yysp - 2.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_RowValueExpressionListNode.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_RowValueExpressionListNode)._stLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_RowValueExpressionListNode)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_RowValueExpressionListNode).RowValueExpressionList = state.yyv[state.yysp - 2].yyTLz_list;
					break;

				case 194:
					// Same append pattern as rule 192, but the items are attributes read from
					// yyTLz_Attr rather than nodes.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 3].yyTLz_list, state.yyv[state.yysp - 1].yyTLz_Attr, true);
					state.yyv[state.yysp - 1].yyTLz_Attr.TokenBefore = state.yyv[state.yysp - 2].yyTSourceToken;
					break;

				case 195:
					// One-attribute list, the base case that rule 194 appends to.
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 1].yyTLz_Attr, true);
					break;

				case 196:
					// Dummy node whose list1 is the list at yysp - 2, with the bracketing tokens
					// at yysp - 3 and yysp - 1 in RawTokens; rule 197 is the empty form with list1
					// null.
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.list1 = state.yyv[state.yysp - 2].yyTLz_list;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 1].yyTSourceToken);

					break;

				default:
					break;

			}
		}
		/// <summary>
		/// Handles rules 197 to 200: the empty dummy-list form, a seven-symbol statement, and
		/// node-list building.
		/// </summary>
		private static void dwz([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 197:
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.list1 = null;
					break;

				case 198:
					// Seven symbols read by offset: yysp - 7 leading token, yysp - 6 table list,
					// yysp - 5 token, yysp - 4 target list, yysp - 3 where dummy, yysp - 2 sort
					// dummy, yysp - 1 limit clause. The where slot is stored twice, as its node1
					// in whereClause and as the dummy itself in _whereClauseNode, and reading
					// node1 requires that dummy to be non-null.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_UpdateStmt.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_UpdateStmt)._tablerefs = state.yyv[state.yysp - 6].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_UpdateStmt).targetList = state.yyv[state.yysp - 4].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_UpdateStmt).whereClause = state.yyv[state.yysp - 3].yyTLz_DummyNode.node1;
					(state.yyval.yyTLz_Node as TLz_UpdateStmt)._whereClauseNode = state.yyv[state.yysp - 3].yyTLz_DummyNode;
					(state.yyval.yyTLz_Node as TLz_UpdateStmt)._sortclausenode = state.yyv[state.yysp - 2].yyTLz_DummyNode;
					(state.yyval.yyTLz_Node as TLz_UpdateStmt)._limitClause = state.yyv[state.yysp - 1].yyTLz_Node as TLz_SelectLimitClause;
					// Only the two tokens that have no field of their own are kept as raw tokens.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 7].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 5].yyTSourceToken);
					break;

				case 199:
					// Same append as rule 192 over node lists; rule 200 supplies the one-item
					// start.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 3].yyTLz_list, state.yyv[state.yysp - 1].yyTLz_Node, true);
					state.yyv[state.yysp - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 2].yyTSourceToken;

					break;

				case 200:
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 1].yyTLz_Node, true);
					break;

				default:
					break;

			}
		}

		/// <summary>
		/// Handles rules 201 to 204: assignments, parenthesised comparisons against a subquery, and
		/// a six-symbol delete form.
		/// </summary>
		private static void dxa([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 201:
					// Assignment expression with the target attribute at yysp - 3, the operator
					// token at yysp - 2 and the value node at yysp - 1. The operator token is both
					// passed to yaccmakeA_Expr and added to RawTokens.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Assign, state.yyv[state.yysp - 2].yyTSourceToken, state.yyv[state.yysp - 3].yyTLz_Attr, state.yyv[state.yysp - 1].yyTLz_Node);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);
					break;

				case 202:
					// Builds the left operand first, in the parser's temp_node: a parenthesis
					// expression over the node at yysp - 4, with its parens at yysp - 5 and yysp -
					// 3. It must be built and its paren tokens set before the comparison below
					// takes it as the left side.
					Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - 4].yyTLz_Node, null);
					(Self.temp_node as TLzCustomExpression)._stLparen = state.yyv[state.yysp - 5].yyTSourceToken;
					(Self.temp_node as TLzCustomExpression)._stRparen = state.yyv[state.yysp - 3].yyTSourceToken;

					// The comparison uses the operator token at yysp - 2 and wraps the query at
					// yysp - 1 in a subquery expression for the right side.
					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 2].yyTSourceToken, Self.temp_node,
					 Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, state.yyv[state.yysp - 1].yyTLz_Node, null));
					break;

				case 203:
					// Same as rule 202, but the parenthesised left operand is the list at yysp - 4
					// rather than a single node.
					Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - 4].yyTLz_list, null);
					(Self.temp_node as TLzCustomExpression)._stLparen = state.yyv[state.yysp - 5].yyTSourceToken;
					(Self.temp_node as TLzCustomExpression)._stRparen = state.yyv[state.yysp - 3].yyTSourceToken;

					state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 2].yyTSourceToken, Self.temp_node,
					 Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, state.yyv[state.yysp - 1].yyTLz_Node, null));
					break;

				case 204:
					// Delete with six symbols: yysp - 6 delete token, yysp - 5 from token, yysp -
					// 4 table list, yysp - 3 where dummy, yysp - 2 sort dummy, yysp - 1 limit. The
					// alias is cleared and ignorefrom is false.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_DeleteStmt).@alias = null;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._lstDeletedTables = state.yyv[state.yysp - 4].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt).whereClause = state.yyv[state.yysp - 3].yyTLz_DummyNode.node1;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._whereClauseNode = state.yyv[state.yysp - 3].yyTLz_DummyNode;

					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._sortclausenode = state.yyv[state.yysp - 2].yyTLz_DummyNode;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._limitClause = state.yyv[state.yysp - 1].yyTLz_Node as TLz_SelectLimitClause;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt).ignorefrom = false;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._stDelete = state.yyv[state.yysp - 6].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._stFrom = state.yyv[state.yysp - 5].yyTSourceToken;
					break;

				default:
					break;

			}
		}

		/// <summary>
		/// Handles rules 205 to 208: the two multi-table delete forms and two optional values, one
		/// passed through and one empty.
		/// </summary>
		private static void dxb([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 205:
					// Multi-table form: delete token yysp - 5, deleted table list yysp - 4, from
					// token yysp - 3, referenced tables yysp - 2, where dummy yysp - 1. There are
					// no sort or limit slots here, so _sortclausenode and _limitClause are not
					// set.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._lstDeletedTables = state.yyv[state.yysp - 4].yyTLz_list;

					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._lstRefTables = state.yyv[state.yysp - 2].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt).whereClause = state.yyv[state.yysp - 1].yyTLz_DummyNode.node1;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._whereClauseNode = state.yyv[state.yysp - 1].yyTLz_DummyNode;

					(state.yyval.yyTLz_Node as TLz_DeleteStmt).ignorefrom = false;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._stDelete = state.yyv[state.yysp - 5].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._stFrom = state.yyv[state.yysp - 3].yyTSourceToken;

					break;

				case 206:
					// Form with FROM before the deleted tables and a USING token at yysp - 3
					// before the referenced tables: delete yysp - 6, from yysp - 5, deleted tables
					// yysp - 4, referenced tables yysp - 2, where yysp - 1.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DeleteStmt.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._lstDeletedTables = state.yyv[state.yysp - 4].yyTLz_list;

					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._lstRefTables = state.yyv[state.yysp - 2].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt).whereClause = state.yyv[state.yysp - 1].yyTLz_DummyNode.node1;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._whereClauseNode = state.yyv[state.yysp - 1].yyTLz_DummyNode;

					(state.yyval.yyTLz_Node as TLz_DeleteStmt).ignorefrom = false;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._stDelete = state.yyv[state.yysp - 6].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._stFrom = state.yyv[state.yysp - 5].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_DeleteStmt)._stUsing = state.yyv[state.yysp - 3].yyTSourceToken;

					break;
				case 207:
					// Copies the whole stack entry, so whichever typed field the single symbol
					// filled passes through unchanged.
					state.yyval = state.yyv[state.yysp - 1];
					break;

				case 208:
					// Empty optional value stored as a null dummy node, unlike rule 178, which
					// builds a node with node1 null.
					state.yyval.yyTLz_DummyNode = null;
					break;
				default:
					break;

			}
		}
		/// <summary>
		/// Handles rules 209 to 216: pass-throughs, node-list building and a bare table reference.
		/// </summary>
		private static void dxc([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 209:
					state.yyval = state.yyv[state.yysp - 1];
					break;

				case 210:
					// Passes through the second-to-last symbol; the value of the last one is not
					// used.
					state.yyval = state.yyv[state.yysp - 2];
					break;

				case 211:
					state.yyval = state.yyv[state.yysp - 1];
					break;

				case 212:
					state.yyval = state.yyv[state.yysp - 1];
					break;

				case 213:
					state.yyval = state.yyv[state.yysp - 1];
					break;

				case 214:
					// One-item node list; rule 215 appends to it.
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 1].yyTLz_Node, true);
					break;

				case 215:
					// The separator is stored as TokenBefore before the append here, whereas rules
					// 192 and 199 store it after; both orders set the same field on the item.
					state.yyv[state.yysp - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 2].yyTSourceToken;
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 3].yyTLz_list, state.yyv[state.yysp - 1].yyTLz_Node, true);
					break;
				case 216:
					// Bare-name table reference, identical in shape to rule 181.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
					(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[state.yysp - 1].yyTLz_Attr;

					break;
				default:
					break;

			}
		}
	}
}
