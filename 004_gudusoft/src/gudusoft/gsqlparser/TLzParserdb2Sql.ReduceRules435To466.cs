/*
 * Builds syntax tree nodes for ALTER TABLE options as the parser reduces grammar rules 435 through
 * 466, and each private static method handles one run of rule numbers through its switch. Every
 * action reads tokens or nodes from a.yyv by counting back from a.yysp, where yysp - 1 is the
 * rule's last symbol, and stores its result in a.yyval. Option rules build TLzAlterTableOption
 * nodes tagged by atOption, while column-alteration rules build TLz_Db2ColumnAlteration nodes
 * tagged by _Kind, which rules 449 and 450 then wrap. Scratch nodes pass through the shared
 * Self.temp_node and Self.tmpnode fields, so each action finishes using them before the next
 * reduction overwrites them.
 */
namespace gudusoft.gsqlparser
{
	using System.Runtime.CompilerServices;
	
	internal partial class TLzParserdb2Sql : TLzCustomParser
	{
			/// <summary>
			/// Handles rules 435 to 437. A rule number with no case here falls through the switch
			/// and leaves a.yyval untouched, and the same holds for every method below.
			/// </summary>
			private static void cpt([System.Runtime.InteropServices.In]TLzParserdb2Sql Self, [System.Runtime.InteropServices.In]ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// This is the two-token miscellaneous option. The tokens at yysp - 2 and yysp - 1
				// are kept in order as token1 and token2 of a dummy node hung on _ndDb2Misc, and
				// the option node holds nothing else.
				case 435: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDb2Misc;
					// temp_node is parser-wide scratch reused by every reduction, so it is read
					// back into _ndDb2Misc before this case ends.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndDb2Misc = (TLz_DummyNode)Self.temp_node;
					break;
				
				// Same shape as rule 435 but with three tokens. With yysp = 10, token1, token2 and
				// token3 come from yyv[7], yyv[8] and yyv[9].
				case 436: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndDb2Misc = (TLz_DummyNode)Self.temp_node;
					break;
				
				// Builds exactly what rule 436 builds, so these two grammar alternatives give the
				// same tree shape and differ only in rule number.
				case 437: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndDb2Misc = (TLz_DummyNode)Self.temp_node;
					break;
				}
			}
			/// <summary>
			/// Handles rules 438 to 440.
			/// </summary>
			private static void cpu([System.Runtime.InteropServices.In]TLzParserdb2Sql Self, [System.Runtime.InteropServices.In]ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Three-token miscellaneous option, laid out like rule 436.
				case 438: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndDb2Misc = (TLz_DummyNode)Self.temp_node;
					break;
				
				// Four-token form. Offsets 3 down to 0 map yysp - 4 through yysp - 1 onto token1
				// through token4 in source order.
				case 439: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndDb2Misc = (TLz_DummyNode)Self.temp_node;
					break;
				
				// Identical to rule 439.
				case 440: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndDb2Misc = (TLz_DummyNode)Self.temp_node;
					break;
				}
			}
			/// <summary>
			/// Handles rules 441 to 445.
			/// </summary>
			private static void cpv([System.Runtime.InteropServices.In]TLzParserdb2Sql Self, [System.Runtime.InteropServices.In]ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Four-token miscellaneous option, laid out like rule 439.
				case 441: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDb2Misc;
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode)Self.temp_node).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndDb2Misc = (TLz_DummyNode)Self.temp_node;
					break;
				
				// Passes the last entry up as the rule's result without building a node. The whole
				// yyv entry is assigned, not just its node field.
				case 442: 
					a.yyval = a.yyv[a.yysp - 0 - 1]; break;
				
				// Same pass-through as rule 442.
				case 443: 
					a.yyval = a.yyv[a.yysp - 0 - 1]; break;
				
				// ADD with the column keyword takes three symbols: the ADD token at yysp - 3, the
				// keyword at yysp - 2 and the column definition at yysp - 1. The as cast leaves
				// columnDef null rather than throwing if that entry is not a TLzColumnDef.
				case 444: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAddColumn;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAdd = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node).opt_rw_column = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node).columnDef = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLzColumnDef;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._withparens = false;
					break;
				
				// Same as rule 444 without the keyword, so the ADD token moves to yysp - 2 and
				// opt_rw_column is set to null explicitly. Code that reads opt_rw_column has to
				// allow null.
				case 445: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAddColumn;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAdd = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node).opt_rw_column = null;
					((TLzAlterTableOption)a.yyval.yyTLz_Node).columnDef = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLzColumnDef;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._withparens = false;
					break;
				}
			}
			/// <summary>
			/// Handles rules 446 to 449.
			/// </summary>
			private static void cpw([System.Runtime.InteropServices.In]TLzParserdb2Sql Self, [System.Runtime.InteropServices.In]ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// ADD followed by a partitioning-key node, which is stored untyped as whatever
				// node the last entry holds.
				case 446: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDb2PartitioningKeyDef;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAdd = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._Db2PartitioningKeyDef = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				
				// Four tokens in fixed order (ADD, RESTRICT, ON, DROP), each kept in its own
				// field, and no child node is made.
				case 447: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDb2RestrictOnDrop;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAdd = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stRestrict = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stOn = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stDrop = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				// ADD plus a constraint. The as cast leaves _Db2Constraint null if the last entry
				// is not a TLzConstraint.
				case 448: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAddConstraint;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAdd = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._Db2Constraint = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLzConstraint;
					break;
				
				// ALTER without the COLUMN keyword, so _stColumn is null. The last entry is
				// expected to hold a TLz_Db2ColumnAlteration like those built by rules 451 to 459.
				case 449: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAlterColumn;
					
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAlter = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stColumn = null;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._Db2ColumnAlteration = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					
					// Copies the alteration's column name token into a new TLz_Attr as relname, so
					// the option also exposes the column through _ndColumnName. The direct cast
					// throws InvalidCastException if the last entry holds another node type, and a
					// null node there throws NullReferenceException on the field read.
					Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((TLz_Attr)Self.tmpnode).relname = ((TLz_Db2ColumnAlteration)a.yyv[a.yysp - 0 - 1].yyTLz_Node)._stTableColumnName;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndColumnName = (TLz_Attr)Self.tmpnode;
					break;
				}
			}
			/// <summary>
			/// Handles rules 450 to 452.
			/// </summary>
			private static void cpx([System.Runtime.InteropServices.In]TLzParserdb2Sql Self, [System.Runtime.InteropServices.In]ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// The ALTER COLUMN form has three symbols instead of two, so the ALTER token
				// shifts to yysp - 3 and the COLUMN token fills _stColumn. Otherwise it works as
				// rule 449 does.
				case 450: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAlterColumn;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAlter = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stColumn = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._Db2ColumnAlteration = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					
					// tmpnode, like temp_node, is shared scratch on the parser and is consumed
					// before this case ends.
					Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
					((TLz_Attr)Self.tmpnode).relname = ((TLz_Db2ColumnAlteration)a.yyv[a.yysp - 0 - 1].yyTLz_Node)._stTableColumnName;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._ndColumnName = (TLz_Attr)Self.tmpnode;
					break;
				
				// Kind 1 marks a data type change. The eight tokens put the column name at yyv[12]
				// and the closing parenthesis at yyv[19] when yysp = 20, and the length stays a
				// raw token, not a number.
				case 451:  //varchar
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2ColumnAlteration.MetaClass.Instance, true);
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._Kind = 1;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stTableColumnName = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stSet = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stData = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stType = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stVarchar = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLengthValue = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				// Nine tokens, one more than rule 451, because the type name is two words kept in
				// _stCharacter and _stVarying. The column name therefore sits at yysp - 9.
				case 452:  //character varying
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2ColumnAlteration.MetaClass.Instance, true);
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._Kind = 1;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stTableColumnName = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stSet = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stData = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stType = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stCharacter = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stVarying = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLengthValue = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
			}
			/// <summary>
			/// Handles rules 453 to 455.
			/// </summary>
			private static void cpy([System.Runtime.InteropServices.In]TLzParserdb2Sql Self, [System.Runtime.InteropServices.In]ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Same nine-token layout as rule 452, but the first type word goes to _stchar
				// instead of _stCharacter. Code that tells the two spellings apart has to check
				// which field is set.
				case 453: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2ColumnAlteration.MetaClass.Instance, true);
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._Kind = 1;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stTableColumnName = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stSet = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stData = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stType = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stchar = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stVarying = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLengthValue = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				// Eight tokens like rule 451, with the type word in _stVargraphic, and _Kind is
				// still 1.
				case 454:  //vargraphic
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2ColumnAlteration.MetaClass.Instance, true);
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._Kind = 1;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stTableColumnName = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stSet = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stData = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stType = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stVargraphic = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLengthValue = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				// Kind 2 takes the column name, the SET token and then a generated-column spec
				// node. The as cast yields null if that node is not a TLz_Db2GeneratedColumnSpec.
				case 455:  //generated
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2ColumnAlteration.MetaClass.Instance, true);
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._Kind = 2;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stTableColumnName = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stSet = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._ndGeneratedColumnSpec = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_Db2GeneratedColumnSpec;
					break;
				}
			}
			/// <summary>
			/// Handles rules 456 to 458.
			/// </summary>
			private static void cpz([System.Runtime.InteropServices.In]TLzParserdb2Sql Self, [System.Runtime.InteropServices.In]ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Kind 3 takes seven symbols. The expression is a node at yysp - 2 between the
				// parenthesis tokens, and every other part is a token.
				case 456: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2ColumnAlteration.MetaClass.Instance, true);
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._Kind = 3;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stTableColumnName = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stSet = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stExpression = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stAs = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._ndExpr = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				// Kind 4 takes five tokens, and the length value is the last one, kept as a token.
				case 457:  //inline length
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2ColumnAlteration.MetaClass.Instance, true);
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._Kind = 4;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stTableColumnName = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stSet = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stInline = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLength = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stLengthValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				// Kind 5 with the three-token tail COMPRESS SYSTEM DEFAULT.
				case 458:  //compress
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2ColumnAlteration.MetaClass.Instance, true);
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._Kind = 5;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stTableColumnName = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stCompress = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stSystem = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stDefault = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				}
			}
			/// <summary>
			/// Handles rules 459 to 462.
			/// </summary>
			private static void cqa([System.Runtime.InteropServices.In]TLzParserdb2Sql Self, [System.Runtime.InteropServices.In]ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Also kind 5, but with OFF in place of SYSTEM DEFAULT. _stSystem and _stDefault
				// are not assigned here, so readers check _stOff rather than _Kind to tell the two
				// forms apart.
				case 459:  //compress
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2ColumnAlteration.MetaClass.Instance, true);
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._Kind = 5;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stTableColumnName = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stCompress = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_Db2ColumnAlteration)a.yyval.yyTLz_Node)._stOff = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				// Collects tokens into RawTokens in source order instead of numbered fields, here
				// the two at yysp - 2 and yysp - 1.
				case 460: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)a.yyval.yyTLz_Node).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					((TLz_DummyNode)a.yyval.yyTLz_Node).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				
				// One-token version: only the last entry is added to RawTokens.
				case 461: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)a.yyval.yyTLz_Node).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				
				// Three tokens, added from yysp - 3 through yysp - 1 so RawTokens keeps source
				// order.
				case 462: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)a.yyval.yyTLz_Node).RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					((TLz_DummyNode)a.yyval.yyTLz_Node).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					((TLz_DummyNode)a.yyval.yyTLz_Node).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				}
			}
			/// <summary>
			/// Handles rules 463 to 466.
			/// </summary>
			private static void cqb([System.Runtime.InteropServices.In]TLzParserdb2Sql Self, [System.Runtime.InteropServices.In]ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Builds the same three-token RawTokens list as rule 462.
				case 463: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode)a.yyval.yyTLz_Node).RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
					((TLz_DummyNode)a.yyval.yyTLz_Node).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
					((TLz_DummyNode)a.yyval.yyTLz_Node).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				
				// Yields a null node, so whatever consumes this result must accept null. Only the
				// node field of yyval is cleared.
				case 464: 
					a.yyval.yyTLz_Node = null; break;
				
				// Same null result as rule 464.
				case 465: 
					a.yyval.yyTLz_Node = null; break;
				
				// Takes five symbols: the ALTER, FOREIGN and KEY tokens, the constraint name
				// token, and then the alteration node at yysp - 1, which is stored untyped.
				// _stCheck is set to null explicitly for this form.
				case 466:  //alter
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
					((TLzAlterTableOption)a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAlterConstraintFK;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stAlter = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stForeign = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stKey = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stConstraintName = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._Db2ConstraintAlteration = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					((TLzAlterTableOption)a.yyval.yyTLz_Node)._stCheck = null;
					break;
				}
			}
	}
}
