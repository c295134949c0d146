using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserOracleSql:TLzCustomParser
	{
		
		/// <summary>
		/// Rules 300 to 302 all build _TOracleExternal_data_properties. In every form the last four
		/// symbols sit in the same slots, yysp-3-1 to yysp-0-1, so the location part is read the
		/// same way in all three rules.
		/// </summary>
		private static void ehs([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 300:
					
					// Seven-symbol form. The fields run in source order from yysp-6-1, the first
					// symbol, to yysp-0-1, the last. None of the access-parameter fields
					// (_stAccess, _stParameters, _stLparen2, _ndOpaque_format_spec, _stRparen2,
					// _stUsing, _stCLob, _ndQuery) is assigned here.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleExternal_data_properties._TOracleExternal_data_properties_ClassFactory.Instance, true);
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stDefault = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stDirectory = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stDirectoryName = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stLocation = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._lstDirectory_location_list = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 301:
					
					// Twelve-symbol form. The five extra symbols at yysp-8-1 to yysp-4-1 sit
					// between the directory name and the location, so the leading three and
					// trailing four offsets grow by five compared with rule 300. Adding a symbol
					// anywhere in the rule shifts every offset in front of it.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleExternal_data_properties._TOracleExternal_data_properties_ClassFactory.Instance, true);
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stDefault = a.yyv[a.yysp - 11 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stDirectory = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stDirectoryName = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stAccess = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stParameters = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stLparen2 = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._ndOpaque_format_spec = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stRparen2 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stLocation = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._lstDirectory_location_list = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 302:
					
					// This has the same twelve-slot layout as rule 301. Slots yysp-6-1 to yysp-4-1
					// here feed _stUsing, _stCLob and _ndQuery, so _stLparen2,
					// _ndOpaque_format_spec and _stRparen2 stay unassigned. Consumers can tell the
					// two forms apart by which of these fields is non-null.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleExternal_data_properties._TOracleExternal_data_properties_ClassFactory.Instance, true);
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stDefault = a.yyv[a.yysp - 11 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stDirectory = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stDirectoryName = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stAccess = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stParameters = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stUsing = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stCLob = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._ndQuery = a.yyv[a.yysp - 4 - 1].yyTLz_Node;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stLocation = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._lstDirectory_location_list = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					  ((_TOracleExternal_data_properties) a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}
		}
		
		
		/// <summary>
		/// Rules 303 to 307: the opaque format spec and the directory location list.
		/// </summary>
		private static void eht([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 303:
					
					// No stack slot is read. Filling the node is left entirely to
					// make_Opaque_format_spec, which receives it through an as-cast.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOpaque_format_spec._TOracleOpaque_format_spec_ClassFactory.Instance, true);
					Self.make_Opaque_format_spec(a.yyval.yyTLz_Node as _TOracleOpaque_format_spec);
					break;
				
				
				case 304:
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				
				
				case 305:
					
					// There are three symbols: the list at yysp-2-1, a separator at yysp-1-1 and
					// the new item at yysp-0-1. The separator is not a list element. It is kept on
					// the appended item as TokenBefore, so the first item has no TokenBefore from
					// this rule.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					  a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				
				
				case 306:
					
					// Full location form: directory name, colon, then location specifier, at
					// yysp-2-1 to yysp-0-1.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleDirectory_location._TOracleDirectory_location_ClassFactory.Instance, true);
					  ((_TOracleDirectory_location) a.yyval.yyTLz_Node)._stDirectoryName = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					  ((_TOracleDirectory_location) a.yyval.yyTLz_Node)._stColon = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					  ((_TOracleDirectory_location) a.yyval.yyTLz_Node)._stLocation_specifier = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 307:
					
					// Short form with only the location specifier. _stDirectoryName and _stColon
					// are not assigned, so a consumer has to allow a location with no directory
					// part.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleDirectory_location._TOracleDirectory_location_ClassFactory.Instance, true);
					  ((_TOracleDirectory_location) a.yyval.yyTLz_Node)._stLocation_specifier = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}
		}
		
		
		/// <summary>
		/// Rules 308 to 314: pass-through alternatives and the segment attributes clause.
		/// </summary>
		private static void ehu([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 308:
					
					// Rules 308 to 310 copy the whole value record, so whichever member the child
					// set reaches the parent.
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				
				
				case 309:
					
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				
				
				case 310:
					
					a.yyval = a.yyv[a.yysp - 0 - 1];
					break;
				
				
				case 311:
					
					// The item list comes from rules 312 and 313.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleSegment_attributes_clause._TOracleSegment_attributes_clause_ClassFactory.Instance, true);
					  ((_TOracleSegment_attributes_clause) a.yyval.yyTLz_Node)._lstItems = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					break;
				
				
				case 312:
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				
				
				case 313:
					
					// Unlike rule 305, there is no separator symbol. The list sits directly at
					// yysp-1-1, one slot below the new item.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				
				
				case 314:
					
					// The as-cast gives null instead of throwing when the child is not a
					// _TOraclePhysical_attributes_clause. A wrong child type therefore shows up as
					// an empty field, not as an error.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleSegment_attributes_clause_item._TOracleSegment_attributes_clause_item_ClassFactory.Instance, true);
					  ((_TOracleSegment_attributes_clause_item) a.yyval.yyTLz_Node)._ndPhysical_attributes_clause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as _TOraclePhysical_attributes_clause;
					break;
				
			}
		}
		
		
		/// <summary>
		/// Rules 315 to 319: the remaining segment attribute items and the logging clause.
		/// </summary>
		private static void ehv([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 315:
					
					// The tablespace keyword and the tablespace name are kept as two separate
					// tokens, from yysp-1-1 and yysp-0-1.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleSegment_attributes_clause_item._TOracleSegment_attributes_clause_item_ClassFactory.Instance, true);
					  ((_TOracleSegment_attributes_clause_item) a.yyval.yyTLz_Node)._stTablespace = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					  ((_TOracleSegment_attributes_clause_item) a.yyval.yyTLz_Node)._stTablespaceName = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 316:
					
					// Each item alternative sets only its own field. The other fields on the item
					// are not assigned, so exactly one kind is populated per item.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleSegment_attributes_clause_item._TOracleSegment_attributes_clause_item_ClassFactory.Instance, true);
					  ((_TOracleSegment_attributes_clause_item) a.yyval.yyTLz_Node)._ndLogging_clause = a.yyv[a.yysp - 0 - 1].yyTLz_Node as _TOracleLoggingClause;
					break;
				
				
				case 317:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleSegment_attributes_clause_item._TOracleSegment_attributes_clause_item_ClassFactory.Instance, true);
					  ((_TOracleSegment_attributes_clause_item) a.yyval.yyTLz_Node)._ndCompress = a.yyv[a.yysp - 0 - 1].yyTLz_Node as _TOracleKey_table_compression;
					break;
				
				
				case 318:
					
					// Rules 318 to 320 have identical bodies. Which keyword was written can only
					// be told from the _stLogging token itself.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleLoggingClause._TOracleLoggingClause_ClassFactory.Instance, true);
					  ((_TOracleLoggingClause) a.yyval.yyTLz_Node)._stLogging = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 319:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleLoggingClause._TOracleLoggingClause_ClassFactory.Instance, true);
					  ((_TOracleLoggingClause) a.yyval.yyTLz_Node)._stLogging = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}
		}
		
		
		/// <summary>
		/// Rules 320 to 325: the physical attributes clause and its items.
		/// </summary>
		private static void ehw([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 320:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleLoggingClause._TOracleLoggingClause_ClassFactory.Instance, true);
					  ((_TOracleLoggingClause) a.yyval.yyTLz_Node)._stLogging = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 321:
					
					// Physical attributes nodes are built from a Meta_ factory instance, not from
					// the _ClassFactory instances used for the segment clause nodes above.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclePhysical_attributes_clause.Meta_TOraclePhysical_attributes_clause.Instance, true);
					  ((_TOraclePhysical_attributes_clause) a.yyval.yyTLz_Node)._lstItems = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					break;
				
				
				case 322:
					
					// Left-recursive append with no separator symbol between items.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				
				
				case 323:
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				
				
				case 324:
					
					// Rules 324 to 327 share one body. Which attribute it is can only be told from
					// the _stAttrName token's text.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclePhysical_attributes_clause_item.Meta_TOraclePhysical_attributes_clause_item.Instance, true);
					  ((_TOraclePhysical_attributes_clause_item) a.yyval.yyTLz_Node)._stAttrName = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					  ((_TOraclePhysical_attributes_clause_item) a.yyval.yyTLz_Node)._stAttrValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 325:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclePhysical_attributes_clause_item.Meta_TOraclePhysical_attributes_clause_item.Instance, true);
					  ((_TOraclePhysical_attributes_clause_item) a.yyval.yyTLz_Node)._stAttrName = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					  ((_TOraclePhysical_attributes_clause_item) a.yyval.yyTLz_Node)._stAttrValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}
		}
		
		
		private static void ehx([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 326:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclePhysical_attributes_clause_item.Meta_TOraclePhysical_attributes_clause_item.Instance, true);
					  ((_TOraclePhysical_attributes_clause_item) a.yyval.yyTLz_Node)._stAttrName = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					  ((_TOraclePhysical_attributes_clause_item) a.yyval.yyTLz_Node)._stAttrValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 327:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclePhysical_attributes_clause_item.Meta_TOraclePhysical_attributes_clause_item.Instance, true);
					  ((_TOraclePhysical_attributes_clause_item) a.yyval.yyTLz_Node)._stAttrName = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					  ((_TOraclePhysical_attributes_clause_item) a.yyval.yyTLz_Node)._stAttrValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 328:
					
					// Storage form. _stAttrName and _stAttrValue are not assigned on this item,
					// only _ndStorage.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOraclePhysical_attributes_clause_item.Meta_TOraclePhysical_attributes_clause_item.Instance, true);
					  ((_TOraclePhysical_attributes_clause_item) a.yyval.yyTLz_Node)._ndStorage = a.yyv[a.yysp - 0 - 1].yyTLz_Node as _TOracleStorageClause;
					break;
				
				
				case 329:
					
					// Four symbols, read from yysp-3-1 to yysp-0-1: keyword, opening parenthesis,
					// item list, closing parenthesis.
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleStorageClause.Meta_TOracleStorageClause.Instance, true);
					  ((_TOracleStorageClause) a.yyval.yyTLz_Node)._stStorage = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					  ((_TOracleStorageClause) a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					  ((_TOracleStorageClause) a.yyval.yyTLz_Node)._lstItems = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					  ((_TOracleStorageClause) a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 330:
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				
			}
		}
		
		
		private static void ehy([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 331:
					
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				
				
				case 332:
					
					// Rules 332 to 349 each record a numeric code in int1 plus their tokens. Two-
					// and three-token alternatives can share a code, for example 598 in rules 332
					// and 333, so token3 being set is what separates those forms.
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 598;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 333:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 598;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 334:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 729;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}

		}
		
		
		private static void ehz([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 335:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 729;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 336:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 721;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 337:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 601;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 338:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 601;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}

		}
		
		
		private static void eia([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 339:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 768;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 340:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 689;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 341:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 689;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 342:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 757;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}
		}
		
		
		private static void eib([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 343:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 757;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 344:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 757;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 345:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 757;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 346:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 889;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}
		}
		
		
		private static void eic([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 347:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 889;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 348:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 889;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 349:
					
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 915;
					((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 351:
					
					// Rules 351 to 357 store their result in the yyTLz_DummyNode member, not
					// yyTLz_Node. A parent rule must read that member to see it.
					a.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					// Codes 1 to 6 in rules 351 to 356 each mark a different alternative, and code
					// 0 in rule 357 marks the empty one. The values must stay distinct for a
					// consumer to tell them apart.
					a.yyval.yyTLz_DummyNode.int1 = 1;
					a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}
		}
		
		
		private static void eid([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 352:
					
					a.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					a.yyval.yyTLz_DummyNode.int1 = 2;
					a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 353:
					
					a.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					a.yyval.yyTLz_DummyNode.int1 = 3;
					a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 354:
					
					a.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					a.yyval.yyTLz_DummyNode.int1 = 4;
					a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 355:
					
					a.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					a.yyval.yyTLz_DummyNode.int1 = 5;
					a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
			}
		}
		
		
		private static void eie([In] TLzParserOracleSql Self, [In]  ref ea a, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 356:
					
					a.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					a.yyval.yyTLz_DummyNode.int1 = 6;
					a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;
				
				
				case 357:
					
					a.yyval.yyTLz_DummyNode = (TLz_DummyNode) Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					// Empty alternative: code 0 and no token1 assignment.
					a.yyval.yyTLz_DummyNode.int1 = 0;
					break;
				
				
				case 358:
					
					// Same layout as rule 305: list, separator, item. The separator ends up as the
					// appended item's TokenBefore.
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					  a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;
				
				
				case 359:
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;
				
				
				case 360:
					
					// Only the node member is passed up here. Unlike rules 308 to 310, the rest of
					// the value record is not copied.
					a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;
				
			}
		}
	}
}
