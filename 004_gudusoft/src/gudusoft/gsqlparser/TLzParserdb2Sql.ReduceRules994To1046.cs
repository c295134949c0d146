/*
 * Performs the reduce actions for grammar rules 994 to 1046 of TLzParserdb2Sql. Each static method
 * receives the parser, the parse state record a and a rule number. It reads the rule's
 * right-hand-side values from a.yyv relative to a.yysp and leaves the rule's result in a.yyval.
 * Each method switches on the rule number and handles only its own small range, so any other
 * number leaves a untouched. A result is one of four things: a new node from Self.yaccmakenode
 * with fields filled from the stack, a list from yacclappend or yaccmakeList1, a stack entry
 * copied through unchanged, or a null field for an empty alternative.
 */
#pragma warning disable 162
#pragma warning disable 219
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using System.Runtime.InteropServices;

	/// <summary>
	/// LzParserdb2Sql
	/// </summary>
	internal partial class TLzParserdb2Sql
	{
		/// <summary>
		/// Handles rules 994 to 997, which build dummy nodes tagged through int1. The slot
		/// a.yyv[a.yysp-k-1] lies k places below the top entry. With a.yysp at 20, rule 994 reads
		/// token1 from index 17, token2 from 18 and token3 from 19, so the leftmost symbol of the
		/// rule lands in token1.
		/// </summary>
		static void cux(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 994:
				// yaccmakenode gets the dummy-node class descriptor, and each following line casts
				// its result to TLz_DummyNode. If it returned another type, each cast would throw
				// InvalidCastException.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 9;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			// The body is the same as rule 994, including int1 9. The two nodes cannot be told
			// apart by int1 or token count, only by the tokens they hold.
			case 995:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 9;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 996:
				// Two-symbol rule: only token1 and token2 are set, from the slots at yysp-2 and
				// yysp-1. token3 is not assigned here.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 10;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 997:
				// int1 alone does not separate this node from rule 996's. The extra token3 does.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 10;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			}
		}

		/// <summary>
		/// Handles rules 998 to 1001, all three-token dummy nodes. Rule 998 gets int1 11 and the
		/// others get 12.
		/// </summary>
		static void cuy(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 998:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 11;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 999:
				// Rules 999, 1000 and 1001 have identical bodies. The node records which tokens
				// were matched but not which of these rules matched them.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 12;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1000:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 12;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1001:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 12;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			}
		}

		/// <summary>
		/// Handles rules 1002 to 1005. Rule 1002 is the only five-token rule in this range.
		/// </summary>
		static void cuz(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1002:
				// With a.yysp at 30, token1 to token5 come from indices 25, 26, 27, 28 and 29, in
				// left-to-right source order.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 12;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-4-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token4 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token5 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1003:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 12;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1004:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 12;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1005:
				// Rule 1005 starts using int1 13, which rule 1006 shares.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 13;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			}
		}

		/// <summary>
		/// Handles rules 1006 to 1009: three-token nodes tagged 13 or 14, then a one-token node
		/// tagged 15.
		/// </summary>
		static void cva(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1006:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 13;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1007:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 14;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1008:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 14;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1009:
				// One-symbol rule: only token1, from the top slot at yysp-1, is filled.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 15;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			}
		}

		/// <summary>
		/// Handles rules 1010 to 1014: the last tagged dummy node, a compound statement node, and
		/// three rules that pass a value through or leave a field empty.
		/// </summary>
		static void cvb(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1010:
				// Two-token node with int1 15, the same tag that rule 1009 gives its one-token
				// node.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).int1 = 15;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1011:
				// Seven-symbol rule: the label token sits deepest, at yysp-7, and the trailing
				// label name is on top. The declaration and statement lists come from earlier
				// reductions and are stored as given, null included.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ProcedureCompoundStatement.ank.iom, true);
				(((_TDb2ProcedureCompoundStatement) (a.yyval.yyTLz_Node)))._stdb2label = a.yyv[a.yysp-6-1].yyTSourceToken;
				(((_TDb2ProcedureCompoundStatement) (a.yyval.yyTLz_Node)))._stBegin = a.yyv[a.yysp-5-1].yyTSourceToken;
				// The optional third symbol is checked for null first, so an empty entry leaves
				// _ndAtomic unassigned. A non-null node that is not a TLz_DummyNode still yields
				// null through the as cast.
				if (a.yyv[a.yysp-4-1].yyTLz_Node != null)
				  (((_TDb2ProcedureCompoundStatement) (a.yyval.yyTLz_Node)))._ndAtomic = (a.yyv[a.yysp-4-1].yyTLz_Node as TLz_DummyNode);
				(((_TDb2ProcedureCompoundStatement) (a.yyval.yyTLz_Node)))._lstDeclares = a.yyv[a.yysp-3-1].yyTLz_list;
				(((_TDb2ProcedureCompoundStatement) (a.yyval.yyTLz_Node)))._lstStmt = a.yyv[a.yysp-2-1].yyTLz_list;
				(((_TDb2ProcedureCompoundStatement) (a.yyval.yyTLz_Node)))._stEnd = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((_TDb2ProcedureCompoundStatement) (a.yyval.yyTLz_Node)))._stlabelname = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1012:
				// Copies the whole top stack entry into yyval. Whichever field the child set,
				// whether token, node or list, reaches the parent unchanged.
				a.yyval = a.yyv[a.yysp-0-1];
				break;
			case 1013:
				// Empty alternative: only yyTSourceToken is cleared, and the other fields of yyval
				// are not touched here.
				a.yyval.yyTSourceToken = null;
				break;
			case 1014:
				a.yyval = a.yyv[a.yysp-0-1];
				break;
			}
		}

		/// <summary>
		/// Handles rules 1015 to 1020: empty alternatives that clear one field, small token nodes
		/// with no int1 tag, and a copy-through.
		/// </summary>
		static void cvc(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1015:
				a.yyval.yyTSourceToken = null;
				break;
			case 1016:
				// One token, and no int1 is set, unlike the tagged nodes of rules 994 to 1010.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1017:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1018:
				// Empty alternative: the node result is null, so any parent taking this slot must
				// accept null.
				a.yyval.yyTLz_Node = null;
				break;
			case 1019:
				a.yyval = a.yyv[a.yysp-0-1];
				break;
			case 1020:
				// Empty list alternative: yyTLz_list becomes null rather than an empty list.
				a.yyval.yyTLz_list = null;
				break;
			}
		}

		/// <summary>
		/// Handles rules 1021 to 1028. The first two build a list of items, each followed by a
		/// trailing token; the other six are copy-through rules.
		/// </summary>
		static void cvd(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1021:
				// The trailing token is stored in the item node's _stTA before the node is
				// appended. The item at yysp-2 must be non-null, or this dereference throws
				// NullReferenceException.
				a.yyv[a.yysp-1-1].yyTLz_Node._stTA = a.yyv[a.yysp-0-1].yyTSourceToken;
				// Appends to the list built so far, which sits at yysp-3, below the item. For
				// items A, B and C, rule 1022 starts the list with A, and two runs of this rule
				// add B and then C in source order.
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-1-1].yyTLz_Node, false);
				break;
			case 1022:
				a.yyv[a.yysp-1-1].yyTLz_Node._stTA = a.yyv[a.yysp-0-1].yyTSourceToken;
				// First item: the same _stTA step runs, then yaccmakeList1 starts a new list
				// holding only this node.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-1-1].yyTLz_Node, false);
				break;
			case 1023:
				// Rules 1023 to 1028 share this body, each passing its one child value up
				// unchanged.
				a.yyval = a.yyv[a.yysp-0-1];
				break;
			case 1024:
				a.yyval = a.yyv[a.yysp-0-1];
				break;
			case 1025:
				a.yyval = a.yyv[a.yysp-0-1];
				break;
			case 1026:
				a.yyval = a.yyv[a.yysp-0-1];
				break;
			case 1027:
				a.yyval = a.yyv[a.yysp-0-1];
				break;
			case 1028:
				a.yyval = a.yyv[a.yysp-0-1];
				break;
			}
		}

		/// <summary>
		/// Handles rules 1029 to 1032: a variable declaration, a keyword-plus-node part, an empty
		/// alternative and a condition declaration.
		/// </summary>
		static void cve(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1029:
				// Four symbols from yysp-4 up: the declare token, the name list, a type name taken
				// from the yyTLz_TypeName field, and an optional default. The default node is kept
				// only if it is a TLz_DummyNode; null or another type leaves _ndDefaultValue null.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SqlVariableDeclaration._TDb2SqlVariableDeclarationClass.Instance, true);
				(((_TDb2SqlVariableDeclaration) (a.yyval.yyTLz_Node)))._stDeclare = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((_TDb2SqlVariableDeclaration) (a.yyval.yyTLz_Node)))._lstNames = a.yyv[a.yysp-2-1].yyTLz_list;
				(((_TDb2SqlVariableDeclaration) (a.yyval.yyTLz_Node)))._ndTypename = a.yyv[a.yysp-1-1].yyTLz_TypeName;
				(((_TDb2SqlVariableDeclaration) (a.yyval.yyTLz_Node)))._ndDefaultValue = (a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode);
				break;
			case 1030:
				// Keyword token plus a child node: token1 comes from yysp-2 and node1 from the top
				// slot. node1 is stored with no type check.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).node1 = a.yyv[a.yysp-0-1].yyTLz_Node;
				break;
			case 1031:
				// Empty alternative: a null node.
				a.yyval.yyTLz_Node = null;
				break;
			case 1032:
				// Five symbols, from the declare token at yysp-5 up to a named-condition node on
				// top. That node is kept only if it is a TLz_DummyNode.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ConditionDeclaration.MetaClass.Instance, true);
				(((_TDb2ConditionDeclaration) (a.yyval.yyTLz_Node)))._stDeclare = a.yyv[a.yysp-4-1].yyTSourceToken;
				(((_TDb2ConditionDeclaration) (a.yyval.yyTLz_Node)))._stConditionName = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((_TDb2ConditionDeclaration) (a.yyval.yyTLz_Node)))._stCondition = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((_TDb2ConditionDeclaration) (a.yyval.yyTLz_Node)))._stFor = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((_TDb2ConditionDeclaration) (a.yyval.yyTLz_Node)))._ndNamedCondition = (a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode);
				break;
			}
		}

		/// <summary>
		/// Handles rules 1033 to 1036: untagged token nodes of two, three and one tokens, then a
		/// return-code declaration.
		/// </summary>
		static void cvf(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1033:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1034:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1035:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1036:
				// Seven symbols: the declare token at yysp-7 through _stRparen at yysp-2, then an
				// optional default node. _stSqlCode and _stInteger are not set in this form.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ReturnCodesDeclaration.MetaClass.Instance, true);
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stDeclare = a.yyv[a.yysp-6-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stSqlState = a.yyv[a.yysp-5-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stCharacter = a.yyv[a.yysp-4-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stLparen = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stLen = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._ndDefaultValue = (a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode);
				break;
			}
		}

		/// <summary>
		/// Handles rules 1037 to 1039, all building _TDb2ReturnCodesDeclaration nodes.
		/// </summary>
		static void cvg(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1037:
				// The body is the same as rule 1036, so both rules give nodes of the same shape.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ReturnCodesDeclaration.MetaClass.Instance, true);
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stDeclare = a.yyv[a.yysp-6-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stSqlState = a.yyv[a.yysp-5-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stCharacter = a.yyv[a.yysp-4-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stLparen = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stLen = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._ndDefaultValue = (a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode);
				break;
			case 1038:
				// Four-symbol form that fills _stSqlCode and _stInteger instead. _stSqlState,
				// _stCharacter, _stLparen, _stLen and _stRparen are not set.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ReturnCodesDeclaration.MetaClass.Instance, true);
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stDeclare = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stSqlCode = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stInteger = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._ndDefaultValue = (a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode);
				break;
			case 1039:
				// The body is identical to rule 1038.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ReturnCodesDeclaration.MetaClass.Instance, true);
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stDeclare = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stSqlCode = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._stInteger = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((_TDb2ReturnCodesDeclaration) (a.yyval.yyTLz_Node)))._ndDefaultValue = (a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode);
				break;
			}
		}

		/// <summary>
		/// Handles rules 1040 to 1042: a statement declaration and two cursor declaration forms.
		/// </summary>
		static void cvh(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1040:
				// Three symbols: the declare token at yysp-3, a list at yysp-2 and a token on top.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2StatementDeclaration.MetaClass.Instance, true);
				(((_TDb2StatementDeclaration) (a.yyval.yyTLz_Node)))._stDeclare = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((_TDb2StatementDeclaration) (a.yyval.yyTLz_Node)))._lstStmt = a.yyv[a.yysp-1-1].yyTLz_list;
				(((_TDb2StatementDeclaration) (a.yyval.yyTLz_Node)))._stStatement = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1041:
				// Six-symbol form without _stWith and _stHold. The query node in the top slot is
				// stored with no type check, while the with-return node is kept only if it is a
				// TLz_DummyNode.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DeclareCursorStatement.Meta_TDb2DeclareCursorStatement.Instance, true);
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stDeclare = a.yyv[a.yysp-5-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stCursorName = a.yyv[a.yysp-4-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stCursor = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._ndWithReturn = (a.yyv[a.yysp-2-1].yyTLz_Node as TLz_DummyNode);
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stFor = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._ndQuery = a.yyv[a.yysp-0-1].yyTLz_Node;
				break;
			case 1042:
				// Eight-symbol form: rule 1041 plus _stWith and _stHold after _stCursor.
				// _stDeclare, _stCursorName and _stCursor therefore sit two slots deeper, while
				// the last three fields keep the same offsets as in rule 1041.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DeclareCursorStatement.Meta_TDb2DeclareCursorStatement.Instance, true);
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stDeclare = a.yyv[a.yysp-7-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stCursorName = a.yyv[a.yysp-6-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stCursor = a.yyv[a.yysp-5-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stWith = a.yyv[a.yysp-4-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stHold = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._ndWithReturn = (a.yyv[a.yysp-2-1].yyTLz_Node as TLz_DummyNode);
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._stFor = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((_TDb2DeclareCursorStatement) (a.yyval.yyTLz_Node)))._ndQuery = a.yyv[a.yysp-0-1].yyTLz_Node;
				break;
			}
		}

		/// <summary>
		/// Handles rules 1043 to 1046: untagged token nodes of two and four tokens, and an empty
		/// alternative.
		/// </summary>
		static void cvi(/*register*/ [In] TLzParserdb2Sql Self, [In] ref copyOf_t_38_8 a, int yyruleno)
		{
			switch (yyruleno)
			{
			case 1043:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1044:
				// Rules 1044 and 1045 have identical four-token bodies, reading from yysp-4 up to
				// the top slot.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token4 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1045:
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token2 = a.yyv[a.yysp-2-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token3 = a.yyv[a.yysp-1-1].yyTSourceToken;
				(((TLz_DummyNode) (a.yyval.yyTLz_Node))).token4 = a.yyv[a.yysp-0-1].yyTSourceToken;
				break;
			case 1046:
				// Empty alternative: the node result is null.
				a.yyval.yyTLz_Node = null;
				break;
			}
		}
	}
}
