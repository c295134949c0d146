/*
 * Runs the semantic actions for grammar rules 937 to 975 of the SQL Server parser. The work is
 * split across static methods, and each one switches on the rule number and handles only its own
 * small range; a rule number outside a method's cases does nothing there. Every action reads the
 * rule body's values from a.yyv, at positions counted back from a.yysp, and writes the result for
 * the rule's left side into a.yyval as a node, a list or a TLz_DummyNode. The actions build ALTER
 * TABLE option nodes, comma-style lists of them, generic dummy nodes that keep matched tokens, and
 * CREATE TABLE statement nodes. Nodes are created through the parser instance passed as Self, and
 * three cases first build a helper node in the shared field Self.tmpnode and then link it into the
 * result.
 */
using Borland.Delphi;
using System.Runtime.InteropServices;


namespace gudusoft.gsqlparser
{
    partial class TLzParserMssqlSql: TLzCustomParser
    {
        /// <summary>
        /// Handles rules 937 to 939. All offsets follow one scheme: a.yyv[a.yysp-k-1] is the symbol
        /// k places from the end of the rule body. In a five-symbol rule, k = 4 gives
        /// a.yyv[a.yysp-5], the first symbol, and k = 0 gives a.yyv[a.yysp-1], the last.
        /// </summary>
        private static void dno([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 937: 
                {
                    // Five-token rule: each token goes into its own field of a TLzAlterTableOption
                    // that is tagged atoAlterColumn.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
  ((a.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoAlterColumn;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stAlter = a.yyv[a.yysp-4-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stColumn = a.yyv[a.yysp-3-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stColumnName = a.yyv[a.yysp-2-1].yyTSourceToken;
  // The column-name token (k = 2) is stored twice: raw in _stColumnName, and wrapped in a new
  // TLz_Attr as _ndColumnName. Self.tmpnode is state on the parser that the next action using it
  // overwrites, so the node must be linked here, before any other reduction runs.
  Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
  (Self.tmpnode as TLz_Attr).relname = a.yyv[a.yysp-2-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._ndColumnName = Self.tmpnode as TLz_Attr;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stDrop = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stRowGuidCol = a.yyv[a.yysp-0-1].yyTSourceToken;
                }
                break;
                case 938: 
                {
                    // Two-symbol rule: the add token and a table element list that is already
                    // reduced. _withparens is set to false explicitly for this form.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
  ((a.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoAddColumn;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption).TableElementList = a.yyv[a.yysp-0-1].yyTLz_list;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._withparens = false;
                }
                break;
                case 939: 
                {
                    // Keeps the rule's two tokens in source order, the first in token1 and the
                    // last in token2, and does nothing else with them.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
                }
                break;

            }
        }
        
        /// <summary>
        /// Handles rules 940 to 944. Rules 940 and 943 produce null, so a later action that takes
        /// this slot gets no node at all rather than an empty one.
        /// </summary>
        private static void dnp([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 940: 
                {
                    a.yyval.yyTLz_Node = null;
                }
                break;
                case 941: 
                {
                    // Single-token rule: only token1 is filled, and token2 is left unassigned,
                    // unlike the two-token form in rule 942.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
                }
                break;
                case 942: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
                }
                break;
                case 943: 
                {
                    a.yyval.yyTLz_Node = null;
                }
                break;
                case 944: 
                {
                    // Same body as rule 938, so the option built here cannot be told apart from
                    // one built there.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
  ((a.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoAddColumn;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption).TableElementList = a.yyv[a.yysp-0-1].yyTLz_list;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._withparens = false;
                }
                break;

            }
        }
        
        /// <summary>
        /// Handles rules 945 to 949: the two steps that build a list, and three forms that add
        /// constraints.
        /// </summary>
        private static void dnq([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 945: 
                {
                    // First item of a list: the single symbol starts it. For a list of three items
                    // this rule fires once, for the first item, and rule 946 fires twice, for the
                    // other two.
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
                }
                break;
                case 946: 
                {
                    // Three-symbol step: the list so far, a middle token and the new item. The
                    // middle token is attached to the item as TokenBefore rather than kept in the
                    // list, so the item slot must hold a node, or the next line throws.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
  a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
                }
                break;
                case 947: 
                {
                    // Two symbols, the add token and a constraint list, tagged atoAddConstraint.
                    // _stWith and _stCheck are not assigned in this form.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
  ((a.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoAddConstraint;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._ndTableConstraintList = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;
                case 948: 
                {
                    // Four-symbol form: the two leading tokens go into _stWith and _stCheck, ahead
                    // of the add token and the constraint list.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
  ((a.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoAddConstraint;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stWith = a.yyv[a.yysp-3-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stCheck = a.yyv[a.yysp-2-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._ndTableConstraintList = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;
                case 949: 
                {
                    // Same body as rule 948, including the field that receives the second token.
                    // The node therefore does not record which of the two rules matched, and only
                    // the text of the stored tokens can tell them apart.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
  ((a.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoAddConstraint;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stWith = a.yyv[a.yysp-3-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stCheck = a.yyv[a.yysp-2-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._ndTableConstraintList = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;

            }
        }
        
        /// <summary>
        /// Handles rules 950 to 954. Rules 950, 951 and 954 build lists the same way as 945 and
        /// 946.
        /// </summary>
        private static void dnr([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 950: 
                {
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
                }
                break;
                case 951: 
                {
                    // Same append-and-attach step as rule 946: the middle token becomes the new
                    // item's TokenBefore.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
  a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
                }
                break;
                case 952: 
                {
                    // Drop followed by a list: a single option node tagged atoDropColumn holds the
                    // whole list in _MssqlDropColumnOrConstraintList. The tag is the same whatever
                    // the list contains.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
  ((a.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropColumn;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stDrop = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._MssqlDropColumnOrConstraintList = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;
                case 953: 
                {
                    // Three tokens, tagged atoDropConstraint. The constraint name stays a raw
                    // token and, unlike the column name in rule 937, gets no TLz_Attr wrapper.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
  ((a.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropConstraint;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stDrop = a.yyv[a.yysp-2-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stConstraint = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLzAlterTableOption)._stConstraintName = a.yyv[a.yysp-0-1].yyTSourceToken;
                }
                break;
                case 954: 
                {
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
                }
                break;

            }
        }
        
        /// <summary>
        /// Handles rules 955 to 958.
        /// </summary>
        private static void dns([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 955: 
                {
                    // Same append-and-attach step as rule 946, so the item slot must again hold a
                    // node.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
  a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
                }
                break;
                case 956: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
                  // The last token goes into token2 and also, wrapped in a new TLz_Attr, into
                  // node1, so later code can use it either as a raw token or as a name node.
                  Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
  (Self.tmpnode as TLz_Attr).relname = a.yyv[a.yysp-0-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
                }
                break;
                case 957: 
                {
                    // One-token version of rule 956. The token goes into token2, not token1, so in
                    // both forms token2 and node1 hold the same token, and token1 is set only when
                    // the leading token is present.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
                  Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
  (Self.tmpnode as TLz_Attr).relname = a.yyv[a.yysp-0-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
                }
                break;
                case 958: 
                {
                    // Both tokens are appended to RawTokens in source order instead of going into
                    // named token fields.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
                }
                break;

            }
        }
        
        /// <summary>
        /// Handles rules 959 to 962. Each one builds a TLz_DummyNode that appends its leading
        /// tokens to RawTokens from left to right and, when the rule ends in a list, stores that
        /// list in list1.
        /// </summary>
        private static void dnt([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 959: 
                {
                    // For a token followed by a list, RawTokens gets one entry and list1 gets the
                    // list.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).list1 = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;
                case 960: 
                {
                    // Three tokens appended at k = 2, 1 and 0, which keeps them in source order.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
                }
                break;
                case 961: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).list1 = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;
                case 962: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
                }
                break;

            }
        }
        
        /// <summary>
        /// Handles rules 963 to 966, using the same RawTokens and list1 layout as rules 959 to 962.
        /// </summary>
        private static void dnu([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 963: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).list1 = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;
                case 964: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
                }
                break;
                case 965: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).list1 = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;
                case 966: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
                }
                break;

            }
        }
        
        /// <summary>
        /// Handles rules 967 to 970. Rule 970 is the first of the CREATE TABLE forms.
        /// </summary>
        private static void dnv([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 967: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).list1 = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;
                case 968: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
                }
                break;
                case 969: 
                {
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_DummyNode).list1 = a.yyv[a.yysp-0-1].yyTLz_list;
                }
                break;
                case 970: 
                {
                    // Nine-symbol form with an element list. From k = 8 down to 0 the slots are:
                    // token, temp-table dummy node, token, name, token, element list, token,
                    // filegroup node, and an optional second filegroup node. The temp-table node's
                    // int1 is narrowed to byte before the enum cast, so in the default unchecked
                    // context 257 becomes 1. That slot must hold a node, because int1 is read
                    // without a null check.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)((byte)a.yyv[a.yysp-7-1].yyTLz_DummyNode.int1);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = a.yyv[a.yysp-7-1].yyTLz_DummyNode;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp-5-1].yyTLz_Node as TLz_Attr;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = null;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = a.yyv[a.yysp-3-1].yyTLz_list;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = null;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._onfilegroupnode = a.yyv[a.yysp-1-1].yyTLz_Node;
                  // The last slot is optional: only when it holds a node is that node's token2
                  // copied to _ontextimagefilegrouptoken. The node itself is stored on the next
                  // line whether it is null or not.
                  if (a.yyv[a.yysp-0-1].yyTLz_DummyNode != null)
                  {
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ontextimagefilegrouptoken = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token2;
                  }
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ontextimagefilegroupnode = a.yyv[a.yysp-0-1].yyTLz_DummyNode;
  // The four plain tokens, at k = 8, 6, 4 and 2, are added to RawTokens in source order. The other
  // slots go into typed fields.
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-8-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-6-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                }
                break;

            }
        }
        
        /// <summary>
        /// Handles rules 971 and 972, two more CREATE TABLE forms.
        /// </summary>
        private static void dnw([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 971: 
                {
                    // Same as rule 970, with one extra token after the element list at k = 3,
                    // stored in _stMssqlComma. Every slot before it moves up by one, so the
                    // temp-table node is at k = 8 and the leading token at k = 9.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)((byte)a.yyv[a.yysp-8-1].yyTLz_DummyNode.int1);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = a.yyv[a.yysp-8-1].yyTLz_DummyNode;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp-6-1].yyTLz_Node as TLz_Attr;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = null;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = a.yyv[a.yysp-4-1].yyTLz_list;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._stMssqlComma = a.yyv[a.yysp-3-1].yyTSourceToken;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = null;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._onfilegroupnode = a.yyv[a.yysp-1-1].yyTLz_Node;
                  if (a.yyv[a.yysp-0-1].yyTLz_DummyNode != null)
                  {
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ontextimagefilegrouptoken = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token2;
                  }
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._ontextimagefilegroupnode = a.yyv[a.yysp-0-1].yyTLz_DummyNode;
  // RawTokens again gets four plain tokens in order, here at k = 9, 7, 5 and 2. The extra token at
  // k = 3 is kept only in _stMssqlComma.
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-9-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-7-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
                }
                break;
                case 972: 
                {
                    // Six-symbol form that takes its content from a query: name_list and
                    // element_list are null, and RawSelectStmt holds the last symbol. This form
                    // assigns _temptable before TempTableType, the reverse of the order used in
                    // the other forms.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = a.yyv[a.yysp-4-1].yyTLz_DummyNode;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)((byte)a.yyv[a.yysp-4-1].yyTLz_DummyNode.int1);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp-2-1].yyTLz_Node as TLz_Attr;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = null;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = null;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = a.yyv[a.yysp-0-1].yyTLz_Node;
  // Only the plain tokens at k = 5 and 3 go to RawTokens. The token at k = 1, just before the
  // query, is kept separately in _astoken.
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._astoken = a.yyv[a.yysp-1-1].yyTSourceToken;
                }
                break;

            }
        }
        
        /// <summary>
        /// Handles rule 973, the last CREATE TABLE form, and rules 974 and 975, which build tagged
        /// dummy nodes.
        /// </summary>
        private static void dnx([In] TLzParserMssqlSql  Self,[In] ref du  a, int yyruleno )
        {
            switch(yyruleno)
            {
                case 973: 
                {
                    // Nine-symbol query form with a name list: the list at k = 3 goes into
                    // name_list, element_list stays null, and the query at k = 0 goes into
                    // RawSelectStmt.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance, true);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)((byte)a.yyv[a.yysp-7-1].yyTLz_DummyNode.int1);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = a.yyv[a.yysp-7-1].yyTLz_DummyNode;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = a.yyv[a.yysp-5-1].yyTLz_Node as TLz_Attr;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).name_list = a.yyv[a.yysp-3-1].yyTLz_list;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = null;
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = a.yyv[a.yysp-0-1].yyTLz_Node;
  // Tokens at k = 8, 6, 4 and 2 go to RawTokens in order, and the one at k = 1 goes into _astoken.
  // Across rules 970 to 973, element_list is set only when RawSelectStmt is null, and name_list is
  // set only in this rule.
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-8-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-6-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
  a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
  (a.yyval.yyTLz_Node as TLz_CreateTableStmt)._astoken = a.yyv[a.yysp-1-1].yyTSourceToken;
                }
                break;
                case 974: 
                {
                    // The result goes into yyTLz_DummyNode rather than yyTLz_Node, so any action
                    // that uses this value must read that field. The create-table actions above
                    // read int1 from a slot's yyTLz_DummyNode and cast it to TlzTempTableType, so
                    // a node from this rule read there would give enum value 1.
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
  // int1 = 1 tags this four-token shape, while rule 975 uses 2 for its shape with a list, so code
  // that reads int1 can tell the two apart.
  a.yyval.yyTLz_DummyNode.int1 = 1;
  a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
  a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-2-1].yyTSourceToken;
  a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-1-1].yyTSourceToken;
  a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-0-1].yyTSourceToken;
                }
                break;
                case 975: 
                {
                    // Same layout as rule 974, but with a list at k = 1 between token2 and token3,
                    // and int1 set to 2 instead of 1.
                    a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
  a.yyval.yyTLz_DummyNode.int1 = 2;
  a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
  a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-2-1].yyTSourceToken;
  a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp-1-1].yyTLz_list;
  a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
                }
                break;

            }
        }
        

    }
}
