/*
 * Reduce actions for the part of a SQL Server grammar that builds column-level and table-level
 * constraint nodes. Each static method switches on a rule number, and a number it does not list
 * leaves the record untouched. For a rule's right-hand side, yya.yyv[yya.yysp - k - 1] holds the
 * symbol k places from the end, so k = 0 is the last symbol. Most cases create a fresh
 * TLzConstraint with yaccmakenode, fill its level, type and source tokens from the stack, and
 * leave it in yya.yyval. Rules 1095 and 1097 instead decorate a constraint that an earlier
 * reduction already built.
 */
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMssqlSql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 1068 to 1070: a column UNIQUE constraint with index options and filegroup,
		/// and two PRIMARY KEY forms that differ only in whether a trailing filegroup symbol is
		/// present.
		/// </summary>
		private static void dow(TLzParserMssqlSql Self, ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1068:
				{
					// This rule has four symbols. With yysp at 10, the UNIQUE token is read from
					// index 6, the cluster token from 7, the index-option dummy node from 8 and
					// the filegroup node from 9.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctUnique;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stUnique = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stCluster = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._ndWithIndexOptions =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_DummyNode;
					((TLzConstraint) yya.yyval.yyTLz_Node)._opt_onfilegroup = yya.yyv[yya.yysp - 0 - 1].yyTLz_Node;

					break;
				}
				case 1069:
				{
					// This rule has three symbols, so the offsets run 2, 1, 0. This form has no
					// filegroup symbol, so _opt_onfilegroup is set to null explicitly rather than
					// read from the stack.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctPrimarykey;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stPrimary = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stKey = yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stCluster = yya.yyv[yya.yysp - 0 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._opt_onfilegroup = null;

					break;
				}
				case 1070:
				{
					// Same as rule 1069 plus a fourth, trailing filegroup symbol, which moves
					// every token one slot further from yysp.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctPrimarykey;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stPrimary = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stKey = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stCluster = yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._opt_onfilegroup = yya.yyv[yya.yysp - 0 - 1].yyTLz_Node;

					break;
				}
			}
		}


		/// <summary>
		/// Handles rules 1071 to 1073: PRIMARY KEY with index options and filegroup, COLLATE, and a
		/// bare IDENTITY.
		/// </summary>
		private static void dox(TLzParserMssqlSql Self, ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1071:
				{
					// This rule has five symbols. Unlike rule 1070, an index-option dummy node
					// sits between the cluster token and the filegroup, so the PRIMARY token is at
					// offset 4.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctPrimarykey;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stPrimary = yya.yyv[yya.yysp - 4 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stKey = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stCluster = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._ndWithIndexOptions =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_DummyNode;
					((TLzConstraint) yya.yyval.yyTLz_Node)._opt_onfilegroup = yya.yyv[yya.yysp - 0 - 1].yyTLz_Node;

					break;
				}
				case 1072:
				{
					// This rule has two symbols. The collation name is the last one (offset 0) and
					// the COLLATE keyword precedes it (offset 1), so the assignments read the
					// stack out of left-to-right order.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctmssqlcollate;
					((TLzConstraint) yya.yyval.yyTLz_Node)._collatename = yya.yyv[yya.yysp - 0 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stCollate = yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;

					break;
				}
				case 1073:
				{
					// A single-symbol IDENTITY without seed or increment. ColumnList is cleared,
					// and neither _ndIdentitySeed nor _ndIdentityIncrement is set here.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctmssqlIdentity;
					((TLzConstraint) yya.yyval.yyTLz_Node).ColumnList = null;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stIdentity = yya.yyv[yya.yysp - 0 - 1].yyTSourceToken;

					break;
				}
			}
		}


		/// <summary>
		/// Handles rules 1074 to 1076: IDENTITY with seed and increment, a column CHECK, and a
		/// column DEFAULT.
		/// </summary>
		private static void doy(TLzParserMssqlSql Self, ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1074:
				{
					// Six symbols, in the order IDENTITY, left paren, seed, comma, increment,
					// right paren. With yysp at 20 they occupy indices 14 through 19, so the seed
					// node comes from 16 and the increment from 18.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctmssqlIdentity;
					((TLzConstraint) yya.yyval.yyTLz_Node)._ndIdentitySeed = yya.yyv[yya.yysp - 3 - 1].yyTLz_Node;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stIdentityComma =
						yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._ndIdentityIncrement =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_Node;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stIdentity = yya.yyv[yya.yysp - 5 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stLparen = yya.yyv[yya.yysp - 4 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stRparen = yya.yyv[yya.yysp - 0 - 1].yyTSourceToken;

					break;
				}
				case 1075:
				{
					// Four symbols: CHECK, left paren, expression, right paren. The expression at
					// offset 1 becomes ColExpr, and both parentheses are kept as tokens.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctCheck;
					((TLzConstraint) yya.yyval.yyTLz_Node).ColExpr = yya.yyv[yya.yysp - 1 - 1].yyTLz_Node;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stCheck = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stLparen = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stRparen = yya.yyv[yya.yysp - 0 - 1].yyTSourceToken;

					break;
				}
				case 1076:
				{
					// Two symbols: the DEFAULT keyword, then the expression, which is the last
					// symbol and becomes ColExpr.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDefault;
					((TLzConstraint) yya.yyval.yyTLz_Node).ColExpr = yya.yyv[yya.yysp - 0 - 1].yyTLz_Node;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stDefault = yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;

					break;
				}
			}
		}


		/// <summary>
		/// Handles rules 1077 to 1079: DEFAULT with WITH VALUES, and the two REFERENCES forms that
		/// carry no key action.
		/// </summary>
		private static void doz(TLzParserMssqlSql Self, ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1077:
				{
					// Four symbols: DEFAULT, expression, WITH, VALUES. The expression is at offset
					// 2 rather than 0 because the two trailing keyword tokens follow it.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDefault;
					((TLzConstraint) yya.yyval.yyTLz_Node).ColExpr = yya.yyv[yya.yysp - 2 - 1].yyTLz_Node;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stDefault = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stWith = yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stValues = yya.yyv[yya.yysp - 0 - 1].yyTSourceToken;

					break;
				}
				case 1078:
				{
					// A REFERENCES clause gets its own TLzConstraintRefClause node, created and
					// attached before its fields are set, because every later line writes through
					// RefClause. The cast with "as TLz_Attr" yields null if the name symbol holds
					// another node type.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctReference;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause =
						Self.yaccmakenode(TLzConstraintRefClause.TLzConstraintRefClauseId, true) as
							TLzConstraintRefClause;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._stReferences =
						yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.q_name =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_Node as TLz_Attr;

					break;
				}
				case 1079:
				{
					// Adds a column-list symbol after the table name. Both its list1 and the dummy
					// node itself are stored, so the list and the node that carries it both stay
					// reachable from the clause.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctReference;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause =
						Self.yaccmakenode(TLzConstraintRefClause.TLzConstraintRefClauseId, true) as
							TLzConstraintRefClause;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._stReferences =
						yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.q_name =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.column_list =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode.list1;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._column_listnode =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode;

					break;
				}
			}
		}


		/// <summary>
		/// Handles rules 1080 and 1081: REFERENCES followed by a key-action symbol, without and
		/// with a column list.
		/// </summary>
		private static void dpa(TLzParserMssqlSql Self, ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1080:
				{
					// The last symbol is a TLz_DummyNode. Its int1 is cast to TCRKeyActionType,
					// and its int2 and int3 to TCRKeyReferenceType for the delete and update
					// references; the node itself is also kept in _keyactionnode.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctReference;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause =
						Self.yaccmakenode(TLzConstraintRefClause.TLzConstraintRefClauseId, true) as
							TLzConstraintRefClause;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._stReferences =
						yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.q_name =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyAction =
						(TCRKeyActionType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int1;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._keyactionnode =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyDeleteReference =
						(TCRKeyReferenceType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int2;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyUpdateReference =
						(TCRKeyReferenceType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int3;

					break;
				}
				case 1081:
				{
					// Four symbols: REFERENCES, name, column list, key action. The column list
					// moves to offset 1 and the key-action node stays last at offset 0.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctReference;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause =
						Self.yaccmakenode(TLzConstraintRefClause.TLzConstraintRefClauseId, true) as
							TLzConstraintRefClause;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._stReferences =
						yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.q_name =
						yya.yyv[yya.yysp - 2 - 1].yyTLz_Node as TLz_Attr;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.column_list =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_DummyNode.list1;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._column_listnode =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_DummyNode;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyAction =
						(TCRKeyActionType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int1;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._keyactionnode =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyDeleteReference =
						(TCRKeyReferenceType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int2;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyUpdateReference =
						(TCRKeyReferenceType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int3;

					break;
				}
			}
		}


		/// <summary>
		/// Handles rules 1082 and 1083: column-level FOREIGN KEY REFERENCES forms without a column
		/// list.
		/// </summary>
		private static void dpb(TLzParserMssqlSql Self, ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1082:
				{
					// The FOREIGN and KEY tokens go on the constraint itself, while REFERENCES and
					// the name go on the new reference clause. There are four symbols, at offsets
					// 3 down to 0.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctForeignkey;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stForeign = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stKey = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause =
						Self.yaccmakenode(TLzConstraintRefClause.TLzConstraintRefClauseId, true) as
							TLzConstraintRefClause;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._stReferences =
						yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.q_name =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_Node as TLz_Attr;

					break;
				}
				case 1083:
				{
					// Same as rule 1082 with a trailing key-action symbol, so each earlier token
					// moves one slot to offsets 4 through 1.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctForeignkey;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stForeign = yya.yyv[yya.yysp - 4 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stKey = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause =
						Self.yaccmakenode(TLzConstraintRefClause.TLzConstraintRefClauseId, true) as
							TLzConstraintRefClause;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._stReferences =
						yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.q_name =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyAction =
						(TCRKeyActionType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int1;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._keyactionnode =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyDeleteReference =
						(TCRKeyReferenceType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int2;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyUpdateReference =
						(TCRKeyReferenceType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int3;

					break;
				}
			}
		}


		/// <summary>
		/// Handles rules 1084 and 1085: FOREIGN KEY REFERENCES with a column list, without and with
		/// a key action.
		/// </summary>
		private static void dpc(TLzParserMssqlSql Self, ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1084:
				{
					// Five symbols: FOREIGN, KEY, REFERENCES, name, column list. The column-list
					// dummy node is last, at offset 0, and supplies both column_list and
					// _column_listnode.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctForeignkey;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stForeign = yya.yyv[yya.yysp - 4 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stKey = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause =
						Self.yaccmakenode(TLzConstraintRefClause.TLzConstraintRefClauseId, true) as
							TLzConstraintRefClause;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._stReferences =
						yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.q_name =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_Node as TLz_Attr;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.column_list =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode.list1;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._column_listnode =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode;

					break;
				}
				case 1085:
				{
					// Six symbols, the longest foreign-key form. With yysp at 30, FOREIGN is at
					// 24, KEY at 25, REFERENCES at 26, the name at 27, the column list at 28 and
					// the key-action node at 29.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctForeignkey;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stForeign = yya.yyv[yya.yysp - 5 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stKey = yya.yyv[yya.yysp - 4 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause =
						Self.yaccmakenode(TLzConstraintRefClause.TLzConstraintRefClauseId, true) as
							TLzConstraintRefClause;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._stReferences =
						yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.q_name =
						yya.yyv[yya.yysp - 2 - 1].yyTLz_Node as TLz_Attr;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.column_list =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_DummyNode.list1;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._column_listnode =
						yya.yyv[yya.yysp - 1 - 1].yyTLz_DummyNode;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyAction =
						(TCRKeyActionType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int1;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause._keyactionnode =
						yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyDeleteReference =
						(TCRKeyReferenceType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int2;
					((TLzConstraint) yya.yyval.yyTLz_Node).RefClause.KeyUpdateReference =
						(TCRKeyReferenceType) ((TLz_DummyNode) yya.yyv[yya.yysp - 0 - 1].yyTLz_DummyNode).int3;

					break;
				}
			}
		}


		/// <summary>
		/// Handles rules 1086 to 1089: ROWGUIDCOL, NOT FOR REPLICATION, and two pass-through rules.
		/// </summary>
		private static void dpd(TLzParserMssqlSql Self, ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1086:
				{
					// One symbol. Only the ROWGUIDCOL token is recorded, and ColumnList is
					// cleared.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctmssqlrowguidcol;
					((TLzConstraint) yya.yyval.yyTLz_Node).ColumnList = null;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stRowGuidCol = yya.yyv[yya.yysp - 0 - 1].yyTSourceToken;

					break;
				}
				case 1087:
				{
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctmssqlNotForReplication;
					((TLzConstraint) yya.yyval.yyTLz_Node).ColumnList = null;
					// The three trailing tokens are grouped in a dummy node held in the parser's
					// temp_node field. That reference is copied into _ndNotForReplication within
					// this case, so a later assignment to temp_node does not change this
					// constraint.
					Self.temp_node = Self.yaccmakenode(TLz_DummyNode.TLzDummyNodeId, true);
					((TLz_DummyNode) Self.temp_node).token1 = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLz_DummyNode) Self.temp_node).token2 = yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;
					((TLz_DummyNode) Self.temp_node).token3 = yya.yyv[yya.yysp - 0 - 1].yyTSourceToken;

					((TLzConstraint) yya.yyval.yyTLz_Node)._ndNotForReplication = Self.temp_node as TLz_DummyNode;

					break;
				}
				case 1088:
				{
					// Copies the whole stack record of the single right-hand symbol, so whichever
					// member the child filled passes up unchanged, whether a node, a token or a
					// list.
					yya.yyval = yya.yyv[yya.yysp - 0 - 1];
					break;
				}
				case 1089:
				{
					// The same pass-through as rule 1088, for another single-symbol alternative.
					yya.yyval = yya.yyv[yya.yysp - 0 - 1];
					break;
				}
			}
		}


		/// <summary>
		/// Handles rules 1090, 1095 and 1096. It takes no parser argument because none of these
		/// cases creates a node.
		/// </summary>
		private static void dpe(ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1090:
				{
					// Empty alternative: the result token is null, so a rule that reads this
					// symbol receives a null token.
					yya.yyval.yyTSourceToken = null;
					break;
				}
				// Three symbols: keyword, name token, constraint node. The existing constraint is
				// reused, not rebuilt: its ConstraintName is taken from the name token's
				// SourceCode, it becomes the result, and the keyword and name tokens are attached
				// to it.
				case 1095:
				{
					((TLzConstraint) yya.yyv[yya.yysp - 0 - 1].yyTLz_Node).ConstraintName =
						yya.yyv[yya.yysp - 1 - 1].yyTSourceToken.SourceCode;
					// The name is written before the node is placed in yyval. Both refer to the
					// same object, so this order does not affect the result.
					yya.yyval.yyTLz_Node = yya.yyv[yya.yysp - 0 - 1].yyTLz_Node;
					((TLzConstraint) yya.yyval.yyTLz_Node)._keyword = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._name = yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;

					break;
				}
				case 1096:
				{
					// Unnamed constraint: the node passes up as is, and ConstraintName, _keyword
					// and _name keep whatever values the node already had.
					yya.yyval.yyTLz_Node = yya.yyv[yya.yysp - 0 - 1].yyTLz_Node;
					break;
				}
			}
		}


		/// <summary>
		/// Handles rules 1097 to 1099: another named-constraint wrapper, then a table-level CHECK
		/// and a table-level UNIQUE.
		/// </summary>
		private static void dpf(TLzParserMssqlSql Self, ref YYRecord yya, int yyruleno)
		{
			switch (yyruleno)
			{
				// The same steps as rule 1095 for a different rule: the name comes from offset 1,
				// the keyword from offset 2 and the constraint from offset 0.
				case 1097:
				{
					((TLzConstraint) yya.yyv[yya.yysp - 0 - 1].yyTLz_Node).ConstraintName =
						yya.yyv[yya.yysp - 1 - 1].yyTSourceToken.SourceCode;
					yya.yyval.yyTLz_Node = yya.yyv[yya.yysp - 0 - 1].yyTLz_Node;
					((TLzConstraint) yya.yyval.yyTLz_Node)._keyword = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._name = yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;

					break;
				}
				case 1098:
				{
					// The same four-symbol layout as the column CHECK in rule 1075, except that
					// ConstraintLevel is clTable.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clTable;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctCheck;
					((TLzConstraint) yya.yyval.yyTLz_Node).ColExpr = yya.yyv[yya.yysp - 1 - 1].yyTLz_Node;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stCheck = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stLparen = yya.yyv[yya.yysp - 2 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stRparen = yya.yyv[yya.yysp - 0 - 1].yyTSourceToken;

					break;
				}
				case 1099:
				{
					// Six symbols: UNIQUE, cluster, left paren, column list, right paren,
					// filegroup. With yysp at 40, the list is read from index 37 as yyTLz_list and
					// assigned to ColumnList directly, unlike the reference clauses, which unwrap
					// a dummy node's list1.
					yya.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.TLzConstraintId, true);
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clTable;
					((TLzConstraint) yya.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctUnique;
					((TLzConstraint) yya.yyval.yyTLz_Node).ColumnList = yya.yyv[yya.yysp - 2 - 1].yyTLz_list;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stUnique = yya.yyv[yya.yysp - 5 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stLparen = yya.yyv[yya.yysp - 3 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stRparen = yya.yyv[yya.yysp - 1 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._stCluster = yya.yyv[yya.yysp - 4 - 1].yyTSourceToken;
					((TLzConstraint) yya.yyval.yyTLz_Node)._opt_onfilegroup = yya.yyv[yya.yysp - 0 - 1].yyTLz_Node;

					break;
				}
			}
		}
	}
}
