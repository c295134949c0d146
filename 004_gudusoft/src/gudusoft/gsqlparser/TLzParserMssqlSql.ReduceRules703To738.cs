/*
 * Builds syntax-tree nodes for grammar rules 703 to 738 as the parser reduces by them. The nodes
 * built are node lists, TLz_TableSample nodes, TLz_TableRef nodes with aliases, samples and hint
 * lists, TLz_TableValueConstructor names, _TMssqlTableHintItem nodes and
 * TLz_MsSQLContainFreeTableRef nodes. Each of the nine static methods switches over a contiguous
 * slice of rule numbers and does nothing for a number outside it. Right-hand-side symbols are read
 * from yy.yyv, where yy.yyv[yy.yysp-k-1] is the k-th symbol counting back from the rule's last one
 * (k = 0), and the result is written to yy.yyval. The four-token TLz_DummyNode of rule 711, or the
 * null of rule 712, matches the last symbol that rules 713 and 714 read.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMssqlSql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 703–707: starting and extending node lists, and building a TLz_DummyNode
		/// that either wraps a list with its leading token or holds no list; yy is passed by ref,
		/// so the assignments to yy.yyval reach the caller's structure.
		/// </summary>
		private static void dld([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno)
		{
		    switch (yyruleno)
		    {
		      // One-symbol rule: the sole symbol at yysp-0-1 becomes the first element of a new
		      // list through yaccmakeList1.
		      case 703: 
		    {yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp-0-1].yyTLz_Node, true);} 
		        break;

		      // Three-symbol rule of list, separator token and item: with yysp = 10 the list is
		      // yyv[7], the separator yyv[8] and the item yyv[9]; the item is appended and records
		      // the separator as its TokenBefore.
		      case 704: 
		    {yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp-2-1].yyTLz_list, yy.yyv[yy.yysp-0-1].yyTLz_Node, true);
		      yy.yyv[yy.yysp-0-1].yyTLz_Node.TokenBefore = yy.yyv[yy.yysp-1-1].yyTSourceToken;} 
		        break;

		      // Two symbols, a leading token and then a list: the list goes into list1 and the
		      // token is kept only in RawTokens.
		      case 705: 
		    {yy.yyval.yyTLz_DummyNode=Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
		       yy.yyval.yyTLz_DummyNode.list1 = yy.yyv[yy.yysp-0-1].yyTLz_list;
		       yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);
			  } 
		        break;

		      // Empty alternative: a dummy node is still created, so the parent rule receives a
		      // non-null node whose list1 is null rather than a null value.
		      case 706: 
		    {yy.yyval.yyTLz_DummyNode=Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
		       yy.yyval.yyTLz_DummyNode.list1 = null;
			  } 
		        break;

		      // Same append-with-separator shape as rule 704.
		      case 707: 
		    {yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp-2-1].yyTLz_list, yy.yyv[yy.yysp-0-1].yyTLz_Node, true);
		      yy.yyv[yy.yysp-0-1].yyTLz_Node.TokenBefore = yy.yyv[yy.yysp-1-1].yyTSourceToken;} 
		        break;

		    }
		}

		/// <summary>
		/// Handles rules 708–713: a one-element list, two pass-through rules, the optional
		/// four-token node and the six-symbol TLz_TableSample form.
		/// </summary>
		private static void dle([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno)
		{
		    switch (yyruleno)
		    {
		      case 708: 
		    {yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp-0-1].yyTLz_Node, true);} 
		        break;

		      // Pass-through rules: the single symbol's stack entry becomes the result as it is,
		      // so whichever typed field it carried stays available to the parent rule.
		      case 709: 
		    {yy.yyval = yy.yyv[yy.yysp-0-1];} 
		        break;

		      case 710: 
		    {yy.yyval = yy.yyv[yy.yysp-0-1];} 
		        break;

		      // Four consecutive tokens stored in order, the first symbol (yysp-3-1) into token1
		      // and the last (yysp-0-1) into token4.
		      case 711: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
			   (yy.yyval.yyTLz_Node as TLz_DummyNode).token1 = yy.yyv[yy.yysp-3-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_DummyNode).token2 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_DummyNode).token3 = yy.yyv[yy.yysp-1-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_DummyNode).token4 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
			} 
		        break;

		      // Empty alternative yields a null node, the case the null checks in rules 713 and
		      // 714 skip over.
		      case 712: 
		    {yy.yyval.yyTLz_Node = null;} 
		        break;

		      // Six-symbol form: the first five symbols are tokens stored in order, _stSystem is
		      // explicitly null because this form has no such token, and the sixth symbol is the
		      // optional four-token node.
		      case 713: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance, true);
			   (yy.yyval.yyTLz_Node as TLz_TableSample).DBVendor = TDbVendor.DbVMssql;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stTableSample = yy.yyv[yy.yysp-5-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stSystem = null;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stLparen1 = yy.yyv[yy.yysp-4-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stSampleNumber = yy.yyv[yy.yysp-3-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stPercentOrRows = yy.yyv[yy.yysp-2-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stRparen1 = yy.yyv[yy.yysp-1-1].yyTSourceToken;
			   // When present, the optional node is cast to TLz_DummyNode and its four tokens fill
			   // _stRepeatable, _stLparen2, _stRepeatSeed and _stRparen2; when it is null these
			   // four fields are not assigned.
			   if ( yy.yyv[yy.yysp-0-1].yyTLz_Node != null )
			   {(yy.yyval.yyTLz_Node as TLz_TableSample)._stRepeatable = (yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_DummyNode).token1;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stLparen2 = (yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_DummyNode).token2;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stRepeatSeed = (yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_DummyNode).token3;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stRparen2 = (yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_DummyNode).token4;
			   }
			} 
		        break;

		    }
		}

		/// <summary>
		/// Handles rules 714–716: the seven-symbol TLz_TableSample form and table references
		/// unpacked from a name/alias dummy node.
		/// </summary>
		private static void dlf([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno)
		{
		    switch (yyruleno)
		    {
		      // Seven-symbol variant of rule 713 with an extra token in second position stored as
		      // _stSystem; every other offset grows by one, so _stTableSample now comes from
		      // yysp-6-1.
		      case 714: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance, true);
			   (yy.yyval.yyTLz_Node as TLz_TableSample).DBVendor = TDbVendor.DbVMssql;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stTableSample = yy.yyv[yy.yysp-6-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stSystem = yy.yyv[yy.yysp-5-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stLparen1 = yy.yyv[yy.yysp-4-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stSampleNumber = yy.yyv[yy.yysp-3-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stPercentOrRows = yy.yyv[yy.yysp-2-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stRparen1 = yy.yyv[yy.yysp-1-1].yyTSourceToken;
			   if ( yy.yyv[yy.yysp-0-1].yyTLz_Node != null )
			   {(yy.yyval.yyTLz_Node as TLz_TableSample)._stRepeatable = (yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_DummyNode).token1;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stLparen2 = (yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_DummyNode).token2;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stRepeatSeed = (yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_DummyNode).token3;
			   (yy.yyval.yyTLz_Node as TLz_TableSample)._stRparen2 = (yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_DummyNode).token4;
			   }
			} 
		        break;

		      // One symbol: a TLz_DummyNode whose node1 is the table name and node2 the optional
		      // alias; _newalias is set only when node2 is non-null, and the as cast yields null
		      // if node2 is not a TLz_AliasClause.
		      case 715: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.node1;
			   if ( yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.node2 != null )
			   {(yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.node2 as TLz_AliasClause;
			   }
			} 
		        break;

		      // Same name/alias unpacking, now from the first of two symbols, followed by a sample
		      // node stored in _ndTableSample through an as cast.
		      case 716: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-1-1].yyTLz_DummyNode.node1;
			   if ( yy.yyv[yy.yysp-1-1].yyTLz_DummyNode.node2 != null )
			   {(yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp-1-1].yyTLz_DummyNode.node2 as TLz_AliasClause;
			   }
			   (yy.yyval.yyTLz_Node as TLz_TableRef)._ndTableSample = yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_TableSample;
			} 
		        break;

		    }
		}

		/// <summary>
		/// Handles rules 717–719, which attach a hint list to a table reference; _haswith is true
		/// in the two forms that have an extra token before the token opening the list, and false
		/// in the form without it.
		/// </summary>
		private static void dlg([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno)
		{
		    switch (yyruleno)
		    {
		      // Six symbols: name/alias node, sample node, three tokens around the hint list at
		      // yysp-3-1, yysp-2-1 and yysp-0-1, and the list itself at yysp-1-1.
		      case 717: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-5-1].yyTLz_DummyNode.node1;
			   if ( yy.yyv[yy.yysp-5-1].yyTLz_DummyNode.node2 != null )
			   {(yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp-5-1].yyTLz_DummyNode.node2 as TLz_AliasClause;
			   }
			   (yy.yyval.yyTLz_Node as TLz_TableRef)._ndTableSample = yy.yyv[yy.yysp-4-1].yyTLz_Node as TLz_TableSample;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).mshintlist = yy.yyv[yy.yysp-1-1].yyTLz_list;
			   (yy.yyval.yyTLz_Node as TLz_TableRef)._haswith = true;
			   // RawTokens receive the tokens at yysp-2-1, yysp-0-1 and then yysp-3-1, so the
			   // token ahead of the list's opening token is appended last rather than in source
			   // order.
			   yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
			   yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
			   yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-3-1].yyTSourceToken);
			} 
		        break;

		      // Same as rule 717 without a sample node, so every offset is one lower and
		      // _ndTableSample is not assigned.
		      case 718: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-4-1].yyTLz_DummyNode.node1;
			   if ( yy.yyv[yy.yysp-4-1].yyTLz_DummyNode.node2 != null )
			   {(yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp-4-1].yyTLz_DummyNode.node2 as TLz_AliasClause;
			   }
			   (yy.yyval.yyTLz_Node as TLz_TableRef).mshintlist = yy.yyv[yy.yysp-1-1].yyTLz_list;
			   (yy.yyval.yyTLz_Node as TLz_TableRef)._haswith = true;
			   yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
			   yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
			   yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-3-1].yyTSourceToken);
			} 
		        break;

		      // Four symbols with no token ahead of the list's opening token, so _haswith is false
		      // and only the two tokens around the list, at yysp-2-1 and yysp-0-1, go into
		      // RawTokens.
		      case 719: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-3-1].yyTLz_DummyNode.node1;
			   if ( yy.yyv[yy.yysp-3-1].yyTLz_DummyNode.node2 != null )
			   {(yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp-3-1].yyTLz_DummyNode.node2 as TLz_AliasClause;
			   }
			   (yy.yyval.yyTLz_Node as TLz_TableRef)._haswith = false;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).mshintlist = yy.yyv[yy.yysp-1-1].yyTLz_list;
			   yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
			   yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);
			} 
		        break;

		    }
		}

		/// <summary>
		/// Handles rules 720–723, each wrapping a name node, optionally followed by an alias node,
		/// in a TLz_TableRef whose alias field is always set to null.
		/// </summary>
		private static void dlh([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno)
		{
		    switch (yyruleno)
		    {
		      // Rules 720 and 722 have identical bodies, as do 721 and 723; they differ only in
		      // rule number.
		      case 720: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-0-1].yyTLz_Node;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).alias = null;
			      } 
		        break;

		      // Two symbols: the name at yysp-1-1 and the alias at yysp-0-1, stored through an as
		      // cast, so a node that is not a TLz_AliasClause leaves _newalias null.
		      case 721: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-1-1].yyTLz_Node;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).alias = null;
			   (yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_AliasClause;
			      } 
		        break;

		      case 722: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-0-1].yyTLz_Node;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).alias = null;
			      } 
		        break;

		      case 723: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-1-1].yyTLz_Node;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).alias = null;
			   (yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_AliasClause;
			      } 
		        break;

		    }
		}

		/// <summary>
		/// Handles rules 724–727: 724 and 725 repeat the shapes of 720 and 721, while 726 and 727
		/// build a TLz_TableValueConstructor and use it as the table reference's name.
		/// </summary>
		private static void dli([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno)
		{
		    switch (yyruleno)
		    {
		      case 724: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-0-1].yyTLz_Node;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).alias = null;
			      } 
		        break;

		      case 725: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-1-1].yyTLz_Node;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).alias = null;
			   (yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_AliasClause;
			      } 
		        break;

		      // Four symbols in order: _stLparen, _stValues, the row expression list and
		      // _stRparen; with yysp = 20 they are yyv[16], yyv[17], yyv[18] and yyv[19].
		      case 726: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
			   // Self.temp_node is an instance field: it holds the constructor only until it is
			   // assigned to name below, and each reduction by rule 726 or 727 overwrites it.
			   Self.temp_node = Self.yaccmakenode(TLz_TableValueConstructor.MetaClass.Instance, true);
			   (Self.temp_node as TLz_TableValueConstructor).row_value_expression_list = yy.yyv[yy.yysp-1-1].yyTLz_list;
			   (Self.temp_node as TLz_TableValueConstructor)._stLparen = yy.yyv[yy.yysp-3-1].yyTSourceToken;
			   (Self.temp_node as TLz_TableValueConstructor)._stValues = yy.yyv[yy.yysp-2-1].yyTSourceToken;
			   (Self.temp_node as TLz_TableValueConstructor)._stRparen = yy.yyv[yy.yysp-0-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = Self.temp_node;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).alias = null;
			} 
		        break;

		      // Same as rule 726 with a trailing alias symbol, so every offset grows by one and
		      // yysp-0-1 is the alias.
		      case 727: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
			   Self.temp_node = Self.yaccmakenode(TLz_TableValueConstructor.MetaClass.Instance, true);
			   (Self.temp_node as TLz_TableValueConstructor).row_value_expression_list = yy.yyv[yy.yysp-2-1].yyTLz_list;
			   (Self.temp_node as TLz_TableValueConstructor)._stLparen = yy.yyv[yy.yysp-4-1].yyTSourceToken;
			   (Self.temp_node as TLz_TableValueConstructor)._stValues = yy.yyv[yy.yysp-3-1].yyTSourceToken;
			   (Self.temp_node as TLz_TableValueConstructor)._stRparen = yy.yyv[yy.yysp-1-1].yyTSourceToken;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).name = Self.temp_node;
			   (yy.yyval.yyTLz_Node as TLz_TableRef).alias = null;
			   (yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_AliasClause;
			} 
		        break;

		    }
		}

		/// <summary>
		/// Handles rules 728–732: building node lists and the first two shapes of
		/// _TMssqlTableHintItem.
		/// </summary>
		private static void dlj([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno)
		{
		    switch (yyruleno)
		    {
		      case 728: 
		    {yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp-0-1].yyTLz_Node, true);} 
		        break;

		      case 729: 
		    {yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp-2-1].yyTLz_list, yy.yyv[yy.yysp-0-1].yyTLz_Node, true);
		      yy.yyv[yy.yysp-0-1].yyTLz_Node.TokenBefore = yy.yyv[yy.yysp-1-1].yyTSourceToken;} 
		        break;

		      // Two-symbol append with no separator between list and item, so TokenBefore is
		      // explicitly null instead of a token.
		      case 730: 
		    {yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp-1-1].yyTLz_list, yy.yyv[yy.yysp-0-1].yyTLz_Node, true);
		      yy.yyv[yy.yysp-0-1].yyTLz_Node.TokenBefore = null;} 
		        break;

		      // A single token stored as _stOption; the other hint fields are not assigned.
		      case 731: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlTableHintItem.MetaClass.Instance, true);
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stOption = yy.yyv[yy.yysp-0-1].yyTSourceToken;
			} 
		        break;

		      // Four symbols stored as _stIndex, _stLparen, _lstIndexVal and _stRparen: a token,
		      // an opening token, a value list and a closing token.
		      case 732: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlTableHintItem.MetaClass.Instance, true);
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stIndex = yy.yyv[yy.yysp-3-1].yyTSourceToken;
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stLparen = yy.yyv[yy.yysp-2-1].yyTSourceToken;
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._lstIndexVal = yy.yyv[yy.yysp-1-1].yyTLz_list;
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stRparen = yy.yyv[yy.yysp-0-1].yyTSourceToken;
			} 
		        break;

		    }
		}

		/// <summary>
		/// Handles rules 733–735, the single-value hint items, and rule 736, the eight-symbol
		/// TLz_MsSQLContainFreeTableRef.
		/// </summary>
		private static void dlk([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno)
		{
		    switch (yyruleno)
		    {
		      // Rules 733 and 734 share a body: three tokens stored as _stIndex, _stAssign and
		      // _stIndexVal.
		      case 733: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlTableHintItem.MetaClass.Instance, true);
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stIndex = yy.yyv[yy.yysp-2-1].yyTSourceToken;
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stAssign = yy.yyv[yy.yysp-1-1].yyTSourceToken;
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stIndexVal = yy.yyv[yy.yysp-0-1].yyTSourceToken;
			} 
		        break;

		      case 734: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlTableHintItem.MetaClass.Instance, true);
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stIndex = yy.yyv[yy.yysp-2-1].yyTSourceToken;
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stAssign = yy.yyv[yy.yysp-1-1].yyTSourceToken;
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stIndexVal = yy.yyv[yy.yysp-0-1].yyTSourceToken;
			} 
		        break;

		      // Two-token form without the middle token: _stAssign is explicitly null and the
		      // value is the last symbol.
		      case 735: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlTableHintItem.MetaClass.Instance, true);
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stIndex = yy.yyv[yy.yysp-1-1].yyTSourceToken;
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stAssign = null;
			  (yy.yyval.yyTLz_Node as _TMssqlTableHintItem)._stIndexVal = yy.yyv[yy.yysp-0-1].yyTSourceToken;
			} 
		        break;

		      // Eight symbols: _stTable, _stLparen, table-name node, _stComa1, columns node,
		      // _stComa2, search-condition node, _stRparen; with yysp = 30, _stTable is yyv[22]
		      // and _stRparen is yyv[29].
		      case 736: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MsSQLContainFreeTableRef.wj.hxo, true);
				 (yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stTable = yy.yyv[yy.yysp-7-1].yyTSourceToken;
				 (yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stLparen = yy.yyv[yy.yysp-6-1].yyTSourceToken;
				 (yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndTableName = yy.yyv[yy.yysp-5-1].yyTLz_Node;
				 (yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stComa1 = yy.yyv[yy.yysp-4-1].yyTSourceToken;
				 (yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndColumns = yy.yyv[yy.yysp-3-1].yyTLz_Node;
				 (yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stComa2 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
				 (yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndSearchConditoin = yy.yyv[yy.yysp-1-1].yyTLz_Node;
				 (yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stRparen = yy.yyv[yy.yysp-0-1].yyTSourceToken;  
			   } 
		        break;

		    }
		}

		/// <summary>
		/// Handles rules 737 and 738, ten-symbol forms of rule 736 that insert two symbols before
		/// the closing token.
		/// </summary>
		private static void dll([In] TLzParserMssqlSql Self, [In] ref du yy, int yyruleno)
		{
		    switch (yyruleno)
		    {
		      // Adds _stComa3 and the node _ndLang at yysp-2-1 and yysp-1-1; each offset shared
		      // with rule 736 grows by two, e.g. _stTable moves from yysp-7-1 to yysp-9-1.
		      case 737: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MsSQLContainFreeTableRef.wj.hxo, true);
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stTable = yy.yyv[yy.yysp-9-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stLparen = yy.yyv[yy.yysp-8-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndTableName = yy.yyv[yy.yysp-7-1].yyTLz_Node;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stComa1 = yy.yyv[yy.yysp-6-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndColumns = yy.yyv[yy.yysp-5-1].yyTLz_Node;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stComa2 = yy.yyv[yy.yysp-4-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndSearchConditoin = yy.yyv[yy.yysp-3-1].yyTLz_Node;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stComa3 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndLang = yy.yyv[yy.yysp-1-1].yyTLz_Node;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stRparen = yy.yyv[yy.yysp-0-1].yyTSourceToken;  
			   } 
		        break;

		      // Same ten-symbol layout, but the extra pair is the tokens _stComa4 and _stRank, so
		      // _stComa3 and _ndLang are not assigned.
		      case 738: 
		    {yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MsSQLContainFreeTableRef.wj.hxo, true);
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stTable = yy.yyv[yy.yysp-9-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stLparen = yy.yyv[yy.yysp-8-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndTableName = yy.yyv[yy.yysp-7-1].yyTLz_Node;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stComa1 = yy.yyv[yy.yysp-6-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndColumns = yy.yyv[yy.yysp-5-1].yyTLz_Node;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stComa2 = yy.yyv[yy.yysp-4-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._ndSearchConditoin = yy.yyv[yy.yysp-3-1].yyTLz_Node;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stComa4 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stRank = yy.yyv[yy.yysp-1-1].yyTSourceToken;
				(yy.yyval.yyTLz_Node as TLz_MsSQLContainFreeTableRef)._stRparen = yy.yyv[yy.yysp-0-1].yyTSourceToken;  
			   } 
		        break;

		    }
		}
	}
}
