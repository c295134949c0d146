/*
 * Semantic actions for grammar rules 428 to 454 of the MySQL parser, mostly column-level and
 * table-level constraints. Each method takes the parser and the current frame by reference,
 * switches on the rule number and handles only its own few rules; any other number matches no case
 * and leaves the frame unchanged. Every action reads the rule's right-hand symbols from frame.yyv,
 * where yyv[yysp-0-1] is the last symbol and yyv[yysp-k-1] is the symbol k places before it
 * (called offset k below), and writes the result into frame.yyval. Most actions make a new
 * TLzConstraint through Self.yaccmakenode, set its level and type, and store the matched source
 * tokens in its fields; a few reuse or pass on the node already on the stack.
 */
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser 
{
	internal partial class TLzParserMySQLSql : TLzCustomParser 
	{
        /// <summary>
        /// Handles rules 428 to 432. frame is passed by reference, so whatever a case assigns to
        /// frame.yyval is what the caller sees once this returns.
        /// </summary>
        private static void dza(
            [In] TLzParserMySQLSql Self,
            [In] ref dz frame,
            int yyruleno)
        {
            switch (yyruleno)
            {
		  // Three-symbol rule whose last symbol is an already built constraint. That node is
		  // reused, not rebuilt, and takes the middle symbol's text as ConstraintName. The token
		  // at offset 2 goes to _keyword and the middle token to _name, so the one node ends up
		  // holding all three parts.
		  case 428: 
			{
				 ( frame.yyv[frame.yysp-0-1].yyTLz_Node as TLzConstraint ).ConstraintName = frame.yyv[frame.yysp-1-1].yyTSourceToken.SourceCode ;
				  // From here on yyval and the last stack entry refer to the same node, so the
				  // casts below change the node that was just named.
				  frame.yyval.yyTLz_Node = frame.yyv[frame.yysp-0-1].yyTLz_Node ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._keyword = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._name = frame.yyv[frame.yysp-1-1].yyTSourceToken;
				break;
			}

		  // Passes the last symbol on by copying its whole stack entry into yyval, unlike rule
		  // 440, which copies only the yyTLz_Node field.
		  case 429: 
			{
				 frame.yyval =  frame.yyv[frame.yysp-0-1] ;
				break;
			}

		  // Two-symbol column constraint of type ctNotnull: the first token goes to _stNot and the
		  // second to _stNull. Like the other building cases, it first makes a fresh node and then
		  // casts yyval back to TLzConstraint for each field it sets.
		  case 430: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clColumn ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctNotnull ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stNot = frame.yyv[frame.yysp-1-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stNull = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // One-symbol variant of type ctNull; only _stNull is assigned here, and _stNot is left
		  // as the new node has it.
		  case 431: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clColumn ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctNull ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stNull = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Column-level UNIQUE from one token. _stMySQLUniqueKey is set to null explicitly, which
		  // separates this form from rule 433, where that field holds a second token.
		  case 432: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clColumn ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctUnique ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stUnique = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLUniqueKey = null;
				break;
			}

            }
        }

        /// <summary>
        /// Handles rules 433 to 436 in the same way as dza: one case per rule, no default, and the
        /// result goes out through frame.yyval.
        /// </summary>
        private static void dzb(
            [In] TLzParserMySQLSql Self,
            [In] ref dz frame,
            int yyruleno)
        {
            switch (yyruleno)
            {
		  // Two symbols: the first goes to _stUnique and the second to _stMySQLUniqueKey. The
		  // level and type are the same as in rule 432.
		  case 433: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clColumn ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctUnique ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stUnique = frame.yyv[frame.yysp-1-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLUniqueKey = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Column-level primary key from two tokens, kept in _stPrimary and _stKey in stack
		  // order.
		  case 434: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clColumn ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctPrimarykey ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stPrimary = frame.yyv[frame.yysp-1-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Column DEFAULT: the last symbol is a node, stored as ColExpr, and the token before it
		  // is kept in _stDefault.
		  case 435: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clColumn ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctDefault ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColExpr = frame.yyv[frame.yysp-0-1].yyTLz_Node;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stDefault = frame.yyv[frame.yysp-1-1].yyTSourceToken;
				break;
			}

		  // Column REFERENCES clause with five symbols, from first to last: the references token
		  // (offset 4), a qualified name read as yyTLz_Attr (3), a dummy node holding the column
		  // list (2), a dummy node holding the key actions (1) and a dummy node holding the match
		  // option (0). The column-list dummy supplies both its list1, as column_list, and itself,
		  // as _column_listnode; the two key dummies are kept as nodes in the same way.
		  case 436: 
			{
				 // A new TLzConstraintRefClause is attached as RefClause before any of its fields
				 // are set, so every later RefClause access here writes into that node. KeyAction,
				 // KeyDeleteReference and KeyUpdateReference all come from the one action dummy
				 // (int1, int2, int3), while KeyMatch comes from the match dummy's int1. Each int
				 // goes through byte before the enum cast, so an int1 of 2 gives the member whose
				 // underlying value is 2.
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clColumn ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctReference ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause = Self.yaccmakenode( TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true ) as TLzConstraintRefClause ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause._stReferences = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.q_name = frame.yyv[frame.yysp-3-1].yyTLz_Attr;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.column_list = frame.yyv[frame.yysp-2-1].yyTLz_DummyNode.list1;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause._column_listnode = frame.yyv[frame.yysp-2-1].yyTLz_DummyNode ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.KeyMatch = (TCRKeyMatchType)(byte)( frame.yyv[frame.yysp-0-1].yyTLz_DummyNode.int1);
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause._keymatchnode = frame.yyv[frame.yysp-0-1].yyTLz_DummyNode ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.KeyAction = (TCRKeyActionType)(byte)( frame.yyv[frame.yysp-1-1].yyTLz_DummyNode.int1);
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause._keyactionnode = frame.yyv[frame.yysp-1-1].yyTLz_DummyNode ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.KeyDeleteReference = (TCRKeyReferenceType)(byte)( frame.yyv[frame.yysp-1-1].yyTLz_DummyNode.int2);
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.KeyUpdateReference = (TCRKeyReferenceType)(byte)( frame.yyv[frame.yysp-1-1].yyTLz_DummyNode.int3);
				break;
			}

            }
        }

        /// <summary>
        /// Handles rules 437 to 440.
        /// </summary>
        private static void dzc(
            [In] TLzParserMySQLSql Self,
            [In] ref dz frame,
            int yyruleno)
        {
            switch (yyruleno)
            {
		  // Single-token column option of type ctMySQLAutoIncrement; the token is kept in
		  // _stAutoIncrement.
		  case 437: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clColumn ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctMySQLAutoIncrement ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stAutoIncrement = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Two tokens: the first is kept as _stMySQLCommentKeyWord and the second as
		  // _stMySQLComment. Both are stored as tokens, and no text is copied out of either.
		  case 438: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clColumn ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctMySQLComment ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLCommentKeyWord = frame.yyv[frame.yysp-1-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLComment = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Same action as rule 428 under another rule number. The constraint on top of the stack
		  // is reused, named from the middle token, and given the first two tokens.
		  case 439: 
			{
				 ( frame.yyv[frame.yysp-0-1].yyTLz_Node as TLzConstraint ).ConstraintName = frame.yyv[frame.yysp-1-1].yyTSourceToken.SourceCode ;
				frame.yyval.yyTLz_Node = frame.yyv[frame.yysp-0-1].yyTLz_Node ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._keyword = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._name = frame.yyv[frame.yysp-1-1].yyTSourceToken;
				break;
			}

		  // Passes the last symbol's node on. Unlike rule 429, only yyTLz_Node is copied, so no
		  // other field of yyval is set here.
		  case 440: 
			{
				 frame.yyval.yyTLz_Node = frame.yyv[frame.yysp-0-1].yyTLz_Node ;
				break;
			}

            }
        }

        /// <summary>
        /// Handles rules 441 to 443, the first of the table-level constraints.
        /// </summary>
        private static void dzd(
            [In] TLzParserMySQLSql Self,
            [In] ref dz frame,
            int yyruleno)
        {
            switch (yyruleno)
            {
		  // Table CHECK with four symbols: the check token (offset 3), a left parenthesis (2), the
		  // condition node, stored as ColExpr (1), and a right parenthesis (0).
		  case 441: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctCheck ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColExpr = frame.yyv[frame.yysp-1-1].yyTLz_Node;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stCheck = frame.yyv[frame.yysp-3-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Table UNIQUE with six symbols: the unique token (offset 5), the index-name token (4),
		  // a node for _ndMySQLUsingName (3), then the left parenthesis, the column list as
		  // yyTLz_list and the right parenthesis. The as-cast gives null when the offset-3 node is
		  // not a TLz_DummyNode. _stKey is set to null because this form has no token in that
		  // place; rule 443 fills it.
		  case 442: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctUnique ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = null;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._ndMySQLUsingName = frame.yyv[frame.yysp-3-1].yyTLz_Node as TLz_DummyNode;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stUnique = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Seven-symbol form of table UNIQUE. An extra token at offset 5, between the unique
		  // token (6) and the index name (4), is kept in _stKey; everything else lines up with
		  // rule 442.
		  case 443: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctUnique ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._ndMySQLUsingName = frame.yyv[frame.yysp-3-1].yyTLz_Node as TLz_DummyNode;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stUnique = frame.yyv[frame.yysp-6-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

            }
        }

        /// <summary>
        /// Handles rules 444 to 446.
        /// </summary>
        private static void dze(
            [In] TLzParserMySQLSql Self,
            [In] ref dz frame,
            int yyruleno)
        {
            switch (yyruleno)
            {
		  // Same layout as rule 443, except that the token at offset 5 is kept in
		  // _stMySQLUniqueKey instead of _stKey. The two forms therefore differ in which field
		  // holds that token.
		  case 444: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctUnique ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLUniqueKey = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._ndMySQLUsingName = frame.yyv[frame.yysp-3-1].yyTLz_Node as TLz_DummyNode;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stUnique = frame.yyv[frame.yysp-6-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Table primary key with seven symbols: the primary token (offset 6), the key token (5),
		  // the index name (4), the using node (3), then the parenthesised column list.
		  case 445: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctPrimarykey ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._ndMySQLUsingName = frame.yyv[frame.yysp-3-1].yyTLz_Node as TLz_DummyNode;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stPrimary = frame.yyv[frame.yysp-6-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // FOREIGN KEY with six symbols and no REFERENCES part: the foreign token (offset 5), the
		  // key token (4), the index name (3), then the parenthesised column list. RefClause is
		  // set to null explicitly, and this form has no using node.
		  case 446: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctForeignkey ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-3-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause = null;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stForeign = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

            }
        }

        /// <summary>
        /// Handles rules 447 and 448.
        /// </summary>
        private static void dzf(
            [In] TLzParserMySQLSql Self,
            [In] ref dz frame,
            int yyruleno)
        {
            switch (yyruleno)
            {
		  // FOREIGN KEY with a REFERENCES part, twelve symbols. Offsets 11 to 6 hold the foreign
		  // token, the key token, the index name, the left parenthesis, the column list and the
		  // right parenthesis; offsets 5 to 1 match the five symbols of rule 436. The last symbol,
		  // at offset 0, is not read by this action.
		  case 447: 
			{
				 // The ref clause is filled as in rule 436, but every offset is one higher because
				 // one more symbol follows it. Here the action dummy comes from offset 2 and the
				 // match dummy from offset 1, where rule 436 used 1 and 0.
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctForeignkey ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-9-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-7-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause = Self.yaccmakenode( TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true ) as TLzConstraintRefClause ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause._stReferences = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.q_name = frame.yyv[frame.yysp-4-1].yyTLz_Attr;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.column_list = frame.yyv[frame.yysp-3-1].yyTLz_DummyNode.list1;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause._column_listnode = frame.yyv[frame.yysp-3-1].yyTLz_DummyNode ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.KeyMatch = (TCRKeyMatchType)(byte)( frame.yyv[frame.yysp-1-1].yyTLz_DummyNode.int1);
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause._keymatchnode = frame.yyv[frame.yysp-1-1].yyTLz_DummyNode ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.KeyAction = (TCRKeyActionType)(byte)( frame.yyv[frame.yysp-2-1].yyTLz_DummyNode.int1);
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause._keyactionnode = frame.yyv[frame.yysp-2-1].yyTLz_DummyNode ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.KeyDeleteReference = (TCRKeyReferenceType)(byte)( frame.yyv[frame.yysp-2-1].yyTLz_DummyNode.int2);
				( frame.yyval.yyTLz_Node as TLzConstraint ).RefClause.KeyUpdateReference = (TCRKeyReferenceType)(byte)( frame.yyv[frame.yysp-2-1].yyTLz_DummyNode.int3);
				( frame.yyval.yyTLz_Node as TLzConstraint )._stForeign = frame.yyv[frame.yysp-11-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-10-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-8-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-6-1].yyTSourceToken;
				break;
			}

		  // Plain table KEY of type ctMySQLKey with six symbols: the key token (offset 5), the
		  // index name (4), the using node (3), then the parenthesised column list.
		  case 448: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctMySQLKey ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._ndMySQLUsingName = frame.yyv[frame.yysp-3-1].yyTLz_Node as TLz_DummyNode;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

            }
        }

        /// <summary>
        /// Handles rules 449 to 451.
        /// </summary>
        private static void dzg(
            [In] TLzParserMySQLSql Self,
            [In] ref dz frame,
            int yyruleno)
        {
            switch (yyruleno)
            {
		  // Same six-symbol layout as rule 448, but of type ctMySQLIndex, with the leading token
		  // kept in _stIndex instead of _stKey.
		  case 449: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctMySQLIndex ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._ndMySQLUsingName = frame.yyv[frame.yysp-3-1].yyTLz_Node as TLz_DummyNode;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stIndex = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // FULLTEXT index with six symbols: the fulltext token (offset 5), the key token (4), the
		  // index name (3), then the parenthesised column list. This form has no using node, so
		  // _ndMySQLUsingName is not set.
		  case 450: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctMySQLFullText ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-3-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stFullText = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Sets exactly the same fields from the same offsets as rule 450, only in another order,
		  // so both rules produce equal nodes.
		  case 451: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctMySQLFullText ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-3-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stFullText = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

            }
        }

        /// <summary>
        /// Handles rules 452 to 454.
        /// </summary>
        private static void dzh(
            [In] TLzParserMySQLSql Self,
            [In] ref dz frame,
            int yyruleno)
        {
            switch (yyruleno)
            {
		  // SPATIAL index laid out like rule 450: the spatial token (offset 5), the key token (4),
		  // the index name (3), then the parenthesised column list, with no using node.
		  case 452: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctMySQLSpatial ;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-3-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stSpatial = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Same fields and offsets as rule 452 in another order, so the resulting node is the
		  // same.
		  case 453: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintLevel = TLzConstraintLevel.clTable ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ConstraintType = TLzConstraintType.ctMySQLSpatial ;
				( frame.yyval.yyTLz_Node as TLzConstraint ).ColumnList = frame.yyv[frame.yysp-1-1].yyTLz_list;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stKey = frame.yyv[frame.yysp-4-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stMySQLIndexName = frame.yyv[frame.yysp-3-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stSpatial = frame.yyv[frame.yysp-5-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stLparen = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLzConstraint )._stRparen = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

		  // Builds a TLz_DummyNode rather than a constraint and stores the rule's three tokens in
		  // token1 to token3 in stack order, with the first symbol in token1.
		  case 454: 
			{
				 frame.yyval.yyTLz_Node = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) ;
				( frame.yyval.yyTLz_Node as TLz_DummyNode ).token1 = frame.yyv[frame.yysp-2-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLz_DummyNode ).token2 = frame.yyv[frame.yysp-1-1].yyTSourceToken;
				( frame.yyval.yyTLz_Node as TLz_DummyNode ).token3 = frame.yyv[frame.yysp-0-1].yyTSourceToken;
				break;
			}

            }
        }
        
    }

}
