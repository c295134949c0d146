/*
 * Semantic actions for a group of Db2 grammar rules. Each static method switches on the number of
 * the rule being reduced, reads that rule's right-side values from state.yyv counting back from
 * state.yysp, and writes the rule's result into state.yyval. The actions build create-view,
 * drop-table, drop-index, drop-view and alter-table nodes through Self.yaccmakenode. They also
 * build small TLz_DummyNode carriers whose int1, str1, token and list fields the view rules
 * unpack, and alter-option lists through yacclappend and yaccmakeList1. Besides the state record
 * passed by reference, the alter-option rules also write the parser's temp_node field.
 */
namespace gudusoft.gsqlparser
{
	using Borland.Delphi.System;
	using Borland.Delphi;
	using System.Runtime.InteropServices;

	/// <remarks>
	/// Parser for Db2
	/// </remarks>
	internal partial class TLzParserdb2Sql : gudusoft.gsqlparser.TLzCustomParser
	{
        /// <summary>
        /// Rules 377 to 379 wrap one child node with a tag of 0, 1 or 2 in int1, and 380 assembles
        /// a whole view definition. Every action indexes the same way: yyv[yysp-k-1] is the value k
        /// symbols left of the rightmost one. In a rule of n symbols, offset n-1 is the first
        /// symbol and offset 0 the last.
        /// </summary>
        private static void ReduceRules377To380([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 377:
				{
					// No token follows the child here, so node1 comes from the last symbol (offset
					// 0) and token1 is set to null, marking the tag-0 form as tokenless.
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 0;
					state.yyval.yyTLz_DummyNode.node1 = state.yyv[state.yysp-0-1].yyTLz_Node;
					state.yyval.yyTLz_DummyNode.token1 = null;
				}
				break;
				case 378:
				{
					// Here the child sits one slot left of a trailing token. With yysp = 12 the
					// child is read from yyv[10] and the token from yyv[11]. Rules 378 and 379
					// differ only in the tag stored in int1.
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 1;
					state.yyval.yyTLz_DummyNode.node1 = state.yyv[state.yysp-1-1].yyTLz_Node;
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				}
				break;
				case 379:
				{
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 2;
					state.yyval.yyTLz_DummyNode.node1 = state.yyv[state.yysp-1-1].yyTLz_Node;
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				}
				break;
				case 380:
				{
					// An eight-symbol rule whose offsets 6, 3 and 0 must hold TLz_DummyNode
					// values. Offset 6 supplies the force tag (int1 cast to TForceOptionType) and
					// its token. Offset 3 supplies the column list, both as list1 and as the
					// carrier itself. Offset 0 supplies the restriction tag (int1 cast to
					// TViewRestrictionType) and its name text in str1. Offset 4 is the qualified
					// name and offset 1 the subquery. With yysp = 40 the force carrier is yyv[33]
					// and the subquery yyv[38].
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).ReplaceOption = TReplaceOptionType.rotNone;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).ForceOption = (gudusoft.gsqlparser.TForceOptionType) state.yyv[state.yysp-6-1].yyTLz_DummyNode.int1;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement))._tokenForce = state.yyv[state.yysp-6-1].yyTLz_DummyNode.token1;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).q_name = state.yyv[state.yysp-4-1].yyTLz_Attr;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).column_list = state.yyv[state.yysp-3-1].yyTLz_DummyNode.list1;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement))._column_listNode = state.yyv[state.yysp-3-1].yyTLz_DummyNode;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).SubQuery = state.yyv[state.yysp-1-1].yyTLz_Node;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).ViewRestriction = (gudusoft.gsqlparser.TViewRestrictionType) state.yyv[state.yysp-0-1].yyTLz_DummyNode.int1;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement))._ViewRestrictionNode = state.yyv[state.yysp-0-1].yyTLz_DummyNode;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).FRestrinctionCntName = state.yyv[state.yysp-0-1].yyTLz_DummyNode.str1;
					// The remaining plain tokens at offsets 7, 5 and 2 are kept only in RawTokens,
					// added left to right.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-7-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-5-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
				}
				break;
			}
		}

		/// <summary>
		/// Rule 381 is the replace form of the view definition built in 380; rule 382 builds a
		/// restriction carrier.
		/// </summary>
		private static void ReduceRules381To382([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 381:
				{
					// Ten symbols instead of eight. The two extra tokens at offsets 8 and 7 sit
					// between the first token and the force carrier, so every other offset means
					// the same as in rule 380 and only ReplaceOption differs.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).ReplaceOption = TReplaceOptionType.rotReplace;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).ForceOption = (gudusoft.gsqlparser.TForceOptionType) state.yyv[state.yysp-6-1].yyTLz_DummyNode.int1;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement))._tokenForce = state.yyv[state.yysp-6-1].yyTLz_DummyNode.token1;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).q_name = state.yyv[state.yysp-4-1].yyTLz_Attr;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).column_list = state.yyv[state.yysp-3-1].yyTLz_DummyNode.list1;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement))._column_listNode = state.yyv[state.yysp-3-1].yyTLz_DummyNode;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).SubQuery = state.yyv[state.yysp-1-1].yyTLz_Node;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).ViewRestriction = (gudusoft.gsqlparser.TViewRestrictionType) state.yyv[state.yysp-0-1].yyTLz_DummyNode.int1;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement))._ViewRestrictionNode = state.yyv[state.yysp-0-1].yyTLz_DummyNode;
					(((object) state.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)).FRestrinctionCntName = state.yyv[state.yysp-0-1].yyTLz_DummyNode.str1;
					// RawTokens gets the three tokens shared with rule 380 first (offsets 9, 5, 2)
					// and the extra two (offsets 8, 7) after them. This list is therefore not in
					// source order, and its first three entries line up with rule 380's.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-9-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-5-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-8-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-7-1].yyTSourceToken);
				}
				break;
				case 382:
				{
					// A three-token form with tag 1 and no name text in str1. Rules 380 and 381
					// copy str1 into FRestrinctionCntName. All three tokens go to RawTokens left
					// to right.
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 1;
					state.yyval.yyTLz_DummyNode.str1 = "";
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
				}
				break;
			}
		}

		/// <summary>
		/// Restriction carriers whose name is the source text of the rule's last token; rule 384 is
		/// the nameless tag-2 form.
		/// </summary>
		private static void ReduceRules383To385([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 383:
				{
					// Five tokens, the last of which supplies str1 through SourceCode. With yysp =
					// 9 the name is yyv[8].SourceCode. All five tokens, the name token included,
					// are added to RawTokens left to right.
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 1;
					state.yyval.yyTLz_DummyNode.str1 = state.yyv[state.yysp-0-1].yyTSourceToken.SourceCode;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
				}
				break;
				case 384:
				{
					// Tag-2 counterpart of rule 382: three tokens and no name text.
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 2;
					state.yyval.yyTLz_DummyNode.str1 = "";
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
				}
				break;
				case 385:
				{
					// Tag-2 counterpart of rule 383, taking the name from the fifth and last
					// token.
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 2;
					state.yyval.yyTLz_DummyNode.str1 = state.yyv[state.yysp-0-1].yyTSourceToken.SourceCode;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
				}
				break;
			}
		}

		/// <summary>
		/// Rule 386 is a tag-0 restriction carrier, 387 and 388 are tag-plus-optional-token
		/// carriers, and 389 and 390 build drop-table statements.
		/// </summary>
		private static void ReduceRules386To390([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 386:
				{
					// No symbol is read from yyv. Only int1 and str1 are set, so token1 and
					// RawTokens stay as yaccmakenode returned them.
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 0;
					state.yyval.yyTLz_DummyNode.str1 = "";
				}
				break;
				case 387:
				{
					// Tag 1 records the single symbol as token1. Rule 388 is the tag-0 form, with
					// token1 null and no symbol read. This int1/token1 pair is the shape that
					// rules 380 and 381 unpack for the force option.
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 1;
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
				}
				break;
				case 388:
				{
					state.yyval.yyTLz_DummyNode = (object) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 0;
					state.yyval.yyTLz_DummyNode.token1 = null;
				}
				break;
				case 389:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropTableStmt.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLz_DropTableStmt)).qt_name = state.yyv[state.yysp-0-1].yyTLz_Attr;
					// Three symbols: two leading tokens, then the table name at offset 0.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
				}
				break;
				case 390:
				{
					// Five symbols: the name moves to offset 2. The two tokens after it are
					// recorded in RawTokens only, and no field of the statement marks their
					// presence.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropTableStmt.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLz_DropTableStmt)).qt_name = state.yyv[state.yysp-2-1].yyTLz_Attr;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
				}
				break;
			}
		}

		/// <summary>
		/// Drop-index and drop-view statements. Each has a plain form, and a longer form that sets
		/// a boolean flag.
		/// </summary>
		private static void ReduceRules391To394([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 391:
				{
					// The index name is the last symbol; the two tokens before it go to RawTokens.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropIndexSqlStatement.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLz_DropIndexSqlStatement)).qi_name = state.yyv[state.yysp-0-1].yyTLz_Attr;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
				}
				break;
				case 392:
				{
					// Four symbols: the name is now at offset 1. The trailing token at offset 0
					// goes into RawTokens, and this form also sets WithForce.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropIndexSqlStatement.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLz_DropIndexSqlStatement)).qi_name = state.yyv[state.yysp-1-1].yyTLz_Attr;
					(((object) state.yyval.yyTLz_Node as TLz_DropIndexSqlStatement)).WithForce = true;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
				}
				break;
				case 393:
				{
					// Same three-symbol layout as rule 391, with the view name at offset 0.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropViewSqlStatement.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLz_DropViewSqlStatement)).qv_name = state.yyv[state.yysp-0-1].yyTLz_Attr;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
				}
				break;
				case 394:
				{
					// Five symbols: the name at offset 2 is followed by two tokens, both kept in
					// RawTokens, and IsCascade is set to true.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropViewSqlStatement.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLz_DropViewSqlStatement)).qv_name = state.yyv[state.yysp-2-1].yyTLz_Attr;
					(((object) state.yyval.yyTLz_Node as TLz_DropViewSqlStatement)).IsCascade = true;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
				}
				break;
			}
		}

        /// <summary>
        /// Takes no parser instance because neither rule creates a node.
        /// </summary>
        private static void ReduceRules401To402([In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 401:
				{
					// Copies the whole value record of the single symbol, so whichever field that
					// symbol filled is passed up.
					state.yyval = state.yyv[state.yysp-0-1];
				}
				break;
				case 402:
				{
					// Only the token field of yyval is assigned; its other fields keep whatever
					// yyval already held.
					state.yyval.yyTSourceToken = null;
				}
				break;
			}
		}

		/// <summary>
		/// Pass-through rules that forward one right-side value unchanged, chosen by its offset;
		/// the values at other offsets are dropped.
		/// </summary>
		private static void ReduceRules404To410([In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 404:
				{
					// Rule 404 forwards the value at offset 5, so with yysp = 20 the result is
					// yyv[14].
					state.yyval = state.yyv[state.yysp-5-1];
				}
				break;
				case 405:
				{
					// Rules 405 to 407 forward the second-to-last value and ignore the last one.
					state.yyval = state.yyv[state.yysp-1-1];
				}
				break;
				case 406:
				{
					state.yyval = state.yyv[state.yysp-1-1];
				}
				break;
				case 407:
				{
					state.yyval = state.yyv[state.yysp-1-1];
				}
				break;
				case 408:
				{
					state.yyval = state.yyv[state.yysp-0-1];
				}
				break;
				case 409:
				{
					// Rule 409 forwards the value three from the end.
					state.yyval = state.yyv[state.yysp-2-1];
				}
				break;
				case 410:
				{
					state.yyval = state.yyv[state.yysp-0-1];
				}
				break;
			}
		}

		/// <summary>
		/// Rule 416 builds an alter-table statement from four symbols, and rules 417 and 418 build
		/// the option list it takes at offset 0.
		/// </summary>
		private static void ReduceRules416To418([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 416:
				{
					// The two leading tokens are stored in the named fields _kwAlter and _kwTable
					// rather than in RawTokens. The enable/disable clause field is set to null,
					// since this rule reads no value for it.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
					(((object) state.yyval.yyTLz_Node as TLz_alterTableStmt))._kwAlter = state.yyv[state.yysp-3-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLz_alterTableStmt))._kwTable = state.yyv[state.yysp-2-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLz_alterTableStmt))._ndTablename = state.yyv[state.yysp-1-1].yyTLz_Attr;
					(((object) state.yyval.yyTLz_Node as TLz_alterTableStmt))._ndAlterOptionList = state.yyv[state.yysp-0-1].yyTLz_list;
					(((object) state.yyval.yyTLz_Node as TLz_alterTableStmt))._ndOpt_enable_disable_clauses = null;
				}
				break;
				case 417:
				{
					// Left-recursive list: the list built so far is at offset 1 and the new option
					// at offset 0. Each further option is therefore handed to yacclappend after
					// the earlier ones.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-1-1].yyTLz_list, state.yyv[state.yysp-0-1].yyTLz_Node, true);
				}
				break;
				case 418:
				{
					// Starts the list from its first option; later options reach it through rule
					// 417.
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node, true);
				}
				break;
			}
		}

		/// <summary>
		/// Rules 419 to 422 forward their single value. Rules 423 and 424 wrap three tokens into a
		/// Db2 miscellaneous alter option.
		/// </summary>
		private static void ReduceRules419To424([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 419:
				{
					state.yyval = state.yyv[state.yysp-0-1];
				}
				break;
				case 420:
				{
					state.yyval = state.yyv[state.yysp-0-1];
				}
				break;
				case 421:
				{
					state.yyval = state.yyv[state.yysp-0-1];
				}
				break;
				case 422:
				{
					state.yyval = state.yyv[state.yysp-0-1];
				}
				break;
				case 423:
				{
					// Every such option, here and in rules 424 to 434, gets the same atOption
					// value, so the options differ only in the tokens kept in _ndDb2Misc.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					// temp_node is a parser field used as scratch. It receives a fresh carrier
					// whose tokens are set from the rule's symbols left to right (token1 is the
					// leftmost). The carrier must be linked into _ndDb2Misc within the same case,
					// because the next alter-option reduction overwrites temp_node.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-2-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token3 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
				case 424:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					// Same three-token shape as rule 423.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-2-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token3 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
			}
		}

		/// <summary>
		/// Db2 miscellaneous alter options with six, four and seven tokens, built the same way as
		/// rule 423.
		/// </summary>
		private static void ReduceRules425To427([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 425:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					// Six tokens map to token1 through token6. With yysp = 50, token1 is yyv[44]
					// and token6 is yyv[49].
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-5-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-4-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token3 = state.yyv[state.yysp-3-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token4 = state.yyv[state.yysp-2-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token5 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token6 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
				case 426:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					// Four tokens, offsets 3 down to 0, fill token1 through token4.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-3-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-2-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token3 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token4 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
				case 427:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					// Seven tokens, with token7 taken from the rule's last symbol.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-6-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-5-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token3 = state.yyv[state.yysp-4-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token4 = state.yyv[state.yysp-3-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token5 = state.yyv[state.yysp-2-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token6 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token7 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
			}
		}

		/// <summary>
		/// Two-token Db2 miscellaneous alter options. The three cases run identical code, so the
		/// resulting nodes differ only in the tokens stored.
		/// </summary>
		private static void ReduceRules428To430([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 428:
				{
					// Offset 1 becomes token1 and offset 0 becomes token2; token3 and later are
					// not assigned here.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
				case 429:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
				case 430:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
			}
		}

		/// <summary>
		/// More two-token options, plus rule 433, which carries a single token.
		/// </summary>
		private static void ReduceRules431To434([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
		{
			switch (yyruleno)
			{
				case 431:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
				case 432:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
				case 433:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					// Single-token form: only token1 is set, from the last symbol, the only one
					// read.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
				case 434:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(((object) Self.temp_node as TLz_DummyNode)).token1 = state.yyv[state.yysp-1-1].yyTSourceToken;
					(((object) Self.temp_node as TLz_DummyNode)).token2 = state.yyv[state.yysp-0-1].yyTSourceToken;
					(((object) state.yyval.yyTLz_Node as TLzAlterTableOption))._ndDb2Misc = (object) Self.temp_node as TLz_DummyNode;
				}
				break;
			}
		}
	}
}
