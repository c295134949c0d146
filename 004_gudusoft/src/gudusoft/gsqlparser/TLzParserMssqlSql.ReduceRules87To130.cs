/*
 * Builds syntax-tree values for grammar rules 87 to 130 of a yacc-style SQL parser. These cover
 * GRANT statements with their permission, account, WITH and ON parts, then FETCH statements and an
 * INTO option. Each static method takes the parser instance, the parse state by reference and a
 * rule number, switches on that number and writes the result into yy.yyval. It reads the matched
 * rule's symbols from yy.yyv at yy.yysp - k - 1, where k counts back from the rightmost symbol (k
 * = 0). A rule number that matches no case leaves yy.yyval unchanged, because no switch has a
 * default.
 */
namespace gudusoft.gsqlparser
{
using System.Runtime.InteropServices;

internal partial class TLzParserMssqlSql : TLzCustomParser 
{
     /// <summary>
     /// Handles rules 87 to 89. Every case first stores a fresh node in yy.yyval and then fills it
     /// through casts, so the node kind passed to yaccmakenode must produce an _TMssqlGrant for the
     /// casts to succeed.
     /// </summary>
     private static void dgb([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //grant_permission
	      case 87:
      // Four symbols, k = 3 down to 0, with the grant token leftmost at k = 3. For example, with
      // yysp = 10 it is read from yyv[6] and the account list from yyv[9]. This is the only case
      // here with grantType 1, and it never assigns _ndOnClause.
      yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlGrant.adq.ier,true);   
      ((_TMssqlGrant)yy.yyval.yyTLz_Node).grantType = 1/*kind_grant*/;   
      ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stGrant = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;   
      ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stAll = null;   
      ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstStmts = yy.yyv[yy.yysp - 2 - 1].yyTLz_list;   
      ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stInto = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstAccounts = yy.yyv[yy.yysp - 0 - 1].yyTLz_list; 
      break; 

//grant_permission
	      case 88:
       // Six symbols, with the grant token at k = 5 (slot yysp - 6). The last symbol's node is
       // split: its node1 becomes _ndWithGrantOption and its node2 becomes _ndAsClause. This
       // matches the holder that rules 94 and 95 build, where only one of the two is set, so one
       // of these fields ends up null.
       yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlGrant.adq.ier,true);   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node).grantType = 2/*kind_grant_admin*/;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stGrant = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stAll = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndOnClause = (TLz_DummyNode)yy.yyv[yy.yysp - 3 - 1].yyTLz_Node;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stInto = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstAccounts = yy.yyv[yy.yysp - 1 - 1].yyTLz_list;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndWithGrantOption = (TLz_DummyNode)((TLz_DummyNode)yy.yyv[yy.yysp - 0 - 1].yyTLz_Node).node1;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndAsClause = (TLz_DummyNode)((TLz_DummyNode)yy.yyv[yy.yysp - 0 - 1].yyTLz_Node).node2; 
      break; 

//grant_permission
	      case 89:
       // Rule 88 with one more symbol. The privileges token at k = 4 pushes the grant token to k =
       // 6 (slot yysp - 7) and the _stAll token to k = 5. The trailing holder is unpacked the same
       // way.
       yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlGrant.adq.ier,true);   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node).grantType = 2/*kind_grant_admin*/;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stGrant = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stAll = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stPrivileges = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndOnClause = (TLz_DummyNode)yy.yyv[yy.yysp - 3 - 1].yyTLz_Node;  
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stInto = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstAccounts = yy.yyv[yy.yysp - 1 - 1].yyTLz_list;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndWithGrantOption = (TLz_DummyNode)((TLz_DummyNode)yy.yyv[yy.yysp - 0 - 1].yyTLz_Node).node1;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndAsClause = (TLz_DummyNode)((TLz_DummyNode)yy.yyv[yy.yysp - 0 - 1].yyTLz_Node).node2; 
      break; 
	      }
}

     /// <summary>
     /// Handles rules 90 to 92, all GRANT forms with grantType 2.
     /// </summary>
     private static void dgc([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //grant_permission
	      case 90:
       // Instead of an _stAll token, this form carries a permission list at k = 4 in _lstPerms,
       // with _stAll set to null. The rest of the layout matches rule 88.
       yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlGrant.adq.ier,true);   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node).grantType = 2/*kind_grant_admin*/;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stGrant = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stAll = null;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstPerms = yy.yyv[yy.yysp - 4 - 1].yyTLz_list;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndOnClause = (TLz_DummyNode)yy.yyv[yy.yysp - 3 - 1].yyTLz_Node;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stInto = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstAccounts = yy.yyv[yy.yysp - 1 - 1].yyTLz_list;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndWithGrantOption = (TLz_DummyNode)((TLz_DummyNode)yy.yyv[yy.yysp - 0 - 1].yyTLz_Node).node1;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndAsClause = (TLz_DummyNode)((TLz_DummyNode)yy.yyv[yy.yysp - 0 - 1].yyTLz_Node).node2; 
      break; 

//grant_permission
	      case 91:
       // Rule 88 without the trailing holder, so every index shifts down by one: five symbols, k =
       // 4 to 0. Both with-part fields are set to null explicitly.
       yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlGrant.adq.ier,true);   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node).grantType = 2/*kind_grant_admin*/;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stGrant = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stAll = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndOnClause = (TLz_DummyNode)yy.yyv[yy.yysp - 2 - 1].yyTLz_Node;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stInto = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstAccounts = yy.yyv[yy.yysp - 0 - 1].yyTLz_list;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndWithGrantOption = null;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndAsClause = null; 
      break; 

//grant_permission
	      case 92:
       // Rule 89 without its trailing symbol. The grant token moves to k = 5, the accounts to k =
       // 0, and the with-part fields are null.
       yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlGrant.adq.ier,true);   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node).grantType = 2/*kind_grant_admin*/;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stGrant = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stAll = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stPrivileges = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndOnClause = (TLz_DummyNode)yy.yyv[yy.yysp - 2 - 1].yyTLz_Node;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stInto = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstAccounts = yy.yyv[yy.yysp - 0 - 1].yyTLz_list;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndWithGrantOption = null;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndAsClause = null; 
      break; 
	      }
}

     /// <summary>
     /// Handles rules 93 to 95: the last permission-list GRANT form and the two grant_with
     /// alternatives.
     /// </summary>
     private static void dgd([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //grant_permission
	      case 93:
       // Rule 90 without the trailing holder. The permission list is at k = 3, the accounts at k =
       // 0, and the with-part fields are null.
       yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlGrant.adq.ier,true);   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node).grantType = 2/*kind_grant_admin*/;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stGrant = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stAll = null;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstPerms = yy.yyv[yy.yysp - 3 - 1].yyTLz_list;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndOnClause = (TLz_DummyNode)yy.yyv[yy.yysp - 2 - 1].yyTLz_Node;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stInto = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstAccounts = yy.yyv[yy.yysp - 0 - 1].yyTLz_list;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndWithGrantOption = null;   
       ((_TMssqlGrant)yy.yyval.yyTLz_Node)._ndAsClause = null; 
      break; 

//grant_with
	      case 94:
      // The outer node is a holder whose filled child shows which alternative matched. The GRANT
      // rules read node1 as _ndWithGrantOption and node2 as _ndAsClause.
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      // Self.temp_node is a parser-wide scratch field that any rule building a child this way
      // overwrites. The child survives only through the node1 reference stored below, so it has to
      // be linked before the case ends.
      Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)Self.temp_node).token1 = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;   
      ((TLz_DummyNode)Self.temp_node).token2 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)Self.temp_node).token3 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).node1 = Self.temp_node;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).node2 = null; 
      break; 

//grant_with
	      case 95:
      // Two-token alternative that fills node2 and leaves node1 null, the reverse of rule 94. A
      // reader of the holder therefore learns the alternative from which child is non-null.
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)Self.temp_node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)Self.temp_node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).node1 = null;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).node2 = Self.temp_node; 
      break; 
	      }
}

     /// <summary>
     /// Handles rules 96 to 99.
     /// </summary>
     private static void dge([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //grant_on_clause
	      case 96:
      // Five tokens are split into two children. The three leftmost (k = 4 to 2) go to temp_node
      // as node1, and the last two (k = 1, 0) go to temp_node1 as node2.
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)Self.temp_node).token1 = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;   
      ((TLz_DummyNode)Self.temp_node).token2 = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;   
      ((TLz_DummyNode)Self.temp_node).token3 = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;   
      // A second scratch field is used because temp_node still holds the first child until both
      // children are attached to yy.yyval.
      Self.temp_node1 = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)Self.temp_node1).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)Self.temp_node1).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).node1 = Self.temp_node;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).node2 = Self.temp_node1; 
      break; 

//perms_list
	      case 97:
      // Starts a list from the single permission node at k = 0; rule 98 extends it.
      yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp - 0 - 1].yyTLz_Node,true); 
      break; 

//perms_list
	      case 98:
      // Left-recursive append: the list so far is at k = 2, the new node at k = 0, and the token
      // between them (k = 1) is stored on the new node as TokenBefore rather than in the list. For
      // three permissions, rule 97 runs once and this rule twice, so only the second and third
      // elements get a TokenBefore here.
      yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp - 2 - 1].yyTLz_list, yy.yyv[yy.yysp - 0 - 1].yyTLz_Node, true); ((TLz_Node)yy.yyv[yy.yysp - 0 - 1].yyTLz_Node).TokenBefore = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken; 
      break; 

//grant_perm
	      case 99:
      // Rules 99 to 107 all store the same two-token shape, token1 from k = 1 and token2 from k =
      // 0, with no tag. Nodes from different alternatives therefore differ only in their token
      // values.
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 
	      }
}

     /// <summary>
     /// Handles rules 100 to 104, all the same two-token shape as rule 99.
     /// </summary>
     private static void dgf([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //grant_perm
	      case 100:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//grant_perm
	      case 101:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//grant_perm
	      case 102:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//grant_perm
	      case 103:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//grant_perm
	      case 104:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 
	      }
}

     /// <summary>
     /// Rules 105 to 107 finish grant_perm. Rules 108 and 109 build account lists the same way
     /// rules 97 and 98 build the permission list.
     /// </summary>
     private static void dgg([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //grant_perm
	      case 105:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//grant_perm
	      case 106:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//grant_perm
	      case 107:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account_list
	      case 108:
      yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp - 0 - 1].yyTLz_Node,true); 
      break; 

//account_list
	      case 109:
      // Same append pattern as rule 98: the list is at k = 2, and the separator token at k = 1 is
      // kept as TokenBefore on the appended account at k = 0.
      yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp - 2 - 1].yyTLz_list, yy.yyv[yy.yysp - 0 - 1].yyTLz_Node, true); ((TLz_Node)yy.yyv[yy.yysp - 0 - 1].yyTLz_Node).TokenBefore = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken; 
      break; 
	      }
}

     /// <summary>
     /// Rules 110 to 114 each wrap a single token (k = 0) in token1. No int1 is set, unlike rules
     /// 118 to 120.
     /// </summary>
     private static void dgh([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //account
	      case 110:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account
	      case 111:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account
	      case 112:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account
	      case 113:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account
	      case 114:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 
	      }
}

     private static void dgi([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //account
	      case 115:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account
	      case 116:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account
	      case 117:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account
	      case 118:
      // int1 marks the account shape. It is 0 here, with only token1 and node1. Rules 119 and 120
      // set int1 to 1 and 2, and only those two shapes also fill list1.
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).int1 = 0;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).node1 = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node; 
      break; 

//account
	      case 119:
      // Five symbols. list1 is at k = 3, and token1 and node1 sit at the same positions as in rule
      // 118. The tokens at k = 4 and k = 2 have no field and are kept only in RawTokens, in
      // left-to-right order.
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).int1 = 1;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).list1 = yy.yyv[yy.yysp - 3 - 1].yyTLz_list;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).node1 = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;   
	         ((TLz_DummyNode)yy.yyval.yyTLz_Node).RawTokens.Add(yy.yyv[yy.yysp - 4 - 1].yyTSourceToken);   
	         ((TLz_DummyNode)yy.yyval.yyTLz_Node).RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken); 
      break; 
	      }
}

     private static void dgj([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //account
	      case 120:
      // Five symbols in a different order: token1 at k = 4 and node1 at k = 3 come first, and
      // list1 is at k = 1. The tokens at k = 2 and k = 0 go to RawTokens.
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).int1 = 2;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).list1 = yy.yyv[yy.yysp - 1 - 1].yyTLz_list;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).node1 = yy.yyv[yy.yysp - 3 - 1].yyTLz_Node;   
	         ((TLz_DummyNode)yy.yyval.yyTLz_Node).RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);   
	         ((TLz_DummyNode)yy.yyval.yyTLz_Node).RawTokens.Add(yy.yyv[yy.yysp - 0 - 1].yyTSourceToken); 
      break; 

//account
	      case 121:
      // Rules 121 and 122 store three tokens (k = 2 down to 0) and two tokens (k = 1 down to 0)
      // respectively.
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token3 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account
	      case 122:
      yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
      ((TLz_DummyNode)yy.yyval.yyTLz_Node).token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken; 
      break; 

//account
	      case 123:
      // An alternative that produces no node. yy.yyval is set to null explicitly rather than left
      // as it was.
      yy.yyval.yyTLz_Node = (TLz_Node)null; 
      break; 
	      }
}

     /// <summary>
     /// Rules 124 to 126 build _TMssqlFetch nodes. Tokens without a field of their own go into
     /// RawTokens so they stay attached to the node.
     /// </summary>
     private static void dgk([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //fetchstmt
	      case 124:
     // Four symbols: the option node at k = 2, the cursor name at k = 1 and the into part at k =
     // 0, with _hasglobal false.
     yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlFetch.aar.ibv,true);   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._opt_fetch_option = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._cursor_name = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._into_list = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._hasglobal = false;   
	         // The leftmost token (k = 3) has no field, so it is kept in RawTokens.
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 3 - 1].yyTSourceToken); 
      break; 

//fetchstmt
	      case 125:
     // Same positions as rule 124, but RawTokens also receives the token at k = 1, which is the
     // one stored as _cursor_name.
     yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlFetch.aar.ibv,true);   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._opt_fetch_option = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._cursor_name = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._into_list = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._hasglobal = false;   
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 3 - 1].yyTSourceToken);   
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 1 - 1].yyTSourceToken); 
      break; 

//fetchstmt
	      case 126:
     // Five symbols. An extra token at k = 2 sits between the option (k = 3) and the cursor name,
     // and _hasglobal becomes true. Both field-less tokens (k = 4, then k = 2) go to RawTokens.
     yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlFetch.aar.ibv,true);   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._opt_fetch_option = yy.yyv[yy.yysp - 3 - 1].yyTLz_DummyNode;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._cursor_name = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._into_list = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._hasglobal = true;   
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 4 - 1].yyTSourceToken);   
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken); 
      break; 
	      }
}

     /// <summary>
     /// Rules 127 to 129 are FETCH forms without an option symbol, so they never assign
     /// _opt_fetch_option and it keeps whatever yaccmakenode gave it. Rule 130 builds the INTO
     /// holder.
     /// </summary>
     private static void dgl([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno) 
{
switch( yyruleno )
	      {
	      //fetchstmt
	      case 127:
     // Three symbols: the leading token at k = 2 goes to RawTokens, the cursor name is at k = 1
     // and the into part at k = 0.
     yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlFetch.aar.ibv,true);   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._cursor_name = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._into_list = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._hasglobal = false;   
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken); 
      break; 

//fetchstmt
	      case 128:
     // Rule 127's layout, with the cursor-name token at k = 1 also added to RawTokens, as rule 125
     // does.
     yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlFetch.aar.ibv,true);   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._cursor_name = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._into_list = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._hasglobal = false;   
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);   
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 1 - 1].yyTSourceToken); 
      break; 

//fetchstmt
	      case 129:
     // The cursor name is at k = 1, after the extra symbol at k = 2.
     // _hasglobal is true, as in rule 126.
     yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlFetch.aar.ibv,true);   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._cursor_name = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._into_list = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode;   
     ((_TMssqlFetch)yy.yyval.yyTLz_Node)._hasglobal = true;   
	         // Both field-less tokens are added in source order, k = 3 then k = 2.
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 3 - 1].yyTSourceToken);   
	         yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken); 
      break; 

//opt_into_list
	      case 130:
     // The holder is stored in the yyTLz_DummyNode slot, not yyTLz_Node, because the FETCH rules
     // read _into_list from that slot at k = 0.
     yy.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);   
     ((TLz_DummyNode)yy.yyval.yyTLz_DummyNode).int1 = 1/*kind_into*/;   
	         // Neither token gets a field. Both go to RawTokens, the leftmost (k = 1) first.
	         yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp - 1 - 1].yyTSourceToken);   
	         yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp - 0 - 1].yyTSourceToken); 
      break; 

	      }
}
}
}
