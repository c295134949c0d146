/*
 * Builds the results for SQL Server grammar rules 1440 to 1555. Each of dsg through dsx switches
 * on yyruleno and handles one band of rules. A rule number outside a method's band matches no
 * case, and the method then leaves yyval unchanged. Each case reads the rule's symbols from the
 * yyv stack at offsets below yysp and writes the rule's result into yyval. Some cases build
 * constants, name attributes or function-call nodes through Self.yaccmakenode, and the rest pass a
 * single value straight up. The function-call cases build their nodes in the parser fields
 * temp_node and temp_node1, which are overwritten on every such reduction.
 */
namespace gudusoft.gsqlparser
{
using System.Runtime;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Nodes;

internal partial class TLzParserMssqlSql : TLzCustomParser
{
	/// <summary>
	/// Handles rules 1440 to 1443, which each turn one token into a TLz_Const. The cases differ
	/// only in the valtype tag they set, and rules 1442 and 1443 both set T_Null.
	/// </summary>
	private static void dsg([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1440:
				// The index yysp - 0 - 1 is the slot just below yysp, which holds the rule's only
				// symbol. For example, with yysp = 12 this reads yyv[11]. The node is created
				// before the cast on the next lines reads it back as a TLz_Const.
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Float;
				(_.yyval.yyTLz_Node as TLz_Const).valtoken = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				// The same token is stored in valtoken and also appended to RawTokens, so the node
				// carries it in both places.
				_.yyval.yyTLz_Node.RawTokens.Add(_.yyv[_.yysp - 0 - 1].yyTSourceToken);
				break;

				// Same single-token shape as rule 1440, but the constant is tagged T_String.
				case 1441:
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_String;
				(_.yyval.yyTLz_Node as TLz_Const).valtoken = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				_.yyval.yyTLz_Node.RawTokens.Add(_.yyv[_.yysp - 0 - 1].yyTSourceToken);
				break;

				// Single-token constant tagged T_Null.
				case 1442:
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Null;
				(_.yyval.yyTLz_Node as TLz_Const).valtoken = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				_.yyval.yyTLz_Node.RawTokens.Add(_.yyv[_.yysp - 0 - 1].yyTSourceToken);
				break;

				// A second rule that also produces a T_Null constant from one token, with the same
				// body as rule 1442.
				case 1443:
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Null;
				(_.yyval.yyTLz_Node as TLz_Const).valtoken = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				_.yyval.yyTLz_Node.RawTokens.Add(_.yyv[_.yysp - 0 - 1].yyTSourceToken);
				break;
			}
		}
	}

	/// <summary>
	/// Covers rules 1444 and 1445, which build constants, and rules 1446 to 1450, which only pass a
	/// value up.
	/// </summary>
	private static void dsh([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				// A third single-token rule tagged T_Null, matching rules 1442 and 1443.
				case 1444:
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Null;
				(_.yyval.yyTLz_Node as TLz_Const).valtoken = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				_.yyval.yyTLz_Node.RawTokens.Add(_.yyv[_.yysp - 0 - 1].yyTSourceToken);
				break;

				// Single-token constant tagged T_Mssql_SystemVariable. Like the other constant
				// rules, it also records the token in RawTokens.
				case 1445:
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Mssql_SystemVariable;
				(_.yyval.yyTLz_Node as TLz_Const).valtoken = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				_.yyval.yyTLz_Node.RawTokens.Add(_.yyv[_.yysp - 0 - 1].yyTSourceToken);
				break;

				// Pass-through: the rule has one symbol, and its value becomes the rule's value.
				// Whatever node, list or token the lower rule left there moves up, and no node is
				// created.
				case 1446:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1447:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1448:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1449:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1450:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;
			}
		}
	}

	/// <summary>
	/// Takes no Self parameter because each of rules 1451 to 1460 only moves the top stack value
	/// into yyval.
	/// </summary>
	private static void dsi([System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				// From here to rule 1460, each case reads only offset 0, so every rule in this
				// band has exactly one symbol.
				case 1451:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1452:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1453:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1454:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1455:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1456:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1457:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1458:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1459:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1460:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;
			}
		}
	}

	/// <summary>
	/// Rules 1461 to 1470 are all one-symbol pass-throughs and need no parser instance.
	/// </summary>
	private static void dsj([System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				// This rule, like each one down to 1470, reads only the slot at yysp - 1.
				case 1461:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1462:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1463:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1464:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1465:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1466:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1467:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1468:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1469:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1470:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;
			}
		}
	}

	/// <summary>
	/// Covers pass-through rules 1471 to 1476, then rules 1477 and 1478, which package one or two
	/// nodes into a TLz_DummyNode pair.
	/// </summary>
	private static void dsk([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				// Rules 1471 and 1472 share one body through the stacked case labels.
				case 1471:
                case 1472:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1473:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1474:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1475:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1476:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1477:
				// One-symbol form of the pair. node1 holds the symbol's node, and node2 is set to
				// null to mark that the optional second part is absent.
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = _.yyv[_.yysp - 0 - 1].yyTLz_Node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = null;
				break;

				case 1478:
				// Two-symbol form: offset 1 is the first symbol and offset 0 the second. For
				// example, with yysp = 20, node1 comes from yyv[18] and node2 from yyv[19].
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = _.yyv[_.yysp - 1 - 1].yyTLz_Node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = _.yyv[_.yysp - 0 - 1].yyTLz_Node;
				break;
			}
		}
	}

	/// <summary>
	/// Handles function calls written with empty parentheses. Each call node is wrapped in a
	/// TLz_DummyNode so that rule 1480 can attach a trailing node as node2.
	/// </summary>
	private static void dsl([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1479:
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				// The call node is built in Self.temp_node, a parser field shared by every
				// function-call action here. Its value only matters until it is stored in node1
				// below.
				Self.temp_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				(Self.temp_node as TLz_FuncCall).funcname = _.yyv[_.yysp - 2 - 1].yyTLz_Node as TLz_Attr;
				(Self.temp_node as TLz_FuncCall).args = null;
				(Self.temp_node as TLz_FuncCall).agg_star = false;
				(Self.temp_node as TLz_FuncCall).agg_distinct = false;
				(Self.temp_node as TLz_FuncCall).agg_all = false;
				(Self.temp_node as TLz_FuncCall)._stLparen = _.yyv[_.yysp - 1 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._stRparen = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._analyticFunction = null;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = Self.temp_node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = null;
				break;

				case 1480:
				// Same as rule 1479 but with one more trailing symbol, so every offset shifts up
				// by one. The name is at offset 3, the parentheses at 2 and 1, and the node at
				// offset 0 becomes node2.
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				Self.temp_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				(Self.temp_node as TLz_FuncCall).funcname = _.yyv[_.yysp - 3 - 1].yyTLz_Node as TLz_Attr;
				(Self.temp_node as TLz_FuncCall).args = null;
				(Self.temp_node as TLz_FuncCall).agg_star = false;
				(Self.temp_node as TLz_FuncCall).agg_distinct = false;
				(Self.temp_node as TLz_FuncCall).agg_all = false;
				(Self.temp_node as TLz_FuncCall)._stLparen = _.yyv[_.yysp - 2 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._stRparen = _.yyv[_.yysp - 1 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._analyticFunction = null;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = Self.temp_node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = _.yyv[_.yysp - 0 - 1].yyTLz_Node;
				break;
			}
		}
	}

	/// <summary>
	/// Handles function calls with an argument list, stored in args from the yyTLz_list member of
	/// the list symbol. The aggregate flags are all set to false.
	/// </summary>
	private static void dsm([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1481:
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				// There are four symbols: name, left parenthesis, list and right parenthesis. For
				// example, with yysp = 30 they are read from yyv[26], yyv[27], yyv[28] and
				// yyv[29].
				Self.temp_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				(Self.temp_node as TLz_FuncCall).funcname = _.yyv[_.yysp - 3 - 1].yyTLz_Node as TLz_Attr;
				(Self.temp_node as TLz_FuncCall).args = _.yyv[_.yysp - 1 - 1].yyTLz_list;
				(Self.temp_node as TLz_FuncCall).agg_star = false;
				(Self.temp_node as TLz_FuncCall).agg_distinct = false;
				(Self.temp_node as TLz_FuncCall).agg_all = false;
				(Self.temp_node as TLz_FuncCall)._stLparen = _.yyv[_.yysp - 2 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._stRparen = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._analyticFunction = null;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = Self.temp_node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = null;
				break;

				case 1482:
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				// Five symbols: the four of rule 1481 plus a trailing node, which goes into node2
				// while the other offsets move up by one.
				Self.temp_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				(Self.temp_node as TLz_FuncCall).funcname = _.yyv[_.yysp - 4 - 1].yyTLz_Node as TLz_Attr;
				(Self.temp_node as TLz_FuncCall).args = _.yyv[_.yysp - 2 - 1].yyTLz_list;
				(Self.temp_node as TLz_FuncCall).agg_star = false;
				(Self.temp_node as TLz_FuncCall).agg_distinct = false;
				(Self.temp_node as TLz_FuncCall).agg_all = false;
				(Self.temp_node as TLz_FuncCall)._stLparen = _.yyv[_.yysp - 3 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._stRparen = _.yyv[_.yysp - 1 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._analyticFunction = null;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = Self.temp_node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = _.yyv[_.yysp - 0 - 1].yyTLz_Node;
				break;
			}
		}
	}

	/// <summary>
	/// Rule 1483 is a function call with an extra token before the arguments. Rules 1484 and 1485
	/// repeat the one-node and two-node pair shapes of rules 1477 and 1478.
	/// </summary>
	private static void dsn([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1483:
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				// There are five symbols: name at offset 4, left parenthesis at 3, prefix token at
				// 2, list at 1 and right parenthesis at 0. The prefix token is kept in
				// _stArgPrefix, separate from args.
				Self.temp_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				(Self.temp_node as TLz_FuncCall).funcname = _.yyv[_.yysp - 4 - 1].yyTLz_Node as TLz_Attr;
				(Self.temp_node as TLz_FuncCall)._stArgPrefix = _.yyv[_.yysp - 2 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall).args = _.yyv[_.yysp - 1 - 1].yyTLz_list;
				(Self.temp_node as TLz_FuncCall).agg_star = false;
				(Self.temp_node as TLz_FuncCall).agg_distinct = false;
				(Self.temp_node as TLz_FuncCall).agg_all = false;
				(Self.temp_node as TLz_FuncCall)._stLparen = _.yyv[_.yysp - 3 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._stRparen = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._analyticFunction = null;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = Self.temp_node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = null;
				break;

				case 1484:
				// Same body as rule 1477: one node in node1 and null in node2.
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = _.yyv[_.yysp - 0 - 1].yyTLz_Node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = null;
				break;

				case 1485:
				// Same body as rule 1478: node1 from offset 1 and node2 from offset 0.
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = _.yyv[_.yysp - 1 - 1].yyTLz_Node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = _.yyv[_.yysp - 0 - 1].yyTLz_Node;
				break;
			}
		}
	}

	/// <summary>
	/// Here the function name arrives as a bare token rather than an attribute node. Each rule
	/// therefore first wraps the token in a TLz_Attr held in Self.temp_node1.
	/// </summary>
	private static void dso([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1486:
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				// temp_node1 must be complete before temp_node is created, because the call's
				// funcname is taken from it a few lines later. Its qualifier, separator, attrs and
				// indirection fields are all set to null.
				Self.temp_node1 = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				(Self.temp_node1 as TLz_Attr).relname = _.yyv[_.yysp - 3 - 1].yyTSourceToken;
				(Self.temp_node1 as TLz_Attr).paramNo = null;
				(Self.temp_node1 as TLz_Attr)._tokensep = null;
				(Self.temp_node1 as TLz_Attr).attrs = null;
				(Self.temp_node1 as TLz_Attr).indirection = null;
				// The argument list sits at offset 1, between the parentheses at offsets 2 and 0,
				// and the name token is at offset 3.
				Self.temp_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				(Self.temp_node as TLz_FuncCall).funcname = Self.temp_node1 as TLz_Attr;
				(Self.temp_node as TLz_FuncCall).args = _.yyv[_.yysp - 1 - 1].yyTLz_list;
				(Self.temp_node as TLz_FuncCall).agg_star = false;
				(Self.temp_node as TLz_FuncCall).agg_distinct = false;
				(Self.temp_node as TLz_FuncCall).agg_all = false;
				(Self.temp_node as TLz_FuncCall)._stLparen = _.yyv[_.yysp - 2 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._stRparen = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._analyticFunction = null;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = Self.temp_node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = null;
				break;

				case 1487:
				_.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				// Same as rule 1486 plus a trailing symbol at offset 0 for node2, so the name
				// token moves to offset 4.
				Self.temp_node1 = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				(Self.temp_node1 as TLz_Attr).relname = _.yyv[_.yysp - 4 - 1].yyTSourceToken;
				(Self.temp_node1 as TLz_Attr).paramNo = null;
				(Self.temp_node1 as TLz_Attr)._tokensep = null;
				(Self.temp_node1 as TLz_Attr).attrs = null;
				(Self.temp_node1 as TLz_Attr).indirection = null;
				Self.temp_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				(Self.temp_node as TLz_FuncCall).funcname = Self.temp_node1 as TLz_Attr;
				(Self.temp_node as TLz_FuncCall).args = _.yyv[_.yysp - 2 - 1].yyTLz_list;
				(Self.temp_node as TLz_FuncCall).agg_star = false;
				(Self.temp_node as TLz_FuncCall).agg_distinct = false;
				(Self.temp_node as TLz_FuncCall).agg_all = false;
				(Self.temp_node as TLz_FuncCall)._stLparen = _.yyv[_.yysp - 3 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._stRparen = _.yyv[_.yysp - 1 - 1].yyTSourceToken;
				(Self.temp_node as TLz_FuncCall)._analyticFunction = null;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node1 = Self.temp_node;
				(_.yyval.yyTLz_DummyNode as TLz_DummyNode).node2 = _.yyv[_.yysp - 0 - 1].yyTLz_Node;
				break;
			}
		}
	}

	/// <summary>
	/// Builds TLz_Attr name nodes: a plain name from one token, or a qualified name from qualifier,
	/// separator and member tokens.
	/// </summary>
	private static void dsp([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1488:
				// Single-token name: only relname is read from the stack, and paramNo, attrs and
				// indirection are set to null. _tokensep is not assigned in this rule.
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Attr).relname = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
				(_.yyval.yyTLz_Node as TLz_Attr).attrs = null;
				(_.yyval.yyTLz_Node as TLz_Attr).indirection = null;
				break;

				case 1489:
				// Three tokens: offset 2 is the qualifier in relname, offset 1 the separator in
				// _tokensep, and offset 0 the member, which becomes the attrs list.
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Attr).relname = _.yyv[_.yysp - 2 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr)._tokensep = _.yyv[_.yysp - 1 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
                // The bitwise OR sets bit value 4 on the member token and keeps its other bits, so
                // a MyTag of 1 becomes 5 and a tag that already has 4 stays the same. This happens
                // before the token is wrapped by yaccmakeList1.
                _.yyv[_.yysp - 0 - 1].yyTSourceToken.MyTag |= 4;
				(_.yyval.yyTLz_Node as TLz_Attr).attrs = Self.yaccmakeList1(_.yyv[_.yysp - 0 - 1].yyTSourceToken, true);
				(_.yyval.yyTLz_Node as TLz_Attr).indirection = null;
				break;

				case 1490:
				// Same qualified-name body as rule 1489, including the tag on the member token.
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Attr).relname = _.yyv[_.yysp - 2 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr)._tokensep = _.yyv[_.yysp - 1 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
                _.yyv[_.yysp - 0 - 1].yyTSourceToken.MyTag |= 4;
				(_.yyval.yyTLz_Node as TLz_Attr).attrs = Self.yaccmakeList1(_.yyv[_.yysp - 0 - 1].yyTSourceToken, true);
				(_.yyval.yyTLz_Node as TLz_Attr).indirection = null;
				break;
			}
		}
	}

	/// <summary>
	/// Mixes qualified-name rules 1491 and 1495, pass-through rules 1492 and 1493, and the
	/// single-token name rule 1494.
	/// </summary>
	private static void dsq([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1491:
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Attr).relname = _.yyv[_.yysp - 2 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr)._tokensep = _.yyv[_.yysp - 1 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
                // Marks the member token with bit value 4 before it becomes the one-element attrs
                // list, as in rules 1489 and 1490.
                _.yyv[_.yysp - 0 - 1].yyTSourceToken.MyTag |= 4;
				(_.yyval.yyTLz_Node as TLz_Attr).attrs = Self.yaccmakeList1(_.yyv[_.yysp - 0 - 1].yyTSourceToken, true);
				(_.yyval.yyTLz_Node as TLz_Attr).indirection = null;
				break;

				case 1492:
				// Both rule numbers pass their single value through unchanged.
				case 1493:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1494:
				// Same single-token TLz_Attr as rule 1488, with no separator and no attrs list.
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Attr).relname = _.yyv[_.yysp - 0 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
				(_.yyval.yyTLz_Node as TLz_Attr).attrs = null;
				(_.yyval.yyTLz_Node as TLz_Attr).indirection = null;
				break;

				case 1495:
				// Same three-token qualified name as rule 1491.
				_.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				(_.yyval.yyTLz_Node as TLz_Attr).relname = _.yyv[_.yysp - 2 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr)._tokensep = _.yyv[_.yysp - 1 - 1].yyTSourceToken;
				(_.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
                _.yyv[_.yysp - 0 - 1].yyTSourceToken.MyTag |= 4;
				(_.yyval.yyTLz_Node as TLz_Attr).attrs = Self.yaccmakeList1(_.yyv[_.yysp - 0 - 1].yyTSourceToken, true);
				(_.yyval.yyTLz_Node as TLz_Attr).indirection = null;
				break;
			}
		}
	}

	/// <summary>
	/// Rules 1496 to 1505 only copy the slot at yysp - 1 into yyval. They build no nodes and read
	/// no parser fields.
	/// </summary>
	private static void dsr([System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1496:
				// Each rule in this band has one symbol, so offset 0 is its whole right-hand side.
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1497:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1498:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1499:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1500:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1501:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1502:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1503:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1504:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1505:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;
			}
		}
	}

	/// <summary>
	/// Pass-through band for rules 1506 to 1515, with the same one-symbol copy as the bands above.
	/// </summary>
	private static void dss([System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1506:
				// No state changes apart from yyval, so the order of these cases does not matter.
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1507:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1508:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1509:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1510:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1511:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1512:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1513:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1514:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1515:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;
			}
		}
	}

	/// <summary>
	/// Rules 1516 to 1525 each forward their single symbol's value unchanged.
	/// </summary>
	private static void dsu([System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1516:
				// The value read here becomes the rule's result exactly as the lower rule left it.
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1517:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1518:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1519:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1520:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1521:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1522:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1523:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1524:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1525:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;
			}
		}
	}

	/// <summary>
	/// Pass-through band for rules 1526 to 1535. A rule number outside this range leaves yyval
	/// unchanged.
	/// </summary>
	private static void dsv([System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1526:
				// A single-symbol copy, like the other cases in this method.
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1527:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1528:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1529:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1530:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1531:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1532:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1533:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1534:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1535:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;
			}
		}
	}

	/// <summary>
	/// Rules 1536 to 1545 only forward the top stack value.
	/// </summary>
	private static void dsw([System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1536:
				// No node is created, so the result has the same type the lower rule produced.
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1537:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1538:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1539:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1540:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1541:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1542:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1543:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1544:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1545:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;
			}
		}
	}

	/// <summary>
	/// The last band, rules 1546 to 1555, is also made entirely of one-symbol pass-throughs.
	/// </summary>
	private static void dsx([System.Runtime.InteropServices.In] ref du _, int yyruleno)
	{
		{
			switch (yyruleno)
			{
				case 1546:
				// Copies the value at yysp - 1. For example, with yysp = 7 it reads yyv[6].
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1547:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1548:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1549:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1550:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1551:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1552:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1553:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1554:
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;

				case 1555:
				// The final rule of the range follows the same copy-up pattern as the rest of this
				// method.
				_.yyval = _.yyv[_.yysp - 0 - 1];
				break;
			}
		}
	}
}
}
