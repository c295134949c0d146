/*
 * Reduce actions for grammar rules 176 to 217 of a SQL parser, split over small static methods
 * that each switch on the rule number and write the reduced value into a.yyval from the
 * right-hand-side values in a.yyv. Rules 176 to 187 build TLzConstraint nodes for column-level and
 * table-level constraints, keeping each keyword and parenthesis token on the node. Rules 188 to
 * 201 build TLz_DummyNode carriers whose int1, int2 and int3 codes and token slots feed the
 * RefClause that rules 180 and 187 fill, so those smaller reductions happen first. Rules 202 to
 * 217 assemble TLz_TypeName nodes: array bounds lists, pass-throughs, a generic type and float
 * types with an optional precision.
 */
using System;
using Borland.Delphi;
using GLPToken = gudusoft.gsqlparser.TSourceToken;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMsaccessSql : TLzCustomParser
	{
		/// <summary>
		/// Handles the column-level constraints for rules 176 to 179; any other rule number falls
		/// through the switch and leaves a.yyval as it was. Offsets are counted back from the top:
		/// a.yyv[a.yysp - k - 1] is the symbol k places before the last one. In a two-symbol rule,
		/// yysp - 1 - 1 is therefore the first symbol and yysp - 0 - 1 the last.
		/// </summary>
		private static void dbg([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 176:
					{
					                                  // Rule 176 has one symbol, the unique token, so it
					                                  // reads only the top slot. No ColumnList is set,
					                                  // unlike the table-level unique form in rule 184.
					                                  a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clColumn;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctUnique;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stUnique = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				case 177:
					{
					                                        // Rule 177 reads two tokens: the first symbol is
					                                        // stored as _stPrimary and the last as _stKey.
					                                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clColumn;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctPrimarykey;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stPrimary = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				case 178:
					{
					                                  // Rule 178 has four symbols: the check token at
					                                  // offset 3, the opening parenthesis at 2, the
					                                  // expression node at 1 and the closing parenthesis
					                                  // at 0. The expression goes to ColExpr rather than
					                                  // ColumnList.
					                                  a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clColumn;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctCheck;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColExpr = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stCheck = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				case 179:
					{
					                                      // Rule 179 pairs the default token at offset 1 with
					                                      // the expression after it at offset 0. It reuses
					                                      // ColExpr, the same field the check rules fill, so
					                                      // ConstraintType is what tells the two apart.
					                                      a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                      ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clColumn;
					                                      ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctDefault;
					                                      ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColExpr = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					                                      ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stDefault = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					}
					break;
			}
		}

		/// <summary>
		/// Covers the column-level reference constraint and the wrapping of a constraint with a
		/// name. Like the other methods here, it touches a.yyval only for the rule numbers it
		/// lists.
		/// </summary>
		private static void dbh([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 180 has five symbols: the references token (offset 4), the referenced name
				// (3), and a dummy node holding the referenced columns in list1 (2). These are
				// followed by the key match dummy from rules 188 to 190 (1) and the key action
				// dummy from rules 191 to 195 (0).
				case 180:
					{
					                                                                                        // A new TLzConstraintRefClause is attached before
					                                                                                        // its fields are set, because every later line
					                                                                                        // reaches it through the constraint. Codes are
					                                                                                        // narrowed to Byte before the enum casts. Match int1
					                                                                                        // becomes KeyMatch; the action node gives int1 to
					                                                                                        // KeyAction, int2 to KeyDeleteReference and int3 to
					                                                                                        // KeyUpdateReference. After rule 191, for example,
					                                                                                        // int1 is 1 and that rule writes only int2, not
					                                                                                        // int3.
					                                                                                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clColumn;
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctReference;
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause = Self.yaccmakenode(TLzConstraintRefClause.RefClauseMeta.RefClauseClass,  true) as gudusoft.gsqlparser.TLzConstraintRefClause;
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._stReferences = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.q_name = (a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_Attr);
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.column_list = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.list1;
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._column_listnode = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyMatch = ((TCRKeyMatchType)(Byte)(a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1));
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._keymatchnode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyAction = ((TCRKeyActionType)(Byte)(a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1));
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._keyactionnode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyDeleteReference = ((TCRKeyReferenceType)(Byte)(a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int2));
					                                                                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyUpdateReference = ((TCRKeyReferenceType)(Byte)(a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int3));
					}
					break;
				// Rule 181 has three symbols: a keyword token, the name token and an already built
				// constraint. It names that constraint from the name token's SourceCode and hands
				// the same node up with the keyword and name tokens added, so no new node is
				// created.
				case 181:
					{
					                                                            ((a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLzConstraint)).ConstraintName = a.yyv[a.yysp - 1 - 1].yyTSourceToken.SourceCode;
					                                                            a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					                                                            ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._keyword = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					                                                            ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					}
					break;
				case 182:
					{
					                                                // Rule 182 passes an unnamed constraint through
					                                                // unchanged.
					                                                a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					}
					break;
			}
		}

		/// <summary>
		/// Builds the table-level constraints for rules 183 to 185. Unlike the column forms, unique
		/// and primary key here carry a parenthesised ColumnList read from the yyTLz_list slot.
		/// </summary>
		private static void dbi([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 183:
					{
					                                  // Rule 183 mirrors rule 178 token for token;
					                                  // ConstraintLevel is the only field that separates
					                                  // the two.
					                                  a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctCheck;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColExpr = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stCheck = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				case 184:
					{
					                                  // Rule 184 reads unique at offset 3, the parenthesis
					                                  // at 2, the column list at 1 and the closing
					                                  // parenthesis at 0.
					                                  a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctUnique;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stUnique = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					                                  ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				case 185:
					{
					                                        // Rule 185 has five symbols because primary key is
					                                        // two tokens: primary at 4 and key at 3, then the
					                                        // parenthesis, list and closing parenthesis at 2, 1
					                                        // and 0.
					                                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctPrimarykey;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stPrimary = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					                                        ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
			}
		}

		/// <summary>
		/// Builds table-level foreign keys, either without a references clause (rule 186) or with
		/// one (rule 187).
		/// </summary>
		private static void dbj([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 186:
					{
					                                       // Rule 186 stops after the closing parenthesis, so
					                                       // RefClause is set to null explicitly. A foreign key
					                                       // node from this rule has no referenced table, match
					                                       // or actions.
					                                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                       ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					                                       ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctForeignkey;
					                                       ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					                                       ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause = null;
					                                       ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stForeign = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					                                       ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					                                       ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					                                       ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				// Rule 187 has ten symbols: foreign at 9, key at 8, the parenthesis at 7, the
				// local column list at 6 and the closing parenthesis at 5. After these come the
				// same five references symbols as rule 180, at offsets 4 down to 0.
				case 187:
					{
					                                                                                                    // The reference clause is filled exactly as in rule
					                                                                                                    // 180, with the same Byte casts of the match and
					                                                                                                    // action codes, so the two blocks have to stay in
					                                                                                                    // step when the reference fields change.
					                                                                                                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,  true) ;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctForeignkey;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp - 6 - 1].yyTLz_list;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause = Self.yaccmakenode(TLzConstraintRefClause.RefClauseMeta.RefClauseClass,  true) as gudusoft.gsqlparser.TLzConstraintRefClause;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._stReferences = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.q_name = (a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLz_Attr);
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.column_list = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode.list1;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._column_listnode = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyMatch = ((TCRKeyMatchType)(Byte)(a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1));
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._keymatchnode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyAction = ((TCRKeyActionType)(Byte)(a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1));
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._keyactionnode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyDeleteReference = ((TCRKeyReferenceType)(Byte)(a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int2));
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyUpdateReference = ((TCRKeyReferenceType)(Byte)(a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int3));
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stForeign = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					                                                                                                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					}
					break;
			}
		}

		/// <summary>
		/// Builds the dummy carriers for key match (rules 188 to 190) and the first key action form
		/// (rule 191). Each fresh node comes from yaccmakenode with the TLz_DummyNode.vz.hxf meta,
		/// so the int codes and token slots are its only content here.
		/// </summary>
		private static void dbk([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rules 188 and 189 each read two tokens and differ only in the int1 code, 1 or 2,
				// which rules 180 and 187 cast to TCRKeyMatchType.
				case 188:
					{
					              a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					              a.yyval.yyTLz_DummyNode.int1 = 1;
					              a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					              a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				case 189:
					{
					                              a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					                              a.yyval.yyTLz_DummyNode.int1 = 2;
					                              a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					                              a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				// Rule 190 matches nothing, so no tokens are stored and int1 is 0. A node still
				// exists, so rules 180 and 187 can read int1 without a null check.
				case 190:
					{
					              a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					              a.yyval.yyTLz_DummyNode.int1 = 0;
					}
					break;
				// Rule 191 wraps one action. As rules 196 and 197 leave such a node, token1 and
				// token2 hold the action tokens and token3 and token4 hold the two tokens before
				// them. The copies below swap the pairs so that token1 to token4 follow source
				// order. The inner int1 code moves to int2, which becomes KeyDeleteReference, and
				// int1 is set to 1.
				case 191:
					{
					                     a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					                     a.yyval.yyTLz_DummyNode.int1 = 1;
					                     a.yyval.yyTLz_DummyNode.int2 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1;
					                     a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
					                     a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
					                     a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
					                     a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
					}
					break;
			}
		}

		/// <summary>
		/// Builds the other action forms: rule 192 for one action stored in the int3 slot, and
		/// rules 193 and 194 for two actions.
		/// </summary>
		private static void dbl([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 192 is rule 191 with int1 set to 2 and the inner code placed in int3, which
				// feeds KeyUpdateReference; int2 is not written.
				case 192:
					{
					                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					                        a.yyval.yyTLz_DummyNode.int1 = 2;
					                        a.yyval.yyTLz_DummyNode.int3 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1;
					                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
					                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
					                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
					                        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
					}
					break;
				// Rule 193 combines two action nodes. The earlier symbol (offset 1) fills int2 and
				// token1 to token4, and the later one (offset 0) fills int3 and token5 to token8,
				// each with the same pair swap as rule 191. For example, a first code of 1 and a
				// second of 2 give int1 3, int2 1 and int3 2.
				case 193:
					{
					                             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					                             a.yyval.yyTLz_DummyNode.int1 = 3;
					                             a.yyval.yyTLz_DummyNode.int2 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1;
					                             a.yyval.yyTLz_DummyNode.int3 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1;
					                             a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token3;
					                             a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token4;
					                             a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token1;
					                             a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token2;
					                             a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
					                             a.yyval.yyTLz_DummyNode.token6 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
					                             a.yyval.yyTLz_DummyNode.token7 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
					                             a.yyval.yyTLz_DummyNode.token8 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
					}
					break;
				// Rule 194 keeps the same token layout, with the earlier symbol in token1 to
				// token4. However, it takes int2 from the later symbol and int3 from the earlier
				// one. Because int2 always becomes KeyDeleteReference, the later action here lands
				// in the delete slot. With codes 1 then 2, it yields int2 2 and int3 1.
				case 194:
					{
					                                a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					                                a.yyval.yyTLz_DummyNode.int1 = 3;
					                                a.yyval.yyTLz_DummyNode.int2 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1;
					                                a.yyval.yyTLz_DummyNode.int3 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1;
					                                a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token3;
					                                a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token4;
					                                a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token1;
					                                a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token2;
					                                a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
					                                a.yyval.yyTLz_DummyNode.token6 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
					                                a.yyval.yyTLz_DummyNode.token7 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
					                                a.yyval.yyTLz_DummyNode.token8 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
					}
					break;
			}
		}

		/// <summary>
		/// Builds the empty action (195), attaches the two leading tokens to a single action (196,
		/// 197) and creates the action codes 1 and 2 (198, 199).
		/// </summary>
		private static void dbm([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 195 is the empty action, with int1 0 and no tokens. Rules 180 and 187 then
				// read 0 for KeyAction, and this rule writes neither int2 nor int3.
				case 195:
					{
					              a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					              a.yyval.yyTLz_DummyNode.int1 = 0;
					}
					break;
				// Rules 196 and 197 do not allocate. They reuse the node from rules 198 to 201 at
				// offset 0 and store the two tokens before it, from offsets 2 and 1, as token3 and
				// token4. Because the node is changed in place, its int1 code and its token1 and
				// token2 pass up untouched.
				case 196:
					{
					                              a.yyval.yyTLz_DummyNode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
					                              a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					                              a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					}
					break;
				// The code is the same as in rule 196, so the resulting node does not record which
				// of the two rules fired.
				case 197:
					{
					                              a.yyval.yyTLz_DummyNode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
					                              a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					                              a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					}
					break;
				// Rules 198 and 199 read one token and give codes 1 and 2; token2 stays unset for
				// these one-token forms.
				case 198:
					{
					                a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					                a.yyval.yyTLz_DummyNode.int1 = 1;
					                a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				case 199:
					{
					                a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					                a.yyval.yyTLz_DummyNode.int1 = 2;
					                a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
			}
		}

		/// <summary>
		/// Finishes the action codes and starts the type name rules: array bounds on a type (202)
		/// and entries of the bounds list (203, 204).
		/// </summary>
		private static void dbn([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rules 200 and 201 read two tokens, the first at offset 1 and the second at
				// offset 0, and give codes 3 and 4.
				case 200:
					{
					                           a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					                           a.yyval.yyTLz_DummyNode.int1 = 3;
					                           a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					                           a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				case 201:
					{
					                           a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,  true) as TLz_DummyNode;
					                           a.yyval.yyTLz_DummyNode.int1 = 4;
					                           a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					                           a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
				// Rule 202 reuses the type node at offset 1 and sets its arrayBounds to the list
				// at offset 0. When that list came from rule 205, arrayBounds ends up null.
				case 202:
					{
					                                           a.yyval.yyTLz_TypeName = a.yyv[a.yysp - 1 - 1].yyTLz_TypeName;
					                                           a.yyval.yyTLz_TypeName.arrayBounds = a.yyv[a.yysp - 0 - 1].yyTLz_list;
					}
					break;
				// Rule 203 has three symbols with the list first and appends an integer node made
				// from null. Rule 204 passes the token at offset 1 instead, so an entry with no
				// size and an entry with a size differ only in that token.
				case 203:
					{
					                          a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, gudusoft.gsqlparser.Units.u_nodes.makeInteger(null) ,  true) ;
					}
					break;
				// Rule 204 has four symbols: the list at offset 3 and the size token at offset 1.
				case 204:
					{
					                                 a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 3 - 1].yyTLz_list, gudusoft.gsqlparser.Units.u_nodes.makeInteger(a.yyv[a.yysp - 1 - 1].yyTSourceToken) ,  true) ;
					}
					break;
			}
		}

		/// <summary>
		/// Handles the empty bounds list (205), eight pass-through rules (206 to 213) and the
		/// generic type name (214).
		/// </summary>
		private static void dbo([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 205 matches nothing and yields a null list rather than an empty one.
				case 205:
					{
					              a.yyval.yyTLz_list = null;
					}
					break;
				// Rules 206 to 213 have one symbol and copy its whole value entry rather than a
				// single field. Whichever slot the child set, whether type name, list or node,
				// therefore reaches the parent unchanged.
				case 206:
					{
					                        a.yyval = a.yyv[a.yysp - 0 - 1];
					}
					break;
				case 207:
					{
					                     a.yyval = a.yyv[a.yysp - 0 - 1];
					}
					break;
				case 208:
					{
					                           a.yyval = a.yyv[a.yysp - 0 - 1];
					}
					break;
				case 209:
					{
					                          a.yyval = a.yyv[a.yysp - 0 - 1];
					}
					break;
				case 210:
					{
					                                 a.yyval = a.yyv[a.yysp - 0 - 1];
					}
					break;
				case 211:
					{
					                         a.yyval = a.yyv[a.yysp - 0 - 1];
					}
					break;
				case 212:
					{
					                             a.yyval = a.yyv[a.yysp - 0 - 1];
					}
					break;
				case 213:
					{
					                         a.yyval = a.yyv[a.yysp - 0 - 1];
					}
					break;
				// Rule 214 wraps a single type token as a generic type. It keeps only _stTypename,
				// with no parentheses or precision.
				case 214:
					{
					                                           a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,  true) as TLz_TypeName;
					                                           a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeneric;
					                                           a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					}
					break;
			}
		}

		/// <summary>
		/// Float rules 215 to 217 share one shape: a type token at offset 1 and an optional
		/// precision dummy at offset 0. They map to lfdFloat, lfdFloat4 and lfdFloat8 in turn.
		/// </summary>
		private static void dbp([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds a, int yyruleno)
		{
			switch (yyruleno)
			{
				case 215:
					{
					                       a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,  true) as TLz_TypeName;
					                       a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdFloat;
					                       a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					                       // A null precision node skips the copies, leaving
					                       // _stLparen, _stPrecision and _stRparen unset. When
					                       // present, its token1, token2 and token3 supply the
					                       // opening parenthesis, the precision and the closing
					                       // parenthesis.
					                       if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
					                       {
					                           a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
					                           a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
					                           a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
					                       }
					}
					break;
				case 216:
					{
					                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,  true) as TLz_TypeName;
					                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdFloat4;
					                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					                        // This is the same null guard as in rule 215; the
					                        // precision node is read only through token1 to
					                        // token3.
					                        if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
					                        {
					                            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
					                            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
					                            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
					                        }
					}
					break;
				case 217:
					{
					                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,  true) as TLz_TypeName;
					                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdFloat8;
					                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					                        // This matches rule 216 except that ft is lfdFloat8;
					                        // the three float rules differ only in that field.
					                        if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
					                        {
					                            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
					                            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
					                            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
					                        }
					}
					break;
			}
		}
	}
}
