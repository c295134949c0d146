/*
 * Semantic actions for a run of grammar rules of the Oracle SQL parser, each building or passing
 * on the value that one rule reduces to. Every method reads the values of the rule's right-hand
 * side from the stack a.yyv, at offsets counted back from a.yysp, and writes the result into
 * a.yyval. A method acts only on the rule numbers it tests and leaves a unchanged for any other
 * number. Rules 756 to 761 assemble MERGE statements, 762 and 764 to 766 pass a value through or
 * build dummy nodes, 767 to 770 add a name or state to a constraint that already exists, and 771
 * to 775 create column-level constraints. The MERGE actions use the parser's temp_node field to
 * hold the target table reference between creating it and attaching it to the statement.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;

namespace gudusoft.gsqlparser
{
    using yysstyp = Int32;

    ///<summary>
	///     <para>
	///         TLzParserOracleSql: Syntex Parser for Oracle
	///     </para>
	///</summary>
    internal partial class TLzParserOracleSql: TLzCustomParser
    {
        /// <summary>
        /// Rule 756: MERGE with a named source stored in _NdUsingName, where the
        /// _NdWhenNotMatchedThen branch precedes the _NdWhenMatchedThan branch. The phrase spans 18
        /// stack values. Offsets 18 and 17 are the first two keywords, and 16 and 15 are the target
        /// name and optional alias. Offsets 14 to 12 are USING, the source name and the source
        /// alias, and 11 and 10 are ON and the condition. Offsets 9 to 5 hold the not-matched
        /// branch and 4 to 1 the matched branch.
        /// </summary>
        private static void elh(
            [In] TLzParserOracleSql Self,
            [In] ref ea a,
            int yyruleno
            )
        {
            // The guard makes the method do nothing for every rule but 756, and a.yyval is then
            // left as it was.
            if (756 == yyruleno)
            {
                // The MERGE node becomes the reduced value first, and every later line reaches it
                // by casting a.yyval.yyTLz_Node back. isMatchFirst false records that the
                // not-matched branch sits before the matched one in this layout.
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
                ((TLz_MergeStmt)a.yyval.yyTLz_Node).isMatchFirst = false;

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwMerge = a.yyv[a.yysp - 18].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwInto = a.yyv[a.yysp - 17].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwUsing = a.yyv[a.yysp - 14].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwOn = a.yyv[a.yysp - 11].yyTSourceToken; 

                // The target table is wrapped in a fresh table-reference node held in temp_node,
                // and is attached as _ndTableRef1 once its name and alias are set.
                Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                ((TLz_TableRef)Self.temp_node).name = a.yyv[a.yysp - 16].yyTLz_Attr;
                // The target alias slot can be empty, and then the assignment is skipped. The
                // as-cast also yields null for a node that is not an alias clause.
                if (a.yyv[a.yysp - 15].yyTLz_Node != null)
                {
                    ((TLz_TableRef)Self.temp_node)._newalias = a.yyv[a.yysp - 15].yyTLz_Node as TLz_AliasClause;
                }

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._ndTableRef1 = Self.temp_node;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdUsingName = a.yyv[a.yysp - 13].yyTLz_Attr;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._AlsUsingAlias = a.yyv[a.yysp - 12].yyTLz_Node as TLz_AliasClause;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdConditionExpr = a.yyv[a.yysp - 10].yyTLz_Node;


                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token1 = a.yyv[a.yysp - 4].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token2 = a.yyv[a.yysp - 3].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token3 = a.yyv[a.yysp - 2].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.node1 = a.yyv[a.yysp - 1].yyTLz_Node;


                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token1 = a.yyv[a.yysp - 9].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token2 = a.yyv[a.yysp - 8].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token3 = a.yyv[a.yysp - 7].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token4 = a.yyv[a.yysp - 6].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.node1 = a.yyv[a.yysp - 5].yyTLz_Node;
            }
        }

        /// <summary>
        /// Rule 757: same shape and offsets as rule 756, except the source at offset 13 is a node
        /// stored in _NdUsingQuery rather than an attribute stored in _NdUsingName. _NdUsingName is
        /// not assigned in this rule.
        /// </summary>
        private static void eli(
            [In] TLzParserOracleSql Self,
            [In] ref ea a,
            int yyruleno
            )
        {
            // Only rule 757 is handled here, and any other number leaves a untouched.
            if (757 == yyruleno)
            {
                // As in rule 756, isMatchFirst is false because the not-matched values lie deeper
                // in the stack. For yysp = 30, the not-matched branch comes from yyv[21..25] and
                // the matched branch from yyv[26..29].
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
                ((TLz_MergeStmt)a.yyval.yyTLz_Node).isMatchFirst = false;

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwMerge = a.yyv[a.yysp - 18].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwInto = a.yyv[a.yysp - 17].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwUsing = a.yyv[a.yysp - 14].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwOn = a.yyv[a.yysp - 11].yyTSourceToken;

                // Offsets 16 and 15 give the target name and its optional alias, the same
                // positions as in rule 756.
                Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                ((TLz_TableRef)Self.temp_node).name = a.yyv[a.yysp - 16].yyTLz_Attr;
                // A null alias leaves _newalias as yaccmakenode created it.
                if (a.yyv[a.yysp - 15].yyTLz_Node != null)
                {
                    ((TLz_TableRef)Self.temp_node)._newalias = a.yyv[a.yysp - 15].yyTLz_Node as TLz_AliasClause;
                }

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._ndTableRef1 = Self.temp_node;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdUsingQuery = a.yyv[a.yysp - 13].yyTLz_Node;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._AlsUsingAlias = a.yyv[a.yysp - 12].yyTLz_Node as TLz_AliasClause;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdConditionExpr = a.yyv[a.yysp - 10].yyTLz_Node;


                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token1 = a.yyv[a.yysp - 4].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token2 = a.yyv[a.yysp - 3].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token3 = a.yyv[a.yysp - 2].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.node1 = a.yyv[a.yysp - 1].yyTLz_Node;


                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token1 = a.yyv[a.yysp - 9].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token2 = a.yyv[a.yysp - 8].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token3 = a.yyv[a.yysp - 7].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token4 = a.yyv[a.yysp - 6].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.node1 = a.yyv[a.yysp - 5].yyTLz_Node;
            }
        }

        /// <summary>
        /// Rule 758: MERGE with a named source and only a matched branch. The phrase is five values
        /// shorter than rule 756 because the not-matched branch is absent, so every offset before
        /// the matched branch drops by five. That gives MERGE at 13, the target at 11 and 10, USING
        /// at 9, the source at 8 and 7, ON at 6 and the condition at 5. The not-matched fields are
        /// set to null explicitly, so the node carries null for every part of the absent branch.
        /// </summary>
        private static void elj(
            [In] TLzParserOracleSql Self,
            [In] ref ea a,
            int yyruleno
            )
        {
            // Only rule 758 is handled, and other numbers fall through with no effect.
            if (758 == yyruleno)
            {
                // isMatchFirst is not assigned in this rule, so it keeps whatever value the new
                // node starts with.
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwMerge = a.yyv[a.yysp - 13].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwInto = a.yyv[a.yysp - 12].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwUsing = a.yyv[a.yysp - 9].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwOn = a.yyv[a.yysp - 6].yyTSourceToken; 

                // Example: with yysp = 20, the target name is read from yyv[9] and its alias from
                // yyv[10].
                Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                ((TLz_TableRef)Self.temp_node).name = a.yyv[a.yysp - 11].yyTLz_Attr;
                if (a.yyv[a.yysp - 10].yyTLz_Node != null)
                {
                    ((TLz_TableRef)Self.temp_node)._newalias = a.yyv[a.yysp - 10].yyTLz_Node as TLz_AliasClause;
                }

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._ndTableRef1 = Self.temp_node;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdUsingName = a.yyv[a.yysp - 8].yyTLz_Attr;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._AlsUsingAlias = a.yyv[a.yysp - 7].yyTLz_Node as TLz_AliasClause;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdConditionExpr = a.yyv[a.yysp - 5].yyTLz_Node;

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token1 = a.yyv[a.yysp - 4].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token2 = a.yyv[a.yysp - 3].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token3 = a.yyv[a.yysp - 2].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.node1 = a.yyv[a.yysp - 1].yyTLz_Node;

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token1 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token2 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token3 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token4 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.node1 = null;
            }
        }

        /// <summary>
        /// Rule 759: MERGE with a named source and only a not-matched branch, whose four tokens and
        /// node occupy offsets 5 to 1. The phrase is 14 values long, one more than rule 758,
        /// because this branch has one token more than the matched branch. The matched fields are
        /// set to null.
        /// </summary>
        private static void elk(
            [In] TLzParserOracleSql Self,
            [In] ref ea a,
            int yyruleno
            )
        {
            // Only rule 759 is handled here.
            if (759 == yyruleno)
            {
                // Offsets: MERGE 14, INTO 13, target 12 and 11, USING 10, source 9 and 8, ON 7,
                // condition 6.
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwMerge = a.yyv[a.yysp - 14].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwInto = a.yyv[a.yysp - 13].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwUsing = a.yyv[a.yysp - 10].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwOn = a.yyv[a.yysp - 7].yyTSourceToken; 

                // Example: with yysp = 40, the condition is yyv[34] and the not-matched branch is
                // yyv[35..39].
                Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                ((TLz_TableRef)Self.temp_node).name = a.yyv[a.yysp - 12].yyTLz_Attr;
                if (a.yyv[a.yysp - 11].yyTLz_Node != null)
                {
                    ((TLz_TableRef)Self.temp_node)._newalias = a.yyv[a.yysp - 11].yyTLz_Node as TLz_AliasClause;
                }

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._ndTableRef1 = Self.temp_node;

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdUsingName = a.yyv[a.yysp - 9].yyTLz_Attr;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._AlsUsingAlias = a.yyv[a.yysp - 8].yyTLz_Node as TLz_AliasClause;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdConditionExpr = a.yyv[a.yysp - 6].yyTLz_Node;


                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token1 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token2 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token3 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.node1 = null;

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token1 = a.yyv[a.yysp - 5].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token2 = a.yyv[a.yysp - 4].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token3 = a.yyv[a.yysp - 3].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token4 = a.yyv[a.yysp - 2].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.node1 = a.yyv[a.yysp - 1].yyTLz_Node;
            }
        }

        /// <summary>
        /// Rule 760: the query-source counterpart of rule 758, with identical offsets. The source
        /// node at offset 8 goes to _NdUsingQuery, only the matched branch is filled, and the
        /// not-matched fields are set to null.
        /// </summary>
        private static void ell(
            [In] TLzParserOracleSql Self,
            [In] ref ea a,
            int yyruleno
            )
        {
            // Only rule 760 is handled here.
            if (760 == yyruleno)
            {
                // Offsets equal those of rule 758: MERGE 13, INTO 12, USING 9, ON 6. Only the
                // meaning of the source slot at 8 differs.
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwMerge = a.yyv[a.yysp - 13].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwInto = a.yyv[a.yysp - 12].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwUsing = a.yyv[a.yysp - 9].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwOn = a.yyv[a.yysp - 6].yyTSourceToken; 

                // Example: with yysp = 25, the target name comes from yyv[14] and the source query
                // from yyv[17].
                Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                ((TLz_TableRef)Self.temp_node).name = a.yyv[a.yysp - 11].yyTLz_Attr;
                if (a.yyv[a.yysp - 10].yyTLz_Node != null)
                {
                    ((TLz_TableRef)Self.temp_node)._newalias = a.yyv[a.yysp - 10].yyTLz_Node as TLz_AliasClause;
                }

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._ndTableRef1 = Self.temp_node;

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdUsingQuery = a.yyv[a.yysp - 8].yyTLz_Node;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._AlsUsingAlias = a.yyv[a.yysp - 7].yyTLz_Node as TLz_AliasClause;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdConditionExpr = a.yyv[a.yysp - 5].yyTLz_Node;

                
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token1 = a.yyv[a.yysp - 4].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token2 = a.yyv[a.yysp - 3].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token3 = a.yyv[a.yysp - 2].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.node1 = a.yyv[a.yysp - 1].yyTLz_Node;

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token1 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token2 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token3 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token4 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.node1 = null;
            }
        }

        /// <summary>
        /// Rule 761: the query-source counterpart of rule 759, with identical offsets. The matched
        /// fields are set to null, and the not-matched branch comes from offsets 5 to 1.
        /// </summary>
        private static void elm(
            [In] TLzParserOracleSql Self,
            [In] ref ea a,
            int yyruleno
            )
        {
            // Only rule 761 is handled here.
            if (761 == yyruleno)
            {
                // Offsets equal those of rule 759: MERGE 14, INTO 13, USING 10, ON 7.
                a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwMerge = a.yyv[a.yysp - 14].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwInto = a.yyv[a.yysp - 13].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwUsing = a.yyv[a.yysp - 10].yyTSourceToken; 
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._kwOn = a.yyv[a.yysp - 7].yyTSourceToken; 

                // Example: with yysp = 16, the target name is yyv[4], the source query yyv[7] and
                // the condition yyv[10].
                Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                ((TLz_TableRef)Self.temp_node).name = a.yyv[a.yysp - 12].yyTLz_Attr;
                if(a.yyv[a.yysp - 11].yyTLz_Node != null)
                {
                    ((TLz_TableRef)Self.temp_node)._newalias = a.yyv[a.yysp - 11].yyTLz_Node as TLz_AliasClause;
                }
                
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._ndTableRef1 = Self.temp_node;

                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdUsingQuery = a.yyv[a.yysp - 9].yyTLz_Node;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._AlsUsingAlias = a.yyv[a.yysp - 8].yyTLz_Node as TLz_AliasClause;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdConditionExpr = a.yyv[a.yysp - 6].yyTLz_Node;


                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token1 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token2 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.token3 = null;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenMatchedThan.node1 = null;


                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token1 = a.yyv[a.yysp - 5].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token2 = a.yyv[a.yysp - 4].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token3 = a.yyv[a.yysp - 3].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.token4 = a.yyv[a.yysp - 2].yyTSourceToken;
                ((TLz_MergeStmt)a.yyval.yyTLz_Node)._NdWhenNotMatchedThen.node1 = a.yyv[a.yysp - 1].yyTLz_Node;
            }
        }

        /// <summary>
        /// Handles rule 762 as a pass-through and rules 764 to 766 by building TLz_DummyNode
        /// objects. These hold a phrase's tokens, lists and node in numbered slots in source order.
        /// Rule numbers not listed fall through the switch unchanged.
        /// </summary>
        private static void eln(
            [In] TLzParserOracleSql Self,
            [In] ref ea a,
            int yyruleno
            )
        {
            switch (yyruleno)
            {
                case 762: 
                    // Copies the whole stack entry of the last right-hand-side value, so whichever
                    // member of that entry was set carries over to the reduced value.
                    a.yyval = a.yyv[a.yysp - 1];
                    break;

                case 764: 
                    // Rule 764: tokens at offsets 3 and 2 and a list at offset 1 fill token1,
                    // token2 and list1, and no other slots are assigned.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 3].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 2].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).list1 = a.yyv[a.yysp - 1].yyTLz_list;
                    break;

                case 765: 
                    // Rule 765 extends rule 764's layout by two values. Offsets 5, 4 and 3 give
                    // token1, token2 and list1 as before, followed by a third token at 2 and a
                    // node at 1.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 5].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 4].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).list1 = a.yyv[a.yysp - 3].yyTLz_list; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 2].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).node1 = a.yyv[a.yysp - 1].yyTLz_Node;
                    break;

                case 766: 
                    // Rule 766 spans eight values in the order token, token, list, token, token,
                    // token, list, token. With yysp = 12, token1 is yyv[4] and token6 is yyv[11].
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 8].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 7].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).list1 = a.yyv[a.yysp - 6].yyTLz_list; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token3 = a.yyv[a.yysp - 5].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token4 = a.yyv[a.yysp - 4].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token5 = a.yyv[a.yysp - 3].yyTSourceToken; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).list2 = a.yyv[a.yysp - 2].yyTLz_list; 
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token6 = a.yyv[a.yysp - 1].yyTSourceToken;
                    break;
            }
        }


        /// <summary>
        /// Adds an optional name and an optional state to a constraint node built by an earlier
        /// reduction rather than creating one, which is why it takes no parser instance. Rules 767
        /// and 769 are the named forms, and 768 and 770 the unnamed ones. Rules 769 and 770 also
        /// carry a state node at offset 1, while 767 and 768 clear the state.
        /// </summary>
        private static void elo(
            [In] ref ea a,
            int yyruleno
            )
        {
            switch (yyruleno)
            {
                // Rule 767: keyword at 3, name token at 2, constraint at 1. The name's source text
                // is copied into ConstraintName before the node is adopted. The order does not
                // matter because both refer to the same object.
                case 767: 
                    ((TLzConstraint)a.yyv[a.yysp - 1].yyTLz_Node).ConstraintName = a.yyv[a.yysp - 2].yyTSourceToken.SourceCode;
                    // The existing constraint node becomes the reduced value, so no new node is
                    // made, and the keyword and name tokens are set on the object the inner rule
                    // produced.
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 1].yyTLz_Node;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._keyword = a.yyv[a.yysp - 3].yyTSourceToken; 
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._name = a.yyv[a.yysp - 2].yyTSourceToken;
                    ((TLzConstraint)a.yyval.yyTLz_Node)._ndOracleConstraintState = null;
                    break;

                case 768: 
                    // Rule 768: an unnamed constraint passes through with its state cleared, and
                    // its name fields are left untouched.
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 1].yyTLz_Node;
                    ((TLzConstraint)a.yyval.yyTLz_Node)._ndOracleConstraintState = null;
                    break;

                // Rule 769 is rule 767 shifted one place down the stack. The state node takes
                // offset 1, so the constraint moves to 2, its name to 3 and the keyword to 4.
                case 769: 
                    ((TLzConstraint)a.yyv[a.yysp - 2].yyTLz_Node).ConstraintName = a.yyv[a.yysp - 3].yyTSourceToken.SourceCode;
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 2].yyTLz_Node;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._keyword = a.yyv[a.yysp - 4].yyTSourceToken; 
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._name = a.yyv[a.yysp - 3].yyTSourceToken;
                    ((TLzConstraint)a.yyval.yyTLz_Node)._ndOracleConstraintState = a.yyv[a.yysp - 1].yyTLz_Node;
                    break;

                case 770: 
                    // Rule 770: an unnamed constraint at offset 2 followed by its state node at
                    // offset 1.
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 2].yyTLz_Node;
                    ((TLzConstraint)(a.yyval.yyTLz_Node))._ndOracleConstraintState = a.yyv[a.yysp - 1].yyTLz_Node;
                    break;
            }
        }


        /// <summary>
        /// Handles rule 771 as a pass-through and rules 772 to 775 as column-level constraints.
        /// Each of these is a new TLzConstraint with ConstraintLevel clColumn and a ConstraintType
        /// chosen by the rule, and its keyword tokens are stored in the matching _st fields.
        /// </summary>
        private static void elq(
            [In] TLzParserOracleSql Self,
            [In] ref ea a,
            int yyruleno
            )
        {
            switch (yyruleno)
            {
                case 771: 
                    // Passes the last value through unchanged, as rule 762 does.
                    a.yyval = a.yyv[a.yysp - 1];
                    break;



                case 772: 
                    // Rule 772: two tokens, stored in _stNot and _stNull, give the not-null type.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                    ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; 
                    ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctNotnull; 
                    ((TLzConstraint)a.yyval.yyTLz_Node)._stNot = a.yyv[a.yysp - 2].yyTSourceToken; 
                    ((TLzConstraint)a.yyval.yyTLz_Node)._stNull = a.yyv[a.yysp - 1].yyTSourceToken;
                    break;


                case 773: 
                    // Rule 773: a single token at offset 1, so only _stNull is set and the type is
                    // ctNull rather than ctNotnull.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                    ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; 
                    ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctNull; 
                    ((TLzConstraint)a.yyval.yyTLz_Node)._stNull = a.yyv[a.yysp - 1].yyTSourceToken;
                    break;


                case 774: 
                    // Rule 774: a single token stored in _stUnique.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                    ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; 
                    ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctUnique; 
                    ((TLzConstraint)a.yyval.yyTLz_Node)._stUnique = a.yyv[a.yysp - 1].yyTSourceToken;
                    break;


                case 775: 
                    // Rule 775: two tokens at offsets 2 and 1 go to _stPrimary and _stKey.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                    ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; 
                    ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctPrimarykey; 
                    ((TLzConstraint)a.yyval.yyTLz_Node)._stPrimary = a.yyv[a.yysp - 2].yyTSourceToken; 
                    ((TLzConstraint)a.yyval.yyTLz_Node)._stKey = a.yyv[a.yysp - 1].yyTSourceToken;
                    break;
            }
        }
    }
}
