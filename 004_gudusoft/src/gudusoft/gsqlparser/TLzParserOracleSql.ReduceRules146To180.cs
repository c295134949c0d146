/*
 * Runs the parser actions for grammar rules 146 through 180. Each static method handles a small
 * group of rule numbers by switching on yyruleno. Every action reads its right-hand-side values
 * from state.yyv, counting back from state.yysp, and writes the reduced symbol's value into
 * state.yyval. Most actions do this by creating table reference, join, flashback, parallel granule
 * or table sample nodes through Self.yaccmakenode and wiring child nodes and source tokens into
 * their fields. A rule number that a method does not list falls through its switch and leaves
 * state untouched, so each rule must be routed to the method that owns it.
 */
using System.Runtime.InteropServices;
using gudusoft.gsqlparser;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;

namespace gudusoft.gsqlparser {
	internal partial class TLzParserOracleSql : TLzCustomParser {

		/// <summary>
		/// Handles rules 146 to 149, each building a fresh TLz_TableRef whose name comes from the
		/// attribute slot (yyTLz_Attr) of the first symbol, not its node slot. The positions follow
		/// one pattern: in a rule of n symbols, symbol i sits at yyv[yysp - (n - i) - 1], so the
		/// last symbol is always at yysp - 1. In rule 146, with four symbols, the name is read from
		/// yysp - 4 and the alias clause from yysp - 1.
		/// </summary>
		static private void egf([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno) {
			// None of the cases reassigns state.yysp or any entry of state.yyv; they only read
			// those and write state.yyval.
			switch (yyruleno) {
				/*146:*/   case 146: {
 // Four symbols: the name attribute, a parallel granule clause, a table sample and an alias
 // clause, in that order. The alias field is cleared while the alias clause goes to _newalias. Any
 // of the three clause values that is not of the expected node type becomes null through the as
 // cast, not an exception.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true) as gudusoft.gsqlparser.TLz_TableRef; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-3-1].yyTLz_Attr; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).@alias = null; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._ndPxGranule = state.yyv[state.yysp-2-1].yyTLz_Node as gudusoft.gsqlparser.TLz_PxGranuleClause; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._ndTableSample = state.yyv[state.yysp-1-1].yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._newalias = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_AliasClause; 
					break;
 				}
				/*147:*/   case 147: {
 // Two symbols: the name at yysp - 2, then the table sample at yysp - 1. No alias field is
 // written, so both keep whatever yaccmakenode gave the fresh node.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true) as gudusoft.gsqlparser.TLz_TableRef; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-1-1].yyTLz_Attr; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._ndTableSample = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample; 
					break;
 				}
				/*148:*/   case 148: {
 // Rule 146 without the granule clause: three symbols, with the name at yysp - 3, the sample at
 // yysp - 2 and the alias clause at yysp - 1.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true) as gudusoft.gsqlparser.TLz_TableRef; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-2-1].yyTLz_Attr; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).@alias = null; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._ndTableSample = state.yyv[state.yysp-1-1].yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._newalias = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_AliasClause; 
					break;
 				}
				/*149:*/   case 149: {
 // Two symbols: the name, then a TLz_FlashbackClause node of the kind rules 160 to 163 build.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true) as gudusoft.gsqlparser.TLz_TableRef; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-1-1].yyTLz_Attr; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._ndFlashbackClause = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause; 
					break;
 				}
			}
		}

		/// <summary>
		/// Handles rules 150 to 153. The parameter order here differs from every other method in
		/// this group: the state comes first and Self second, so whatever dispatches to egg must
		/// pass the arguments in that order.
		/// </summary>
		static private void egg([System.Runtime.InteropServices.In] ref ea state, [System.Runtime.InteropServices.In] TLzParserOracleSql Self, int yyruleno) {
			switch (yyruleno) {
				/*150:*/ case 150: {
 // Single-symbol rule whose name comes from the node slot, unlike the attribute slot used by rules
 // 146 to 149. The node is built in the shared Self.temp_node and only then stored in yyval, so
 // after this action temp_node still refers to it until something overwrites that field.
 Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true); (Self.temp_node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-0-1].yyTLz_Node; state.yyval.yyTLz_Node = Self.temp_node; 
					break;
 				}
				/*151:*/   case 151: {
 // Two symbols: the name node at yysp - 2 and the alias clause at yysp - 1, again staged through
 // Self.temp_node.
 Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true); (Self.temp_node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-1-1].yyTLz_Node; (Self.temp_node as gudusoft.gsqlparser.TLz_TableRef)._newalias = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_AliasClause; state.yyval.yyTLz_Node = Self.temp_node; 
					break;
 				}
				/*152:*/   case 152: {
 // Pass-through that carries only the node slot of the single symbol. Rules 158, 159 and 165
 // instead assign the whole stack entry, token and attribute slots included.
 state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; 
					break;
 				}
				/*153:*/   case 153: {
 // Four symbols: the node at yysp - 3 becomes larg of a JOIN_NESTED join with rarg set to null,
 // and the last symbol supplies the alias clause. The tokens at yysp - 4 and yysp - 2 are appended
 // to RawTokens in source order, first symbol before third.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance/*TLz_JoinExpr*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).jointype = TJoinType.JOIN_NESTED; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).larg = state.yyv[state.yysp-2-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).rarg = null; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).newalias = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_AliasClause; state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken); state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken); 
					break;
 				}
			}
		}

		/// <summary>
		/// Handles rules 154 to 156. Each builds a TLz_TableRef flagged IsTable and keeps three of
		/// its tokens in _stTable, _stLparen and _stRparen.
		/// </summary>
		static private void egh([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno) {
			switch (yyruleno) {
				/*154:*/   case 154: {
 // Four symbols: the tokens at yysp - 4 and yysp - 3 go to _stTable and _stLparen, the name node
 // sits at yysp - 2, and the token at yysp - 1 goes to _stRparen.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true) as gudusoft.gsqlparser.TLz_TableRef; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).IsTable = true; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stTable = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stLparen = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stRparen = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
				/*155:*/   case 155: {
 // The action body is identical to rule 154, with the same four positions. Any change to how rule
 // 154 fills the node has to be repeated here to keep the two consistent.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true) as gudusoft.gsqlparser.TLz_TableRef; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).IsTable = true; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stTable = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stLparen = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stRparen = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
				/*156:*/   case 156: {
 // Five symbols: rule 154 with an alias clause appended, which shifts every earlier position back
 // by one. _stTable is at yysp - 5, _stLparen at yysp - 4, the name at yysp - 3, _stRparen at yysp
 // - 2 and the alias clause at yysp - 1.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true) as gudusoft.gsqlparser.TLz_TableRef; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-2-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).IsTable = true; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._newalias = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_AliasClause; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stTable = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stLparen = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stRparen = state.yyv[state.yysp-1-1].yyTSourceToken; 
					break;
 				}
			}
		}

		/// <summary>
		/// Handles rules 157 to 161: one more IsTable form, two pass-through rules, and the two
		/// flashback clause forms that carry _stAs and _stOf tokens.
		/// </summary>
		static private void egi([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno) {
			switch (yyruleno) {
				/*157:*/   case 157: {
 // Same body as rule 156: five symbols, with the name at yysp - 3 and the alias clause last at
 // yysp - 1.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance/*TLz_TableRef*/,true) as gudusoft.gsqlparser.TLz_TableRef; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).name = state.yyv[state.yysp-2-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef).IsTable = true; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._newalias = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_AliasClause; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stTable = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stLparen = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableRef)._stRparen = state.yyv[state.yysp-1-1].yyTSourceToken; 
					break;
 				}
				/*158:*/   case 158: {
 // Passes the single symbol's whole stack entry up, so whichever slot it filled (node, token or
 // attribute) reaches the parent rule unchanged.
 state.yyval = state.yyv[state.yysp-0-1]; 
					break;
 				}
				/*159:*/   case 159: {
 // Same whole-entry pass-through as rule 158.
 state.yyval = state.yyv[state.yysp-0-1]; 
					break;
 				}
				/*160:*/   case 160: {
 // Four symbols: the three tokens become _stAs, _stOf and _stScn, and the expression node at yysp
 // - 1 becomes _ndExpr1. The node kind is chosen through TLz_FlashbackClause.agt.ihs rather than
 // the Meta.Instance handles used for table references and samples.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FlashbackClause.agt.ihs/*TLz_FlashbackClause*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stAs = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stOf = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stScn = state.yyv[state.yysp-1-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._ndExpr1 = state.yyv[state.yysp-0-1].yyTLz_Node; 
					break;
 				}
				/*161:*/   case 161: {
 // Same shape as rule 160, except that the third token goes to _stTimestamp. _stScn keeps whatever
 // yaccmakenode set, so the two forms differ only in which of those two fields holds a token.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FlashbackClause.agt.ihs/*TLz_FlashbackClause*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stAs = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stOf = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stTimestamp = state.yyv[state.yysp-1-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._ndExpr1 = state.yyv[state.yysp-0-1].yyTLz_Node; 
					break;
 				}
			}
		}

		/// <summary>
		/// Handles rules 162 to 164: the two six-symbol flashback forms and the parallel granule
		/// clause.
		/// </summary>
		static private void egj([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno) {
			switch (yyruleno) {
				/*162:*/   case 162: {
 // Six symbols: _stVersions at yysp - 6, _stBetween at yysp - 5 and _stScn at yysp - 4. They are
 // followed by the first expression at yysp - 3, _stAnd at yysp - 2 and the second expression at
 // yysp - 1, so _ndExpr1 and _ndExpr2 keep source order.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FlashbackClause.agt.ihs/*TLz_FlashbackClause*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stVersions = state.yyv[state.yysp-5-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stBetween = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stScn = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._ndExpr1 = state.yyv[state.yysp-2-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stAnd = state.yyv[state.yysp-1-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._ndExpr2 = state.yyv[state.yysp-0-1].yyTLz_Node; 
					break;
 				}
				/*163:*/   case 163: {
 // Same six positions as rule 162, with the third token stored in _stTimestamp instead of _stScn.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FlashbackClause.agt.ihs/*TLz_FlashbackClause*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stVersions = state.yyv[state.yysp-5-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stBetween = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stTimestamp = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._ndExpr1 = state.yyv[state.yysp-2-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._stAnd = state.yyv[state.yysp-1-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FlashbackClause)._ndExpr2 = state.yyv[state.yysp-0-1].yyTLz_Node; 
					break;
 				}
				/*164:*/   case 164: {
 // Eight symbols, one of the longest here. The token at yysp - 8 goes to _stPx_Granule, followed
 // by _stLparen, the expression node, _stComma1, _stBlockRange, _stComma2, _stDynamic and finally
 // _stRparen at yysp - 1. Only _ndExpr1 is read from the node slot; every other position is read
 // from the token slot.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_PxGranuleClause.ags.ihr/*TLz_PxGranuleClause*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_PxGranuleClause)._stPx_Granule = state.yyv[state.yysp-7-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_PxGranuleClause)._stLparen = state.yyv[state.yysp-6-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_PxGranuleClause)._ndExpr1 = state.yyv[state.yysp-5-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_PxGranuleClause)._stComma1 = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_PxGranuleClause)._stBlockRange = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_PxGranuleClause)._stComma2 = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_PxGranuleClause)._stDynamic = state.yyv[state.yysp-1-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_PxGranuleClause)._stRparen = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
			}
		}

		/// <summary>
		/// Handles rules 165 to 168. Every TLz_TableSample created here is tagged with DBVendor
		/// DbVOracle before its token and expression fields are filled.
		/// </summary>
		static private void egk([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno) {
			switch (yyruleno) {
				/*165:*/   case 165: {
 // Whole-entry pass-through, as in rules 158 and 159.
 state.yyval = state.yyv[state.yysp-0-1]; 
					break;
 				}
				/*166:*/   case 166: {
 // Four symbols: the _stPartition token, _stLparen1, the expression node at yysp - 2 and
 // _stRparen1 at yysp - 1. _stBy is left as yaccmakenode set it.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance/*TLz_TableSample*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stPartition = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen1 = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr1 = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen1 = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
				/*167:*/   case 167: {
 // Five symbols: rule 166 with a _stBy token between _stPartition and _stLparen1, which moves
 // _stPartition back to yysp - 5.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance/*TLz_TableSample*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stPartition = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stBy = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen1 = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr1 = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen1 = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
				/*168:*/   case 168: {
 // Same body and positions as rule 166.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance/*TLz_TableSample*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stPartition = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen1 = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr1 = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen1 = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
			}
		}

		/// <summary>
		/// Handles rules 169 to 171. Rules 170 and 171 create no node. They take the
		/// TLz_TableSample already held by their last symbol and write DBVendor and the partition
		/// fields onto it. The result is one node carrying both what the earlier action set and the
		/// partition part.
		/// </summary>
		static private void egl([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno) {
			switch (yyruleno) {
				/*169:*/   case 169: {
 // Same body and positions as rule 167.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance/*TLz_TableSample*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stPartition = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stBy = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen1 = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr1 = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen1 = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
				/*170:*/   case 170: {
 // Five symbols, with the existing sample node last at yysp - 1. Before it come _stPartition at
 // yysp - 5, _stLparen1 at yysp - 4, the expression at yysp - 3 and _stRparen1 at yysp - 2. If the
 // last symbol's node is not a TLz_TableSample, the as cast yields null and the DBVendor
 // assignment throws NullReferenceException.
 state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stPartition = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen1 = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr1 = state.yyv[state.yysp-2-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen1 = state.yyv[state.yysp-1-1].yyTSourceToken; 
					break;
 				}
				/*171:*/   case 171: {
 // Six symbols: rule 170 with a _stBy token at yysp - 5, which pushes _stPartition to yysp - 6.
 // Fields the reused node already carries are kept, since only DBVendor and the partition fields
 // are written.
 state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stPartition = state.yyv[state.yysp-5-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stBy = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen1 = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr1 = state.yyv[state.yysp-2-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen1 = state.yyv[state.yysp-1-1].yyTSourceToken; 
					break;
 				}
			}
		}

		/// <summary>
		/// Handles rules 172 to 174: two more forms that extend an existing sample node, and the
		/// first form that creates one from a sample clause.
		/// </summary>
		static private void egm([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno) {
			switch (yyruleno) {
				/*172:*/   case 172: {
 // Same body and positions as rule 170, reusing the node at yysp - 1.
 state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stPartition = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen1 = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr1 = state.yyv[state.yysp-2-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen1 = state.yyv[state.yysp-1-1].yyTSourceToken; 
					break;
 				}
				/*173:*/   case 173: {
 // Same body and positions as rule 171, with _stBy at yysp - 5.
 state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stPartition = state.yyv[state.yysp-5-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stBy = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen1 = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr1 = state.yyv[state.yysp-2-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen1 = state.yyv[state.yysp-1-1].yyTSourceToken; 
					break;
 				}
				/*174:*/   case 174: {
 // Four symbols: the _stSample token, _stLparen2, the sample expression at yysp - 2 stored as
 // _ndExpr2, and _stRparen2. The partition fields stay as yaccmakenode set them, so rules 170 to
 // 173 can fill them if this node later sits last in one of their rules.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance/*TLz_TableSample*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stSample = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen2 = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr2 = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen2 = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
			}
		}

		/// <summary>
		/// Handles rules 175 to 177: the sample forms that add a _stBlock token, a seed part, or
		/// both.
		/// </summary>
		static private void egn([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno) {
			switch (yyruleno) {
				/*175:*/   case 175: {
 // Five symbols: rule 174 with a _stBlock token right after _stSample, which moves _stSample back
 // to yysp - 5.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance/*TLz_TableSample*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stSample = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stBlock = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen2 = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr2 = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen2 = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
				/*176:*/   case 176: {
 // Eight symbols: _stSample at yysp - 8, then the sample expression between _stLparen2 and
 // _stRparen2. After that come _stSeed at yysp - 4 and the seed expression at yysp - 2 stored as
 // _ndExpr3, between _stLparen3 and _stRparen3.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance/*TLz_TableSample*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stSample = state.yyv[state.yysp-7-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen2 = state.yyv[state.yysp-6-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr2 = state.yyv[state.yysp-5-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen2 = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stSeed = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen3 = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr3 = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen3 = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
				/*177:*/   case 177: {
 // Nine symbols, the longest rule here: rule 176 with _stBlock inserted second. Worked through the
 // position rule, symbol 1 of 9 sits at yysp - (9 - 1) - 1 = yysp - 9, where _stSample is read.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance/*TLz_TableSample*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample).DBVendor = TDbVendor.DbVOracle; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stSample = state.yyv[state.yysp-8-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stBlock = state.yyv[state.yysp-7-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen2 = state.yyv[state.yysp-6-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr2 = state.yyv[state.yysp-5-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen2 = state.yyv[state.yysp-4-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stSeed = state.yyv[state.yysp-3-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stLparen3 = state.yyv[state.yysp-2-1].yyTSourceToken; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._ndExpr3 = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_TableSample)._stRparen3 = state.yyv[state.yysp-0-1].yyTSourceToken; 
					break;
 				}
			}
		}

		/// <summary>
		/// Handles rules 178 to 180, building TLz_JoinExpr nodes. Each records its two non-node
		/// symbols only in RawTokens, in source order, rather than in named fields.
		/// </summary>
		static private void ego([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea state, int yyruleno) {
			switch (yyruleno) {
				/*178:*/   case 178: {
 // Three symbols: the node at yysp - 2 becomes larg of a JOIN_NESTED join with rarg null, and the
 // tokens at yysp - 3 and yysp - 1 go to RawTokens. Unlike rule 153, no alias clause follows, so
 // newalias keeps whatever yaccmakenode set.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance/*TLz_JoinExpr*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).jointype = TJoinType.JOIN_NESTED; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).larg = state.yyv[state.yysp-1-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).rarg = null; state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken); state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken); 
					break;
 				}
				/*179:*/   case 179: {
 // Four symbols: the left operand at yysp - 4, two tokens at yysp - 3 and yysp - 2 added to
 // RawTokens in that order, and the right operand at yysp - 1, with jointype JOIN_CROSS.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance/*TLz_JoinExpr*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).jointype = TJoinType.JOIN_CROSS; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).larg = state.yyv[state.yysp-3-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).rarg = state.yyv[state.yysp-0-1].yyTLz_Node; state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken); state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken); 
					break;
 				}
				/*180:*/   case 180: {
 // Same four positions as rule 179. The action differs only in jointype, which is JOIN_NATURAL
 // here.
 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance/*TLz_JoinExpr*/,true); (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).jointype = TJoinType.JOIN_NATURAL; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).larg = state.yyv[state.yysp-3-1].yyTLz_Node; (state.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_JoinExpr).rarg = state.yyv[state.yysp-0-1].yyTLz_Node; state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken); state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken); 
					break;
 				}
			}
		}
	}
}
