#pragma warning disable 162

using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
internal partial class TLzParserMySQLSql : TLzCustomParser
{
	/// <summary>
	/// Builds a CREATE DATABASE node for rules 349 and 350; rule 350 has one more symbol than 349,
	/// so every offset shifts up by one.
	/// </summary>
	private static void dyh( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
			case 349 : {
				// Offsets count back from the top: with four symbols and a.yysp = 10, offset 3
				// reads a.yyv[6] (CREATE) and offset 0 reads a.yyv[9] (the database name).
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateDatabaseStmt.MetaClass.Instance, true );
				((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stCreate = (TSourceToken) a.yyv[a.yysp-(3)-1].yyTSourceToken;
				((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stDatabase = (TSourceToken) a.yyv[a.yysp-(2)-1].yyTSourceToken;
				// The optional carrier holding the three IF NOT EXISTS tokens may be null; in that
				// case _stIf, _stNot and _stExists are not assigned.
				if (((TLz_DummyNode) a.yyv[a.yysp-(1)-1].yyTLz_DummyNode) != null)
				{
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stIf = ((TLz_DummyNode) a.yyv[a.yysp-(1)-1].yyTLz_DummyNode).token1;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stNot = ((TLz_DummyNode) a.yyv[a.yysp-(1)-1].yyTLz_DummyNode).token2;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stExists = ((TLz_DummyNode) a.yyv[a.yysp-(1)-1].yyTLz_DummyNode).token3;
				}
				((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stDbname = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					// Each case must end with break, since C# does not let a switch section fall
					// through into the next one.
					break;
			}
			case 350 : {
				// Same layout as rule 349, plus a trailing character set / collation carrier at
				// offset 0.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateDatabaseStmt.MetaClass.Instance, true );
				((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stCreate = (TSourceToken) a.yyv[a.yysp-(4)-1].yyTSourceToken;
				((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stDatabase = (TSourceToken) a.yyv[a.yysp-(3)-1].yyTSourceToken;
				if (((TLz_DummyNode) a.yyv[a.yysp-(2)-1].yyTLz_DummyNode) != null)
				{
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stIf = ((TLz_DummyNode) a.yyv[a.yysp-(2)-1].yyTLz_DummyNode).token1;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stNot = ((TLz_DummyNode) a.yyv[a.yysp-(2)-1].yyTLz_DummyNode).token2;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stExists = ((TLz_DummyNode) a.yyv[a.yysp-(2)-1].yyTLz_DummyNode).token3;
				}
				((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._stDbname = (TSourceToken) a.yyv[a.yysp-(1)-1].yyTSourceToken;
				// Chooses the target fields from the carrier's int1 tag: 1 fills _ndCharacterSet
				// with three tokens, 2 fills _ndCollate with two, and any other value, such as the
				// 3 set by rule 353, fills both, with token4 and token5 becoming the collation's
				// token1 and token2.
				if (((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).int1 == 1)
				{// character set only
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCharacterSet = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCharacterSet.token1 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token1;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCharacterSet.token2 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token2;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCharacterSet.token3 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token3;
				}
				else if (((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).int1 == 2)
				{// collation only
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCollate = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCollate.token1 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token1;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCollate.token2 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token2;
				}
				else
				{// here maybe character set/ collate both available
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCharacterSet = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCollate = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );

					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCharacterSet.token1 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token1;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCharacterSet.token2 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token2;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCharacterSet.token3 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token3;

					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCollate.token1 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token4;
					((TLz_CreateDatabaseStmt) a.yyval.yyTLz_Node as TLz_CreateDatabaseStmt)._ndCollate.token2 = ((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_Node as TLz_DummyNode).token5;

				}
					// In every branch the result gets new dummy nodes, and the carrier's tokens
					// are copied into them; the carrier itself is not stored on the statement.
					break;
			}
		} // switch
	} // procedure dyh

	/// <summary>
	/// Builds the carriers that rule 350 reads, tagging them 1, 2 or 3 in int1 to say which tokens
	/// are filled.
	/// </summary>
	private static void dyi( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
			case 351 : {
				// Tag 1 carries three tokens in token1 to token3, which rule 350 copies into
				// _ndCharacterSet.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).int1 = 1;// MySQL CHARSET
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token1 = (TSourceToken) a.yyv[a.yysp-(2)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token2 = (TSourceToken) a.yyv[a.yysp-(1)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token3 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 352 : {
				// Tag 2 carries only two tokens, matching the two fields that rule 350 copies into
				// _ndCollate.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).int1 = 2;// MySQL DEFAULT COLLATE
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token1 = (TSourceToken) a.yyv[a.yysp-(1)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token2 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 353 : {
				// Tag 3 carries five tokens: the first three are the character set part and the
				// last two the collation part, as split by rule 350's final branch.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).int1 = 3;// MySQL DEFAULT CHARSET & DEFAULT COLLATE
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token1 = (TSourceToken) a.yyv[a.yysp-(4)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token2 = (TSourceToken) a.yyv[a.yysp-(3)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token3 = (TSourceToken) a.yyv[a.yysp-(2)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token4 = (TSourceToken) a.yyv[a.yysp-(1)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token5 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 354 : {
				// Pass-through: the whole stack entry of the single child becomes the result, so
				// whichever typed slot the child set is kept.
				a.yyval = a.yyv[a.yysp-(0)-1];
					break;
			}
		} // switch
	} // procedure dyi

	/// <summary>
	/// Builds a CREATE INDEX node from ten symbols (offsets 9 to 0) and the option carriers for it.
	/// </summary>
	private static void dyj( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
			case 355 : {
				// The option carrier at offset 8 is dereferenced for int1 and token1, so that slot
				// must hold a node; its int1 is cast straight to TCreateIndexOption.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateIndexSqlStatement.MetaClass.Instance, true );
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).CreateIndexOption = (TCreateIndexOption)((TLz_DummyNode) a.yyv[a.yysp-(8)-1].yyTLz_DummyNode).int1;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._TokenIndex = (TSourceToken) a.yyv[a.yysp-(8)-1].yyTLz_DummyNode.token1;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).qi_name = a.yyv[a.yysp-(6)-1].yyTLz_Attr;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._ndMySQLUsingName = (TLz_DummyNode) a.yyv[a.yysp-(5)-1].yyTLz_Node as TLz_DummyNode;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).qt_name = a.yyv[a.yysp-(3)-1].yyTLz_Attr;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement).column_list = a.yyv[a.yysp-(1)-1].yyTLz_list;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stCreate = (TSourceToken) a.yyv[a.yysp-(9)-1].yyTSourceToken;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stIndex = (TSourceToken) a.yyv[a.yysp-(7)-1].yyTSourceToken;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stOn = (TSourceToken) a.yyv[a.yysp-(4)-1].yyTSourceToken;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stLparen = (TSourceToken) a.yyv[a.yysp-(2)-1].yyTSourceToken;
				((TLz_CreateIndexSqlStatement) a.yyval.yyTLz_Node as TLz_CreateIndexSqlStatement)._stRparen = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 356 : {
				// Rules 356 to 359 each build a carrier of the same shape: an int1 tag, here 1,
				// plus the keyword token in token1.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)1;
				a.yyval.yyTLz_DummyNode.token1 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 357 : {
				// Same shape with tag 5; the tag value is the only thing that tells this rule
				// apart from rule 356.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)5;
				a.yyval.yyTLz_DummyNode.token1 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
		} // switch
	} // procedure dyj

	/// <summary>
	/// Continues the option carriers and builds the item list and its elements.
	/// </summary>
	private static void dyk( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
			case 358 : {
				// Same carrier shape with tag 6.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)6;
				a.yyval.yyTLz_DummyNode.token1 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 359 : {
				// Empty alternative: tag 0 and a null token1, so a reader of int1 still gets a
				// node rather than null.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)0;
				a.yyval.yyTLz_DummyNode.token1 = null;
					break;
			}
			case 360 : {
				// Pass-through of the single child's whole stack entry.
				a.yyval = a.yyv[a.yysp-(0)-1];
					break;
			}
			case 361 : {
				// The separator token at offset 1 is stored as TokenBefore on the new element
				// before it is appended to the list built so far at offset 2.
				a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.TokenBefore = (TSourceToken) a.yyv[a.yysp-(1)-1].yyTSourceToken;
				a.yyval.yyTLz_list = Self.yacclappend( a.yyv[a.yysp-(2)-1].yyTLz_list, a.yyv[a.yysp-(0)-1].yyTLz_DummyNode, true );
					break;
			}
			case 362 : {
				// Starts the list with its first element; later elements are added one by one by
				// rule 361.
				a.yyval.yyTLz_list = Self.yaccmakeList1( a.yyv[a.yysp-(0)-1].yyTLz_DummyNode, true );
					break;
			}
			case 363 : {
				// Wraps the sub-node in node1 with tag 0 and no trailing token.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)0;
				a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-(0)-1].yyTLz_Node;
				a.yyval.yyTLz_DummyNode.token1 = null;
					break;
			}
		} // switch
	} // procedure dyk

	/// <summary>
	/// Builds tagged item wrappers and the CREATE VIEW node without OR REPLACE.
	/// </summary>
	private static void dyl( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
			case 364 : {
				// Tag 1 wraps the sub-node at offset 1 and keeps the trailing keyword token from
				// offset 0; rule 365 differs only in tag 2.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)1;
				a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-(1)-1].yyTLz_Node;
				a.yyval.yyTLz_DummyNode.token1 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 365 : {
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)2;
				a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-(1)-1].yyTLz_Node;
				a.yyval.yyTLz_DummyNode.token1 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 366 : {
				// Eight symbols, offsets 7 to 0; ReplaceOption is set to rotNone because this
				// alternative has no OR REPLACE.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true );
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ReplaceOption = TReplaceOptionType.rotNone;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._ndAlgo = (TLz_DummyNode) a.yyv[a.yysp-(6)-1].yyTLz_Node as TLz_DummyNode;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).q_name = a.yyv[a.yysp-(4)-1].yyTLz_Attr;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).column_list = a.yyv[a.yysp-(3)-1].yyTLz_DummyNode.list1;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._column_listNode = (TLz_DummyNode) a.yyv[a.yysp-(3)-1].yyTLz_DummyNode;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).SubQuery = a.yyv[a.yysp-(1)-1].yyTLz_Node;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ViewRestriction = (TViewRestrictionType)((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_DummyNode).int1;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._ViewRestrictionNode = (TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_DummyNode;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).FRestrinctionCntName = (string) a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.str1;
					// Keywords with no dedicated field go into RawTokens, appended in this order:
					// ALGORITHM, =, VIEW.
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(7)-1].yyTSourceToken );//ALGORITHM
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(5)-1].yyTSourceToken );//=
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(2)-1].yyTSourceToken );//VIEW_SYM
					break;
			}
		} // switch
	} // procedure dyl

	/// <summary>
	/// Builds the CREATE OR REPLACE VIEW node and the view restriction carriers.
	/// </summary>
	private static void dym( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
			case 367 : {
				// Ten symbols, offsets 9 to 0; the fields are read from the same offsets as rule
				// 366 because OR and REPLACE sit at offsets 8 and 7, before the shared tail.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true );
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ReplaceOption = TReplaceOptionType.rotReplace;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._ndAlgo = (TLz_DummyNode) a.yyv[a.yysp-(6)-1].yyTLz_Node as TLz_DummyNode;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).q_name = a.yyv[a.yysp-(4)-1].yyTLz_Attr;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).column_list = a.yyv[a.yysp-(3)-1].yyTLz_DummyNode.list1;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._column_listNode = (TLz_DummyNode) a.yyv[a.yysp-(3)-1].yyTLz_DummyNode;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).SubQuery = a.yyv[a.yysp-(1)-1].yyTLz_Node;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ViewRestriction = (TViewRestrictionType)((TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_DummyNode).int1;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._ViewRestrictionNode = (TLz_DummyNode) a.yyv[a.yysp-(0)-1].yyTLz_DummyNode;
				((TLz_CreateViewSqlStatement) a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).FRestrinctionCntName = (string) a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.str1;
					// RawTokens are appended as ALGORITHM, =, VIEW, OR, REPLACE, which is not
					// source order, so code reading RawTokens by position sees OR and REPLACE
					// last.
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(9)-1].yyTSourceToken );//ALGORITHM
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(5)-1].yyTSourceToken );//=
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(2)-1].yyTSourceToken );//VIEW_SYM
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(8)-1].yyTSourceToken );//OR
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(7)-1].yyTSourceToken );//REPLACE
					break;
			}
			case 368 : {
				// Restriction carrier with tag 2 and an empty str1, keeping its three tokens only
				// in RawTokens; the CREATE VIEW rules cast int1 to TViewRestrictionType and copy
				// str1 to FRestrinctionCntName.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)2;
				a.yyval.yyTLz_DummyNode.str1 = (string) "";
				a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(2)-1].yyTSourceToken );
				a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(1)-1].yyTSourceToken );
				a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(0)-1].yyTSourceToken );
					break;
			}
			case 369 : {
				// Tag 3 with four raw tokens; str1 is not assigned here.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)3;
					a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(3)-1].yyTSourceToken );
					a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(2)-1].yyTSourceToken );
					a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(1)-1].yyTSourceToken );
					a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(0)-1].yyTSourceToken );
					break;
			}
		} // switch
	} // procedure dym

	/// <summary>
	/// Builds the remaining restriction carriers and three-token carriers.
	/// </summary>
	private static void dyn( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
			case 370 : {
				// Tag 4 with four raw tokens; as in rule 369, str1 is not assigned.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)4;
					a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(3)-1].yyTSourceToken );
					a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(2)-1].yyTSourceToken );
					a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(1)-1].yyTSourceToken );
					a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(0)-1].yyTSourceToken );
					break;
			}
			case 371 : {
				// Empty restriction: tag 0 and an empty str1, with no tokens.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.int1 = (int)0;
				a.yyval.yyTLz_DummyNode.str1 = (string) "";
					break;
			}
			case 372 : {
				// Stores three consecutive tokens in token1 to token3 with no tag; rules 373 and
				// 374 build the same shape.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token1 = (TSourceToken) a.yyv[a.yysp-(2)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token2 = (TSourceToken) a.yyv[a.yysp-(1)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token3 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 373 : {
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token1 = (TSourceToken) a.yyv[a.yysp-(2)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token2 = (TSourceToken) a.yyv[a.yysp-(1)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token3 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
		} // switch
	} // procedure dyn

	/// <summary>
	/// Builds three-token carriers, their empty form, the DROP TABLE node and a two-token carrier.
	/// </summary>
	private static void dyo( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
			case 374 : {
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true );
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token1 = (TSourceToken) a.yyv[a.yysp-(2)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token2 = (TSourceToken) a.yyv[a.yysp-(1)-1].yyTSourceToken;
				((TLz_DummyNode) a.yyval.yyTLz_Node as TLz_DummyNode).token3 = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					break;
			}
			case 375 : {
				// Empty alternative gives null instead of a carrier, so consumers of this slot
				// must check for null.
				a.yyval.yyTLz_Node = null;
					break;
			}
			case 376 : {
				// Six symbols, offsets 5 to 0; the carrier at offset 4 is dereferenced for int1
				// (cast to TlzTempTableType), while the offset 2 carrier is stored as is and may
				// be null.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DropTableStmt.MetaClass.Instance, true );
				((TLz_DropTableStmt) a.yyval.yyTLz_Node as TLz_DropTableStmt).TempTableType = (TlzTempTableType)((TLz_DummyNode) a.yyv[a.yysp-(4)-1].yyTLz_DummyNode).int1;
				((TLz_DropTableStmt) a.yyval.yyTLz_Node as TLz_DropTableStmt)._TempTable = (TLz_DummyNode) a.yyv[a.yysp-(4)-1].yyTLz_DummyNode;
				((TLz_DropTableStmt) a.yyval.yyTLz_Node as TLz_DropTableStmt)._if_exists = (TLz_DummyNode) a.yyv[a.yysp-(2)-1].yyTLz_DummyNode;
				((TLz_DropTableStmt) a.yyval.yyTLz_Node as TLz_DropTableStmt).name_list = a.yyv[a.yysp-(1)-1].yyTLz_list;
				((TLz_DropTableStmt) a.yyval.yyTLz_Node as TLz_DropTableStmt)._restrict_cascade = (TSourceToken) a.yyv[a.yysp-(0)-1].yyTSourceToken;
					// DROP and TABLE have no dedicated fields, so they are kept in RawTokens.
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(5)-1].yyTSourceToken );//DROP
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(3)-1].yyTSourceToken );//TABLE
					break;
			}
			case 377 : {
				// Two-token carrier: both tokens are kept only in RawTokens, with no tag or token
				// fields set.
				a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
				a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(1)-1].yyTSourceToken );
					a.yyval.yyTLz_DummyNode.RawTokens.Add ( a.yyv[a.yysp-(0)-1].yyTSourceToken );
					break;
			}
		} // switch
	} // procedure dyo

	/// <summary>
	/// Handles empty and pass-through alternatives and builds the DROP INDEX nodes.
	/// </summary>
	private static void dyp( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
			case 378 : {
				// Empty optional carrier: null in the TLz_DummyNode slot.
				a.yyval.yyTLz_DummyNode = null;
					break;
			}
			case 379 : {
				// Pass-through of the single child's whole stack entry; rule 380 does the same.
				a.yyval = a.yyv[a.yysp-(0)-1];
					break;
			}
			case 380 : {
				a.yyval = a.yyv[a.yysp-(0)-1];
					break;
			}
			case 381 : {
				// Empty optional token: null in the token slot.
				a.yyval.yyTSourceToken = null;
					break;
			}
			case 382 : {
				// Three symbols: DROP at offset 2, the keyword at offset 1, and the index name at
				// offset 0.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DropIndexSqlStatement.MetaClass.Instance, true );
				((TLz_DropIndexSqlStatement) a.yyval.yyTLz_Node as TLz_DropIndexSqlStatement).qi_name = a.yyv[a.yysp-(0)-1].yyTLz_Attr;
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(2)-1].yyTSourceToken );//DROP
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(1)-1].yyTSourceToken );
					break;
			}
			case 383 : {
				// Four symbols: the name moves to offset 1 because the force token sits at offset
				// 0; WithForce records that it was present.
				a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DropIndexSqlStatement.MetaClass.Instance, true );
				((TLz_DropIndexSqlStatement) a.yyval.yyTLz_Node as TLz_DropIndexSqlStatement).qi_name = a.yyv[a.yysp-(1)-1].yyTLz_Attr;
				((TLz_DropIndexSqlStatement) a.yyval.yyTLz_Node as TLz_DropIndexSqlStatement).WithForce = true;
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(3)-1].yyTSourceToken );//DROP
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(2)-1].yyTSourceToken );
					a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(0)-1].yyTSourceToken );//ForceToken
					break;
			}
		} // switch
	} // procedure dyp

	/// <summary>
	/// Handles only rule 384, so a single if replaces the switch.
	/// </summary>
	private static void dyq( [In] TLzParserMySQLSql Self, [In] ref dz a, int yyruleno)
	{
		if (yyruleno == 384)
		{
			// Three symbols: DROP and VIEW go to RawTokens and the view name at offset 0 becomes
			// qv_name.
			a.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DropViewSqlStatement.MetaClass.Instance, true );
			((TLz_DropViewSqlStatement) a.yyval.yyTLz_Node as TLz_DropViewSqlStatement).qv_name = a.yyv[a.yysp-(0)-1].yyTLz_Attr;
				a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(2)-1].yyTSourceToken );//DROP
				a.yyval.yyTLz_Node.RawTokens.Add ( a.yyv[a.yysp-(1)-1].yyTSourceToken );//VIEW
		} // if
	} // procedure dyq
} // TLzParserMySQLSql
} // namespace
