                    #pragma warning disable 219
                    #pragma warning disable 162
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.nodes;
using gudusoft.gsqlparser.sourcetokens;
using gudusoft.gsqlparser.compiler;



namespace gudusoft.gsqlparser
{
	using System.Runtime.InteropServices;

	internal partial class TLzParserOraclePlsql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 628 to 631. Every value is read at a.yyv[a.yysp-(k+1)], where k = 0 is the
		/// rightmost symbol of the matched rule and k = n-1 is the leftmost symbol of an n-symbol
		/// rule.
		/// </summary>
		private static void exa(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 628:
				{
				// Rule 628 matches two tokens, and both go into RawTokens in source order: the
				// left one (k = 1) before the right one (k = 0).
				a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_PragmaDeclStmt.ClassType_.Instance);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(1 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(0 + 1)].yyTSourceToken);
				break ;
				}	// case
				case 629:
				{
				// Rule 629 passes its single matched entry through as the result, keeping
				// whichever slot the inner rule filled.
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 630:
				{
				a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_PragmaDeclStmt.ClassType_.Instance);
				(a.yyval.yyTLz_node as TLzPlsql_PragmaDeclStmt)._name_list = (null);
				(a.yyval.yyTLz_node as TLzPlsql_PragmaDeclStmt)._istimestamp = (true);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(4 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(3 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(2 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(1 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(0 + 1)].yyTSourceToken);
				break ;
				}	// case
				case 631:
				{
				// Rule 631 is an eight-symbol package body without a begin token: k = 7 is the
				// create node and k = 0 the trailing label. _stBegin is set to null, _isBody is
				// true and _stEnd comes from k = 1.
				a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_Package.MetaClass.Instance);
				(a.yyval.yyTLz_node as TLzPlsql_Package)._CreateNode = a.yyv[a.yysp-(7 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._package_name = a.yyv[a.yysp-(4 + 1)].yyTLz_Attr;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._isas = a.yyv[a.yysp-(3 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._definitions = a.yyv[a.yysp-(2 + 1)].yyTLz_list;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._tailer_label_name = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._isBody = (true);
				(a.yyval.yyTLz_node as TLzPlsql_Package)._stEnd = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._stBegin = (null);
				(a.yyval.yyTLz_node as TLzPlsql_Package)._stEnd = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				// Only three of the eight symbols are recorded as raw tokens, in the order k = 6,
				// k = 1, then k = 5. Anything reading RawTokens by position sees this order, not
				// source order.
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(6 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(1 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(5 + 1)].yyTSourceToken);
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 632 to 634: the package body that has a begin token, plus a left-recursive
		/// list of nodes.
		/// </summary>
		private static void exb(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 632:
				{
				// Rule 632 has eleven symbols (k = 10 down to 0). Compared with rule 631, it adds
				// the begin token at k = 4, the statement list at k = 3 and an exception part at k
				// = 2. The exception part arrives as a TLz_DummyNode, and its list1 and token1 are
				// unpacked into two separate fields rather than keeping the holder.
				a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_Package.MetaClass.Instance);
				(a.yyval.yyTLz_node as TLzPlsql_Package)._CreateNode = a.yyv[a.yysp-(10 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._package_name = a.yyv[a.yysp-(7 + 1)].yyTLz_Attr;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._isas = a.yyv[a.yysp-(6 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._definitions = a.yyv[a.yysp-(5 + 1)].yyTLz_list;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._proc_sect = a.yyv[a.yysp-(3 + 1)].yyTLz_list;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._opt_exception_clause = a.yyv[a.yysp-(2 + 1)].yyTLz_DummyNode.list1;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._tokenexception = a.yyv[a.yysp-(2 + 1)].yyTLz_DummyNode.token1;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._tailer_label_name = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._isBody = (true);
				(a.yyval.yyTLz_node as TLzPlsql_Package)._stBegin = a.yyv[a.yysp-(4 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLzPlsql_Package)._stEnd = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				// Raw tokens are appended as k = 9, 1, 8, 4, so the end token (k = 1) comes before
				// two tokens that occur earlier in the source.
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(9 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(1 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(8 + 1)].yyTSourceToken);
				a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp-(4 + 1)].yyTSourceToken);
				break ;
				}	// case
				case 633:
				{
				// Rule 633 starts a list holding the single node at k = 0.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-(0 + 1)].yyTLz_node, true);			
				break ;
				}	// case
				case 634:
				{
				// Rule 634 appends the newest node (k = 0) to the list built so far (k = 1). For
				// items x y z, rule 633 yields [x], and two reductions of rule 634 then give [x,
				// y] and [x, y, z].
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-(1 + 1)].yyTLz_list, a.yyv[a.yysp-(0 + 1)].yyTLz_node , true);			
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 635 to 640. It takes no parser instance because it only rewires entries
		/// already on the stack.
		/// </summary>
		private static void exc(
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 635:
				{
				(a.yyv[a.yysp-(1 + 1)].yyTLz_node as TLzPlsql_Stmt)._semicolon = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				// Rules 635, 638, 639 and 640 take a statement at k = 1 and a semicolon token at k
				// = 0. The semicolon is stored on the existing statement, which is then reused as
				// the result instead of being wrapped in a new node.
				a.yyval.yyTLz_node = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				break ;
				}	// case
				case 636:
				{
				// Rules 636 and 637 pass the single matched entry through unchanged.
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 637:
				{
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 638:
				{
				(a.yyv[a.yysp-(1 + 1)].yyTLz_node as TLzPlsql_Stmt)._semicolon = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				a.yyval.yyTLz_node = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				break ;
				}	// case
				case 639:
				{
				(a.yyv[a.yysp-(1 + 1)].yyTLz_node as TLzPlsql_Stmt)._semicolon = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				a.yyval.yyTLz_node = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				break ;
				}	// case
				case 640:
				{
				(a.yyv[a.yysp-(1 + 1)].yyTLz_node as TLzPlsql_Stmt)._semicolon = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				a.yyval.yyTLz_node = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 641 to 649, again using only stack entries. Rule 641 attaches a semicolon
		/// the same way rule 635 does, and rules 642 to 649 each forward one entry.
		/// </summary>
		private static void exd(
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 641:
				{
				(a.yyv[a.yysp-(1 + 1)].yyTLz_node as TLzPlsql_Stmt)._semicolon = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				a.yyval.yyTLz_node = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				break ;
				}	// case
				case 642:
				{
				// Forwarding the whole entry lets an enclosing rule find the value in the same
				// slot the inner rule used, whether node, list or token.
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 643:
				{
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 644:
				{
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 645:
				{
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 646:
				{
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 647:
				{
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 648:
				{
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 649:
				{
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 650 to 655: small holders, an optional part that reduces to null, bare
		/// tokens, and the trigger whose body is a block.
		/// </summary>
		private static void exe(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 650:
				{
				// Rule 650 packs two tokens into a TLz_DummyNode: token1 is the left symbol and
				// token2 the right.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 651:
				{
				a.yyval = a.yyv[a.yysp-(0 + 1)];
				break ;
				}	// case
				case 652:
				{
				// Rule 652 yields a null node. A field an enclosing rule fills from this symbol
				// therefore holds null when the part is absent.
				a.yyval.yyTLz_node = (null);
				break ;
				}	// case
				case 653:
				{
				// Rules 653 and 654 set only the token slot of the result, copying the token of
				// the single matched symbol.
				a.yyval.yyTSourceToken = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 654:
				{
				a.yyval.yyTSourceToken = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 655:
				{
				// Rule 655 builds a trigger from seven symbols, from the create node at k = 6 to
				// the body at k = 0. The body is cast with as, so _plsql_block receives null if
				// that node is not a TLzPlsql_Block.
				a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_Trigger.MetaClass.Instance);
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._CreateNode = a.yyv[a.yysp-(6 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._kwTrigger = a.yyv[a.yysp-(5 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._ndTriggername = a.yyv[a.yysp-(4 + 1)].yyTLz_Attr;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._ndBefore_after_insteadof_clause = a.yyv[a.yysp-(3 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._ndDml_ddl_database_event_clause = a.yyv[a.yysp-(2 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._ndOpt_whenCondition = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._plsql_block = a.yyv[a.yysp-(0 + 1)].yyTLz_node as TLzPlsql_Block;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 656 to 659: the trigger whose body is a call statement, and holder nodes
		/// for a clause with a null alternative.
		/// </summary>
		private static void exf(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 656:
				{
				// Rule 656 fills the same six trigger fields as rule 655. It stores the last
				// symbol in _ndCallStmt instead of _plsql_block and does not assign _plsql_block
				// here.
				a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_Trigger.MetaClass.Instance);
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._CreateNode = a.yyv[a.yysp-(6 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._kwTrigger = a.yyv[a.yysp-(5 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._ndTriggername = a.yyv[a.yysp-(4 + 1)].yyTLz_Attr;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._ndBefore_after_insteadof_clause = a.yyv[a.yysp-(3 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._ndDml_ddl_database_event_clause = a.yyv[a.yysp-(2 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._ndOpt_whenCondition = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLzPlsql_Trigger)._ndCallStmt = a.yyv[a.yysp-(0 + 1)].yyTLz_node as TOracleCallSqlStatement;
				break ;
				}	// case
				case 657:
				{
				// Rule 657 keeps four symbols in source order: two tokens, then a node in node1,
				// then a closing token in token3.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(3 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).node1 = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLz_DummyNode).token3 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 658:
				{
				// Rule 658 is the null alternative for the same result slot.
				a.yyval.yyTLz_node = (null);
				break ;
				}	// case
				case 659:
				{
				// Rule 659 wraps a single token.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 660 to 664: one- and two-token holders, and three rules that tag an
		/// existing holder.
		/// </summary>
		private static void exg(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 660:
				{
				// Rule 660 wraps one token, and rule 661 wraps two in source order.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 661:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 662:
				{
				(a.yyv[a.yysp-(0 + 1)].yyTLz_node as TLz_DummyNode).int1 = 1;
				// Rules 662, 663 and 664 reuse the TLz_DummyNode at k = 0 and record which of them
				// matched by setting int1 to 1, 2 or 3. This lets one holder type serve all three
				// alternatives, but it needs that entry to hold a TLz_DummyNode.
				a.yyval.yyTLz_node = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case
				case 663:
				{
				(a.yyv[a.yysp-(0 + 1)].yyTLz_node as TLz_DummyNode).int1 = 2;
				a.yyval.yyTLz_node = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case
				case 664:
				{
				(a.yyv[a.yysp-(0 + 1)].yyTLz_node as TLz_DummyNode).int1 = 3;
				a.yyval.yyTLz_node = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 665 to 668: two holder shapes that begin with a list, and a list whose
		/// items are separated by a token.
		/// </summary>
		private static void exh(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 665:
				{
				// Rule 665 packs five symbols: list1 from k = 4, then a token, then node1 taken
				// from the attribute slot at k = 2, then node2 and node3.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).list1 = a.yyv[a.yysp-(4 + 1)].yyTLz_list;
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(3 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).node1 = a.yyv[a.yysp-(2 + 1)].yyTLz_Attr;
				(a.yyval.yyTLz_node as TLz_DummyNode).node2 = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLz_DummyNode).node3 = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case
				case 666:
				{
				// Rule 666 is the nine-symbol form. It has the same leading list and the same
				// three trailing nodes, with five tokens between them in token1 to token5.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).list1 = a.yyv[a.yysp-(8 + 1)].yyTLz_list;
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(7 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(6 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token3 = a.yyv[a.yysp-(5 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token4 = a.yyv[a.yysp-(4 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token5 = a.yyv[a.yysp-(3 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).node1 = a.yyv[a.yysp-(2 + 1)].yyTLz_Attr;
				(a.yyval.yyTLz_node as TLz_DummyNode).node2 = a.yyv[a.yysp-(1 + 1)].yyTLz_node;
				(a.yyval.yyTLz_node as TLz_DummyNode).node3 = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case
				case 667:
				{
				// Rule 667 starts the separated list with its first item.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-(0 + 1)].yyTLz_node, true);
				break ;
				}	// case
				case 668:
				{
				// Rule 668 matches list, separator, item. The item at k = 0 is appended to the
				// list at k = 2, and the separator at k = 1 is not added to the list.
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-(2 + 1)].yyTLz_list, a.yyv[a.yysp-(0 + 1)].yyTLz_node , true);
				// The separator is kept as TokenBefore on the newly appended item, so for "a , b"
				// the comma sits on b. The first item, added by rule 667, gets no TokenBefore
				// here.
				a.yyv[a.yysp-(0 + 1)].yyTLz_node.TokenBefore = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 669 to 673, ending with the referencing clause node.
		/// </summary>
		private static void exi(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 669:
				{
				// Rules 669, 670 and 671 each wrap a single token, and the holder does not record
				// which of the three matched.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 670:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 671:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 672:
				{
				// Rule 672 keeps two tokens followed by a list in list1.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).list1 = a.yyv[a.yysp-(0 + 1)].yyTLz_list;
				break ;
				}	// case
				case 673:
				{
				// Rule 673 builds a dedicated TLz_OracleReferencingClause instead of a holder,
				// taking the token at k = 1 and the list at k = 0.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_OracleReferencingClause.Meta.Instance, true);
				(a.yyval.yyTLz_node as TLz_OracleReferencingClause)._stReferencing = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_OracleReferencingClause)._lstReferenceList = a.yyv[a.yysp-(0 + 1)].yyTLz_list;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 674 to 678.
		/// </summary>
		private static void exj(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 674:
				{
				// Rule 674 yields a null node for the absent case.
				a.yyval.yyTLz_node = (null);
				break ;
				}	// case
				case 675:
				{
				// Rule 675 appends without a separator, with the list at k = 1 and the item at k =
				// 0, and rule 676 starts that list. Unlike rule 668, no token is stored on the
				// item.
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-(1 + 1)].yyTLz_list, a.yyv[a.yysp-(0 + 1)].yyTLz_node , true);
				break ;
				}	// case
				case 676:
				{
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-(0 + 1)].yyTLz_node, true);
				break ;
				}	// case
				case 677:
				{
				// Rule 677 keeps one token and the node after it, and rule 678 adds a second token
				// before the node.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).node1 = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case
				case 678:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).node1 = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 679 to 682, which repeat the two shapes of rules 677 and 678: token then
		/// node, or two tokens then node.
		/// </summary>
		private static void exk(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 679:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).node1 = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case
				case 680:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).node1 = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case
				case 681:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).node1 = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case
				case 682:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).node1 = a.yyv[a.yysp-(0 + 1)].yyTLz_node;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 683 to 686.
		/// </summary>
		private static void exl(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 683:
				{
				// Rule 683 keeps three tokens in source order.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token3 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 684:
				{
				// Rule 684 is the null alternative.
				a.yyval.yyTLz_node = (null);
				break ;
				}	// case
				case 685:
				{
				// Rules 685 and 686 both put the leading list in list1, followed by two or four
				// tokens in source order.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).list1 = a.yyv[a.yysp-(2 + 1)].yyTLz_list;
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 686:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).list1 = a.yyv[a.yysp-(4 + 1)].yyTLz_list;
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(3 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token3 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token4 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 687 to 691.
		/// </summary>
		private static void exm(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 687:
				{
				// Rule 687 keeps a list followed by two tokens.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).list1 = a.yyv[a.yysp-(2 + 1)].yyTLz_list;
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 688:
				{
				// Rules 688 and 689 build a second separated list the same way rules 667 and 668
				// do.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-(0 + 1)].yyTLz_node, true);
				break ;
				}	// case
				case 689:
				{
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-(2 + 1)].yyTLz_list, a.yyv[a.yysp-(0 + 1)].yyTLz_node , true);
				// As in rule 668, the separator at k = 1 becomes the appended item's TokenBefore.
				a.yyv[a.yysp-(0 + 1)].yyTLz_node.TokenBefore = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 690:
				{
				// Rules 690 and 691 each wrap a single token.
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 691:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case

				default: break;
			}	// switch
		}

		/// <summary>
		/// Handles rules 692 to 696, each packing one or two tokens into a holder in source order.
		/// </summary>
		private static void exn(
			[In] TLzParserOraclePlsql Self, 
			[In] ref el a,
			int yyruleno)
		{
			switch(yyruleno)
			{
				case 692:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 693:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 694:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 695:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case
				case 696:
				{
				a.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_node as TLz_DummyNode).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken;
				(a.yyval.yyTLz_node as TLz_DummyNode).token2 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
				break ;
				}	// case

				default: break;
			}	// switch
		}


	} // END TLzParserOraclePlsql
}
    #pragma warning restore 162
    #pragma warning restore 219
