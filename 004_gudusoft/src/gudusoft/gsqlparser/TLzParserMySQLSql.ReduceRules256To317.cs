/*
 * Performs the reduce-time actions for parser rules 256 to 317, where each rule number either
 * builds a new semantic value or passes one through for the symbol the rule reduces to. Every
 * method takes the parser instance, the shared parse state by reference and a rule number. It
 * switches over a small consecutive block of rules and writes its result into state.yyval; a
 * number outside its block leaves the state untouched. Right-hand-side values are read from
 * state.yyv at offsets from state.yysp, so the matched symbols must already sit in those slots
 * when a method runs. The nodes built here are MySQL table options, column definitions and their
 * lists, SET and DECLARE statements, RETURN and CREATE FUNCTION nodes, and generic token-holder
 * nodes.
 */
namespace gudusoft.gsqlparser {
	using System.Runtime.InteropServices;
	internal partial class TLzParserMySQLSql : TLzCustomParser {
		/// <summary>
		/// Handles rules 256 to 260. The index yysp-k-1 addresses the symbol k positions before the
		/// last one on the right-hand side. For a three-symbol rule with yysp at 10, the name, the
		/// equals sign and the value come from yyv[7], yyv[8] and yyv[9].
		/// </summary>
		private static void dxn([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 256 :
					// Rules 256 to 258 build the same shape: a table option whose name and value
					// are single tokens, with an equals token between them. The casts that follow
					// depend on yaccmakenode returning an object of the requested node class.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance, true);
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token1 = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node)._stEqual = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndValue.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 257 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance, true);
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token1 = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node)._stEqual = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndValue.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 258 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance, true);
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token1 = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node)._stEqual = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndValue.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 259 :
					// Rules 259 and 260 make the whole semantic value of the last right-hand-side
					// symbol the rule's result, so whichever typed field that symbol filled stays
					// readable by the rule that consumes this one.
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 260 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
			}
		}

		/// <summary>
		/// Handles rules 261 to 265, where some option names span more than one token.
		/// </summary>
		private static void dxo([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 261 :
					// Rule 261 reads five symbols. The three tokens before the equals sign go to
					// token1, token2 and token3 of the name, in source order, followed by the
					// equals token and a single value token.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance, true);
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token1 = state.yyv[state.yysp-4-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token2 = state.yyv[state.yysp-3-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token3 = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node)._stEqual = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndValue.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 262 :
					// Rule 262 is the two-token-name form of the same option: it has four symbols,
					// so the name starts at yysp-3-1 instead of yysp-4-1.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance, true);
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token1 = state.yyv[state.yysp-3-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token2 = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node)._stEqual = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndValue.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 263 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 264 :
					// Only the token field of the result is cleared and no stack slot is read, so
					// a consumer reading yyTSourceToken from this result gets null.
					state.yyval.yyTSourceToken = null;
				break;
				case 265 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
			}
		}

		/// <summary>
		/// Handles rules 266 to 273; apart from 267 and 271, each one passes its last symbol's
		/// value through unchanged.
		/// </summary>
		private static void dxp([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 266 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 267 :
					// Rule 267 has the same four-symbol layout as rule 262: two name tokens, the
					// equals token and one value token.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance, true);
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token1 = state.yyv[state.yysp-3-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndName.token2 = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node)._stEqual = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_MySQLCreateTableOption)state.yyval.yyTLz_Node).@_ndValue.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 268 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 269 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 270 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 271 :
					// Like rule 264, this yields a null token without touching the stack.
					state.yyval.yyTSourceToken = null;
				break;
				case 272 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 273 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
			}
		}

		/// <summary>
		/// Handles rules 274 to 281: five pass-through rules, then three alternatives that share
		/// one node type and are told apart by int1.
		/// </summary>
		private static void dxq([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 274 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 275 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 276 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 277 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 278 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 279 :
					// int1 records which alternative matched: rule 279 stores 1, rule 280 stores 2
					// and rule 281 stores 0. Only the first two keep their single token in token1;
					// rule 281 assigns no token1, so code reading it should check int1 first.
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 1;
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 280 :
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 2;
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 281 :
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 0;
				break;
			}
		}

		/// <summary>
		/// Handles rules 282 to 286: extending a separated list, starting a list, passing nodes
		/// through, and building a column definition.
		/// </summary>
		private static void dxr([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 282 :
					// Rule 282 reads list, separator and item. It appends the item to the existing
					// list and records the separator as the item's TokenBefore, so each separator
					// stays attached to the element after it. A three-item list reaches this rule
					// twice, once for each item after the first.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Node, true);
					state.yyv[state.yysp-0-1].yyTLz_Node.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
				break;
				case 283 :
					// Rule 283 produces a one-element list from its only symbol, which is the list
					// shape that rule 282 then extends.
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node, true);
				break;
				case 284 :
					// Rules 284 and 285 pass through only the node field of the last symbol,
					// unlike the whole-value pass-through used by the other forwarding rules.
					state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node;
				break;
				case 285 :
					state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node;
				break;
				case 286 :
					// Rule 286 builds a column definition from three symbols: the name token, a
					// type name and a constraint list. The name token is also appended to
					// RawTokens.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance, true);
					((TLzColumnDef)state.yyval.yyTLz_Node).ColumnName = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLzColumnDef)state.yyval.yyTLz_Node).ColumnType = state.yyv[state.yysp-1-1].yyTLz_TypeName;
					((TLzColumnDef)state.yyval.yyTLz_Node).RawColumnConstraintList = state.yyv[state.yysp-0-1].yyTLz_list;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
				break;
			}
		}

		private static void dxs([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 287 :
					// Rule 287 is the two-symbol column form. RawColumnConstraintList is set to
					// null explicitly, so consumers of a column definition must handle a null
					// constraint list.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzColumnDef.MetaClass.Instance, true);
					((TLzColumnDef)state.yyval.yyTLz_Node).ColumnName = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLzColumnDef)state.yyval.yyTLz_Node).ColumnType = state.yyv[state.yysp-0-1].yyTLz_TypeName;
					((TLzColumnDef)state.yyval.yyTLz_Node).RawColumnConstraintList = null;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
				break;
				case 288 :
					// Rule 288 appends with no separator: the list sits directly before the new
					// item, at yysp-1-1, and no TokenBefore is set.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-1-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Node, true);
				break;
				case 289 :
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node, true);
				break;
				case 290 :
					// Rules 290 to 292 each create the same statement node and pass make_stmt the
					// rule's last token. The resulting nodes have identical shape; only the rule
					// number tells which alternative matched.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlSet.afu.igu, true);
					Self.make_stmt(state.yyval.yyTLz_Node, state.yyv[state.yysp-0-1].yyTSourceToken);
				break;
				case 291 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlSet.afu.igu, true);
					Self.make_stmt(state.yyval.yyTLz_Node, state.yyv[state.yysp-0-1].yyTSourceToken);
				break;
			}
		}

		/// <summary>
		/// Handles rules 292 to 296.
		/// </summary>
		private static void dxt([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 292 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlSet.afu.igu, true);
					Self.make_stmt(state.yyval.yyTLz_Node, state.yyv[state.yysp-0-1].yyTSourceToken);
				break;
				case 293 :
					// Rules 293 to 296 read two symbols. make_stmt runs with the last token, and
					// then the token before it is inserted at index 0 of RawTokens, so the earlier
					// token sits first in that list whatever make_stmt placed there.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlSet.afu.igu, true);
					Self.make_stmt(state.yyval.yyTLz_Node, state.yyv[state.yysp-0-1].yyTSourceToken);
					((_TMysqlSet)state.yyval.yyTLz_Node).RawTokens.Insert(0, state.yyv[state.yysp-1-1].yyTSourceToken);
				break;
				case 294 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlSet.afu.igu, true);
					Self.make_stmt(state.yyval.yyTLz_Node, state.yyv[state.yysp-0-1].yyTSourceToken);
					((_TMysqlSet)state.yyval.yyTLz_Node).RawTokens.Insert(0, state.yyv[state.yysp-1-1].yyTSourceToken);
				break;
				case 295 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlSet.afu.igu, true);
					Self.make_stmt(state.yyval.yyTLz_Node, state.yyv[state.yysp-0-1].yyTSourceToken);
					((_TMysqlSet)state.yyval.yyTLz_Node).RawTokens.Insert(0, state.yyv[state.yysp-1-1].yyTSourceToken);
				break;
				case 296 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlSet.afu.igu, true);
					Self.make_stmt(state.yyval.yyTLz_Node, state.yyv[state.yysp-0-1].yyTSourceToken);
					((_TMysqlSet)state.yyval.yyTLz_Node).RawTokens.Insert(0, state.yyv[state.yysp-1-1].yyTSourceToken);
				break;
			}
		}

		/// <summary>
		/// Handles rules 297 to 299. These are three forms of one declare node, told apart by
		/// _DeclareType values 1, 2 and 3; rule 300 in the next method uses 4.
		/// </summary>
		private static void dxu([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 297 :
					// Rule 297 reads four symbols: the leading keyword token, a name list, a type
					// name and a default-value node. Because of the as cast, _ndDefaultValue is
					// null when that node is null or is not a TLz_DummyNode.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlDeclare.afw.igw, true);
					((_TMysqlDeclare)state.yyval.yyTLz_Node).@_DeclareType = 1;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stDeclare = state.yyv[state.yysp-3-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._lstName_list = state.yyv[state.yysp-2-1].yyTLz_list;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._ndTypename = state.yyv[state.yysp-1-1].yyTLz_TypeName;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._ndDefaultValue = state.yyv[state.yysp-0-1].yyTLz_Node as TLz_DummyNode;
				break;
				case 298 :
					// Rule 298 reads five symbols: the keyword token, the two tokens stored as
					// _stConditionName and _stCondition, the _stFor token, and a final node that
					// is kept only if it is a TLz_DummyNode.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlDeclare.afw.igw, true);
					((_TMysqlDeclare)state.yyval.yyTLz_Node).@_DeclareType = 2;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stDeclare = state.yyv[state.yysp-4-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stConditionName = state.yyv[state.yysp-3-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stCondition = state.yyv[state.yysp-2-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stFor = state.yyv[state.yysp-1-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._ndNamedCondition = state.yyv[state.yysp-0-1].yyTLz_Node as TLz_DummyNode;
				break;
				case 299 :
					// Rule 299 has the same five-symbol layout but fills the cursor fields, and it
					// stores the final node as _ndStmt with no type check.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlDeclare.afw.igw, true);
					((_TMysqlDeclare)state.yyval.yyTLz_Node).@_DeclareType = 3;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stDeclare = state.yyv[state.yysp-4-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stCursorName = state.yyv[state.yysp-3-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stCursor = state.yyv[state.yysp-2-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stFor = state.yyv[state.yysp-1-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._ndStmt = state.yyv[state.yysp-0-1].yyTLz_Node;
				break;
			}
		}

		/// <summary>
		/// Handles rules 300 to 305.
		/// </summary>
		private static void dxv([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 300 :
					// Rule 300 reads six symbols, so the keyword token sits at yysp-5-1. The
					// handler-condition list comes just before the final statement node.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlDeclare.afw.igw, true);
					((_TMysqlDeclare)state.yyval.yyTLz_Node).@_DeclareType = 4;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stDeclare = state.yyv[state.yysp-5-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._sthandlerType = state.yyv[state.yysp-4-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stHandler = state.yyv[state.yysp-3-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._stFor = state.yyv[state.yysp-2-1].yyTSourceToken;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._lstHandlerConditions = state.yyv[state.yysp-1-1].yyTLz_list;
					((_TMysqlDeclare)state.yyval.yyTLz_Node)._ndStmt = state.yyv[state.yysp-0-1].yyTLz_Node;
				break;
				case 301 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 302 :
					state.yyval = state.yyv[state.yysp-0-1];
				break;
				case 303 :
					// Rules 303 and 304 are the start-and-extend pair for another separated list.
					// They follow the same pattern as rules 283 and 282, including storing the
					// separator as TokenBefore on the appended node.
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node, true);
				break;
				case 304 :
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Node, true);
					state.yyv[state.yysp-0-1].yyTLz_Node.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
				break;
				case 305 :
					// Rule 305 puts its two tokens into a generic node in source order, token1
					// then token2, and leaves int1 unset.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_DummyNode)state.yyval.yyTLz_Node).token2 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
			}
		}

		/// <summary>
		/// Handles rules 306 to 310. Each stores only tokens in a generic node, one slot for each
		/// right-hand-side symbol.
		/// </summary>
		private static void dxw([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 306 :
					// The slots are filled from the deepest stack entry outward, so token1 holds
					// the leftmost of the three tokens and token3 the last.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLz_DummyNode)state.yyval.yyTLz_Node).token2 = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_DummyNode)state.yyval.yyTLz_Node).token3 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 307 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 308 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 309 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_DummyNode)state.yyval.yyTLz_Node).token2 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 310 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_DummyNode)state.yyval.yyTLz_Node).token2 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
			}
		}

		/// <summary>
		/// Handles rules 311 to 315.
		/// </summary>
		private static void dxx([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 311 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLz_DummyNode)state.yyval.yyTLz_Node).token2 = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_DummyNode)state.yyval.yyTLz_Node).token3 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 312 :
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				break;
				case 313 :
					// Rule 313 pairs a leading token with a child node: the token goes to token1
					// and the node to node1.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLz_DummyNode)state.yyval.yyTLz_Node).node1 = state.yyv[state.yysp-0-1].yyTLz_Node;
				break;
				case 314 :
					// Rule 314 yields a null node without reading the stack, so whatever later
					// reads this result's node field gets null.
					state.yyval.yyTLz_Node = null;
				break;
				case 315 :
					// Rule 315 reads a keyword token followed by an expression node. The fields
					// are assigned with the expression first, but on the stack the token comes
					// before the expression.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLReturn.afx.igx, true);
					((_TMySQLReturn)state.yyval.yyTLz_Node)._expr = state.yyv[state.yysp-0-1].yyTLz_Node;
					((_TMySQLReturn)state.yyval.yyTLz_Node)._stReturn = state.yyv[state.yysp-1-1].yyTSourceToken;
				break;
			}
		}

		/// <summary>
		/// Handles rules 316 and 317, the two CREATE FUNCTION forms, which differ only in whether a
		/// parameter list sits between the parentheses.
		/// </summary>
		private static void dxy([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
			switch (yyruleno) {
				case 316 :
					// Rule 316 has nine symbols, so the first sits at yysp-8-1. With no parameter
					// list, the closing parenthesis directly follows the opening one and
					// _lstParameters is set to null.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateFunction.afy.igy, true);
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stCreate = state.yyv[state.yysp-8-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stFunction = state.yyv[state.yysp-7-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._functionname = state.yyv[state.yysp-6-1].yyTLz_Attr;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp-5-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._lstParameters = null;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp-4-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stReturns = state.yyv[state.yysp-3-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._ndTypename = state.yyv[state.yysp-2-1].yyTLz_TypeName;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._ndCharacteristic = state.yyv[state.yysp-1-1].yyTLz_Node as TLz_DummyNode;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._ndSingleStmt = state.yyv[state.yysp-0-1].yyTLz_Node;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._ndSqlBlock = null;
				break;
				case 317 :
					// Rule 317 has ten symbols. The parameter list at yysp-5-1 moves every earlier
					// symbol one slot deeper, while the last five, from the closing parenthesis to
					// the body, keep the same offsets as in rule 316. Both rules set _ndSqlBlock
					// to null and keep the body in _ndSingleStmt.
					state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCreateFunction.afy.igy, true);
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stCreate = state.yyv[state.yysp-9-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stFunction = state.yyv[state.yysp-8-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._functionname = state.yyv[state.yysp-7-1].yyTLz_Attr;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp-6-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._lstParameters = state.yyv[state.yysp-5-1].yyTLz_list;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp-4-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._stReturns = state.yyv[state.yysp-3-1].yyTSourceToken;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._ndTypename = state.yyv[state.yysp-2-1].yyTLz_TypeName;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._ndCharacteristic = state.yyv[state.yysp-1-1].yyTLz_Node as TLz_DummyNode;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._ndSingleStmt = state.yyv[state.yysp-0-1].yyTLz_Node;
					((_TMySQLCreateFunction)state.yyval.yyTLz_Node)._ndSqlBlock = null;
				break;
			}
		}
	}
}
